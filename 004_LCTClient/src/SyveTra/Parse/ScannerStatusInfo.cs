/*
 * Holds the last readings of one scanner board and gives a deep copy of them, so
 * HardwareStatusManager can store and hand out boards without sharing their readings.
 */
using System.Collections.Generic;

namespace SyveTra.Parse
{
    /// <summary>
    /// The state of one scanner board of a controller: column is its group (the assigner port)
    /// and row its place in that group.
    /// </summary>
    public class ScannerStatusInfo
    {
        public int column;
        public int row;
        /// <summary>
        /// Starts as COMMUNICATION_ERROR, as nothing is known of the board until a refresh sets it.
        /// </summary>
        public WorkStatus wkStatus = WorkStatus.COMMUNICATION_ERROR;
        public ValueInfo ScanSmoke = new ValueInfo();
        public ValueInfo ScanTemperature = new ValueInfo();
        public ValueInfo ScanLinkStatus = new ValueInfo();
        public ValueInfo ScanHumidity = new ValueInfo();
        /// <summary>
        /// Both lists start empty; their length is whatever their filler gives.
        /// </summary>
        public List<ValueInfo> FanInfoList = new List<ValueInfo>();
        public List<ValueInfo> PowerInfoList = new List<ValueInfo>();

        internal ScannerStatusInfo Copy()
        {
            ScannerStatusInfo copy = new ScannerStatusInfo();
            copy.column = column;
            copy.row = row;
            copy.wkStatus = wkStatus;
            copy.ScanSmoke = ScanSmoke.Copy();
            copy.ScanTemperature = ScanTemperature.Copy();
            copy.ScanLinkStatus = ScanLinkStatus.Copy();
            copy.ScanHumidity = ScanHumidity.Copy();
            // Each list entry is copied anew rather than shared, so the copy and this board never
            // hold the same ValueInfo.
            foreach (ValueInfo fan in FanInfoList)
            {
                copy.FanInfoList.Add(fan.Copy());
            }
            foreach (ValueInfo power in PowerInfoList)
            {
                copy.PowerInfoList.Add(power.Copy());
            }
            return copy;
        }
    }
}
