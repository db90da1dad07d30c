/*
 * Lists the machine's serial ports in a drop-down and preselects the first one. After the dialog
 * closes through its OK or Cancel button, callers read the chosen port name from ComPortName.
 * Control texts come from the current language file.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;

using Nova.Resource.Language;

namespace LCT.Client
{
    public partial class Form_ComPort : Form
    {
        /// <summary>
        /// 获取选中的串口名
        /// </summary>
        public string ComPortName
        {
            get
            {
                try
                {
                    // With no ports or no selection, SelectedIndex is -1, so the indexer throws
                    // and the catch falls through to null.
                    return this.comboBox_ComPort.Items[this.comboBox_ComPort.SelectedIndex] as string;
                }
                catch
                {

                }
                return null;
            }
        }

        public Form_ComPort()
        {
            InitializeComponent();
        }

        private void FormComPort_Load(object sender, EventArgs e)
        {
            this.comboBox_ComPort.Items.Clear();
            foreach (string comPort in SerialPort.GetPortNames())/// 枚举所有有效的串口
            {
                this.comboBox_ComPort.Items.Add(comPort);
            }

            // With no ports found, nothing is selected, so ComPortName returns null.
            if (this.comboBox_ComPort.Items.Count > 0)
            {
                this.comboBox_ComPort.SelectedIndex = 0;
            }

            string languageFileName = FrmMain.GetLanguageFileName();/// 获得当前的语言文件

            /// 更新界面上的控件文本
            MultiLanguageUtils.UpdateLanguage(languageFileName, this);
        }
    }
}
