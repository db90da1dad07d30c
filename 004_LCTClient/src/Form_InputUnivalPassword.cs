/*
 * Shows a modal dialog that accepts either a typed password or an encrypted authorization file,
 * and reports which route succeeded. When the file box is unchecked, OK tries the typed text
 * against the universal password built from the first chip's license number, then tries it padded
 * to 16 characters against the caller-supplied PassWord. When the file box is checked, the chosen
 * file is decrypted and its first 8 bytes must match that license number. Its trailing bytes must
 * decode to the same padded password, and bytes 8–11 become AuthorData and set IsAuthrForever.
 * Callers set PassWord before showing the form, and the Load handler fills the localized message
 * table used by each warning; every failure warns and leaves the dialog open.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;

using Nova.NVCodec.KeyCodec;
using Nova.Resource.Language;

namespace LCT.Client
{
    /// <summary>
    /// 通用密码窗体
    /// </summary>
    public partial class Form_InputUnivalPassword : Form
    {
        /// <summary>
        /// 密码类型
        /// </summary>
        public enum PasswordType
        {
            /// <summary>
            /// 通用密码
            /// </summary>
            UnivalPassword,
            /// <summary>
            /// 普通密码
            /// </summary>
            NormalPassword
        }

        /// <summary>
        /// 输入的密码类型
        /// </summary>
        public PasswordType InputPasswordType
        {
            // Stays NormalPassword unless the universal password matched when OK was pressed.
            get { return _inputPasswordType; }
        }

        /// <summary>
        /// 密码明文
        /// </summary>
        public string PassWord
        {
            // Compared against the 16-character padded form of typed or file passwords, so callers
            // should store it padded with '\0' to 16 characters; left null, neither the file check
            // nor the normal check can match.
            get { return _passWord; }
            set { _passWord = value; }
        }

        /// <summary>
        /// 是否使用文件授权
        /// </summary>
        public bool IsFileAhthor
        {
            // Read live from the checkbox, so it gives the box's state at the moment of reading.
            get { return checkBox_ChangeAuthrFile.Checked; }
        }

        /// <summary>
        /// 是否永久授权
        /// </summary>
        public bool IsAuthrForever;

        /// <summary>
        /// 授权数据
        /// </summary>
        public byte[] AuthorData
        {
            // Null until a file authorization succeeds; after that it holds the four bytes at
            // offsets 8–11 of the decrypted file.
            get { return _authorData; }
        }


        /// <summary>
        /// Localized messages keyed by lowercase names; null until the Load handler reads them, and
        /// then each warning falls back to its built-in Chinese text.
        /// </summary>
        private Hashtable _hsLang;

        private byte[] _authorData;

        /// <summary>
        /// 密码类型(默认为普通型)
        /// </summary>
        private PasswordType _inputPasswordType = PasswordType.NormalPassword;

        /// <summary>
        /// 文件授权文件名
        /// </summary>
        private string _aurFileName = "";

        /// <summary>
        /// 密码明文
        /// </summary>
        private string _passWord;

        /// <summary>
        /// Decrypted file layout: 8 serial bytes, then 4 time bytes, then the password bytes.
        /// </summary>
        private static readonly int SNCOUNT = 8;
        private static readonly int TIMECOUNT = 4;
        static readonly int PASSWORD_MAXLENGTH = 16;

        public Form_InputUnivalPassword()
        {
            InitializeComponent();

            // Sets a static key on the codec before any file is decrypted, so the key is shared by
            // every other user of DataFileKeyCodec in the process.
            DataFileKeyCodec._CustomEncryptKey = "YOUR_ENCRYPT_KEY";
        }


        /// <summary>
        /// 将16位以下的密码扩展成16位(不足的用\0填充)
        /// </summary>
        /// <param name="sorPassword">原始密码</param>
        /// <param name="desPassword">16位密码</param>
        private void Get16bytePassword(string sorPassword, ref string desPassword)
        {
            desPassword = sorPassword;
            // Strings of 16 or more characters come back unchanged; "abc" becomes "abc" followed
            // by 13 '\0' characters.
            for (int i = sorPassword.Length; i < PASSWORD_MAXLENGTH; i++)
            {
                desPassword += Convert.ToChar(0).ToString();
            }
        }

        /// <summary>
        /// 按钮“OK"响应事件
        /// </summary>
        /// 
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void crystalButton_ok_Click(object sender, EventArgs e)
        {
            // The file route returns on every path and never clears the password box.
            if (checkBox_ChangeAuthrFile.Checked)
            {
                if (_aurFileName == null || _aurFileName == "")
                {
                    string msg = "请选择授权文件!";
                    if (_hsLang != null && _hsLang.Contains("ChooseAuthrFile".ToLower()))
                    {
                        msg = (string)_hsLang["ChooseAuthrFile".ToLower()];
                    }
                    Nova.Windows.Forms.CustomMessageBox.ShowCustomMessageBox(this, msg, "", MessageBoxButtons.OK, Nova.Windows.Forms.MessageBoxIconType.Warning);

                    return;
                }
                if (!File.Exists(_aurFileName))
                {
                    string msg = "授权文件不存在，请重新载入!";
                    if (_hsLang != null && _hsLang.Contains("AuthrFileNoExist".ToLower()))
                    {
                        msg = (string)_hsLang["AuthrFileNoExist".ToLower()];
                    }
                    Nova.Windows.Forms.CustomMessageBox.ShowCustomMessageBox(this, msg, "", MessageBoxButtons.OK, Nova.Windows.Forms.MessageBoxIconType.Warning);

                    return;
                }
                byte[] fileData = null;
                // fileData is read only after a true return; a false return is reported as a wrong
                // file.
                if (!DataFileKeyCodec.DecryptFiletoData(_aurFileName, ref fileData))
                {
                    string msg = "授权文件错误!";
                    if (_hsLang != null && _hsLang.Contains("AuthrFileError".ToLower()))
                    {
                        msg = (string)_hsLang["AuthrFileError".ToLower()];
                    }
                    Nova.Windows.Forms.CustomMessageBox.ShowCustomMessageBox(this, msg, "", MessageBoxButtons.OK, Nova.Windows.Forms.MessageBoxIconType.Warning);

                    return;
                }
                // Requires at least the 12 header bytes, because the serial and time reads below
                // index into them.
                if (fileData.Length < SNCOUNT + TIMECOUNT)
                {
                    string msg = "授权文件错误!";
                    if (_hsLang != null && _hsLang.Contains("AuthrFileError".ToLower()))
                    {
                        msg = (string)_hsLang["AuthrFileError".ToLower()];
                    }
                    Nova.Windows.Forms.CustomMessageBox.ShowCustomMessageBox(this, msg, "", MessageBoxButtons.OK, Nova.Windows.Forms.MessageBoxIconType.Warning);
                    return;
                }
                // Only the first chip's license number is checked, byte by byte, against the
                // file's first 8 bytes.
                if (FrmMain.LedInf.ChipInfoList[0].licenseNo[0] != fileData[0] || FrmMain.LedInf.ChipInfoList[0].licenseNo[1] != fileData[1] ||
                    FrmMain.LedInf.ChipInfoList[0].licenseNo[2] != fileData[2] || FrmMain.LedInf.ChipInfoList[0].licenseNo[3] != fileData[3] ||
                    FrmMain.LedInf.ChipInfoList[0].licenseNo[4] != fileData[4] || FrmMain.LedInf.ChipInfoList[0].licenseNo[5] != fileData[5] ||
                    FrmMain.LedInf.ChipInfoList[0].licenseNo[6] != fileData[6] || FrmMain.LedInf.ChipInfoList[0].licenseNo[7] != fileData[7])
                {
                    string msg = "该授权文件SN号与当前控制系统不匹配!";
                    if (_hsLang != null && _hsLang.Contains("AuthrFileSNError".ToLower()))
                    {
                        msg = (string)_hsLang["AuthrFileSNError".ToLower()];
                    }
                    Nova.Windows.Forms.CustomMessageBox.ShowCustomMessageBox(this, msg, "", MessageBoxButtons.OK, Nova.Windows.Forms.MessageBoxIconType.Warning);

                    return;
                }
                //16byte password data from the file
                byte[] temData = new byte[16];
                // Copies every byte after the 12-byte header; bytes of temData that are not filled
                // stay zero and decode to '\0' characters.
                for (int i = 0; i < fileData.Length - (SNCOUNT + TIMECOUNT); i++)
                {
                    temData[i] = fileData[SNCOUNT + TIMECOUNT + i];
                }
                //to get the real password
                string msgPassWord = System.Text.Encoding.Unicode.GetString(temData);
                // get the 16 char valid pwd

                string passWord16bits = "";
                // The 16 bytes decode as UTF-16 into 8 characters, e.g. "ab" plus 12 zero bytes
                // gives "ab" and six '\0', which is then padded to 16 characters to match the form
                // of _passWord.
                Get16bytePassword(msgPassWord, ref passWord16bits);
                if (passWord16bits != _passWord)
                {
                    string msg = "该授权文件中的授权密码错误!";
                    if (_hsLang != null && _hsLang.Contains("AuthrPasswordError".ToLower()))
                    {
                        msg = (string)_hsLang["AuthrPasswordError".ToLower()];
                    }
                    Nova.Windows.Forms.CustomMessageBox.ShowCustomMessageBox(this, msg, "", MessageBoxButtons.OK, Nova.Windows.Forms.MessageBoxIconType.Warning);

                    return;
                }

                _authorData = new byte[4] { fileData[8], fileData[9], fileData[10], fileData[11] };

                // All four time bytes at 0xFF mark a permanent authorization; any other value sets
                // IsAuthrForever to false and is only passed on through AuthorData.
                if ((fileData[8] == 255) && ((fileData[9] == 255)) && ((fileData[10] == 255)) && ((fileData[11] == 255)))
                {
                    IsAuthrForever = true;
                }
                else
                {
                    IsAuthrForever = false;
                }
                // Setting DialogResult closes the modal dialog with OK.
                DialogResult = DialogResult.OK;
                return;
            }
            byte[] sndata = new byte[FrmMain.LedInf.ChipInfoList[0].licenseNo.Length];
            for (int i = 0; i < sndata.Length; i++)
            {
                if (i < 4)
                {
                    // Only the first four bytes are converted, into the byte whose hex digits read
                    // like the decimal value, e.g. 12 gives 1*16 + 2 = 18 (0x12); the remaining
                    // bytes are copied as they are.
                    sndata[i] = Convert.ToByte(FrmMain.LedInf.ChipInfoList[0].licenseNo[i] / 10 * 16 + FrmMain.LedInf.ChipInfoList[0].licenseNo[i] % 10);    //如果前四个位置中存在值大于等于0x0A,则应转为十进制显示
                }
                else sndata[i] = FrmMain.LedInf.ChipInfoList[0].licenseNo[i];
            }

            string password = "";
            // The universal password depends only on these converted serial bytes.
            AuthorityPassword.GetUniversalPassword(sndata, out password);
            // 获得 16bit 密码
            string passWord16bits16 = "";
            Get16bytePassword(textBox_UnivalPassword.Text, ref passWord16bits16);
            // The universal password is compared with the raw typed text, but the normal password
            // is compared in its padded 16-character form; when both would pass, the universal
            // match wins.
            if (textBox_UnivalPassword.Text == password)
            {
                _inputPasswordType = PasswordType.UnivalPassword;
                DialogResult = DialogResult.OK;
            }
            else if (passWord16bits16 == PassWord)
            {
                _inputPasswordType = PasswordType.NormalPassword;
                DialogResult = DialogResult.OK;
            }
            else
            {
                {
                    string msg = "无效的密码!";
                    if (_hsLang != null && _hsLang.Contains("InvalidPassword".ToLower()))
                    {
                        msg = (string)_hsLang["InvalidPassword".ToLower()];
                    }
                    Nova.Windows.Forms.CustomMessageBox.ShowCustomMessageBox(this, msg, "", MessageBoxButtons.OK, Nova.Windows.Forms.MessageBoxIconType.Warning);

                }
            }
            // Runs after every attempt on the typed-password route, success included, so a failed
            // entry leaves an empty, focused box for the next try.
            textBox_UnivalPassword.Clear();
            textBox_UnivalPassword.Focus();

        }

        private void Form_InputUnivalPassword_Load(object sender, EventArgs e)
        {
            // Applies translated control texts first, then loads this form's message table into
            // _hsLang.
            MultiLanguageUtils.UpdateLanguage(FrmMain.GetLanguageFileName(), this);
            MultiLanguageUtils.ReadLanguageResource(FrmMain.GetLanguageFileName(), this.Name, ref _hsLang);
        }

        /// <summary>
        /// 选择文件授权
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_ChangeAuthrFile_Click(object sender, EventArgs e)
        {
            // Enables only the controls of the chosen route; the path box and the load button
            // start disabled, which matches the unchecked box.
            label_UnivalPassword.Enabled = !checkBox_ChangeAuthrFile.Checked;
            textBox_UnivalPassword.Enabled = !checkBox_ChangeAuthrFile.Checked;

            textBox_FilePath.Enabled = checkBox_ChangeAuthrFile.Checked;
            crystalButton_LoadFile.Enabled = checkBox_ChangeAuthrFile.Checked;
        }

        /// <summary>
        /// 选择授权文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void crystalButton_LoadFile_Click(object sender, EventArgs e)
        {
            // Cancelling the file dialog keeps any previously chosen path.
            if (openFileDialog_AuthrFile.ShowDialog() == DialogResult.OK)
            {
                _aurFileName = openFileDialog_AuthrFile.FileName;
                textBox_FilePath.Text = _aurFileName;
            }
        }


    }
}
