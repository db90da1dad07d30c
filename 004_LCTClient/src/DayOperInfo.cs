using System;

namespace LCT.Client
{
    /// <summary>
    /// One weekly entry of a way: on weekDay it is switched on at the time of day of dtOpenTime
    /// and off at that of dtCloseTime; their dates mean nothing.
    /// </summary>
    [Serializable]
    public class DayOperInfo
    {
        public DayOfWeek weekDay;
        public DateTime dtOpenTime;
        public DateTime dtCloseTime;
    }
}
