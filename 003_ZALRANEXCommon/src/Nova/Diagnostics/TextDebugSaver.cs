namespace Nova.Diagnostics
{
    /// <summary>
    /// Text log kept at a file path. Nothing is written when it is made, so a missing folder does
    /// no harm.
    /// </summary>
    public class TextDebugSaver
    {
        private string _path;
        private bool _append;

        public TextDebugSaver(string path, bool append)
        {
            _path = path;
            _append = append;
        }
    }
}
