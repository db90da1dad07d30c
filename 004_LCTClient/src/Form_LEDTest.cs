/*
 * Hosts one LED display test control in a fixed dialog: Load reads the control's configuration,
 * applies the main window's language file and hands it the server controller; closing saves the
 * configuration, then destroys the control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyveTra.UI;
using LCT.Common;
using Nova.Resource.Language;

namespace LCT.Client
{
    public class Form_LEDTest : Form
    {
        private const int WM_DISPLAYCHANGE = 0x7E;

        private System.ComponentModel.IContainer components = null;

        private LEDDispTest ledDispTest_Test;
        public Form_LEDTest()
        {
            InitializeComponent();
            // Turns off automatic scaling on the control as well as the form, keeping its fixed
            // 571x181 layout.
            ledDispTest_Test.AutoScaleMode = AutoScaleMode.None;
        }

        private void FormLEDTest_Load(object sender, EventArgs e)
        {
            ledDispTest_Test.LoadConfigInfo();
            MultiLanguageUtils.UpdateLanguage(FrmMain.GetLanguageFileName(), this);
            ledDispTest_Test.ReloadLanguage(FrmMain.GetLanguageFileName());
            // InitializeComponent leaves the controller null, so the control has none until Load
            // runs.
            ledDispTest_Test.ICtrler = FrmMain.ServerOperator.ICtrler;
        }

        private void FormLEDTest_FormClosing(object sender, FormClosingEventArgs e)
        {
            ledDispTest_Test.SaveConfigInfo();
            ledDispTest_Test.Destroy();
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
        }

        private void Form_LEDTest_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set, so the form sees keys before the focused child and passes them on
            // to the control.
            ledDispTest_Test.Response(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_LEDTest));
            this.ledDispTest_Test = new SyveTra.UI.LEDDispTest();
            this.SuspendLayout();

            this.ledDispTest_Test.BackColor = System.Drawing.Color.White;
            this.ledDispTest_Test.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ledDispTest_Test.ICtrler = null;
            this.ledDispTest_Test.Location = new System.Drawing.Point(0, 0);
            this.ledDispTest_Test.Name = "ledDispTest_Test";
            this.ledDispTest_Test.Size = new System.Drawing.Size(571, 181);
            this.ledDispTest_Test.TabIndex = 0;

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(570, 181);
            this.Controls.Add(this.ledDispTest_Test);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "Form_LEDTest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "显示屏调试工具";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormLEDTest_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_LEDTest_KeyDown);

            this.Load += new System.EventHandler(this.FormLEDTest_Load);
            this.ResumeLayout(false);
        }
    }
}
