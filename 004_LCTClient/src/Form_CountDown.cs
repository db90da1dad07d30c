using System;
using System.Windows.Forms;

using Nova.Resource.Language;

namespace LCT.Client
{
    /// <summary>
    /// Shows NotifyText followed by the seconds left. When the count reaches 0 the program ends
    /// (the server has gone, so LCT has to close).
    /// </summary>
    public partial class Form_CountDown : Form
    {
        private string _notifyText = "";
        private int _leftSeconds;

        /// <summary>
        /// 提示文本, shown in front of the seconds left
        /// </summary>
        public string NotifyText
        {
            get { return _notifyText; }
            set
            {
                _notifyText = value;
                ShowLeftTime();
            }
        }

        public Form_CountDown()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Counts down from seconds, one step a second.
        /// </summary>
        public void StartCountDown(int seconds)
        {
            _leftSeconds = seconds;
            ShowLeftTime();
            timer_CountDown.Start();
        }

        private void ShowLeftTime()
        {
            label_Notify.Text = _notifyText + _leftSeconds.ToString();
        }

        private void timer_CountDown_Tick(object sender, EventArgs e)
        {
            _leftSeconds--;
            ShowLeftTime();
            if (_leftSeconds <= 0)
            {
                timer_CountDown.Stop();
                Close();
                Application.Exit();
            }
        }

        private void Form_CountDown_Load(object sender, EventArgs e)
        {
            MultiLanguageUtils.UpdateLanguage(FrmMain.GetLanguageFileName(), this);
        }
    }
}
