using System.Windows.Forms;
using SyveTra.Parse;

namespace SyveTra.UI
{
    /// <summary>
    /// 风扇状态: every fan of the scanner boards' monitor cards with its speed; a fan turning at
    /// or below the alarm speed is shown in red.
    /// </summary>
    public partial class UC_ViewFanState : UserControl
    {
        #region 多语言
        /// <summary>
        /// Controller index, board column/row, board column/row on the screen, fan index, fan
        /// status, fan speed.
        /// </summary>
        public static string[] StcFanListColText = { "控制器序号", "控制板列行", "屏上控制板列行", "风扇序号", "风扇状态", "风扇转速" };

        /// <summary>
        /// A fan with a reading, one without.
        /// </summary>
        public static string[] StcFanStatus = { "有效", "无效" };

        /// <summary>
        /// After the fan count: one fan, several fans.
        /// </summary>
        public static string[] StcGroupCountTile = { "个风扇", "个风扇" };
        #endregion

        /// <summary>
        /// Speed (r/min) at or below which a fan is in alarm; starts as configured.
        /// </summary>
        private int _fanAlarmSpeed = LCT.Client.StaticSysData.SysConfig.FanAlarmSpeed;

        public int FanAlarmSpeed
        {
            set { _fanAlarmSpeed = value; }
        }

        public UC_ViewFanState()
        {
            InitializeComponent();
            LoadLanguageResources();
        }

        /// <summary>
        /// Takes the column headers from the static texts.
        /// </summary>
        public void LoadLanguageResources()
        {
            ViewStatusGrid.SetHeaders(dataGridView_Fan, StcFanListColText);
        }

        /// <summary>
        /// Shows the manager's fan readings as they are now, and how many fans there are.
        /// </summary>
        public void ResetStatusInformer(HardwareStatusManager statusManager)
        {
            int count = ViewStatusGrid.ShowCardReadings(dataGridView_Fan, statusManager,
                delegate(ScannerStatusInfo scanner) { return scanner.FanInfoList; }, StcFanStatus, "0", "", _fanAlarmSpeed);
            label_FanCount.Text = count.ToString() + " " + (count == 1 ? StcGroupCountTile[0] : StcGroupCountTile[1]);
        }
    }
}
