using System;
using System.Collections;
using LCT.Common;
using SyveTra.Parse;

namespace SyveTra.Communication
{
    /// <summary>
    /// The client's hold on the server: the remote IController, the last LedInfo read from it,
    /// the hardware status kept for it, and the texts and kinds of the server's operations.
    /// Texts come from hsCtrllerProcess, the language file's CtrlProcess section: "addrid" names
    /// a controller, an operation name lower-cased names the operation, "res" and the number of
    /// a FreamResults value names a result. Anything missing there falls back to the built-in
    /// text or the operation name.
    /// </summary>
    public class LCTServerOperator
    {
        /// <summary>
        /// OnlyNew: a new proxy of the server over the channel the process has registered.
        /// </summary>
        public enum ConnectServerType
        {
            OnlyNew,
        }

        private IController _iCtrler = null;
        private LedInfo _ledInf = null;
        private HardwareStatusManager _hdwareStatusManager = new HardwareStatusManager();
        private Hashtable _hsCtrllerProcess = null;

        public IController ICtrler
        {
            get { return _iCtrler; }
        }

        /// <summary>
        /// The server's LedInfo. Each read takes the server's current values, so the result of
        /// every finished command is seen; when the server can't be reached, the last values stay
        /// and DisconnectedFromServer is raised. A new controller layout raises
        /// HardwareConfigChanged.
        /// </summary>
        public LedInfo LedInf
        {
            get
            {
                if (_iCtrler != null)
                {
                    try
                    {
                        LedInf = _iCtrler.RealtimeLedInfo;
                    }
                    catch (Exception)
                    {
                        _iCtrler = null;
                        if (DisconnectedFromServer != null)
                        {
                            DisconnectedFromServer(this, EventArgs.Empty);
                        }
                    }
                }
                return _ledInf;
            }
            set
            {
                bool bChanged = !IsSameHardware(_ledInf, value);
                _ledInf = value;
                if (bChanged && HardwareConfigChanged != null)
                {
                    HardwareConfigChanged(this, EventArgs.Empty);
                }
            }
        }

        public event EventHandler DisconnectedFromServer;
        public event EventHandler HardwareConfigChanged;

        /// <summary>
        /// Same controllers with the same module, scanner and assigner layout.
        /// </summary>
        private static bool IsSameHardware(LedInfo a, LedInfo b)
        {
            if (a == null || b == null || a.ChipCount != b.ChipCount)
            {
                return a == b;
            }
            for (int i = 0; i < a.ChipCount; i++)
            {
                ControllerInfo ca = a.ChipInfoList[i].controllerInfo;
                ControllerInfo cb = b.ChipInfoList[i].controllerInfo;
                byte colsA, rowsA, colsB, rowsB;
                ca.GetAssignerInfo(0, out colsA, out rowsA);
                cb.GetAssignerInfo(0, out colsB, out rowsB);
                if (ca.pixColsInMod != cb.pixColsInMod || ca.pixRowsInMod != cb.pixRowsInMod
                    || ca.modColsInScanner != cb.modColsInScanner || ca.modRowsInScanner != cb.modRowsInScanner
                    || ca.AssignerCount != cb.AssignerCount || ca.xpos != cb.xpos || ca.ypos != cb.ypos
                    || ca.width != cb.width || ca.height != cb.height || colsA != colsB || rowsA != rowsB)
                {
                    return false;
                }
            }
            return true;
        }

        public HardwareStatusManager HdwareStatusManager
        {
            get { return _hdwareStatusManager; }
        }

        public Hashtable hsCtrllerProcess
        {
            set { _hsCtrllerProcess = value; }
        }

        /// <summary>
        /// Connects to the server at tcp://localhost:port/LCTServer and reads its LedInfo; false,
        /// with no server held, when that read fails.
        /// </summary>
        public bool ConnectToServer(ConnectServerType type, int port)
        {
            try
            {
                IController ctrler = (IController)Activator.GetObject(typeof(IController), "tcp://localhost:" + port + "/LCTServer");
                _ledInf = ctrler.RealtimeLedInfo;
                _iCtrler = ctrler;
                return true;
            }
            catch (Exception)
            {
                _iCtrler = null;
                _ledInf = null;
                return false;
            }
        }

        /// <summary>
        /// The kind of a finished operation, from its name. Status and sensor reads are not
        /// ReadStatus, which is the controller hand shake whose replies matter only when the
        /// number of controllers changed. All PLC operations are ReadPlcStatus, the kind the PLC
        /// page passes on to its views.
        /// </summary>
        public TransUpdateType GetInfoType(string info)
        {
            switch (info)
            {
                case "ctrlThreadFun_endConnect":
                    return TransUpdateType.Connet;
                case "loadCtrllerInfoComplete":
                case "ReadAllParameters":
                    return TransUpdateType.ReadParameters;
                case "HandShake":
                    return TransUpdateType.ReadStatus;
                case "ReadAssignerStatus":
                case "ReadScannerColStatus":
                    return TransUpdateType.ReadMonitorSensorExist;
                case "ReadAssignerTemperature":
                case "ReadScannerColTemperature":
                    return TransUpdateType.ReadScanBoardTempreture;
                case "ReadColSensors":
                    return TransUpdateType.ReadMonitorSensorValue;
                case "ReadScannerColHumity":
                    return TransUpdateType.ReadScanBoardHumidity;
                case "ReadSwitchPointCount":
                case "ReadWorkMode":
                case "SetWorkMode":
                case "ReadPlcTime":
                case "SetPlcTime":
                case "SetAllSwitchpointStatus":
                case "ReadSwitchpointStatus":
                case "SetSwitchpointStatus":
                case "ReadSwitchPointWorkTime":
                case "SetSwitchPointWorkTime":
                    return TransUpdateType.ReadPlcStatus;
                case "SetScreenCorrection_begin":
                case "SetScreenCorrection_end":
                    return TransUpdateType.UpdateLocalDB;
                case "SendCoefs":
                case "SaveCoefsAsCustom":
                case "ReadCoefs":
                    return TransUpdateType.CoefOpeation;
                case "SetPointDetectMode":
                    return TransUpdateType.DetectPointOption;
                case "ReadPointStatusOfScanner":
                    return TransUpdateType.ContinuePointDetect;
                default:
                    return TransUpdateType.DoNothing;
            }
        }

        public CoefOperType GetCoefOperType(string info)
        {
            switch (info)
            {
                case "SendCoefs":
                    return CoefOperType.SendCoef;
                case "SaveCoefsAsCustom":
                    return CoefOperType.SAVE_CORRECT;
                case "ReadCoefs":
                    return CoefOperType.GetCoef;
                default:
                    return CoefOperType.SrRgbAll;
            }
        }

        /// <summary>
        /// "Controller n: operation..." for an operation that starts; server-wide notices (addr
        /// 0xFF) name no controller.
        /// </summary>
        public string GetTransferInfo(byte addr, string info, long needTime)
        {
            return GetAddrText(addr) + GetText(info.ToLower(), info) + "...";
        }

        /// <summary>
        /// "Controller n: operation: result" for an operation that has finished.
        /// </summary>
        public string GetTransferInfo(byte addr, string info, FreamResults res)
        {
            return GetAddrText(addr) + GetText(info.ToLower(), info) + ": " + GetResInfo(res);
        }

        public string GetResInfo(FreamResults res)
        {
            string defaultText = res == FreamResults.ok ? "成功" : "失败(" + (int)res + ")";
            return GetText("res" + (int)res, defaultText);
        }

        private string GetAddrText(byte addr)
        {
            if (addr == 0xFF)
            {
                return "";
            }
            return GetText("addrid", "控制器") + (addr + 1) + ": ";
        }

        private string GetText(string key, string defaultText)
        {
            if (_hsCtrllerProcess != null && _hsCtrllerProcess.Contains(key))
            {
                return (string)_hsCtrllerProcess[key];
            }
            return defaultText;
        }
    }
}
