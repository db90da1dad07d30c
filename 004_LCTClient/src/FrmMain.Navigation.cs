/*
 * Starts and closes the main window, switches its pages, adds and removes the pages of each logon
 * level, handles the system menu, and steps the real-time reads of the status refresh. Load shows
 * a progress window, places every page hidden in panel_main, connects to the server and starts a
 * background thread. If the connection fails, the window closes without the quit question. Each
 * page is shown through ShowPage, which hides the others and marks only the clicked button. Each
 * refresh reader keeps its own chip and column cursor in static fields, is called first with start
 * true and then with false until allDone, and makes one read per call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using LCT.Common;
using Nova.Control.ToolBar;
using Nova.Resource.Language;
using Nova.Runtime.Serialization;
using SyveTra.Communication;
using SyveTra.Parse;

namespace LCT.Client
{
    /// <summary>
    /// 主窗体: start and close, navigation, menus, and the real-time reads of the status refresh
    /// </summary>
    public partial class FrmMain : Form, IView
    {
        #region 启动与关闭
        private void FrmMain_Load(object sender, EventArgs e)
        {
            // The progress window is shown and DoEvents lets it paint, because the UI thread stays
            // busy until Load ends; it is closed on both the failure path and the success path.
            Form_RunProcess runProcess = new Form_RunProcess();
            runProcess.Show();
            runProcess.SetRunMessage(_sSoftName);
            Application.DoEvents();

            // UI-thread exceptions come through Application.ThreadException; exceptions of other
            // threads come through AppDomain.UnhandledException, whose ExceptionObject is cast to
            // Exception here.
            Application.ThreadException += delegate(object s, ThreadExceptionEventArgs ev)
            {
                UIExceptionHandlerDelegate(s, ev.Exception, ev.Exception.Message);
            };
            AppDomain.CurrentDomain.UnhandledException += delegate(object s, UnhandledExceptionEventArgs ev)
            {
                NonUIExceptionHandlerDelegate(s, (Exception)ev.ExceptionObject, ev.ExceptionObject.ToString());
            };

            _ucConfigGuid = new UC_ConfigGuid();
            _ucViewStatus = new UC_ViewStatus();
            // Every page is added once, docked to fill and hidden; later navigation only changes
            // which page is visible.
            Control[] pages = new Control[] { _ucViewStatus, _brightCtr, _screenCtr, _colorTemperCtr, _correctGamma,
                _correctOnLine, _correctOffLine, _correctDB, _correctManual, _correctCoefSave, _ucConfigGuid,
                _configParam, _ucHdInfo, _ucDebug, _ucMaintain, _plcControl, _ucPointDetect, _ucMonitorSet };
            foreach (Control page in pages)
            {
                page.Dock = DockStyle.Fill;
                page.Visible = false;
                panel_main.Controls.Add(page);
            }
            // Passing the status button as sender both shows the work-status view and marks that
            // button, so the window opens on it.
            childButton_CtrllerStatus_Click(childButton_CtrllerStatus, EventArgs.Empty);

            InitMessageList();
            SetMainOperListHeight(FORM_OPERLIST_HEIGHT);
            InitLanguageMenu(ToolStripMenuItem_Language, StaticSysData.SysConfig.language);
            toolStripMenuItem_AutoRun.Checked = StaticSysData.SysConfig.bAutoRun;

            _accessorRemotingConfig = new DataAccessor(LedInfo.STR_RMOTINGCONFIGFILEPATH);
            // When LoadData gives null, a new RemotingConfig with its defaults is used, so
            // _remotingConfig is never null after this line.
            _remotingConfig = (RemotingConfig)_accessorRemotingConfig.LoadData(typeof(RemotingConfig)) ?? new RemotingConfig();

            StartServer();
            // On failure _bQuitAsked is cleared before Close, so FormClosing skips the quit dialog
            // and the flash save, and return skips all server setup below.
            if (!ConnectToServer())
            {
                runProcess.Close();
                Hashtable connectLanguage;
                MultiLanguageUtils.ReadLanguageResource(GetLanguageFileName(), "ConnectServer", out connectLanguage);
                string strMsg = "无法连接服务，请确定服务已经启动!";
                // Keys of the language table are looked up lowercased, for example "ConnectFailed"
                // as "connectfailed"; without that key the built-in Chinese text is shown.
                if (connectLanguage.Contains("ConnectFailed".ToLower()))
                {
                    strMsg = (string)connectLanguage["ConnectFailed".ToLower()];
                }
                ShowCustomMessageBox(strMsg);
                _bQuitAsked = false;
                Close();
                return;
            }

            ServerOperator = new LCTServerOperator();
            ServerOperator.ConnectToServer(LCTServerOperator.ConnectServerType.OnlyNew, _remotingConfig.RemotingPort);
            ServerOperator.DisconnectedFromServer += new EventHandler(OnDisconnectedFromServerEvent);
            ServerOperator.HardwareConfigChanged += new EventHandler(OnHardwareConfigChanged);
            // Handlers run in the order they were added, so OnHardwareConfigChanged runs before
            // this handler takes the new LedInf from ServerOperator and rebuilds the status
            // manager.
            ServerOperator.HardwareConfigChanged += delegate(object s, EventArgs ev)
            {
                LedInf = ServerOperator.LedInf;
                ModifyHardwareStatusManager();
                IsControlerInfoValid(LedInf);
            };
            // The status manager and LED info are copied once here; later hardware changes reach
            // this window only through the handler above.
            HdwareStatusManager = ServerOperator.HdwareStatusManager;
            LedInf = ServerOperator.LedInf;
            SetGammaParam();
            ModifyHardwareStatusManager();
            UpdataControls(TransUpdateType.ReadParameters, 0, "loadCtrllerInfoComplete", FreamResults.SendOK);

            this.Left = StaticSysData.SysConfig.MainFormLeft;
            this.Top = StaticSysData.SysConfig.MainFormTop;
            IsSaveLoc = true;

            // IsBackground means this thread does not keep the process alive once the window has
            // closed.
            _SetStatesToManagerThread = new Thread(new ThreadStart(StatesToManagerProc));
            _SetStatesToManagerThread.IsBackground = true;
            _SetStatesToManagerThread.Start();
            runProcess.Close();
        }

        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The quit dialog is asked only when _bQuitAsked is set. Cancel keeps the window open,
            // Yes with chips saves the parameters of chips 0 to ChipCount-1 to flash, and any
            // other result closes without saving.
            if (_bQuitAsked)
            {
                Form_AskQuit askQuit = new Form_AskQuit();
                DialogResult res = askQuit.ShowDialog(this);
                if (res == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                if (res == DialogResult.Yes && IsHasChips())
                {
                    for (int i = 0; i < LedInf.ChipCount; i++)
                    {
                        ICtrler.SaveParasToFlash((byte)i);
                    }
                }
            }

            // _bClosing and _ThreadExitEvent are set before the server is disconnected, and
            // StaticSysData.SaveInfo runs last.
            _bClosing = true;
            _ThreadExitEvent.Set();
            DisconnectFromServer();
            if (ErrorTraceSaver != null)
            {
                ErrorTraceSaver.UnInitTextWrite();
            }
            StaticSysData.SaveInfo();
        }
        #endregion

        #region 导航
        /// <summary>
        /// Shows one page in the main panel and marks its button.
        /// </summary>
        private void ShowPage(Control page, ChildButton button)
        {
            // Every page is hidden first, so at most one page is visible after page.Show.
            HideAllUIControl();
            page.Show();
            // Only the five NaviPanels listed here are scanned; in them the given button is
            // selected and every other button is cleared, so a button outside them leaves all of
            // them unmarked.
            foreach (NaviPanel panel in new NaviPanel[] { naviPanel_Monitor, naviPanel_Control, naviPanel_Correct, naviPanel_Config, naviPanel_PLC })
            {
                foreach (ChildButton btn in panel.childBtnCollection)
                {
                    btn.IsSelect = (btn == button);
                }
            }
        }

        private void ShowViewStatus(UC_ViewStatus.ViewStatusType type, object sender)
        {
            // One status page serves six views; after the page is shown, the view type picks what
            // it displays.
            ShowPage(_ucViewStatus, (ChildButton)sender);
            _ucViewStatus.SetViewStatusType(type);
        }

        /// <summary>
        /// Each handler casts sender to ChildButton, so it must be raised by a ChildButton or with
        /// one passed in, as FrmMain_Load and SetLogonButtons do.
        /// </summary>
        private void childButton_CtrllerStatus_Click(object sender, EventArgs e)
        {
            ShowViewStatus(UC_ViewStatus.ViewStatusType.WorkStatus, sender);
        }

        private void childButton_Temperature_Click(object sender, EventArgs e)
        {
            ShowViewStatus(UC_ViewStatus.ViewStatusType.Temperature, sender);
        }

        private void childButton_Humidity_Click(object sender, EventArgs e)
        {
            ShowViewStatus(UC_ViewStatus.ViewStatusType.Humidity, sender);
        }

        private void childButton_Smoke_Click(object sender, EventArgs e)
        {
            ShowViewStatus(UC_ViewStatus.ViewStatusType.Smoke, sender);
        }

        private void childButton_Fan_Click(object sender, EventArgs e)
        {
            ShowViewStatus(UC_ViewStatus.ViewStatusType.Fan, sender);
        }

        private void childButton_Power_Click(object sender, EventArgs e)
        {
            ShowViewStatus(UC_ViewStatus.ViewStatusType.Power, sender);
        }

        private void childButton_PointDetect_Click(object sender, EventArgs e)
        {
            ShowPage(_ucPointDetect, (ChildButton)sender);
        }

        private void childButton_MonitorSetting_Click(object sender, EventArgs e)
        {
            ShowPage(_ucMonitorSet, (ChildButton)sender);
        }

        private void childButton_BrightCtr_Click(object sender, EventArgs e)
        {
            ShowPage(_brightCtr, (ChildButton)sender);
        }

        private void childButton_ColorTempCtr_Click(object sender, EventArgs e)
        {
            ShowPage(_colorTemperCtr, (ChildButton)sender);
        }

        private void childButton_DisplayCtr_Click(object sender, EventArgs e)
        {
            ShowPage(_screenCtr, (ChildButton)sender);
        }

        private void childButton_GammaCorrect_Click(object sender, EventArgs e)
        {
            ShowPage(_correctGamma, (ChildButton)sender);
        }

        private void childButton_SystemInfo_Click(object sender, EventArgs e)
        {
            ShowPage(_ucHdInfo, (ChildButton)sender);
        }

        private void childButton_PLCControl_Click(object sender, EventArgs e)
        {
            ShowPage(_plcControl, (ChildButton)sender);
        }

        private void childButton_ConfigGuid_Click(object sender, EventArgs e)
        {
            ShowPage(_ucConfigGuid, (ChildButton)sender);
        }

        private void childButton_SystemParam_Click(object sender, EventArgs e)
        {
            ShowPage(_configParam, (ChildButton)sender);
        }

        private void childButton_OnLineCorrect_Click(object sender, EventArgs e)
        {
            ShowPage(_correctOnLine, (ChildButton)sender);
        }

        private void childButton_OffLineCorrect_Click(object sender, EventArgs e)
        {
            ShowPage(_correctOffLine, (ChildButton)sender);
        }

        private void childButton_DBCorrect_Click(object sender, EventArgs e)
        {
            ShowPage(_correctDB, (ChildButton)sender);
        }

        private void childButton_CoefSave_Click(object sender, EventArgs e)
        {
            ShowPage(_correctCoefSave, (ChildButton)sender);
        }

        private void childButton_ManualCorrect_Click(object sender, EventArgs e)
        {
            ShowPage(_correctManual, (ChildButton)sender);
        }

        private void childButton_Debug_Click(object sender, EventArgs e)
        {
            ShowPage(_ucDebug, (ChildButton)sender);
        }

        private void childButton_Maintain_Click(object sender, EventArgs e)
        {
            ShowPage(_ucMaintain, (ChildButton)sender);
        }

        private void childButton_PLCSchedual_Click(object sender, EventArgs e)
        {
            // This shows the same page as the PLCControl button, but only this button is marked.
            ShowPage(_plcControl, (ChildButton)sender);
        }
        #endregion

        #region 登录
        /// <summary>
        /// Logging on adds the buttons of the level's pages; logging off removes them and, if one
        /// of their pages is shown, goes back to the status page.
        /// </summary>
        private void SetLogonButtons(List<ChildButton> btnList, bool bLogon, params AuthrPageType[] types)
        {
            // On logon, a button is created for each page type and kept in btnList, and the
            // language is applied to the whole form so the new buttons get their text.
            if (bLogon)
            {
                foreach (AuthrPageType type in types)
                {
                    btnList.Add(CreateChildButton(type));
                }
                MultiLanguageUtils.UpdateLanguage(GetLanguageFileName(), this);
                return;
            }
            // On logoff, a selected button first sends the window back to the status page, which
            // clears its mark. It is then removed from its parent NaviPanel's collection, which
            // takes it off the panel and stacks the rest again, and it is disposed.
            foreach (ChildButton btn in btnList)
            {
                if (btn.IsSelect)
                {
                    childButton_CtrllerStatus_Click(childButton_CtrllerStatus, EventArgs.Empty);
                }
                ((NaviPanel)btn.Parent).childBtnCollection.Remove(btn);
                btn.Dispose();
            }
            // The emptied list is ready for the next logon to refill.
            btnList.Clear();
        }

        private void ToolStripMenuItem_advanceLogon_Click(object sender, EventArgs e)
        {
            // The flag is flipped before SetLogonButtons, so bLogon is the new state; each click
            // alternates between adding and removing these eight pages.
            StaticSysData.SysConfig.advLogon = !StaticSysData.SysConfig.advLogon;
            SetLogonButtons(_advUserBtnList, StaticSysData.SysConfig.advLogon, AuthrPageType.ConfigGuid, AuthrPageType.SystemParam,
                AuthrPageType.Correction_Online, AuthrPageType.Correction_OffLine, AuthrPageType.Correction_Upload,
                AuthrPageType.Correction_SaveCoef, AuthrPageType.Correction_Manual, AuthrPageType.Power_Schedual);
            UpdateAdvLogonControlsLanguage(StaticSysData.SysConfig.advLogon);
        }

        private void toolStripMenuItem_DebugUser_Click(object sender, EventArgs e)
        {
            StaticSysData.SysConfig.debugLogon = !StaticSysData.SysConfig.debugLogon;
            SetLogonButtons(_debugUserBtnList, StaticSysData.SysConfig.debugLogon, AuthrPageType.Debug);
            UpdateDebugLogonControlsLanguage(StaticSysData.SysConfig.debugLogon);
        }

        private void toolStripMenuItem_MaintainUser_Click(object sender, EventArgs e)
        {
            StaticSysData.SysConfig.maintainLogon = !StaticSysData.SysConfig.maintainLogon;
            SetLogonButtons(_maintainUserBtnList, StaticSysData.SysConfig.maintainLogon, AuthrPageType.Maintain);
            UpdateMaintainLogonControlsLanguage(StaticSysData.SysConfig.maintainLogon);
        }
        #endregion

        #region 系统菜单
        /// <summary>
        /// The server searches the ports again. Its Initalize waits for the search, while the
        /// search reports to this window, so it runs off the UI thread.
        /// </summary>
        private void ToolStripMenuItem_reConnectHardware_Click(object sender, EventArgs e)
        {
            // The menu item is disabled while the reconnect starts, and the real-time refresh is
            // held with the Reconnect reason.
            ToolStripMenuItem_reConnectHardware.Enabled = false;
            SetRealTimeRefreshHoldOnMessage(RefreshHoldOnType.Reconnect);
            // The controller is captured in a local, so the thread works on the controller that
            // was current at the click.
            LCT.Common.IController ctrler = ICtrler;
            // Terminate and then Initalize run on the new thread; an exception is recorded with an
            // "@@" prefix instead of leaving the thread.
            Thread thread = new Thread(delegate()
            {
                try
                {
                    ctrler.Terminate();
                    ctrler.Initalize();
                }
                catch (Exception ex)
                {
                    RecordErrorTrace("@@" + ex.Message);
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        private void ToolStripMenuItem_configComm_Click(object sender, EventArgs e)
        {
            Form_ComPort frm = new Form_ComPort();
            // The port changes only on OK with a non-null name; the reconnect handler is then
            // reused so the new port is searched.
            if (frm.ShowDialog(this) == DialogResult.OK && frm.ComPortName != null)
            {
                ICtrler.LedCommPort = frm.ComPortName;
                ToolStripMenuItem_reConnectHardware_Click(sender, e);
            }
        }

        /// <summary>
        /// Loads the FPGA programs of the chosen screen type into every controller.
        /// </summary>
        private void toolStripMenuItem_OtherPlat_Click(object sender, EventArgs e)
        {
            // When CheckChipAndNotify returns false, nothing is sent.
            if (!CheckChipAndNotify())
            {
                return;
            }
            Form_ChangeFPGA frm = new Form_ChangeFPGA();
            if (frm.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            // The static choice selects the STATIC files for the sending card, assigner and
            // control board, and any other type selects the SCAN files.
            bool bStatic = (frm.ScrType == Form_ChangeFPGA.ScreenTypes.staticSreen);
            SetRealTimeRefreshHoldOnMessage(RefreshHoldOnType.LoadProgram);
            // For each chip the three programs are sent in turn and then SetDownloadFpgaOver is
            // called, all on the UI thread, while the refresh is held with the LoadProgram reason.
            for (int i = 0; i < LedInf.ChipCount; i++)
            {
                ICtrler.SendSenderFile((byte)i, bStatic ? ConfigInfo.STR_SENDCARD_FILE_STATIC : ConfigInfo.STR_SENDCARD_FILE_SCAN, 0);
                ICtrler.SendAssignerFile((byte)i, bStatic ? ConfigInfo.STR_ASSIGNBOARD_FILE_STATIC : ConfigInfo.STR_ASSIGNBOARD_FILE_SCAN, 0);
                ICtrler.SendScannerFile((byte)i, bStatic ? ConfigInfo.STR_CTRLBOARD_FILE_STATIC : ConfigInfo.STR_CTRLBOARD_FILE_SCAN, 0);
                ICtrler.SetDownloadFpgaOver((byte)i);
            }
            SetRealTimeRefreshHoldOnMessage(RefreshHoldOnType.NoHoldOn);
        }

        private void toolStripMenuItem_AutoRun_Click(object sender, EventArgs e)
        {
            // The flag, the menu check and the start entry are changed together, and the config is
            // saved at once instead of waiting for close.
            StaticSysData.SysConfig.bAutoRun = !StaticSysData.SysConfig.bAutoRun;
            toolStripMenuItem_AutoRun.Checked = StaticSysData.SysConfig.bAutoRun;
            RunWhenStart(StaticSysData.SysConfig.bAutoRun, SoftInnerName, Application.ExecutablePath);
            StaticSysData.SaveInfo();
        }

        private void ToolStripMenuItem_about_Click(object sender, EventArgs e)
        {
            // The version shown is that of the executing assembly.
            ShowCustomMessageBox(_sSoftName + "\r\n" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version,
                ToolStripMenuItem_about.Text, MessageBoxButtons.OK);
        }

        private void timer_updateProg_Tick(object sender, EventArgs e)
        {
            // The bar wraps: with Maximum 100 and Step 10, a tick at 100 resets it to 0 and the
            // step makes it 10, so it cycles for as long as the timer runs.
            if (toolStripProgressBar_main.Value >= toolStripProgressBar_main.Maximum)
            {
                toolStripProgressBar_main.Value = 0;
            }
            toolStripProgressBar_main.PerformStep();
        }
        #endregion

        #region 实时刷新
        /// <summary>
        /// Set while the computer is kept awake for a refresh; cleared when the refresh ends.
        /// </summary>
        private static bool ComputerWakeupStatus = false;

        /// <summary>
        /// Only the static flag is set here.
        /// </summary>
        private static void SetComputerWakeup(bool wakeup)
        {
            ComputerWakeupStatus = wakeup;
        }

        /// <summary>
        /// Moves one refresh stage's cursor to its next read and sends it. For each chip, step 0
        /// is the assigner read when the stage has one, then one read per scanner column of
        /// assigner 0: columns 0..cols-1, and in up-down connection also 8..8+cols-1. Returns
        /// false when every chip has been read.
        /// </summary>
        private static bool ReadNextScannerCol(bool start, ref byte chipIndex, ref byte curCol, ref byte cols, ref byte rows,
            Action<byte, byte> readAssigner, Action<byte, byte, byte> readCol)
        {
            // A start resets the cursor to chip 0, step 0; any other call moves it one step on
            // before a read is looked for.
            if (start)
            {
                chipIndex = 0;
                curCol = 0;
            }
            else
            {
                curCol++;
            }
            // When an assigner read is given, step 0 is reserved for it and the column reads begin
            // at step 1.
            int first = (readAssigner == null) ? 0 : 1;
            // The loop resumes at the current chip. When that chip has no step left, the next chip
            // starts at step 0 in the same call, so each call still sends exactly one read. A null
            // LedInf ends the stage.
            for (; LedInf != null && chipIndex < LedInf.ChipCount; chipIndex++, curCol = 0)
            {
                ControllerInfo ctrlInfo = LedInf.ChipInfoList[chipIndex].controllerInfo;
                AssignerConnectType connect;
                int last8StartRowNo;
                // A chip whose assigner 0 gives no size or connection is skipped; otherwise cols
                // and rows are written back to the caller's fields.
                if (!ctrlInfo.GetAssignerInfo(0, out cols, out rows) || !ctrlInfo.GetAssignerConnect(0, out connect, out last8StartRowNo))
                {
                    continue;
                }
                // isAssignerUpDown8 is a shared static, overwritten for each chip the cursor
                // reaches.
                isAssignerUpDown8 = (connect == AssignerConnectType.upDown);
                int colCount = isAssignerUpDown8 ? cols * 2 : cols;
                if (curCol < first + colCount)
                {
                    if (curCol < first)
                    {
                        readAssigner(chipIndex, 0);
                    }
                    else
                    {
                        int n = curCol - first;
                        // Example with cols 3, up-down and an assigner read: step 0 reads the
                        // assigner, steps 1 to 3 read columns 0, 1 and 2, and steps 4 to 6 give n
                        // 3, 4 and 5 and read columns 8, 9 and 10; step 7 moves to the next chip.
                        readCol(chipIndex, 0, (byte)(n < cols ? n : 8 + n - cols));
                    }
                    return true;
                }
            }
            return false;
        }

        public static void ReadRealtimeControllerStatus(bool start, out bool allDone)
        {
            // Each of the four readers passes its own cursor fields, so the stages can be stepped
            // in turns without disturbing one another. allDone is true once ReadNextScannerCol
            // finds no chip left.
            allDone = !ReadNextScannerCol(start, ref StsChipIndex, ref StsCurScannerCols, ref StsScannerCols, ref StsScannerRows,
                ICtrler.ReadAssignerStatus, ICtrler.ReadScannerColStatus);
        }

        public static void ReadRealtimeTemprature(bool start, out bool allDone)
        {
            allDone = !ReadNextScannerCol(start, ref TemChipIndex, ref TemCurScannerCols, ref TemScannerCols, ref TemScannerRows,
                ICtrler.ReadAssignerTemperature, ICtrler.ReadScannerColTemperature);
        }

        public static void ReadMonitorSensors(bool start, out bool allDone)
        {
            // The sensor and humidity stages pass no assigner read, so for them step 0 is already
            // column 0.
            allDone = !ReadNextScannerCol(start, ref MnSensorChipIndex, ref MnSensorCurScannerCol, ref MnSensorScannerCols, ref MnSensorScannerRows,
                null, ICtrler.ReadColSensors);
        }

        public static void ReadRealtimeScannerHumidity(bool start, out bool allDone)
        {
            allDone = !ReadNextScannerCol(start, ref HumChipIndex, ref HumCurScannerCol, ref HumScannerCols, ref HumScannerRows,
                null, ICtrler.ReadScannerColHumity);
        }
        #endregion
    }
}
