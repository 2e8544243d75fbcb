/*
 * Tests P2Parser through temporary input files. They fix how raw lines become cleaned, upper-cased
 * statement names, how continuations and comments join or drop text, how statements nest, how
 * keyword spellings are normalised and which sections the typed result keeps. The expected strings
 * are exact parser output, so their spacing matters.
 */
using P2InputParser;
using P2Objects;
using Xunit;

namespace P2InputParser.Tests
{
    public class P2ParserTests
    {
        [Fact]
        public void Parse_BuildsCleanedStatementsNestedUnderSectionAndUnit()
        {
            // Lines starting with $ and blank lines are dropped, even between a & line and its
            // continuation. Before &, the space is dropped: "DESC LINE ONE, &" plus "CONTINUED"
            // gives "DESC LINE ONE,CONTINUED". Before *, the text is kept as is: "LIBID 1,WATER/
            // *" plus "2,ETHANOL" gives "LIBID 1,WATER/ 2,ETHANOL". A trailing "$ the feed" is cut
            // off.
            VisualBaseNode tree = InputFile.Tree(
                "$ a comment line",
                "",
                "title project=demo",
                "\tDESC LINE ONE, &",
                "$ a comment between the pieces",
                "",
                "  CONTINUED  ",
                "COMPONENT DATA",
                "LIBID 1,WATER/ *",
                "2,ETHANOL",
                "UNIT OPERATIONS",
                "FLASH UID=F1",
                "FEED S1 $ the feed",
                "PROD V=V1,L=L1",
                "STREAM DATA",
                "END");

            Assert.Equal(new[] { "TITLE PROJECT=DEMO", "COMPONENT DATA", "UNIT OPERATIONS", "STREAM DATA" }, InputFile.Names(tree));
            Assert.Equal(new[] { "DESC LINE ONE,CONTINUED" }, InputFile.Names(InputFile.Child(tree, 0)));
            Assert.Equal(new[] { "LIBID 1,WATER/ 2,ETHANOL" }, InputFile.Names(InputFile.Child(tree, 1)));
            VisualBaseNode flash = InputFile.Child(InputFile.Child(tree, 2), 0);
            Assert.Equal("FLASH UID=F1", flash.Name);
            Assert.Equal(new[] { "FEED S1", "PROD V=V1,L=L1" }, InputFile.Names(flash));
            Assert.Same(flash, InputFile.Child(flash, 0).Parent);
            // END shows up nowhere, neither at top level nor under STREAM DATA.
            Assert.Empty(InputFile.Child(tree, 3).Children);
        }

        [Fact]
        public void Parse_ReturnsTypedSectionsInFileOrder()
        {
            VisualBaseNode tree;
            P2Parser parser;
            P2BaseObject result = InputFile.Parse(out tree, out parser,
                "NOTASECTION",
                "TITLE PROJECT=T",
                "COMPONENT DATA",
                "LIBID 1,WATER",
                "DATASET",
                "THERMODYNAMIC DATA",
                "METHOD SYSTEM=SRK",
                "STREAM DATA",
                "PROP STRM=S1",
                "RXDATA",
                "RXSET ID=RS1",
                "UNIT OPERATIONS",
                "FLASH UID=F1",
                "OUTPUT",
                "END");

            Assert.Equal(tree.Name, result.Name);
            Assert.Equal(new[] { "TITLE PROJECT=T", "COMPONENT DATA", "THERMODYNAMIC DATA", "STREAM DATA", "RXDATA", "UNIT OPERATIONS" }, InputFile.Names(result));
            Assert.IsType<P2Title>(result.Children[0]);
            Assert.IsType<P2Component>(result.Children[1]);
            Assert.IsType<P2ThermoDynamic>(result.Children[2]);
            Assert.IsType<P2Stream>(result.Children[3]);
            Assert.IsType<P2ReactionData>(result.Children[4]);
            Assert.IsType<P2UnitOperation>(result.Children[5]);
            // Indexes 1 and 7 count from NOTASECTION at 0, so the tree keeps every top-level
            // statement, while the result holds only the six typed sections, each pointing back to
            // its node through VisualNode.
            Assert.Same(tree.Children[1], ((P2BaseObject)result.Children[0]).VisualNode);
            Assert.Same(tree.Children[7], ((P2BaseObject)result.Children[5]).VisualNode);
        }

        [Fact]
        public void TrimEx_ReplacesTabsDropsNulsAndTrimsTheEnds()
        {
            // Each tab becomes one space and the NUL is removed before the ends are trimmed, so
            // the inner tab separates FEED from S1.
            Assert.Equal("FEED S1", P2Parser.TrimEx("\t FEED\tS1\0 \t"));
        }

        [Fact]
        public void Parse_NormalisesKeywordSpellings()
        {
            // COMP and CMPR come out as COMPONENT and COMPRESSOR. SIDE followed by RECTIFIER or
            // STRIPPER becomes a unit such as "SIDERECTIFIER RECTIFIER". SIDE(1) is left as it is
            // and nests under FURNACE, the fourth unit.
            VisualBaseNode tree = InputFile.Tree(
                "COMP DATA",
                "LIBID 1,WATER",
                "UNIT OPERATIONS",
                "CMPR UID=CMPR1",
                "SIDE RECTIFIER",
                "SIDE STRIPPER",
                "FURNACE UID=H1",
                "SIDE(1) FEED=S1");

            Assert.Equal(new[] { "COMPONENT DATA", "UNIT OPERATIONS" }, InputFile.Names(tree));
            VisualBaseNode unit = InputFile.Child(tree, 1);
            Assert.Equal(new[] { "COMPRESSOR UID=CMPR1", "SIDERECTIFIER RECTIFIER", "SIDESTRIPPER STRIPPER", "FURNACE UID=H1" }, InputFile.Names(unit));
            Assert.Equal(new[] { "SIDE(1) FEED=S1" }, InputFile.Names(InputFile.Child(unit, 3)));
        }

        [Fact]
        public void Parse_KeepsStarInsideProcedureUntilReturn()
        {
            // Between PROCEDURE and RETURN, * stays as multiplication unless only a $ comment
            // follows it; then it joins the next line, so "R(2) = P(1) *" plus "P(3)" gives "R(2)
            // = P(1) P(3)". After RETURN, * joins again and drops the rest of its line. PROCEDURE,
            // the R lines and RETURN are siblings under CALCULATOR.
            VisualBaseNode tree = InputFile.Tree(
                "UNIT OPERATIONS",
                "CALCULATOR UID=CA1",
                "PROCEDURE",
                "R(1) = P(1)*P(2)",
                "R(2) = P(1) * $ A STAR BEFORE A COMMENT CONTINUES",
                "P(3)",
                "R(3) = P(1)*P(2) $ A PRODUCT BEFORE A COMMENT",
                "R(4) = P(1)*P(3) + &",
                "P(4)",
                "RETURN",
                "MIXER UID=M1 * TEXT AFTER THE STAR",
                "FEED S1,S2");

            VisualBaseNode unit = InputFile.Child(tree, 0);
            Assert.Equal(new[] { "CALCULATOR UID=CA1", "MIXER UID=M1 FEED S1,S2" }, InputFile.Names(unit));
            Assert.Equal(new[] { "PROCEDURE", "R(1) = P(1)*P(2)", "R(2) = P(1) P(3)", "R(3) = P(1)*P(2)", "R(4) = P(1)*P(3) +P(4)", "RETURN" }, InputFile.Names(InputFile.Child(unit, 0)));
        }

        [Fact]
        public void Parse_PlacesKeywordsAsDeepAsTheTreeAllows()
        {
            // A statement before any section stays at top level, while REACTION nests under RXDATA
            // and STOI under REACTION.
            VisualBaseNode tree = InputFile.Tree(
                "LIBID 1,WATER",
                "RXDATA",
                "REACTION ID=R1",
                "STOI 2,1/3,-1",
                "UNIT OPERATIONS",
                "FLASH UID=F1",
                "FEED S1",
                "STREAM DATA");

            Assert.Equal(new[] { "LIBID 1,WATER", "RXDATA", "UNIT OPERATIONS", "STREAM DATA" }, InputFile.Names(tree));
            VisualBaseNode rxdata = InputFile.Child(tree, 1);
            Assert.Equal(new[] { "REACTION ID=R1" }, InputFile.Names(rxdata));
            Assert.Equal(new[] { "STOI 2,1/3,-1" }, InputFile.Names(InputFile.Child(rxdata, 0)));
            Assert.Equal(new[] { "FEED S1" }, InputFile.Names(InputFile.Child(InputFile.Child(tree, 2), 0)));
        }

        [Fact]
        public void Parse_ReadsAFileOfManyStatements()
        {
            // Builds 50,002 lines: TITLE, then 50,000 DESC statements that must all nest under it,
            // then a last section that must still be read at top level.
            string[] lines = new string[50002];
            lines[0] = "TITLE";
            for (int i = 1; i <= 50000; i++)
            {
                lines[i] = "DESC LINE " + i;
            }
            lines[50001] = "UNIT OPERATIONS";

            VisualBaseNode tree = InputFile.Tree(lines);

            Assert.Equal(new[] { "TITLE", "UNIT OPERATIONS" }, InputFile.Names(tree));
            Assert.Equal(50000, InputFile.Child(tree, 0).Children.Count);
        }
    }
}
