/*
 * A modal dialog offers two screen types as a pair of radio buttons, with the static option
 * checked at first. Clicking OK records the checked type before the dialog closes with
 * DialogResult.OK, and callers then read it through ScrType.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Nova.Resource.Language;

namespace LCT.Client
{
    public class Form_ChangeFPGA : Form
    {
        public enum ScreenTypes { staticSreen,scanScreen};
        /// <summary>
        /// Only the OK handler sets this, so after Cancel it keeps its default, staticSreen.
        /// </summary>
        private ScreenTypes _scrType;

        private IContainer components;
        private Label label_changeFPGA;
        private RadioButton radioBtn_static;
        private RadioButton radioBtn_scan;
        private Button btn_FPGATypeOK;
        private Button btn_FPGATypeCancel;

        public Form_ChangeFPGA.ScreenTypes ScrType
        {
            get { return _scrType; }
        }

        public Form_ChangeFPGA()
        {
            InitializeComponent();
            // This runs after InitializeComponent, so this colour replaces the one set there.
            this.BackColor = System.Drawing.Color.FromArgb(242,248,255);
        }

        private void FrmChangeFPGA_Load(object sender, EventArgs e)
        {
            // Swaps in the texts from the current language file when the form loads.
            MultiLanguageUtils.UpdateLanguage(FrmMain.GetLanguageFileName(), this);
        }

        private void btn_FPGATypeOK_Click(object sender, EventArgs e)
        {
            // The group has only two buttons, so anything but static is taken as scan.
            if (this.radioBtn_static.Checked)
            {
                _scrType = ScreenTypes.staticSreen;
            }
            else
            {
                _scrType = ScreenTypes.scanScreen;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label_changeFPGA = new Label();
            this.radioBtn_static = new RadioButton();
            this.radioBtn_scan = new RadioButton();
            this.btn_FPGATypeOK = new Button();
            this.btn_FPGATypeCancel = new Button();
            this.SuspendLayout();
            // 
            // label_changeFPGA
            // 
            this.label_changeFPGA.AutoSize = true;
            this.label_changeFPGA.Location = new Point(39, 58);
            this.label_changeFPGA.Name = "label_changeFPGA";
            this.label_changeFPGA.Size = new Size(95, 12);
            this.label_changeFPGA.TabIndex = 0;
            this.label_changeFPGA.Text = "请选择文件类型:";
            // 
            // radioBtn_static
            // 
            this.radioBtn_static.AutoSize = true;
            this.radioBtn_static.Checked = true;
            this.radioBtn_static.Location = new Point(41, 104);
            this.radioBtn_static.Name = "radioBtn_static";
            this.radioBtn_static.Size = new Size(59, 16);
            this.radioBtn_static.TabIndex = 1;
            this.radioBtn_static.TabStop = true;
            this.radioBtn_static.Text = "静态屏";
            this.radioBtn_static.UseVisualStyleBackColor = true;
            // 
            // radioBtn_scan
            // 
            this.radioBtn_scan.AutoSize = true;
            this.radioBtn_scan.Location = new Point(182, 104);
            this.radioBtn_scan.Name = "radioBtn_scan";
            this.radioBtn_scan.Size = new Size(59, 16);
            this.radioBtn_scan.TabIndex = 2;
            this.radioBtn_scan.TabStop = true;
            this.radioBtn_scan.Text = "扫描屏";
            this.radioBtn_scan.UseVisualStyleBackColor = true;
            // 
            // btn_FPGATypeOK
            // 
            this.btn_FPGATypeOK.DialogResult = DialogResult.OK;
            this.btn_FPGATypeOK.Location = new Point(41, 151);
            this.btn_FPGATypeOK.Name = "btn_FPGATypeOK";
            this.btn_FPGATypeOK.Size = new Size(75, 23);
            this.btn_FPGATypeOK.TabIndex = 3;
            this.btn_FPGATypeOK.Text = "确定";
            this.btn_FPGATypeOK.UseVisualStyleBackColor = true;
            this.btn_FPGATypeOK.Click += new EventHandler(this.btn_FPGATypeOK_Click);
            // 
            // btn_FPGATypeCancel
            // 
            this.btn_FPGATypeCancel.DialogResult = DialogResult.Cancel;
            this.btn_FPGATypeCancel.Location = new Point(182, 151);
            this.btn_FPGATypeCancel.Name = "btn_FPGATypeCancel";
            this.btn_FPGATypeCancel.Size = new Size(75, 23);
            this.btn_FPGATypeCancel.TabIndex = 4;
            this.btn_FPGATypeCancel.Text = "取消";
            this.btn_FPGATypeCancel.UseVisualStyleBackColor = true;
            // 
            // Form_ChangeFPGA
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.InactiveCaptionText;
            this.ClientSize = new Size(292, 221);
            this.Controls.Add(this.btn_FPGATypeCancel);
            this.Controls.Add(this.btn_FPGATypeOK);
            this.Controls.Add(this.radioBtn_scan);
            this.Controls.Add(this.radioBtn_static);
            this.Controls.Add(this.label_changeFPGA);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FrmChangeFPGA";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "文件类型";
            this.Load += new EventHandler(this.FrmChangeFPGA_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
