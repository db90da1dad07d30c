using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LCT.Client
{
    /// <summary>
    /// 错误提示: shows an error that the program caught, with the software name and version and
    /// the addresses error reports go to. OK continues; when bAlert is set the user may also
    /// quit, which closes with DialogResult.Abort for the caller to end the program.
    /// </summary>
    public partial class Form_ErrorNotice : Form
    {
        /// <summary>
        /// Whether the user may quit the program from here.
        /// </summary>
        public bool bAlert = false;

        public string ExceptionMsg = "";

        public string SoftwareName = "";

        public string SoftVersion = "";

        /// <summary>
        /// Where error reports go; they are only shown.
        /// </summary>
        public List<string> RecipientEmailList = new List<string>();

        public Form_ErrorNotice()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the texts of the form and its controls from the table, keyed by their Name in
        /// lower case; anything without an entry keeps its text.
        /// </summary>
        public void LoadLanguageResource(Hashtable langTable)
        {
            if (langTable.Contains(this.Name.ToLower()))
            {
                this.Text = (string)langTable[this.Name.ToLower()];
            }
            foreach (Control ctl in this.Controls)
            {
                if (langTable.Contains(ctl.Name.ToLower()))
                {
                    ctl.Text = (string)langTable[ctl.Name.ToLower()];
                }
            }
        }

        private void Form_ErrorNotice_Load(object sender, EventArgs e)
        {
            textBox_Message.Text = SoftwareName + " " + SoftVersion + "\r\n" + ExceptionMsg;
            label_RecipientList.Text = string.Join("; ", RecipientEmailList.ToArray());
            crystalButton_Quit.Visible = bAlert;
        }
    }
}
