using System;
using System.IO;

namespace Nova.Diagnostics
{
    /// <summary>
    /// Trace lines written to a text file, each after the local time. Lines may come from several
    /// threads; they are written one at a time and flushed at once.
    /// </summary>
    public class TextTraceSaver
    {
        private string _fileName;
        private bool _append;
        private StreamWriter _writer = null;
        private object _lockObj = new object();

        public TextTraceSaver(string fileName, bool append)
        {
            _fileName = fileName;
            _append = append;
        }

        /// <summary>
        /// Opens the file, creating its folder when missing.
        /// </summary>
        public void InitTextWrite()
        {
            lock (_lockObj)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(_fileName));
                _writer = new StreamWriter(_fileName, _append);
                _writer.AutoFlush = true;
            }
        }

        public void UnInitTextWrite()
        {
            lock (_lockObj)
            {
                if (_writer != null)
                {
                    _writer.Close();
                    _writer = null;
                }
            }
        }

        /// <summary>
        /// Text given while the file is not open is dropped.
        /// </summary>
        public void AddText(string text)
        {
            lock (_lockObj)
            {
                if (_writer != null)
                {
                    _writer.WriteLine(DateTime.Now.ToString() + " " + text);
                }
            }
        }
    }
}
