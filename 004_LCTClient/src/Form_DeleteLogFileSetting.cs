/*
 * Edits the automatic log deletion setting: both properties read and write the check box and the
 * day count directly, so values set before showing appear in the controls, and the controls'
 * current values are read back.
 */
using System;
using System.Windows.Forms;

using Nova.Resource.Language;

namespace LCT.Client
{
    /// <summary>
    /// Whether old log files are deleted automatically, and after how many days a log is old.
    /// </summary>
    public partial class Form_DeleteLogFileSetting : Form
    {
        /// <summary>
        /// 是否自动删除日志
        /// </summary>
        public bool IsAutoClear
        {
            get { return checkBox_AutoClear.Checked; }
            set { checkBox_AutoClear.Checked = value; }
        }

        /// <summary>
        /// 日志保留天数
        /// </summary>
        public int LogValidDays
        {
            get { return (int)numericUpDown_ValidDays.Value; }
            // NumericUpDown throws ArgumentOutOfRangeException when the value lies outside its
            // Minimum to Maximum range.
            set { numericUpDown_ValidDays.Value = value; }
        }

        public Form_DeleteLogFileSetting()
        {
            InitializeComponent();
        }

        private void Form_DeleteLogFileSetting_Load(object sender, EventArgs e)
        {
            MultiLanguageUtils.UpdateLanguage(FrmMain.GetLanguageFileName(), this);
        }

        /// <summary>
        /// The day count and its labels are usable only while automatic deletion is ticked.
        /// </summary>
        private void checkBox_AutoClear_CheckedChanged(object sender, EventArgs e)
        {
            label_ValidDays.Enabled = checkBox_AutoClear.Checked;
            numericUpDown_ValidDays.Enabled = checkBox_AutoClear.Checked;
            label_Day.Enabled = checkBox_AutoClear.Checked;
        }
    }
}
