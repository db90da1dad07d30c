using Nova.Control;
using Nova.Diagnostics;
using Nova.Resource.Language;
using Nova.Windows.Forms;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace LCT.Client
{
    public class Form_ChgAuthority : Form
    {
        private static readonly int PASSWORD_MAXLENGTH = 16;

        private Hashtable _hsLang;
        private string _fileNameWithPath;

        public bool IsChangePassword;

        private IContainer components;
        private GroupBox groupBox_authorization;
        private Label label_time;
        private Label label_date;
        private RadioButton radioButton_change;
        private RadioButton radioButton_personant;
        private DateTimePicker dateTimePicker_date;
        private ComboBox comboBox_time;
        private CrystalButton crystalButton_Cancel;
        private CrystalButton crystalButton_ChangePassword;
        private CrystalButton crystalButton_OK;

        public string FileNameWithPath
        {
            get { return _fileNameWithPath; }
            set { _fileNameWithPath = value; }
        }

        public bool IsInfiniteAuthr
        {
            get { return radioButton_personant.Checked; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public Form_ChgAuthority()
        {
            InitializeComponent();
            comboBox_time.SelectedIndex = 0;
        }

        public void SetChangePasswordResult(bool bSuc)
        {
            IsChangePassword = false;
            if (bSuc)
            {
                string strMessage = "密码更改成功!";
                if (null != _hsLang && _hsLang.Contains("PasswordChangeOK".ToLower()))
                {
                    strMessage = (string)_hsLang["PasswordChangeOK".ToLower()];
                }
                CustomMessageBox.ShowCustomMessageBox(this, strMessage, "!", MessageBoxButtons.OK);
            }
            else
            {
                string strMessage = "密码更改失败!";
                if (null != _hsLang && _hsLang.Contains("PasswordChangeFailed".ToLower()))
                {
                    strMessage = (string)_hsLang["PasswordChangeFailed".ToLower()];
                }
                CustomMessageBox.ShowCustomMessageBox(this, strMessage, "!", MessageBoxButtons.OK, MessageBoxIconType.ERROR);
            }
        }

        private void radioButton_change_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_change.Checked)
            {
                label_date.Enabled = true;
                label_time.Enabled = true;
                dateTimePicker_date.Enabled = true;
                comboBox_time.Enabled = true;
            }
            else
            {
                label_date.Enabled = false;
                label_time.Enabled = false;
                dateTimePicker_date.Enabled = false;
                comboBox_time.Enabled = false;
            }
        }

        /// <summary>
        /// FunctionName:  crystalButton_ok_Click
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The Event</param>
        /// <returns>void</returns>
        /// <description>crystalButton_ok_Click</description>
        private void crystalButton_ok_Click(object sender, EventArgs e)
        {
            if (radioButton_personant.Checked)
            {
                byte[] bytes = { 0xFF, 0xFF, 0xFF, 0xFF };
                WriteToFile(_fileNameWithPath, bytes);
            }
            else if (radioButton_change.Checked)
            {
                byte[] bytes = new byte[4];	//授权日期时间

                bytes[0] = byte.Parse((dateTimePicker_date.Value.Year % 1000).ToString());
                bytes[1] = byte.Parse(dateTimePicker_date.Value.Month.ToString());
                bytes[2] = byte.Parse(dateTimePicker_date.Value.Day.ToString());
                bytes[3] = byte.Parse(comboBox_time.SelectedItem.ToString().Split(':')[0]);

                for (int i = 0; i < bytes.Length; i++)
                {
                    bytes[i] = Common.CommonUtils.INT2BCD(Convert.ToInt32(bytes[i]));
                }
                WriteToFile(_fileNameWithPath, bytes);
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Function Name： WriteToFile
        /// </summary>
        /// <param name="filePath">The file path.-</param>
        /// <param name="bytes">The bytes.</param>
        /// <description>Write授权时间/授权是否有效(bool值写入一个文件)</description>
        public static void WriteToFile(string filePath, byte[] bytes)
        {
            try
            {
                //创建文件夹
                string dir = filePath.Substring(0, filePath.LastIndexOf("\\"));
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                FileStream fs = new FileStream(filePath, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                fs.WriteByte(0x55);
                for (int i = 0; i < bytes.Length; i++)
                    fs.WriteByte(bytes[i]);
                fs.Close();
            }
            catch (Exception ex)
            {
                CustomMessageBox.ShowCustomMessageBox(null, ex.Message);
            }
        }

        /// <summary>
        /// FunctionName:  Form_ChgAuthority_FormClosed
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The Event</param>
        /// <returns>void</returns>
        /// <description>Form_ChgAuthority_FormClosed</description>
        private void Form_ChgAuthority_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void Form_ChgAuthority_Load(object sender, EventArgs e)
        {
#if DEBUG
                DateTime startTime = DateTime.Now;
                HCTrace.Write(HCTrace.Level_Debug, "[Form]{0,-25} Load Method\r\nStart Time ：{1}",
                                                    this.Name,
                                                    startTime.ToString());
#endif

            MultiLanguageUtils.UpdateLanguage(FrmMain.GetLanguageFileName(), this);
            MultiLanguageUtils.ReadLanguageResource(FrmMain.GetLanguageFileName(), "Form_ChgAuthority_Info", out _hsLang);
        }

        /// <summary>
        /// FunctionName:  crystalButton_ChangePassword_Click
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The Event</param>
        /// <returns>void</returns>
        /// <description>crystalButton_ChangePassword_Click</description>
        private void crystalButton_ChangePassword_Click(object sender, EventArgs e)
        {
            Form_ChgPassword fChgPassword = new Form_ChgPassword();
            if (DialogResult.OK == fChgPassword.ShowDialog())
            {
                // 密码处理
                byte[] bytePassword;
                AuthorityPassword.GetPasswordBytesFromString(fChgPassword.NewPassword, out bytePassword);

                IsChangePassword = true;

                for (byte i = 0; i < LCT.Client.FrmMain.LedInf.ChipCount; i++)
                {
                    // 下发密码；
                    LCT.Client.FrmMain.ICtrler.SetAuthorizePassword(i, bytePassword);

                    // 读取授权密码；
                    LCT.Client.FrmMain.ICtrler.ReadAuthorizePassword(i);
                }

            }
        }

        /// <summary>
        /// FunctionName:  dateTimePicker_date_ValueChanged
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The Event</param>
        /// <returns>void</returns>
        /// <description>dateTimePicker_date_ValueChanged</description>
        private void dateTimePicker_date_ValueChanged(object sender, EventArgs e)
        {
            if ((dateTimePicker_date.Value.Year >= 2000) && (dateTimePicker_date.Value.Year <= (2090 + 9)))
            {
                // 在此，不做任何判断
            }
            else
            {
                string strMessage = "请输入年份在2000到2099年之间的时间!";
                if (null != _hsLang && _hsLang.Contains("YearError".ToLower()))
                {
                    strMessage = (string)_hsLang["YearError".ToLower()];
                }
                CustomMessageBox.ShowCustomMessageBox(this, strMessage, "", MessageBoxButtons.OK, MessageBoxIconType.ERROR);
                this.dateTimePicker_date.Value = new DateTime(DateTime.Now.Year,
                                                                dateTimePicker_date.Value.Month,
                                                                dateTimePicker_date.Value.Day);
            }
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
            this.groupBox_authorization = new GroupBox();
            this.comboBox_time = new ComboBox();
            this.dateTimePicker_date = new DateTimePicker();
            this.label_time = new Label();
            this.label_date = new Label();
            this.radioButton_change = new RadioButton();
            this.radioButton_personant = new RadioButton();
            this.crystalButton_Cancel = new CrystalButton();
            this.crystalButton_ChangePassword = new CrystalButton();
            this.crystalButton_OK = new CrystalButton();
            this.groupBox_authorization.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_authorization
            // 
            this.groupBox_authorization.BackColor = Color.Transparent;
            this.groupBox_authorization.Controls.Add(this.comboBox_time);
            this.groupBox_authorization.Controls.Add(this.dateTimePicker_date);
            this.groupBox_authorization.Controls.Add(this.label_time);
            this.groupBox_authorization.Controls.Add(this.label_date);
            this.groupBox_authorization.Controls.Add(this.radioButton_change);
            this.groupBox_authorization.Controls.Add(this.radioButton_personant);
            this.groupBox_authorization.ForeColor = Color.Black;
            this.groupBox_authorization.Location = new Point(6, 5);
            this.groupBox_authorization.Name = "groupBox_authorization";
            this.groupBox_authorization.Size = new Size(294, 133);
            this.groupBox_authorization.TabIndex = 0;
            this.groupBox_authorization.TabStop = false;
            this.groupBox_authorization.Text = "授权";
            // 
            // comboBox_time
            // 
            this.comboBox_time.DropDownStyle = ComboBoxStyle.DropDownList;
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
            this.comboBox_time.Location = new Point(106, 101);
            this.comboBox_time.Name = "comboBox_time";
            this.comboBox_time.Size = new Size(168, 20);
            this.comboBox_time.TabIndex = 5;
            // 
            // dateTimePicker_date
            // 
            this.dateTimePicker_date.Format = DateTimePickerFormat.Short;
            this.dateTimePicker_date.Location = new Point(106, 68);
            this.dateTimePicker_date.Name = "dateTimePicker_date";
            this.dateTimePicker_date.Size = new Size(168, 21);
            this.dateTimePicker_date.TabIndex = 4;
            this.dateTimePicker_date.ValueChanged += new EventHandler(this.dateTimePicker_date_ValueChanged);
            // 
            // label_time
            // 
            this.label_time.Location = new Point(25, 97);
            this.label_time.Name = "label_time";
            this.label_time.Size = new Size(77, 30);
            this.label_time.TabIndex = 3;
            this.label_time.Text = "授权时间：";
            this.label_time.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label_date
            // 
            this.label_date.Location = new Point(25, 65);
            this.label_date.Name = "label_date";
            this.label_date.Size = new Size(77, 30);
            this.label_date.TabIndex = 2;
            this.label_date.Text = "授权日期：";
            this.label_date.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // radioButton_change
            // 
            this.radioButton_change.Checked = true;
            this.radioButton_change.Location = new Point(8, 37);
            this.radioButton_change.Name = "radioButton_change";
            this.radioButton_change.Size = new Size(180, 30);
            this.radioButton_change.TabIndex = 1;
            this.radioButton_change.TabStop = true;
            this.radioButton_change.Text = "更改授权";
            this.radioButton_change.UseVisualStyleBackColor = true;
            this.radioButton_change.CheckedChanged += new EventHandler(this.radioButton_change_CheckedChanged);
            // 
            // radioButton_personant
            // 
            this.radioButton_personant.Location = new Point(8, 13);
            this.radioButton_personant.Name = "radioButton_personant";
            this.radioButton_personant.Size = new Size(180, 30);
            this.radioButton_personant.TabIndex = 0;
            this.radioButton_personant.Text = "永久授权";
            this.radioButton_personant.UseVisualStyleBackColor = true;
            // 
            // crystalButton_Cancel
            // 
            this.crystalButton_Cancel.BackColor = Color.DodgerBlue;
            this.crystalButton_Cancel.BottonActivatedColor = Color.LimeGreen;
            this.crystalButton_Cancel.ButtonBusyBorderColor = Color.DimGray;
            this.crystalButton_Cancel.ButtonClickColor = Color.Green;
            this.crystalButton_Cancel.ButtonCornorRadius = 3;
            this.crystalButton_Cancel.ButtonFreeBorderColor = Color.DimGray;
            this.crystalButton_Cancel.ButtonSelectedColor = Color.DodgerBlue;
            this.crystalButton_Cancel.DialogResult = DialogResult.Cancel;
            this.crystalButton_Cancel.ForeColor = Color.Black;
            this.crystalButton_Cancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.crystalButton_Cancel.IsButtonFoucs = false;
            this.crystalButton_Cancel.Location = new Point(206, 144);
            this.crystalButton_Cancel.Name = "crystalButton_Cancel";
            this.crystalButton_Cancel.Size = new Size(77, 32);
            this.crystalButton_Cancel.TabIndex = 12;
            this.crystalButton_Cancel.Text = "取消";
            this.crystalButton_Cancel.Transparency = 50;
            this.crystalButton_Cancel.UseVisualStyleBackColor = false;
            // 
            // crystalButton_ChangePassword
            // 
            this.crystalButton_ChangePassword.BackColor = Color.DodgerBlue;
            this.crystalButton_ChangePassword.BottonActivatedColor = Color.LimeGreen;
            this.crystalButton_ChangePassword.ButtonBusyBorderColor = Color.DimGray;
            this.crystalButton_ChangePassword.ButtonClickColor = Color.Green;
            this.crystalButton_ChangePassword.ButtonCornorRadius = 3;
            this.crystalButton_ChangePassword.ButtonFreeBorderColor = Color.DimGray;
            this.crystalButton_ChangePassword.ButtonSelectedColor = Color.DodgerBlue;
            this.crystalButton_ChangePassword.ForeColor = Color.Black;
            this.crystalButton_ChangePassword.ImageAlign = ContentAlignment.MiddleLeft;
            this.crystalButton_ChangePassword.IsButtonFoucs = false;
            this.crystalButton_ChangePassword.Location = new Point(18, 144);
            this.crystalButton_ChangePassword.Name = "crystalButton_ChangePassword";
            this.crystalButton_ChangePassword.Size = new Size(77, 32);
            this.crystalButton_ChangePassword.TabIndex = 10;
            this.crystalButton_ChangePassword.Text = "更改密码";
            this.crystalButton_ChangePassword.Transparency = 50;
            this.crystalButton_ChangePassword.UseVisualStyleBackColor = false;
            this.crystalButton_ChangePassword.Click += new EventHandler(this.crystalButton_ChangePassword_Click);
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
            this.crystalButton_OK.ForeColor = Color.Black;
            this.crystalButton_OK.ImageAlign = ContentAlignment.MiddleLeft;
            this.crystalButton_OK.IsButtonFoucs = false;
            this.crystalButton_OK.Location = new Point(112, 144);
            this.crystalButton_OK.Name = "crystalButton_OK";
            this.crystalButton_OK.Size = new Size(77, 32);
            this.crystalButton_OK.TabIndex = 11;
            this.crystalButton_OK.Text = "确定";
            this.crystalButton_OK.Transparency = 50;
            this.crystalButton_OK.UseVisualStyleBackColor = false;
            this.crystalButton_OK.Click += new EventHandler(this.crystalButton_ok_Click);
            // 
            // Form_ChgAuthority
            // 
            this.AcceptButton = this.crystalButton_OK;
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = global::LCT.Client.Properties.Resources.newLayout;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.CancelButton = this.crystalButton_Cancel;
            this.ClientSize = new Size(308, 191);
            this.Controls.Add(this.crystalButton_Cancel);
            this.Controls.Add(this.crystalButton_OK);
            this.Controls.Add(this.crystalButton_ChangePassword);
            this.Controls.Add(this.groupBox_authorization);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_ChgAuthority";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "更改授权";
            this.FormClosed += new FormClosedEventHandler(this.Form_ChgAuthority_FormClosed);
            this.Load += new EventHandler(this.Form_ChgAuthority_Load);
            this.groupBox_authorization.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
