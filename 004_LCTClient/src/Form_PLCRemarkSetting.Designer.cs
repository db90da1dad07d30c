namespace LCT.Client
{
    partial class Form_PLCRemarkSetting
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
            this.label_PLCNote = new System.Windows.Forms.Label();
            this.textBox_PLCNote = new System.Windows.Forms.TextBox();
            this.groupBox_WayNote = new System.Windows.Forms.GroupBox();
            this.label_WayNote1 = new System.Windows.Forms.Label();
            this.textBox_WayNote1 = new System.Windows.Forms.TextBox();
            this.label_WayNote2 = new System.Windows.Forms.Label();
            this.textBox_WayNote2 = new System.Windows.Forms.TextBox();
            this.label_WayNote3 = new System.Windows.Forms.Label();
            this.textBox_WayNote3 = new System.Windows.Forms.TextBox();
            this.label_WayNote4 = new System.Windows.Forms.Label();
            this.textBox_WayNote4 = new System.Windows.Forms.TextBox();
            this.label_WayNote5 = new System.Windows.Forms.Label();
            this.textBox_WayNote5 = new System.Windows.Forms.TextBox();
            this.label_WayNote6 = new System.Windows.Forms.Label();
            this.textBox_WayNote6 = new System.Windows.Forms.TextBox();
            this.crystalButton_OK = new Nova.Control.CrystalButton();
            this.crystalButton_Cancel = new Nova.Control.CrystalButton();
            this.groupBox_WayNote.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_PLCNote
            // 
            this.label_PLCNote.Location = new System.Drawing.Point(12, 12);
            this.label_PLCNote.Name = "label_PLCNote";
            this.label_PLCNote.Size = new System.Drawing.Size(80, 21);
            this.label_PLCNote.TabIndex = 0;
            this.label_PLCNote.Text = "PLC备注：";
            this.label_PLCNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_PLCNote
            // 
            this.textBox_PLCNote.Location = new System.Drawing.Point(98, 12);
            this.textBox_PLCNote.Name = "textBox_PLCNote";
            this.textBox_PLCNote.Size = new System.Drawing.Size(200, 21);
            this.textBox_PLCNote.TabIndex = 1;
            // 
            // groupBox_WayNote
            // 
            this.groupBox_WayNote.Controls.Add(this.label_WayNote1);
            this.groupBox_WayNote.Controls.Add(this.textBox_WayNote1);
            this.groupBox_WayNote.Controls.Add(this.label_WayNote2);
            this.groupBox_WayNote.Controls.Add(this.textBox_WayNote2);
            this.groupBox_WayNote.Controls.Add(this.label_WayNote3);
            this.groupBox_WayNote.Controls.Add(this.textBox_WayNote3);
            this.groupBox_WayNote.Controls.Add(this.label_WayNote4);
            this.groupBox_WayNote.Controls.Add(this.textBox_WayNote4);
            this.groupBox_WayNote.Controls.Add(this.label_WayNote5);
            this.groupBox_WayNote.Controls.Add(this.textBox_WayNote5);
            this.groupBox_WayNote.Controls.Add(this.label_WayNote6);
            this.groupBox_WayNote.Controls.Add(this.textBox_WayNote6);
            this.groupBox_WayNote.Location = new System.Drawing.Point(12, 45);
            this.groupBox_WayNote.Name = "groupBox_WayNote";
            this.groupBox_WayNote.Size = new System.Drawing.Size(286, 210);
            this.groupBox_WayNote.TabIndex = 2;
            this.groupBox_WayNote.TabStop = false;
            this.groupBox_WayNote.Text = "电源路备注";
            // 
            // label_WayNote1
            // 
            this.label_WayNote1.Location = new System.Drawing.Point(12, 20);
            this.label_WayNote1.Name = "label_WayNote1";
            this.label_WayNote1.Size = new System.Drawing.Size(74, 21);
            this.label_WayNote1.TabIndex = 0;
            this.label_WayNote1.Text = "电源路1：";
            this.label_WayNote1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_WayNote1
            // 
            this.textBox_WayNote1.Location = new System.Drawing.Point(86, 20);
            this.textBox_WayNote1.Name = "textBox_WayNote1";
            this.textBox_WayNote1.Size = new System.Drawing.Size(186, 21);
            this.textBox_WayNote1.TabIndex = 1;
            // 
            // label_WayNote2
            // 
            this.label_WayNote2.Location = new System.Drawing.Point(12, 51);
            this.label_WayNote2.Name = "label_WayNote2";
            this.label_WayNote2.Size = new System.Drawing.Size(74, 21);
            this.label_WayNote2.TabIndex = 2;
            this.label_WayNote2.Text = "电源路2：";
            this.label_WayNote2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_WayNote2
            // 
            this.textBox_WayNote2.Location = new System.Drawing.Point(86, 51);
            this.textBox_WayNote2.Name = "textBox_WayNote2";
            this.textBox_WayNote2.Size = new System.Drawing.Size(186, 21);
            this.textBox_WayNote2.TabIndex = 3;
            // 
            // label_WayNote3
            // 
            this.label_WayNote3.Location = new System.Drawing.Point(12, 82);
            this.label_WayNote3.Name = "label_WayNote3";
            this.label_WayNote3.Size = new System.Drawing.Size(74, 21);
            this.label_WayNote3.TabIndex = 4;
            this.label_WayNote3.Text = "电源路3：";
            this.label_WayNote3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_WayNote3
            // 
            this.textBox_WayNote3.Location = new System.Drawing.Point(86, 82);
            this.textBox_WayNote3.Name = "textBox_WayNote3";
            this.textBox_WayNote3.Size = new System.Drawing.Size(186, 21);
            this.textBox_WayNote3.TabIndex = 5;
            // 
            // label_WayNote4
            // 
            this.label_WayNote4.Location = new System.Drawing.Point(12, 113);
            this.label_WayNote4.Name = "label_WayNote4";
            this.label_WayNote4.Size = new System.Drawing.Size(74, 21);
            this.label_WayNote4.TabIndex = 6;
            this.label_WayNote4.Text = "电源路4：";
            this.label_WayNote4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_WayNote4
            // 
            this.textBox_WayNote4.Location = new System.Drawing.Point(86, 113);
            this.textBox_WayNote4.Name = "textBox_WayNote4";
            this.textBox_WayNote4.Size = new System.Drawing.Size(186, 21);
            this.textBox_WayNote4.TabIndex = 7;
            // 
            // label_WayNote5
            // 
            this.label_WayNote5.Location = new System.Drawing.Point(12, 144);
            this.label_WayNote5.Name = "label_WayNote5";
            this.label_WayNote5.Size = new System.Drawing.Size(74, 21);
            this.label_WayNote5.TabIndex = 8;
            this.label_WayNote5.Text = "电源路5：";
            this.label_WayNote5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_WayNote5
            // 
            this.textBox_WayNote5.Location = new System.Drawing.Point(86, 144);
            this.textBox_WayNote5.Name = "textBox_WayNote5";
            this.textBox_WayNote5.Size = new System.Drawing.Size(186, 21);
            this.textBox_WayNote5.TabIndex = 9;
            // 
            // label_WayNote6
            // 
            this.label_WayNote6.Location = new System.Drawing.Point(12, 175);
            this.label_WayNote6.Name = "label_WayNote6";
            this.label_WayNote6.Size = new System.Drawing.Size(74, 21);
            this.label_WayNote6.TabIndex = 10;
            this.label_WayNote6.Text = "电源路6：";
            this.label_WayNote6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_WayNote6
            // 
            this.textBox_WayNote6.Location = new System.Drawing.Point(86, 175);
            this.textBox_WayNote6.Name = "textBox_WayNote6";
            this.textBox_WayNote6.Size = new System.Drawing.Size(186, 21);
            this.textBox_WayNote6.TabIndex = 11;
            // 
            // crystalButton_OK
            // 
            this.crystalButton_OK.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_OK.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_OK.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_OK.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_OK.ButtonCornorRadius = 5;
            this.crystalButton_OK.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_OK.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_OK.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_OK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_OK.IsButtonFoucs = false;
            this.crystalButton_OK.Location = new System.Drawing.Point(62, 266);
            this.crystalButton_OK.Name = "crystalButton_OK";
            this.crystalButton_OK.Size = new System.Drawing.Size(75, 32);
            this.crystalButton_OK.TabIndex = 3;
            this.crystalButton_OK.Text = "确定";
            this.crystalButton_OK.Transparency = 50;
            this.crystalButton_OK.UseVisualStyleBackColor = false;
            this.crystalButton_OK.Click += new System.EventHandler(this.crystalButton_OK_Click);
            // 
            // crystalButton_Cancel
            // 
            this.crystalButton_Cancel.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Cancel.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_Cancel.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Cancel.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_Cancel.ButtonCornorRadius = 5;
            this.crystalButton_Cancel.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Cancel.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.crystalButton_Cancel.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_Cancel.IsButtonFoucs = false;
            this.crystalButton_Cancel.Location = new System.Drawing.Point(172, 266);
            this.crystalButton_Cancel.Name = "crystalButton_Cancel";
            this.crystalButton_Cancel.Size = new System.Drawing.Size(75, 32);
            this.crystalButton_Cancel.TabIndex = 4;
            this.crystalButton_Cancel.Text = "取消";
            this.crystalButton_Cancel.Transparency = 50;
            this.crystalButton_Cancel.UseVisualStyleBackColor = false;
            // 
            // Form_PLCRemarkSetting
            // 
            this.AcceptButton = this.crystalButton_OK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.crystalButton_Cancel;
            this.ClientSize = new System.Drawing.Size(310, 310);
            this.Controls.Add(this.crystalButton_Cancel);
            this.Controls.Add(this.crystalButton_OK);
            this.Controls.Add(this.groupBox_WayNote);
            this.Controls.Add(this.textBox_PLCNote);
            this.Controls.Add(this.label_PLCNote);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_PLCRemarkSetting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "备注设置";
            this.Load += new System.EventHandler(this.Form_PLCRemarkSetting_Load);
            this.groupBox_WayNote.ResumeLayout(false);
            this.groupBox_WayNote.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label_PLCNote;
        private System.Windows.Forms.TextBox textBox_PLCNote;
        private System.Windows.Forms.GroupBox groupBox_WayNote;
        private System.Windows.Forms.Label label_WayNote1;
        private System.Windows.Forms.TextBox textBox_WayNote1;
        private System.Windows.Forms.Label label_WayNote2;
        private System.Windows.Forms.TextBox textBox_WayNote2;
        private System.Windows.Forms.Label label_WayNote3;
        private System.Windows.Forms.TextBox textBox_WayNote3;
        private System.Windows.Forms.Label label_WayNote4;
        private System.Windows.Forms.TextBox textBox_WayNote4;
        private System.Windows.Forms.Label label_WayNote5;
        private System.Windows.Forms.TextBox textBox_WayNote5;
        private System.Windows.Forms.Label label_WayNote6;
        private System.Windows.Forms.TextBox textBox_WayNote6;
        private Nova.Control.CrystalButton crystalButton_OK;
        private Nova.Control.CrystalButton crystalButton_Cancel;
    }
}
