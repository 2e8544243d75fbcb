/*
 * Reads a keyword input file into a tree of statements and turns each top-level statement into a
 * typed object. ParseNode reads one logical statement per call: it skips blank and "$" comment
 * lines, checking them for a version header, joins continuation lines, and rewrites a few keywords
 * through PerParse. It then matches the statement's first word against the keyword tree in
 * m_arlParse to find its depth. That depth decides whether the statement becomes a sibling, a
 * child of the last statement, or a sibling higher up, and m_nLevel, m_pnCurrent and the caller's
 * parent node move together so the next call starts from there. Parse drives that loop to end of
 * file, then maps each top-level node by name prefix through BuildP2Object.
 */
using System;
using System.IO;
using System.Collections;
using System.Globalization;
using System.Text;

using Common;
using P2Objects;


namespace P2InputParser
{
	/// <summary>
	/// Holds the open reader and the parse position between calls, so one instance parses one file
	/// once.
	/// </summary>
	public class P2Parser
	{
        private FileStream m_fs;
        private StreamReader m_sr;
        // Start from 0.
        private int m_nLineIndex = 0;
        /// <summary>
        /// Depth in the statement tree of the node that new statements are added under; 0 means the
        /// root passed to Parse.
        /// </summary>
        private int m_nLevel = 0;
        /// <summary>
        /// Text of the statement being assembled from continuation lines; cleared after each
        /// statement is placed.
        /// </summary>
        private string m_strCurrent = "";
        /// <summary>
        /// Version text from the last matching header comment; it stays empty when the file has
        /// none, and that suppresses the old-version warning in Parse.
        /// </summary>
        private string m_strVersionNumber = string.Empty;

        /// <summary>
        /// Top-level keyword nodes; a statement head matches a node when the head starts with that
        /// node's Key.
        /// </summary>
        private ArrayList m_arlParse;
        /// <summary>
        /// Keyword node matched by the last recognized head, null until the first match; PreParse
        /// searches outward from it.
        /// </summary>
        private ParseNode m_pnCurrent = null;

        /// <summary>
        /// Set when a line starts with PROCEDURE and cleared by a RETURN statement; while it is
        /// set, IsBreakLine keeps a "*" that is followed by text inside the line.
        /// </summary>
        private bool IsProcedure = false;

        /// <summary>
        /// Turns tabs into spaces and drops NUL characters before trimming, so a line of only tabs
        /// or NULs becomes empty and ParseNode treats it as blank.
        /// </summary>
        public static string TrimEx(string str)
        {
            str = str.Replace('\t', ' ');
            str = str.Replace("\0", "");

            return str.Trim();
        }

        /// <summary>
        /// Set by RetrieveVersionNumber when a header reports version 8.3 or later; it stays false
        /// when no header is seen.
        /// </summary>
        public bool IsSupportVersion { get; set; }

        public P2Parser(string strFilePath)
        {
            m_arlParse = ParseNodesLoader.LoadParse();

            // Parse closes the file once it has read it to the end; otherwise the finalizer does.
            m_fs = new FileStream(strFilePath, FileMode.Open, FileAccess.Read);
            m_sr = new StreamReader(m_fs, Encoding.Default);
        }

        /// <summary>
        /// Closes the reader and the stream if Parse did not close them; Close on an already closed
        /// stream has no effect.
        /// </summary>
        ~P2Parser()
        {
            if (m_sr != null)
            {
                m_sr.Close();
                m_sr = null;
            }
            if (m_fs != null)
            {
                m_fs.Close();
                m_fs = null;
            }
        }

        /// <summary>
        /// Maps a top-level statement to a typed object by the first category its upper-cased name
        /// starts with, tested in the order below, so an earlier test wins where one prefix also
        /// begins a later one. Unmatched names and Recy statements give null, which Parse drops.
        /// </summary>
        private P2BaseObject BuildP2Object(P2BaseObject obj)
        {
            if (obj.Name.ToUpper().StartsWith(Categories.Title))
            {
                return new P2Title(obj);
            }
            else if (obj.Name.ToUpper().StartsWith(Categories.Component))
            {
                return new P2Component(obj);
            }
            else if (obj.Name.ToUpper().StartsWith(Categories.Thermodynamic))
            {
                return new P2ThermoDynamic(obj);
            }
            else if (obj.Name.ToUpper().StartsWith(Categories.Stream))
            {
                return new P2Stream(obj);
            }
            else if (obj.Name.ToUpper().StartsWith(Categories.RX))
            {
                return new P2ReactionData(obj);
            }
            else if (obj.Name.ToUpper().StartsWith(Categories.Unit))
            {
                return new P2UnitOperation(obj);
            }
            else if (obj.Name.ToUpper().StartsWith(Categories.Recy))
            {
                // Recy statements are not converted; the visual node is marked Ignored and carries
                // a localized message, which is written to debug output only for one application
                // name.
                VisualBaseNode visual = obj as VisualBaseNode;
                if (visual != null)
                {
                    visual._ConvertResult = VisualBaseNode.ConvertResult.Ignored;
                    visual.Message = obj.Name + P2Globalization.GetString("CR_IGNORED");

                    if (0 == string.Compare(ApplicationName.appName.Trim(), "HYSYS", true))
                    {
                        DebugPrint.OutputDebugString(DebugLevel.Developer, WarningLevel.Warning, visual.Message);
                    }
                }
            }
            return null;
        }

        /// <summary>
        ///		Wrap line: Star
        ///		"&": at the end of a line.
        ///		"*": 
        ///             a. in a procedure section and followed only by tab or space,
        ///             or
        ///             b. not in a procedure section and at the end of a line.
        ///		Line comment: "$".
        /// </summary>
        private bool IsBreakLine(ref string strLine)
        {
            for (int i = 0; i < strLine.Length; i++)
            {
                char ch = strLine[i];
                if (ch == '&')
                {
                    // The text before "&" is trimmed, while the "*" cases below keep it untrimmed;
                    // ParseNode joins pieces with no separator, so "A, &" followed by "B" gives
                    // "A,B".
                    strLine = strLine.Substring(0, i).Trim();
                    return true;
                }
                else if (ch == '$')
                {
                    // Text from "$" on is a comment, so the line ends here even if "&" or "*"
                    // appears inside the comment.
                    strLine = strLine.Substring(0, i).Trim();
                    return false;
                }
                else if (ch == '*')
                {
                    // A trailing "*" always continues, and so does a "*" followed by blanks and
                    // then "$". Outside a procedure any other non-blank character also continues;
                    // inside a procedure a "*" followed by text is kept as part of the line, and
                    // the scan goes on at that text.
                    if (i < strLine.Length - 1)
                    {
                        // index keeps the position of the "*", so the cuts below drop it and
                        // everything after it.
                        int index = i;
                        i++;
                        for (; i < strLine.Length; i++)
                        {
                            ch = strLine[i];
                            if (ch == '\t' || ch == ' ')
                            {
                                continue;
                            }
                            else if (ch == '$')
                            {
                                strLine = strLine.Substring(0, index);
                                return true;
                            }
                            else if (!IsProcedure)
                            {
                                // Outside a procedure, "A * B" becomes "A " and returns true; the
                                // text after the "*" is dropped.
                                strLine = strLine.Substring(0, index);
                                return true;
                            }
                            else
                            {
                                // Step back so the outer loop's increment resumes at this
                                // character; in a procedure, "X = A * B" continues at "B" and,
                                // with nothing else found, returns false with the line unchanged.
                                i--;
                                break;
                            }
                        }
                    }
                    else
                    {
                        // A trailing "*" is removed, so "FEED 1 *" becomes "FEED 1 ", and the kept
                        // blank separates it from the next piece.
                        strLine = strLine.Substring(0, i);
                        return true;
                    }
                }
            }
            return false;
        }
        
        /// <summary>
        /// Returns nLevel for the first node in arlParses whose Key is a prefix of the upper-cased
        /// head; otherwise, if bGoChildren, it tries each node's children and returns nLevel + 1.
        /// The recursive call passes false, so at most two levels are searched. A match makes that
        /// node m_pnCurrent, and -1 means no match, leaving m_pnCurrent as it was.
        /// </summary>
        private int GetParseLevel(ArrayList arlParses, string strHead, int nLevel, bool bGoChildren)
        {
            for (int i = 0; i < arlParses.Count; i++)
            {
                ParseNode pn = arlParses[i] as ParseNode;

                if (strHead.ToUpper().StartsWith(pn.Key))
                {
                    m_pnCurrent = pn;
                    return nLevel;
                }
            }
            if (bGoChildren)
            {
                for (int i = 0; i < arlParses.Count; i++)
                {
                    ParseNode pn = arlParses[i] as ParseNode;
                    int nReturn = GetParseLevel(pn.Children, strHead, nLevel + 1, false);
                    if (nReturn != -1)
                    {
                        return nReturn;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Finds a head's depth by searching outward from the last matched keyword: first its
        /// children (m_nLevel + 1 or + 2), then the children of each ancestor, one level shallower
        /// per step, and finally the top-level list. A head found nowhere keeps the current level,
        /// so an unknown statement becomes a sibling of the previous one.
        /// </summary>
        private int PreParse(string strHead)
        {
            int nReturn;

            if (m_pnCurrent == null)
            {
                nReturn = GetParseLevel(m_arlParse, strHead, 0, true);
            }
            else
            {
                nReturn = GetParseLevel(m_pnCurrent.Children, strHead, m_nLevel + 1, true);
                // nLevel starts one deeper because it is decremented before each ancestor search;
                // the first pass searches the siblings of m_pnCurrent at m_nLevel.
                ParseNode parent = m_pnCurrent.Parent;
                int nLevel = m_nLevel + 1;
                while (nReturn == -1)
                {
                    if (parent == null)
                    {
                        // Here m_pnCurrent is a top-level keyword, so its siblings are the
                        // top-level list, searched together with their children.
                        nReturn = GetParseLevel(m_arlParse, strHead, 0, true);
                        break;
                    }
                    else
                    {
                        nLevel--;
                        nReturn = GetParseLevel(parent.Children, strHead, nLevel, true);
                    }
                    parent = parent.Parent;

                    if (nReturn == -1 && parent == null)
                    {
                        // Once the walk passes the topmost ancestor, the top-level list is tried
                        // without children; if that also fails, the loop stops.
                        nReturn = GetParseLevel(m_arlParse, strHead, 0, false);
                        if (nReturn == -1)
                        {
                            break;
                        }
                    }
                }
            }

            if (nReturn == -1)
            {
                nReturn = m_nLevel;
            }

            return nReturn;
        }

        /// <summary>
        /// Rewrites keyword spellings on every raw line, comment and continuation lines included,
        /// before the head is taken: "COMP DATA" becomes "COMPONENT DATA" and "CMPR UID=C1" becomes
        /// "COMPRESSOR UID=C1".
        /// </summary>
        private void PerParse(ref string str)
        {
            if (str.ToUpper().Trim().StartsWith("COMP") && str.ToUpper().Trim().EndsWith("DATA"))
            {
                str = "COMPONENT DATA";
            }

            if (str.ToUpper().TrimStart().StartsWith("CMPR "))
            {
                // Only the leading keyword is spelled out, so identifiers later in the line keep "CMPR".
                str = "COMPRESSOR" + str.TrimStart().Substring(4);
            }

            if (str.ToUpper().Trim().StartsWith("SIDE") && !str.ToUpper().Trim().StartsWith("SIDE(") && !str.ToUpper().Trim().StartsWith("SIDESTRIPPER"))
            {
                string subStr = str.Substring(4).Trim();

                // Only a line ending in RECTIFIER takes that name, and every other SIDE form
                // becomes SIDESTRIPPER; "SIDE UID=S1" gives "SIDESTRIPPER UID=S1".
                if (str.ToUpper().Trim().EndsWith("RECTIFIER"))
                {
                    str = "SIDERECTIFIER" + " " + subStr;
                }
                else
                {
                    str = "SIDESTRIPPER" + " " + subStr;
                }
            }

            // The test is case-sensitive and relies on callers upper-casing the line; the flag is
            // raised before IsBreakLine sees the same line.
            if (str.StartsWith(@"PROCEDURE") && !IsProcedure)
            {
                IsProcedure = true;
            }
        }

        /// <summary>
        /// Clears the procedure flag only after a statement with a RETURN head has been assembled,
        /// so a "*" in that statement is still read by procedure rules.
        /// </summary>
        private void Parsed(string str)
        {
            if (str.StartsWith(@"RETURN") && IsProcedure)
            {
                IsProcedure = false;
            }
        }

        /// <summary>
        /// Reads and places one logical statement and returns false only at end of file; a
        /// statement still being joined when the file ends is not added. p2bObject is the node that
        /// statements at m_nLevel are added under, and it moves when the level changes, so the
        /// caller must pass the same variable back on each call.
        /// </summary>
        private bool ParseNode(ref P2Objects.VisualBaseNode p2bObject)
        {
            string strm = m_sr.ReadLine();
            if (strm == null)
            {
                return false;
            }
            strm = strm.ToUpper();
            strm = TrimEx(strm);

            PerParse(ref strm);

            // Leading comment and blank lines are skipped, and each is checked for a version
            // header first.
            while (strm.StartsWith("$") || TrimEx(strm).Length < 1)
            {
                RetrieveVersionNumber(strm);

                strm = m_sr.ReadLine();
                if (strm == null)
                {
                    return false;
                }
                strm = strm.ToUpper();
                strm = TrimEx(strm);

                PerParse(ref strm);
            }

            // Each continued piece is appended to m_strCurrent, and comment or blank lines between
            // pieces are skipped, so one statement may span them.
            while (IsBreakLine(ref strm))
            {
                m_strCurrent += strm;

                strm = m_sr.ReadLine();
                if (strm == null)
                {
                    return false;
                }
                strm = strm.ToUpper();
                strm = TrimEx(strm);

                PerParse(ref strm);

                while (strm.StartsWith("$") || TrimEx(strm).Length < 1)
                {
                    RetrieveVersionNumber(strm);

                    strm = m_sr.ReadLine();
                    if (strm == null)
                    {
                        return false;
                    }
                    strm = strm.ToUpper();
                    strm = TrimEx(strm);

                    PerParse(ref strm);
                }
            }

            m_strCurrent += strm;

            // An END statement is emptied; the branches below add no node for empty text at the
            // same or a shallower level.
            if(m_strCurrent.ToUpper() == "END")
            {
                m_strCurrent = "";
            }

            // The head is the text up to the first blank, e.g. "FEED" from "FEED 1,2"; a statement
            // with no blank is its own head.
            int index = m_strCurrent.IndexOf(' ');
            if (index == -1)
            {
                index = m_strCurrent.IndexOf('\t');
            }
            string str;
            if(index != -1)
            {
                str = m_strCurrent.Substring(0, index);
            }
            else
            {
                str = m_strCurrent;
            }

            Parsed(str);

            // PreParse can return up to two levels deeper than m_nLevel, which the next step
            // limits.
            int nLevel = PreParse(str);

            // A keyword more than one level deeper, or with no statement to nest under, is placed as
            // deep as the tree allows, and its keyword context moves up to that level with it, so the
            // level stays the depth in both trees.
            int nDeepest = p2bObject.Children.Count > 0 ? m_nLevel + 1 : m_nLevel;
            for (; nLevel > nDeepest; nLevel--)
            {
                m_pnCurrent = m_pnCurrent.Parent;
            }

            // At the same level, the statement becomes the next child of p2bObject.
            if (nLevel == m_nLevel)
            {
                if (!string.IsNullOrEmpty(m_strCurrent))
                {
                    P2BaseObject p2bo = new VisualBaseNode();
                    p2bo.Name = m_strCurrent;
                    p2bo.Parent = p2bObject;
                    p2bObject.Children.Add(p2bo);
                }
                m_strCurrent = "";
                return true;
            }
            else if (nLevel > m_nLevel)
            {
                P2BaseObject p2bo = new VisualBaseNode();
                p2bo.Name = m_strCurrent;
                // The level was limited above, so it is one deeper here and there is a last child to nest under.
                VisualBaseNode vbn = (VisualBaseNode)p2bObject.Children[p2bObject.Children.Count - 1];
                p2bo.Parent = vbn;
                vbn.Children.Add(p2bo);
                // The level and the caller's node move down together, so later statements at this
                // depth become siblings of this one under vbn.
                m_nLevel = nLevel;
                m_strCurrent = "";
                p2bObject = vbn;
                return true;
            }
            else if (nLevel < m_nLevel)
            {
                // Climbs one parent per level; going from m_nLevel 2 to nLevel 0 climbs twice and
                // adds the statement to the root.
                for (int i = nLevel; i < m_nLevel; i++)
                {
                    p2bObject = (VisualBaseNode)p2bObject.Parent;
                }

                if (!string.IsNullOrEmpty(m_strCurrent))
                {
                    P2BaseObject p2bo = new VisualBaseNode();
                    p2bo.Name = m_strCurrent;
                    p2bo.Parent = p2bObject;
                    p2bObject.Children.Add(p2bo);
                }
                m_nLevel = nLevel;
                m_strCurrent = "";
                return true;
            }
            // Not reached: with the level limited above, one of the three branches places every statement.
            return false;
        }

        /// <summary>
        /// Only comment lines containing the generator signature are read, and the last such header
        /// in the file decides IsSupportVersion.
        /// </summary>
        private void RetrieveVersionNumber(string strm)
        {
            if (!strm.StartsWith(@"$"))
            {
                return;
            }

            if (strm.ToUpper().IndexOf("PRO/II Keyword Generation System".ToUpper()) == -1)
            {
                return;
            }

            int nIndex1 = strm.ToUpper().IndexOf("<VERSION");
            int nIndex2 = strm.IndexOf('>');

            // The text after "<VERSION" is trimmed and loses its last character, then is cut to
            // three characters: " 9.1>" gives "9.1", and " 10.2>" gives "10.", which parses as 10.
            if (nIndex1 != -1 && nIndex2 != -1)
            {
                m_strVersionNumber = strm.Substring(nIndex1 + 8).Trim();
                m_strVersionNumber = m_strVersionNumber.Substring(0, m_strVersionNumber.Length - 1);

                if (m_strVersionNumber.Length > 3)
                {
                    m_strVersionNumber = m_strVersionNumber.Substring(0, 3);
                }

                if (Convert.ToDouble(m_strVersionNumber, CultureInfo.InvariantCulture) >= 8.3)
                {
                    IsSupportVersion = true;
                }
                else
                {
                    IsSupportVersion = false;
                }
            }
        }

		/// <summary>
		/// Parses the whole file once, and the reader is closed here, so a second call fails on the
		/// closed reader. txtTree receives the text tree of all statements, and the returned object
		/// holds one typed child per convertible top-level statement, each linked back to its text
		/// node.
		/// </summary>
		public P2Objects.P2BaseObject Parse(out P2Objects.VisualBaseNode txtTree)
		{
			txtTree = new P2Objects.VisualBaseNode();
			txtTree.Name = "PRO/II Input File";

            // ParseNode reads one statement a call and moves vbnParent to where the next one goes, so
            // the stack does not grow with the number of statements.
            VisualBaseNode vbnParent = txtTree;
            while (ParseNode(ref vbnParent))
            {
            }
            m_sr.Close();

            P2BaseObject p2bo = new P2BaseObject();
            p2bo.Name = "PRO/II Input File";

            // The warning needs a version to have been read, so a file without a header gets none.
            if (!IsSupportVersion && !string.IsNullOrEmpty(m_strVersionNumber))
            {
                DebugPrint.OutputDebugString(DebugLevel.Developer, WarningLevel.Warning, P2Globalization.GetString("OldVersionWarning"));
            }

            // Only top-level statements are converted; nested statements stay below their
            // VisualBaseNode.
            foreach (VisualBaseNode o in txtTree.Children)
            {
                P2BaseObject p2bo2 = BuildP2Object(o);
                if (p2bo2 != null)
                {
                    p2bo2.VisualNode = o;
                    p2bo.Children.Add(p2bo2);
                }
            }

            return p2bo;
		}

    }

    /// <summary>
    /// Node of the keyword tree used to find statement depth; Key is compared as a prefix of the
    /// upper-cased head, and PreParse treats a null Parent as the top of the tree.
    /// </summary>
    public class ParseNode
    {
        /// <summary>
        /// Created with the node, so Children is never null and GetParseLevel can iterate it
        /// directly.
        /// </summary>
        private ArrayList children = new ArrayList();

        public string Key
        {
            get;
            set;
        }

        public ArrayList Children
        {
            get
            {
                return children;
            }
        }

        public ParseNode Parent
        {
            get;
            set;
        }


        public override string ToString()
        {
            return Key;
        }
    }
}
