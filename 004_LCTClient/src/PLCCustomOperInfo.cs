using System;
using System.Collections.Generic;

namespace LCT.Client
{
    /// <summary>
    /// The weekly schedule the client runs for one PLC board while IsEnable is set: for each way,
    /// the days and times it is switched on and off. Stored in sysInfo.bin.
    /// </summary>
    [Serializable]
    public class PLCCustomOperInfo
    {
        public int PLCIndex;
        public bool IsEnable = false;
        public List<PLCWayOperInfo> WayOperInfList = new List<PLCWayOperInfo>();

        public PLCCustomOperInfo(int index)
        {
            PLCIndex = index;
        }

        /// <summary>
        /// Copies the index, the enable flag and the whole schedule into target; the two share
        /// nothing afterwards.
        /// </summary>
        public void CopyTo(PLCCustomOperInfo target)
        {
            target.PLCIndex = PLCIndex;
            target.IsEnable = IsEnable;
            target.WayOperInfList = new List<PLCWayOperInfo>();
            foreach (PLCWayOperInfo wayOperInf in WayOperInfList)
            {
                PLCWayOperInfo wayCopy = new PLCWayOperInfo();
                wayCopy.WayIndex = wayOperInf.WayIndex;
                foreach (DayOperInfo dayOperInf in wayOperInf.DayOperList)
                {
                    DayOperInfo dayCopy = new DayOperInfo();
                    dayCopy.weekDay = dayOperInf.weekDay;
                    dayCopy.dtOpenTime = dayOperInf.dtOpenTime;
                    dayCopy.dtCloseTime = dayOperInf.dtCloseTime;
                    wayCopy.DayOperList.Add(dayCopy);
                }
                target.WayOperInfList.Add(wayCopy);
            }
        }
    }
}
