namespace ValvoLin.Utilities
{
    /// <summary>
    /// Holds two flags for a file; both default to false.
    /// </summary>
    public class FileAttributes
    {
        public FileAttributes()
        {

        }
        public bool IsOnCloud { get; set; }
        public bool IsReadOnly { get; set; }
    }
}
