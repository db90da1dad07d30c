namespace Nova.Diagnostics
{
    /// <summary>
    /// Text log at a file path. No line writes to it, and making it writes nothing, so a missing
    /// folder does no harm.
    /// </summary>
    public class TextDebugSaver
    {
        public TextDebugSaver(string path, bool append)
        {
        }
    }
}
