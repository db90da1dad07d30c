namespace LCT.Client
{
    partial class Form_InitAuthority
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
            this.groupBox_authorization = new System.Windows.Forms.GroupBox();
            this.radioButton_personant = new System.Windows.Forms.RadioButton();
            this.radioButton_change = new System.Windows.Forms.RadioButton();
            this.label_date = new System.Windows.Forms.Label();
            this.dateTimePicker_date = new System.Windows.Forms.DateTimePicker();
            this.label_time = new System.Windows.Forms.Label();
            this.comboBox_time = new System.Windows.Forms.ComboBox();
            this.groupBox_password = new System.Windows.Forms.GroupBox();
            this.label_Password = new System.Windows.Forms.Label();
            this.textBox_Password = new System.Windows.Forms.TextBox();
            this.label_ConfirmPassword = new System.Windows.Forms.Label();
            this.textBox_ConfirmPassword = new System.Windows.Forms.TextBox();
            this.crystalButton_OK = new Nova.Control.CrystalButton();
            this.crystalButton_Cancel = new Nova.Control.CrystalButton();
            this.groupBox_authorization.SuspendLayout();
            this.groupBox_password.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_authorization
            // 
            this.groupBox_authorization.Controls.Add(this.comboBox_time);
            this.groupBox_authorization.Controls.Add(this.dateTimePicker_date);
            this.groupBox_authorization.Controls.Add(this.label_time);
            this.groupBox_authorization.Controls.Add(this.label_date);
            this.groupBox_authorization.Controls.Add(this.radioButton_change);
            this.groupBox_authorization.Controls.Add(this.radioButton_personant);
            this.groupBox_authorization.Location = new System.Drawing.Point(6, 5);
            this.groupBox_authorization.Name = "groupBox_authorization";
            this.groupBox_authorization.Size = new System.Drawing.Size(294, 133);
            this.groupBox_authorization.TabIndex = 0;
            this.groupBox_authorization.TabStop = false;
            this.groupBox_authorization.Text = "授权";
            // 
            // radioButton_personant
            // 
            this.radioButton_personant.Location = new System.Drawing.Point(8, 13);
            this.radioButton_personant.Name = "radioButton_personant";
            this.radioButton_personant.Size = new System.Drawing.Size(180, 30);
            this.radioButton_personant.TabIndex = 0;
            this.radioButton_personant.Text = "永久授权";
            this.radioButton_personant.UseVisualStyleBackColor = true;
            // 
            // radioButton_change
            // 
            this.radioButton_change.Checked = true;
            this.radioButton_change.Location = new System.Drawing.Point(8, 37);
            this.radioButton_change.Name = "radioButton_change";
            this.radioButton_change.Size = new System.Drawing.Size(180, 30);
            this.radioButton_change.TabIndex = 1;
            this.radioButton_change.TabStop = true;
            this.radioButton_change.Text = "限时授权";
            this.radioButton_change.UseVisualStyleBackColor = true;
            this.radioButton_change.CheckedChanged += new System.EventHandler(this.radioButton_change_CheckedChanged);
            // 
            // label_date
            // 
            this.label_date.Location = new System.Drawing.Point(25, 65);
            this.label_date.Name = "label_date";
            this.label_date.Size = new System.Drawing.Size(77, 30);
            this.label_date.TabIndex = 2;
            this.label_date.Text = "授权日期：";
            this.label_date.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dateTimePicker_date
            // 
            this.dateTimePicker_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_date.Location = new System.Drawing.Point(106, 68);
            this.dateTimePicker_date.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.dateTimePicker_date.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dateTimePicker_date.Name = "dateTimePicker_date";
            this.dateTimePicker_date.Size = new System.Drawing.Size(168, 21);
            this.dateTimePicker_date.TabIndex = 3;
            // 
            // label_time
            // 
            this.label_time.Location = new System.Drawing.Point(25, 97);
            this.label_time.Name = "label_time";
            this.label_time.Size = new System.Drawing.Size(77, 30);
            this.label_time.TabIndex = 4;
            this.label_time.Text = "授权时间：";
            this.label_time.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_time
            // 
            this.comboBox_time.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_time.FormattingEnabled = true;
            this.comboBox_time.Items.AddRange(new object[] {
            "00:00",
            "01:00",
            "02:00",
            "03:00",
            "04:00",
            "05:00",
            "06:00",
            "07:00",
            "08:00",
            "09:00",
            "10:00",
            "11:00",
            "12:00",
            "13:00",
            "14:00",
            "15:00",
            "16:00",
            "17:00",
            "18:00",
            "19:00",
            "20:00",
            "21:00",
            "22:00",
            "23:00"});
            this.comboBox_time.Location = new System.Drawing.Point(106, 101);
            this.comboBox_time.Name = "comboBox_time";
            this.comboBox_time.Size = new System.Drawing.Size(168, 20);
            this.comboBox_time.TabIndex = 5;
            // 
            // groupBox_password
            // 
            this.groupBox_password.Controls.Add(this.textBox_ConfirmPassword);
            this.groupBox_password.Controls.Add(this.label_ConfirmPassword);
            this.groupBox_password.Controls.Add(this.textBox_Password);
            this.groupBox_password.Controls.Add(this.label_Password);
            this.groupBox_password.Location = new System.Drawing.Point(6, 144);
            this.groupBox_password.Name = "groupBox_password";
            this.groupBox_password.Size = new System.Drawing.Size(294, 85);
            this.groupBox_password.TabIndex = 1;
            this.groupBox_password.TabStop = false;
            this.groupBox_password.Text = "管理员密码";
            // 
            // label_Password
            // 
            this.label_Password.Location = new System.Drawing.Point(25, 20);
            this.label_Password.Name = "label_Password";
            this.label_Password.Size = new System.Drawing.Size(77, 21);
            this.label_Password.TabIndex = 0;
            this.label_Password.Text = "密码：";
            this.label_Password.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_Password
            // 
            this.textBox_Password.Location = new System.Drawing.Point(106, 20);
            this.textBox_Password.MaxLength = 16;
            this.textBox_Password.Name = "textBox_Password";
            this.textBox_Password.PasswordChar = '*';
            this.textBox_Password.Size = new System.Drawing.Size(168, 21);
            this.textBox_Password.TabIndex = 1;
            // 
            // label_ConfirmPassword
            // 
            this.label_ConfirmPassword.Location = new System.Drawing.Point(25, 52);
            this.label_ConfirmPassword.Name = "label_ConfirmPassword";
            this.label_ConfirmPassword.Size = new System.Drawing.Size(77, 21);
            this.label_ConfirmPassword.TabIndex = 2;
            this.label_ConfirmPassword.Text = "确认密码：";
            this.label_ConfirmPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_ConfirmPassword
            // 
            this.textBox_ConfirmPassword.Location = new System.Drawing.Point(106, 52);
            this.textBox_ConfirmPassword.MaxLength = 16;
            this.textBox_ConfirmPassword.Name = "textBox_ConfirmPassword";
            this.textBox_ConfirmPassword.PasswordChar = '*';
            this.textBox_ConfirmPassword.Size = new System.Drawing.Size(168, 21);
            this.textBox_ConfirmPassword.TabIndex = 3;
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
            this.crystalButton_OK.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_OK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_OK.IsButtonFoucs = false;
            this.crystalButton_OK.Location = new System.Drawing.Point(62, 240);
            this.crystalButton_OK.Name = "crystalButton_OK";
            this.crystalButton_OK.Size = new System.Drawing.Size(77, 32);
            this.crystalButton_OK.TabIndex = 2;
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
            this.crystalButton_Cancel.ButtonCornorRadius = 3;
            this.crystalButton_Cancel.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Cancel.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.crystalButton_Cancel.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_Cancel.IsButtonFoucs = false;
            this.crystalButton_Cancel.Location = new System.Drawing.Point(170, 240);
            this.crystalButton_Cancel.Name = "crystalButton_Cancel";
            this.crystalButton_Cancel.Size = new System.Drawing.Size(77, 32);
            this.crystalButton_Cancel.TabIndex = 3;
            this.crystalButton_Cancel.Text = "取消";
            this.crystalButton_Cancel.Transparency = 50;
            this.crystalButton_Cancel.UseVisualStyleBackColor = false;
            // 
            // Form_InitAuthority
            // 
            this.AcceptButton = this.crystalButton_OK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.crystalButton_Cancel;
            this.ClientSize = new System.Drawing.Size(308, 284);
            this.Controls.Add(this.crystalButton_Cancel);
            this.Controls.Add(this.crystalButton_OK);
            this.Controls.Add(this.groupBox_password);
            this.Controls.Add(this.groupBox_authorization);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_InitAuthority";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "初始化授权";
            this.Load += new System.EventHandler(this.Form_InitAuthority_Load);
            this.groupBox_authorization.ResumeLayout(false);
            this.groupBox_authorization.PerformLayout();
            this.groupBox_password.ResumeLayout(false);
            this.groupBox_password.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_authorization;
        private System.Windows.Forms.RadioButton radioButton_personant;
        private System.Windows.Forms.RadioButton radioButton_change;
        private System.Windows.Forms.Label label_date;
        private System.Windows.Forms.DateTimePicker dateTimePicker_date;
        private System.Windows.Forms.Label label_time;
        private System.Windows.Forms.ComboBox comboBox_time;
        private System.Windows.Forms.GroupBox groupBox_password;
        private System.Windows.Forms.Label label_Password;
        private System.Windows.Forms.TextBox textBox_Password;
        private System.Windows.Forms.Label label_ConfirmPassword;
        private System.Windows.Forms.TextBox textBox_ConfirmPassword;
        private Nova.Control.CrystalButton crystalButton_OK;
        private Nova.Control.CrystalButton crystalButton_Cancel;
    }
}
