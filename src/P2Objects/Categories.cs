namespace P2Objects
{
    /// <summary>
    /// Upper-case prefixes of the top-level section names, as keyed in ParseNodesLoader.
    /// </summary>
    public static class Categories
    {
        public const string Title = "TITLE";
        public const string Component = "COMPONENT";
        public const string Thermodynamic = "THERMO";
        public const string Stream = "STREAM";
        public const string RX = "RXDA";
        public const string Unit = "UNIT";
        public const string Recy = "RECY";
    }
}
