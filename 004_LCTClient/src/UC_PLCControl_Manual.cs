/*
 * Lets an operator start or stop the six switch points of one PLC and shows a note beside each of
 * them. CurrentPLCIndex selects the PLC for both directions: clicks go through SwitchButton, which
 * sends a Run or Stop status for switch index 0–5 to FrmMain.ICtrler, and UpdataControls reads
 * back that PLC's switch point list from FrmMain.LedInf. A click does not change the buttons
 * itself. Their enabled state is set only when a matching update arrives and InitSwitchButtom maps
 * each status onto its Run/Stop pair. UpdateWayNote fills the six notice labels independently of
 * the buttons.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

using Nova.Control;
using SyveTra;
using SyveTra.Parse;
using LCT.Common;

namespace LCT.Client
{
    /// <summary>
    /// PLC控制界面
    /// </summary>
    public partial class UC_PLCControl_Manual : UserControl, IView
    {

        #region 参数、变量

        /// <summary>
        /// 当前使用的PLC索引
        /// </summary>
        private byte _plcIndex = 0;
        /// <summary>
        /// 当前使用的PLC索引
        /// </summary>
        public byte CurrentPLCIndex
        {
            get { return _plcIndex; }
            // Changing the index does not refresh the buttons; they show the new PLC's statuses
            // only after the next matching UpdataControls call.
            set { _plcIndex = value; }
        }
        #endregion

        public UC_PLCControl_Manual()
        {
            InitializeComponent();
            // The designer gives these labels a light blue background for layout; at run time it
            // is replaced with Transparent, after InitializeComponent has created them.
            label_Notice1.BackColor = Color.Transparent;
            label_Notice2.BackColor = Color.Transparent;
            label_Notice3.BackColor = Color.Transparent;
            label_Notice4.BackColor = Color.Transparent;
            label_Notice5.BackColor = Color.Transparent;
            label_Notice6.BackColor = Color.Transparent;
            // 减少在绘制过程中出现的闪烁。
            this.SetStyle(
                ControlStyles.UserPaint |
                ControlStyles.ResizeRedraw |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer, true);
            // Applies the style flags set just above to the already created control; without it
            // they would wait for the handle to be re-created.
            this.UpdateStyles();
        }

        #region IView 接口
        /// <summary>
        /// Sets all twelve buttons alike, whatever each way's status is. A later switch point
        /// update goes through InitSwitchButtom, which sets Enabled directly and so turns one
        /// button of each listed way back on.
        /// </summary>
        public void EnableControls(bool enable)
        {
            this.button_RunWay1.Enabled = enable;
            this.crystalButton_RunWay2.Enabled = enable;
            this.crystalButton_RunWay3.Enabled = enable;
            this.crystalButton_RunWay4.Enabled = enable;
            this.crystalButton_RunWay5.Enabled = enable;
            this.crystalButton_RunWay6.Enabled = enable;

            this.crystalButton_StopWay1.Enabled = enable;
            this.crystalButton_StopWay2.Enabled = enable;
            this.crystalButton_StopWay3.Enabled = enable;
            this.crystalButton_StopWay4.Enabled = enable;
            this.crystalButton_StopWay5.Enabled = enable;
            this.crystalButton_StopWay6.Enabled = enable;
        }
        public void UpdataControls(SyveTra.Parse.TransUpdateType TransType, byte addr, string info, FreamResults res)
        {
            // Only the info text or the update type selects this path; addr and res are not
            // consulted.
            if (info == "SetSwitchpointStatus" || info == "ReadSwitchpointStatus" ||
                    TransType == TransUpdateType.SwitchPointValue)
            {
                // The list is taken for _plcIndex, so the index must match the PLC the update
                // belongs to. Entries past index 5 reach the default case and change nothing.
                List<SwitchPointInfo> list = FrmMain.LedInf.PlcInfoList[_plcIndex].SwitchPointList;
                for (int i = 0; i < list.Count; i++)
                {
                    // Example: if list[2] has status Run, Run3 is disabled and Stop3 is enabled.
                    InitSwitchButtom(i, list[i].SwitchpointStatus);
                }
            }
        }
        #endregion

        /// <summary>
        /// WayNote is read at positions 0 to 5, so it needs at least six entries. A null noteInfo
        /// clears all six labels.
        /// </summary>
        public void UpdateWayNote(PLCNoteInfo noteInfo)
        {
            if (noteInfo != null)
            {
                label_Notice1.Text = noteInfo.WayNote[0];
                label_Notice2.Text = noteInfo.WayNote[1];
                label_Notice3.Text = noteInfo.WayNote[2];
                label_Notice4.Text = noteInfo.WayNote[3];
                label_Notice5.Text = noteInfo.WayNote[4];
                label_Notice6.Text = noteInfo.WayNote[5];
            }
            else
            {
                label_Notice1.Text="";
                label_Notice2.Text = "";
                label_Notice3.Text = "";
                label_Notice4.Text = "";
                label_Notice5.Text = "";
                label_Notice6.Text = "";
            }
            
        }

        /// <summary>
        /// Keeps each pair mutually exclusive: Run is enabled exactly when the status is not Run,
        /// and Stop exactly when it is. Any non-Run status, such as Stop, therefore offers only
        /// Run.
        /// </summary>
        private void InitSwitchButtom(int switchIndex, SwitchpointStatusType type)
        {
            switch (switchIndex)
            {
                default:
                    break;
                case 0:
                    this.button_RunWay1.Enabled = (type != SwitchpointStatusType.Run) ? true : false;
                    this.crystalButton_StopWay1.Enabled = (type == SwitchpointStatusType.Run) ? true : false;
                    break;
                case 1:
                    this.crystalButton_RunWay2.Enabled = (type != SwitchpointStatusType.Run) ? true : false;
                    this.crystalButton_StopWay2.Enabled = (type == SwitchpointStatusType.Run) ? true : false;
                    break;
                case 2:
                    this.crystalButton_RunWay3.Enabled = (type != SwitchpointStatusType.Run) ? true : false;
                    this.crystalButton_StopWay3.Enabled = (type == SwitchpointStatusType.Run) ? true : false;
                    break;
                case 3:
                    this.crystalButton_RunWay4.Enabled = (type != SwitchpointStatusType.Run) ? true : false;
                    this.crystalButton_StopWay4.Enabled = (type == SwitchpointStatusType.Run) ? true : false;
                    break;
                case 4:
                    this.crystalButton_RunWay5.Enabled = (type != SwitchpointStatusType.Run) ? true : false;
                    this.crystalButton_StopWay5.Enabled = (type == SwitchpointStatusType.Run) ? true : false;
                    break;
                case 5:
                    this.crystalButton_RunWay6.Enabled = (type != SwitchpointStatusType.Run) ? true : false;
                    this.crystalButton_StopWay6.Enabled = (type == SwitchpointStatusType.Run) ? true : false;
                    break;
            }

        }

        /// <summary>
        /// Only sends the request. The buttons stay unchanged until the new status comes back
        /// through UpdataControls.
        /// </summary>
        private void SwitchButton(byte switchIndex, bool bOn)
        {
            if (bOn)
            {
                FrmMain.ICtrler.SetSwitchpointStatus(_plcIndex, switchIndex, SwitchpointStatusType.Run);
            }
            else
            {
                FrmMain.ICtrler.SetSwitchpointStatus(_plcIndex, switchIndex, SwitchpointStatusType.Stop);
            }
        }
 
        /// <summary>
        /// Each handler maps way N to zero-based switch index N-1, from Way1 → 0 to Way6 → 5,
        /// matching the cases in InitSwitchButtom.
        /// </summary>
        private void button_RunWay1_Click(object sender, EventArgs e)
        {
            SwitchButton(0, true);
        }

        private void crystalButton_StopWay1_Click(object sender, EventArgs e)
        {
            SwitchButton(0, false);
        }

        private void crystalButton_RunWay2_Click(object sender, EventArgs e)
        {
            SwitchButton(1, true);
        }

        private void crystalButton_StopWay2_Click(object sender, EventArgs e)
        {
            SwitchButton(1, false);
        }

        private void crystalButton_RunWay3_Click(object sender, EventArgs e)
        {
            SwitchButton(2, true);
        }

        private void crystalButton_StopWay3_Click(object sender, EventArgs e)
        {
            SwitchButton(2, false);
        }

        private void crystalButton_RunWay4_Click(object sender, EventArgs e)
        {
            SwitchButton(3, true);
        }

        private void crystalButton_StopWay4_Click(object sender, EventArgs e)
        {
            SwitchButton(3, false);
        }

        private void crystalButton_RunWay5_Click(object sender, EventArgs e)
        {
            SwitchButton(4, true);
        }

        private void crystalButton_StopWay5_Click(object sender, EventArgs e)
        {
            SwitchButton(4, false);
        }

        private void crystalButton_RunWay6_Click(object sender, EventArgs e)
        {
            SwitchButton(5, true);
        }

        private void crystalButton_StopWay6_Click(object sender, EventArgs e)
        {
            SwitchButton(5, false);
        }

        /// <summary>
        /// Subscribed to Load in InitializeComponent. Renaming or removing it requires changing
        /// that subscription too.
        /// </summary>
        private void UC_PLCControl_Manual_Load(object sender, EventArgs e)
        {

        }
    }
}
