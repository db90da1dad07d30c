/*
 * A small dialog that asks whether coefficients should keep being written into an existing
 * database, be written after clearing it, or not be written at all. Each button stores its choice
 * in the public Result field and closes the form. The caller shows the dialog and reads Result
 * afterwards, not DialogResult. Pressing Enter triggers button_OK, which is the AcceptButton, so
 * Enter means ContinueUse. On load, the form's texts are replaced from the current language file.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Nova.Control;
using Nova.Resource.Language;

namespace LCT.Client
{
    public class Form_SaveCoefSetting : Form
    {
        public enum DialogResultEx
        {
            ContinueUse,//继续使用
            CreateNewOne,//创建新的
            Cancel//取消
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label_SelDBFileExist;
        private Nova.Control.CrystalButton button_OK;
        private Nova.Control.CrystalButton crystalButton_Create;
        private Nova.Control.CrystalButton crystalButton_Cancel;

        /// <summary>
        /// Starts as Cancel, so closing the window from the title bar without pressing a button
        /// reports Cancel.
        /// </summary>
        public DialogResultEx Result = DialogResultEx.Cancel;
        public Form_SaveCoefSetting()
        {
            InitializeComponent();
        }

        private void crystalButton_Create_Click(object sender, EventArgs e)
        {
            Result = DialogResultEx.CreateNewOne;
            this.Close();
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            Result = DialogResultEx.ContinueUse;
            this.Close();
        }

        private void crystalButton_Cancel_Click(object sender, EventArgs e)
        {
            Result = DialogResultEx.Cancel;
            this.Close();
        }

        private void Form_SaveCoefSetting_Load(object sender, EventArgs e)
        {
            // Overwrites the Chinese designer texts with entries from the language file that
            // FrmMain selects.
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
            this.label_SelDBFileExist = new System.Windows.Forms.Label();
            this.button_OK = new Nova.Control.CrystalButton();
            this.crystalButton_Create = new Nova.Control.CrystalButton();
            this.crystalButton_Cancel = new Nova.Control.CrystalButton();
            this.SuspendLayout();
            // 
            // label_SelDBFileExist
            // 
            this.label_SelDBFileExist.BackColor = System.Drawing.Color.Transparent;
            this.label_SelDBFileExist.Location = new System.Drawing.Point(9, 7);
            this.label_SelDBFileExist.Name = "label_SelDBFileExist";
            this.label_SelDBFileExist.Size = new System.Drawing.Size(376, 62);
            this.label_SelDBFileExist.TabIndex = 0;
            this.label_SelDBFileExist.Text = "所选数据库已存在, 是继续将系数写入该数据库，还是将该数据库清空，重新写入系数?";
            this.label_SelDBFileExist.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.button_OK.ForeColor = System.Drawing.Color.Black;
            this.button_OK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_OK.IsButtonFoucs = false;
            this.button_OK.Location = new System.Drawing.Point(30, 72);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(113, 33);
            this.button_OK.TabIndex = 5;
            this.button_OK.Text = "继续写入";
            this.button_OK.Transparency = 50;
            this.button_OK.UseVisualStyleBackColor = false;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // crystalButton_Create
            // 
            this.crystalButton_Create.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Create.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_Create.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Create.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_Create.ButtonCornorRadius = 5;
            this.crystalButton_Create.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Create.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Create.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_Create.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_Create.IsButtonFoucs = false;
            this.crystalButton_Create.Location = new System.Drawing.Point(162, 72);
            this.crystalButton_Create.Name = "crystalButton_Create";
            this.crystalButton_Create.Size = new System.Drawing.Size(113, 33);
            this.crystalButton_Create.TabIndex = 6;
            this.crystalButton_Create.Text = "清空再写入";
            this.crystalButton_Create.Transparency = 50;
            this.crystalButton_Create.UseVisualStyleBackColor = false;
            this.crystalButton_Create.Click += new System.EventHandler(this.crystalButton_Create_Click);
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
            this.crystalButton_Cancel.Location = new System.Drawing.Point(294, 72);
            this.crystalButton_Cancel.Name = "crystalButton_Cancel";
            this.crystalButton_Cancel.Size = new System.Drawing.Size(75, 33);
            this.crystalButton_Cancel.TabIndex = 7;
            this.crystalButton_Cancel.Text = "取消";
            this.crystalButton_Cancel.Transparency = 50;
            this.crystalButton_Cancel.UseVisualStyleBackColor = false;
            this.crystalButton_Cancel.Click += new System.EventHandler(this.crystalButton_Cancel_Click);
            // 
            // Form_SaveCoefSetting
            // 
            this.AcceptButton = this.button_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::LCT.Client.Properties.Resources.newLayout;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(397, 111);
            this.Controls.Add(this.crystalButton_Cancel);
            this.Controls.Add(this.crystalButton_Create);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.label_SelDBFileExist);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Form_SaveCoefSetting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "请选择......";
            this.Load += new System.EventHandler(this.Form_SaveCoefSetting_Load);
            this.ResumeLayout(false);
        }
    }
}
