/*
 * A command-line example that takes a file path, sets the host name and adds a trace listener that
 * writes to standard error, then parses the file. It prints the statement tree indented two spaces
 * per level, the version check, and the type and name of each typed section.
 */
using System;
using System.Diagnostics;

using Common;
using P2InputParser;
using P2Objects;

namespace Example
{
    /// <summary>
    /// Does the calling converter's part: parses one input file and prints what the library returns.
    /// </summary>
    public class Program
    {
        public static int Main(string[] args)
        {
            // With no path it prints usage and returns 1; arguments after the first are ignored.
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- <input file>");
                return 1;
            }

            // This program stands in for the HYSYS host, whose trace listener shows the warnings.
            ApplicationName.appName = "HYSYS";
            Trace.Listeners.Add(new ConsoleTraceListener(true));

            P2Parser parser = new P2Parser(args[0]);
            VisualBaseNode tree;
            P2BaseObject result = parser.Parse(out tree);

            PrintTree(tree, 0);
            Console.WriteLine("IsSupportVersion: " + parser.IsSupportVersion);
            foreach (P2BaseObject section in result.Children)
            {
                Console.WriteLine(section.GetType().Name + ": " + section.Name);
            }
            return 0;
        }

        private static void PrintTree(VisualBaseNode node, int nLevel)
        {
            foreach (VisualBaseNode child in node.Children)
            {
                string strLine = new string(' ', nLevel * 2) + child.Name;
                // Only Ignored nodes show their Message, such as the statement name followed by
                // the ignored suffix.
                if (child._ConvertResult == VisualBaseNode.ConvertResult.Ignored)
                {
                    strLine += "  [" + child.Message + "]";
                }
                Console.WriteLine(strLine);
                PrintTree(child, nLevel + 1);
            }
        }
    }
}
