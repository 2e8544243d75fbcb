/*
 * Parse writes the lines to a temporary file, runs the parser, deletes the file and returns the
 * typed result, the statement tree and the parser. The other helpers build on Parse or read names
 * and children from the trees it returns.
 */
using System.IO;

using P2InputParser;
using P2Objects;

namespace P2InputParser.Tests
{
    /// <summary>
    /// Writes the given lines to a temporary file and parses it as the calling program does.
    /// </summary>
    public static class InputFile
    {
        public static P2BaseObject Parse(out VisualBaseNode tree, out P2Parser parser, params string[] lines)
        {
            string strPath = Path.GetTempFileName();
            File.WriteAllLines(strPath, lines);
            parser = new P2Parser(strPath);
            P2BaseObject result = parser.Parse(out tree);
            File.Delete(strPath);
            return result;
        }

        /// <summary>
        /// Drops the typed result and the parser for tests that only look at the statement tree.
        /// </summary>
        public static VisualBaseNode Tree(params string[] lines)
        {
            VisualBaseNode tree;
            P2Parser parser;
            Parse(out tree, out parser, lines);
            return tree;
        }

        public static string[] Names(P2BaseObject node)
        {
            string[] names = new string[node.Children.Count];
            for (int i = 0; i < names.Length; i++)
            {
                names[i] = ((P2BaseObject)node.Children[i]).Name;
            }
            return names;
        }

        /// <summary>
        /// The cast only works on statement-tree nodes; children of the typed result, such as
        /// P2Title, are not VisualBaseNode and would throw.
        /// </summary>
        public static VisualBaseNode Child(P2BaseObject node, int index)
        {
            return (VisualBaseNode)node.Children[index];
        }
    }
}
