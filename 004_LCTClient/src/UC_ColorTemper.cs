/*
 * Lets the user pick, edit, store and delete colour temperatures, and pushes the red, green and
 * blue values on screen to every controller. The stored entries live in the shared
 * StaticSysData.SysConfig.ColorTemperInfo list. The combo box mirrors that list by index, so
 * selecting, saving and deleting all rely on combo index i matching list entry i. Read asks each
 * controller for its values, and the replies reach the same numeric boxes through UpdataControls.
 * Apply sends whatever the boxes hold, whether the values came from a stored entry, a read or hand
 * editing.
 */
using System;
using System.Windows.Forms;
using LCT.Common;
using Nova.Resource.Language;
using SyveTra.Parse;

namespace LCT.Client
{
    /// <summary>
    /// 色温调节: a colour temperature is a red, green and blue brightness plus, when it has one, a
    /// red, green and blue current gain. The temperatures are kept in SysConfig.ColorTemperInfo;
    /// applying sends the colour brightness with SetBright (each controller keeps its overall
    /// brightness) and the gain with SetRGBCurrentPlus to every controller.
    /// </summary>
    public partial class UC_ColorTemper : UserControl, IView
    {
        public UC_ColorTemper()
        {
            InitializeComponent();
        }

        #region IView

        public void EnableControls(bool enable)
        {
            crystalButton_Read.Enabled = enable;
            crystalButton_Apply.Enabled = enable;
        }

        /// <summary>
        /// Shows the controller's colour brightness and current gain after the parameters were
        /// loaded, and after a successful ReadBright or ReadRGBCurrentPlus.
        /// </summary>
        public void UpdataControls(TransUpdateType transType, byte addr, string info, FreamResults res)
        {
            // Without chips there is no ChipInfoList entry to show, so nothing is updated.
            if (!FrmMain.IsHasChips())
            {
                return;
            }

            // The boxes hold a single set of values, so after a full parameter load only the first
            // controller's values are shown.
            if (transType == TransUpdateType.ReadParameters)
            {
                ShowBright(FrmMain.LedInf.ChipInfoList[0]);
                ShowCurrentGain(FrmMain.LedInf.ChipInfoList[0]);
                return;
            }

            // Failed replies are dropped, and so are addresses outside the list, before any
            // indexing. For example, with ChipCount 2 a reply for address 2 is ignored.
            if (res != FreamResults.SUCCESS || addr >= FrmMain.LedInf.ChipCount)
            {
                return;
            }

            // The info string names the request being answered. Read queries every controller, so
            // the boxes end up showing the last reply handled.
            if (info == "ReadBright")
            {
                ShowBright(FrmMain.LedInf.ChipInfoList[addr]);
            }
            else if (info == "ReadRGBCurrentPlus")
            {
                ShowCurrentGain(FrmMain.LedInf.ChipInfoList[addr]);
            }
        }

        #endregion

        public void ReloadLanguage()
        {
            MultiLanguageUtils.UpdateLanguage(FrmMain.GetLanguageFileName(), this);
        }

        #region 显示

        private void ShowBright(ChipInfo chip)
        {
            numericUpDown_RedBright.Value = chip.red;
            numericUpDown_GreenBright.Value = chip.green;
            numericUpDown_BlueBright.Value = chip.blue;
        }

        private void ShowCurrentGain(ChipInfo chip)
        {
            numericUpDown_RedGain.Value = chip.redCurrentPlus;
            numericUpDown_GreenGain.Value = chip.greenCurrentPlus;
            numericUpDown_BlueGain.Value = chip.blueCurrentPlus;
        }

        /// <summary>
        /// Refills the list from SysConfig.ColorTemperInfo and selects the entry at selIndex.
        /// </summary>
        private void UpdateTemperList(int selIndex)
        {
            // The list is rebuilt from scratch so that item i always matches ColorTemperInfo[i].
            // Each item shows only the temperature with a K suffix, so 6500 is shown as "6500K".
            comboBox_ColorTemper.Items.Clear();
            foreach (ColorTemperatureInfo temper in StaticSysData.SysConfig.ColorTemperInfo)
            {
                comboBox_ColorTemper.Items.Add(temper.ColorTemperature.ToString() + "K");
            }
            // Passing -1 leaves nothing selected, so the boxes keep their current values instead
            // of being overwritten by an entry.
            if (selIndex >= 0 && selIndex < comboBox_ColorTemper.Items.Count)
            {
                comboBox_ColorTemper.SelectedIndex = selIndex;
            }
        }

        #endregion

        #region 事件处理

        private void UC_ColorTemper_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                // The list is refreshed each time the control is shown, with no entry selected.
                UpdateTemperList(-1);
            }
        }

        private void comboBox_ColorTemper_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = comboBox_ColorTemper.SelectedIndex;
            // The range check covers the -1 raised when the items are cleared.
            if (index < 0 || index >= StaticSysData.SysConfig.ColorTemperInfo.Count)
            {
                return;
            }

            ColorTemperatureInfo temper = StaticSysData.SysConfig.ColorTemperInfo[index];
            // The gain boxes are filled even when IsHasCurrentGain is false. Only the check box
            // decides whether Apply sends them.
            numericUpDown_ColorTemper.Value = temper.ColorTemperature;
            numericUpDown_RedBright.Value = temper.RedBright;
            numericUpDown_GreenBright.Value = temper.GreenBright;
            numericUpDown_BlueBright.Value = temper.BlueBright;
            checkBox_CurrentGain.Checked = temper.IsHasCurrentGain;
            numericUpDown_RedGain.Value = temper.RedCurrentGain;
            numericUpDown_GreenGain.Value = temper.GreenCurrentGain;
            numericUpDown_BlueGain.Value = temper.BlueCurrentGain;
        }

        /// <summary>
        /// Stores the values shown under the temperature entered, replacing a stored entry of the
        /// same temperature.
        /// </summary>
        private void crystalButton_SaveTemper_Click(object sender, EventArgs e)
        {
            ColorTemperatureInfo temper = new ColorTemperatureInfo((int)numericUpDown_ColorTemper.Value,
                (byte)numericUpDown_RedBright.Value, (byte)numericUpDown_GreenBright.Value, (byte)numericUpDown_BlueBright.Value,
                (byte)numericUpDown_RedGain.Value, (byte)numericUpDown_GreenGain.Value, (byte)numericUpDown_BlueGain.Value);
            temper.IsHasCurrentGain = checkBox_CurrentGain.Checked;

            // Entries are matched by temperature alone. Saving 6500 a second time replaces the
            // first entry in its place rather than adding a duplicate.
            int index = StaticSysData.SysConfig.ColorTemperInfo.FindIndex(delegate(ColorTemperatureInfo inf) { return inf.ColorTemperature == temper.ColorTemperature; });
            if (index >= 0)
            {
                StaticSysData.SysConfig.ColorTemperInfo[index] = temper;
            }
            else
            {
                StaticSysData.SysConfig.ColorTemperInfo.Add(temper);
                // A new entry goes at the end, so its index is Count - 1.
                index = StaticSysData.SysConfig.ColorTemperInfo.Count - 1;
            }
            // The entry is persisted first. Then UpdateTemperList(index) reselects it, which
            // reloads its values into the boxes through SelectedIndexChanged.
            StaticSysData.SaveInfo();
            UpdateTemperList(index);
        }

        private void crystalButton_DeleteTemper_Click(object sender, EventArgs e)
        {
            int index = comboBox_ColorTemper.SelectedIndex;
            if (index < 0 || index >= StaticSysData.SysConfig.ColorTemperInfo.Count)
            {
                return;
            }
            // The combo index is used directly as the list index, which relies on UpdateTemperList
            // keeping both lists in the same order.
            StaticSysData.SysConfig.ColorTemperInfo.RemoveAt(index);
            StaticSysData.SaveInfo();
            UpdateTemperList(-1);
        }

        private void crystalButton_Read_Click(object sender, EventArgs e)
        {
            if (!FrmMain.CheckChipAndNotify())
            {
                return;
            }
            // Both requests go to each address from 0 to ChipCount - 1. Their results are not
            // returned here; they are shown through UpdataControls.
            for (int i = 0; i < FrmMain.LedInf.ChipCount; i++)
            {
                FrmMain.ICtrler.ReadBright((byte)i);
                FrmMain.ICtrler.ReadRGBCurrentPlus((byte)i);
            }
        }

        private void crystalButton_Apply_Click(object sender, EventArgs e)
        {
            if (!FrmMain.CheckChipAndNotify())
            {
                return;
            }
            for (int i = 0; i < FrmMain.LedInf.ChipCount; i++)
            {
                // The overall brightness comes from ChipInfoList[i], so it is only as current as
                // the last read or parameter load.
                FrmMain.ICtrler.SetBright((byte)i, FrmMain.LedInf.ChipInfoList[i].bright, (byte)numericUpDown_RedBright.Value, (byte)numericUpDown_GreenBright.Value, (byte)numericUpDown_BlueBright.Value);
                // When the box is unchecked, no gain is written and each controller keeps its
                // existing gain.
                if (checkBox_CurrentGain.Checked)
                {
                    FrmMain.ICtrler.SetRGBCurrentPlus((byte)i, (byte)numericUpDown_RedGain.Value, (byte)numericUpDown_GreenGain.Value, (byte)numericUpDown_BlueGain.Value);
                }
            }
        }

        #endregion
    }
}
