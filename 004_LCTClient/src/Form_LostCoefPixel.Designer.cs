namespace LCT.Client
{
    partial class Form_LostCoefPixel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_Notice = new System.Windows.Forms.Label();
            this.listBox_LostPixel = new System.Windows.Forms.ListBox();
            this.button_OK = new Nova.Control.CrystalButton();
            this.SuspendLayout();
            // 
            // label_Notice
            // 
            this.label_Notice.AutoSize = true;
            this.label_Notice.Location = new System.Drawing.Point(12, 12);
            this.label_Notice.Name = "label_Notice";
            this.label_Notice.TabIndex = 0;
            this.label_Notice.Text = "以下像素点在数据库中找不到校正系数:";
            // 
            // listBox_LostPixel
            // 
            this.listBox_LostPixel.FormattingEnabled = true;
            this.listBox_LostPixel.HorizontalScrollbar = true;
            this.listBox_LostPixel.ItemHeight = 12;
            this.listBox_LostPixel.Location = new System.Drawing.Point(12, 32);
            this.listBox_LostPixel.Name = "listBox_LostPixel";
            this.listBox_LostPixel.Size = new System.Drawing.Size(371, 280);
            this.listBox_LostPixel.TabIndex = 1;
            // 
            // button_OK
            // 
            this.button_OK.BackColor = System.Drawing.Color.DodgerBlue;
            this.button_OK.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.button_OK.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.button_OK.ButtonClickColor = System.Drawing.Color.Green;
            this.button_OK.ButtonCornorRadius = 5;
            this.button_OK.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.button_OK.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_OK.ForeColor = System.Drawing.Color.Black;
            this.button_OK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_OK.IsButtonFoucs = false;
            this.button_OK.Location = new System.Drawing.Point(160, 318);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 33);
            this.button_OK.TabIndex = 2;
            this.button_OK.Text = "确定";
            this.button_OK.Transparency = 50;
            this.button_OK.UseVisualStyleBackColor = false;
            // 
            // Form_LostCoefPixel
            // 
            this.AcceptButton = this.button_OK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(395, 363);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.listBox_LostPixel);
            this.Controls.Add(this.label_Notice);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_LostCoefPixel";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "丢失系数的像素点";
            this.Load += new System.EventHandler(this.Form_LostCoefPixel_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_Notice;
        private System.Windows.Forms.ListBox listBox_LostPixel;
        private Nova.Control.CrystalButton button_OK;
    }
}
