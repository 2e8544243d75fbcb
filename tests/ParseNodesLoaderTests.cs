/*
 * Checks that LoadParse returns the top-level keys, which are section-name prefixes, in this
 * order, and that each call builds new node objects.
 */
using System.Collections;
using P2InputParser;
using Xunit;

namespace P2InputParser.Tests
{
    public class ParseNodesLoaderTests
    {
        [Fact]
        public void LoadParse_ReturnsTopLevelKeysInOrderAsAFreshTree()
        {
            ArrayList first = ParseNodesLoader.LoadParse();
            ArrayList second = ParseNodesLoader.LoadParse();

            string[] keys = new string[first.Count];
            for (int i = 0; i < keys.Length; i++)
            {
                keys[i] = ((ParseNode)first[i]).Key;
            }
            Assert.Equal(new[] { "TITLE", "COMPONENT", "DATASET", "THERMO", "STREAM", "RXDA", "UNIT", "RECY", "OUTP" }, keys);
            // Separate first nodes and first children show that two calls share no nodes, so
            // changing one tree leaves the other alone.
            Assert.NotSame(first[0], second[0]);
            Assert.NotSame(((ParseNode)first[0]).Children[0], ((ParseNode)second[0]).Children[0]);
        }
    }
}
