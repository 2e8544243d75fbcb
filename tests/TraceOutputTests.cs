/*
 * Tests the warnings the parser sends to trace listeners. Each case captures trace output while a
 * host name is set, then checks node flags, localised messages and the version read from a banner
 * comment line. A recycle section is marked Ignored under both host names tried but is traced
 * under only one; a version below 8.3 warns.
 */
using System;
using System.Diagnostics;
using System.IO;

using Common;
using P2InputParser;
using P2Objects;
using Xunit;

namespace P2InputParser.Tests
{
    /// <summary>
    /// Trace output and ApplicationName.appName are process-wide, so every test that touches them
    /// stays in this one class, whose tests xunit runs one at a time.
    /// </summary>
    public class TraceOutputTests
    {
        private const string Banner = "$ PRO/II KEYWORD GENERATION SYSTEM <VERSION {0}>";

        /// <summary>
        /// The finally block removes the listener and resets the shared host name even if the
        /// action throws, so the next test starts clean. Flushing first moves buffered output into
        /// the writer.
        /// </summary>
        private static string CaptureTrace(string strAppName, Action action)
        {
            StringWriter writer = new StringWriter();
            TextWriterTraceListener listener = new TextWriterTraceListener(writer);
            Trace.Listeners.Add(listener);
            ApplicationName.appName = strAppName;
            try
            {
                action();
                listener.Flush();
            }
            finally
            {
                Trace.Listeners.Remove(listener);
                ApplicationName.appName = string.Empty;
            }
            return writer.ToString();
        }

        private static P2Parser ParseVersion(string strVersion, out string strTrace)
        {
            P2Parser parser = null;
            strTrace = CaptureTrace("", () =>
            {
                VisualBaseNode tree;
                // A null version leaves out the banner line; otherwise the banner comment comes
                // before TITLE.
                string[] lines = strVersion == null ? new[] { "TITLE" } : new[] { string.Format(Banner, strVersion), "TITLE" };
                InputFile.Parse(out tree, out parser, lines);
            });
            return parser;
        }

        [Fact]
        public void Parse_IgnoresRecycleDataAndTracesItUnderHysys()
        {
            VisualBaseNode tree = null;
            P2BaseObject result = null;
            // This host name, padded and in mixed case, still gets the warning trace, as the
            // Contains check shows.
            string strTrace = CaptureTrace(" Hysys ", () =>
            {
                P2Parser parser;
                result = InputFile.Parse(out tree, out parser, "TITLE", "RECYCLE DATA", "LOOP NO=1", "END");
            });

            VisualBaseNode recycle = InputFile.Child(tree, 1);
            // The statement name is followed by CR_IGNORED, which starts with a space, so the two
            // read as separate words.
            string strMessage = "RECYCLE DATA" + P2Globalization.GetString("CR_IGNORED");
            Assert.Equal(VisualBaseNode.ConvertResult.Ignored, recycle._ConvertResult);
            Assert.Equal(strMessage, recycle.Message);
            Assert.StartsWith(" ", P2Globalization.GetString("CR_IGNORED"));
            Assert.Equal(new[] { "TITLE" }, InputFile.Names(result));
            Assert.Contains("Warning: " + strMessage, strTrace);
            Assert.NotEqual(VisualBaseNode.ConvertResult.Ignored, InputFile.Child(tree, 0)._ConvertResult);
        }

        [Fact]
        public void Parse_TracesNothingForRecycleDataUnderAnotherHost()
        {
            VisualBaseNode tree = null;
            string strTrace = CaptureTrace("OTHER", () =>
            {
                P2Parser parser;
                InputFile.Parse(out tree, out parser, "RECYCLE DATA");
            });

            Assert.Equal(VisualBaseNode.ConvertResult.Ignored, InputFile.Child(tree, 0)._ConvertResult);
            // Under another host the node is still Ignored, but nothing is traced.
            Assert.Equal("", strTrace);
        }

        [Fact]
        public void Parse_ReadsTheBannerVersionAndWarnsBelow83()
        {
            string strTrace;
            Assert.True(ParseVersion("9.1", out strTrace).IsSupportVersion);
            Assert.Equal("", strTrace);

            // 8.1 is below 8.3, so the version is unsupported and OldVersionWarning is traced.
            Assert.False(ParseVersion("8.1", out strTrace).IsSupportVersion);
            Assert.Contains("Warning: " + P2Globalization.GetString("OldVersionWarning"), strTrace);
        }

        [Fact]
        public void Parse_CutsLongVersionsAndGivesNoWarningWithoutBanner()
        {
            string strTrace;
            // The extra part of "8.3.1" does not stop it from counting as supported.
            Assert.True(ParseVersion("8.3.1", out strTrace).IsSupportVersion);

            // With no banner the version is unsupported, yet no warning is traced.
            Assert.False(ParseVersion(null, out strTrace).IsSupportVersion);
            Assert.Equal("", strTrace);
        }
    }
}
