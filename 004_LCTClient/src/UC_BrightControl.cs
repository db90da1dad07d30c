/*
 * Reads and writes each controller's brightness, its brightness adjustment mode and six timed
 * brightness periods, and shows the results in the fields. Each Read or Set button handler checks
 * for controllers through FrmMain, then sends one request per address from 0 to ChipCount-1
 * through FrmMain.ICtrler. UpdataControls matches its info string and copies the answering
 * controller's ChipInfo into the matching fields. A parameter load, or the control becoming
 * visible, shows index 0 instead. The three period arrays are parallel, so index i in each names
 * the same period both when displaying and when building the TimeParas to send.
 */
using System;
using System.Windows.Forms;
using LCT.Common;
using Nova.Resource.Language;
using SyveTra.Parse;

namespace LCT.Client
{
    /// <summary>
    /// 亮度控制: the brightness and its red, green and blue parts, the way the brightness is
    /// adjusted, and the six timed brightness periods (hour, minute, brightness, gamma). Settings
    /// go to every controller; the values shown are those of the controller that last answered a
    /// read, or of controller 1 after the parameters were loaded.
    /// </summary>
    public partial class UC_BrightControl : UserControl, IView
    {
        private DateTimePicker[] _timePickers;
        private NumericUpDown[] _timeBrights;
        private NumericUpDown[] _timeGammas;

        public UC_BrightControl()
        {
            InitializeComponent();

            // Array order fixes which period each widget belongs to; ShowTimeParas and GetTimePara
            // both index all three arrays with the same i, so reordering one array alone would mix
            // periods.
            _timePickers = new DateTimePicker[] { dateTimePicker_Time1, dateTimePicker_Time2, dateTimePicker_Time3, dateTimePicker_Time4, dateTimePicker_Time5, dateTimePicker_Time6 };
            _timeBrights = new NumericUpDown[] { numericUpDown_TimeBright1, numericUpDown_TimeBright2, numericUpDown_TimeBright3, numericUpDown_TimeBright4, numericUpDown_TimeBright5, numericUpDown_TimeBright6 };
            _timeGammas = new NumericUpDown[] { numericUpDown_Gamma1, numericUpDown_Gamma2, numericUpDown_Gamma3, numericUpDown_Gamma4, numericUpDown_Gamma5, numericUpDown_Gamma6 };
        }

        #region 时间限定

        /// <summary>
        /// An hour as the server stores it (already decoded from the device's BCD): 0..23 comes
        /// back as is; anything larger sets err and gives 23.
        /// </summary>
        public static int ConfineHour(byte hour, out bool err)
        {
            err = hour > 23;
            return err ? 23 : hour;
        }

        /// <summary>
        /// A minute or second as the server stores it: 0..59 comes back as is; anything larger
        /// sets err and gives 59.
        /// </summary>
        public static int ConfineMinuteAndSecond(byte value, out bool err)
        {
            err = value > 59;
            return err ? 59 : value;
        }

        #endregion

        #region IView

        /// <summary>
        /// Only the six buttons are toggled; the value fields and radio buttons stay editable
        /// either way.
        /// </summary>
        public void EnableControls(bool enable)
        {
            crystalButton_ReadBright.Enabled = enable;
            crystalButton_SetBright.Enabled = enable;
            crystalButton_ReadAdjustType.Enabled = enable;
            crystalButton_SetAdjustType.Enabled = enable;
            crystalButton_ReadTimeParas.Enabled = enable;
            crystalButton_SetTimeParas.Enabled = enable;
        }

        /// <summary>
        /// Shows everything after the parameters were loaded, and the answered part after a
        /// successful ReadBright, ReadTimeParas or ReadBrightAutoAdjustType.
        /// </summary>
        public void UpdataControls(TransUpdateType transType, byte addr, string info, FreamResults res)
        {
            if (!FrmMain.IsHasChips())
            {
                return;
            }

            // A parameter load refreshes every section from index 0 and does not look at res or
            // addr.
            if (transType == TransUpdateType.ReadParameters)
            {
                ShowChipInfo(FrmMain.LedInf.ChipInfoList[0]);
                return;
            }

            // Addresses at or past ChipCount are rejected before indexing ChipInfoList, and failed
            // answers leave the fields untouched.
            if (res != FreamResults.SUCCESS || addr >= FrmMain.LedInf.ChipCount)
            {
                return;
            }

            ChipInfo chip = FrmMain.LedInf.ChipInfoList[addr];
            // Info is matched exactly and case-sensitively; any other string shows nothing.
            if (info == "ReadBright")
            {
                ShowBright(chip);
            }
            else if (info == "ReadTimeParas")
            {
                ShowTimeParas(chip);
            }
            else if (info == "ReadBrightAutoAdjustType")
            {
                ShowAdjustType(chip);
            }
        }

        #endregion

        public void ReloadLanguage()
        {
            MultiLanguageUtils.UpdateLanguage(FrmMain.GetLanguageFileName(), this);
        }

        #region 显示

        private void ShowChipInfo(ChipInfo chip)
        {
            ShowBright(chip);
            ShowTimeParas(chip);
            ShowAdjustType(chip);
        }

        private void ShowBright(ChipInfo chip)
        {
            // NumericUpDown.Value throws ArgumentOutOfRangeException when a value lies outside the
            // field's Minimum..Maximum, so stored values must fit those ranges.
            numericUpDown_Bright.Value = chip.bright;
            numericUpDown_Red.Value = chip.red;
            numericUpDown_Green.Value = chip.green;
            numericUpDown_Blue.Value = chip.blue;
        }

        private void ShowTimeParas(ChipInfo chip)
        {
            TimeParas[] paras = new TimeParas[] { chip.timePara1, chip.timePara2, chip.timePara3, chip.timePara4, chip.timePara5, chip.timePara6 };
            bool hourErr;
            bool minuteErr;
            for (int i = 0; i < paras.Length; i++)
            {
                // Only hour and minute matter, so the date is a fixed placeholder and seconds are
                // 0. Clamping keeps the DateTime constructor from throwing: a stored hour of 30
                // becomes 23 and a minute of 75 becomes 59.
                _timePickers[i].Value = new DateTime(2009, 1, 1, ConfineHour(paras[i].hour, out hourErr), ConfineMinuteAndSecond(paras[i].minute, out minuteErr), 0);
                _timeBrights[i].Value = paras[i].bright;
                _timeGammas[i].Value = paras[i].gamma;
            }
        }

        private void ShowAdjustType(ChipInfo chip)
        {
            // If BrightAutoAdjust matches none of the three modes, all radio buttons end up
            // unchecked.
            radioButton_TimeBright.Checked = chip.BrightAutoAdjust == BrightAutoAdjustType.timeBright;
            radioButton_LightSensor.Checked = chip.BrightAutoAdjust == BrightAutoAdjustType.LightSensor;
            radioButton_Manual.Checked = chip.BrightAutoAdjust == BrightAutoAdjustType.manual;
        }

        private TimeParas GetTimePara(int index)
        {
            TimeParas para = new TimeParas();
            // The picker's date and seconds are dropped; only hour and minute are sent.
            para.hour = (byte)_timePickers[index].Value.Hour;
            para.minute = (byte)_timePickers[index].Value.Minute;
            // The explicit decimal-to-byte conversion throws OverflowException outside 0..255.
            para.bright = (byte)_timeBrights[index].Value;
            para.gamma = (byte)_timeGammas[index].Value;
            return para;
        }

        #endregion

        #region 事件处理

        private void UC_BrightControl_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged also fires on hiding, so it reloads only when the control becomes
            // visible. Reloading replaces any unsent edits with index 0's stored values.
            if (this.Visible && FrmMain.IsHasChips())
            {
                ShowChipInfo(FrmMain.LedInf.ChipInfoList[0]);
            }
        }

        private void crystalButton_ReadBright_Click(object sender, EventArgs e)
        {
            if (!FrmMain.CheckChipAndNotify())
            {
                return;
            }
            // Requests go out one address at a time. The fields show whichever answer
            // UpdataControls handles last.
            for (int i = 0; i < FrmMain.LedInf.ChipCount; i++)
            {
                FrmMain.ICtrler.ReadBright((byte)i);
            }
        }

        private void crystalButton_SetBright_Click(object sender, EventArgs e)
        {
            if (!FrmMain.CheckChipAndNotify())
            {
                return;
            }
            for (int i = 0; i < FrmMain.LedInf.ChipCount; i++)
            {
                // Every controller gets the same four values, read from the fields on each pass.
                FrmMain.ICtrler.SetBright((byte)i, (byte)numericUpDown_Bright.Value, (byte)numericUpDown_Red.Value, (byte)numericUpDown_Green.Value, (byte)numericUpDown_Blue.Value);
            }
        }

        private void crystalButton_ReadAdjustType_Click(object sender, EventArgs e)
        {
            if (!FrmMain.CheckChipAndNotify())
            {
                return;
            }
            for (int i = 0; i < FrmMain.LedInf.ChipCount; i++)
            {
                FrmMain.ICtrler.ReadBrightAutoAdjustType((byte)i);
            }
        }

        private void crystalButton_SetAdjustType_Click(object sender, EventArgs e)
        {
            BrightAutoAdjustType adjustType;
            // The radio choice is checked before CheckChipAndNotify. With no mode selected, for
            // example after ShowAdjustType met an unknown mode, the click returns without
            // notifying or sending.
            if (radioButton_TimeBright.Checked)
            {
                adjustType = BrightAutoAdjustType.timeBright;
            }
            else if (radioButton_LightSensor.Checked)
            {
                adjustType = BrightAutoAdjustType.LightSensor;
            }
            else if (radioButton_Manual.Checked)
            {
                adjustType = BrightAutoAdjustType.manual;
            }
            else
            {
                return;
            }

            if (!FrmMain.CheckChipAndNotify())
            {
                return;
            }
            for (int i = 0; i < FrmMain.LedInf.ChipCount; i++)
            {
                FrmMain.ICtrler.SetBrightAutoAdjustType((byte)i, adjustType);
            }
        }

        private void crystalButton_ReadTimeParas_Click(object sender, EventArgs e)
        {
            if (!FrmMain.CheckChipAndNotify())
            {
                return;
            }
            for (int i = 0; i < FrmMain.LedInf.ChipCount; i++)
            {
                FrmMain.ICtrler.ReadTimeParas((byte)i);
            }
        }

        private void crystalButton_SetTimeParas_Click(object sender, EventArgs e)
        {
            if (!FrmMain.CheckChipAndNotify())
            {
                return;
            }
            for (int i = 0; i < FrmMain.LedInf.ChipCount; i++)
            {
                // GetTimePara rebuilds the six periods on every pass from the same widgets, so all
                // controllers receive identical periods.
                FrmMain.ICtrler.SetTimeParas((byte)i, GetTimePara(0), GetTimePara(1), GetTimePara(2), GetTimePara(3), GetTimePara(4), GetTimePara(5));
            }
        }

        #endregion
    }
}
