/*
 * A WinForms control that loads one controller's debug and timing values into its fields, sends
 * edited values back, and requests fresh values. ShowParas fills the fields from the ChipInfo that
 * UC_ConfigPara returns for the combo-box selection. The Set button sends every field to each
 * selected address through FrmMain.ICtrler. The Read button only sends requests; the fields change
 * later, when FrmMain calls UpdataControls for a successful reply. The scan line para moves
 * between a 16-digit hex string in the text box and a 16-entry byte array.
 */
using System;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using LCT.Common;
using Nova.Resource.Language;

namespace LCT.Client
{
    /// <summary>
    /// 调试参数: the controller's timing (scan, group and table interval, light time per field,
    /// shift clock, subfields, withload subfield length, scan line string total length, scan line
    /// para), the last-8 mapping start position and the auto load after power off, set on and read
    /// from the selected controller or all of them.
    /// </summary>
    public partial class UC_ConfigDebug : UserControl
    {
        /// <summary>
        /// The scan line para is 16 values of 0-15, shown as one hex digit each.
        /// </summary>
        private const int SCANLINEPARA_LEN = 16;

        #region Init

        public UC_ConfigDebug()
        {
            InitializeComponent();
        }

        #endregion

        #region FrmMain调用
        /// <summary>
        /// Switches the combo box, the four groups and both buttons together, so no Set or Read can
        /// be clicked while disabled.
        /// </summary>
        public void EnableControls(bool enable)
        {
            comboBox_Controller.Enabled = enable;
            groupBox_Timing.Enabled = enable;
            groupBox_ShiftClock.Enabled = enable;
            groupBox_Subfield.Enabled = enable;
            groupBox_Other.Enabled = enable;
            crystalButton_Set.Enabled = enable;
            crystalButton_Read.Enabled = enable;
        }

        public void ReloadLanguage()
        {
            // Applies the current language file to this control's texts, then has UC_ConfigPara
            // refill the controller combo box.
            MultiLanguageUtils.UpdateLanguage(FrmMain.GetLanguageFileName(), this);
            UC_ConfigPara.ReloadControllers(comboBox_Controller);
        }
        #endregion

        #region 显示
        /// <summary>
        /// Shows the selected controller, the first one when all are selected.
        /// </summary>
        private void ShowParas()
        {
            ChipInfo chip = UC_ConfigPara.GetSelChip(comboBox_Controller);
            // With no chip for the selection, the fields keep whatever they showed before.
            if (chip == null)
            {
                return;
            }
            // Each chip value must lie within its control's Minimum and Maximum, because
            // NumericUpDown.Value throws ArgumentOutOfRangeException otherwise.
            numericUpDown_ScanInterval.Value = chip.ScanInterval;
            numericUpDown_GroupInterval.Value = chip.GroupInterval;
            numericUpDown_TableInterval.Value = chip.TableInterval;
            numericUpDown_LightTime.Value = chip.LightTimePerField;
            numericUpDown_Withload.Value = chip.WithloadSubfieldLength;
            numericUpDown_ScanLineTotalLength.Value = chip.ScanLineStringTotalLength;
            numericUpDown_ShiftClockFrequency.Value = chip.ShiftClockFrequency;
            numericUpDown_ShiftClockPhase.Value = chip.ShiftClockPhase;
            numericUpDown_ShiftClockDuty.Value = chip.ShiftClockDutycycle;
            numericUpDown_Subfield1.Value = chip.Subfield1;
            numericUpDown_Subfield2.Value = chip.Subfield2;
            numericUpDown_Subfield3.Value = chip.Subfield3;
            numericUpDown_Subfield4.Value = chip.Subfield4;
            numericUpDown_Last8MapPos.Value = chip.AssignerLast8MappingStartPos;
            checkBox_AutoLoad.Checked = chip.IsAllowAutoLoadProgramAfterPowerOff;

            StringBuilder sb = new StringBuilder();
            // Only the first 16 entries are shown, so ScanlinePara must hold at least 16. "X"
            // gives one digit per value only for 0-15: values 0 to 15 in order show as
            // "0123456789ABCDEF".
            for (int i = 0; i < SCANLINEPARA_LEN; i++)
            {
                sb.Append(chip.ScanlinePara[i].ToString("X"));
            }
            textBox_ScanlinePara.Text = sb.ToString();
        }

        /// <summary>
        /// False unless the text is exactly 16 hex digits.
        /// </summary>
        private bool GetScanlinePara(out byte[] scanlinePara)
        {
            // The array is created before any check so the out parameter is set even when the
            // method returns false.
            scanlinePara = new byte[SCANLINEPARA_LEN];
            // Trimming keeps surrounding spaces from counting toward the 16 characters.
            string text = textBox_ScanlinePara.Text.Trim();
            if (text.Length != SCANLINEPARA_LEN)
            {
                return false;
            }
            for (int i = 0; i < SCANLINEPARA_LEN; i++)
            {
                byte value;
                // Each character is parsed on its own, so "a" and "A" both give 10, and a
                // character such as "G" makes the whole text invalid.
                if (!byte.TryParse(text.Substring(i, 1), NumberStyles.HexNumber, null, out value))
                {
                    return false;
                }
                scanlinePara[i] = value;
            }
            return true;
        }
        #endregion

        #region 控件事件
        private void UC_ConfigDebug_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                // The controller list is refilled each time the control is shown, not when it is
                // hidden.
                UC_ConfigPara.ShowControllers(comboBox_Controller);
            }
        }

        private void comboBox_Controller_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowParas();
        }

        /// <summary>
        /// Sends every parameter; the scan line para only when its text is 16 hex digits.
        /// </summary>
        private void crystalButton_Set_Click(object sender, EventArgs e)
        {
            // When the check fails, nothing is sent to any address.
            if (!FrmMain.CheckChipAndNotify())
            {
                return;
            }
            byte[] scanlinePara;
            // The text is parsed once, before the loop, so every address gets the same array. An
            // invalid text skips only the scan line para, and the other parameters are still sent.
            bool bScanlinePara = GetScanlinePara(out scanlinePara);
            foreach (byte addr in UC_ConfigPara.GetSelAddrs(comboBox_Controller))
            {
                FrmMain.ICtrler.SetScanInterval(addr, (int)numericUpDown_ScanInterval.Value);
                FrmMain.ICtrler.SetGroupInterval(addr, (int)numericUpDown_GroupInterval.Value);
                FrmMain.ICtrler.SetTableInterval(addr, (int)numericUpDown_TableInterval.Value);
                FrmMain.ICtrler.SetLightTimePerField(addr, (int)numericUpDown_LightTime.Value);
                // A decimal-to-byte cast throws OverflowException above 255, so these controls'
                // Maximum must stay at or below 255.
                FrmMain.ICtrler.SetShiftClock(addr, (byte)numericUpDown_ShiftClockFrequency.Value,
                    (byte)numericUpDown_ShiftClockPhase.Value, (byte)numericUpDown_ShiftClockDuty.Value);
                FrmMain.ICtrler.SetSubfield(addr, (byte)numericUpDown_Subfield1.Value, (byte)numericUpDown_Subfield2.Value,
                    (byte)numericUpDown_Subfield3.Value, (byte)numericUpDown_Subfield4.Value);
                FrmMain.ICtrler.SetWithload(addr, (int)numericUpDown_Withload.Value);
                FrmMain.ICtrler.SetScanLineStringTotalLength(addr, (int)numericUpDown_ScanLineTotalLength.Value);
                if (bScanlinePara)
                {
                    FrmMain.ICtrler.SetScanlinePara(addr, scanlinePara);
                }
                FrmMain.ICtrler.SetAssignerLast8MappingStartPos(addr, (int)numericUpDown_Last8MapPos.Value);
                FrmMain.ICtrler.SetAutoLoadProgramAfterPowerOff(addr, checkBox_AutoLoad.Checked);
            }
        }

        /// <summary>
        /// The values show as the replies come in.
        /// </summary>
        private void crystalButton_Read_Click(object sender, EventArgs e)
        {
            if (!FrmMain.CheckChipAndNotify())
            {
                return;
            }
            foreach (byte addr in UC_ConfigPara.GetSelAddrs(comboBox_Controller))
            {
                // Each call returns without waiting, so eleven requests per address go out back to
                // back.
                FrmMain.ICtrler.ReadScanInterval(addr);
                FrmMain.ICtrler.ReadGroupInterval(addr);
                FrmMain.ICtrler.ReadTableInterval(addr);
                FrmMain.ICtrler.ReadLightTimePerField(addr);
                FrmMain.ICtrler.ReadShiftClock(addr);
                FrmMain.ICtrler.ReadSubfield(addr);
                FrmMain.ICtrler.ReadWithload(addr);
                FrmMain.ICtrler.ReadScanLineStringTotalLength(addr);
                FrmMain.ICtrler.ReadScanlinePara(addr);
                FrmMain.ICtrler.ReadAssignerLast8MappingStartPos(addr);
                FrmMain.ICtrler.ReadAutoLoadProgramAfterPowerOff(addr);
            }
        }

        /// <summary>
        /// A finished read shows the values that the server now holds.
        /// </summary>
        public void UpdataControls(SyveTra.Parse.TransUpdateType transType, byte addr, string info, FreamResults res)
        {
            // ShowParas re-reads the ChipInfo for the combo-box selection, whichever address
            // replied. One Read click can refresh the fields up to eleven times per address, once
            // for each successful reply.
            if (Visible && res == FreamResults.SUCCESS && info.StartsWith("Read"))
            {
                ShowParas();
            }
        }
        #endregion
    }
}
