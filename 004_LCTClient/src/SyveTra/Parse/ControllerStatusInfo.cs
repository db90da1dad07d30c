using System.Collections.Generic;

namespace SyveTra.Parse
{
    /// <summary>
    /// The last known state of one controller, its assigner and its scanner boards. Nothing is
    /// known until the first refresh: the states are COMMUNICATION_ERROR and the list is empty.
    /// </summary>
    public class ControllerStatusInfo
    {
        public WorkStatus CtrllerStatus = WorkStatus.COMMUNICATION_ERROR;
        public WorkStatus AssignerStatus = WorkStatus.COMMUNICATION_ERROR;
        public ValueInfo AssignerTemperature = new ValueInfo();
        public List<ScannerStatusInfo> ScannerStatusList = new List<ScannerStatusInfo>();

        internal ControllerStatusInfo Copy()
        {
            ControllerStatusInfo copy = new ControllerStatusInfo();
            copy.CtrllerStatus = CtrllerStatus;
            copy.AssignerStatus = AssignerStatus;
            copy.AssignerTemperature = AssignerTemperature.Copy();
            foreach (ScannerStatusInfo scanner in ScannerStatusList)
            {
                copy.ScannerStatusList.Add(scanner.Copy());
            }
            return copy;
        }
    }
}
