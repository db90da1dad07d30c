namespace LCT.Client
{
    partial class Form_ComPort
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
            this.groupBox_ComPort = new System.Windows.Forms.GroupBox();
            this.comboBox_ComPort = new System.Windows.Forms.ComboBox();
            this.button_OK = new Nova.Control.CrystalButton();
            this.button_Cancel = new Nova.Control.CrystalButton();
            this.groupBox_ComPort.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_ComPort
            // 
            this.groupBox_ComPort.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_ComPort.Controls.Add(this.comboBox_ComPort);
            this.groupBox_ComPort.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox_ComPort.Location = new System.Drawing.Point(12, 12);
            this.groupBox_ComPort.Name = "groupBox_ComPort";
            this.groupBox_ComPort.Size = new System.Drawing.Size(188, 71);
            this.groupBox_ComPort.TabIndex = 1;
            this.groupBox_ComPort.TabStop = false;
            this.groupBox_ComPort.Text = "当前控制器连接的串口";
            // 
            // comboBox_ComPort
            // 
            this.comboBox_ComPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ComPort.FormattingEnabled = true;
            this.comboBox_ComPort.Location = new System.Drawing.Point(27, 30);
            this.comboBox_ComPort.Name = "comboBox_ComPort";
            this.comboBox_ComPort.Size = new System.Drawing.Size(128, 20);
            this.comboBox_ComPort.TabIndex = 0;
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
            this.button_OK.Location = new System.Drawing.Point(23, 98);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 33);
            this.button_OK.TabIndex = 4;
            this.button_OK.Text = "确定";
            this.button_OK.Transparency = 50;
            this.button_OK.UseVisualStyleBackColor = false;
            // 
            // button_Cancel
            // 
            this.button_Cancel.BackColor = System.Drawing.Color.DodgerBlue;
            this.button_Cancel.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.button_Cancel.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.button_Cancel.ButtonClickColor = System.Drawing.Color.Green;
            this.button_Cancel.ButtonCornorRadius = 5;
            this.button_Cancel.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.button_Cancel.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.ForeColor = System.Drawing.Color.Black;
            this.button_Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Cancel.IsButtonFoucs = false;
            this.button_Cancel.Location = new System.Drawing.Point(115, 98);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 33);
            this.button_Cancel.TabIndex = 5;
            this.button_Cancel.Text = "取消";
            this.button_Cancel.Transparency = 50;
            this.button_Cancel.UseVisualStyleBackColor = false;
            // 
            // Form_ComPort
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::LCT.Client.Properties.Resources.toolBarBack;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(209, 143);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.groupBox_ComPort);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_ComPort";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "串口选择窗口";
            this.Load += new System.EventHandler(this.FormComPort_Load);
            this.groupBox_ComPort.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_ComPort;
        private System.Windows.Forms.ComboBox comboBox_ComPort;
        private Nova.Control.CrystalButton button_OK;
        private Nova.Control.CrystalButton button_Cancel;
    }
}
