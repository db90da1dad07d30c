using System.Collections.Generic;

namespace SyveTra.Parse
{
    /// <summary>
    /// Keeps, for each controller in address order, its size and the last state of it, its
    /// assigner and its scanner boards. Whatever it is given is copied, so callers may reuse
    /// their objects. States for a controller it does not hold are dropped.
    /// </summary>
    public class HardwareStatusManager
    {
        private List<ControllerSizeInfo> _ctrllerSizeInfoList = new List<ControllerSizeInfo>();
        private List<ControllerStatusInfo> _ctrllerStatusList = new List<ControllerStatusInfo>();
        private LEDLocation _ledScreenLoc = new LEDLocation();

        /// <summary>
        /// Held while the controllers' states are changed or copied: the worker thread writes
        /// them while the status views read them on the UI thread.
        /// </summary>
        private readonly object _statusLock = new object();

        public TemperatureThreshold TemperThreshold = new TemperatureThreshold();
        public HumidityThreshold HumThreshold = new HumidityThreshold();

        public int CtrllerCount
        {
            get { return _ctrllerSizeInfoList.Count; }
        }

        public List<ControllerSizeInfo> CtrllerSizeInfoList
        {
            get { return _ctrllerSizeInfoList; }
        }

        public List<ControllerStatusInfo> CtrllerStatusList
        {
            get { return _ctrllerStatusList; }
        }

        /// <summary>
        /// Where the boards lie on the screen, as of the last UpdateHardwareInfo.
        /// </summary>
        public LEDLocation LedScreenLoc
        {
            get { return _ledScreenLoc; }
        }

        /// <summary>
        /// Adds a controller after the last one, with nothing known of its state.
        /// </summary>
        public void AddHardware(ControllerSizeInfo sizeInfo)
        {
            lock (_statusLock)
            {
                _ctrllerSizeInfoList.Add(sizeInfo.Copy());
                _ctrllerStatusList.Add(new ControllerStatusInfo());
            }
        }

        /// <summary>
        /// Removes the last controller.
        /// </summary>
        public void RemoveHardware()
        {
            lock (_statusLock)
            {
                _ctrllerSizeInfoList.RemoveAt(_ctrllerSizeInfoList.Count - 1);
                _ctrllerStatusList.RemoveAt(_ctrllerStatusList.Count - 1);
            }
        }

        /// <summary>
        /// Gives a copy of the controller's size.
        /// </summary>
        public void GetHardwareSizeInfo(int ctrllerIndex, ref ControllerSizeInfo sizeInfo)
        {
            sizeInfo = _ctrllerSizeInfoList[ctrllerIndex].Copy();
        }

        public void SetHardwareSizeInfo(int ctrllerIndex, ControllerSizeInfo sizeInfo)
        {
            _ctrllerSizeInfoList[ctrllerIndex] = sizeInfo.Copy();
        }

        /// <summary>
        /// To be called after sizes changed: fills each controller's LoadedModColsOfScanner,
        /// places the boards on the screen again and forgets the board states, which belong to
        /// the old layout.
        /// </summary>
        public void UpdateHardwareInfo()
        {
            foreach (ControllerSizeInfo sizeInfo in _ctrllerSizeInfoList)
            {
                int loadedMods = sizeInfo.IsAssTransHorz ? sizeInfo.modRowsInScanner : sizeInfo.modColsInScanner;
                for (int i = 0; i < sizeInfo.LoadedModColsOfScanner.Length; i++)
                {
                    sizeInfo.LoadedModColsOfScanner[i] = loadedMods;
                }
            }
            _ledScreenLoc.UpdateLocation(_ctrllerSizeInfoList);
            lock (_statusLock)
            {
                foreach (ControllerStatusInfo statusInfo in _ctrllerStatusList)
                {
                    statusInfo.ScannerStatusList.Clear();
                }
            }
        }

        /// <summary>
        /// A copy of every controller's state as it is now, for showing it while the worker goes
        /// on writing.
        /// </summary>
        public List<ControllerStatusInfo> GetCtrllerStatusListCopy()
        {
            List<ControllerStatusInfo> copyList = new List<ControllerStatusInfo>();
            lock (_statusLock)
            {
                foreach (ControllerStatusInfo statusInfo in _ctrllerStatusList)
                {
                    copyList.Add(statusInfo.Copy());
                }
            }
            return copyList;
        }

        public void SetHardwareCtrllerStatus(int ctrllerIndex, WorkStatus status)
        {
            lock (_statusLock)
            {
                if (ctrllerIndex < _ctrllerStatusList.Count)
                {
                    _ctrllerStatusList[ctrllerIndex].CtrllerStatus = status;
                }
            }
        }

        public void SetHardwareAssignerStatus(int ctrllerIndex, WorkStatus status)
        {
            lock (_statusLock)
            {
                if (ctrllerIndex < _ctrllerStatusList.Count)
                {
                    _ctrllerStatusList[ctrllerIndex].AssignerStatus = status;
                }
            }
        }

        public void SetAssignerTemperature(int ctrllerIndex, bool isValid, float temperature)
        {
            lock (_statusLock)
            {
                if (ctrllerIndex < _ctrllerStatusList.Count)
                {
                    _ctrllerStatusList[ctrllerIndex].AssignerTemperature.IsValid = isValid;
                    _ctrllerStatusList[ctrllerIndex].AssignerTemperature.fValue = temperature;
                }
            }
        }

        /// <summary>
        /// Stores a copy of the board's state in place of the one with the same column and row,
        /// or after the others.
        /// </summary>
        public void SetHardwareScannerStatus(int ctrllerIndex, ScannerStatusInfo scannerStatus)
        {
            lock (_statusLock)
            {
                if (ctrllerIndex >= _ctrllerStatusList.Count)
                {
                    return;
                }
                List<ScannerStatusInfo> scannerList = _ctrllerStatusList[ctrllerIndex].ScannerStatusList;
                for (int i = 0; i < scannerList.Count; i++)
                {
                    if (scannerList[i].column == scannerStatus.column && scannerList[i].row == scannerStatus.row)
                    {
                        scannerList[i] = scannerStatus.Copy();
                        return;
                    }
                }
                scannerList.Add(scannerStatus.Copy());
            }
        }

        /// <summary>
        /// Called when the worker has written every board of a refresh. The status views read
        /// the states and the thresholds themselves, so nothing more is worked out here.
        /// </summary>
        public void UpdateScannerStatus()
        {
        }
    }
}
