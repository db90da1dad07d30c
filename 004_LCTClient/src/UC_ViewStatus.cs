/*
 * Hosts six hardware status views in one panel and shows one at a time. It also runs a
 * once-a-second countdown that starts a realtime hardware read when it reaches zero. Load creates
 * the views and docks them into panel_ViewStatus; SetViewStatusType picks the visible one, and
 * ResetStatusInformer gives each view the shared FrmMain.HdwareStatusManager. ReloadLanguage
 * copies localized strings into the views' static text arrays, then has five views reload them.
 * The timer tick and the refresh button share the FrmMain refreshing flags and the _TimerObj lock,
 * and methods that touch the view fields need Load to have run first.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using SyveTra.Parse;
using SyveTra.UI;
using Nova.Resource.Language;

namespace LCT.Client
{
    public partial class UC_ViewStatus : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the 
        /// <see cref="UC_ViewStatus"/> class.
        /// </summary>
        public UC_ViewStatus()
        {
            // Builds the layout and enables timer_Refresh, so ticks can arrive before Load; the
            // tick checks _ViewCtrllerStatus for null before touching the views, and the rest of
            // the tick uses only labels and FrmMain state.
            InitializeComponent();
        }

        public void EnableControls(bool enable)
        {
            // Only the manual refresh button is switched; the countdown timer keeps running and
            // can still start reads while this is disabled.
            this.crystalButton_RefreshView.Enabled = enable;
        }
        /// <summary>
        /// Reloads the language.
        /// </summary>
        public void ReloadLanguage()
        {
            // Applies the language file to this control's own child controls first; the sections
            // below fill the static text arrays of the hosted views, which a control-tree update
            // does not reach.
            MultiLanguageUtils.UpdateLanguage(FrmMain.GetLanguageFileName(), this);
            //加载控制卡状态相关语言资源
            Hashtable hs;
            // The same hs variable is reused for every section; a null result means the section is
            // missing, and the whole block is then skipped.
            MultiLanguageUtils.ReadLanguageResource(FrmMain.GetLanguageFileName(), "Assinger_Info", out hs);

            if (hs != null)
            {
                // Every lookup lowercases its key, so a match needs the table to hold lowercase
                // keys; a missing key leaves the previous text in that array slot unchanged.
                if (hs.Contains("ControllerName".ToLower()))
                {
                    // These arrays are static, so the text is shared by every instance of the view
                    // type, including views created after this call.
                    SyveTra.UI.UC_ViewCtrllerStatus.LanResrc_Controller[0] = hs["ControllerName".ToLower()] as String;
                    // One key can feed several views; ControllerName fills slot 0 here and in the
                    // temperature view's controller-name array.
                    SyveTra.UI.UC_ViewTemperature.LanResrc_CtrllerName[0] = hs["ControllerName".ToLower()] as String;
                }
                if (hs.Contains("ControllerStatus".ToLower()))
                {
                    SyveTra.UI.UC_ViewCtrllerStatus.LanResrc_Controller[1] = hs["ControllerStatus".ToLower()] as String;
                }
                if (hs.Contains("AssignerName".ToLower()))
                {
                    SyveTra.UI.UC_ViewCtrllerStatus.LanResrc_Controller[2] = hs["AssignerName".ToLower()] as String;
                    // AssignerName likewise fills slot 1 of the temperature view's controller-name
                    // array as well as slot 2 of the controller array.
                    SyveTra.UI.UC_ViewTemperature.LanResrc_CtrllerName[1] = hs["AssignerName".ToLower()] as String;
                }
                if (hs.Contains("Index".ToLower()))
                {
                    SyveTra.UI.UC_ViewCtrllerStatus.LanResrc_Assigner[0] = hs["Index".ToLower()] as String;

                }
                if (hs.Contains("AssignerStatus".ToLower()))
                {
                    SyveTra.UI.UC_ViewCtrllerStatus.LanResrc_Assigner[1] = hs["AssignerStatus".ToLower()] as String;
                }
                if (hs.Contains("ScanBdRows".ToLower()))
                {
                    SyveTra.UI.UC_ViewCtrllerStatus.LanResrc_Assigner[2] = hs["ScanBdRows".ToLower()] as String;
                }
                if (hs.Contains("ScanBdCols".ToLower()))
                {
                    SyveTra.UI.UC_ViewCtrllerStatus.LanResrc_Assigner[3] = hs["ScanBdCols".ToLower()] as String;
                }
                if (hs.Contains("Work".ToLower()))
                {
                    SyveTra.UI.UC_ViewCtrllerStatus.LanResrc_WorkState[0] = hs["Work".ToLower()] as String;
                }
                if (hs.Contains("SelfFalut".ToLower()))
                {
                    SyveTra.UI.UC_ViewCtrllerStatus.LanResrc_WorkState[1] = hs["SelfFalut".ToLower()] as String;
                }
                if (hs.Contains("LoadFault".ToLower()))
                {
                    SyveTra.UI.UC_ViewCtrllerStatus.LanResrc_WorkState[2] = hs["LoadFault".ToLower()] as String;
                }
                if (hs.Contains("Unknown".ToLower()))
                {
                    SyveTra.UI.UC_ViewCtrllerStatus.LanResrc_WorkState[3] = hs["Unknown".ToLower()] as String;
                }
               
            }

             // load language relate scan board 
            MultiLanguageUtils.ReadLanguageResource(FrmMain.GetLanguageFileName(), "ScanBoard_Info", out hs);
            // The scan-board section fills the six column captions of the scanner grid in the
            // controller-status view, indexes 0 through 5.
            if (hs != null)
            {
                if (hs.Contains("Row".ToLower()))
                {
                    SyveTra.UI.UC_ViewCtrllerStatus.LanResrc_Scanner[0] = hs["Row".ToLower()] as String;
                }
                if (hs.Contains("Col".ToLower()))
                {
                    SyveTra.UI.UC_ViewCtrllerStatus.LanResrc_Scanner[1] = hs["Col".ToLower()] as String;
                }
                if (hs.Contains("Status".ToLower()))
                {
                    SyveTra.UI.UC_ViewCtrllerStatus.LanResrc_Scanner[2] = hs["Status".ToLower()] as String;
                }
                if (hs.Contains("Temperature".ToLower()))
                {
                    SyveTra.UI.UC_ViewCtrllerStatus.LanResrc_Scanner[3] = hs["Temperature".ToLower()] as String;
                }
                if (hs.Contains("Humidity".ToLower()))
                {
                    SyveTra.UI.UC_ViewCtrllerStatus.LanResrc_Scanner[4] = hs["Humidity".ToLower()] as String;
                }
                if (hs.Contains("Smoke".ToLower()))
                {
                    SyveTra.UI.UC_ViewCtrllerStatus.LanResrc_Scanner[5] = hs["Smoke".ToLower()] as String;
                }

            }

            //the 	FanView_Info
            MultiLanguageUtils.ReadLanguageResource(FrmMain.GetLanguageFileName(), "FanView_Info", out hs);
            // The fan section fills three separate arrays: column captions at indexes 0 to 5, the
            // two status words, and the two count-title forms.
            if (hs != null)
            {
                if (hs.Contains("CtrllerIndex".ToLower()))
                {
                    SyveTra.UI.UC_ViewFanState.StcFanListColText[0] = hs["CtrllerIndex".ToLower()] as String;
                }
                if (hs.Contains("ScannerColRow".ToLower()))
                {
                    SyveTra.UI.UC_ViewFanState.StcFanListColText[1] = hs["ScannerColRow".ToLower()] as String;
                }
                if (hs.Contains("ScanColRowInScr".ToLower()))
                {
                    SyveTra.UI.UC_ViewFanState.StcFanListColText[2] = hs["ScanColRowInScr".ToLower()] as String;
                }
                if (hs.Contains("FanIndex".ToLower()))
                {
                    SyveTra.UI.UC_ViewFanState.StcFanListColText[3] = hs["FanIndex".ToLower()] as String;
                }
                if (hs.Contains("FanStatus".ToLower()))
                {
                    SyveTra.UI.UC_ViewFanState.StcFanListColText[4] = hs["FanStatus".ToLower()] as String;
                }
                if (hs.Contains("FanSpeed".ToLower()))
                {
                    SyveTra.UI.UC_ViewFanState.StcFanListColText[5] = hs["FanSpeed".ToLower()] as String;
                }
                if (hs.Contains("Valid".ToLower()))
                {
                    // Index 0 holds the text for a valid fan and index 1 the text for an invalid
                    // one, so the order of these two keys matters.
                    SyveTra.UI.UC_ViewFanState.StcFanStatus[0] = hs["Valid".ToLower()] as String;
                }
                if (hs.Contains("InValid".ToLower()))
                {
                    SyveTra.UI.UC_ViewFanState.StcFanStatus[1] = hs["InValid".ToLower()] as String;
                }

                if (hs.Contains("FanCountTitle".ToLower()))
                {
                    // Two count-title entries are kept; the key names suggest a singular form at
                    // index 0 and a plural form at index 1, and the fan view picks between them.
                    SyveTra.UI.UC_ViewFanState.StcGroupCountTile[0] = hs["FanCountTitle".ToLower()] as String;
                }
                if (hs.Contains("FanCountTitlePl".ToLower()))
                {
                    SyveTra.UI.UC_ViewFanState.StcGroupCountTile[1] = hs["FanCountTitlePl".ToLower()] as String;
                }

            }

            //the 	PowerView_Info
            MultiLanguageUtils.ReadLanguageResource(FrmMain.GetLanguageFileName(), "PowerView_Info", out hs);
            // Mirrors the fan section key for key, except the index, status and voltage captions
            // use Power keys, and fills UC_ViewPower's arrays at the same indexes.
            if (hs != null)
            {
                if (hs.Contains("CtrllerIndex".ToLower()))
                {
                    SyveTra.UI.UC_ViewPower.StcPowerListColText[0] = hs["CtrllerIndex".ToLower()] as String;
                }
                if (hs.Contains("ScannerColRow".ToLower()))
                {
                    SyveTra.UI.UC_ViewPower.StcPowerListColText[1] = hs["ScannerColRow".ToLower()] as String;
                }
                if (hs.Contains("ScanColRowInScr".ToLower()))
                {
                    SyveTra.UI.UC_ViewPower.StcPowerListColText[2] = hs["ScanColRowInScr".ToLower()] as String;
                }
                if (hs.Contains("PowerIndex".ToLower()))
                {
                    SyveTra.UI.UC_ViewPower.StcPowerListColText[3] = hs["PowerIndex".ToLower()] as String;
                }
                if (hs.Contains("PowerStatus".ToLower()))
                {
                    SyveTra.UI.UC_ViewPower.StcPowerListColText[4] = hs["PowerStatus".ToLower()] as String;
                }
                if (hs.Contains("PowerVoltage".ToLower()))
                {
                    SyveTra.UI.UC_ViewPower.StcPowerListColText[5] = hs["PowerVoltage".ToLower()] as String;
                }
                if (hs.Contains("Valid".ToLower()))
                {
                    SyveTra.UI.UC_ViewPower.StcPowerStatus[0] = hs["Valid".ToLower()] as String;
                }
                if (hs.Contains("InValid".ToLower()))
                {
                    SyveTra.UI.UC_ViewPower.StcPowerStatus[1] = hs["InValid".ToLower()] as String;
                }
                if (hs.Contains("PowerCountTitle".ToLower()))
                {
                    SyveTra.UI.UC_ViewPower.StcGroupCountTile[0] = hs["PowerCountTitle".ToLower()] as String;
                }
                if (hs.Contains("PowerCountTitlePl".ToLower()))
                {
                    SyveTra.UI.UC_ViewPower.StcGroupCountTile[1] = hs["PowerCountTitlePl".ToLower()] as String;
                }              
    
              

            }

          //The language resrc of temperature
            MultiLanguageUtils.ReadLanguageResource(FrmMain.GetLanguageFileName(), "TemperatureView_Info", out hs);
            // Col and Row from this section go to both the temperature and humidity arrays, with
            // Col at index 0 and Row at index 1 in each.
            if (hs != null)
            {
                if (hs.Contains("Col".ToLower()))
                {
                    SyveTra.UI.UC_ViewTemperature.LanResrc_Temper[0] = hs["Col".ToLower()] as String;
                    SyveTra.UI.UC_ViewHumidity.LanResrc_Humidty[0] = hs["Col".ToLower()] as String;
                }
                if (hs.Contains("Row".ToLower()))
                {
                    SyveTra.UI.UC_ViewTemperature.LanResrc_Temper[1] = hs["Row".ToLower()] as String;
                    SyveTra.UI.UC_ViewHumidity.LanResrc_Humidty[1] = hs["Row".ToLower()] as String;
                }
            
            }

            // These calls need Load to have run, because _ViewCtrllerStatus, _ViewHumidity and
            // _ViewTemperature are null until then; the smoke view is not asked to reload.
            this._ViewCtrllerStatus.LoadLanguageResources();//UC_ViewController
            this._ViewHumidity.LoadLanguageResources();//UC_ViewHumidity
            this._ViewTemperature.LoadLanguageResources();//UC_ViewTemperature
            // _ViewFan and _ViewPower are static, so this reaches whichever instances the most
            // recent Load assigned.
            _ViewFan.LoadLanguageResources();
            _ViewPower.LoadLanguageResources();
        }

        /// <summary>
        /// Each case sets exactly one of the six docked views visible and hides the other five; a
        /// value not listed leaves the current visibility as it is.
        /// </summary>
        public void SetViewStatusType(ViewStatusType type)
        {
            switch (type)
            {
                case ViewStatusType.WorkStatus:
                    this._ViewCtrllerStatus.Visible = true;
                    this._ViewHumidity.Visible = false;
                    this._ViewSmoke.Visible = false;
                    this._ViewTemperature.Visible = false;
                    _ViewFan.Visible = false;
                     _ViewPower.Visible = false;
                    break;
                case ViewStatusType.Temperature:
                    this._ViewCtrllerStatus.Visible = false;
                    this._ViewHumidity.Visible = false;
                    this._ViewSmoke.Visible = false;
                    this._ViewTemperature.Visible = true;
                    _ViewFan.Visible = false;
                     _ViewPower.Visible = false;
                    break;
                case ViewStatusType.Humidity:
                    this._ViewCtrllerStatus.Visible = false;
                    this._ViewHumidity.Visible = true;
                    this._ViewSmoke.Visible = false;
                    this._ViewTemperature.Visible = false;
                    _ViewFan.Visible = false;
                     _ViewPower.Visible = false;
                    break;
                case ViewStatusType.Smoke:
                    this._ViewCtrllerStatus.Visible = false;
                    this._ViewHumidity.Visible = false;
                    this._ViewSmoke.Visible = true;
                    this._ViewTemperature.Visible = false;
                    _ViewFan.Visible = false;
                     _ViewPower.Visible = false;
                    break;
                case ViewStatusType.Fan:
                    this._ViewCtrllerStatus.Visible = false;
                    this._ViewHumidity.Visible = false;
                    this._ViewSmoke.Visible = false;
                    this._ViewTemperature.Visible = false;
                    _ViewFan.Visible = true;
                     _ViewPower.Visible = false;
                    break;
                case ViewStatusType.Power:
                    this._ViewCtrllerStatus.Visible = false;
                    this._ViewHumidity.Visible = false;
                    this._ViewSmoke.Visible = false;
                    this._ViewTemperature.Visible = false;
                    _ViewFan.Visible = false;
                     _ViewPower.Visible = true;
                    break;

            }
        }


        /// <summary>
        /// Hands the same FrmMain.HdwareStatusManager to all six views; it is called from Load and
        /// on every timer tick while this control is visible.
        /// </summary>
        public void ResetStatusInformer()
        {
            this._ViewCtrllerStatus.ResetStatusInformer(FrmMain.HdwareStatusManager);
            this._ViewHumidity.ResetStatusInformer(FrmMain.HdwareStatusManager);
            this._ViewSmoke.ResetStatusInformer(FrmMain.HdwareStatusManager);
            this._ViewTemperature.ResetStatusInformer(FrmMain.HdwareStatusManager);
            _ViewFan.ResetStatusInformer(FrmMain.HdwareStatusManager);
            _ViewPower.ResetStatusInformer(FrmMain.HdwareStatusManager);
        }


        /// <summary>
        /// Load can be raised off the UI thread; in that case the handler re-enters itself through
        /// Invoke, and the nested call then takes the first branch on the UI thread.
        /// </summary>
        private void TabControlViewStatus_Load(object sender, EventArgs e)
        {
            if (!this.InvokeRequired)
            {
                // Creates fresh instances each time; the two static fields are overwritten too, so
                // code reading _ViewFan or _ViewPower afterwards sees these new objects, not the
                // ones from the field initializers.
                _ViewCtrllerStatus = new SyveTra.UI.UC_ViewCtrllerStatus();
                _ViewHumidity = new SyveTra.UI.UC_ViewHumidity();
                _ViewSmoke = new SyveTra.UI.UC_ViewSmoke();
                _ViewTemperature = new SyveTra.UI.UC_ViewTemperature();
                _ViewFan = new SyveTra.UI.UC_ViewFanState();

                _ViewPower = new SyveTra.UI.UC_ViewPower();

                // All six views become children of panel_ViewStatus and fill it, so they sit
                // stacked on each other and Visible alone decides which one is seen; the
                // controller-status view starts visible.
                this._ViewCtrllerStatus.Parent = this.panel_ViewStatus;
                this._ViewCtrllerStatus.BackColor = System.Drawing.Color.Transparent;
                this._ViewCtrllerStatus.Dock = System.Windows.Forms.DockStyle.Fill;
                this._ViewCtrllerStatus.Visible = true;
                this._ViewHumidity.Parent = this.panel_ViewStatus;
                this._ViewHumidity.BackColor = System.Drawing.Color.Transparent;
                this._ViewHumidity.Dock = System.Windows.Forms.DockStyle.Fill;
                this._ViewHumidity.Visible = false;
                this._ViewSmoke.Parent = this.panel_ViewStatus;
                this._ViewSmoke.BackColor = System.Drawing.Color.Transparent;
                this._ViewSmoke.Dock = System.Windows.Forms.DockStyle.Fill;
                this._ViewSmoke.Visible = false;
                this._ViewTemperature.Parent = this.panel_ViewStatus;
                this._ViewTemperature.BackColor = System.Drawing.Color.Transparent;
                this._ViewTemperature.Dock = System.Windows.Forms.DockStyle.Fill;
                this._ViewTemperature.Visible = false;

                _ViewFan.Parent = this.panel_ViewStatus;
                _ViewFan.BackColor = System.Drawing.Color.Transparent;
                _ViewFan.Dock = System.Windows.Forms.DockStyle.Fill;
                _ViewFan.Visible = false;
                // Subscribes the empty _ViewFan_ParentChanged handler to the new fan view.
                _ViewFan.ParentChanged += new System.EventHandler(_ViewFan_ParentChanged);

                _ViewPower.Parent = this.panel_ViewStatus;
                _ViewPower.BackColor = System.Drawing.Color.Transparent;
                _ViewPower.Dock = System.Windows.Forms.DockStyle.Fill;
                _ViewPower.Visible = false;

                // Both labels get the bare RefreshPeriod number; the left-second label gets its
                // "s" suffix once the first tick rewrites it, and only when chips are present.
                this.label_Refresh_PeriodSec.Text = StaticSysData.SysConfig.RefreshPeriod.ToString();
                this.label_Refresh_LeftSecond.Text = StaticSysData.SysConfig.RefreshPeriod.ToString();

                // Called last so that every view already has its parent and visibility before it
                // receives the status manager.
                ResetStatusInformer();
            }
            else
            {
                EventHandler eh = new EventHandler(this.TabControlViewStatus_Load);
                object[] objs = { sender, e };
                this.Invoke(eh, objs);
            }
        }

        private void _ViewFan_ParentChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Runs both when the control is shown and when it is hidden. It re-reads RefreshPeriod so
        /// a changed period shows, and clears the hold-on text whenever the all-views read is off.
        /// </summary>
        private void TabControlViewStatus_VisibleChanged(object sender, EventArgs e)
        {
            this.label_Refresh_PeriodSec.Text = StaticSysData.SysConfig.RefreshPeriod.ToString();
           
            if (FrmMain.ReadAllViewStates)
            {
                label_HoldOnMsg.Text = FrmMain.HoldOnMessage;
            }
            else
            {
                label_HoldOnMsg.Text = "";
            }
        }

        private void timer_Refresh_Tick(object sender, EventArgs e)
        {
            // The views show what the worker last wrote into the manager; they exist from Load on.
            if (this._ViewCtrllerStatus != null && this.Visible)
            {
                ResetStatusInformer();
            }

            // The same lock guards the button handler, so a click and a tick do not interleave
            // their flag checks and resets.
            lock (this._TimerObj)
            {
                // The hold-on text is only ever set here, never cleared; clearing happens in the
                // VisibleChanged handler.
                if (label_HoldOnMsg.Text != FrmMain.HoldOnMessage)
                {
                    if (FrmMain.ReadAllViewStates)
                    {
                        label_HoldOnMsg.Text = FrmMain.HoldOnMessage;
                    }
                }

                if (FrmMain.IsHasChips())
                {
                    if (FrmMain.ReadRealTimeValue)
                    {
                        // While any of these three flags is set, the tick returns before
                        // decrementing, so the countdown pauses and the left-second label keeps
                        // its last value.
                        if (FrmMain.StatusRefreshing
                            || FrmMain.TempretureRefreshing
                                || FrmMain.MonitorSensorsRefreshing)
                            return;

                        // Only the all-views mode counts down. With real-time reading on but this
                        // mode off, the label still shows the current left time without it
                        // changing.
                        if (FrmMain.ReadAllViewStates)
                        {
                            // One decrement per tick at the 1000 ms interval, so each step is one
                            // second. For RefreshPeriod 3 the values run 2, 1, 0 (read starts), -1
                            // (reset to 3), 2, and so on, so a read starts every four ticks.
                            FrmMain.ReadAllViewStatesLeftTime--;
                            if (FrmMain.ReadAllViewStatesLeftTime == 0)
                            {
                                // All four flags are cleared before the chain, so at most the one
                                // read chosen below can set its flag again.
                                FrmMain.StatusRefreshing = false;
                                FrmMain.TempretureRefreshing = false;
                                FrmMain.MonitorSensorsRefreshing = false;
                                FrmMain.ScannerHumRefreshing = false;
                                bool bValid;
                                // The else-if chain starts only the first enabled read, in this
                                // order: controller status, scanner temperature, monitor card,
                                // scanner humidity. If none is enabled, no read starts and the
                                // countdown simply wraps.
                                if (StaticSysData.SysConfig.bRefreshStatus)
                                {
                                    FrmMain.ReadRealtimeControllerStatus(true, out bValid);
                                    // An invalid result leaves the matching flag true, which makes
                                    // later ticks return early at the guard above while it stays
                                    // set.
                                    FrmMain.StatusRefreshing = !bValid;
                                }
                                else if (StaticSysData.SysConfig.bRefreshTempInScnner)
                                {
                                    FrmMain.ReadRealtimeTemprature(true, out bValid);
                                    FrmMain.TempretureRefreshing = !bValid;
                                }
                                else if (StaticSysData.SysConfig.bRefreshMonitorCard)
                                {
                                    FrmMain.ReadMonitorSensors(true, out bValid);
                                    FrmMain.MonitorSensorsRefreshing = !bValid;
                                }
                                else if (StaticSysData.SysConfig.bRefreshHumInScnner)
                                {
                                    FrmMain.ReadRealtimeScannerHumidity(true, out bValid);
                                    FrmMain.ScannerHumRefreshing = !bValid;
                                }
                                
                            }
                            else if (FrmMain.ReadAllViewStatesLeftTime < 0)
                            {
                                // Reached on the tick after zero, or when the stored value is
                                // already negative; the label below then shows the full period.
                                FrmMain.ReadAllViewStatesLeftTime = StaticSysData.SysConfig.RefreshPeriod;
                            }
                        }
                    
                    }
                    // Skipped by the early return above, so the displayed seconds freeze while a
                    // read is flagged as in progress.
                    this.label_Refresh_LeftSecond.Text = FrmMain.ReadAllViewStatesLeftTime.ToString()+"s";
                }
            }
        }

        /// <summary>
        /// Starts the same read the countdown would, but leaves ReadAllViewStatesLeftTime alone, so
        /// the next scheduled read still comes on time.
        /// </summary>
        private void crystalButton_RefreshView_Click(object sender, EventArgs e)
        {
            // CheckChipAndNotify returning false ends the click at once, before the hold-on text
            // or any flag is touched.
            if (!FrmMain.CheckChipAndNotify())
            {
                return;
            }

            lock (this._TimerObj)
            {
                if (label_HoldOnMsg.Text != FrmMain.HoldOnMessage)
                {
                    if (FrmMain.ReadAllViewStates)
                    {
                        label_HoldOnMsg.Text = FrmMain.HoldOnMessage;
                    }
                }

                if (FrmMain.IsHasChips())
                {
                    if (FrmMain.ReadRealTimeValue)
                    {
                        // A click while one of these three flags is set does nothing, so a second
                        // read is not started on top of a flagged one.
                        if (FrmMain.StatusRefreshing
                            || FrmMain.TempretureRefreshing
                                || FrmMain.MonitorSensorsRefreshing)
                            return;
                        FrmMain.StatusRefreshing = false;
                        FrmMain.TempretureRefreshing = false;
                        FrmMain.MonitorSensorsRefreshing = false;
                        FrmMain.ScannerHumRefreshing = false;
                        bool bValid;
                        // Same order of preference as the timer: only the first enabled read type
                        // runs, and a false bValid leaves its flag set.
                        if (StaticSysData.SysConfig.bRefreshStatus)
                        {
                            FrmMain.ReadRealtimeControllerStatus(true, out bValid);
                            FrmMain.StatusRefreshing = !bValid;
                        }
                        else if (StaticSysData.SysConfig.bRefreshTempInScnner)
                        {
                            FrmMain.ReadRealtimeTemprature(true, out bValid);
                            FrmMain.TempretureRefreshing = !bValid;
                        }
                        else if (StaticSysData.SysConfig.bRefreshMonitorCard)
                        {
                            FrmMain.ReadMonitorSensors(true, out bValid);
                            FrmMain.MonitorSensorsRefreshing = !bValid;
                        }
                        else if (StaticSysData.SysConfig.bRefreshHumInScnner)
                        {
                            FrmMain.ReadRealtimeScannerHumidity(true, out bValid);
                            FrmMain.ScannerHumRefreshing = !bValid;
                        }

                    }

                }
            }
        }

        #region View Status Type
        /// <summary>
        /// The six values map one-to-one onto the six views that SetViewStatusType shows and hides.
        /// </summary>
        public enum ViewStatusType
        {
            /// <summary>
            /// 工作状态
            /// </summary>
            WorkStatus,

            /// <summary>
            /// 温度
            /// </summary>
            Temperature,

            /// <summary>
            /// 湿度
            /// </summary>
            Humidity,

            /// <summary>
            /// 烟雾浓度
            /// </summary>
            Smoke,

            ///<summary>
            ///风扇状态
            ///</summary>
            Fan,

            ///<summary>
            ///电源板
            ///</summary>
            Power
        }
        #endregion
    }
}
