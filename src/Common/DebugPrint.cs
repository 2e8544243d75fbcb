using System.Diagnostics;

namespace Common
{
    public static class DebugPrint
    {
        /// <summary>
        /// Writes the message to the trace listeners, marked with its warning level.
        /// </summary>
        public static void OutputDebugString(DebugLevel debugLevel, WarningLevel warningLevel, string strMessage)
        {
            Trace.WriteLine(strMessage, warningLevel.ToString());
        }
    }
}
