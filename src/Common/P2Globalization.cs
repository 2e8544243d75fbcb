/*
 * Looks up localised text by key, such as CR_IGNORED, in the P2InputParser.Strings resources of
 * this assembly.
 */
using System.Resources;

namespace Common
{
    public static class P2Globalization
    {
        private static ResourceManager m_rmStrings = new ResourceManager("P2InputParser.Strings", typeof(P2Globalization).Assembly);

        public static string GetString(string strKey)
        {
            return m_rmStrings.GetString(strKey);
        }
    }
}
