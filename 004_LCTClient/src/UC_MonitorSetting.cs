using System.Windows.Forms;
using Nova.Resource.Language;

namespace LCT.Client
{
    /// <summary>
    /// 监控设置: the monitor card's fan and power counts with their alarm values, and the power
    /// alarm voltage, each on its own page.
    /// </summary>
    public partial class UC_MonitorSetting : UserControl
    {
        public UC_MonitorSetting()
        {
            InitializeComponent();
        }

        public void EnableControls(bool enable)
        {
            this.uC_MonitorBoardSetting.Enabled = enable;
            this.uC_PowerSetting.Enabled = enable;
        }

        /// <summary>
        /// Reloads the language: the texts of both pages come from this control's section.
        /// </summary>
        public void ReloadLanguage()
        {
            MultiLanguageUtils.UpdateLanguage(FrmMain.GetLanguageFileName(), this);
        }
    }
}
