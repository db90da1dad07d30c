using System;
using System.Windows.Forms;

using Nova.Resource.Language;

namespace LCT.Client
{
    /// <summary>
    /// 控制板故障维护: shown while the power control boards are off for a scanner error restart.
    /// It counts down the configured restart interval and then closes; once it is closed, by
    /// the count or by the user, the worker switches the boards back on.
    /// </summary>
    public partial class Form_ScannerErrorMaintain : Form
    {
        private int _leftSeconds;

        public Form_ScannerErrorMaintain()
        {
            InitializeComponent();
        }

        private void ShowLeftTime()
        {
            label_LeftSecond.Text = _leftSeconds.ToString() + "s";
        }

        private void Form_ScannerErrorMaintain_Load(object sender, EventArgs e)
        {
            MultiLanguageUtils.UpdateLanguage(FrmMain.GetLanguageFileName(), this);
            _leftSeconds = StaticSysData.SysConfig.RestartInterval;
            ShowLeftTime();
            timer_CountDown.Start();
        }

        private void timer_CountDown_Tick(object sender, EventArgs e)
        {
            _leftSeconds--;
            ShowLeftTime();
            if (_leftSeconds <= 0)
            {
                timer_CountDown.Stop();
                Close();
            }
        }

        private void Form_ScannerErrorMaintain_FormClosed(object sender, FormClosedEventArgs e)
        {
            timer_CountDown.Stop();
            // UpdataMaintainPowerOperation switches the power control boards on again.
            FrmMain.stcIsMaintainStartPower = true;
        }
    }
}
