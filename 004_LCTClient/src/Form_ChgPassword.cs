using System;
using System.Collections;
using System.Windows.Forms;

using Nova.Resource.Language;
using Nova.Windows.Forms;

namespace LCT.Client
{
    /// <summary>
    /// Asks for the new administrator password twice; OK only closes the dialog when both entries
    /// are the same. The controllers hold at most 16 characters.
    /// </summary>
    public partial class Form_ChgPassword : Form
    {
        private static readonly int PASSWORD_MAXLENGTH = 16;

        private Hashtable _hsLang;

        /// <summary>
        /// 新密码
        /// </summary>
        public string NewPassword
        {
            get { return textBox_NewPassword.Text; }
        }

        public Form_ChgPassword()
        {
            InitializeComponent();
            textBox_NewPassword.MaxLength = PASSWORD_MAXLENGTH;
            textBox_ConfirmPassword.MaxLength = PASSWORD_MAXLENGTH;
        }

        private void Form_ChgPassword_Load(object sender, EventArgs e)
        {
            MultiLanguageUtils.UpdateLanguage(FrmMain.GetLanguageFileName(), this);
            MultiLanguageUtils.ReadLanguageResource(FrmMain.GetLanguageFileName(), this.Name, out _hsLang);
        }

        private void crystalButton_OK_Click(object sender, EventArgs e)
        {
            if (textBox_NewPassword.Text != textBox_ConfirmPassword.Text)
            {
                string strMessage = "两次输入的密码不一致!";
                if (null != _hsLang && _hsLang.Contains("PasswordNotSame".ToLower()))
                {
                    strMessage = (string)_hsLang["PasswordNotSame".ToLower()];
                }
                CustomMessageBox.ShowCustomMessageBox(this, strMessage, "", MessageBoxButtons.OK, MessageBoxIconType.Warning);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
