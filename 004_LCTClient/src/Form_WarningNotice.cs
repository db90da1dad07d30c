/*
 * Shows a modal list of notices: callers append one line per AddNotice call, and on load the form
 * is passed with the main form's language file to MultiLanguageUtils.UpdateLanguage.
 */
using Nova.Control;
using Nova.Diagnostics;
using Nova.Resource.Language;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LCT.Client
{
    public class Form_WarningNotice : Form
    {
        private IContainer components;
        private Label label_Notice;
        private ListBox listBox_Note;
        private CrystalButton crystalButton_OK;

        public Form_WarningNotice()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Appends at the end in call order and keeps duplicates, so a repeated notice shows twice.
        /// </summary>
        public void AddNotice(string strNotice)
        {
            listBox_Note.Items.Add(strNotice);
        }

        private void Form_WarningNotice_Load(object sender, EventArgs e)
        {
            MultiLanguageUtils.UpdateLanguage(FrmMain.GetLanguageFileName(), this);
        }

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
            this.label_Notice = new Label();
            this.listBox_Note = new ListBox();
            this.crystalButton_OK = new CrystalButton();
            this.SuspendLayout();
            // 
            // label_Notice
            // 
            this.label_Notice.BackColor = Color.Transparent;
            this.label_Notice.Location = new Point(12, 9);
            this.label_Notice.Name = "label_Notice";
            this.label_Notice.Size = new Size(268, 30);
            this.label_Notice.TabIndex = 0;
            this.label_Notice.Text = "软件进行了如下处理，需要提醒用户：";
            this.label_Notice.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // listBox_Note
            // 
            this.listBox_Note.FormattingEnabled = true;
            this.listBox_Note.HorizontalScrollbar = true;
            this.listBox_Note.ItemHeight = 12;
            this.listBox_Note.Location = new Point(14, 41);
            this.listBox_Note.Name = "listBox_Note";
            this.listBox_Note.Size = new Size(266, 136);
            this.listBox_Note.TabIndex = 1;
            // 
            // crystalButton_OK
            // 
            this.crystalButton_OK.BackColor = Color.DodgerBlue;
            this.crystalButton_OK.BottonActivatedColor = Color.LimeGreen;
            this.crystalButton_OK.ButtonBusyBorderColor = Color.DimGray;
            this.crystalButton_OK.ButtonClickColor = Color.Green;
            this.crystalButton_OK.ButtonCornorRadius = 3;
            this.crystalButton_OK.ButtonFreeBorderColor = Color.DimGray;
            this.crystalButton_OK.ButtonSelectedColor = Color.DodgerBlue;
            this.crystalButton_OK.DialogResult = DialogResult.OK;
            this.crystalButton_OK.ForeColor = Color.Black;
            this.crystalButton_OK.ImageAlign = ContentAlignment.MiddleLeft;
            this.crystalButton_OK.IsButtonFoucs = false;
            this.crystalButton_OK.Location = new Point(170, 188);
            this.crystalButton_OK.Name = "crystalButton_OK";
            this.crystalButton_OK.Size = new Size(75, 32);
            this.crystalButton_OK.TabIndex = 7;
            this.crystalButton_OK.Text = "确定";
            this.crystalButton_OK.Transparency = 50;
            this.crystalButton_OK.UseVisualStyleBackColor = false;
            // 
            // Form_WarningNotice
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = global::LCT.Client.Properties.Resources.newLayout;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(292, 231);
            this.Controls.Add(this.crystalButton_OK);
            this.Controls.Add(this.listBox_Note);
            this.Controls.Add(this.label_Notice);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "Form_WarningNotice";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "请注意";
            this.Load += new EventHandler(this.Form_WarningNotice_Load);
            this.ResumeLayout(false);
        }
    }
}
