namespace LCT.Client
{
    partial class UC_MonitorSetting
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
            this.tabControl_MonitorSetting = new System.Windows.Forms.TabControl();
            this.tabPage_MonitorBoard = new System.Windows.Forms.TabPage();
            this.uC_MonitorBoardSetting = new LCT.Client.UC_MonitorBoardSetting();
            this.tabPage_Power = new System.Windows.Forms.TabPage();
            this.uC_PowerSetting = new LCT.Client.UC_PowerSetting();
            this.tabControl_MonitorSetting.SuspendLayout();
            this.tabPage_MonitorBoard.SuspendLayout();
            this.tabPage_Power.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl_MonitorSetting
            // 
            this.tabControl_MonitorSetting.Controls.Add(this.tabPage_MonitorBoard);
            this.tabControl_MonitorSetting.Controls.Add(this.tabPage_Power);
            this.tabControl_MonitorSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_MonitorSetting.Location = new System.Drawing.Point(0, 0);
            this.tabControl_MonitorSetting.Name = "tabControl_MonitorSetting";
            this.tabControl_MonitorSetting.SelectedIndex = 0;
            this.tabControl_MonitorSetting.Size = new System.Drawing.Size(610, 432);
            this.tabControl_MonitorSetting.TabIndex = 0;
            // 
            // tabPage_MonitorBoard
            // 
            this.tabPage_MonitorBoard.Controls.Add(this.uC_MonitorBoardSetting);
            this.tabPage_MonitorBoard.Location = new System.Drawing.Point(4, 22);
            this.tabPage_MonitorBoard.Name = "tabPage_MonitorBoard";
            this.tabPage_MonitorBoard.Size = new System.Drawing.Size(602, 406);
            this.tabPage_MonitorBoard.TabIndex = 0;
            this.tabPage_MonitorBoard.Text = "监控板设置";
            this.tabPage_MonitorBoard.UseVisualStyleBackColor = true;
            // 
            // uC_MonitorBoardSetting
            // 
            this.uC_MonitorBoardSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_MonitorBoardSetting.Location = new System.Drawing.Point(0, 0);
            this.uC_MonitorBoardSetting.Name = "uC_MonitorBoardSetting";
            this.uC_MonitorBoardSetting.Size = new System.Drawing.Size(602, 406);
            this.uC_MonitorBoardSetting.TabIndex = 0;
            // 
            // tabPage_Power
            // 
            this.tabPage_Power.Controls.Add(this.uC_PowerSetting);
            this.tabPage_Power.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Power.Name = "tabPage_Power";
            this.tabPage_Power.Size = new System.Drawing.Size(602, 406);
            this.tabPage_Power.TabIndex = 1;
            this.tabPage_Power.Text = "电源设置";
            this.tabPage_Power.UseVisualStyleBackColor = true;
            // 
            // uC_PowerSetting
            // 
            this.uC_PowerSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_PowerSetting.Location = new System.Drawing.Point(0, 0);
            this.uC_PowerSetting.Name = "uC_PowerSetting";
            this.uC_PowerSetting.Size = new System.Drawing.Size(602, 406);
            this.uC_PowerSetting.TabIndex = 0;
            // 
            // UC_MonitorSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tabControl_MonitorSetting);
            this.Name = "UC_MonitorSetting";
            this.Size = new System.Drawing.Size(610, 432);
            this.tabControl_MonitorSetting.ResumeLayout(false);
            this.tabPage_MonitorBoard.ResumeLayout(false);
            this.tabPage_Power.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl_MonitorSetting;
        private System.Windows.Forms.TabPage tabPage_MonitorBoard;
        private UC_MonitorBoardSetting uC_MonitorBoardSetting;
        private System.Windows.Forms.TabPage tabPage_Power;
        private UC_PowerSetting uC_PowerSetting;
    }
}
