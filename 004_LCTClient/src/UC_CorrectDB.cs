/*
 * Loads per-pixel correction coefficients from an Access database through OLE DB, checks that
 * every pixel of the chosen zone is present, and pushes the coefficients to the LED controllers
 * one control-board zone at a time. A read click turns the UI range and offset into zero-based
 * database bounds (the _DB fields) and screen bounds (the _des fields). It then fills the bound
 * grid and indexes the grid rows by pixel key in _coefLocDic. Send and save clicks split the
 * screen zone into UC_ManualCorrect._CoefScanZoneList and start the first zone. UpdataCoefs then
 * advances _curCorrectZone on each controller reply, until the list is done or a reply fails. Send
 * writes a binary coefficient file per zone from the grid, while save asks each zone's controller
 * to store its coefficients, so a read must come before either; the _bCoefSendOper, _bCoefSaveOper
 * and _bCoefCacelOper flags link the click handlers to the reply callbacks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
using SyveTra.Parse;
using Nova.LCT.Correction;

namespace LCT.Client
{
    public partial class UC_CorrectDB : UserControl, IView
    {
        /// <summary>
        /// Identifies which correction software produced the database. This decides the table
        /// queried, the grid columns, whether a password is used and whether pixel indexes are
        /// mirrored. The numeric values are not combo indexes: btn_read_Click maps combo index 2 to
        /// OtherChroma3_5Before and index 3 to OtherChroma3_5After, whose values are 3 and 4.
        /// </summary>
        private enum CorrectSoftType
        {
            BriraRia2_0Before = 0,
            BriraRia2_0After,
            /// <summary>
            /// Reads table BrightCoefficients with R, G and B columns and takes its geometry from
            /// ModuleInfo; GetCoefsFromList fills only the three diagonal entries for it.
            /// </summary>
            OtherBright,
            OtherChroma3_5Before,
            OtherChroma3_5After,
        }

        /// <summary>
        /// Zero-based, inclusive module bounds of the zone in database coordinates.
        /// ReadDBcoefficients passes them as query parameters and uses them to count the pixels
        /// that must be present. SaveCoefFile subtracts them from the _des values to get the shift
        /// between screen and database.
        /// </summary>
        private int _DBStartCol = 0;
        private int _DBStartRow = 0;
        private int _DBStopCol = 0;
        private int _DBStopRow = 0;
        /// <summary>
        /// Offsets typed by the user, counted in modules when the module radio is checked and in
        /// control boards otherwise; btn_read_Click accepts negative values only in module mode.
        /// </summary>
        private int _leftExcur = 0;
        private int _topExcur = 0;
        /// <summary>
        /// Zero-based, inclusive module bounds of the same zone on the screen. Send, save and
        /// cancel hand them to UC_ManualCorrect.DepartCorrentZone to split the zone into
        /// control-board zones.
        /// </summary>
        private int _desStartCol = 0;
        private int _desStartRow = 0;
        private int _desStopCol = 0;
        private int _desStopRow = 0;
        /// <summary>
        /// Offsets as typed in the UI, captured after the last successful read and written back by
        /// SetCurrentOperValuesToUI.
        /// </summary>
        private int _leftOffsetUI = 0;
        private int _topOffsetUI = 0;
        /// <summary>
        /// True from a send click until the last zone's reply, a failed reply or a stop.
        /// UpdataCoefs ignores every reply while both this flag and _bCoefSaveOper are false.
        /// </summary>
        private bool _bCoefSendOper = false;
        /// <summary>
        /// Set by a stop click on send or save. It is cleared when UpdataControls sees
        /// SetScreenCorrection_end, which is also when the loading form is hidden and the buttons
        /// are enabled again.
        /// </summary>
        private bool _bCoefCacelOper = false;
        private bool _bCoefSaveOper = false;
        /// <summary>
        /// Index into UC_ManualCorrect._CoefScanZoneList; set to 0 when send or save starts and
        /// advanced by UpdataCoefs on each successful reply.
        /// </summary>
        private int _curCorrectZone = 0;               //当前正在校正的扫描板区域;
        /// <summary>
        /// Created in TabCorrectDB_Load; shown during a database read and while a stop waits for
        /// the controller to confirm.
        /// </summary>
        private Form_Loading _loadingFrm = null;
        /// <summary>
        /// Guards btn_read_Click against a second read starting before the first one has returned.
        /// </summary>
        private bool _bLoadingCoeff = false;
        /// <summary>
        /// Created once in TabCorrectDB_Load. It shows a white pattern while send or save runs and
        /// is switched off when they end or are stopped.
        /// </summary>
        private Form_ScreenCorrect _screenCorrectFrm = null;

        /// <summary>
        /// Starts as BriraRia2_0After, matching combo index 1 chosen in the constructor, but
        /// btn_read_Click reassigns it from the combo on every read.
        /// </summary>
        private CorrectSoftType _curSoftType = CorrectSoftType.BriraRia2_0After;
        /// <summary>
        /// Texts for the software combo. ReloadLanguage replaces entries with localized ones and
        /// rebuilds the combo from this array, so the order here must stay in step with the index
        /// switch in btn_read_Click.
        /// </summary>
        string[] _softTypeComboArray = new string[]{
            "BriraRia校正软件2.0版本之前",
            "BriraRia校正软件2.0版本及更高版本",
            "第三方色度校正软件3.5版本之前",
            "第三方色度校正软件3.5版本及更高版本",
        };

        /// <summary>
        /// Index 0 is the idle caption; index 1 is the caption while the operation runs, when the
        /// same button acts as a stop.
        /// </summary>
        string[] _buttonSendName = new string[] { "发送", "停止" };
        string[] _buttonSaveName = new string[] { "保存", "停止" };
        /// <summary>
        /// One-based range values captured after the last successful read. SetCurrentOperValuesToUI
        /// writes them back into the controls before send, save or cancel, so the controls show the
        /// zone that the _DB and _des fields describe.
        /// </summary>
        int _startColInUI = 1;
        int _startRowInUI = 1;
        int _stopColInUI = 1;
        int _stopRowInUI = 1;
        /// <summary>
        /// Unit chosen at the last successful read: true for modules, false for control boards.
        /// </summary>
        bool _bModuleUnit = true;

        /// <summary>
        /// Nine-entry scratch buffer that SaveCoefFile refills through GetCoefsFromList for each
        /// pixel before writing it.
        /// </summary>
        ushort[] _CoefArray = new ushort[9];
        System.Random _recvRand = new System.Random();
        /// <summary>
        /// Created on load if missing; every file directly inside it is deleted after each
        /// successful read.
        /// </summary>
        string _dbCoefsDir = ConfigInfo.APPDATA_PATH + "\\DBCoefsDir";
        List<int> _dtDBCorrectOrder = new List<int>();
        /// <summary>
        /// Maps a GetPixelKey string to the grid row that holds that pixel's coefficients. Each
        /// read rebuilds it and SaveCoefFile looks pixels up in it.
        /// </summary>
        Dictionary<string, int> _coefLocDic = new Dictionary<string, int>();

        #region 控制初始化

        /// <summary>
        /// Selecting index 1 here relies on the combo items that InitializeComponent has just
        /// added.
        /// </summary>
        public UC_CorrectDB()
        {
            InitializeComponent();
            comboBox_CorrectionSoft.SelectedIndex = 1;
        }

        /// <summary>
        /// Enables or disables only the two correction-type checkboxes; every other control is
        /// managed by the handlers.
        /// </summary>
        public void EnableControls(bool enable)
        {
            checkBox_LightCoef.Enabled = enable;
            checkBox_ChromaCoef.Enabled = enable;
        }

        /// <summary>
        /// Receives controller traffic notifications. It recomputes the range limits when a
        /// controller is added or its configuration arrives, and mirrors the first chip's
        /// coefficient enable state and mode into the two checkboxes. It also resets the controls
        /// on a cancel and finishes a pending stop when the screen-correction end reply arrives.
        /// Nothing happens while FrmMain reports no chips.
        /// </summary>
        public void UpdataControls(SyveTra.Parse.TransUpdateType TransType, byte addr, string info, LCT.Common.FreamResults res)
        {
            if (FrmMain.IsHasChips())
            {
                // A new controller or a configuration reply can change the module or control-board
                // count, so the numeric limits are recomputed.
                if (TransType == TransUpdateType.ADD_RECV || TransType == TransUpdateType.CARD_COMECFG)
                {
                    InitControls();
                }

                // Only replies from address 0 about enabling or mode, or any configuration reply,
                // update the checkboxes. The state shown always comes from ChipInfoList[0], even
                // when other chips differ.
                if (((info == "SetEnableCoefs_disable" || info == "SetEnableCoefs_enable" || info == "ReadEnableCoefs"
                    || info == "SetCoefsMode" || info == "ReadCoefsMode") && addr == 0) || TransType == TransUpdateType.CARD_COMECFG)
                {
                    if (FrmMain.IsHasChips())
                    {
                        switch (FrmMain.LedInf.ChipInfoList[0].coefEnable)
                        {
                            // Disabled: both boxes are unchecked and black. EnableControls(false)
                            // followed by the two Enabled assignments leaves both checkboxes
                            // clickable, so the user can switch correction on.
                            case LCT.Common.CoefEnableType.DISABLE:
                                this.checkBox_ChromaCoef.Checked = false;
                                this.checkBox_LightCoef.Checked = false;
                                this.checkBox_ChromaCoef.ForeColor = Color.Black;
                                this.checkBox_LightCoef.ForeColor = Color.Black;
                                EnableControls(false);
                                this.checkBox_LightCoef.Enabled = true;
                                this.checkBox_ChromaCoef.Enabled = true;
                                break;
                            // Enabled: the mode decides which box is checked. A mode that is
                            // neither bright nor chroma leaves both unchecked and paints them red.
                            case LCT.Common.CoefEnableType.ENABLE:
                                if (FrmMain.LedInf.ChipInfoList[0].coefMode == LCT.Common.CoefModeType.BRIGHT_CORRECT)
                                {
                                    this.checkBox_ChromaCoef.Checked = false;
                                    this.checkBox_LightCoef.Checked = true;
                                    this.checkBox_ChromaCoef.ForeColor = Color.Black;
                                    this.checkBox_LightCoef.ForeColor = Color.Black;
                                }
                                else if (FrmMain.LedInf.ChipInfoList[0].coefMode == LCT.Common.CoefModeType.CHROMA_CORRECT)
                                {
                                    this.checkBox_ChromaCoef.Checked = true;
                                    this.checkBox_LightCoef.Checked = false;
                                    this.checkBox_ChromaCoef.ForeColor = Color.Black;
                                    this.checkBox_LightCoef.ForeColor = Color.Black;
                                }
                                else
                                {
                                    this.checkBox_ChromaCoef.Checked = false;
                                    this.checkBox_LightCoef.Checked = false;
                                    this.checkBox_ChromaCoef.ForeColor = Color.Red;
                                    this.checkBox_LightCoef.ForeColor = Color.Red;
                                }
                                EnableControls(true);
                                break;
                            // Unknown state: both boxes are unchecked, painted red and left
                            // clickable, as in the disabled case.
                            case LCT.Common.CoefEnableType.UNKNOWN:
                                this.checkBox_ChromaCoef.Checked = false;
                                this.checkBox_LightCoef.Checked = false;
                                this.checkBox_ChromaCoef.ForeColor = Color.Red;
                                this.checkBox_LightCoef.ForeColor = Color.Red;
                                EnableControls(false);
                                this.checkBox_LightCoef.Enabled = true;
                                this.checkBox_ChromaCoef.Enabled = true;
                                break;
                        }
                    }
                }

                // A cancel of all commands clears both operation flags and the progress labels
                // through ResetControls.
                if (TransType == TransUpdateType.CANCEL_CMDS || info == "CancelAllCmds")
                {
                    ResetControls();
                }

                // Completes a stop started from btn_send_Click or btn_saveDBCoefs_Click. The stop
                // only set _bCoefCacelOper and showed the loading form, and this reply is the
                // point where the form closes and every operation button is enabled again.
                if (info == "SetScreenCorrection_end" && _bCoefCacelOper)
                {
                    _bCoefCacelOper = false;
                    _loadingFrm.Hide();

                    string temp = "取消完成!";
                    // Localized text lookup used throughout: the key is lowercased, and the
                    // Chinese default stays when the table is missing or lacks the key.
                    if (FrmMain._infoTable != null)
                    {
                        string name = "CancelOK".ToLower();
                        if (FrmMain._infoTable.Contains(name))
                        {
                            temp = (string)FrmMain._infoTable[name];
                        }
                    }
                    label_SendDetailInfo.Text = temp;
                    FrmMain.ShowCustomMessageBox(temp);

                    btn_readDB.Enabled = true;
                    btn_saveDBCoefs.Enabled = true;
                    btn_sendDBCoefs.Enabled = true;
                    btn_cancelDBCoefs.Enabled = true;
                    checkBox_OnlyLightCoef.Enabled = true;
                }
            }
        } 
        #endregion

        /// <summary>
        /// Drives multi-zone send and save forward. Each controller reply for the running operation
        /// either starts the next control-board zone from UC_ManualCorrect._CoefScanZoneList or
        /// ends the operation. It ends after the last zone or on a failed result: it clears the
        /// flag, restores real-time reading, takes every chip out of screen-correction mode, hides
        /// the white pattern and reports the result.
        /// </summary>
        public void UpdataCoefs(SyveTra.Parse.CoefOperType coefOperType, LCT.Common.FreamResults res)
        {
            if (_bCoefSendOper == false && _bCoefSaveOper == false)
            {
                //没有进行系数发送或保存操作的情形直接返回
                return;
            }

            string temp;

            if (FrmMain.IsHasChips())
            {
                // Only FreamResults.OK counts as success; any other value ends the operation.
                bool bSucess = res == LCT.Common.FreamResults.OK ? true : false;
                // Any exception in this block is caught and dropped, which leaves flags and
                // buttons as they were at the point of the throw.
                try
                {
                    // The reply type must match the running operation. A SAVE_CORRECT reply during
                    // a send, or the reverse, falls through both branches and is ignored.
                    if (_bCoefSendOper == true && coefOperType == CoefOperType.SEND_CORRECT)
                    {
                        if (bSucess == true)
                        {
                            // The reply acknowledges the zone at the old index, so the index is
                            // advanced first and then compared with the zone count. With three
                            // zones, the reply for index 2 makes the index 3 and ends the send.
                            _curCorrectZone++;

                            if (_curCorrectZone < UC_ManualCorrect._CoefScanZoneList.Count)
                            {
                                //发送后续的命令

                                temp = "正在发送系数到控制板: ";
                                if (FrmMain._infoTable != null)
                                {
                                    string name = "DBCoef_SendingScanner".ToLower();
                                    if (FrmMain._infoTable.Contains(name))
                                    {
                                        temp = (string)FrmMain._infoTable[name];
                                    }
                                }
                                // Shown one-based: once index 1 starts, the label reads the prefix
                                // followed by 2.
                                label_SendDetailInfo.Text = temp + (_curCorrectZone + 1).ToString();

                                //保存一个系数文件并发送到控制器
                                if (!SaveCoefFile(UC_ManualCorrect._WriteCoefFileName, UC_ManualCorrect._CoefScanZoneList[_curCorrectZone]))
                                {
                                    // Writing the next zone's file failed, so the send stops
                                    // without contacting the controller; save stays disabled while
                                    // cancel and read become usable again.
                                    _bCoefSendOper = false;
                                    btn_sendDBCoefs.Text = _buttonSendName[0];
                                    FrmMain.ReadRealTimeValue = true;
                                    FrmMain.SetRealTimeRefreshHoldOnMessage(FrmMain.RefreshHoldOnType.NoHoldOn);

                                    // Each chip leaves screen-correction mode, mirroring the
                                    // SetScreenCorrection(true) loop that started the operation.
                                    for (int i = 0; i < FrmMain.LedInf.ChipCount; ++i)
                                    {
                                        FrmMain.ICtrler.SetScreenCorrection(FrmMain.LedInf.ChipInfoList[i].addr, false);
                                    }

                                    _screenCorrectFrm.UpdateScreenFrm(false);

                                    this.btn_cancelDBCoefs.Enabled = true;
                                    this.btn_saveDBCoefs.Enabled = false;
                                    this.btn_readDB.Enabled = true;
                                    this.checkBox_OnlyLightCoef.Enabled = true;

                                    temp = "发送校正系数失败!";
                                    if (FrmMain._infoTable != null)
                                    {
                                        string name = "SendCoefFail".ToLower();
                                        if (FrmMain._infoTable.Contains(name))
                                        {
                                            temp = (string)FrmMain._infoTable[name];
                                        }
                                    }
                                    label_SendDetailInfo.Text = temp;
                                    FrmMain.ShowCustomMessageBox(temp);

                                    return;
                                }
                                // The next zone reuses the same file name, so the previous zone's
                                // file is overwritten only after its reply has arrived.
                                FrmMain.ICtrler.SendCoefs(UC_ManualCorrect._CoefScanZoneList[_curCorrectZone].LocInf.ControlerAddr, UC_ManualCorrect._WriteCoefFileName);

                            }
                            else
                            {
                                // Every zone has been acknowledged. The send finishes and, unlike
                                // on the failure paths, save is enabled so the sent coefficients
                                // can be stored.
                                _bCoefSendOper = false;
                                btn_sendDBCoefs.Text = _buttonSendName[0];
                                FrmMain.ReadRealTimeValue = true;
                                FrmMain.SetRealTimeRefreshHoldOnMessage(FrmMain.RefreshHoldOnType.NoHoldOn);

                                for (int i = 0; i < FrmMain.LedInf.ChipCount; ++i)
                                {
                                    FrmMain.ICtrler.SetScreenCorrection(FrmMain.LedInf.ChipInfoList[i].addr, false);
                                }

                                _screenCorrectFrm.UpdateScreenFrm(false);

                                this.btn_cancelDBCoefs.Enabled = true;
                                this.btn_saveDBCoefs.Enabled = true;
                                this.btn_readDB.Enabled = true;
                                this.checkBox_OnlyLightCoef.Enabled = true;

                                temp = "发送校正系数成功!";
                                if (FrmMain._infoTable != null)
                                {
                                    string name = "SendCoefSuc".ToLower();
                                    if (FrmMain._infoTable.Contains(name))
                                    {
                                        temp = (string)FrmMain._infoTable[name];
                                    }
                                }
                                label_SendDetailInfo.Text = temp;
                                FrmMain.ShowCustomMessageBox(temp);
                            }
                        }
                        else
                        {
                            // A failed reply for the current zone ends the whole send; the zones
                            // after it are never sent.
                            _bCoefSendOper = false;
                            btn_sendDBCoefs.Text = _buttonSendName[0];
                            FrmMain.ReadRealTimeValue = true;
                            FrmMain.SetRealTimeRefreshHoldOnMessage(FrmMain.RefreshHoldOnType.NoHoldOn);

                            for (int i = 0; i < FrmMain.LedInf.ChipCount; ++i)
                            {
                                FrmMain.ICtrler.SetScreenCorrection(FrmMain.LedInf.ChipInfoList[i].addr, false);
                            }

                            _screenCorrectFrm.UpdateScreenFrm(false);

                            this.btn_cancelDBCoefs.Enabled = true;
                            this.btn_saveDBCoefs.Enabled = false;
                            this.btn_readDB.Enabled = true;
                            this.checkBox_OnlyLightCoef.Enabled = true;

                            temp = "发送校正系数失败!";
                            if (FrmMain._infoTable != null)
                            {
                                string name = "SendCoefFail".ToLower();
                                if (FrmMain._infoTable.Contains(name))
                                {
                                    temp = (string)FrmMain._infoTable[name];
                                }
                            }
                            // The controller's result text from GetResInfo is appended to the
                            // localized failure message.
                            label_SendDetailInfo.Text = temp + FrmMain.ServerOperator.GetResInfo(res);
                            FrmMain.ShowCustomMessageBox(label_SendDetailInfo.Text);
                        }
                    }
                    else if (_bCoefSaveOper == true && coefOperType == CoefOperType.SAVE_CORRECT)
                    {
                        if (bSucess == true)
                        {
                            // Same advance-then-compare step as for send, because the reply
                            // belongs to the zone just finished.
                            _curCorrectZone++;

                            if (_curCorrectZone < UC_ManualCorrect._CoefScanZoneList.Count)
                            {
                                //发送后续的命令

                                temp = "正在保存系数到控制板:";
                                if (FrmMain._infoTable != null)
                                {
                                    string name = "DBCoef_SavingScanner".ToLower();
                                    if (FrmMain._infoTable.Contains(name))
                                    {
                                        temp = (string)FrmMain._infoTable[name];
                                    }
                                }
                                label_SendDetailInfo.Text = temp + (_curCorrectZone + 1).ToString();

                                // Save sends no file: each zone's controller is addressed by its
                                // control-board column and row.
                                FrmMain.ICtrler.SaveCoefsAsCustom(
                                        UC_ManualCorrect._CoefScanZoneList[_curCorrectZone].LocInf.ControlerAddr,
                                        UC_ManualCorrect._CoefScanZoneList[_curCorrectZone].LocInf.ScanBoardColNo,
                                        UC_ManualCorrect._CoefScanZoneList[_curCorrectZone].LocInf.ScanBoardRowNo);
                            }
                            else
                            {
                                // All zones are saved: send is enabled again and cancel is
                                // disabled.
                                _bCoefSaveOper = false;
                                btn_saveDBCoefs.Text = _buttonSaveName[0];
                                FrmMain.ReadRealTimeValue = true;
                                FrmMain.SetRealTimeRefreshHoldOnMessage(FrmMain.RefreshHoldOnType.NoHoldOn);

                                for (int i = 0; i < FrmMain.LedInf.ChipCount; ++i)
                                {
                                    FrmMain.ICtrler.SetScreenCorrection(FrmMain.LedInf.ChipInfoList[i].addr, false);
                                }

                                _screenCorrectFrm.UpdateScreenFrm(false);

                                this.btn_sendDBCoefs.Enabled = true;
                                this.btn_cancelDBCoefs.Enabled = false;
                                this.btn_readDB.Enabled = true;

                                temp = "保存系数成功!";
                                if (FrmMain._infoTable != null)
                                {
                                    string name = "SaveCoefSuc".ToLower();
                                    if (FrmMain._infoTable.Contains(name))
                                    {
                                        temp = (string)FrmMain._infoTable[name];
                                    }
                                }
                                label_SendDetailInfo.Text = temp;
                                FrmMain.ShowCustomMessageBox(temp);
                            }
                        }
                        else
                        {
                            // A failed save reply stops the sequence with cancel still enabled.
                            _bCoefSaveOper = false;
                            btn_saveDBCoefs.Text = _buttonSaveName[0];
                            FrmMain.ReadRealTimeValue = true;
                            FrmMain.SetRealTimeRefreshHoldOnMessage(FrmMain.RefreshHoldOnType.NoHoldOn);

                            for (int i = 0; i < FrmMain.LedInf.ChipCount; ++i)
                            {
                                FrmMain.ICtrler.SetScreenCorrection(FrmMain.LedInf.ChipInfoList[i].addr, false);
                            }

                            _screenCorrectFrm.UpdateScreenFrm(false);

                            this.btn_sendDBCoefs.Enabled = true;
                            this.btn_cancelDBCoefs.Enabled = true;
                            this.btn_readDB.Enabled = true;

                            temp = "保存系数失败!";
                            if (FrmMain._infoTable != null)
                            {
                                string name = "SaveCoefFail".ToLower();
                                if (FrmMain._infoTable.Contains(name))
                                {
                                    temp = (string)FrmMain._infoTable[name];
                                }
                            }
                            label_SendDetailInfo.Text = temp + FrmMain.ServerOperator.GetResInfo(res);
                            FrmMain.ShowCustomMessageBox(label_SendDetailInfo.Text);
                        }
                    }
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Re-reads localized texts for the combo, the button captions and the range labels from
        /// the current language file. Missing keys keep the texts already in place.
        /// </summary>
        public void ReloadLanguage()
        {
            Hashtable retItemTb;
            Nova.Resource.Language.MultiLanguageUtils.ReadLanguageResource(FrmMain.GetLanguageFileName(), "TabCorrectDB_Combo", out retItemTb);

            if (retItemTb != null)
            {
                if (retItemTb.Contains("BriraRia_2.0Before".ToLower()))
                {
                    _softTypeComboArray[(int)CorrectSoftType.BriraRia2_0Before] = (string)retItemTb["BriraRia_2.0Before".ToLower()];
                }

                if (retItemTb.Contains("BriraRia_2.0After".ToLower()))
                {
                    _softTypeComboArray[(int)CorrectSoftType.BriraRia2_0After] = (string)retItemTb["BriraRia_2.0After".ToLower()];
                }

                if (retItemTb.Contains("OtherChorma_3.5Before".ToLower()))
                {
                    // Indexes 2 and 3 are written directly, because the chroma enum members have
                    // values 3 and 4 and would fall outside this four-entry array.
                    _softTypeComboArray[2] = (string)retItemTb["OtherChorma_3.5Before".ToLower()];
                }

                if (retItemTb.Contains("OtherChorma_3.5After".ToLower()))
                {
                    _softTypeComboArray[3] = (string)retItemTb["OtherChorma_3.5After".ToLower()];
                }
            }

            // The combo is rebuilt from the array, so the selected index is saved before Clear and
            // restored afterwards; any index from 0 to 3 survives the rebuild.
            int old = comboBox_CorrectionSoft.SelectedIndex;
            comboBox_CorrectionSoft.Items.Clear();
            for (int i = 0; i < _softTypeComboArray.Length; i++)
            {
                comboBox_CorrectionSoft.Items.Add(_softTypeComboArray[i]);
            }
            comboBox_CorrectionSoft.SelectedIndex = old;

            Nova.Resource.Language.MultiLanguageUtils.ReadLanguageResource(FrmMain.GetLanguageFileName(), "TabCorrectDBInfo", out retItemTb);

            if (retItemTb != null)
            {
                if (retItemTb.Contains("Send".ToLower()))
                {
                    _buttonSendName[0] = (string)retItemTb["Send".ToLower()];
                }

                if (retItemTb.Contains("Terminate".ToLower()))
                {
                    _buttonSendName[1] = (string)retItemTb["Terminate".ToLower()];
                }

                if (retItemTb.Contains("Save".ToLower()))
                {
                    _buttonSaveName[0] = (string)retItemTb["Save".ToLower()];
                }

                // The same Terminate text serves as the running caption for both send and save.
                if (retItemTb.Contains("Terminate".ToLower()))
                {
                    _buttonSaveName[1] = (string)retItemTb["Terminate".ToLower()];
                }
            }

            // Captions follow the running flags, so switching language during an operation keeps
            // the stop caption.
            this.btn_saveDBCoefs.Text = _bCoefSaveOper ? _buttonSaveName[1] : _buttonSaveName[0];
            this.btn_sendDBCoefs.Text = _bCoefSendOper ? _buttonSendName[1] : _buttonSendName[0];

            // Range and offset labels depend on the checked unit, so they are reloaded through the
            // unit-aware method.
            UpdateReadZoneLableLanguage();
        }

        /// <summary>
        /// Sets the range and offset labels for the checked unit: module captions when the module
        /// radio is checked, control-board captions otherwise. It is called after every unit
        /// change, so the labels match the limits that InitControls sets.
        /// </summary>
        private void UpdateReadZoneLableLanguage()
        {
            Hashtable retItemTb;
            Nova.Resource.Language.MultiLanguageUtils.ReadLanguageResource(FrmMain.GetLanguageFileName(), "TabCorrectDB_Labels", out retItemTb);
            if (radioButton_ModuleUnit.Checked == true)
            {
                if (retItemTb != null)
                {
                    if (retItemTb.Contains("label_startModColNo".ToLower()))
                    {
                        label_startModColNo.Text = (string)retItemTb["label_startModColNo".ToLower()];
                    }

                    if (retItemTb.Contains("label_startModRowNo".ToLower()))
                    {
                        label_startModRowNo.Text = (string)retItemTb["label_startModRowNo".ToLower()];
                    }

                    if (retItemTb.Contains("label_endModColNo".ToLower()))
                    {
                        label_endModColNo.Text = (string)retItemTb["label_endModColNo".ToLower()];
                    }

                    if (retItemTb.Contains("label_EndModRowNo".ToLower()))
                    {
                        label_EndModRowNo.Text = (string)retItemTb["label_EndModRowNo".ToLower()];
                    }

                    if (retItemTb.Contains("label_LeftModuleExcusion".ToLower()))
                    {
                        label_DBLeftExcusion.Text = (string)retItemTb["label_LeftModuleExcusion".ToLower()];
                    }

                    if (retItemTb.Contains("label_UpModuleExcusion".ToLower()))
                    {
                        label_DBUpExcusion.Text = (string)retItemTb["label_UpModuleExcusion".ToLower()];
                    }

                    if (retItemTb.Contains("OffsetNotice_Module".ToLower()))
                    {
                        label_OffsetNotice.Text = (string)retItemTb["OffsetNotice_Module".ToLower()];
                    }
                }
            }
            else
            {
                // Control-board captions; any key missing from the language file leaves that
                // label's current text.
                if (retItemTb != null)
                {
                    if (retItemTb.Contains("label_startCabinetColNo".ToLower()))
                    {
                        label_startModColNo.Text = (string)retItemTb["label_startCabinetColNo".ToLower()];
                    }

                    if (retItemTb.Contains("label_startCabinetRowNo".ToLower()))
                    {
                        label_startModRowNo.Text = (string)retItemTb["label_startCabinetRowNo".ToLower()];
                    }

                    if (retItemTb.Contains("label_endCabinetColNo".ToLower()))
                    {
                        label_endModColNo.Text = (string)retItemTb["label_endCabinetColNo".ToLower()];
                    }

                    if (retItemTb.Contains("label_EndCabinetRowNo".ToLower()))
                    {
                        label_EndModRowNo.Text = (string)retItemTb["label_EndCabinetRowNo".ToLower()];
                    }

                    if (retItemTb.Contains("label_LeftCabinetExcusion".ToLower()))
                    {
                        label_DBLeftExcusion.Text = (string)retItemTb["label_LeftCabinetExcusion".ToLower()];
                    }

                    if (retItemTb.Contains("label_UpCabinetExcusion".ToLower()))
                    {
                        label_DBUpExcusion.Text = (string)retItemTb["label_UpCabinetExcusion".ToLower()];
                    }

                    if (retItemTb.Contains("OffsetNotice_Scanner".ToLower()))
                    {
                        label_OffsetNotice.Text = (string)retItemTb["OffsetNotice_Scanner".ToLower()];
                    }
                }
            }
        }

        /// <summary>
        /// Prepares the control when it first loads. It makes sure the coefficient directory
        /// exists, syncs the checkboxes and limits with the chips, keeps send off until a read
        /// succeeds, and creates the two helper forms.
        /// </summary>
        private void TabCorrectDB_Load(object sender, EventArgs e)
        {
            if (!Directory.Exists(_dbCoefsDir))
            {
                Directory.CreateDirectory(_dbCoefsDir);
            }

            // Passing CARD_COMECFG runs both the limit refresh and the checkbox sync in
            // UpdataControls, the same path a configuration reply takes.
            UpdataControls(TransUpdateType.CARD_COMECFG, 0, "", LCT.Common.FreamResults.OK);
            // Send needs a successful read first, because the read fills the grid and _coefLocDic.
            btn_sendDBCoefs.Enabled = false;

            // The null check builds the screen form only once, even if Load runs again.
            if (_screenCorrectFrm == null)
            {
                _screenCorrectFrm = new Form_ScreenCorrect(FrmMain.TransparentCursor);
            }

            _loadingFrm = new Form_Loading();
            // Sized to three quarters of the control's width and centred on it. With the designer
            // size 614 by 439, the form is 460 by 40 and sits 77 pixels right and 199 pixels down
            // from the point that PointToScreen returns.
            _loadingFrm.Size = new Size(this.Width * 3 / 4, 40);
            int x, y;
            Point position = this.PointToScreen(this.Location);
            x = position.X + (this.Width - _loadingFrm.Width) / 2;
            y = this.PointToScreen(this.Location).Y + (this.Height - _loadingFrm.Height) / 2;
            _loadingFrm.Location = new Point(x, y);
        }

        /// <summary>
        /// The path box is read-only, so this dialog is the only way the UI sets the database path;
        /// a cancelled dialog keeps the old path.
        /// </summary>
        private void btn_openDBFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "PMLED DB Files(*.pmled;*.mdb)|*.pmled;*.mdb|All Files|*.*"; //只接受模组Db文件

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.textBox_selectDB.Text = openFileDialog1.FileName;
            }
        }

        /// <summary>
        /// 删除文件夹下所有文件
        /// </summary>
        /// <param name="dir">目录名称</param>
        public void DeleteFolderFiles(string dir)
        {
            // Deletes only the files directly in dir; subdirectories and their contents stay. A
            // read-only file has its attributes reset first, because File.Delete refuses read-only
            // files.
            foreach (string d in Directory.GetFileSystemEntries(dir))
            {
                if (File.Exists(d))
                {
                    FileInfo fi = new FileInfo(d);
                    // The attribute string lists every flag that is set, such as ReadOnly,
                    // Archive, so the substring test finds ReadOnly among other flags.
                    if (fi.Attributes.ToString().IndexOf("ReadOnly") != -1)
                        fi.Attributes = FileAttributes.Normal;
                    File.Delete(d);
                }
            }

        }

        #region 坐标定位工具函数

        /// <summary>
        /// Builds the dictionary key for one pixel from its module and pixel position. Dashes
        /// separate the parts so that (1,12) and (11,2) stay distinct; module column 2, row 0,
        /// pixel column 5, row 3 gives 2-0-5-3. ReadDBcoefficients and SaveCoefFile must pass the
        /// arguments in the same order.
        /// </summary>
        private string GetPixelKey(int modCol, int modRow, int pixelCol, int pixelRow)
        {
            return modCol + "-" + modRow + "-" + pixelCol + "-" + pixelRow;
        }

        #endregion

        #region 读取数据到列表函数
        /// <summary>
        /// Restores the unit, ranges and offsets captured at the last successful read, so the
        /// controls match the zone that send, save and cancel act on.
        /// </summary>
        private void SetCurrentOperValuesToUI()
        {
            if (_bModuleUnit == true)
            {
                radioButton_ModuleUnit.Checked = true;
            }
            else
            {
                radioButton_Scanner.Checked = true;
            }
            // Labels and limits are switched to the restored unit before the values are written,
            // since module and control-board modes use different maximums.
            UpdateReadZoneLableLanguage();

            InitControls();

            numericUpDown_StartCol.Value = _startColInUI;
            numericUpDown_StartRow.Value = _startRowInUI;
            numericUpDown_EndCol.Value = _stopColInUI;
            numericUpDown_EndRow.Value = _stopRowInUI;
            numericUpDown_LeftExcusion.Value = _leftOffsetUI;
            numericUpDown_UpExcusion.Value = _topOffsetUI;
        }

        /// <summary>
        /// Clears the binding and adds grid columns for the given software type. With
        /// AutoGenerateColumns off only these columns appear. Each DataPropertyName must match a
        /// field of the queried table, and each Name is what ReadDBcoefficients looks up. The first
        /// four columns are always the module and pixel positions, which GetPointCoef reads as
        /// cells 0 to 3; coefficients start at cell 4.
        /// </summary>
        private void InitDBCoefficientList(CorrectSoftType type)
        {
            coefficientsBindingSource.Clear();

            //清除model的信息;
            dataGridView_SelectedPart.Columns.Clear();

            dataGridView_SelectedPart.AutoGenerateColumns = false;
            dataGridView_SelectedPart.AutoSize = false;
            // The grid is bound to coefficientsBindingSource, which ReadDBcoefficients later fills
            // from the query.
            dataGridView_SelectedPart.DataSource = this.coefficientsBindingSource;

            DataGridViewColumn dataColumn;
            switch (type)
            {
                // Types with nine coefficient columns named by color and LED; GetCoefsFromList
                // reads them as cells 4 to 12.
                case CorrectSoftType.BriraRia2_0Before:
                case CorrectSoftType.OtherChroma3_5Before:
                case CorrectSoftType.OtherChroma3_5After:

                    dataColumn = new DataGridViewTextBoxColumn();
                    dataColumn.DataPropertyName = "ModuleCol";
                    dataColumn.Name = "ModuleCol";
                    dataGridView_SelectedPart.Columns.Add(dataColumn);

                    dataColumn = new DataGridViewTextBoxColumn();
                    dataColumn.DataPropertyName = "ModuleRow";
                    dataColumn.Name = "ModuleRow";
                    dataGridView_SelectedPart.Columns.Add(dataColumn);

                    dataColumn = new DataGridViewTextBoxColumn();
                    dataColumn.DataPropertyName = "PixelCol";
                    dataColumn.Name = "PixelCol";
                    dataGridView_SelectedPart.Columns.Add(dataColumn);

                    dataColumn = new DataGridViewTextBoxColumn();
                    dataColumn.DataPropertyName = "PixelRow";
                    dataColumn.Name = "PixelRow";
                    dataGridView_SelectedPart.Columns.Add(dataColumn);

                    dataColumn = new DataGridViewTextBoxColumn();
                    dataColumn.DataPropertyName = "CoeffColorRedLedRed";
                    dataColumn.Name = "CoeffColorRedLedRed";
                    dataGridView_SelectedPart.Columns.Add(dataColumn);

                    dataColumn = new DataGridViewTextBoxColumn();
                    dataColumn.DataPropertyName = "CoeffColorRedLedGrn";
                    dataColumn.Name = "CoeffColorRedLedGrn";
                    dataGridView_SelectedPart.Columns.Add(dataColumn);

                    dataColumn = new DataGridViewTextBoxColumn();
                    dataColumn.DataPropertyName = "CoeffColorRedLedBlu";
                    dataColumn.Name = "CoeffColorRedLedBlu";
                    dataGridView_SelectedPart.Columns.Add(dataColumn);

                    dataColumn = new DataGridViewTextBoxColumn();
                    dataColumn.DataPropertyName = "CoeffColorGrnLedRed";
                    dataColumn.Name = "CoeffColorGrnLedRed";
                    dataGridView_SelectedPart.Columns.Add(dataColumn);

                    dataColumn = new DataGridViewTextBoxColumn();
                    dataColumn.DataPropertyName = "CoeffColorGrnLedGrn";
                    dataColumn.Name = "CoeffColorGrnLedGrn";
                    dataGridView_SelectedPart.Columns.Add(dataColumn);

                    dataColumn = new DataGridViewTextBoxColumn();
                    dataColumn.DataPropertyName = "CoeffColorGrnLedBlu";
                    dataColumn.Name = "CoeffColorGrnLedBlu";
                    dataGridView_SelectedPart.Columns.Add(dataColumn);

                    dataColumn = new DataGridViewTextBoxColumn();
                    dataColumn.DataPropertyName = "CoeffColorBluLedRed";
                    dataColumn.Name = "CoeffColorBluLedRed";
                    dataGridView_SelectedPart.Columns.Add(dataColumn);

                    dataColumn = new DataGridViewTextBoxColumn();
                    dataColumn.DataPropertyName = "CoeffColorBluLedGrn";
                    dataColumn.Name = "CoeffColorBluLedGrn";
                    dataGridView_SelectedPart.Columns.Add(dataColumn);

                    dataColumn = new DataGridViewTextBoxColumn();
                    dataColumn.DataPropertyName = "CoeffColorBluLedBlu";
                    dataColumn.Name = "CoeffColorBluLedBlu";
                    dataGridView_SelectedPart.Columns.Add(dataColumn);
                    break;
                // BriraRia2_0After has eleven coefficient columns, x1 to x11, at cells 4 to 14.
                case CorrectSoftType.BriraRia2_0After:

                    dataColumn = new DataGridViewTextBoxColumn();
                    dataColumn.DataPropertyName = "ModuleCol";
                    dataColumn.Name = "ModuleCol";
                    dataGridView_SelectedPart.Columns.Add(dataColumn);

                    dataColumn = new DataGridViewTextBoxColumn();
                    dataColumn.DataPropertyName = "ModuleRow";
                    dataColumn.Name = "ModuleRow";
                    dataGridView_SelectedPart.Columns.Add(dataColumn);

                    dataColumn = new DataGridViewTextBoxColumn();
                    dataColumn.DataPropertyName = "PixelCol";
                    dataColumn.Name = "PixelCol";
                    dataGridView_SelectedPart.Columns.Add(dataColumn);

                    dataColumn = new DataGridViewTextBoxColumn();
                    dataColumn.DataPropertyName = "PixelRow";
                    dataColumn.Name = "PixelRow";
                    dataGridView_SelectedPart.Columns.Add(dataColumn);

                    dataColumn = new DataGridViewTextBoxColumn();
                    dataColumn.DataPropertyName = "x1";
                    dataColumn.Name = "x1";
                    dataGridView_SelectedPart.Columns.Add(dataColumn);

                    dataColumn = new DataGridViewTextBoxColumn();
                    dataColumn.DataPropertyName = "x2";
                    dataColumn.Name = "x2";
                    dataGridView_SelectedPart.Columns.Add(dataColumn);

                    dataColumn = new DataGridViewTextBoxColumn();
                    dataColumn.DataPropertyName = "x3";
                    dataColumn.Name = "x3";
                    dataGridView_SelectedPart.Columns.Add(dataColumn);

                    dataColumn = new DataGridViewTextBoxColumn();
                    dataColumn.DataPropertyName = "x4";
                    dataColumn.Name = "x4";
                    dataGridView_SelectedPart.Columns.Add(dataColumn);

                    dataColumn = new DataGridViewTextBoxColumn();
                    dataColumn.DataPropertyName = "x5";
                    dataColumn.Name = "x5";
                    dataGridView_SelectedPart.Columns.Add(dataColumn);

                    dataColumn = new DataGridViewTextBoxColumn();
                    dataColumn.DataPropertyName = "x6";
                    dataColumn.Name = "x6";
                    dataGridView_SelectedPart.Columns.Add(dataColumn);

                    dataColumn = new DataGridViewTextBoxColumn();
                    dataColumn.DataPropertyName = "x7";
                    dataColumn.Name = "x7";
                    dataGridView_SelectedPart.Columns.Add(dataColumn);

                    dataColumn = new DataGridViewTextBoxColumn();
                    dataColumn.DataPropertyName = "x8";
                    dataColumn.Name = "x8";
                    dataGridView_SelectedPart.Columns.Add(dataColumn);

                    dataColumn = new DataGridViewTextBoxColumn();
                    dataColumn.DataPropertyName = "x9";
                    dataColumn.Name = "x9";
                    dataGridView_SelectedPart.Columns.Add(dataColumn);

                    dataColumn = new DataGridViewTextBoxColumn();
                    dataColumn.DataPropertyName = "x10";
                    dataColumn.Name = "x10";
                    dataGridView_SelectedPart.Columns.Add(dataColumn);

                    dataColumn = new DataGridViewTextBoxColumn();
                    dataColumn.DataPropertyName = "x11";
                    dataColumn.Name = "x11";
                    dataGridView_SelectedPart.Columns.Add(dataColumn);
                    break;
                // OtherBright has three brightness columns, R, G and B, at cells 4 to 6.
                case CorrectSoftType.OtherBright:

                    dataColumn = new DataGridViewTextBoxColumn();
                    dataColumn.DataPropertyName = "ModuleCol";
                    dataColumn.Name = "ModuleCol";
                    dataGridView_SelectedPart.Columns.Add(dataColumn);

                    dataColumn = new DataGridViewTextBoxColumn();
                    dataColumn.DataPropertyName = "ModuleRow";
                    dataColumn.Name = "ModuleRow";
                    dataGridView_SelectedPart.Columns.Add(dataColumn);

                    dataColumn = new DataGridViewTextBoxColumn();
                    dataColumn.DataPropertyName = "PixelCol";
                    dataColumn.Name = "PixelCol";
                    dataGridView_SelectedPart.Columns.Add(dataColumn);

                    dataColumn = new DataGridViewTextBoxColumn();
                    dataColumn.DataPropertyName = "PixelRow";
                    dataColumn.Name = "PixelRow";
                    dataGridView_SelectedPart.Columns.Add(dataColumn);

                    dataColumn = new DataGridViewTextBoxColumn();
                    dataColumn.DataPropertyName = "R";
                    dataColumn.Name = "R";
                    dataGridView_SelectedPart.Columns.Add(dataColumn);

                    dataColumn = new DataGridViewTextBoxColumn();
                    dataColumn.DataPropertyName = "G";
                    dataColumn.Name = "G";
                    dataGridView_SelectedPart.Columns.Add(dataColumn);

                    dataColumn = new DataGridViewTextBoxColumn();
                    dataColumn.DataPropertyName = "B";
                    dataColumn.Name = "B";
                    dataGridView_SelectedPart.Columns.Add(dataColumn);
                    break;
            }
        }

        /// <summary>
        /// Reads the zone's rows from the database into the grid, indexes them by pixel key and
        /// checks that every pixel of the zone is present. It returns false after showing the error
        /// when the database cannot be read. It also returns false when any pixel is missing, after
        /// listing the missing ones in a dialog. It needs _curSoftType and the _DB bounds set by
        /// btn_read_Click.
        /// </summary>
        private bool ReadDBcoefficients()
        {
            // Columns are rebuilt first, because the column names and cell indexes used below
            // depend on _curSoftType.
            InitDBCoefficientList(_curSoftType);

            //加载进度条窗体
            this._loadingFrm.Message = "正在读取数据，请稍候......";
            if (FrmMain._infoTable != null)
            {
                string name = "LoadingDB".ToLower();
                if (FrmMain._infoTable.Contains(name))
                {
                    this._loadingFrm.Message = (string)FrmMain._infoTable[name];
                }
            }

            // The read runs on the UI thread, so Refresh paints the message before the blocking
            // query starts.
            this._loadingFrm.Show();
            _loadingFrm.Refresh();

            OleDbDataReader reader = null;
            try
            {
                string dbFile = textBox_selectDB.Text;
                OleDbConnection conn;

                // Only BriraRia2_0After databases are opened with a database password in the
                // connection string.
                if (_curSoftType == CorrectSoftType.BriraRia2_0After)
                {
                    conn = new OleDbConnection("Provider=Microsoft.Jet.OleDb.4.0;Jet OLEDB:Database Password=<DB_PASSWORD>;Data Source= " + dbFile);
                }
                else
                {
                    conn = new OleDbConnection("Provider=Microsoft.Jet.OleDb.4.0;Data Source= " + dbFile);
                }

                conn.Open();

                OleDbCommand cmd;
                // Table by type: CoefficientHistory for OtherChroma3_5After, BrightCoefficients
                // for OtherBright, and Coefficients for the others.
                if (_curSoftType == CorrectSoftType.OtherChroma3_5After)
                {
                    cmd = new OleDbCommand("select * from CoefficientHistory "
                        + "where ModuleRow >= ? and ModuleRow <= ? and ModuleCol >= ? and ModuleCol <= ?", conn);
                }
                else if (_curSoftType == CorrectSoftType.OtherBright)
                {
                    cmd = new OleDbCommand("select * from BrightCoefficients "
                        + "where ModuleRow >= ? and ModuleRow <= ? and ModuleCol >= ? and ModuleCol <= ?", conn);
                }
                else
                {
                    cmd = new OleDbCommand("select * from Coefficients "
                        + "where ModuleRow >= ? and ModuleRow <= ? and ModuleCol >= ? and ModuleCol <= ?", conn);
                }
                // OLE DB binds ? placeholders by position, not by name, so these four must stay in
                // the order row start, row stop, column start, column stop used in the WHERE
                // clause.
                cmd.Parameters.AddWithValue("@startRow", _DBStartRow);
                cmd.Parameters.AddWithValue("@stopRow", _DBStopRow);
                cmd.Parameters.AddWithValue("@startCol", _DBStartCol);
                cmd.Parameters.AddWithValue("@stopCol", _DBStopCol);

                reader = cmd.ExecuteReader();
                // The rows are bound while the reader and the connection are still open; the grid
                // rows read by the loops below come from this binding.
                coefficientsBindingSource.DataSource = reader;
                conn.Close();
                reader.Close();
            }
            catch (Exception ex)
            {
                // On failure the loading form is hidden and the exception message is appended to
                // the localized error; the caller then clears the grid.
                this._loadingFrm.Hide();
                string temp = "读取失败,请检查相关操作!";
                if (FrmMain._infoTable != null)
                {
                    string name = "ReadDataBaseFail".ToLower();
                    if (FrmMain._infoTable.Contains(name))
                    {
                        temp = (string)FrmMain._infoTable[name];
                    }
                }
                FrmMain.ShowCustomMessageBox(temp + ex.Message);
                return false;
            }

            this._loadingFrm.Message = "正在整理数据，请稍候......";
            if (FrmMain._infoTable != null)
            {
                string name = "DealingDB".ToLower();
                if (FrmMain._infoTable.Contains(name))
                {
                    this._loadingFrm.Message = (string)FrmMain._infoTable[name];
                }
            }
            _loadingFrm.Refresh();

            //读取所有坐标地址到Dictionary
            string pixelKey = "";
            _coefLocDic.Clear();
            // Each grid row becomes one dictionary entry keyed by its module and pixel positions
            // as stored in the database. For BriraRia2_0After these are the mirrored indexes,
            // which GetPixelPosInMod reproduces when SaveCoefFile builds its keys.
            for (int i = 0; i < dataGridView_SelectedPart.Rows.Count; i++)
            {
                DataGridViewRow row = dataGridView_SelectedPart.Rows[i];
                int modColNo = (int)row.Cells["ModuleCol"].Value;
                int modRowNo = (int)row.Cells["ModuleRow"].Value;
                int pixelColNo = (int)row.Cells["PixelCol"].Value;
                int pixelRowNo = (int)row.Cells["PixelRow"].Value;

                pixelKey = GetPixelKey(modColNo, modRowNo, pixelColNo, pixelRowNo);
                // A duplicate key keeps the later row, so the last occurrence of a pixel in the
                // result set wins.
                if (!_coefLocDic.ContainsKey(pixelKey))
                {
                    _coefLocDic.Add(pixelKey, i);
                }
                else
                {
                    _coefLocDic[pixelKey] = i;
                }
            }

            //检查是否有丢失的像素点,UI增加弹窗警告
            byte pixelColCount = FrmMain.LedInf.ChipInfoList[0].controllerInfo.pixColsInMod;
            // Pixel counts per module come from the first chip's controller information, the same
            // values that CheckDBScrInfo compared with the database.
            byte pixelRowCount = FrmMain.LedInf.ChipInfoList[0].controllerInfo.pixRowsInMod;
            // Every pixel of the zone must be present. A zone of 2 by 2 modules with 16 by 8
            // pixels each gives 4 times 128, so 512 keys are checked.
            int totalCount = (_DBStopCol - _DBStartCol + 1) * (_DBStopRow - _DBStartRow + 1) * pixelColCount * pixelRowCount;
            int zonePixelColCount = (_DBStopCol - _DBStartCol + 1) * pixelColCount;
            int modColCount = _DBStopCol - _DBStartCol + 1;
            int modCol = 0;
            int modRow = 0;
            int pixelCol = 0;
            int pixelRow = 0;
            int index = 1;
            bool bInfoTipsFail = false;
            // The missing-pixel list is filled during the loop, and the dialog is shown modally
            // only when at least one pixel is missing.
            Form_LostCoefPixel frm = new Form_LostCoefPixel();
            frm.ClearList();
            for (int i = 0; i < totalCount; i++)
            {
                // Walks the zone in screen order: one pixel row runs across every module column of
                // the zone before the next pixel row starts. Take 4x2-pixel modules and a 3x2
                // module zone starting at (0,0). Then zonePixelColCount is 12 and totalCount is
                // 48, and i = 17 gives pixelCol 1, modCol 1, pixelRow 1, modRow 0.
                modCol = _DBStartCol + i / pixelColCount % modColCount;
                modRow = _DBStartRow + i / (zonePixelColCount * pixelRowCount);
                pixelCol = i % pixelColCount;
                pixelRow = (i / zonePixelColCount) % pixelRowCount;
                pixelKey = GetPixelKey(modCol, modRow, pixelCol, pixelRow);
                // Missing pixels are numbered from 1 in the list, and every missing pixel is
                // listed, not only the first.
                if (!_coefLocDic.ContainsKey(pixelKey))
                {
                    string sPixelKey = "ModuleCol:" + modCol + ",ModuleRow:" + modRow + ",PixelCol:" + pixelCol + ",PixelRow:" + pixelRow;
                    frm.AddList(index.ToString() + "——" + sPixelKey);
                    index++;
                    bInfoTipsFail = true;
                }
            }
            //隐藏读取操作时弹出的进度条窗体
            this._loadingFrm.Hide();

            // The grid keeps its rows here, but a false result makes btn_read_Click clear the grid
            // and leave send disabled.
            if (bInfoTipsFail)
            {
                frm.ShowDialog();
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Opens the database and compares its pixels-per-module geometry with the first chip's
        /// controller configuration. It returns true only when both pixel columns and pixel rows
        /// match. A mismatch or any read error shows a message and returns false. It uses
        /// _curSoftType for the password and the table, so the type must be set before the call.
        /// </summary>
        private bool CheckDBScrInfo()
        {
            bool retVal = false;

            try
            {
                string dbFile = textBox_selectDB.Text;
                OleDbConnection conn;

                if (_curSoftType == CorrectSoftType.BriraRia2_0After)
                {
                    conn = new OleDbConnection("Provider=Microsoft.Jet.OleDb.4.0;Jet OLEDB:Database Password=<DB_PASSWORD>;Data Source= " + dbFile);
                }
                else
                {
                    conn = new OleDbConnection("Provider=Microsoft.Jet.OleDb.4.0;Data Source= " + dbFile);
                }
                conn.Open();

                OleDbCommand cmd;
                // OtherBright databases keep their geometry in ModuleInfo and the others in
                // DUTGeometry; only the first row is read.
                if (_curSoftType != CorrectSoftType.OtherBright)
                {
                    cmd = new OleDbCommand("select PixelCols, PixelRows, ModuleCols, ModuleRows from DUTGeometry ", conn);
                }
                else
                {
                    cmd = new OleDbCommand("select PixelCols, PixelRows from ModuleInfo ", conn);
                }

                OleDbDataReader reader = cmd.ExecuteReader();
                reader.Read();
                // Only the first two selected fields, pixel columns and pixel rows, are compared.
                // If the table has no rows, reading reader[0] throws and the catch reports a read
                // error; a value above 255 makes Convert.ToByte throw the same way.
                if (FrmMain.LedInf.ChipInfoList[0].controllerInfo.pixColsInMod != Convert.ToByte(reader[0])
                    || FrmMain.LedInf.ChipInfoList[0].controllerInfo.pixRowsInMod != Convert.ToByte(reader[1]))
                {
                    string temp = "数据库文件中的屏体信息与LCT配置不符，请检查数据库文件!";
                    if (FrmMain._infoTable != null)
                    {
                        string name = "CheckLEDInfo_Message".ToLower();
                        if (FrmMain._infoTable.Contains(name))
                        {
                            temp = (string)FrmMain._infoTable[name];
                        }
                    }
                    FrmMain.ShowCustomMessageBox(temp);
                    retVal = false;
                }
                else
                {
                    retVal = true;
                }

                reader.Close();
                conn.Close();
            }
            catch (Exception ex)
            {
                // Reports any exception from opening, querying or converting, with its message
                // appended to the localized prefix.
                string temp = "读取失败！原因:";
                if (FrmMain._infoTable != null)
                {
                    string name = "DatabaseReadError".ToLower();
                    if (FrmMain._infoTable.Contains(name))
                    {
                        temp = (string)FrmMain._infoTable[name];
                    }
                }
                FrmMain.ShowCustomMessageBox(temp + ex.Message);
            }

            return retVal;
        }

        private int FindDataGridViewItem(int ModLedColNo, int ModLedRowNo, int PixelModColNo, int PixelModRowNo)
        {
            return -1;
        }
        #endregion

        #region 控件处理函数

        /// <summary>
        /// Validates the range and the path, picks the software type, checks the database geometry,
        /// and converts the UI range and offset into database bounds (_DB) and screen bounds
        /// (_des). It then reads the rows and, on success, stores the UI values and enables send.
        /// Each failed check shows a message and returns.
        /// </summary>
        private void btn_read_Click(object sender, EventArgs e)
        {
            // A read already in progress makes a second click do nothing.
            if (_bLoadingCoeff == true)
            {
                return;
            }

            if (!FrmMain.CheckChipAndNotify())
            {
                return;
            }

            #region 检查读取范围

            // Start greater than end in either direction is rejected; equal values select a single
            // module or control board.
            if (this.numericUpDown_StartCol.Value > this.numericUpDown_EndCol.Value)
            {
                string temp = "起始列号设置不正确!";
                if (FrmMain._infoTable != null)
                {
                    string name = "StartColError".ToLower();
                    if (FrmMain._infoTable.Contains(name))
                    {
                        temp = (string)FrmMain._infoTable[name];
                    }
                }
                FrmMain.ShowCustomMessageBox(temp);
                return;
            }

            if (this.numericUpDown_StartRow.Value > this.numericUpDown_EndRow.Value)
            {
                string temp = "起始行号设置不正确!";
                if (FrmMain._infoTable != null)
                {
                    string name = "StartRowError".ToLower();
                    if (FrmMain._infoTable.Contains(name))
                    {
                        temp = (string)FrmMain._infoTable[name];
                    }
                }
                FrmMain.ShowCustomMessageBox(temp);
                return;
            }

            // An empty path is reported before the existence check on the file.
            if (this.textBox_selectDB.Text.Length == 0)
            {
                string temp = "请选择路径!";
                if (FrmMain._infoTable != null)
                {
                    string name = "SelectPath_Message".ToLower();
                    if (FrmMain._infoTable.Contains(name))
                    {
                        temp = (string)FrmMain._infoTable[name];
                    }
                }
                FrmMain.ShowCustomMessageBox(temp);
                return;
            }

            // The file must exist; its extension is not checked here.
            if (!File.Exists(this.textBox_selectDB.Text))
            {
                string temp = "数据库不存在!";
                if (FrmMain._infoTable != null)
                {
                    string name = "DatabaseNoExist".ToLower();
                    if (FrmMain._infoTable.Contains(name))
                    {
                        temp = (string)FrmMain._infoTable[name];
                    }
                }
                FrmMain.ShowCustomMessageBox(temp);
                return;
            }
            #endregion

            // From here on, send, cancel and save stay disabled unless the read succeeds, and a
            // successful read enables only send.
            dataGridView_SelectedPart.Rows.Clear();

            this.btn_sendDBCoefs.Enabled = false;
            this.btn_cancelDBCoefs.Enabled = false;
            this.btn_saveDBCoefs.Enabled = false;

            // Maps combo index to software type; an index outside 0 to 3 leaves the previous type
            // in place.
            switch (this.comboBox_CorrectionSoft.SelectedIndex)
            {
                case 0:
                    _curSoftType = CorrectSoftType.BriraRia2_0Before;
                    break;
                case 1:
                    _curSoftType = CorrectSoftType.BriraRia2_0After;
                    break;
                case 2:
                    _curSoftType = CorrectSoftType.OtherChroma3_5Before;
                    break;
                case 3:
                    _curSoftType = CorrectSoftType.OtherChroma3_5After;
                    break;
            }

            // Runs after the type is chosen, because the geometry query and password depend on it.
            if (!CheckDBScrInfo()) 
            {
                return;
            }

            if (this.radioButton_ModuleUnit.Checked == true)
            {
                // Module mode: the database bounds are the one-based UI values minus 1, and the
                // screen bounds add the offset. Start column 3 with an X offset of 2 gives
                // database column 2 and screen column 4.
                this._DBStartCol = (int)this.numericUpDown_StartCol.Value - 1;
                this._DBStopCol = (int)this.numericUpDown_EndCol.Value - 1;
                this._DBStartRow = (int)this.numericUpDown_StartRow.Value - 1;
                this._DBStopRow = (int)this.numericUpDown_EndRow.Value - 1;

                this._leftExcur = (int)this.numericUpDown_LeftExcusion.Value;
                this._topExcur = (int)this.numericUpDown_UpExcusion.Value;
                this._desStartCol = this._DBStartCol + this._leftExcur;
                this._desStartRow = this._DBStartRow + this._topExcur;
                this._desStopCol = this._DBStopCol + this._leftExcur;
                this._desStopRow = this._DBStopRow + this._topExcur;
            }
            else
            {
                // Control-board mode: the UI range and the offsets count control boards and must
                // be turned into modules through UC_SaveCoef.GetModuleZoneForScanBdZone.
                this._leftExcur = (int)this.numericUpDown_LeftExcusion.Value;
                this._topExcur = (int)this.numericUpDown_UpExcusion.Value;

                if (this._leftExcur < 0 || this._topExcur < 0)
                {
                    string temp = "以控制板为单位上传不支持负数的偏移!";
                    if (FrmMain._infoTable != null)
                    {
                        string name = "NotSupportNegativeOffect".ToLower();
                        if (FrmMain._infoTable.Contains(name))
                        {
                            temp = (string)FrmMain._infoTable[name];
                        }
                    }
                    FrmMain.ShowCustomMessageBox(temp);
                    return;
                }

                int modZoneLeftCol, modZoneRightCol, modZoneTopRow, modZoneBtmRow;
                int modZoneLeftColInScr, modZoneRightColInScr, modZoneTopRowInScr, modZoneBtmRowInScr;
                // Control-board bounds of the selected zone on the screen, zero-based and shifted
                // by the offset.
                modZoneLeftCol = (int)this.numericUpDown_StartCol.Value - 1 + _leftExcur;
                modZoneTopRow = (int)this.numericUpDown_StartRow.Value - 1 + _topExcur;
                modZoneRightCol = (int)this.numericUpDown_EndCol.Value - 1 + _leftExcur;
                modZoneBtmRow = (int)this.numericUpDown_EndRow.Value - 1 + _topExcur;
                // Fills the _des fields with the screen module bounds covered by those control
                // boards.
                if (!UC_SaveCoef.GetModuleZoneForScanBdZone(modZoneLeftCol, modZoneRightCol, modZoneTopRow, modZoneBtmRow,
                   out _desStartCol, out _desStopCol, out _desStartRow, out _desStopRow))
                {
                    string temp = "无法计算出当前控制板区域包含的灯板区域信息，请重试或尝试使用模块为单位来保存!";
                    if (FrmMain._infoTable != null)
                    {
                        string name = "LocModuleFromScanBdFailed".ToLower();
                        if (FrmMain._infoTable.Contains(name))
                        {
                            temp = (string)FrmMain._infoTable[name];
                        }
                    }
                    FrmMain.ShowCustomMessageBox(temp);

                    return;
                }

                // The database is taken to start at the control board at the offset position. This
                // zone runs from that board to the board just before the selected start in each
                // direction, and its module extent becomes the database start.
                modZoneLeftCol = _leftExcur;
                modZoneTopRow = _topExcur;
                modZoneRightCol = (int)this.numericUpDown_StartCol.Value - 1 + _leftExcur - 1;
                modZoneBtmRow = (int)this.numericUpDown_StartRow.Value - 1 + _topExcur - 1;
                // Start column and start row both equal 1, so no board comes before the zone and
                // the database start is module 0, 0.
                if (modZoneRightCol < modZoneLeftCol && modZoneBtmRow < modZoneTopRow)
                {
                    _DBStartCol = 0;
                    _DBStartRow = 0;
                }
                else if (modZoneRightCol < modZoneLeftCol)
                {
                    // Only the column range is empty: one control-board column is queried to count
                    // the module rows above the zone.
                    if (!UC_SaveCoef.GetModuleZoneForScanBdZone(modZoneLeftCol, modZoneLeftCol, modZoneTopRow, modZoneBtmRow,
                       out modZoneLeftColInScr, out modZoneRightColInScr, out modZoneTopRowInScr, out modZoneBtmRowInScr))
                    {
                        string temp = "无法计算出当前控制板区域包含的灯板区域信息，请重试或尝试使用模块为单位来保存!";
                        if (FrmMain._infoTable != null)
                        {
                            string name = "LocModuleFromScanBdFailed".ToLower();
                            if (FrmMain._infoTable.Contains(name))
                            {
                                temp = (string)FrmMain._infoTable[name];
                            }
                        }
                        FrmMain.ShowCustomMessageBox(temp);

                        return;
                    }

                    _DBStartCol = 0;
                    // The module rows above the zone become the database start row; the start
                    // column is 0.
                    _DBStartRow = modZoneBtmRowInScr - modZoneTopRowInScr + 1;
                }
                else if (modZoneBtmRow < modZoneTopRow)
                {
                    // Only the row range is empty: one control-board row is queried to count the
                    // module columns to the left of the zone.
                    if (!UC_SaveCoef.GetModuleZoneForScanBdZone(modZoneLeftCol, modZoneRightCol, modZoneTopRow, modZoneTopRow,
                       out modZoneLeftColInScr, out modZoneRightColInScr, out modZoneTopRowInScr, out modZoneBtmRowInScr))
                    {
                        string temp = "无法计算出当前控制板区域包含的灯板区域信息，请重试或尝试使用模块为单位来保存!";
                        if (FrmMain._infoTable != null)
                        {
                            string name = "LocModuleFromScanBdFailed".ToLower();
                            if (FrmMain._infoTable.Contains(name))
                            {
                                temp = (string)FrmMain._infoTable[name];
                            }
                        }
                        FrmMain.ShowCustomMessageBox(temp);

                        return;
                    }
                    // If the query returns module columns 0 to 7, the database start column is 8.
                    _DBStartCol = modZoneRightColInScr - modZoneLeftColInScr + 1;
                    _DBStartRow = 0;
                }
                else
                {
                    // Boards come before the zone in both directions, so the whole block above and
                    // to the left gives both start values.
                    if (!UC_SaveCoef.GetModuleZoneForScanBdZone(modZoneLeftCol, modZoneRightCol, modZoneTopRow, modZoneBtmRow,
                       out modZoneLeftColInScr, out modZoneRightColInScr, out modZoneTopRowInScr, out modZoneBtmRowInScr))
                    {
                        string temp = "无法计算出当前控制板区域包含的灯板区域信息，请重试或尝试使用模块为单位来保存!";
                        if (FrmMain._infoTable != null)
                        {
                            string name = "LocModuleFromScanBdFailed".ToLower();
                            if (FrmMain._infoTable.Contains(name))
                            {
                                temp = (string)FrmMain._infoTable[name];
                            }
                        }
                        FrmMain.ShowCustomMessageBox(temp);

                        return;
                    }
                    _DBStartCol = modZoneRightColInScr - modZoneLeftColInScr + 1;
                    _DBStartRow = modZoneBtmRowInScr - modZoneTopRowInScr + 1;
                }
                // The database stop bounds keep the zone size measured on the screen. With
                // _DBStartCol 8 and screen columns 12 to 15, _DBStopCol is 11.
                this._DBStopCol = _DBStartCol + _desStopCol - _desStartCol;
                this._DBStopRow = _DBStartRow + _desStopRow - _desStartRow;
            }

            //读当数据
            _bLoadingCoeff = true;
            if (false == ReadDBcoefficients())
            {
                // On failure the grid is emptied, so send has no partial rows to work from.
                _bLoadingCoeff = false;
                dataGridView_SelectedPart.Rows.Clear();
                return;
            }

            //校正参数
            _startColInUI = (int)numericUpDown_StartCol.Value;
            // These captured values are stored only after a successful read, so a failed read
            // keeps the values of the previous operation.
            _startRowInUI = (int)numericUpDown_StartRow.Value;
            _stopColInUI = (int)numericUpDown_EndCol.Value;
            _stopRowInUI = (int)numericUpDown_EndRow.Value;
            _leftOffsetUI = (int)numericUpDown_LeftExcusion.Value;
            _topOffsetUI = (int)numericUpDown_UpExcusion.Value;
            _bModuleUnit = radioButton_ModuleUnit.Checked ? true : false;

            this._bLoadingCoeff = false;
            btn_sendDBCoefs.Enabled = true;
            // The coefficient directory is emptied last, once the new rows are in place.
            DeleteFolderFiles(_dbCoefsDir);
        }

        //取出COEF
        private bool  GetCoefsFromList(int listRowIndex, ref ushort[] coefArray)
        {
            //判断合法性
            if (listRowIndex < 0 || listRowIndex >= dataGridView_SelectedPart.Rows.Count)
            {
                return false;
            }

            // Fills the nine-entry array for one grid row. Callers pass the _CoefArray field.
            // It returns false only for a row index
            // outside the grid; an empty or non-numeric cell makes Convert.ToSingle throw.
            float temp;
            //逐个取出RAM_GRID的系数
            if (_curSoftType == CorrectSoftType.BriraRia2_0After)
            {
                // Cells 4..14 hold x1..x11 in the order InitDBCoefficientList adds them. Entries
                // 0-2 take x1, x5, x9; entries 3-5 take x2, x6, x10; entries 6-8 take x3, x7, x11.
                // The column order there and these indexes must change together.
                temp = Convert.ToSingle(dataGridView_SelectedPart.Rows[listRowIndex].Cells[4].Value);
                // Each value is scaled by 4095 and truncated: 1.0 becomes 4095 and 0.5 becomes
                // 2047.
                coefArray[0] = (ushort)(temp * 4095);

                temp = Convert.ToSingle(dataGridView_SelectedPart.Rows[listRowIndex].Cells[8].Value);
                coefArray[1] = (ushort)(temp * 4095);
                
                temp = Convert.ToSingle(dataGridView_SelectedPart.Rows[listRowIndex].Cells[12].Value);
                coefArray[2] = (ushort)(temp * 4095);
                
                temp = Convert.ToSingle(dataGridView_SelectedPart.Rows[listRowIndex].Cells[5].Value);
                coefArray[3] = (ushort)(temp * 4095);

                temp = Convert.ToSingle(dataGridView_SelectedPart.Rows[listRowIndex].Cells[9].Value);
                coefArray[4] = (ushort)(temp * 4095);

                temp = Convert.ToSingle(dataGridView_SelectedPart.Rows[listRowIndex].Cells[13].Value);
                coefArray[5] = (ushort)(temp * 4095);

                temp = Convert.ToSingle(dataGridView_SelectedPart.Rows[listRowIndex].Cells[6].Value);
                coefArray[6] = (ushort)(temp * 4095);

                temp = Convert.ToSingle(dataGridView_SelectedPart.Rows[listRowIndex].Cells[10].Value);
                coefArray[7] = (ushort)(temp * 4095);

                temp = Convert.ToSingle(dataGridView_SelectedPart.Rows[listRowIndex].Cells[14].Value);
                coefArray[8] = (ushort)(temp * 4095);

            }
            else if (_curSoftType == CorrectSoftType.OtherBright)
            {               
                // OtherBright fills only entries 0, 4 and 8 from R, G and B and sets the six
                // others to zero.
                temp = Convert.ToSingle(dataGridView_SelectedPart.Rows[listRowIndex].Cells[4].Value);
                coefArray[0] = (ushort)(temp * 4095);
                    
                coefArray[1] = 0;
                
                coefArray[2] = 0;
                
                coefArray[3] = 0;

                temp = Convert.ToSingle(dataGridView_SelectedPart.Rows[listRowIndex].Cells[5].Value);
                coefArray[4] = (ushort)(temp * 4095);

                coefArray[5] = 0;

                coefArray[6] = 0;

                coefArray[7] = 0;

                temp = Convert.ToSingle(dataGridView_SelectedPart.Rows[listRowIndex].Cells[6].Value);
                coefArray[8] = (ushort)(temp * 4095);

            }
            else
            {
                // Nine-column types: entries 0-2 take the columns ending LedRed (cells 4, 7, 10),
                // 3-5 those ending LedGrn (cells 5, 8, 11) and 6-8 those ending LedBlu (cells 6,
                // 9, 12). Entries 0, 4 and 8 are RedLedRed, GrnLedGrn and BluLedBlu, the entries
                // SaveCoefFile keeps when only brightness is uploaded.
                temp = Convert.ToSingle(dataGridView_SelectedPart.Rows[listRowIndex].Cells[4].Value);
                coefArray[0] = (ushort)(temp * 4095);

                temp = Convert.ToSingle(dataGridView_SelectedPart.Rows[listRowIndex].Cells[7].Value);
                coefArray[1] = (ushort)(temp * 4095);

                temp = Convert.ToSingle(dataGridView_SelectedPart.Rows[listRowIndex].Cells[10].Value);
                coefArray[2] = (ushort)(temp * 4095);

                temp = Convert.ToSingle(dataGridView_SelectedPart.Rows[listRowIndex].Cells[5].Value);
                coefArray[3] = (ushort)(temp * 4095);

                temp = Convert.ToSingle(dataGridView_SelectedPart.Rows[listRowIndex].Cells[8].Value);
                coefArray[4] = (ushort)(temp * 4095);

                temp = Convert.ToSingle(dataGridView_SelectedPart.Rows[listRowIndex].Cells[11].Value);
                coefArray[5] = (ushort)(temp * 4095);

                temp = Convert.ToSingle(dataGridView_SelectedPart.Rows[listRowIndex].Cells[6].Value);
                coefArray[6] = (ushort)(temp * 4095);

                temp = Convert.ToSingle(dataGridView_SelectedPart.Rows[listRowIndex].Cells[9].Value);
                coefArray[7] = (ushort)(temp * 4095);

                temp = Convert.ToSingle(dataGridView_SelectedPart.Rows[listRowIndex].Cells[12].Value);
                coefArray[8] = (ushort)(temp * 4095);
            }
            return true;
        }

        //获取某坐标像素点的系数
        private bool GetPointCoef(int ledCol, int ledRow, ref ushort[] coefArray)
        {
            // Searches every grid row for the one whose screen pixel equals (ledCol, ledRow) and
            // fills coefArray from it. Returns false when no row matches or any exception is
            // thrown.
            try
            {
                int modCol, modRow, pixelCol, pixelRow;
                int pixelColCountInMod = FrmMain.LedInf.ChipInfoList[0].controllerInfo.pixColsInMod;
                int pixelRowCountInMod = FrmMain.LedInf.ChipInfoList[0].controllerInfo.pixRowsInMod;

                for (int i = 0; i < dataGridView_SelectedPart.Rows.Count; i++)
                {
                    modCol = (int)dataGridView_SelectedPart.Rows[i].Cells[0].Value;
                    modRow = (int)dataGridView_SelectedPart.Rows[i].Cells[1].Value;

                    if (_curSoftType == CorrectSoftType.BriraRia2_0After)
                    {
                        // BriraRia2_0After numbers pixels inside a module from the opposite
                        // corner, so the stored index is mirrored. With 16 pixel columns, stored
                        // PixelCol 10 is column 5 of the module.
                        pixelCol = (pixelColCountInMod - 1) - (int)dataGridView_SelectedPart.Rows[i].Cells[2].Value;
                        pixelRow = (pixelRowCountInMod - 1) - (int)dataGridView_SelectedPart.Rows[i].Cells[3].Value;
                    }
                    else
                    {
                        pixelCol = (int)dataGridView_SelectedPart.Rows[i].Cells[2].Value;
                        pixelRow = (int)dataGridView_SelectedPart.Rows[i].Cells[3].Value;
                    }

                    // Screen pixel equals module index times pixels per module plus the pixel
                    // inside the module: module column 2 and pixel 5 with 16 pixels per module
                    // give 37.
                    int ledFirstPixelCol = (ushort)(modCol * FrmMain.LedInf.ChipInfoList[0].controllerInfo.pixColsInMod + pixelCol);
                    int ledFirstPixelRow = (ushort)(modRow * FrmMain.LedInf.ChipInfoList[0].controllerInfo.pixRowsInMod + pixelRow);
                    if (ledCol == ledFirstPixelCol && ledRow == ledFirstPixelRow)
                    {
                        // i is always a valid row index in this loop, so the row copy succeeds.
                        GetCoefsFromList(i, ref coefArray);
                        return true;
                    }
                }
            }
            catch (System.Exception)
            {

            }
            return false;
        }

        //获取偏移某坐标像素点的系数
        private bool GetPointCoefAtExtractPosition(int ItemIndex, int pixelLedColNO, int pixelLEDRowNO, ref ushort[] coefArray)
        {
            // Same match as GetPointCoef, but only the row at ItemIndex is tested; a negative
            // index throws inside the try and gives false.
            try
            {
                if (ItemIndex >= dataGridView_SelectedPart.Rows.Count)
                {
                    return false;
                }

                int modCol, modRow, pixelCol, pixelRow;
                int pixelColCountInMod = FrmMain.LedInf.ChipInfoList[0].controllerInfo.pixColsInMod;
                int pixelRowCountInMod = FrmMain.LedInf.ChipInfoList[0].controllerInfo.pixRowsInMod;

                modCol = (int)dataGridView_SelectedPart.Rows[ItemIndex].Cells[0].Value;
                modRow = (int)dataGridView_SelectedPart.Rows[ItemIndex].Cells[1].Value;

                if (_curSoftType == CorrectSoftType.BriraRia2_0After)
                {
                    pixelCol = (pixelColCountInMod - 1) - (int)dataGridView_SelectedPart.Rows[ItemIndex].Cells[2].Value;
                    pixelRow = (pixelRowCountInMod - 1) - (int)dataGridView_SelectedPart.Rows[ItemIndex].Cells[3].Value;
                }
                else
                {
                    pixelCol = (int)dataGridView_SelectedPart.Rows[ItemIndex].Cells[2].Value;
                    pixelRow = (int)dataGridView_SelectedPart.Rows[ItemIndex].Cells[3].Value;
                }

                int ledFirstPixelCol = (ushort)(modCol * FrmMain.LedInf.ChipInfoList[0].controllerInfo.pixColsInMod + pixelCol);
                int ledFirstPixelRow = (ushort)(modRow * FrmMain.LedInf.ChipInfoList[0].controllerInfo.pixRowsInMod + pixelRow);
                if (pixelLedColNO == ledFirstPixelCol && pixelLEDRowNO == ledFirstPixelRow)
                {
                    GetCoefsFromList(ItemIndex, ref coefArray);
                    return true;
                }
            }
            catch (System.Exception)
            {

            }
            return false;
        }

        /// <summary>
        /// Inverse of the mapping used in GetPointCoef. With 16 pixel columns per module, screen
        /// pixel column 37 gives module 2 and pixel 5, or pixel 10 for BriraRia2_0After. C#
        /// division truncates toward zero, so an input of -1 gives module 0 and pixel -1.
        /// </summary>
        private void GetPixelPosInMod(int coefFirstPixelColNo, int coefFirstPixelRowNo, out int modColNoInScr, out int modRowNoInScr, out int pixelColNoInMod, out int pixelRowNoInMod)
        {
            // Pixel counts per module come from the first chip; a zero count would make the
            // divisions below throw DivideByZeroException.
            int pixelColCountInMod = FrmMain.LedInf.ChipInfoList[0].controllerInfo.pixColsInMod;
            int pixelRowCountInMod = FrmMain.LedInf.ChipInfoList[0].controllerInfo.pixRowsInMod;

            modColNoInScr = coefFirstPixelColNo / pixelColCountInMod;
            modRowNoInScr = coefFirstPixelRowNo / pixelRowCountInMod;

            // For BriraRia2_0After the in-module index is mirrored: with 16 columns, remainder 5
            // becomes 10.
            if (_curSoftType == CorrectSoftType.BriraRia2_0After)
            {
                pixelColNoInMod = (pixelColCountInMod - 1) - (coefFirstPixelColNo % pixelColCountInMod);
                pixelRowNoInMod = (pixelRowCountInMod - 1) - (coefFirstPixelRowNo % pixelRowCountInMod);
            }
            else
            {
                pixelColNoInMod = (coefFirstPixelColNo % pixelColCountInMod);
                pixelRowNoInMod = (coefFirstPixelRowNo % pixelRowCountInMod);
            }

        }

        /// <summary>
        /// Writes one control-board zone's coefficients to fileName, replacing any existing file.
        /// The file holds six header bytes, then nine 16-bit coefficients for each pixel, low byte
        /// first. A 64 by 32 pixel zone gives 6 plus 2048 times 18, which is 36870 bytes. Each
        /// screen pixel is mapped back to a database pixel and looked up in _coefLocDic, so
        /// ReadDBcoefficients must have run for the same zone.
        /// </summary>
        private bool SaveCoefFile(string fileName, UC_ManualCorrect.CoefCorrectScannerZone coefZone)
        {
            System.IO.FileStream fs = null;
            
            try
            {
                //如果文件夹不存在则创建
                if (!Directory.Exists(Path.GetDirectoryName(fileName)))
                    Directory.CreateDirectory(Path.GetDirectoryName(fileName));

                fs = new FileStream(fileName, FileMode.Create, FileAccess.Write);

                // Header: control-board column and row, the zone's pixel position inside the
                // board, then the zone's width and height in pixels. Each value is cast to one
                // byte, so only values up to 255 are kept intact.
                fs.WriteByte(coefZone.LocInf.ScanBoardColNo);
                fs.WriteByte(coefZone.LocInf.ScanBoardRowNo);
                fs.WriteByte((byte)coefZone.LocInf.pixelColNoInScanner);
                fs.WriteByte((byte)coefZone.LocInf.pixelRowNoInScanner);
                fs.WriteByte((byte)coefZone.PixelCols);
                fs.WriteByte((byte)coefZone.PixelRows);

                int pixelColCountInMod = FrmMain.LedInf.ChipInfoList[0].controllerInfo.pixColsInMod;
                int pixelRowCountInMod = FrmMain.LedInf.ChipInfoList[0].controllerInfo.pixRowsInMod;
                int tempPixelCol = 0;
                int tempPixelRow = 0;
                int modColNoInScr, modRowNoInScr, pixelColNoInMod, pixelRowNoInMod;
                string pixelKey = "";
                int index = 0;
                int temp;
                // Rows outer, columns inner: pixels are written left to right along each row, top
                // row first, matching the width and height in the header.
                for (int i = 0; i < coefZone.PixelRows; i++)
                {
                    for (int j = 0; j < coefZone.PixelCols; j++)
                    {
                        // Turns the screen pixel back into a database pixel by removing the offset
                        // in whole modules. With screen module 2 at database module 0 and 16-pixel
                        // modules, screen column 40 is database column 8.
                        tempPixelCol = coefZone.ledStartCol + j - (_desStartCol - _DBStartCol) * pixelColCountInMod;
                        tempPixelRow = coefZone.ledStartRow + i - (_desStartRow - _DBStartRow) * pixelRowCountInMod;

                        // GetPixelPosInMod splits the database pixel into module and in-module
                        // position, mirrored for BriraRia2_0After, so the key matches how the
                        // database numbers that pixel.
                        GetPixelPosInMod(tempPixelCol, tempPixelRow, out modColNoInScr, out modRowNoInScr, out pixelColNoInMod, out pixelRowNoInMod);
                        pixelKey = GetPixelKey(modColNoInScr, modRowNoInScr, pixelColNoInMod, pixelRowNoInMod);

                        // A pixel that is not among the rows read from the database stops the
                        // file, with an error naming that pixel.
                        if (_coefLocDic.ContainsKey(pixelKey))
                        {
                            index = _coefLocDic[pixelKey];
                        }
                        else
                        {
                            fs.Close();
                            ShowCoefErrorInfo(tempPixelCol, tempPixelRow);
                            return false;
                        }
                        // A false result from GetCoefsFromList is reported the same way as a
                        // missing pixel.
                        if (GetCoefsFromList(index, ref _CoefArray))
                        {
                            #region only write light coef

                            if (checkBox_OnlyLightCoef.Checked == false)
                            {
                                //写9个系数
                                for (int k = 0; k < 9; k++)
                                {
                                    // Little-endian: 4095 is written as 0xFF and then 0x0F.
                                    fs.WriteByte((byte)(_CoefArray[k]));
                                    fs.WriteByte((byte)(_CoefArray[k] >> 8));
                                }
                            }
                            else
                            {
                                // Brightness-only mode keeps entries 0, 4 and 8 and writes zero
                                // for the other six, so the file size is unchanged.
                                for (int k = 0; k < 9; k++)
                                {
                                    temp = 0;
                                    //亮度系数
                                    if (k == 0 || k == 4 || k == 8)
                                    {
                                        temp = _CoefArray[k];
                                    }
                                    else//色度系数应该均为0
                                    {
                                        temp = 0;
                                    }
                                    fs.WriteByte((byte)(temp));
                                    fs.WriteByte((byte)(temp >> 8));
                                }
                            }

                            #endregion
                        }
                        else
                        {
                            fs.Close();
                            ShowCoefErrorInfo(tempPixelCol, tempPixelRow);
                            return false;
                        }
                    }
                }
                fs.Close();
                return true;
            }
            catch (System.Exception ex)
            {
                // Any I/O or lookup exception is shown to the user; the stream is then closed
                // below if it was opened, and false is returned.
                Nova.Windows.Forms.CustomMessageBox.ShowCustomMessageBox(this.ParentForm, ex.Message);
            }

            if (fs != null)
            {
                fs.Close();
            }

            return false;
        }

        /// <summary>
        /// Shows the missing-pixel message for a database pixel position; SaveCoefFile calls it
        /// before returning false.
        /// </summary>
        private void ShowCoefErrorInfo(int pointX, int pointY)
        {
            string temp = "找不到如下坐标的像素点:";
            if (FrmMain._infoTable != null)
            {
                string name = "CoefLocError".ToLower();
                if (FrmMain._infoTable.Contains(name))
                {
                    temp = (string)FrmMain._infoTable[name];
                }
            }
            temp += GetCoefErrorInfo(pointX, pointY);
            Nova.Windows.Forms.CustomMessageBox.ShowCustomMessageBox(this.ParentForm, temp);
        }

        /// <summary>
        /// Formats a database pixel position as module and pixel numbers, using the first chip's
        /// pixels per module.
        /// </summary>
        private string GetCoefErrorInfo(int pointX, int pointY)
        {
            int pixelColCountInMod = FrmMain.LedInf.ChipInfoList[0].controllerInfo.pixColsInMod;
            int pixelRowCountInMod = FrmMain.LedInf.ChipInfoList[0].controllerInfo.pixRowsInMod;
            string retVal;

            //BriraRia校正软件2.0版本为不右下角开始，其它校正软件2.0以下版本为左上角开始
            if (_curSoftType == CorrectSoftType.BriraRia2_0After)
            {
                // Reports the pixel in database numbering, mirrored for BriraRia2_0After the same
                // way as GetPixelPosInMod.
                retVal = "ModuleCol:" + (pointX / pixelColCountInMod) + ",ModuleRow:" + (pointY / pixelRowCountInMod)
                                      + ",PixelCol:" + ((pixelColCountInMod - 1) - (pointX % pixelColCountInMod)) + ",PixelRow:" + ((pixelRowCountInMod - 1) - (pointY % pixelRowCountInMod));
            }
            else
            {
                // Without mirroring, pixel 37 with 16-pixel modules reads ModuleCol 2, PixelCol 5.
                retVal = "ModuleCol:" + (pointX / pixelColCountInMod) + ",ModuleRow:" + (pointY / pixelRowCountInMod)
                                      + ",PixelCol:" + (pointX % pixelColCountInMod) + ",PixelRow:" + (pointY % pixelRowCountInMod);
            }
            return retVal;
        }
        #endregion

        #region 按钮处理
        /// <summary>
        /// Toggles between starting and stopping a coefficient send. Starting writes the first
        /// control-board zone's file, puts every chip into screen-correction mode, shows a white
        /// pattern and sends the file. UpdataCoefs then handles the remaining zones as replies
        /// arrive. Stopping clears the send flag, marks a pending stop and waits for
        /// SetScreenCorrection_end in UpdataControls.
        /// </summary>
        private void btn_send_Click(object sender, EventArgs e)
        {
            // A running save blocks send, so the two operations never run together.
            if (_bCoefSaveOper == true)
            {
                return;
            }

            if (_bCoefSendOper == true)//当前正在发送操作中
            {
                this._bCoefSendOper = false;
                // The send flag is cleared first so that UpdataCoefs ignores late SEND_CORRECT
                // replies, and the stop flag lets UpdataControls finish the stop.
                _bCoefCacelOper = true;

                // Send stays disabled until UpdataControls completes the stop.
                this.btn_sendDBCoefs.Enabled = false;

                this.btn_sendDBCoefs.Text = _buttonSendName[0];
                //如果发送取消的情况下，还会接收到未收回来应答，此时发送取消，等收到响应时再做更新
                ResetControls();
                //添加加载窗口
                _loadingFrm.Message = "正在取消，请稍候......";
                if (FrmMain._infoTable != null)
                {
                    string name = "Canceling".ToLower();
                    if (FrmMain._infoTable.Contains(name))
                    {
                        _loadingFrm.Message = (string)FrmMain._infoTable[name];
                    }
                }
                _loadingFrm.Show();

                //退出系数操作
                FrmMain.ReadRealTimeValue = true;
                // Real-time reading resumes at once, before the controller confirms the stop.
                FrmMain.SetRealTimeRefreshHoldOnMessage(FrmMain.RefreshHoldOnType.NoHoldOn);
                for (int i = 0; i < FrmMain.LedInf.ChipCount; ++i)
                {
                    FrmMain.ICtrler.SetScreenCorrection(FrmMain.LedInf.ChipInfoList[i].addr, false);
                }

                // The white pattern is hidden at once as well.
                _screenCorrectFrm.UpdateScreenFrm(false);
            }
            else                                      //开始发送
            {
                if (!FrmMain.CheckChipAndNotify())
                {
                    return;
                }

                // The zone used below comes from the _des fields of the last read; restoring the
                // UI makes the controls show that zone.
                SetCurrentOperValuesToUI();

                // Sending needs correction to be enabled on the first chip; only that chip's state
                // is checked.
                if (FrmMain.LedInf.ChipInfoList[0].coefEnable != LCT.Common.CoefEnableType.ENABLE)
                {
                    string temp = "请先使能校正!";
                    if (FrmMain._infoTable != null)
                    {
                        string name = "EnableCoef".ToLower();
                        if (FrmMain._infoTable.Contains(name))
                        {
                            temp = (string)FrmMain._infoTable[name];
                        }
                    }
                    FrmMain.ShowCustomMessageBox(temp);
                    return;
                }

                // Splits the screen zone into control-board zones in
                // UC_ManualCorrect._CoefScanZoneList; this call passes true where save and cancel
                // pass false.
                if (!UC_ManualCorrect.DepartCorrentZone(_desStartCol, _desStartRow, _desStopCol, _desStopRow,
                        UC_ManualCorrect.AdjustZoneUnit.Module, true))
                {
                    string temp = "模块信息定位失败!";
                    if (FrmMain._infoTable != null)
                    {
                        string name = "DepartSelCorrectZone".ToLower();
                        if (FrmMain._infoTable.Contains(name))
                        {
                            temp = (string)FrmMain._infoTable[name];
                        }
                    }
                    FrmMain.ShowCustomMessageBox(temp);
                    return;
                }

                //保存系数到系数文件，并发送系数到控制板，判断是否操作成功，再更改控件状态
                if (!SaveCoefFile(UC_ManualCorrect._WriteCoefFileName, UC_ManualCorrect._CoefScanZoneList[0]))
                {
                    // The first file is written before any flag or controller state changes, so a
                    // failure here leaves nothing to undo.
                    string temp = "发送校正系数失败!";
                    if (FrmMain._infoTable != null)
                    {
                        string name = "SendCoefFail".ToLower();
                        if (FrmMain._infoTable.Contains(name))
                        {
                            temp = (string)FrmMain._infoTable[name];
                        }
                    }
                    FrmMain.ShowCustomMessageBox(temp);
                    return;
                }

                //更改控件状态
                this._bCoefSendOper = true;
                // Flag and index are set before SendCoefs, so the first reply finds the operation
                // running at zone 0.
                this._curCorrectZone = 0;

                // Real-time reading is paused and the refresh hold is set for the whole operation;
                // each end path in UpdataCoefs and the stop path restore both.
                FrmMain.ReadRealTimeValue = false;
                FrmMain.SetRealTimeRefreshHoldOnMessage(FrmMain.RefreshHoldOnType.DBWriteCoef);


                //显示白屏并进入系数校正模式
                int ledCols, ledRows;
                // The white pattern is shown only when the screen size in modules can be computed;
                // otherwise the send goes on without it.
                if (LEDLocation.GetLedModColsAndRows(FrmMain.HdwareStatusManager.CtrllerSizeInfoList, out ledCols, out ledRows))
                {
                    _screenCorrectFrm.SetDisplaySection(0, 0,
                        ledCols, ledRows, 20, DisplayColorType.DisplayColorWhite, PatternType.SinglePoint);
                    _screenCorrectFrm.UpdateScreenFrm(true);
                }

                for (int i = 0; i < FrmMain.LedInf.ChipCount; ++i)
                {
                    FrmMain.ICtrler.SetScreenCorrection(FrmMain.LedInf.ChipInfoList[i].addr, true);
                }

                string tempInfo = "当前共有控制板个数: ";
                if (FrmMain._infoTable != null)
                {
                    string name = "DBCoef_TotalScannerCnt".ToLower();
                    if (FrmMain._infoTable.Contains(name))
                    {
                        tempInfo = (string)FrmMain._infoTable[name];
                    }
                }
                // Total zone count, shown next to the one-based progress label below.
                label_ScannerCnt.Text = tempInfo + UC_ManualCorrect._CoefScanZoneList.Count.ToString();

                tempInfo = "正在发送系数到控制板: ";
                if (FrmMain._infoTable != null)
                {
                    string name = "DBCoef_SendingScanner".ToLower();
                    if (FrmMain._infoTable.Contains(name))
                    {
                        tempInfo = (string)FrmMain._infoTable[name];
                    }
                }
                label_SendDetailInfo.Text = tempInfo + (_curCorrectZone + 1).ToString();


                // Only the first zone is sent here; the others follow from UpdataCoefs.
                FrmMain.ICtrler.SendCoefs(UC_ManualCorrect._CoefScanZoneList[0].LocInf.ControlerAddr, UC_ManualCorrect._WriteCoefFileName);
                // The button now acts as stop, and read, cancel, save and the brightness-only
                // option are locked until the send ends.
                btn_sendDBCoefs.Text = _buttonSendName[1];
                btn_cancelDBCoefs.Enabled = false;
                btn_saveDBCoefs.Enabled = false;
                btn_readDB.Enabled = false;
                checkBox_OnlyLightCoef.Enabled = false;
            }
        }

        /// <summary>
        /// Toggles between starting and stopping a save of coefficients on the controllers. It
        /// works zone by zone like btn_send_Click, but uses SaveCoefsAsCustom instead of a file and
        /// does not check that correction is enabled.
        /// </summary>
        private void btn_saveDBCoefs_Click(object sender, EventArgs e)
        {
            if (_bCoefSendOper == true)
            {
                return;
            }

            // Stop: the same sequence as stopping a send, completed when UpdataControls sees
            // SetScreenCorrection_end.
            if (_bCoefSaveOper == true)
            {
                _bCoefSaveOper = false;
                // Clearing the save flag first makes UpdataCoefs ignore late SAVE_CORRECT replies.
                _bCoefCacelOper = true;

                btn_saveDBCoefs.Text = _buttonSaveName[0];
                btn_saveDBCoefs.Enabled = false;
                ResetControls();


                FrmMain.ReadRealTimeValue = true;
                FrmMain.SetRealTimeRefreshHoldOnMessage(FrmMain.RefreshHoldOnType.NoHoldOn);
                //添加加载窗口
                _loadingFrm.Message = "正在取消，请稍候......";
                if (FrmMain._infoTable != null)
                {
                    string name = "Canceling".ToLower();
                    if (FrmMain._infoTable.Contains(name))
                    {
                        _loadingFrm.Message = (string)FrmMain._infoTable[name];
                    }
                }
                _loadingFrm.Show();

                //退出系数校正操作
                for (int i = 0; i < FrmMain.LedInf.ChipCount; ++i)
                {
                    FrmMain.ICtrler.SetScreenCorrection(FrmMain.LedInf.ChipInfoList[i].addr, false);
                }

                _screenCorrectFrm.UpdateScreenFrm(false);
            }
            else
            {
                if (!FrmMain.CheckChipAndNotify())
                {
                    return;
                }

                // Saves act on the zone of the last read, which is restored into the controls
                // here.
                SetCurrentOperValuesToUI();

                //先将区域读取到系数发送缓冲区一份
                if (!UC_ManualCorrect.DepartCorrentZone(_desStartCol, _desStartRow, _desStopCol, _desStopRow,
                    UC_ManualCorrect.AdjustZoneUnit.Module, false))
                {
                    string temp = "模块信息定位失败!";
                    if (FrmMain._infoTable != null)
                    {
                        string name = "DepartSelCorrectZone".ToLower();
                        if (FrmMain._infoTable.Contains(name))
                        {
                            temp = (string)FrmMain._infoTable[name];
                        }
                    }
                    FrmMain.ShowCustomMessageBox(temp);
                    return;
                }

                //更改控件状态
                this._bCoefSaveOper = true;
                // Set before the first request, so UpdataCoefs accepts the SAVE_CORRECT reply.
                this._curCorrectZone = 0;

                FrmMain.ReadRealTimeValue = false;
                // Uses the DBSaveFlash hold type where send uses DBWriteCoef.
                FrmMain.SetRealTimeRefreshHoldOnMessage(FrmMain.RefreshHoldOnType.DBSaveFlash);

                //显示白屏并进入系数校正模式
                int ledCols, ledRows;
                if (LEDLocation.GetLedModColsAndRows(FrmMain.HdwareStatusManager.CtrllerSizeInfoList, out ledCols, out ledRows))
                {
                    _screenCorrectFrm.SetDisplaySection(0, 0,
                        ledCols, ledRows, 20, DisplayColorType.DisplayColorWhite, PatternType.SinglePoint);
                    _screenCorrectFrm.UpdateScreenFrm(true);
                }


                for (int i = 0; i < FrmMain.LedInf.ChipCount; ++i)
                {
                    FrmMain.ICtrler.SetScreenCorrection(FrmMain.LedInf.ChipInfoList[i].addr, true);
                }

                string scannerCntInfo = "当前共有控制板个数:";
                string savingInfo = "正在保存系数到控制板:";
                if (FrmMain._infoTable != null)
                {
                    string name = "DBCoef_TotalScannerCnt".ToLower();
                    if (FrmMain._infoTable.Contains(name))
                    {
                        scannerCntInfo = (string)FrmMain._infoTable[name];
                    }

                    string name2 = "DBCoef_SavingScanner".ToLower();
                    if (FrmMain._infoTable.Contains(name2))
                    {
                        savingInfo = (string)FrmMain._infoTable[name2];
                    }
                }
                label_ScannerCnt.Text = scannerCntInfo + UC_ManualCorrect._CoefScanZoneList.Count.ToString();
                label_SendDetailInfo.Text = savingInfo + (_curCorrectZone + 1).ToString();

                // Only the first zone is requested here; each successful reply advances to the
                // next one.
                FrmMain.ICtrler.SaveCoefsAsCustom(UC_ManualCorrect._CoefScanZoneList[0].LocInf.ControlerAddr,
                        UC_ManualCorrect._CoefScanZoneList[0].LocInf.ScanBoardColNo, UC_ManualCorrect._CoefScanZoneList[0].LocInf.ScanBoardRowNo);
                // While saving, the button acts as stop and send, cancel and read are locked.
                btn_saveDBCoefs.Text = _buttonSaveName[1];
                btn_sendDBCoefs.Enabled = false;
                btn_cancelDBCoefs.Enabled = false;
                btn_readDB.Enabled = false;
            }
        }
        #endregion

        /// <summary>
        /// Sets the numeric range limits from the hardware: module counts of the whole screen in
        /// module mode, control-board counts in control-board mode. Minimums stay 1 because the UI
        /// is one-based and btn_read_Click subtracts 1. Nothing changes without chips.
        /// </summary>
        private void InitControls()
        {
            int modCols;
            int modRows;
            if (FrmMain.IsHasChips())
            {
                if (radioButton_ModuleUnit.Checked)
                {
                    LEDLocation.GetLedModColsAndRows(FrmMain.HdwareStatusManager.CtrllerSizeInfoList, out modCols, out modRows);
                    this.numericUpDown_EndCol.Maximum = modCols;
                    this.numericUpDown_EndRow.Maximum = modRows;
                    this.numericUpDown_StartCol.Maximum = modCols;
                    this.numericUpDown_StartRow.Maximum = modRows;
                    this.numericUpDown_EndCol.Minimum = 1;
                    this.numericUpDown_EndRow.Minimum = 1;
                    this.numericUpDown_StartCol.Minimum = 1;
                    this.numericUpDown_StartRow.Minimum = 1;
                }
                else
                {
                    this.numericUpDown_EndCol.Minimum = 1;
                    this.numericUpDown_EndRow.Minimum = 1;
                    this.numericUpDown_StartCol.Minimum = 1;
                    this.numericUpDown_StartRow.Minimum = 1;
                    // Control-board mode takes its limits from the screen location's control-board
                    // column and row counts.
                    this.numericUpDown_EndCol.Maximum = FrmMain.ServerOperator.HdwareStatusManager.LedScreenLoc.LedScannerCols;
                    this.numericUpDown_EndRow.Maximum = FrmMain.ServerOperator.HdwareStatusManager.LedScreenLoc.LedScannerRows;
                    this.numericUpDown_StartCol.Maximum = FrmMain.ServerOperator.HdwareStatusManager.LedScreenLoc.LedScannerCols;
                    this.numericUpDown_StartRow.Maximum = FrmMain.ServerOperator.HdwareStatusManager.LedScreenLoc.LedScannerRows;
                }
            }
        }

        /// <summary>
        /// Clears both operation flags, restores the idle captions and empties the progress labels;
        /// _bCoefCacelOper and the enabled state of the buttons are left alone.
        /// </summary>
        private void ResetControls()
        {
            this._bCoefSendOper = false;
            this._bCoefSaveOper = false;

            btn_saveDBCoefs.Text = _buttonSaveName[0];
            btn_sendDBCoefs.Text = _buttonSendName[0];

            label_ScannerCnt.Text = "";
            label_SendDetailInfo.Text = "";
        }

        /// <summary>
        /// Asks every control-board zone of the last read's screen zone to undo its coefficients.
        /// Send and cancel are disabled while the requests go out and enabled again afterwards; if
        /// the zone cannot be split, both stay disabled.
        /// </summary>
        private void btn_cancelDBCoefs_Click(object sender, EventArgs e)
        {
            if (!FrmMain.CheckChipAndNotify())
            {
                return;
            }

            this.btn_sendDBCoefs.Enabled = false;
            this.btn_cancelDBCoefs.Enabled = false;

            // The zone to undo comes from the _des fields of the last read, restored into the
            // controls here.
            SetCurrentOperValuesToUI();

            if (!UC_ManualCorrect.DepartCorrentZone(_desStartCol, _desStartRow, _desStopCol, _desStopRow,
                UC_ManualCorrect.AdjustZoneUnit.Module, false))
            {
                string temp = "模块信息定位失败!";
                if (FrmMain._infoTable != null)
                {
                    string name = "DepartSelCorrectZone".ToLower();
                    if (FrmMain._infoTable.Contains(name))
                    {
                        temp = (string)FrmMain._infoTable[name];
                    }
                }
                FrmMain.ShowCustomMessageBox(temp);
                return;
            }

            // Sends one UndoCoefs request per zone, addressed by controller address and
            // control-board column and row; this handler does not wait for replies.
            for (int i = 0; i < UC_ManualCorrect._CoefScanZoneList.Count; ++i)
            {
                FrmMain.ICtrler.UndoCoefs(UC_ManualCorrect._CoefScanZoneList[i].LocInf.ControlerAddr,
                    UC_ManualCorrect._CoefScanZoneList[i].LocInf.ScanBoardColNo, UC_ManualCorrect._CoefScanZoneList[i].LocInf.ScanBoardRowNo);
            }
            this.btn_sendDBCoefs.Enabled = true;
            this.btn_cancelDBCoefs.Enabled = true;
        }

        /// <summary>
        /// Limits are recomputed from the current hardware status each time the control becomes
        /// visible.
        /// </summary>
        private void TabCorrectDB_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible == true)
            {
                InitControls();
            }
        }

        /// <summary>
        /// Turns brightness correction on or off on every chip. Checking the box first asks
        /// UC_CorrectOffLine.IsPixelCountOverFlow and reverts the box if the pixel count is over
        /// the limit; otherwise chroma is unchecked so only one type shows as on. The controllers'
        /// replies later update both boxes through UpdataControls.
        /// </summary>
        private void checkBox_LightCoef_Click(object sender, EventArgs e)
        {
            if (!FrmMain.IsHasChips())
            {
                return;
            }

            LCT.Common.CoefEnableType coefEnableType = LCT.Common.CoefEnableType.DISABLE;
            LCT.Common.CoefModeType coefModeType = LCT.Common.CoefModeType.BRIGHT_CORRECT;
            if (checkBox_LightCoef.Checked == true)
            {
                coefEnableType = LCT.Common.CoefEnableType.ENABLE;
                coefModeType = LCT.Common.CoefModeType.BRIGHT_CORRECT;

                //验证像素数是否超出限制
                if (UC_CorrectOffLine.IsPixelCountOverFlow(coefModeType))
                {
                    // The box reverts and nothing is sent to the controllers.
                    checkBox_LightCoef.Checked = false;
                    return;
                }

                this.checkBox_ChromaCoef.Checked = false;
            }
            else
            {
                // Unchecking sends DISABLE with the first chip's current mode, so the mode itself
                // does not change.
                coefEnableType = LCT.Common.CoefEnableType.DISABLE;
                coefModeType = FrmMain.LedInf.ChipInfoList[0].coefMode;
            }

            // Enable state and mode are sent to each chip in turn, enable first.
            for (int i = 0; i < FrmMain.LedInf.ChipCount; ++i)
            {
                FrmMain.ICtrler.SetEnableCoefs(FrmMain.LedInf.ChipInfoList[i].addr, coefEnableType);
                FrmMain.ICtrler.SetCoefsMode(FrmMain.LedInf.ChipInfoList[i].addr, coefModeType);
            }
        }

        /// <summary>
        /// Mirror of checkBox_LightCoef_Click for chroma: checking runs the overflow check for
        /// CHROMA_CORRECT and unchecks brightness.
        /// </summary>
        private void checkBox_ChromaCoef_Click(object sender, EventArgs e)
        {
            if (!FrmMain.IsHasChips())
            {
                return;
            }

            LCT.Common.CoefEnableType coefEnableType = LCT.Common.CoefEnableType.DISABLE;
            LCT.Common.CoefModeType coefModeType = LCT.Common.CoefModeType.BRIGHT_CORRECT;
            if (checkBox_ChromaCoef.Checked == true)
            {
                coefEnableType = LCT.Common.CoefEnableType.ENABLE;
                coefModeType = LCT.Common.CoefModeType.CHROMA_CORRECT;

                //验证像素数是否超出限制
                if (UC_CorrectOffLine.IsPixelCountOverFlow(coefModeType))
                {
                    checkBox_ChromaCoef.Checked = false;
                    return;
                }

                // Brightness is unchecked only on screen; the controller replies then set both
                // boxes from the chip state.
                this.checkBox_LightCoef.Checked = false;
            }
            else
            {
                coefEnableType = LCT.Common.CoefEnableType.DISABLE;
                coefModeType = FrmMain.LedInf.ChipInfoList[0].coefMode;
            }

            for (int i = 0; i < FrmMain.LedInf.ChipCount; ++i)
            {
                FrmMain.ICtrler.SetEnableCoefs(FrmMain.LedInf.ChipInfoList[i].addr, coefEnableType);
                FrmMain.ICtrler.SetCoefsMode(FrmMain.LedInf.ChipInfoList[i].addr, coefModeType);
            }
        }

        /// <summary>
        /// Labels and limits follow the new unit at once; the stored _DB and _des bounds change
        /// only on the next read.
        /// </summary>
        private void radioButton_Scanner_Click(object sender, EventArgs e)
        {
            UpdateReadZoneLableLanguage();
            InitControls();
        }

        /// <summary>
        /// Same refresh as the control-board radio, for module units.
        /// </summary>
        private void radioButton_ModuleUnit_Click(object sender, EventArgs e)
        {
            UpdateReadZoneLableLanguage();
            InitControls();
        }

        private void checkBox_EnableCoef_Click(object sender, EventArgs e)
        {
        }
    }
}
