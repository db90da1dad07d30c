using System;
using System.Collections;
using System.Windows.Forms;

using Nova.Resource.Language;
using Nova.Windows.Forms;

namespace LCT.Client
{
    /// <summary>
    /// Asks for the new administrator password twice; OK only closes the dialog when both entries
    /// are the same. The controllers hold at most 16 characters, so the boxes take no more.
    /// </summary>
    public partial class Form_ChgPassword : Form
    {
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
        }

        /// <summary>
        /// True when both entries are the same, else false after telling the user with the
        /// PasswordNotSame text of hsLang; Form_InitAuthority checks its entries with it too.
        /// </summary>
        internal static bool CheckPasswordSame(Form owner, Hashtable hsLang, string password, string confirmPassword)
        {
            if (password == confirmPassword)
            {
                return true;
            }
            string strMessage = "两次输入的密码不一致!";
            if (hsLang.Contains("PasswordNotSame".ToLower()))
            {
                strMessage = (string)hsLang["PasswordNotSame".ToLower()];
            }
            CustomMessageBox.ShowCustomMessageBox(owner, strMessage, "", MessageBoxButtons.OK, MessageBoxIconType.Warning);
            return false;
        }

        private void Form_ChgPassword_Load(object sender, EventArgs e)
        {
            MultiLanguageUtils.UpdateLanguage(FrmMain.GetLanguageFileName(), this);
            MultiLanguageUtils.ReadLanguageResource(FrmMain.GetLanguageFileName(), this.Name, out _hsLang);
        }

        private void crystalButton_OK_Click(object sender, EventArgs e)
        {
            if (!CheckPasswordSame(this, _hsLang, textBox_NewPassword.Text, textBox_ConfirmPassword.Text))
            {
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
