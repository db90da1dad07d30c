/*
 * Lists the power management boards in FrmMain.LedInf and shows one of three child panels (manual,
 * auto-by-timer, custom schedule) for the selected board, depending on that board's work mode.
 * UpdataControls is the refresh entry point: it pads the persisted note and custom lists and
 * FrmMain.PLCCurOperData up to PlcCount, then fills the grid with UpdatePLCList, resolves the
 * current row with UpdateCurrentPLC and LoadPLCInfo, and switches panel visibility. _CurPLCIndex,
 * _curPLCModeType and the two cached config entries are the state shared by these steps and the
 * click handlers. Handlers send commands through FrmMain.ICtrler for the selected rows and queue
 * reads, but they never redraw the view; only UpdataControls does that. Two timers run alongside:
 * one blinks the lights of open switch points every 500 ms, and one polls switch status every 5 s
 * while the control is visible.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using LCT.Common;
using Nova.Control;
using Nova.Diagnostics;
using SyveTra.Parse;
using Nova.Resource.Language;
using Nova.Control.DoubleBufferControl;

namespace LCT.Client
{
    public partial class UC_PLC : UserControl, IView
    {
        /// <summary>
        /// Indexed in the same order as PLCControlModeType (0 manual, 1 auto, 2 custom);
        /// ReloadLanguage overwrites the entries in place, so the array reference is readonly but
        /// its text changes.
        /// </summary>
        private readonly string[] _PowerMode = new string[] { "手动", "自动", "自定义" };
        /// <summary>
        /// ReloadLanguage replaces these with localized text: index 0 is the start label and index
        /// 1 the stop label.
        /// </summary>
        private readonly string[] _PowerBtnName = new string[] { "启动", "停止" };
        /// <summary>
        /// LoadPLCInfo fills these per switch point, and the blink timer reads all six; the slots
        /// map one to one onto pictureBox_PlcWay1..6, so a board is assumed to have at most six
        /// switch points.
        /// </summary>
        private bool[] _bSwitchOn = new bool[6]; // 6个交换机控制有无
        /// <summary>
        /// Blink phase, flipped on every timer_UpdateLight tick so all open-switch lights alternate
        /// in step.
        /// </summary>
        private bool _bDarkGreen;
        /// <summary>
        /// Grid row index of the board whose details are shown; it is -1 when the grid has no rows,
        /// and the click handlers test it for &gt;= 0 before acting.
        /// </summary>
        private int _CurPLCIndex;
        private List<byte> _PLCSelIndexList = new List<byte>();

        /// <summary>
        /// Set by LoadPLCInfo; UpdataControls uses it to decide which child panel to show.
        /// </summary>
        private PLCControlModeType _curPLCModeType;

        /// <summary>
        /// Entries taken from StaticSysData.SysConfig lists at the current index by LoadPLCInfo;
        /// the mode radio handlers and the note dialog write through these.
        /// </summary>
        private PLCCustomOperInfo _curPLCCustomOperInf;
        private PLCNoteInfo _curPLCNoteInf;

        /// <summary>
        /// Created once and attached to panel_PLCControl in TabControlPLC_Load; while a board is
        /// selected, UpdataControls keeps exactly one of them visible.
        /// </summary>
        private UC_PLCControl_Manual _manualPLC = new UC_PLCControl_Manual();
        private UC_PLCControl_Schedual _schedualPLC = new UC_PLCControl_Schedual();
        private UC_PLCControl_AutoControlByTimer _autoPLC = new UC_PLCControl_AutoControlByTimer();

        /// <summary>
        /// Order matches the _PowerMode labels; Custom means hardware manual mode plus the IsEnable
        /// flag on the board's custom info.
        /// </summary>
        private enum PLCControlModeType
        {
            Manual,
            Auto,
            Custom
        }

        // 初始化
        public UC_PLC()
        {
            // Only builds the designer controls; the child panels are parented later, in the Load
            // handler.
            InitializeComponent();
        }
        /// <summary>
        /// Enables or disables the shared buttons and mode radios, then forwards to the manual and
        /// auto panels; the schedule panel and the note button are not touched here.
        /// </summary>
        public void EnableControls(bool enable)
        {
            this.button_AllStart.Enabled = enable;
            this.button_AllStop.Enabled = enable;
            this.btn_readPowerSysTime.Enabled = enable;
            this.btn_setPowerSysTime.Enabled = enable;
            this.crystalButton_Refresh.Enabled = enable;
            this.radioButton_Manual.Enabled = enable;
            this.radioButton_Auto.Enabled = enable;
            this.radioButton_CustomPLC.Enabled = enable;

            _manualPLC.EnableControls(enable);
            _autoPLC.EnableControls(enable);
        }

        /// <summary>
        /// Ignores updates of any type other than AllInfo or PLC. After that it makes every
        /// per-board list at least PlcCount long, so the index-based lookups further down cannot
        /// run past the end.
        /// </summary>
        public void UpdataControls(SyveTra.Parse.TransUpdateType TransType, System.Byte addr, System.String info, LCT.Common.FreamResults res)
        {
            //根据TransType判断是否要刷新自己
            if ((TransType != SyveTra.Parse.TransUpdateType.AllInfo) && (TransType != SyveTra.Parse.TransUpdateType.PLC))
                return;
            // Returns before any list padding, so nothing is created or saved until board info
            // exists.
            if (FrmMain.LedInf == null)
            {
                return;
            }

            //初始化数据
            if (null == StaticSysData.SysConfig.PLCNoteInfList)
            {
                StaticSysData.SysConfig.PLCNoteInfList = new List<PLCNoteInfo>();
            }
            // Adds missing note entries, each built with its own position: with 1 entry and
            // PlcCount 3, entries 1 and 2 are added. The result is persisted at once; lists longer
            // than PlcCount are left as they are.
            if (StaticSysData.SysConfig.PLCNoteInfList.Count < FrmMain.LedInf.PlcCount)
            {
                int nLen = FrmMain.LedInf.PlcCount - StaticSysData.SysConfig.PLCNoteInfList.Count;
                for (int i = 0; i < nLen; i++)
                {
                    StaticSysData.SysConfig.PLCNoteInfList.Add(new PLCNoteInfo(StaticSysData.SysConfig.PLCNoteInfList.Count));
                }
                StaticSysData.SaveInfo();
            }

            if (null == StaticSysData.SysConfig.CustomPLCInfList)
            {
                StaticSysData.SysConfig.CustomPLCInfList = new List<PLCCustomOperInfo>();
            }
            // Same padding for the custom-schedule entries, also persisted.
            if (StaticSysData.SysConfig.CustomPLCInfList.Count < FrmMain.LedInf.PlcCount)
            {
                int nLen = FrmMain.LedInf.PlcCount - StaticSysData.SysConfig.CustomPLCInfList.Count;
                for (int i = 0; i < nLen; i++)
                {
                    StaticSysData.SysConfig.CustomPLCInfList.Add(new PLCCustomOperInfo(StaticSysData.SysConfig.CustomPLCInfList.Count));
                }
                StaticSysData.SaveInfo();
            }

            if (null == FrmMain.PLCCurOperData)
            {
                FrmMain.PLCCurOperData = new List<PLCCurrentOperData>();
            }
            // Runtime operation data is padded the same way but not saved;
            // radioButton_CustomPLC_Click indexes it by _CurPLCIndex.
            if (FrmMain.PLCCurOperData.Count < FrmMain.LedInf.PlcCount)
            {
                int nLen = FrmMain.LedInf.PlcCount - FrmMain.PLCCurOperData.Count;
                for (int i = 0; i < nLen; i++)
                {
                    FrmMain.PLCCurOperData.Add(new PLCCurrentOperData());
                }
            }

            // The order matters: the grid must be rebuilt before UpdateCurrentPLC reads its
            // RowCount, and UpdateCurrentPLC must load the cached entries before they are passed
            // to the child panels.
            UpdatePLCList();
            UpdateCurrentPLC();
            _manualPLC.UpdateWayNote(_curPLCNoteInf);
            _autoPLC.UpdateWayNote(_curPLCNoteInf);
            // A negative index means the grid is empty, and then only the "no board found" label
            // is shown.
            if (_CurPLCIndex >= 0)
            {
                if (_curPLCModeType == PLCControlModeType.Auto)
                {
                    _schedualPLC.Visible = false;
                    _manualPLC.Visible = false;
                    label_PLCNotice.Visible = false;

                    _autoPLC.Visible = true;

                    _autoPLC.UpdataControls(TransType, addr, info, res);
                }
                else if (_curPLCModeType == PLCControlModeType.Custom)
                {
                    _autoPLC.Visible = false;
                    _manualPLC.Visible = false;
                    label_PLCNotice.Visible = false;

                    _schedualPLC.Visible = true;
                    // Skips reloading the schedule panel when info names a switch-point status
                    // read or set, so frequent status traffic does not reset what the panel shows.
                    if (info != "ReadSwitchpointStatus" && info != "SetSwitchpointStatus")
                    {
                        _schedualPLC.UpdatePLCCustomInfo(_curPLCCustomOperInf, _curPLCNoteInf);
                    }
                }
                else
                {
                    _manualPLC.Visible = true;
                    _autoPLC.Visible = false;
                    _schedualPLC.Visible = false;
                    label_PLCNotice.Visible = false;
                    _manualPLC.UpdataControls(TransType, addr, info, res);
                }
            }
            else
            {
                _autoPLC.Visible = false;
                _schedualPLC.Visible = false;
                _manualPLC.Visible = false;
                label_PLCNotice.Visible = true;
            }
        }
        /// <summary>
        /// Applies the language file to the control, then reads two resource sections. Keys are
        /// looked up in lower case, and a key that is missing keeps the previous text.
        /// </summary>
        public void ReloadLanguage()
        {
            MultiLanguageUtils.UpdateLanguage(FrmMain.GetLanguageFileName(), this);
            Hashtable ht;
            MultiLanguageUtils.ReadLanguageResource(FrmMain.GetLanguageFileName(), "TabCtrPower_Button", out ht);
            if (ht.Contains("Button_Start".ToLower()))
            {
                _PowerBtnName[0] = (string)ht["Button_Start".ToLower()];
            }
            if (ht.Contains("Button_Stop".ToLower()))
            {
                _PowerBtnName[1] = (string)ht["Button_Stop".ToLower()];
            }

            // The same Hashtable variable is reused for the second section. Grid column indices
            // 0..3 are Index, Mode, Port and Note, as in the designer.
            MultiLanguageUtils.ReadLanguageResource(FrmMain.GetLanguageFileName(), "TabControlPLC_List", out ht);
            if (ht.Contains("Mode_Schedual".ToLower()))
            {
                _PowerMode[2] = (string)ht["Mode_Schedual".ToLower()];
            }
            if (ht.Contains("Mode_Auto".ToLower()))
            {
                _PowerMode[1] = (string)ht["Mode_Auto".ToLower()];
            }
            if (ht.Contains("Mode_Manual".ToLower()))
            {
                _PowerMode[0] = (string)ht["Mode_Manual".ToLower()];
            }
            if (ht.Contains("PLCINdex".ToLower()))
            {
                dataGridView_PLCList.Columns[0].HeaderText = (string)ht["PLCINdex".ToLower()];
            }
            if (ht.Contains("PLCPort".ToLower()))
            {
                dataGridView_PLCList.Columns[2].HeaderText = (string)ht["PLCPort".ToLower()];
            }
            if (ht.Contains("PLCMode".ToLower()))
            {
                dataGridView_PLCList.Columns[1].HeaderText = (string)ht["PLCMode".ToLower()];
            }
            if (ht.Contains("PLCNote".ToLower()))
            {
                dataGridView_PLCList.Columns[3].HeaderText = (string)ht["PLCNote".ToLower()];
            }
            // Re-runs the refresh so the grid's mode column picks up the new _PowerMode text.
            UpdataControls(TransUpdateType.PLC, 0, "", FreamResults.SUCCESS);
            _schedualPLC.UpdateLanguage(FrmMain.GetLanguageFileName());
        }
        /// <summary>
        /// Queues reads of the switch-point count, the work mode, and the status and work time of
        /// each of six switch points, 14 requests in all, for _CurPLCIndex. It does nothing if that
        /// index is outside 0..PlcCount-1 or LedInf is null.
        /// </summary>
        public void ReadCurrentPowerInfo()
        {
            if ((FrmMain.LedInf == null) || (_CurPLCIndex >= FrmMain.LedInf.PlcCount) || (_CurPLCIndex < 0))
            {
                return;
            }

            FrmMain.ICtrler.ReadSwitchPointCount((byte)_CurPLCIndex);
            FrmMain.ICtrler.ReadWorkMode((byte)_CurPLCIndex);

            // Always queries six switch points, whatever count the board last reported.
            for (byte k = 0; k < 6; k++)
            {
                FrmMain.ICtrler.ReadSwitchpointStatus((byte)_CurPLCIndex, k);
                FrmMain.ICtrler.ReadSwitchPointWorkTime((byte)_CurPLCIndex, k);
            }
        }
        /// <summary>
        /// Status-only variant used by the 5 s poll: six requests for the given board, with the
        /// same range guard.
        /// </summary>
        public void ReadSwitchStatus(int plcIndex)
        {
            if ((FrmMain.LedInf == null) || (plcIndex >= FrmMain.LedInf.PlcCount) || (plcIndex < 0))
            {
                return;
            }

            for (byte k = 0; k < 6; k++)
            {
                FrmMain.ICtrler.ReadSwitchpointStatus((byte)plcIndex, k);
            }
        }
        /// <summary>
        /// Same requests as ReadCurrentPowerInfo for any board. The byte parameter cannot be
        /// negative, so only the upper bound is checked, and LedInf is used without a null test.
        /// </summary>
        public void ReadPowerInfo(byte PlcIndex)
        {
            if (PlcIndex >= FrmMain.LedInf.PlcCount)
            {
                return;
            }

            FrmMain.ICtrler.ReadSwitchPointCount(PlcIndex);
            FrmMain.ICtrler.ReadWorkMode(PlcIndex);

            for (byte k = 0; k < 6; k++)
            {
                FrmMain.ICtrler.ReadSwitchpointStatus(PlcIndex, k);
                FrmMain.ICtrler.ReadSwitchPointWorkTime(PlcIndex, k);
            }
        }
        /// <summary>
        /// The mode radios, the note button and the child panel all act on _CurPLCIndex alone, so
        /// they are turned off while several rows are selected.
        /// </summary>
        private void EnableSinglePLCControl(bool enable)
        {
            this.panel_PLCControl.Enabled = enable;
            this.radioButton_Manual.Enabled = enable;
            this.radioButton_CustomPLC.Enabled = enable;
            this.radioButton_Auto.Enabled = enable;
            this.crystalButton_SetNote.Enabled = enable;
        }
        /// <summary>
        /// Image 1 is the bright green light and image 2 the off light (ImageList keys greenLight
        /// and LightOff); switch indices outside 0..5 are ignored.
        /// </summary>
        private void InitSwitchLight(int switchIndex, bool bOn)
        {
            switch (switchIndex)
            {
                case 0:
                    this.pictureBox_PlcWay1.Image = bOn ? imageList_PowerICON.Images[1] : imageList_PowerICON.Images[2];
                    break;
                case 1:
                    this.pictureBox_PlcWay2.Image = bOn ? imageList_PowerICON.Images[1] : imageList_PowerICON.Images[2];
                    break;
                case 2:
                    this.pictureBox_PlcWay3.Image = bOn ? imageList_PowerICON.Images[1] : imageList_PowerICON.Images[2];
                    break;
                case 3:
                    this.pictureBox_PlcWay4.Image = bOn ? imageList_PowerICON.Images[1] : imageList_PowerICON.Images[2];
                    break;
                case 4:
                    this.pictureBox_PlcWay5.Image = bOn ? imageList_PowerICON.Images[1] : imageList_PowerICON.Images[2];
                    break;
                case 5:
                    this.pictureBox_PlcWay6.Image = bOn ? imageList_PowerICON.Images[1] : imageList_PowerICON.Images[2];
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Alternates between image 1 (bright) and image 0 (dark green) for a lit switch point;
        /// indices outside 0..5 are ignored.
        /// </summary>
        private void FlickerSwitchLight(byte switchIndex, bool bLight)
        {
            switch (switchIndex)
            {
                case 0:
                    this.pictureBox_PlcWay1.Image = bLight ? imageList_PowerICON.Images[1] : imageList_PowerICON.Images[0];
                    break;
                case 1:
                    this.pictureBox_PlcWay2.Image = bLight ? imageList_PowerICON.Images[1] : imageList_PowerICON.Images[0];
                    break;
                case 2:
                    this.pictureBox_PlcWay3.Image = bLight ? imageList_PowerICON.Images[1] : imageList_PowerICON.Images[0];
                    break;
                case 3:
                    this.pictureBox_PlcWay4.Image = bLight ? imageList_PowerICON.Images[1] : imageList_PowerICON.Images[0];
                    break;
                case 4:
                    this.pictureBox_PlcWay5.Image = bLight ? imageList_PowerICON.Images[1] : imageList_PowerICON.Images[0];
                    break;
                case 5:
                    this.pictureBox_PlcWay6.Image = bLight ? imageList_PowerICON.Images[1] : imageList_PowerICON.Images[0];
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Row j combines the controller's port name j, persisted note entry j and PlcInfoList[j].
        /// This relies on the port count not exceeding PlcCount, the length the persisted lists
        /// were padded to.
        /// </summary>
        private void UpdatePLCList()
        {
            if (FrmMain.LedInf.PlcCount > 0)
            {
                int count = 0;
                List<string> names = null;
                FrmMain.ICtrler.GetCurrentPlcCommPortList(out count, out names);

                // Rows are rebuilt only when the count changes; clearing them on every refresh
                // would also clear the user's selection.
                if (dataGridView_PLCList.Rows.Count != count)
                {
                    dataGridView_PLCList.Rows.Clear();
                    dataGridView_PLCList.RowCount = count;
                }

                for (int j = 0; j < count; j++)
                {
                    DataGridViewRow row = dataGridView_PLCList.Rows[j];
                    row.Cells[0].Value = (j + 1).ToString();    // plc的顺序
                    row.Cells[2].Value = names[j];    // plc的端口
                    row.Cells[3].Value = StaticSysData.SysConfig.PLCNoteInfList[j].PLCNote;

                    PLCInfo plc = FrmMain.LedInf.PlcInfoList[j];
                    PLCCustomOperInfo curCtrInf = StaticSysData.SysConfig.CustomPLCInfList[j];
                    // Hardware auto mode takes priority over the custom flag. Otherwise the mode
                    // column shows custom when IsEnable is set and manual when it is not.
                    if (plc.workMode == WorkModeType.AutoMode)
                    {
                        row.Cells[1].Value = _PowerMode[1];
                        // Clears the custom flag in memory so a board switched to auto is not
                        // shown as custom later.
                        curCtrInf.IsEnable = false;
                    }
                    else
                    {
                        if (curCtrInf != null && curCtrInf.IsEnable)
                        {
                            row.Cells[1].Value = _PowerMode[2];
                        }
                        else
                        {
                            row.Cells[1].Value = _PowerMode[0];
                        }
                    }
                }
            }
            else
            {
                dataGridView_PLCList.Rows.Clear();
            }
        }
        /// <summary>
        /// Resolves which row is current. With an empty grid the index becomes -1 and nothing
        /// loads; with no selected row, row 0 is selected first, so SelectedRows is never empty at
        /// the index lookup.
        /// </summary>
        private void UpdateCurrentPLC()
        {
            if (_CurPLCIndex >= dataGridView_PLCList.RowCount || _CurPLCIndex < 0)
            {
                if (dataGridView_PLCList.RowCount > 0)
                {
                    _CurPLCIndex = 0;
                }
            }
     
            if (dataGridView_PLCList.RowCount <= 0)
            {
                _CurPLCIndex = -1;
                return;
            }
            if (dataGridView_PLCList.SelectedRows == null || dataGridView_PLCList.SelectedRows.Count <= 0)
            {
                dataGridView_PLCList.Rows[0].Selected = true;
            }
            // Takes the last entry of SelectedRows, then disables the single-board controls if
            // more than one row is selected.
            _CurPLCIndex = dataGridView_PLCList.SelectedRows[dataGridView_PLCList.SelectedRows.Count - 1].Index;
            if (_CurPLCIndex >= 0)
            {
                LoadPLCInfo(_CurPLCIndex);
            }
            if (dataGridView_PLCList.SelectedRows.Count > 1)
            {
                EnableSinglePLCControl(false);
            }
            else
            {
                EnableSinglePLCControl(true);
            }
        }
        /// <summary>
        /// Caches the board's config entries, tells the manual and auto panels the index (as a
        /// byte), redraws the lights of the reported switch points and re-enables the all-start and
        /// all-stop buttons. It then picks the mode and fills the time picker.
        /// </summary>
        private void LoadPLCInfo(int plcIndex)
        {
            PLCInfo plc = FrmMain.LedInf.PlcInfoList[plcIndex];
            _curPLCCustomOperInf = StaticSysData.SysConfig.CustomPLCInfList[plcIndex];
            _curPLCNoteInf = StaticSysData.SysConfig.PLCNoteInfList[plcIndex];
            _manualPLC.CurrentPLCIndex = (byte)plcIndex;
            _autoPLC.CurrentPLCIndex = (byte)plcIndex;

            for (int i = 0; i < plc.SwitchpointCount; i++)
            {
                _bSwitchOn[i] = (plc.SwitchPointList[i].SwitchpointStatus == SwitchpointStatusType.SwitchpointOpen);
                InitSwitchLight(i, _bSwitchOn[i]);
            }
            InitUrgentButton(true);

            // Priority: hardware auto first, then manual when there is no custom entry or it is
            // disabled, else custom; the matching radio is checked to mirror the choice.
            if (plc.workMode == WorkModeType.AutoMode)
            {
                radioButton_Auto.Checked = true;
                _curPLCModeType = PLCControlModeType.Auto;
            }
            else if (_curPLCCustomOperInf == null || !_curPLCCustomOperInf.IsEnable)
            {
                radioButton_Manual.Checked = true;
                _curPLCModeType = PLCControlModeType.Manual;
            }
            else
            {
                radioButton_CustomPLC.Checked = true;
                _curPLCModeType = PLCControlModeType.Custom;
            }
            bool bHourError = false;
            bool bMinuteError = false;
            bool bSecondError = false;
            // Only the time part matters, because the picker shows HH:mm:ss. Each component goes
            // through a UC_BrightControl helper whose out flag, when set, causes the raw hour,
            // minute and second to be logged.
            dateTimePicker_PowerSysTime.Value = new DateTime(2009, 1, 1, UC_BrightControl.ConfineHour(plc.hour, out bHourError), UC_BrightControl.ConfineMinuteAndSecond(plc.minute, out bMinuteError), UC_BrightControl.ConfineMinuteAndSecond(plc.second, out bSecondError));
            if (bHourError || bMinuteError || bSecondError)
            {
                FrmMain.ErrorTraceSaver.AddText("@@@电源管理系统时间出错:小时-" + plc.hour + "分-" + plc.minute + "秒-" + plc.second);
            }
        }
        private void InitUrgentButton(bool bEnable)
        {
            if (!bEnable)
            {
                this.button_AllStart.Enabled = false;
                this.button_AllStop.Enabled = false;
            }
            else
            {
                this.button_AllStart.Enabled = true;
                this.button_AllStop.Enabled = true;
            }
        }
        /// <summary>
        /// Rewrites only the note column for rows 0..PlcCount-1, so the grid must already hold
        /// PlcCount rows.
        /// </summary>
        private void UpdatePLCNote()
        {
            for (int j = 0; j < FrmMain.LedInf.PlcCount; j++)
            {
                DataGridViewRow row = dataGridView_PLCList.Rows[j];
                row.Cells[3].Value = StaticSysData.SysConfig.PLCNoteInfList[j].PLCNote;
            }
        }

        #region 事件处理
        /// <summary>
        /// Runs every 500 ms. Only switch points flagged open are redrawn; closed ones keep the off
        /// image set by InitSwitchLight.
        /// </summary>
        private void timer_UpdateLight_Tick(object sender, EventArgs e)
        {
            for (byte k = 0; k < 6; k++)
            {
                if (_bSwitchOn[k])
                {
                    FlickerSwitchLight(k, _bDarkGreen);
                }
            }
            _bDarkGreen = !_bDarkGreen;
        }
        /// <summary>
        /// Closes all switch points on every selected board and queues a full re-read of each, so
        /// the lights reflect the new state once the view is refreshed.
        /// </summary>
        private void button_AllStop_Click(object sender, EventArgs e)
        {
            if (FrmMain.LedInf.PlcCount <= 0)
            {
                return;
            }
            byte bPlc = 0;
            if (dataGridView_PLCList.SelectedRows != null && dataGridView_PLCList.SelectedRows.Count > 0)
            {
                for (int i = 0; i < dataGridView_PLCList.SelectedRows.Count; i++)
                {
                    bPlc = (byte)dataGridView_PLCList.SelectedRows[i].Index;
                    FrmMain.ICtrler.SetAllSwitchpointStatus(bPlc, SwitchpointStatusType.SwitchpointClose);
                    ReadPowerInfo(bPlc);
                }
            }
        }
        /// <summary>
        /// Opens all switch points on every selected board; unlike the stop handler, no re-read is
        /// queued.
        /// </summary>
        private void button_AllStart_Click(object sender, EventArgs e)
        {
            if (FrmMain.LedInf.PlcCount <= 0)
            {
                return;
            }
            byte bPlc = 0;
            if (dataGridView_PLCList.SelectedRows != null && dataGridView_PLCList.SelectedRows.Count > 0)
            {
                for (int i = 0; i < dataGridView_PLCList.SelectedRows.Count; i++)
                {
                    bPlc = (byte)dataGridView_PLCList.SelectedRows[i].Index;
                    FrmMain.ICtrler.SetAllSwitchpointStatus(bPlc, SwitchpointStatusType.SwitchpointOpen);
                }
            }
        }

        /// <summary>
        /// Edits the current board's note in a dialog. On OK the result is copied into the cached
        /// entry, and the grid note column and all three child panels are updated from it.
        /// </summary>
        private void crystalButton_SetNote_Click(object sender, EventArgs e)
        {
            if (_CurPLCIndex >= 0)
            {
                Form_PLCRemarkSetting f = new Form_PLCRemarkSetting();
                f.NoteInfo = _curPLCNoteInf;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    f.NoteInfo.CopyTo(_curPLCNoteInf);

                    UpdatePLCNote();
                    _manualPLC.UpdateWayNote(_curPLCNoteInf);
                    _autoPLC.UpdateWayNote(_curPLCNoteInf);
                    _schedualPLC.UpdatePLCCustomInfo(_curPLCCustomOperInf, _curPLCNoteInf);
                }
            }
        }

        /// <summary>
        /// Queues a full re-read (count, mode, status and work times) for each selected board.
        /// </summary>
        private void crystalButton_Refresh_Click(object sender, EventArgs e)
        {
            if (FrmMain.LedInf.PlcCount <= 0)
            {
                return;
            }
            byte bPlc = 0;
            if (dataGridView_PLCList.SelectedRows != null && dataGridView_PLCList.SelectedRows.Count > 0)
            {
                for (int i = 0; i < dataGridView_PLCList.SelectedRows.Count; i++)
                {
                    bPlc = (byte)dataGridView_PLCList.SelectedRows[i].Index;
                    ReadPowerInfo(bPlc);
                }
            }
        }

        /// <summary>
        /// Sends the PC clock's current hour, minute and second to each selected board; the value
        /// in the picker is not used.
        /// </summary>
        private void btn_setChipTime_Click(object sender, EventArgs e)
        {
            byte bPlc = 0;
            if (dataGridView_PLCList.SelectedRows != null && dataGridView_PLCList.SelectedRows.Count > 0)
            {
                for (int i = 0; i < dataGridView_PLCList.SelectedRows.Count; i++)
                {
                    bPlc = (byte)dataGridView_PLCList.SelectedRows[i].Index;
                    FrmMain.ICtrler.SetPlcTime(bPlc, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                }
            }
        }

        /// <summary>
        /// Only queues time reads; the picker shows a board's time when LoadPLCInfo runs on a later
        /// refresh.
        /// </summary>
        private void btn_readChipTime_Click(object sender, EventArgs e)
        {
            byte bPlc = 0;
            if (dataGridView_PLCList.SelectedRows != null && dataGridView_PLCList.SelectedRows.Count > 0)
            {
                for (int i = 0; i < dataGridView_PLCList.SelectedRows.Count; i++)
                {
                    bPlc = (byte)dataGridView_PLCList.SelectedRows[i].Index;
                    FrmMain.ICtrler.ReadPlcTime(bPlc);
                }
            }
        }

        /// <summary>
        /// Manual mode clears the custom flag, sets hardware manual mode and re-reads the board so
        /// the view follows the new mode.
        /// </summary>
        private void radioButton_Manual_Click(object sender, EventArgs e)
        {
            if (_CurPLCIndex >= 0)
            {
                _curPLCCustomOperInf.IsEnable = false;
                FrmMain.ICtrler.SetWorkMode((byte)_CurPLCIndex, WorkModeType.ManualMode);
                ReadCurrentPowerInfo();
            }
        }

        /// <summary>
        /// Auto mode also clears the custom flag, since UpdatePLCList treats hardware auto as
        /// overriding custom.
        /// </summary>
        private void radioButton_Auto_Click(object sender, EventArgs e)
        {
            if (_CurPLCIndex >= 0)
            {
                _curPLCCustomOperInf.IsEnable = false;
                FrmMain.ICtrler.SetWorkMode((byte)_CurPLCIndex, WorkModeType.AutoMode);
                ReadCurrentPowerInfo();
            }
        }
        /// <summary>
        /// Custom mode runs on top of hardware manual mode, with the custom flag set. The pending
        /// next-operation flag for this board is cleared first; that list was padded to PlcCount in
        /// UpdataControls.
        /// </summary>
        private void radioButton_CustomPLC_Click(object sender, EventArgs e)
        {
            if (_CurPLCIndex >= 0)
            {
                FrmMain.PLCCurOperData[_CurPLCIndex].IsHasNextOperation = false;
                _curPLCCustomOperInf.IsEnable = true;
                FrmMain.ICtrler.SetWorkMode((byte)_CurPLCIndex, WorkModeType.ManualMode);
                ReadCurrentPowerInfo();
            }
        }
        #endregion

        /// <summary>
        /// Docks the three child panels into panel_PLCControl, hidden, then does a full refresh so
        /// the right panel is shown for the first board.
        /// </summary>
        private void TabControlPLC_Load(object sender, EventArgs e)
        {
            _manualPLC.Parent = panel_PLCControl;
            _manualPLC.Dock = DockStyle.Fill;
            _manualPLC.Visible = false;

            _autoPLC.Parent = panel_PLCControl;
            _autoPLC.Dock = DockStyle.Fill;
            _autoPLC.Visible = false;

            _schedualPLC.Parent = panel_PLCControl;
            _schedualPLC.Dock = DockStyle.Fill;
            _schedualPLC.Visible = false;
            MultiLanguageUtils.UpdateLanguage(FrmMain.GetLanguageFileName(), this);

            UpdataControls(TransUpdateType.AllInfo, 0, "", FreamResults.SUCCESS);
        }
        /// <summary>
        /// With several rows selected, single-board controls are disabled and _CurPLCIndex is left
        /// unchanged. Otherwise the index moves to the selected row, but the board's details are
        /// loaded only on the next UpdataControls call.
        /// </summary>
        private void dataGridView_PLCList_MouseClick(object sender, MouseEventArgs e)
        {
            if (dataGridView_PLCList.SelectedRows != null && dataGridView_PLCList.SelectedRows.Count > 1)
            {
                EnableSinglePLCControl(false);
                return;
            }
            if (dataGridView_PLCList.SelectedRows != null && dataGridView_PLCList.SelectedRows.Count > 0)
            {
                _CurPLCIndex = dataGridView_PLCList.SelectedRows[0].Index;
            }
            else
            {
                _CurPLCIndex = -1;
            }
            EnableSinglePLCControl(true);
        }

        /// <summary>
        /// Polling runs only while the control is visible; becoming visible also queues a full read
        /// of the current board.
        /// </summary>
        private void UC_PLC_VisibleChanged(object sender, EventArgs e)
        {
            if(this.Visible)
            {
                this.timer_Refresh.Enabled = true;
                ReadCurrentPowerInfo();
            }
            else
            {
                this.timer_Refresh.Enabled = false;
            }
        }

        /// <summary>
        /// Polls switch status only when exactly one row is selected; a -1 index is rejected inside
        /// ReadSwitchStatus.
        /// </summary>
        private void timer_Refresh_Tick(object sender, EventArgs e)
        {
            if ((dataGridView_PLCList.SelectedRows != null) && 
                (dataGridView_PLCList.SelectedRows.Count == 1))
            {
            	ReadSwitchStatus(_CurPLCIndex);
            }
        }
    }
}
