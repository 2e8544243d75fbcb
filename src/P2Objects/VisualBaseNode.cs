namespace P2Objects
{
    /// <summary>
    /// One statement of the input file in the statement tree.
    /// </summary>
    public class VisualBaseNode : P2BaseObject
    {
        public enum ConvertResult
        {
            // The first member is the default, so a new node is not Ignored.
            None,
            Ignored
        }

        public ConvertResult _ConvertResult { get; set; }

        public string Message { get; set; }
    }
}
