namespace LCT.Client
{
    partial class Form_DeleteLogFileSetting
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
            this.checkBox_AutoClear = new System.Windows.Forms.CheckBox();
            this.label_ValidDays = new System.Windows.Forms.Label();
            this.numericUpDown_ValidDays = new Nova.Control.NoNullNumericUpDown();
            this.label_Day = new System.Windows.Forms.Label();
            this.crystalButton_OK = new Nova.Control.CrystalButton();
            this.crystalButton_Cancel = new Nova.Control.CrystalButton();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ValidDays)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBox_AutoClear
            // 
            this.checkBox_AutoClear.AutoSize = true;
            this.checkBox_AutoClear.Checked = true;
            this.checkBox_AutoClear.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_AutoClear.Location = new System.Drawing.Point(15, 15);
            this.checkBox_AutoClear.Name = "checkBox_AutoClear";
            this.checkBox_AutoClear.Size = new System.Drawing.Size(120, 16);
            this.checkBox_AutoClear.TabIndex = 0;
            this.checkBox_AutoClear.Text = "自动删除过期日志";
            this.checkBox_AutoClear.UseVisualStyleBackColor = true;
            this.checkBox_AutoClear.CheckedChanged += new System.EventHandler(this.checkBox_AutoClear_CheckedChanged);
            // 
            // label_ValidDays
            // 
            this.label_ValidDays.Location = new System.Drawing.Point(15, 44);
            this.label_ValidDays.Name = "label_ValidDays";
            this.label_ValidDays.Size = new System.Drawing.Size(100, 21);
            this.label_ValidDays.TabIndex = 1;
            this.label_ValidDays.Text = "日志保留天数：";
            this.label_ValidDays.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDown_ValidDays
            // 
            this.numericUpDown_ValidDays.Location = new System.Drawing.Point(121, 44);
            this.numericUpDown_ValidDays.Maximum = new decimal(new int[] { 3650, 0, 0, 0 });
            this.numericUpDown_ValidDays.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_ValidDays.Name = "numericUpDown_ValidDays";
            this.numericUpDown_ValidDays.Size = new System.Drawing.Size(70, 21);
            this.numericUpDown_ValidDays.TabIndex = 2;
            this.numericUpDown_ValidDays.Value = new decimal(new int[] { 7, 0, 0, 0 });
            // 
            // label_Day
            // 
            this.label_Day.Location = new System.Drawing.Point(197, 44);
            this.label_Day.Name = "label_Day";
            this.label_Day.Size = new System.Drawing.Size(30, 21);
            this.label_Day.TabIndex = 3;
            this.label_Day.Text = "天";
            this.label_Day.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // crystalButton_OK
            // 
            this.crystalButton_OK.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_OK.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_OK.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_OK.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_OK.ButtonCornorRadius = 3;
            this.crystalButton_OK.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_OK.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.crystalButton_OK.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_OK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_OK.IsButtonFoucs = false;
            this.crystalButton_OK.Location = new System.Drawing.Point(30, 80);
            this.crystalButton_OK.Name = "crystalButton_OK";
            this.crystalButton_OK.Size = new System.Drawing.Size(75, 32);
            this.crystalButton_OK.TabIndex = 4;
            this.crystalButton_OK.Text = "确定";
            this.crystalButton_OK.Transparency = 50;
            this.crystalButton_OK.UseVisualStyleBackColor = false;
            // 
            // crystalButton_Cancel
            // 
            this.crystalButton_Cancel.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Cancel.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_Cancel.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Cancel.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_Cancel.ButtonCornorRadius = 3;
            this.crystalButton_Cancel.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Cancel.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.crystalButton_Cancel.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_Cancel.IsButtonFoucs = false;
            this.crystalButton_Cancel.Location = new System.Drawing.Point(130, 80);
            this.crystalButton_Cancel.Name = "crystalButton_Cancel";
            this.crystalButton_Cancel.Size = new System.Drawing.Size(75, 32);
            this.crystalButton_Cancel.TabIndex = 5;
            this.crystalButton_Cancel.Text = "取消";
            this.crystalButton_Cancel.Transparency = 50;
            this.crystalButton_Cancel.UseVisualStyleBackColor = false;
            // 
            // Form_DeleteLogFileSetting
            // 
            this.AcceptButton = this.crystalButton_OK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.crystalButton_Cancel;
            this.ClientSize = new System.Drawing.Size(240, 125);
            this.Controls.Add(this.crystalButton_Cancel);
            this.Controls.Add(this.crystalButton_OK);
            this.Controls.Add(this.label_Day);
            this.Controls.Add(this.numericUpDown_ValidDays);
            this.Controls.Add(this.label_ValidDays);
            this.Controls.Add(this.checkBox_AutoClear);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_DeleteLogFileSetting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "日志设置";
            this.Load += new System.EventHandler(this.Form_DeleteLogFileSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ValidDays)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox checkBox_AutoClear;
        private System.Windows.Forms.Label label_ValidDays;
        private Nova.Control.NoNullNumericUpDown numericUpDown_ValidDays;
        private System.Windows.Forms.Label label_Day;
        private Nova.Control.CrystalButton crystalButton_OK;
        private Nova.Control.CrystalButton crystalButton_Cancel;
    }
}
