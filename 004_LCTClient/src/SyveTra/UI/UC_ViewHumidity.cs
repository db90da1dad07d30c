using System.Collections.Generic;
using System.Windows.Forms;
using SyveTra.Parse;

namespace SyveTra.UI
{
    /// <summary>
    /// 湿度: the scanner boards' humidities; a reading at or above the manager's alarm threshold
    /// is shown in red.
    /// </summary>
    public partial class UC_ViewHumidity : UserControl
    {
        #region 多语言
        /// <summary>
        /// Column, row.
        /// </summary>
        public static string[] LanResrc_Humidty = { "列", "行" };
        #endregion

        public UC_ViewHumidity()
        {
            InitializeComponent();
            LoadLanguageResources();
        }

        /// <summary>
        /// Takes the column headers from the static texts.
        /// </summary>
        public void LoadLanguageResources()
        {
            ViewStatusGrid.SetHeaders(dataGridView_Humidity, UC_ViewTemperature.LanResrc_CtrllerName[0],
                LanResrc_Humidty[0], LanResrc_Humidty[1], UC_ViewCtrllerStatus.LanResrc_Scanner[4]);
        }

        /// <summary>
        /// Shows the manager's humidities as they are now.
        /// </summary>
        public void ResetStatusInformer(HardwareStatusManager statusManager)
        {
            List<ControllerStatusInfo> statusList = statusManager.GetCtrllerStatusListCopy();
            float alarmValue = statusManager.HumThreshold.AlarmValue;
            List<string[]> rows = new List<string[]>();
            List<bool> alarms = new List<bool>();
            for (int i = 0; i < statusList.Count; i++)
            {
                foreach (ScannerStatusInfo scanner in statusList[i].ScannerStatusList)
                {
                    rows.Add(new string[] { (i + 1).ToString(), (scanner.column + 1).ToString(),
                        (scanner.row + 1).ToString(), ViewStatusGrid.ValueText(scanner.ScanHumidity, "0.0", "%") });
                    alarms.Add(scanner.ScanHumidity.IsValid && scanner.ScanHumidity.fValue >= alarmValue);
                }
            }
            ViewStatusGrid.ShowRows(dataGridView_Humidity, rows, alarms);
        }
    }
}
