namespace ScriptedController
{
    /// <summary>
    /// Carries a file name and its content to IO_Reader or IO_Writer, and brings back whether the
    /// operation worked.
    /// </summary>
    public class IO_Carrier
    {
        public string Filename;
        public string Content;
        public bool OK;
    }
}
