namespace MyAddin4
{
    /// <summary>
    /// A checked-out file: its name, its SourceSafe path and who has it checked out.
    /// </summary>
    public class FileObject
    {
        public string FileName;
        public string FilePath;
        public string CheckedOutBy;
    }
}
