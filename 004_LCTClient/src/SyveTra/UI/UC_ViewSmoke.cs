using System.Collections.Generic;
using System.Windows.Forms;
using SyveTra.Parse;

namespace SyveTra.UI
{
    /// <summary>
    /// 烟雾: the scanner boards' smoke sensors; a board whose sensor gives the alert is shown in
    /// red. Its texts are those of the controller status view.
    /// </summary>
    public partial class UC_ViewSmoke : UserControl
    {
        public UC_ViewSmoke()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the manager's smoke readings as they are now.
        /// </summary>
        public void ResetStatusInformer(HardwareStatusManager statusManager)
        {
            ViewStatusGrid.SetHeaders(dataGridView_Smoke, UC_ViewCtrllerStatus.LanResrc_Controller[0],
                UC_ViewCtrllerStatus.LanResrc_Scanner[1], UC_ViewCtrllerStatus.LanResrc_Scanner[0],
                UC_ViewCtrllerStatus.LanResrc_Scanner[5]);

            List<ControllerStatusInfo> statusList = statusManager.GetCtrllerStatusListCopy();
            List<string[]> rows = new List<string[]>();
            List<bool> alarms = new List<bool>();
            for (int i = 0; i < statusList.Count; i++)
            {
                foreach (ScannerStatusInfo scanner in statusList[i].ScannerStatusList)
                {
                    // The smoke reading is 1 while the sensor gives the alert.
                    bool isAlert = scanner.ScanSmoke.IsValid && scanner.ScanSmoke.fValue != 0;
                    string smoke = "--";
                    if (scanner.ScanSmoke.IsValid)
                    {
                        smoke = isAlert ? UC_ViewCtrllerStatus.LanResrc_Scanner[5] : UC_ViewCtrllerStatus.LanResrc_WorkState[0];
                    }
                    rows.Add(new string[] { (i + 1).ToString(), (scanner.column + 1).ToString(),
                        (scanner.row + 1).ToString(), smoke });
                    alarms.Add(isAlert);
                }
            }
            ViewStatusGrid.ShowRows(dataGridView_Smoke, rows, alarms);
        }
    }
}
