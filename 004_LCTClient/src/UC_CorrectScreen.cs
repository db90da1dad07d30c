/*
 * Runs correction on the whole screen from two groups of inputs. A change of correction mode goes
 * to every controller, and _screenCorrectReplies counts the answers so the result is shown only
 * when the last one arrives. Entering the mode also shows a test pattern in a Form_ScreenCorrect
 * window, which is made once and reused. The coefficient enable box and mode buttons resend both
 * settings to every controller, after the pixel-count check of UC_CorrectOffLine. Undo, save as
 * custom, restore and save as initial go to each scanner board through ForEachScanner. Only save
 * as custom counts its replies, through _saveReplies and UpdataCoefs.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using SyveTra.Parse;
using Nova.LCT.Correction;

namespace LCT.Client
{
    /// <summary>
    /// Online correction: puts every controller in correction mode with a test pattern over the
    /// screen, switches coefficient correction on or off and its mode, and undoes, keeps or
    /// restores the coefficients of every scanner board.
    /// </summary>
    public partial class UC_CorrectScreen : UserControl
    {
        /// <summary>
        /// The patterns of comboBox_Pattern, in its order, and their language keys.
        /// </summary>
        private static readonly PatternType[] _patterns = new PatternType[] {
            PatternType.AllBlock, PatternType.RowCrossAlternation, PatternType.LineCross, PatternType.ModuleRegionChecking };
        /// <summary>
        /// Index i here must match index i of _patterns and of the combo box items. ReloadLanguage
        /// looks the keys up in lower case.
        /// </summary>
        private static readonly string[] _patternKeys = new string[] {
            "AllBlock", "RowCrossAlternation", "LineCross", "ModuleRegionChecking" };

        /// <summary>
        /// Made by the first ShowPattern and kept afterwards. Leaving correction mode hides it
        /// rather than dropping it.
        /// </summary>
        private Form_ScreenCorrect _screenCorrectFrm = null;
        /// <summary>
        /// Replies still awaited for the last correction mode change and for the last save, and
        /// whether one of them failed.
        /// </summary>
        private int _screenCorrectReplies = 0;
        /// <summary>
        /// Set by any failed reply, cleared only when a new mode change is sent.
        /// </summary>
        private bool _bScreenCorrectFailed = false;
        /// <summary>
        /// Board replies still awaited for the running save. Above zero, a second save is refused.
        /// </summary>
        private int _saveReplies = 0;
        /// <summary>
        /// Set by any failed board reply, cleared when a new save starts.
        /// </summary>
        private bool _bSaveFailed = false;

        public UC_CorrectScreen()
        {
            InitializeComponent();
            // Starts on the first pattern; ShowPattern uses this index in _patterns.
            comboBox_Pattern.SelectedIndex = 0;
        }

        #region 公共方法
        public void EnableControls(bool enable)
        {
            this.groupBox_ScreenCorrect.Enabled = enable;
            this.groupBox_Coefs.Enabled = enable;
        }

        /// <summary>
        /// Reply of a save as custom: the result is told once every board has answered.
        /// </summary>
        public void UpdataCoefs(CoefOperType coefOperType, LCT.Common.FreamResults res)
        {
            // Other operations, and replies that arrive while no save is awaited, are ignored, so
            // the counter never goes below zero.
            if (coefOperType != CoefOperType.SAVE_CORRECT || _saveReplies == 0)
            {
                return;
            }
            if (res != LCT.Common.FreamResults.OK)
            {
                _bSaveFailed = true;
            }
            _saveReplies--;
            if (_saveReplies == 0)
            {
                string temp = _bSaveFailed ? UC_ManualCorrect.GetInfo("SaveCoefFail", "保存系数失败!") : UC_ManualCorrect.GetInfo("SaveCoefSuc", "保存系数成功!");
                label_CoefInfo.Text = temp;
                FrmMain.ShowCustomMessageBox(temp);
            }
        }

        /// <summary>
        /// Reply of a controller to the last correction mode change; the state is shown once every
        /// controller has answered.
        /// </summary>
        public void UpdataScreenCorrection(bool bSuccess)
        {
            // Replies that arrive while none are awaited are ignored, so the counter never goes
            // below zero.
            if (_screenCorrectReplies == 0)
            {
                return;
            }
            if (!bSuccess)
            {
                _bScreenCorrectFailed = true;
            }
            _screenCorrectReplies--;
            if (_screenCorrectReplies == 0)
            {
                // The check box shows which direction was asked for, so one flag reports either
                // entering or leaving.
                if (checkBox_ScreenCorrection.Checked)
                {
                    label_CorrectInfo.Text = _bScreenCorrectFailed ? UC_ManualCorrect.GetInfo("EnterCorrectionFail", "进入校正模式失败!") : UC_ManualCorrect.GetInfo("EnterCorrectionOK", "已进入校正模式");
                }
                else
                {
                    label_CorrectInfo.Text = _bScreenCorrectFailed ? UC_ManualCorrect.GetInfo("ExitCorrectionFail", "退出校正模式失败!") : UC_ManualCorrect.GetInfo("ExitCorrectionOK", "已退出校正模式");
                }
            }
        }

        public void ReloadLanguage()
        {
            Nova.Resource.Language.MultiLanguageUtils.UpdateLanguage(FrmMain.GetLanguageFileName(), this);

            Hashtable ht;
            // A pattern whose key is missing from the resource keeps its current text.
            Nova.Resource.Language.MultiLanguageUtils.ReadLanguageResource(FrmMain.GetLanguageFileName(), "UC_CorrectScreen_Pattern", out ht);
            for (int i = 0; i < _patternKeys.Length; i++)
            {
                if (ht.Contains(_patternKeys[i].ToLower()))
                {
                    comboBox_Pattern.Items[i] = (string)ht[_patternKeys[i].ToLower()];
                }
            }
        }

        /// <summary>
        /// Leaves correction mode if it is on.
        /// </summary>
        public void Clear()
        {
            if (checkBox_ScreenCorrection.Checked)
            {
                // The box is unchecked first, so the final reply is reported as leaving correction
                // mode.
                checkBox_ScreenCorrection.Checked = false;
                SetScreenCorrection(false);
            }
        }
        #endregion

        #region 内部处理函数
        private void SetScreenCorrection(bool screenCorrection)
        {
            // The counter is reset before any command goes out. With no controllers it stays 0,
            // and every reply is then ignored.
            _screenCorrectReplies = FrmMain.LedInf.ChipCount;
            _bScreenCorrectFailed = false;
            for (int i = 0; i < FrmMain.LedInf.ChipCount; i++)
            {
                FrmMain.ICtrler.SetScreenCorrection(FrmMain.LedInf.ChipInfoList[i].addr, screenCorrection);
            }

            if (screenCorrection)
            {
                // Refresh is held while the mode is on and released when it is left.
                FrmMain.SetRealTimeRefreshHoldOnMessage(FrmMain.RefreshHoldOnType.SiteCorrection);
                ShowPattern();
                label_CorrectInfo.Text = UC_ManualCorrect.GetInfo("EnteringCorrection", "正在进入校正模式......");
            }
            else
            {
                if (_screenCorrectFrm != null)
                {
                    _screenCorrectFrm.UpdateScreenFrm(false);
                }
                FrmMain.SetRealTimeRefreshHoldOnMessage(FrmMain.RefreshHoldOnType.NoHoldOn);
                label_CorrectInfo.Text = UC_ManualCorrect.GetInfo("ExitingCorrection", "正在退出校正模式......");
            }
        }

        /// <summary>
        /// Shows the chosen pattern in white at the chosen intensity over all modules of the screen.
        /// </summary>
        private void ShowPattern()
        {
            int modCols, modRows;
            // If no module grid is known, no pattern is shown, but the mode commands have already
            // been sent.
            if (!LEDLocation.GetLedModColsAndRows(FrmMain.HdwareStatusManager.CtrllerSizeInfoList, out modCols, out modRows))
            {
                return;
            }
            if (_screenCorrectFrm == null)
            {
                _screenCorrectFrm = new Form_ScreenCorrect(FrmMain.TransparentCursor);
            }
            // Covers modules from (0,0) to the last one. For example, 10 columns and 6 rows give
            // 0..9 by 0..5. Intensity comes from the 0 to 100 spin box.
            _screenCorrectFrm.SetDisplaySection(0, 0, modCols - 1, modRows - 1, (int)numericUpDown_Intensity.Value,
                DisplayColorType.DisplayColorWhite, _patterns[comboBox_Pattern.SelectedIndex]);
            _screenCorrectFrm.UpdateScreenFrm(true);
        }

        /// <summary>
        /// Calls oper with the address, column and row of every scanner board of every
        /// controller, and gives the count of boards.
        /// </summary>
        private int ForEachScanner(Action<byte, byte, byte> oper)
        {
            int count = 0;
            // Stops at whichever is smaller: known chips or controllers with size information.
            for (int i = 0; i < FrmMain.LedInf.ChipCount && i < FrmMain.HdwareStatusManager.CtrllerCount; i++)
            {
                ControllerSizeInfo sizeInfo = FrmMain.HdwareStatusManager.CtrllerSizeInfoList[i];
                for (int row = 0; row < sizeInfo.ScannerRows; row++)
                {
                    for (int col = 0; col < sizeInfo.ScannerCols; col++)
                    {
                        // Boards are visited row by row. For example, a controller with 2 columns
                        // and 3 rows of boards gives 6 calls and adds 6 to the count.
                        oper(FrmMain.LedInf.ChipInfoList[i].addr, (byte)col, (byte)row);
                        count++;
                    }
                }
            }
            return count;
        }

        /// <summary>
        /// Sends the enable state and mode of the inputs to every controller. Enabling a mode whose
        /// coefficients can't cover a board is refused.
        /// </summary>
        private void SendCoefSetting()
        {
            if (!FrmMain.CheckChipAndNotify())
            {
                return;
            }
            LCT.Common.CoefModeType coefMode = radioButton_ChromaCoef.Checked ? LCT.Common.CoefModeType.CHROMA_CORRECT : LCT.Common.CoefModeType.BRIGHT_CORRECT;
            // Only enabling is checked; disabling is always sent.
            if (checkBox_EnableCoefs.Checked && UC_CorrectOffLine.IsPixelCountOverFlow(coefMode))
            {
                // The box is unchecked again and nothing is sent.
                checkBox_EnableCoefs.Checked = false;
                return;
            }
            LCT.Common.CoefEnableType coefEnable = checkBox_EnableCoefs.Checked ? LCT.Common.CoefEnableType.ENABLE : LCT.Common.CoefEnableType.DISABLE;
            for (int i = 0; i < FrmMain.LedInf.ChipCount; i++)
            {
                FrmMain.ICtrler.SetEnableCoefs(FrmMain.LedInf.ChipInfoList[i].addr, coefEnable);
                FrmMain.ICtrler.SetCoefsMode(FrmMain.LedInf.ChipInfoList[i].addr, coefMode);
            }
        }
        #endregion

        #region UI响应函数
        private void checkBox_ScreenCorrection_Click(object sender, EventArgs e)
        {
            if (!FrmMain.CheckChipAndNotify())
            {
                // Click fires after the box has toggled, so the toggle is undone when there are no
                // chips.
                checkBox_ScreenCorrection.Checked = !checkBox_ScreenCorrection.Checked;
                return;
            }
            SetScreenCorrection(checkBox_ScreenCorrection.Checked);
        }

        private void comboBox_Pattern_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (checkBox_ScreenCorrection.Checked)
            {
                ShowPattern();
            }
        }

        private void numericUpDown_Intensity_ValueChanged(object sender, EventArgs e)
        {
            if (checkBox_ScreenCorrection.Checked)
            {
                ShowPattern();
            }
        }

        private void checkBox_EnableCoefs_Click(object sender, EventArgs e)
        {
            SendCoefSetting();
        }

        private void radioButton_Coef_Click(object sender, EventArgs e)
        {
            SendCoefSetting();
        }

        private void btn_undoCoefs_Click(object sender, EventArgs e)
        {
            if (FrmMain.CheckChipAndNotify())
            {
                // No replies are counted for undo, restore or save as initial.
                ForEachScanner((addr, col, row) => FrmMain.ICtrler.UndoCoefs(addr, col, row));
            }
        }

        private void btn_saveCoefsAsCustom_Click(object sender, EventArgs e)
        {
            // Only one save as custom can run at a time.
            if (_saveReplies > 0 || !FrmMain.CheckChipAndNotify())
            {
                return;
            }
            _bSaveFailed = false;
            label_CoefInfo.Text = UC_ManualCorrect.GetInfo("SavingCoefs", "正在保存系数......");
            // The number of boards becomes the number of replies to await.
            _saveReplies = ForEachScanner((addr, col, row) => FrmMain.ICtrler.SaveCoefsAsCustom(addr, col, row));
        }

        private void btn_returnInitCoefs_Click(object sender, EventArgs e)
        {
            if (FrmMain.CheckChipAndNotify())
            {
                ForEachScanner((addr, col, row) => FrmMain.ICtrler.ReturnInitCoefs(addr, col, row));
            }
        }

        private void btn_saveCoefsAsInit_Click(object sender, EventArgs e)
        {
            if (FrmMain.CheckChipAndNotify())
            {
                ForEachScanner((addr, col, row) => FrmMain.ICtrler.SaveCoefsAsInit(addr, col, row));
            }
        }

        /// <summary>
        /// Shows the coefficient state of the first controller.
        /// </summary>
        private void UC_CorrectScreen_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible && FrmMain.IsHasChips())
            {
                // Only the first controller's state is read; other controllers are not looked at.
                checkBox_EnableCoefs.Checked = FrmMain.LedInf.ChipInfoList[0].coefEnable == LCT.Common.CoefEnableType.ENABLE;
                radioButton_ChromaCoef.Checked = FrmMain.LedInf.ChipInfoList[0].coefMode == LCT.Common.CoefModeType.CHROMA_CORRECT;
                radioButton_LightCoef.Checked = !radioButton_ChromaCoef.Checked;
            }
        }
        #endregion
    }
}
