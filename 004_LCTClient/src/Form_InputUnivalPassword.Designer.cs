namespace LCT.Client
{
    partial class Form_InputUnivalPassword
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

        private void InitializeComponent()
        {
            this.crystalButton_ok = new Nova.Control.CrystalButton();
            this.crystalButton_cancel = new Nova.Control.CrystalButton();
            this.label_UnivalPassword = new System.Windows.Forms.Label();
            this.textBox_UnivalPassword = new System.Windows.Forms.TextBox();
            this.checkBox_ChangeAuthrFile = new System.Windows.Forms.CheckBox();
            this.textBox_FilePath = new System.Windows.Forms.TextBox();
            this.crystalButton_LoadFile = new Nova.Control.CrystalButton();
            this.openFileDialog_AuthrFile = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // crystalButton_ok
            // 
            this.crystalButton_ok.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_ok.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_ok.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_ok.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_ok.ButtonCornorRadius = 3;
            this.crystalButton_ok.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_ok.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_ok.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_ok.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_ok.IsButtonFoucs = false;
            this.crystalButton_ok.Location = new System.Drawing.Point(69, 137);
            this.crystalButton_ok.Name = "crystalButton_ok";
            this.crystalButton_ok.Size = new System.Drawing.Size(77, 32);
            this.crystalButton_ok.TabIndex = 3;
            this.crystalButton_ok.Text = "确定";
            this.crystalButton_ok.Transparency = 50;
            this.crystalButton_ok.UseVisualStyleBackColor = false;
            this.crystalButton_ok.Click += new System.EventHandler(this.crystalButton_ok_Click);
            // 
            // crystalButton_cancel
            // 
            this.crystalButton_cancel.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_cancel.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_cancel.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_cancel.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_cancel.ButtonCornorRadius = 3;
            this.crystalButton_cancel.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_cancel.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.crystalButton_cancel.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_cancel.IsButtonFoucs = false;
            this.crystalButton_cancel.Location = new System.Drawing.Point(189, 137);
            this.crystalButton_cancel.Name = "crystalButton_cancel";
            this.crystalButton_cancel.Size = new System.Drawing.Size(77, 32);
            this.crystalButton_cancel.TabIndex = 4;
            this.crystalButton_cancel.Text = "取消";
            this.crystalButton_cancel.Transparency = 50;
            this.crystalButton_cancel.UseVisualStyleBackColor = false;
            // 
            // label_UnivalPassword
            // 
            this.label_UnivalPassword.BackColor = System.Drawing.Color.Transparent;
            this.label_UnivalPassword.Location = new System.Drawing.Point(7, 9);
            this.label_UnivalPassword.Name = "label_UnivalPassword";
            this.label_UnivalPassword.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_UnivalPassword.Size = new System.Drawing.Size(100, 41);
            this.label_UnivalPassword.TabIndex = 5;
            this.label_UnivalPassword.Text = "请输入密码:";
            this.label_UnivalPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_UnivalPassword
            // 
            this.textBox_UnivalPassword.Location = new System.Drawing.Point(109, 18);
            this.textBox_UnivalPassword.Name = "textBox_UnivalPassword";
            this.textBox_UnivalPassword.PasswordChar = '*';
            this.textBox_UnivalPassword.Size = new System.Drawing.Size(208, 21);
            this.textBox_UnivalPassword.TabIndex = 0;
            // 
            // checkBox_ChangeAuthrFile
            // 
            this.checkBox_ChangeAuthrFile.AutoSize = true;
            this.checkBox_ChangeAuthrFile.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_ChangeAuthrFile.Location = new System.Drawing.Point(10, 54);
            this.checkBox_ChangeAuthrFile.Name = "checkBox_ChangeAuthrFile";
            this.checkBox_ChangeAuthrFile.Size = new System.Drawing.Size(120, 16);
            this.checkBox_ChangeAuthrFile.TabIndex = 6;
            this.checkBox_ChangeAuthrFile.Text = "使用文件更改授权";
            this.checkBox_ChangeAuthrFile.UseVisualStyleBackColor = false;
            this.checkBox_ChangeAuthrFile.Click += new System.EventHandler(this.checkBox_ChangeAuthrFile_Click);
            // 
            // textBox_FilePath
            // 
            this.textBox_FilePath.Enabled = false;
            this.textBox_FilePath.Location = new System.Drawing.Point(26, 79);
            this.textBox_FilePath.Multiline = true;
            this.textBox_FilePath.Name = "textBox_FilePath";
            this.textBox_FilePath.ReadOnly = true;
            this.textBox_FilePath.Size = new System.Drawing.Size(216, 42);
            this.textBox_FilePath.TabIndex = 7;
            // 
            // crystalButton_LoadFile
            // 
            this.crystalButton_LoadFile.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_LoadFile.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_LoadFile.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_LoadFile.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_LoadFile.ButtonCornorRadius = 3;
            this.crystalButton_LoadFile.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_LoadFile.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_LoadFile.Enabled = false;
            this.crystalButton_LoadFile.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_LoadFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_LoadFile.IsButtonFoucs = false;
            this.crystalButton_LoadFile.Location = new System.Drawing.Point(245, 83);
            this.crystalButton_LoadFile.Name = "crystalButton_LoadFile";
            this.crystalButton_LoadFile.Size = new System.Drawing.Size(74, 32);
            this.crystalButton_LoadFile.TabIndex = 8;
            this.crystalButton_LoadFile.Text = "载入文件";
            this.crystalButton_LoadFile.Transparency = 50;
            this.crystalButton_LoadFile.UseVisualStyleBackColor = false;
            this.crystalButton_LoadFile.Click += new System.EventHandler(this.crystalButton_LoadFile_Click);
            // 
            // openFileDialog_AuthrFile
            // 
            this.openFileDialog_AuthrFile.FileName = "AuthrFile.aur";
            this.openFileDialog_AuthrFile.Filter = "(*.aur)|*.aur";
            // 
            // Form_InputUnivalPassword
            // 
            this.AcceptButton = this.crystalButton_ok;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::LCT.Client.Properties.Resources.newLayout;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.crystalButton_cancel;
            this.ClientSize = new System.Drawing.Size(328, 175);
            this.Controls.Add(this.crystalButton_LoadFile);
            this.Controls.Add(this.textBox_FilePath);
            this.Controls.Add(this.checkBox_ChangeAuthrFile);
            this.Controls.Add(this.textBox_UnivalPassword);
            this.Controls.Add(this.label_UnivalPassword);
            this.Controls.Add(this.crystalButton_cancel);
            this.Controls.Add(this.crystalButton_ok);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_InputUnivalPassword";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "授权登陆";
            this.Load += new System.EventHandler(this.Form_InputUnivalPassword_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Nova.Control.CrystalButton crystalButton_ok;
        private Nova.Control.CrystalButton crystalButton_cancel;
        private System.Windows.Forms.Label label_UnivalPassword;
        private System.Windows.Forms.TextBox textBox_UnivalPassword;
        private System.Windows.Forms.CheckBox checkBox_ChangeAuthrFile;
        private System.Windows.Forms.TextBox textBox_FilePath;
        private Nova.Control.CrystalButton crystalButton_LoadFile;
        private System.Windows.Forms.OpenFileDialog openFileDialog_AuthrFile;
    }
}
