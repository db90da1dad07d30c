namespace LCT.Client
{
    partial class Form_TestDisp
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
            this.timer_Disp = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timer_Disp
            // 
            this.timer_Disp.Interval = 200;
            this.timer_Disp.Tick += new System.EventHandler(this.timer_Disp_Tick);
            // 
            // Form_TestDisp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(320, 240);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form_TestDisp";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Form_TestDisp";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_TestDisp_FormClosing);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form_TestDisp_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Timer timer_Disp;
    }
}
