/*
 * Lets the user view and set daily on and off times for six numbered switch outputs of one PLC.
 * Each output has a pair of time pickers and an apply button. A click reads that pair and sends it
 * through FrmMain.ICtrler.SetSwitchPointWorkTime for the PLC at CurrentPLCIndex. When
 * UpdataControls reports a switch-time transfer, the pickers are refilled from
 * FrmMain.LedInf.PlcInfoList at the same index, so CurrentPLCIndex must be set before either path
 * runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LCT.Client
{
    public partial class UC_PLCControl_AutoControlByTimer : UserControl, IView
    {
        /// <summary>
        /// Backing byte for CurrentPLCIndex; it is both the index into FrmMain.LedInf.PlcInfoList
        /// and the PLC number passed to the controller, so it must lie inside that list whenever
        /// UpdataControls refreshes the pickers.
        /// </summary>
        byte _plcIndex;
        /// <summary>
        /// 当前PLC的Index值，需要对PLC的二进制值进行修改，存储
        /// </summary>
        public byte CurrentPLCIndex
        {
            get { return _plcIndex; }
            set { _plcIndex = value; }
        }

        public UC_PLCControl_AutoControlByTimer()
        {
            // The six notice labels are LightBlue in the designer; making them transparent here
            // must follow InitializeComponent, or the designer colour would replace it.
            InitializeComponent();
            label_Notice1.BackColor = System.Drawing.Color.Transparent;
            label_Notice2.BackColor = System.Drawing.Color.Transparent;
            label_Notice3.BackColor = System.Drawing.Color.Transparent;
            label_Notice4.BackColor = System.Drawing.Color.Transparent;
            label_Notice5.BackColor = System.Drawing.Color.Transparent;
            label_Notice6.BackColor = System.Drawing.Color.Transparent;
        }

        #region IView 成员

        /// <summary>
        /// Only the six apply buttons are toggled; the time pickers stay editable, so values can be
        /// changed while sending is blocked.
        /// </summary>
        public void EnableControls(bool enable)
        {
            this.crystalButton_ApplyAutoSet1.Enabled = enable;
            this.crystalButton_ApplyAutoSet2.Enabled = enable;
            this.crystalButton_ApplyAutoSet3.Enabled = enable;
            this.crystalButton_ApplyAutoSet4.Enabled = enable;
            this.crystalButton_ApplyAutoSet5.Enabled = enable;
            this.crystalButton_ApplyAutoSet6.Enabled = enable;
        }

        public void UpdataControls(SyveTra.Parse.TransUpdateType TransType, byte addr, string info, LCT.Common.FreamResults res)
        {
            // A refresh runs when either the info text names a set or read of switch-point times,
            // or the transfer type is SwitchPointWorkTime; any other update leaves the pickers
            // alone.
            if (info == "SetSwitchPointWorkTime" || info == "ReadSwitchPointWorkTime" || TransType == SyveTra.Parse.TransUpdateType.SwitchPointWorkTime)
            {
                // Walks every stored switch point of the current PLC; entries past index 5 reach
                // the default branch of SetSwitchPowerTime and change nothing.
                for (int i = 0; i < FrmMain.LedInf.PlcInfoList[_plcIndex].SwitchPointList.Count; i++)
                {
                    this.SetSwitchPowerTime(i, FrmMain.LedInf.PlcInfoList[_plcIndex].SwitchPointList[i]);
                }
            }
        }

        /// <summary>
        /// 更新各路说明字段。
        /// </summary>
        public void UpdateWayNote(PLCNoteInfo noteInf)
        {
            // A null note clears all six labels; a non-null note must hold at least six WayNote
            // entries, because indexes 0 to 5 are read directly.
            if (noteInf != null)
            {
                label_Notice1.Text = noteInf.WayNote[0];
                label_Notice2.Text = noteInf.WayNote[1];
                label_Notice3.Text = noteInf.WayNote[2];
                label_Notice4.Text = noteInf.WayNote[3];
                label_Notice5.Text = noteInf.WayNote[4];
                label_Notice6.Text = noteInf.WayNote[5];
            }
            else
            {
                label_Notice1.Text = "";
                label_Notice2.Text = "";
                label_Notice3.Text = "";
                label_Notice4.Text = "";
                label_Notice5.Text = "";
                label_Notice6.Text = "";
            }
        }

        #endregion

        /// <summary>
        /// Writes either the on or the off time of a switch point into one picker, selected by
        /// bStartTime.
        /// </summary>
        private void SetSwitchTime(int switchIndex, bool bStartTime, DateTimePicker timePicker, LCT.Common.SwitchPointInfo inf)
        {
            bool hourToMax;
            bool minToMax;
            bool secToMax;
            if (bStartTime)
            {
                // The date is fixed and only the time of day is used. Hour, minute and second go
                // through the UC_BrightControl limiters first, because the DateTime constructor
                // throws for an hour outside 0–23 or a minute or second outside 0–59.
                timePicker.Value = new DateTime(2009, 01, 01, UC_BrightControl.ConfineHour(inf.SwitchpointOnHour, out hourToMax), UC_BrightControl.ConfineMinuteAndSecond(inf.SwitchpointOnMiniute, out minToMax), UC_BrightControl.ConfineMinuteAndSecond(inf.SwitchpointOnSecond, out secToMax));
                if (hourToMax || minToMax || secToMax)
                {
                    return;
                }
            }
            else
            {
                timePicker.Value = new DateTime(2009, 01, 01, UC_BrightControl.ConfineHour(inf.SwitchpointOffHour, out hourToMax), UC_BrightControl.ConfineMinuteAndSecond(inf.SwitchpointOffMiniute, out minToMax), UC_BrightControl.ConfineMinuteAndSecond(inf.SwitchpointOffSecond, out secToMax));
                if (hourToMax || minToMax || secToMax)
                {
                    return;
                }
            }


        }
        /// <summary>
        /// Maps a zero-based switch index to its row of pickers, index 0 to Way1 through index 5 to
        /// Way6, and fills both the on and the off picker of that row from one SwitchPointInfo.
        /// </summary>
        private void SetSwitchPowerTime(int switchIndex, LCT.Common.SwitchPointInfo PowerInfo)
        {
            switch (switchIndex)
            {
                case 0:
                    {
                        SetSwitchTime(0, true, this.dateTimePicker_Way1On, PowerInfo);
                        SetSwitchTime(0, false, this.dateTimePicker_Way1Off, PowerInfo);
                        break;
                    }
                case 1:
                    {
                        SetSwitchTime(1, true, this.dateTimePicker_Way2On, PowerInfo);
                        SetSwitchTime(1, false, this.dateTimePicker_Way2Off, PowerInfo);
                        break;
                    }
                case 2:
                    {
                        SetSwitchTime(2, true, this.dateTimePicker_Way3On, PowerInfo);
                        SetSwitchTime(2, false, this.dateTimePicker_Way3Off, PowerInfo);
                        break;
                    }
                case 3:
                    {
                        SetSwitchTime(3, true, this.dateTimePicker_Way4On, PowerInfo);
                        SetSwitchTime(3, false, this.dateTimePicker_Way4Off, PowerInfo);
                        break;
                    }
                case 4:
                    {
                        SetSwitchTime(4, true, this.dateTimePicker_Way5On, PowerInfo);
                        SetSwitchTime(4, false, this.dateTimePicker_Way5Off, PowerInfo);
                        break;
                    }
                case 5:
                    {
                        SetSwitchTime(5, true, this.dateTimePicker_Way6On, PowerInfo);
                        SetSwitchTime(5, false, this.dateTimePicker_Way6Off, PowerInfo);
                        break;
                    }
                default:
                    break;
            }
        }
        /// <summary>
        /// Reads the on and off picker values for a zero-based switch index; for an index outside
        /// 0–5 both refs keep whatever the caller passed in.
        /// </summary>
        private void GetSwitchControlTime(int SwitchIndex, ref DateTime dtOnTime, ref DateTime dtOffTime)
        {
            switch (SwitchIndex)
            {
                case 0:
                    {
                        dtOnTime = dateTimePicker_Way1On.Value;
                        dtOffTime = dateTimePicker_Way1Off.Value;
                        break;
                    }
                case 1:
                    {
                        dtOnTime = dateTimePicker_Way2On.Value;
                        dtOffTime = dateTimePicker_Way2Off.Value;
                        break;
                    }
                case 2:
                    {
                        dtOnTime = dateTimePicker_Way3On.Value;
                        dtOffTime = dateTimePicker_Way3Off.Value;
                        break;
                    }
                case 3:
                    {
                        dtOnTime = dateTimePicker_Way4On.Value;
                        dtOffTime = dateTimePicker_Way4Off.Value;
                        break;
                    }
                case 4:
                    {
                        dtOnTime = dateTimePicker_Way5On.Value;
                        dtOffTime = dateTimePicker_Way5Off.Value;
                        break;
                    }
                case 5:
                    {
                        dtOnTime = dateTimePicker_Way6On.Value;
                        dtOffTime = dateTimePicker_Way6Off.Value;
                        break;
                    }
                default:
                    break;
            }
        }

        /// <summary>
        /// Sends one row's times to the device for the PLC at _plcIndex; nothing is sent when
        /// FrmMain.LedInf reports no PLCs or the index is 6 or more.
        /// </summary>
        private void Button_ApplyAutoTimeSetting(byte switchIndex)
        {
            if (FrmMain.LedInf.PlcCount <= 0)
            {
                return;
            }
            if (switchIndex < 0 || switchIndex >= 6)
            {
                return;
            }
            DateTime dtOnTime = new DateTime();
            DateTime dtOffTime = new DateTime();
            GetSwitchControlTime(switchIndex, ref dtOnTime, ref dtOffTime);
            // Each time is sent as second, minute, hour, with the off time before the on time. For
            // example, on 06:00:00 and off 23:00:00 for index 1 give (plcIndex, 1, 0, 0, 23, 0, 0,
            // 6).
            FrmMain.ICtrler.SetSwitchPointWorkTime(this._plcIndex, switchIndex, (byte)dtOffTime.Second, (byte)dtOffTime.Minute, (byte)dtOffTime.Hour, (byte)dtOnTime.Second, (byte)dtOnTime.Minute, (byte)dtOnTime.Hour);
        }
        /// <summary>
        /// Button N applies row N through the zero-based index N − 1; the other five handlers
        /// follow the same pattern.
        /// </summary>
        private void crystalButton_ApplyAutoSet1_Click(object sender, EventArgs e)
        {
            Button_ApplyAutoTimeSetting(0);
        }
        private void crystalButton_ApplyAutoSet2_Click(object sender, EventArgs e)
        {
            Button_ApplyAutoTimeSetting(1);
        }
        private void crystalButton_ApplyAutoSet3_Click(object sender, EventArgs e)
        {
            Button_ApplyAutoTimeSetting(2);
        }
        private void crystalButton_ApplyAutoSet4_Click(object sender, EventArgs e)
        {
            Button_ApplyAutoTimeSetting(3);
        }
        private void crystalButton_ApplyAutoSet5_Click(object sender, EventArgs e)
        {
            Button_ApplyAutoTimeSetting(4);
        }
        private void crystalButton_ApplyAutoSet6_Click(object sender, EventArgs e)
        {
            Button_ApplyAutoTimeSetting(5);
        }
    }
}
