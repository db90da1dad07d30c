using System.Collections.Generic;
using System.Windows.Forms;
using SyveTra.Parse;

namespace SyveTra.UI
{
    /// <summary>
    /// 控制器工作状态: each controller with its assigner, and every scanner board with its
    /// state and readings, as the hardware status manager holds them.
    /// </summary>
    public partial class UC_ViewCtrllerStatus : UserControl
    {
        #region 多语言
        /// <summary>
        /// Controller name, controller status, assigner name.
        /// </summary>
        public static string[] LanResrc_Controller = { "控制器", "控制器状态", "分配器" };

        /// <summary>
        /// Index, assigner status, board rows, board columns.
        /// </summary>
        public static string[] LanResrc_Assigner = { "序号", "分配器状态", "控制板行数", "控制板列数" };

        /// <summary>
        /// The names of the WorkStatus values, in their order.
        /// </summary>
        public static string[] LanResrc_WorkState = { "正常", "自身故障", "负载故障", "未知" };

        /// <summary>
        /// Row, column, status, temperature, humidity, smoke.
        /// </summary>
        public static string[] LanResrc_Scanner = { "行", "列", "状态", "温度", "湿度", "烟雾" };
        #endregion

        public UC_ViewCtrllerStatus()
        {
            InitializeComponent();
            LoadLanguageResources();
        }

        /// <summary>
        /// Takes the column headers from the static texts.
        /// </summary>
        public void LoadLanguageResources()
        {
            ViewStatusGrid.SetHeaders(dataGridView_Ctrller, LanResrc_Assigner[0], LanResrc_Controller[1],
                LanResrc_Assigner[1], LanResrc_Assigner[2], LanResrc_Assigner[3]);
            ViewStatusGrid.SetHeaders(dataGridView_Scanner, LanResrc_Controller[0], LanResrc_Scanner[1],
                LanResrc_Scanner[0], LanResrc_Scanner[2], LanResrc_Scanner[3], LanResrc_Scanner[4], LanResrc_Scanner[5]);
        }

        /// <summary>
        /// Shows the manager's state as it is now; faults and smoke are shown in red.
        /// </summary>
        public void ResetStatusInformer(HardwareStatusManager statusManager)
        {
            List<ControllerStatusInfo> statusList = statusManager.GetCtrllerStatusListCopy();
            List<string[]> ctrllerRows = new List<string[]>();
            List<bool> ctrllerAlarms = new List<bool>();
            List<string[]> scannerRows = new List<string[]>();
            List<bool> scannerAlarms = new List<bool>();
            ControllerSizeInfo sizeInfo = new ControllerSizeInfo();
            for (int i = 0; i < statusList.Count; i++)
            {
                statusManager.GetHardwareSizeInfo(i, ref sizeInfo);
                ctrllerRows.Add(new string[] { (i + 1).ToString(),
                    LanResrc_WorkState[(int)statusList[i].CtrllerStatus],
                    LanResrc_WorkState[(int)statusList[i].AssignerStatus],
                    sizeInfo.ScannerRows.ToString(), sizeInfo.ScannerCols.ToString() });
                ctrllerAlarms.Add(IsFault(statusList[i].CtrllerStatus) || IsFault(statusList[i].AssignerStatus));

                foreach (ScannerStatusInfo scanner in statusList[i].ScannerStatusList)
                {
                    string smoke = "--";
                    if (scanner.ScanSmoke.IsValid)
                    {
                        // The smoke reading is 1 while the sensor gives the alert.
                        smoke = scanner.ScanSmoke.fValue != 0 ? LanResrc_Scanner[5] : LanResrc_WorkState[0];
                    }
                    scannerRows.Add(new string[] { (i + 1).ToString(), (scanner.column + 1).ToString(),
                        (scanner.row + 1).ToString(), LanResrc_WorkState[(int)scanner.wkStatus],
                        ViewStatusGrid.ValueText(scanner.ScanTemperature, "0.0", "℃"),
                        ViewStatusGrid.ValueText(scanner.ScanHumidity, "0.0", "%"), smoke });
                    scannerAlarms.Add(IsFault(scanner.wkStatus) || (scanner.ScanSmoke.IsValid && scanner.ScanSmoke.fValue != 0));
                }
            }
            ViewStatusGrid.ShowRows(dataGridView_Ctrller, ctrllerRows, ctrllerAlarms);
            ViewStatusGrid.ShowRows(dataGridView_Scanner, scannerRows, scannerAlarms);
        }

        /// <summary>
        /// A fault of its own or of what it drives; an unknown state (no answer) is none.
        /// </summary>
        private static bool IsFault(WorkStatus status)
        {
            return status == WorkStatus.CRC_ERROR || status == WorkStatus.ERROR;
        }
    }
}
