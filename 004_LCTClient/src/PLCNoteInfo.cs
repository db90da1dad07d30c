using System;

namespace LCT.Client
{
    /// <summary>
    /// The user's notes on one PLC board and on each of its six ways. Stored in sysInfo.bin.
    /// </summary>
    [Serializable]
    public class PLCNoteInfo
    {
        public int PLCIndex;
        public string PLCNote = "";
        public string[] WayNote = new string[] { "", "", "", "", "", "" };

        public PLCNoteInfo(int index)
        {
            PLCIndex = index;
        }

        /// <summary>
        /// Copies the index and the notes into target.
        /// </summary>
        public void CopyTo(PLCNoteInfo target)
        {
            target.PLCIndex = PLCIndex;
            target.PLCNote = PLCNote;
            target.WayNote = (string[])WayNote.Clone();
        }
    }
}
