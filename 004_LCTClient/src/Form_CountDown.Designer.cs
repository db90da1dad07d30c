namespace LCT.Client
{
    partial class Form_CountDown
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label_Notify = new System.Windows.Forms.Label();
            this.timer_CountDown = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // label_Notify
            // 
            this.label_Notify.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Notify.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Notify.Location = new System.Drawing.Point(0, 0);
            this.label_Notify.Name = "label_Notify";
            this.label_Notify.Size = new System.Drawing.Size(360, 90);
            this.label_Notify.TabIndex = 0;
            this.label_Notify.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timer_CountDown
            // 
            this.timer_CountDown.Interval = 1000;
            this.timer_CountDown.Tick += new System.EventHandler(this.timer_CountDown_Tick);
            // 
            // Form_CountDown
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(360, 90);
            this.Controls.Add(this.label_Notify);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_CountDown";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "提示";
            this.Load += new System.EventHandler(this.Form_CountDown_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label_Notify;
        private System.Windows.Forms.Timer timer_CountDown;
    }
}
