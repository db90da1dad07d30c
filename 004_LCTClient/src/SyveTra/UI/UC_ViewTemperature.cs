using System.Collections.Generic;
using System.Windows.Forms;
using SyveTra.Parse;

namespace SyveTra.UI
{
    /// <summary>
    /// 温度: each controller's assigner temperature and its scanner boards' temperatures; a
    /// reading at or above the manager's dimming threshold is shown in red.
    /// </summary>
    public partial class UC_ViewTemperature : UserControl
    {
        #region 多语言
        /// <summary>
        /// Controller name, assigner name.
        /// </summary>
        public static string[] LanResrc_CtrllerName = { "控制器", "分配器" };

        /// <summary>
        /// Column, row.
        /// </summary>
        public static string[] LanResrc_Temper = { "列", "行" };
        #endregion

        public UC_ViewTemperature()
        {
            InitializeComponent();
            LoadLanguageResources();
        }

        /// <summary>
        /// Takes the column headers from the static texts.
        /// </summary>
        public void LoadLanguageResources()
        {
            ViewStatusGrid.SetHeaders(dataGridView_Temperature, LanResrc_CtrllerName[0], LanResrc_Temper[0],
                LanResrc_Temper[1], UC_ViewCtrllerStatus.LanResrc_Scanner[3]);
        }

        /// <summary>
        /// Shows the manager's temperatures as they are now: per controller first its assigner,
        /// then its boards.
        /// </summary>
        public void ResetStatusInformer(HardwareStatusManager statusManager)
        {
            List<ControllerStatusInfo> statusList = statusManager.GetCtrllerStatusListCopy();
            float alarmValue = statusManager.TemperThreshold.DimValue;
            List<string[]> rows = new List<string[]>();
            List<bool> alarms = new List<bool>();
            for (int i = 0; i < statusList.Count; i++)
            {
                ValueInfo assignerTemper = statusList[i].AssignerTemperature;
                rows.Add(new string[] { (i + 1).ToString(), LanResrc_CtrllerName[1], "",
                    ViewStatusGrid.ValueText(assignerTemper, "0.0", "℃") });
                alarms.Add(assignerTemper.IsValid && assignerTemper.fValue >= alarmValue);

                foreach (ScannerStatusInfo scanner in statusList[i].ScannerStatusList)
                {
                    rows.Add(new string[] { (i + 1).ToString(), (scanner.column + 1).ToString(),
                        (scanner.row + 1).ToString(), ViewStatusGrid.ValueText(scanner.ScanTemperature, "0.0", "℃") });
                    alarms.Add(scanner.ScanTemperature.IsValid && scanner.ScanTemperature.fValue >= alarmValue);
                }
            }
            ViewStatusGrid.ShowRows(dataGridView_Temperature, rows, alarms);
        }
    }
}
