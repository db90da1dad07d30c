/*
 * This form is the client's main window. StartServer launches the local server executable.
 * ConnectToServer then registers a local TCP remoting channel, gets the shared ICtrler proxy,
 * hooks its transaction events and loads the LedInf snapshot. DisconnectFromServer undoes those
 * steps and resets both statics to null. Static helpers read LedInf and treat a missing or empty
 * chip list as having no control system, and ModifyHardwareStatusManager resizes the hardware
 * status entries and the scanner maintenance list to match it. The other members hide, enable,
 * refresh or re-translate every child panel in one pass, build day-stamped record file names and
 * log localized power-maintenance messages.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Nova.Control.DoubleBufferControl;
using Nova.Control.ToolBar;
using Nova.Diagnostics;
using SyveTra;
using SyveTra.Communication;
using SystemType = LCT.Common.ControlSystemType;
using SyveTra.Parse;
using SyveTra.UI;
using Nova.Resource.Language;
using Nova.Runtime.Serialization;
using Nova.Windows.Forms;
using DataColumn = System.Data.DataColumn;
using DataRow = System.Data.DataRow;
using DataView = System.Data.DataView;

namespace LCT.Client
{
    public partial class FrmMain : Form, IView
    {
        [DllImport("User32.dll", EntryPoint = "FindWindow")]
        private static extern int FindWindow(string lpClassName, string lpWindowName);

        /// <summary>
        /// Kernel32 process termination used by KillProc; it takes a process handle and the exit
        /// code the process will report.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "TerminateProcess")]//结束进程
        [SuppressUnmanagedCodeSecurity]
        public static extern long TerminateProcess(int handle, int exitCode);

        private const int MAX_SERIAL_HANDSHAKEFAIL_TIMES = 3;
        /// <summary>
        /// Remote controller proxy shared by the whole client. ConnectToServer sets it, and
        /// DisconnectFromServer or a failed connect sets it back to null, so readers must allow for
        /// null while disconnected.
        /// </summary>
        public static LCT.Common.IController ICtrler;
        /// <summary>
        /// LED system description read from ICtrler.RealtimeLedInfo on connect. It is null while
        /// disconnected, and the static chip helpers treat that as having no chips.
        /// </summary>
        public static LCT.Common.LedInfo LedInf;
        /// <summary>
        /// Localized text table keyed by lower-case keys such as "nocontroller". It may be null;
        /// CheckChipAndNotify then falls back to its built-in text.
        /// </summary>
        public static Hashtable _infoTable = null;
        public bool RefreshNoControllerHoldOn = false;

        #region UIControlBoard变量

        UC_ConfigGuid _ucConfigGuid;

        UC_ViewStatus _ucViewStatus;
        #endregion


        #region 远程通信ICtrler变量
        SyveTra.Communication.BeginTransUpdateDelegate _beginClipTransUpdate;
        SyveTra.Communication.CompleteTransUpdateDelegate _completeClipTransUpdate;
        /// <summary>
        /// These wrappers relay the server's BeginTransact and CompleteTransact events to this
        /// form. They are kept in fields so DisconnectFromServer can unsubscribe the same instances
        /// it subscribed.
        /// </summary>
        LCT.Common.EventWrapper _beginEventWrapper;
        LCT.Common.EventWrapper _completeEventWapper;
        #endregion


        DataAccessor _accessorRemotingConfig;
        LCT.Common.RemotingConfig _remotingConfig;

        bool _bClosing = false;

        Hashtable _ctrlProcessTable;
        int _curCtrllerCnt = 0;
        int _curPLCCnt = 0;

        Thread _SetStatesToManagerThread;

        bool _IsConvert = false;

        /*---------------------------------------------------*/
        TcpChannel _TcpChannel = null;
        /// <summary>
        /// True only between a successful RegisterChannel in ConnectToServer and the matching
        /// UnregisterChannel, so a channel is never unregistered twice.
        /// </summary>
        bool _ChannelRegister = false;

        /*---------------------------------------------------*/

        Hashtable _RecordHsTable;
        /// <summary>
        /// UpdateAutoDealCondition clears this as soon as a board listed in TemShutdownPLCIndexList
        /// reports any switch point on.
        /// </summary>
        bool _IsHasTemperShutDownPower = false;

        /********客户端错误信息日志文件**********/
        public static TextDebugSaver AppDebugSaver;
        public String _ErrorTraceFileName;
        public static TextTraceSaver ErrorTraceSaver;
        bool _IsReconnect;

        /*---------------------------------------------------*/
        private static Form stcMsgBoxFather = null;
        /*---------------------------------------------------*/

        bool _bReConnectServer;
        bool _bSetAhthority;
        bool _bLoadingParam = false;
        Process _fileProcess;
        int _readAuthrTimes;

        bool IsSaveLoc;
        int curChgSmallTimes;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer timer_updateProg;
        private System.Windows.Forms.Timer timer_ReadAuthrInfo;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_SoftInfoList;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Clear;
        private System.Windows.Forms.Button button_SoftInfoListClear;
        private System.Windows.Forms.Button button_SoftInfoListSave;
        private System.Windows.Forms.SaveFileDialog saveFileDialog_Save;
        private System.Windows.Forms.Panel panel_Button;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_SelfListPanel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Form;
        private System.Windows.Forms.ImageList imageList_Main;
        private System.Windows.Forms.MenuStrip menuStrip_Main;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_System;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Language;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Help;
        private Nova.Control.ToolBar.NavigateToolBar navigateToolBar_Main;
        private Nova.Control.ToolBar.NaviPanel naviPanel_PLC;
        private Nova.Control.ToolBar.NaviPanel naviPanel_Config;
        private Nova.Control.ToolBar.NaviPanel naviPanel_Control;
        private Nova.Control.ToolBar.NaviPanel naviPanel_Correct;
        private Nova.Control.ToolBar.NaviPanel naviPanel_Monitor;
        private Nova.Control.ToolBar.ChildButton childButton_PLCControl;
        private Nova.Control.ToolBar.ChildButton childButton_MonitorSetting;
        private Nova.Control.ToolBar.ChildButton childButton_PointDetect;
        private Nova.Control.ToolBar.ChildButton childButton_Power;
        private Nova.Control.ToolBar.ChildButton childButton_Fan;
        private Nova.Control.ToolBar.ChildButton childButton_Smoke;
        private Nova.Control.ToolBar.ChildButton childButton_Humidity;
        private Nova.Control.ToolBar.ChildButton childButton_Temperature;
        private Nova.Control.ToolBar.ChildButton childButton_CtrllerStatus;
        private Nova.Control.ToolBar.ChildButton childButton_ColorTempCtr;
        private Nova.Control.ToolBar.ChildButton childButton_BrightCtr;
        private Nova.Control.ToolBar.ChildButton childButton_DisplayCtr;
        private Nova.Control.ToolBar.ChildButton childButton_SystemInfo;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_reConnectHardware;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_configComm;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_OtherPlat;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Debug;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Set;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_LogSet;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_AutoRun;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Login;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_about;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_MaintainUser;
        private System.Windows.Forms.Panel panel_main;
        private System.Windows.Forms.StatusStrip statusStrip_main;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_ctrlRes;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar_main;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Error;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Warning;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private Nova.Control.ToolBar.ChildButton childButton_GammaCorrect;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_advanceLogon;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_DebugUser;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_UserManual;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private Nova.Control.DoubleBufferControl.DoublebufferDataGridView dataGridView_Message;

        /// <summary>
        /// A selection outside 0..ChipCount-1 means all chips. With CurrentSelChip -1 this returns
        /// true without touching LedInf; with 0 and four chips it returns false. If LedInf is null
        /// and the index is not negative, the exception is swallowed and the result is false.
        /// </summary>
        public static bool IsAllChipsSetting()
        {
            try
            {
                if (CurrentSelChip < 0 || CurrentSelChip >= LedInf.ChipCount)
                {
                    return true;
                }
            }
            catch (System.Exception)
            {
            }
            return false;
        }



        /// <summary>
        /// 识别当前系统是否有芯片数据
        /// </summary>
        /// <returns></returns>
        public static bool IsHasChips()
        {
            try
            {
                // A null LedInf throws here and lands in the empty catch, so both the disconnected
                // state and the zero-chip state report false.
                if (LedInf.ChipCount > 0)
                {
                    return true;
                }
            }
            catch (System.Exception)
            {
            }

            return false;
        }

        /// <summary>
        /// Aligns HdwareStatusManager with LedInf in three steps. It trims or extends the
        /// controller count to ChipCount, then copies each chip's geometry over any entry that
        /// differs. Only if something changed does it push the update and rebuild the scanner
        /// maintenance list. Without chips nothing is touched.
        /// </summary>
        public static void ModifyHardwareStatusManager()
        {
            if (IsHasChips())
            {
                bool bIsAlter = false;

                // Example: five tracked controllers and three chips give removeCnt 2, so
                // RemoveHardware is called twice.
                if (HdwareStatusManager.CtrllerCount > LedInf.ChipCount)
                {
                    int removeCnt = HdwareStatusManager.CtrllerCount - LedInf.ChipCount;

                    for (int i = 0; i < removeCnt; i++)
                    {
                        HdwareStatusManager.RemoveHardware();
                    }

                    bIsAlter = true;
                }
                else if (HdwareStatusManager.CtrllerCount < LedInf.ChipCount)
                {
                    // New entries start at the current count. With two tracked controllers and
                    // four chips, the loop builds size info from ChipInfoList[2] and then [3], so
                    // manager indexes keep matching chip indexes.
                    int addCnt = LedInf.ChipCount - HdwareStatusManager.CtrllerCount;

                    int nStartNo = HdwareStatusManager.CtrllerCount;

                    for (int i = 0; i < addCnt; i++)
                    {
                        int tarIndex = nStartNo + i;

                        ControllerSizeInfo tarSizeInfo = new ControllerSizeInfo();

                        tarSizeInfo.xpos = LedInf.ChipInfoList[tarIndex].controllerInfo.xpos;
                        tarSizeInfo.ypos = LedInf.ChipInfoList[tarIndex].controllerInfo.ypos;

                        tarSizeInfo.width = LedInf.ChipInfoList[tarIndex].controllerInfo.width;
                        tarSizeInfo.height = LedInf.ChipInfoList[tarIndex].controllerInfo.height;

                        tarSizeInfo.modColsInScanner = LedInf.ChipInfoList[tarIndex].controllerInfo.modColsInScanner;
                        tarSizeInfo.modRowsInScanner = LedInf.ChipInfoList[tarIndex].controllerInfo.modRowsInScanner;

                        tarSizeInfo.pixColsInMod = LedInf.ChipInfoList[tarIndex].controllerInfo.pixColsInMod;
                        tarSizeInfo.pixRowsInMod = LedInf.ChipInfoList[tarIndex].controllerInfo.pixRowsInMod;

                        // Scanner columns and rows come from GetAssignerInfo with argument 0. The
                        // comparison loop and the scanner count below make the same call, so all
                        // three agree.
                        LedInf.ChipInfoList[tarIndex].controllerInfo.GetAssignerInfo(0, out tarSizeInfo.ScannerCols, out tarSizeInfo.ScannerRows);

                        HdwareStatusManager.AddHardware(tarSizeInfo);
                    }

                    bIsAlter = true;
                }

                // Every chip is compared, including those just added, because an existing entry
                // can hold different geometry even when the counts already match. Any difference
                // is written back and marks the state as altered.
                ControllerSizeInfo tempInitSizeInfo = new ControllerSizeInfo();
                ControllerSizeInfo tempCurSizeInfo = new ControllerSizeInfo();
                for (int i = 0; i < LedInf.ChipCount; i++)
                {
                    tempInitSizeInfo.xpos = LedInf.ChipInfoList[i].controllerInfo.xpos;
                    tempInitSizeInfo.ypos = LedInf.ChipInfoList[i].controllerInfo.ypos;

                    tempInitSizeInfo.width = LedInf.ChipInfoList[i].controllerInfo.width;
                    tempInitSizeInfo.height = LedInf.ChipInfoList[i].controllerInfo.height;

                    tempInitSizeInfo.modColsInScanner = LedInf.ChipInfoList[i].controllerInfo.modColsInScanner;
                    tempInitSizeInfo.modRowsInScanner = LedInf.ChipInfoList[i].controllerInfo.modRowsInScanner;

                    tempInitSizeInfo.pixColsInMod = LedInf.ChipInfoList[i].controllerInfo.pixColsInMod;
                    tempInitSizeInfo.pixRowsInMod = LedInf.ChipInfoList[i].controllerInfo.pixRowsInMod;

                    LedInf.ChipInfoList[i].controllerInfo.GetAssignerInfo(0, out tempInitSizeInfo.ScannerCols, out tempInitSizeInfo.ScannerRows);

                    // The manager fills tempCurSizeInfo for entry i, and Equal compares it with
                    // the values just taken from LedInf.
                    HdwareStatusManager.GetHardwareSizeInfo(i, ref tempCurSizeInfo);

                    if (!tempCurSizeInfo.Equal(tempInitSizeInfo))
                    {
                        HdwareStatusManager.SetHardwareSizeInfo(i, tempInitSizeInfo);
                        bIsAlter = true;
                    }
                }

                if (bIsAlter)
                {
                    // This runs only after a count or geometry change, so an unchanged layout
                    // leaves the manager and the maintenance list alone.
                    HdwareStatusManager.UpdateHardwareInfo();

                    // The expected scanner total is the sum of columns times rows over all chips.
                    // For example, chips with 2x3 and 4x1 assigners give 6 + 4 = 10. The bytes are
                    // promoted to int before multiplying, so 255x255 does not wrap.
                    int nScannerCnt = 0;
                    byte byScannerCout = 0;
                    byte byScannerRout = 0;
                    for (int i = 0; i < LedInf.ChipCount; i++)
                    {
                        byScannerCout = 0;
                        byScannerRout = 0;
                        LedInf.ChipInfoList[i].controllerInfo.GetAssignerInfo(0, out byScannerCout, out byScannerRout);

                        nScannerCnt += (byScannerCout * byScannerRout);
                    }

                    // The list is cut or padded to exactly the scanner total. With 12 entries and
                    // 10 scanners, RemoveRange(10, 2) drops the last two; with 7 entries, three
                    // new ones are appended.
                    if (_ScannerMaintainList.Count > nScannerCnt)
                    {
                        int tempCount = _ScannerMaintainList.Count - nScannerCnt;
                        _ScannerMaintainList.RemoveRange(nScannerCnt, tempCount);
                    }
                    else
                    {
                        int tempCount = nScannerCnt - _ScannerMaintainList.Count;

                        for (int i = 0; i < tempCount; i++)
                        {
                            _ScannerMaintainList.Add(new ScannerErrorMaintainInfo());
                        }
                    }

                    // All entries, old and new, are reset, so no maintenance state from before the
                    // layout change carries over.
                    for (int i = 0; i < _ScannerMaintainList.Count; i++)
                    {
                        _ScannerMaintainList[i].ResetInfoValue();
                    }
                }
            }
        }

        /// <summary>
        /// Builds the resource file path from the configured language; language "en" gives
        /// LANGUAGE_PATH + "LCT.en.resources". The next method follows the same pattern with a
        /// different prefix.
        /// </summary>
        public static string GetLanguageFileName()
        {
            return ConfigInfo.lANGUAGE_PATH + "LCT." + StaticSysData.SysConfig.language + ".resources";
        }
        public static string GetConfigLanguageFileName()
        {
            return ConfigInfo.lANGUAGE_PATH + "NovaGuid." + StaticSysData.SysConfig.language + ".resources";
        }

        //检查系统是否已经配置芯片信息。
        public static bool CheckChipAndNotify()
        {
            // Returns true silently when chips exist. Otherwise it shows a message box with the
            // localized "nocontroller" text, or the built-in default, and returns false, so
            // callers can simply stop on false.
            if (IsHasChips())
            {
                return true;
            }

            string tempString = "当前无控制系统!";
            if (_infoTable != null && _infoTable.Contains("NoController".ToLower()))
            {
                tempString = (string)_infoTable["NoController".ToLower()];
            }

            ShowCustomMessageBox(tempString);
            return false;
        }
        public bool IsLCTRuning()
        {
            // Counts processes by name and returns true only when at least two are found; a single
            // match reports false.
            Process[] processes = Process.GetProcessesByName("SyveTra");
            if (processes != null && processes.Length >= 2)
                return true;
            else
                return false;
        }
        public void KillProc(string procName)
        {
            try
            {
                // Every process with the given name is terminated with exit code 0. Any exception
                // ends the loop and is traced with the process name as the category.
                Process[] myproc = Process.GetProcessesByName(procName);
                foreach (Process proc in myproc)
                {
                    TerminateProcess(int.Parse(proc.Handle.ToString()), 0);
                }
            }
            catch (System.Exception ex)
            {
                Trace.WriteLine("结束失败:" + ex.Message, procName);
            }
        }
        public void RunWhenStart(bool autoRun, string name, string path)
        {
            // Writes to the machine-wide Run key under HKEY_LOCAL_MACHINE, which needs
            // administrator rights. A denied write lands in the catch and is shown as an error
            // box.
            RegistryKey folder = Registry.LocalMachine;
            try
            {
                RegistryKey reg = folder.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run");
                if (autoRun)
                {
                    // Enabling stores a value mapping name to path, so the path is launched at
                    // Windows logon. Disabling deletes that value, and the false argument stops a
                    // missing value from throwing.
                    reg.SetValue(name, path);
                    folder.Close();
                }
                else
                {
                    reg.DeleteValue(name, false);
                    folder.Close();
                }

            }
            catch (System.Exception ex)
            {
                ShowCustomMessageBox(ex.Message.ToString(), "", MessageBoxButtons.OK, MessageBoxIconType.Error);
            }

        }
        /// <summary>
        /// Enables or disables every panel in one pass. Only _ucViewStatus is null-checked, so the
        /// other panels must already exist when this is called.
        /// </summary>
        public void EnableControls(bool enable)
        {
            //UI逻辑上需要Enable的控件
            _ucConfigGuid.EnableControls(enable);


            _ucHdInfo.EnableControls(enable);

            _configParam.EnableControls(enable);

            _brightCtr.EnableControls(enable);

            _screenCtr.EnableControls(enable);

            _colorTemperCtr.EnableControls(enable);

            _correctGamma.EnableControls(enable);

            _correctOnLine.EnableControls(enable);
            _correctOffLine.EnableControls(enable);

            _correctDB.EnableControls(enable);

            _correctManual.EnableControls(enable);
            _correctCoefSave.EnableControls(enable);

            if (_ucViewStatus != null)
            {
                _ucViewStatus.EnableControls(enable);
            }

            PointDetectForm.EnableControls(enable);

            _ucPointDetect.EnableControls(enable);

            _ucMonitorSet.EnableControls(enable);

            _ucDebug.EnableControls(enable);

            _ucMaintain.EnableControls(enable);

            _plcControl.EnableControls(enable);
        }

        /// <summary>
        /// Forwards one transaction result to each panel that shows per-transaction data.
        /// _correctGamma gets it without TransType, and _ucMaintain gets only TransType.
        /// </summary>
        public void UpdataControls(TransUpdateType TransType, byte addr, string info, LCT.Common.FreamResults res)
        {
            //详细显示UpData的控件
            _brightCtr.UpdataControls(TransType, addr, info, res);

            _colorTemperCtr.UpdataControls(TransType, addr, info, res);

            _correctGamma.UpdataControls(addr, info, res);

            _correctOffLine.UpdataControls(TransType, addr, info, res);

            _correctDB.UpdataControls(TransType, addr, info, res);

            _correctManual.UpdataControls(TransType, addr, info, res);

            _correctCoefSave.UpdataControls(TransType, addr, info, res);

            _ucHdInfo.UpdataControls(TransType, addr, info, res);

            _ucMaintain.UpdataControls(TransType);

            _configParam.UpdataControls(TransType, addr, info, res);

            _ucDebug.UpdataControls(TransType, addr, info, res);

            _plcControl.UpdataControls(TransType, addr, info, res);

            PointDetectForm.UpdataControls(TransType, addr, info, res);
        }
        /// <summary>
        /// Coefficient results go only to the four correction panels that work with coefficients.
        /// </summary>
        public void UpdataCoefs(CoefOperType coefOperType, LCT.Common.FreamResults res)
        {
            _correctOnLine.UpdataCoefs(coefOperType, res);
            _correctManual.UpdataCoefs(coefOperType, res);
            _correctDB.UpdataCoefs(coefOperType, res);
            _correctCoefSave.UpdataCoefs(coefOperType, res);
        }

        /// <summary>
        /// Screen correction results go only to the online and offline correction panels.
        /// </summary>
        public void UpdataScreenCorrection(bool bSuccess)
        {
            _correctOnLine.UpdataScreenCorrection(bSuccess);
            _correctOffLine.UpdataScreenCorrection(bSuccess);
        }


        /// <summary>
        /// Each panel reloads its own text after a language change. None are null-checked here, so
        /// all of them must exist.
        /// </summary>
        public void ReloadLanguage()
        {
            _brightCtr.ReloadLanguage();

            _colorTemperCtr.ReloadLanguage();

            _correctOnLine.ReloadLanguage();
            _correctOffLine.ReloadLanguage();

            _correctDB.ReloadLanguage();

            _correctManual.ReloadLanguage();

            _ucHdInfo.ReloadLanguage();

            _ucDebug.ReloadLanguage();

            _ucMaintain.ReloadLanguage();

            _plcControl.ReloadLanguage();

            _ucMonitorSet.ReloadLanguage();

            PointDetectForm.ReloadLanguage();

            _ucViewStatus.ReloadLanguage();

            _configParam.ReloadLanguage();

            _ucPointDetect.ReloadLanguage();

            _correctCoefSave.ReloadLanguage();
        }

        /// <summary>
        /// Resets only the online and manual correction panels and the hardware info panel.
        /// </summary>
        public void Clear()
        {
            _correctOnLine.Clear();
            _correctManual.Clear();

            _ucHdInfo.Clear();
        }

        /// <summary>
        /// While an error maintenance run is active, re-powers each board in RestartPLCIndexList.
        /// In every case it then clears the maintenance flags, turns real-time reading back on and
        /// removes the refresh hold-on.
        /// </summary>
        public void UpdataMaintainPowerOperation()
        {
            if (stcIsErrorMaintaining)
            {
                string tempInfo;
                byte tempIndex = 0;

                for (int i = 0; i < StaticSysData.SysConfig.RestartPLCIndexList.Count; i++)
                {
                    // Each configured index is cast to byte and checked against PlcCount. Messages
                    // show it 1-based, so index 0 is reported as number 1.
                    tempIndex = (byte)StaticSysData.SysConfig.RestartPLCIndexList[i];
                    if (tempIndex >= LedInf.PlcCount)
                    {
                        tempInfo = "无指定PLC, 序号:" + (tempIndex + 1).ToString();
                        // Message prefixes come from _RecordHsTable under lower-case keys, with
                        // built-in text used when a key is absent. Each message goes both to the
                        // on-screen list and to the day's maintenance file.
                        if (_RecordHsTable != null && _RecordHsTable.Contains("NoPLC".ToLower()))
                        {
                            tempInfo = (string)_RecordHsTable["NoPLC".ToLower()] + (tempIndex + 1).ToString();
                        }

                        AddMessageToAutoDealInfoList(tempInfo, "!!Error-", Color.Red);
                        WriteTextToFile(GetMaintainFileName(), "!!Error-" + tempInfo);
                    }
                    else
                    {
                        // Successive switch-on commands are spaced by POWER_OPER_INTERVAL. The
                        // check uses list position, so the first entry never waits, while a valid
                        // entry that follows a skipped invalid one still does.
                        if (i > 0)
                        {
                            Thread.Sleep(POWER_OPER_INTERVAL);
                        }

                        // One remote call through ICtrler turns on every switch point of the
                        // board.
                        ICtrler.SetAllSwitchpointStatus(tempIndex, LCT.Common.SwitchpointStatusType.On);

                        tempInfo = "开启电源控制板，序号:" + (tempIndex + 1).ToString();
                        if (_RecordHsTable != null && _RecordHsTable.Contains("OpenPLC".ToLower()))
                        {
                            tempInfo = (string)_RecordHsTable["OpenPLC".ToLower()] + (tempIndex + 1).ToString();
                        }

                        AddMessageToAutoDealInfoList(tempInfo, "", Color.Blue);
                        WriteTextToFile(GetMaintainFileName(), tempInfo);
                    }
                }
            }

            // These resets sit outside the if, so they run whether or not a maintenance run was
            // active.
            stcIsErrorMaintaining = false;
            stcIsMaintainStartPower = false;
            ReadRealTimeValue = true;

            SetRealTimeRefreshHoldOnMessage(RefreshHoldOnType.NoHoldOn);
        }

        public void UpdateAutoDealCondition()
        {
            // Out-of-range indexes are ignored. Once the flag is false, nothing here sets it back
            // to true.
            if (_IsHasTemperShutDownPower)
            {
                // 判断配置文件中是否存在不需要保护断电的电源控制板
                int tempIndex;
                for (int i = 0; i < StaticSysData.SysConfig.TemShutdownPLCIndexList.Count; i++)
                {
                    tempIndex = StaticSysData.SysConfig.TemShutdownPLCIndexList[i];

                    if (tempIndex >= 0 && tempIndex < LedInf.PlcCount)
                    {
                        for (int j = 0; j < LedInf.PlcInfoList[tempIndex].SwitchPointList.Count; j++)
                        {
                            if (LedInf.PlcInfoList[tempIndex].SwitchPointList[j].SwitchpointStatus == LCT.Common.SwitchpointStatusType.On)
                            {
                                _IsHasTemperShutDownPower = false;
                                // The break leaves only the inner switch-point loop. The remaining
                                // boards are still scanned, but they cannot change the flag again.
                                break;
                            }
                        }
                    }
                }
            }

        }
        #region Form萎缩处理

        /// <summary>
        /// Hides each panel that has been created; the null checks let this run before every panel
        /// exists.
        /// </summary>
        private void HideAllUIControl()
        {
            //UI逻辑上需要Enable的控件
            if (_brightCtr != null)
            {
                _brightCtr.Hide();
            }

            if (_screenCtr != null)
            {
                _screenCtr.Hide();
            }

            if (_colorTemperCtr != null)
            {
                _colorTemperCtr.Hide();
            }

            if (_correctGamma != null)
            {
                _correctGamma.Hide();
            }

            if (_correctOnLine != null)
            {
                _correctOnLine.Hide();
            }

            if (_correctOffLine != null)
            {
                _correctOffLine.Hide();
            }

            if (_correctDB != null)
            {
                _correctDB.Hide();
            }

            if (_correctManual != null)
            {
                _correctManual.Hide();
            }

            if (_correctCoefSave != null)
            {
                _correctCoefSave.Hide();
            }

            if (_ucConfigGuid != null)
            {
                _ucConfigGuid.Hide();
            }

            if (_configParam != null)
            {
                _configParam.Hide();
            }

            if (_ucHdInfo != null)
            {
                _ucHdInfo.Hide();
            }

            if (_ucDebug != null)
            {
                _ucDebug.Hide();
            }

            if (_ucMaintain != null)
            {
                _ucMaintain.Hide();
            }

            if (_plcControl != null)
            {
                _plcControl.Hide();
            }

            if (_ucViewStatus != null)
            {
                _ucViewStatus.Hide();
            }

            if (_ucPointDetect != null)
            {
                _ucPointDetect.Hide();
            }

            if (_ucMonitorSet != null)
            {
                _ucMonitorSet.Hide();
            }
        }

        /// <summary>
        /// Sets the height of the third row (index 2) of the form's table layout. How the number is
        /// applied depends on that row's SizeType.
        /// </summary>
        private void SetMainOperListHeight(int height)
        {
            this.tableLayoutPanel_Form.RowStyles[2].Height = height;
        }
        #endregion

        #region 窗口标题相关函数

        /// <summary>
        /// The title starts as _sSoftName. With no LED info or zero chips, it gets " (Demo Mode)"
        /// and the method stops. Otherwise it gets a dash and a platform name chosen by the first
        /// chip's SystemType (Grating or anything else), localized through _infoTable when the key
        /// is present.
        /// </summary>
        private void SetSoftName()
        {
            this.Text = _sSoftName;

            if (LedInf == null || LedInf.ChipCount == 0)
            {
                this.Text += " (Demo Mode)";
                return;
            }

            string platType;

            if (LedInf.ChipInfoList[0].SystemType == SystemType.Grating)
            {
                platType = "光栅系统";
                if (_infoTable.Contains("GratingSystem".ToLower()))
                {
                    platType = (string)_infoTable["GratingSystem".ToLower()];
                }

                this.Text = this.Text + "-" + platType;
            }
            else
            {
                platType = "通用系统";
                if (_infoTable.Contains("CommonSystem".ToLower()))
                {
                    platType = (string)_infoTable["CommonSystem".ToLower()];
                }

                this.Text = this.Text + "-" + platType;
            }
        }
        #endregion
        #region  异常日志显示

        #region  日志文件获取

        //获取错误日志文件名
        private String GetErrorTraceFileName()
        {
            // Names take the form APP_RECORD_PATH + title + "_year-month-day.txt", with month and
            // day unpadded, so month 3, day 5 ends in "-3-5.txt". A new file therefore starts each
            // calendar day, and the two builders below follow the same pattern.
            return ConfigInfo.APP_RECORD_PATH + ConfigInfo.ERROR_TRACE_TITLE + "_" + DateTime.Now.Date.Year + "-" + DateTime.Now.Date.Month + "-" + DateTime.Now.Date.Day + ".txt";
        }

        private String GetScannerErrorFileName()
        {
            return ConfigInfo.APP_RECORD_PATH + ConfigInfo.SCANNER_ERROR_TITLE + "_" + DateTime.Now.Date.Year + "-" + DateTime.Now.Date.Month + "-" + DateTime.Now.Date.Day + ".txt";
        }

        private String GetMaintainFileName()
        {
            return ConfigInfo.APP_RECORD_PATH + ConfigInfo.MAINTAIN_TITLE + "_" + DateTime.Now.Date.Year + "-" + DateTime.Now.Date.Month + "-" + DateTime.Now.Date.Day + ".txt";
        }
        #endregion
        #endregion
        private bool IsHasPowerServerInRunning()
        {
            // True when at least one process with that name is running.
            Process[] processes = Process.GetProcessesByName("PowerServerProvider");
            if (processes.Length > 0)
            {
                return true;
            }

            return false;
        }

        private void StartServer()
        {
            // Any running server process is killed first, so only the newly started one remains.
            // If the executable is missing, nothing is started. After a start, the calling thread
            // blocks for one second.
            KillProc("LCTServerProvider");
            if (File.Exists(_ServerPath))
            {
                Process.Start(_ServerPath);
                System.Threading.Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Returns true once the proxy's events are hooked and LedInf has been read. On any
        /// exception it disconnects, leaves ICtrler and LedInf null and returns false.
        /// </summary>
        private bool ConnectToServer()
        {
            try
            {
                //Channel注册
                BinaryServerFormatterSinkProvider serverProv = new BinaryServerFormatterSinkProvider();
                // Full filtering lets this channel deserialize incoming remoting calls that carry
                // delegates or object references, which Low filtering rejects.
                serverProv.TypeFilterLevel = TypeFilterLevel.Full;

                System.Collections.IDictionary dict = new Hashtable();
                // Port 0 lets the system choose a free port for incoming callbacks, and
                // rejectRemoteRequests accepts requests from the local machine only.
                dict["port"] = 0;
                dict["rejectRemoteRequests"] = true;
                // Any previous proxy and channel are torn down first, because registering a second
                // channel under the same name throws.
                DisconnectFromServer();
                Thread.Sleep(300);
                _TcpChannel = new TcpChannel(dict, null, serverProv);
                // The second argument asks for a secured channel only when the Mono runtime type
                // is not found.
                ChannelServices.RegisterChannel(_TcpChannel, Type.GetType("Mono.Runtime") == null);
                _ChannelRegister = true;
                // GetObject builds a proxy without contacting the server. The server is first
                // reached when the events are hooked below, so an unreachable server shows up
                // there and is caught.
                ICtrler = (LCT.Common.IController)Activator.GetObject(typeof(LCT.Common.IController), "tcp://localhost:" + _remotingConfig.RemotingPort + "/LCTServer");

                //clipping模式下，刷新数据的消息的挂接
                _beginClipTransUpdate = new BeginTransUpdateDelegate(this.BeginTrans_UpdateControls);
                _completeClipTransUpdate = new CompleteTransUpdateDelegate(this.CompleteTrans_UpdateControls);

                _beginEventWrapper = new LCT.Common.EventWrapper();
                _completeEventWapper = new LCT.Common.EventWrapper();

                // The server's events are subscribed with the wrappers' BroadCasting methods, and
                // each wrapper's LocalBroadCastEvent is subscribed with this form's handler.
                _beginEventWrapper.LocalBroadCastEvent += new LCT.Common.TransactEventHandler(OnBeginClipTransact);
                ICtrler.BeginTransact += new LCT.Common.TransactEventHandler(_beginEventWrapper.BroadCasting);

                _completeEventWapper.LocalBroadCastEvent += new LCT.Common.TransactEventHandler(OnCompleteClipTransact);
                ICtrler.CompleteTransact += new LCT.Common.TransactEventHandler(_completeEventWapper.BroadCasting);
                // LedInf is read once here; this method does not refresh it afterwards.
                LedInf = ICtrler.RealtimeLedInfo;

                return true;
            }
            catch
            {
                // Cleanup matches a normal disconnect, so a channel registered before the failure
                // is unregistered and does not block the next attempt.
                DisconnectFromServer();

                ICtrler = null;
                LedInf = null;
            }

            return false;
        }
        /// <summary>
        /// Undoes ConnectToServer. It removes the four event subscriptions, unregisters the channel
        /// if it was registered and always nulls ICtrler and LedInf. Failures along the way are
        /// swallowed, so it can run even when the server is gone.
        /// </summary>
        private void DisconnectFromServer()
        {
            if (ICtrler != null)
            {
                try
                {
                    // Removing with new delegate instances works because delegates compare equal
                    // when they point to the same object and method.
                    ICtrler.BeginTransact -= new LCT.Common.TransactEventHandler(_beginEventWrapper.BroadCasting);
                    _beginEventWrapper.LocalBroadCastEvent -= new LCT.Common.TransactEventHandler(OnBeginClipTransact);
                    ICtrler.CompleteTransact -= new LCT.Common.TransactEventHandler(_completeEventWapper.BroadCasting);
                    _completeEventWapper.LocalBroadCastEvent -= new LCT.Common.TransactEventHandler(OnCompleteClipTransact);
                }
                catch (System.Exception)
                {
                }
            }
            // _TcpChannel and the flag are reset only after UnregisterChannel succeeds; if it
            // throws, both keep their values.
            if (_TcpChannel != null && _ChannelRegister)
            {
                try
                {
                    ChannelServices.UnregisterChannel(_TcpChannel);
                    _ChannelRegister = false;
                    _TcpChannel = null;
                }
                catch (System.Exception)
                {
                }
            }
            ICtrler = null;
            LedInf = null;
        }
    }
}
