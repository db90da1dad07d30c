using System;
using System.Collections.Generic;

namespace LCT.Client
{
    /// <summary>
    /// The switching times of one way (0 to 5) of a PLC board.
    /// </summary>
    [Serializable]
    public class PLCWayOperInfo
    {
        public int WayIndex;
        public List<DayOperInfo> DayOperList = new List<DayOperInfo>();
    }
}
