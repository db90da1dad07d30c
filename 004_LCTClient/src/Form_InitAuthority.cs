using System;
using System.Collections;
using System.Windows.Forms;

using LCT.Common;
using Nova.Resource.Language;

namespace LCT.Client
{
    /// <summary>
    /// First set-up of controllers that hold no password yet: the user chooses the licence period
    /// and the administrator password (entered twice). OK writes the period to the licence file
    /// FileNamePath in the same form as Form_ChgAuthority; the caller then sends that file and
    /// the password to the controllers, which keep and check them.
    /// </summary>
    public partial class Form_InitAuthority : Form
    {
        private Hashtable _hsLang;

        /// <summary>
        /// 授权文件路径
        /// </summary>
        public string FileNamePath { get; set; }

        /// <summary>
        /// 管理员密码
        /// </summary>
        public string Password
        {
            get { return textBox_Password.Text; }
        }

        public Form_InitAuthority()
        {
            InitializeComponent();
            comboBox_time.SelectedIndex = 0;
        }

        private void Form_InitAuthority_Load(object sender, EventArgs e)
        {
            MultiLanguageUtils.UpdateLanguage(FrmMain.GetLanguageFileName(), this);
            MultiLanguageUtils.ReadLanguageResource(FrmMain.GetLanguageFileName(), this.Name, out _hsLang);
        }

        private void radioButton_change_CheckedChanged(object sender, EventArgs e)
        {
            label_date.Enabled = radioButton_change.Checked;
            label_time.Enabled = radioButton_change.Checked;
            dateTimePicker_date.Enabled = radioButton_change.Checked;
            comboBox_time.Enabled = radioButton_change.Checked;
        }

        private void crystalButton_OK_Click(object sender, EventArgs e)
        {
            if (!Form_ChgPassword.CheckPasswordSame(this, _hsLang, textBox_Password.Text, textBox_ConfirmPassword.Text))
            {
                return;
            }

            byte[] bytes;
            if (radioButton_personant.Checked)
            {
                bytes = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF };
            }
            else
            {
                // 授权日期时间: year % 1000, month, day, hour, each as BCD
                bytes = new byte[4];
                bytes[0] = CommonUtils.INT2BCD(dateTimePicker_date.Value.Year % 1000);
                bytes[1] = CommonUtils.INT2BCD(dateTimePicker_date.Value.Month);
                bytes[2] = CommonUtils.INT2BCD(dateTimePicker_date.Value.Day);
                bytes[3] = CommonUtils.INT2BCD(int.Parse(comboBox_time.SelectedItem.ToString().Split(':')[0]));
            }
            Form_ChgAuthority.WriteToFile(FileNamePath, bytes);

            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
