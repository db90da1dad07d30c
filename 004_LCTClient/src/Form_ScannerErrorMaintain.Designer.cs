namespace LCT.Client
{
    partial class Form_ScannerErrorMaintain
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label_Notice = new System.Windows.Forms.Label();
            this.label_LeftTime = new System.Windows.Forms.Label();
            this.label_LeftSecond = new System.Windows.Forms.Label();
            this.timer_CountDown = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // label_Notice
            // 
            this.label_Notice.Location = new System.Drawing.Point(20, 18);
            this.label_Notice.Name = "label_Notice";
            this.label_Notice.Size = new System.Drawing.Size(320, 48);
            this.label_Notice.TabIndex = 0;
            this.label_Notice.Text = "正在执行控制板故障维护：电源控制板已关闭，倒计时结束后将重新开启电源。";
            // 
            // label_LeftTime
            // 
            this.label_LeftTime.Location = new System.Drawing.Point(20, 76);
            this.label_LeftTime.Name = "label_LeftTime";
            this.label_LeftTime.Size = new System.Drawing.Size(150, 20);
            this.label_LeftTime.TabIndex = 1;
            this.label_LeftTime.Text = "距重新开启电源有:";
            this.label_LeftTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_LeftSecond
            // 
            this.label_LeftSecond.AutoSize = true;
            this.label_LeftSecond.ForeColor = System.Drawing.Color.Red;
            this.label_LeftSecond.Location = new System.Drawing.Point(176, 80);
            this.label_LeftSecond.Name = "label_LeftSecond";
            this.label_LeftSecond.Size = new System.Drawing.Size(17, 12);
            this.label_LeftSecond.TabIndex = 2;
            this.label_LeftSecond.Text = "0s";
            // 
            // timer_CountDown
            // 
            this.timer_CountDown.Interval = 1000;
            this.timer_CountDown.Tick += new System.EventHandler(this.timer_CountDown_Tick);
            // 
            // Form_ScannerErrorMaintain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(248)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(360, 116);
            this.Controls.Add(this.label_LeftSecond);
            this.Controls.Add(this.label_LeftTime);
            this.Controls.Add(this.label_Notice);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_ScannerErrorMaintain";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "控制板故障维护";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_ScannerErrorMaintain_FormClosed);
            this.Load += new System.EventHandler(this.Form_ScannerErrorMaintain_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_Notice;
        private System.Windows.Forms.Label label_LeftTime;
        private System.Windows.Forms.Label label_LeftSecond;
        private System.Windows.Forms.Timer timer_CountDown;
    }
}
