using System.IO;

namespace Nova.Assistant
{
    public static class SystemAssistanter
    {
        /// <summary>
        /// Deletes the file; a missing file is no error.
        /// </summary>
        public static void DeleteFile(string path)
        {
            File.Delete(path);
        }
    }
}
