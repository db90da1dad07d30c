namespace LCT.Client
{
    partial class UC_ViewStatus
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel_Main = new System.Windows.Forms.TableLayoutPanel();
            this.panel_RefreshInfo = new System.Windows.Forms.Panel();
            this.label_HoldOnMsg = new System.Windows.Forms.Label();
            this.crystalButton_RefreshView = new Nova.Control.CrystalButton();
            this.label_Refresh_LeftSecond = new System.Windows.Forms.Label();
            this.label_Refresh_LeftTime = new System.Windows.Forms.Label();
            this.label_Refresh_PeriodSec = new System.Windows.Forms.Label();
            this.label_Refresh_Period = new System.Windows.Forms.Label();
            this.seperatePanel_Refresh = new Nova.Control.Panel.SeperatePanel();
            this.panel_ViewStatus = new System.Windows.Forms.Panel();
            this.timer_Refresh = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel_Main.SuspendLayout();
            this.panel_RefreshInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_Main
            // 
            this.tableLayoutPanel_Main.ColumnCount = 1;
            this.tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Main.Controls.Add(this.panel_RefreshInfo, 0, 2);
            this.tableLayoutPanel_Main.Controls.Add(this.seperatePanel_Refresh, 0, 1);
            this.tableLayoutPanel_Main.Controls.Add(this.panel_ViewStatus, 0, 0);
            this.tableLayoutPanel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Main.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_Main.Name = "tableLayoutPanel_Main";
            this.tableLayoutPanel_Main.RowCount = 3;
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel_Main.Size = new System.Drawing.Size(610, 432);
            this.tableLayoutPanel_Main.TabIndex = 0;
            // 
            // panel_RefreshInfo
            // 
            this.panel_RefreshInfo.Controls.Add(this.label_HoldOnMsg);
            this.panel_RefreshInfo.Controls.Add(this.crystalButton_RefreshView);
            this.panel_RefreshInfo.Controls.Add(this.label_Refresh_LeftSecond);
            this.panel_RefreshInfo.Controls.Add(this.label_Refresh_LeftTime);
            this.panel_RefreshInfo.Controls.Add(this.label_Refresh_PeriodSec);
            this.panel_RefreshInfo.Controls.Add(this.label_Refresh_Period);
            this.panel_RefreshInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_RefreshInfo.Location = new System.Drawing.Point(0, 384);
            this.panel_RefreshInfo.Margin = new System.Windows.Forms.Padding(0);
            this.panel_RefreshInfo.Name = "panel_RefreshInfo";
            this.panel_RefreshInfo.Size = new System.Drawing.Size(610, 48);
            this.panel_RefreshInfo.TabIndex = 0;
            // 
            // label_HoldOnMsg
            // 
            this.label_HoldOnMsg.ForeColor = System.Drawing.Color.SaddleBrown;
            this.label_HoldOnMsg.Location = new System.Drawing.Point(3, 3);
            this.label_HoldOnMsg.Name = "label_HoldOnMsg";
            this.label_HoldOnMsg.Size = new System.Drawing.Size(213, 42);
            this.label_HoldOnMsg.TabIndex = 26;
            this.label_HoldOnMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // crystalButton_RefreshView
            // 
            this.crystalButton_RefreshView.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_RefreshView.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_RefreshView.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_RefreshView.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_RefreshView.ButtonCornorRadius = 5;
            this.crystalButton_RefreshView.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_RefreshView.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_RefreshView.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_RefreshView.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_RefreshView.IsButtonFoucs = false;
            this.crystalButton_RefreshView.Location = new System.Drawing.Point(518, 8);
            this.crystalButton_RefreshView.Name = "crystalButton_RefreshView";
            this.crystalButton_RefreshView.Size = new System.Drawing.Size(75, 32);
            this.crystalButton_RefreshView.TabIndex = 25;
            this.crystalButton_RefreshView.Text = "刷新";
            this.crystalButton_RefreshView.Transparency = 50;
            this.crystalButton_RefreshView.UseVisualStyleBackColor = false;
            this.crystalButton_RefreshView.Click += new System.EventHandler(this.crystalButton_RefreshView_Click);
            // 
            // label_Refresh_LeftSecond
            // 
            this.label_Refresh_LeftSecond.AutoSize = true;
            this.label_Refresh_LeftSecond.Location = new System.Drawing.Point(490, 19);
            this.label_Refresh_LeftSecond.Name = "label_Refresh_LeftSecond";
            this.label_Refresh_LeftSecond.Size = new System.Drawing.Size(17, 12);
            this.label_Refresh_LeftSecond.TabIndex = 24;
            this.label_Refresh_LeftSecond.Text = "0s";
            // 
            // label_Refresh_LeftTime
            // 
            this.label_Refresh_LeftTime.Location = new System.Drawing.Point(361, 9);
            this.label_Refresh_LeftTime.Name = "label_Refresh_LeftTime";
            this.label_Refresh_LeftTime.Size = new System.Drawing.Size(123, 33);
            this.label_Refresh_LeftTime.TabIndex = 23;
            this.label_Refresh_LeftTime.Text = "距下次刷新有:";
            this.label_Refresh_LeftTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Refresh_PeriodSec
            // 
            this.label_Refresh_PeriodSec.AutoSize = true;
            this.label_Refresh_PeriodSec.Location = new System.Drawing.Point(336, 19);
            this.label_Refresh_PeriodSec.Name = "label_Refresh_PeriodSec";
            this.label_Refresh_PeriodSec.Size = new System.Drawing.Size(23, 12);
            this.label_Refresh_PeriodSec.TabIndex = 22;
            this.label_Refresh_PeriodSec.Text = "40s";
            // 
            // label_Refresh_Period
            // 
            this.label_Refresh_Period.Location = new System.Drawing.Point(222, 9);
            this.label_Refresh_Period.Name = "label_Refresh_Period";
            this.label_Refresh_Period.Size = new System.Drawing.Size(108, 33);
            this.label_Refresh_Period.TabIndex = 21;
            this.label_Refresh_Period.Text = "心跳周期:";
            this.label_Refresh_Period.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // seperatePanel_Refresh
            // 
            this.seperatePanel_Refresh.ColorGradualType = Nova.Control.Panel.GradualColorPanel.GradualType.Horizontally;
            this.seperatePanel_Refresh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.seperatePanel_Refresh.GradualStartColor = System.Drawing.Color.RoyalBlue;
            this.seperatePanel_Refresh.GradualStopColor = System.Drawing.Color.LightBlue;
            this.seperatePanel_Refresh.Location = new System.Drawing.Point(8, 369);
            this.seperatePanel_Refresh.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.seperatePanel_Refresh.Name = "seperatePanel_Refresh";
            this.seperatePanel_Refresh.SeperateLineHeight = 2;
            this.seperatePanel_Refresh.Size = new System.Drawing.Size(594, 12);
            this.seperatePanel_Refresh.TabIndex = 1;
            this.seperatePanel_Refresh.Text = "Seperate Panel";
            // 
            // panel_ViewStatus
            // 
            this.panel_ViewStatus.BackColor = System.Drawing.Color.Transparent;
            this.panel_ViewStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_ViewStatus.Location = new System.Drawing.Point(3, 6);
            this.panel_ViewStatus.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.panel_ViewStatus.Name = "panel_ViewStatus";
            this.panel_ViewStatus.Size = new System.Drawing.Size(604, 357);
            this.panel_ViewStatus.TabIndex = 2;
            // 
            // timer_Refresh
            // 
            this.timer_Refresh.Enabled = true;
            this.timer_Refresh.Interval = 1000;
            this.timer_Refresh.Tick += new System.EventHandler(this.timer_Refresh_Tick);
            // 
            // UC_ViewStatus
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanel_Main);
            this.Name = "TabControlViewStatus";
            this.Size = new System.Drawing.Size(610, 432);
            this.Load += new System.EventHandler(this.TabControlViewStatus_Load);
            this.VisibleChanged += new System.EventHandler(this.TabControlViewStatus_VisibleChanged);
            this.tableLayoutPanel_Main.ResumeLayout(false);
            this.panel_RefreshInfo.ResumeLayout(false);
            this.panel_RefreshInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private object _TimerObj = new object();
        
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Main;
        private System.Windows.Forms.Panel panel_RefreshInfo;
        private Nova.Control.CrystalButton crystalButton_RefreshView;
        private System.Windows.Forms.Label label_Refresh_LeftSecond;
        private System.Windows.Forms.Label label_Refresh_LeftTime;
        private System.Windows.Forms.Label label_Refresh_PeriodSec;
        private System.Windows.Forms.Label label_Refresh_Period;
        private Nova.Control.Panel.SeperatePanel seperatePanel_Refresh;
        private System.Windows.Forms.Panel panel_ViewStatus;
        private SyveTra.UI.UC_ViewCtrllerStatus _ViewCtrllerStatus;
        private SyveTra.UI.UC_ViewHumidity _ViewHumidity;
        private SyveTra.UI.UC_ViewSmoke _ViewSmoke;
        private SyveTra.UI.UC_ViewTemperature _ViewTemperature;
        // Created here as well as in Load, so that the monitor settings, which set their alarm
        // values, find them before any UC_ViewStatus has loaded.
        public static SyveTra.UI.UC_ViewFanState _ViewFan = new SyveTra.UI.UC_ViewFanState();
        public static SyveTra.UI.UC_ViewPower _ViewPower = new SyveTra.UI.UC_ViewPower();
        private System.Windows.Forms.Label label_HoldOnMsg;
        private System.Windows.Forms.Timer timer_Refresh;
    }
}
