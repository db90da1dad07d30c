using System.Collections.Generic;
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
            List<ControllerStatusInfo> statusList = statusManager.GetCtrllerStatusListCopy();
            List<string[]> rows = new List<string[]>();
            List<bool> alarms = new List<bool>();
            for (int i = 0; i < statusList.Count; i++)
            {
                foreach (ScannerStatusInfo scanner in statusList[i].ScannerStatusList)
                {
                    string posInScreen = "--";
                    int scanCol = 0, scanRow = 0;
                    if (statusManager.LedScreenLoc.LocateScannerInLed(i, scanner.column, scanner.row, ref scanCol, ref scanRow))
                    {
                        posInScreen = ViewStatusGrid.ColRowText(scanCol, scanRow);
                    }
                    for (int n = 0; n < scanner.PowerInfoList.Count; n++)
                    {
                        ValueInfo power = scanner.PowerInfoList[n];
                        rows.Add(new string[] { (i + 1).ToString(), ViewStatusGrid.ColRowText(scanner.column, scanner.row),
                            posInScreen, (n + 1).ToString(), power.IsValid ? StcPowerStatus[0] : StcPowerStatus[1],
                            ViewStatusGrid.ValueText(power, "0.00", "V") });
                        alarms.Add(power.IsValid && power.fValue <= _powerAlarmVoltage);
                    }
                }
            }
            ViewStatusGrid.ShowRows(dataGridView_Power, rows, alarms);
            label_PowerCount.Text = rows.Count.ToString() + " " + (rows.Count == 1 ? StcGroupCountTile[0] : StcGroupCountTile[1]);
        }
    }
}
