namespace Common
{
    public static class ApplicationName
    {
        /// <summary>
        /// The name of the program that hosts the library; the host sets it.
        /// </summary>
        public static string appName = string.Empty;
    }
}
