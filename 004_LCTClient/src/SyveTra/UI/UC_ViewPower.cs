using System.Windows.Forms;
using SyveTra.Parse;

namespace SyveTra.UI
{
    /// <summary>
    /// 电源板: every power supply of the scanner boards' monitor cards with its voltage; a supply
    /// at or below the alarm voltage is shown in red.
    /// </summary>
    public partial class UC_ViewPower : UserControl
    {
        #region 多语言
        /// <summary>
        /// Controller index, board column/row, board column/row on the screen, power index,
        /// power status, power voltage.
        /// </summary>
        public static string[] StcPowerListColText = { "控制器序号", "控制板列行", "屏上控制板列行", "电源序号", "电源状态", "电源电压" };

        /// <summary>
        /// A supply with a reading, one without.
        /// </summary>
        public static string[] StcPowerStatus = { "有效", "无效" };

        /// <summary>
        /// After the supply count: one supply, several supplies.
        /// </summary>
        public static string[] StcGroupCountTile = { "个电源", "个电源" };
        #endregion

        /// <summary>
        /// Voltage (V) at or below which a supply is in alarm; starts as configured.
        /// </summary>
        private float _powerAlarmVoltage = LCT.Client.StaticSysData.SysConfig.PowerAlarmVoltage;

        public float PowerAlarmVoltage
        {
            set { _powerAlarmVoltage = value; }
        }

        public UC_ViewPower()
        {
            InitializeComponent();
            LoadLanguageResources();
        }

        /// <summary>
        /// Takes the column headers from the static texts.
        /// </summary>
        public void LoadLanguageResources()
        {
            ViewStatusGrid.SetHeaders(dataGridView_Power, StcPowerListColText);
        }

        /// <summary>
        /// Shows the manager's voltage readings as they are now, and how many supplies there are.
        /// </summary>
        public void ResetStatusInformer(HardwareStatusManager statusManager)
        {
            int count = ViewStatusGrid.ShowCardReadings(dataGridView_Power, statusManager,
                delegate(ScannerStatusInfo scanner) { return scanner.PowerInfoList; }, StcPowerStatus, "0.00", "V", _powerAlarmVoltage);
            label_PowerCount.Text = count.ToString() + " " + (count == 1 ? StcGroupCountTile[0] : StcGroupCountTile[1]);
        }
    }
}
