/*
 * Declares the nested types and static state that FrmMain's partial class parts share: the
 * permission-level enum, the page, hold-on and UI-control enums, a per-scanner error counter
 * class, and a set of static fields. Because every field is static, one copy is shared by all
 * FrmMain instances for the life of the application domain. The Byte fields form four groups of
 * four (Tem, Sts, MnSensor, Hum). Each group holds its own column, row, chip index and current
 * scanner values, so one group's position never overwrites another's. The refresh and maintenance
 * flags start false, while the read flags start true.
 */
#region namespaces

using System;
using System.Drawing;
using System.Windows.Forms;

using System.Security.Cryptography;
using System.Diagnostics;
using System.Collections.Generic;

using Nova.Control;
using Nova.Resource.Language;
using SyveTra.Parse;
using SyveTra.UI;
using Nova.Windows.Forms;
#endregion

namespace LCT.Client
{
    /// <summary>
    /// 拉特校正系统上位机。
    /// </summary>

    public partial class FrmMain : Form, IView
    {
        #region 结构定义
        /// <summary>
        /// 系统软件权限等级。
        /// 未登录状态、高级功能使用权、内部功能权限、维护测试权、管理员权限。
        /// </summary>
        public enum LogonType
        {
            /// <summary>
            /// Values are hex with one digit per level, so levels can be tested bitwise.
            /// Administrator is 0x11000, which contains Maintain's 0x1000, so (Administrator &amp;
            /// Maintain) == Maintain holds. It shares no bit with None, Advanced or Debug.
            /// </summary>
            None = 0x0001,
            Advanced = 0x0010,
            Debug = 0x0100,
            Maintain = 0x1000,
            Administrator = 0x11000,
        }
        #endregion
        /// <summary>
        /// 后台服务封装控件
        /// </summary>
        public static SyveTra.Communication.LCTServerOperator ServerOperator = null;

        /// <summary>
        /// 当前主界面选中单元序号，－1时为主界面未选中状态。
        /// </summary>
        public static int CurrentSelChip = -1;

        /// <summary>
        /// 单片机监控状态存储。
        /// </summary>
        public static HardwareStatusManager HdwareStatusManager = new HardwareStatusManager();
        
        /// <summary>
        /// 六级灰度计算返回值
        /// </summary>
        public static int ReadAllViewStatesLeftTime = 40;

        /// <summary>
        /// 上位机当前所处理的操作处理
        /// 屏控制器 校正系数保存于单片机内、校正系统调用六级灰度计算、能耗控制器加载节能程序、软件进入系统休眠、重新连接屏控单元
        /// </summary>
#pragma warning disable 0414
        public static string HoldOnMessage = "";


        /// <summary>
        /// Being static readonly rather than const, this is read from the field at run time and is
        /// fixed once the type is initialized.
        /// </summary>
        static readonly int POWER_OPER_INTERVAL = 5000;
        #region 管理部份
        /// <summary>
        /// 保护图片路径。
        /// 主窗口背景图片。
        /// </summary>
        public static string MainPicturePath = Application.StartupPath + ("\\Resource\\main.jpg");
        /// <summary>
        /// 软件内部名称
        /// </summary>
        public static string SoftInnerName = "SyveTra2009";


        /// <summary>
        /// Each refresh flag starts false; by name they pair with the Tem, Sts, MnSensor and Hum
        /// field groups below.
        /// </summary>
        public static bool StatusRefreshing = false;
        public static bool TempretureRefreshing = false;
        public static bool MonitorSensorsRefreshing = false;
        public static bool ScannerHumRefreshing = false;
        #endregion
        /// <summary>
        /// 是否读取实时测量值。
        /// </summary>
        public static bool ReadRealTimeValue = true;
        /// <summary>
        /// Starts true, like ReadRealTimeValue above.
        /// </summary>
        public static bool ReadAllViewStates = true;

        /// <summary>
        /// 点亮点交互提示窗口。
        /// </summary>
        public static Form_PointDetect PointDetectForm = new Form_PointDetect();

        /// <summary>
        /// 当前显示界面类型。
        /// </summary>
        enum AuthrPageType
        {
            /// <summary>
            /// Members after ConfigGuid take implicit consecutive values, so SystemParam is 1,
            /// Correction_Online is 4 and Power_Schedual is 9.
            /// </summary>
            ConfigGuid = 0,
            SystemParam,
            Debug,
            Maintain,
            Correction_Online,
            Correction_OffLine,
            Correction_Upload,
            Correction_Manual,
            Correction_SaveCoef,
            Power_Schedual,
        };

        /// <summary>
        /// Initialized to the standard hand cursor.
        /// </summary>
        public static System.Windows.Forms.Cursor TransparentCursor = Cursors.Hand;

        public static string _thisFormText = "主窗口";

        #region 方法定义
        /// <summary>
        /// Values rise by one from NoHoldOn = 0: SiteCorrection is 1, LoadProgram is 4 and
        /// NoController is 8.
        /// </summary>
        public enum RefreshHoldOnType
        {
            NoHoldOn = 0,
            SiteCorrection, //写入校正系数
            DBSaveFlash,
            DBWriteCoef,
            LoadProgram, // 加载节能程序到模组
            CutOffPower, // 软件进入系统休眠

            Reconnect, // 重连
            PointStatus, // 读取点状态
            NoController, // 没有控制卡
        }

        public enum UIControlType
        {
            /// <summary>
            /// btn is 0 and each later member adds one, ending at NovaControl = 8.
            /// </summary>
            btn = 0,
            textBx,
            checkBx,
            radioBx,
            comboBx,
            scrllBar,
            numericUpDown,
            dtTimePicker,
            NovaControl,
        }
        #endregion

        //声明一个委托
        delegate void AddMessageToListDelegate(string sMsg, string sTitle, Color clr);

        #region 结构定义
        /// <summary>
        /// Holds two counters per scanner. Both the constructor and ResetInfoValue set them to
        /// zero, so a reset instance matches a new one.
        /// </summary>
        private class ScannerErrorMaintainInfo
        {
            public int ErrorTimes;
            public int RestartTimes;

            public ScannerErrorMaintainInfo()
            {
                ErrorTimes = 0;
                RestartTimes = 0;
            }

            public void ResetInfoValue()
            {
                ErrorTimes = 0;
                RestartTimes = 0;

            }
        }
        #endregion

        /// <summary>
        /// 判断是不是需要根据程度增加，奇数用完全，偶数用被覆盖
        /// </summary>
        private static bool isAssignerUpDown8 = false;
        /// <summary>
        /// 保护单元模组内扫描板列数
        /// </summary>
        static Byte TemScannerCols = 0;
        /// <summary>
        /// 保护单元模组内扫描板行数
        /// </summary>
        static Byte TemScannerRows = 0;
        /// <summary>
        /// 保护温度请求芯片序列值
        /// </summary>
        static Byte TemChipIndex = 0;
        /// <summary>
        /// 保护当前扫描板序号
        /// </summary>
        static Byte TemCurScannerCols = 0;
        /// <summary>
        /// 保护单元模组内扫描板列数
        /// </summary>
        static Byte StsScannerCols = 0;
        /// <summary>
        /// 保护单元模组内扫描板行数
        /// </summary>
        static Byte StsScannerRows = 0;
        /// <summary>
        /// 保护点状态请求芯片序列值
        /// </summary>
        static Byte StsChipIndex = 0;
        /// <summary>
        /// 保护当前扫描板序号
        /// </summary>
        static Byte StsCurScannerCols = 0;
        /// <summary>
        /// 保护单元模组内扫描板列数
        /// </summary>
        static Byte MnSensorScannerCols = 0;
        /// <summary>
        /// 保护单元模组内扫描板行数
        /// </summary>
        static Byte MnSensorScannerRows = 0;
        /// <summary>
        /// 保护点状态请求芯片序列值
        /// </summary>
        static Byte MnSensorChipIndex = 0;
        /// <summary>
        /// 保护当前扫描板序号
        /// </summary>
        static Byte MnSensorCurScannerCol = 0;
        /// <summary>
        /// 保护单元模组内扫描板列数
        /// </summary>
        static Byte HumScannerCols = 0;
        /// <summary>
        /// 保护单元模组内扫描板行数
        /// </summary>
        static Byte HumScannerRows = 0;
        /// <summary>
        /// 保护点状态请求芯片序列值
        /// </summary>
        static Byte HumChipIndex = 0;
        /// <summary>
        /// 保护当前扫描板序号
        /// </summary>
        static Byte HumCurScannerCol = 0;

        #region timerstate 加锁

        /// <summary>
        /// 扫描板异常后，进行维护状态标志
        /// </summary>
        static public List<PLCCurrentOperData> PLCCurOperData = new List<PLCCurrentOperData>();
        #endregion

        /// <summary>
        /// 判定为具有用户密码输入权限。
        /// </summary>
        private static readonly string SPECIAL_PASSWORD = "688";

        private static readonly string INPUT_PASSWORD = "admin";

        /// <summary>
        /// Starts empty, so reading an index before entries are added throws
        /// ArgumentOutOfRangeException from the List indexer.
        /// </summary>
        static List<ScannerErrorMaintainInfo> _ScannerMaintainList = new List<ScannerErrorMaintainInfo>();
        /// <summary>
        /// Maintenance state starts idle, with both flags false and the restart count zero.
        /// </summary>
        public static bool stcIsErrorMaintaining = false;
        public static bool stcIsMaintainStartPower = false;
        public static int stcCurSerialRestartTimes = 0;

        #region 事件处理
        /// <summary>
        /// 顺序指派后8分控
        /// </summary>
        private static bool bNextAssigner = true;
        #endregion

        #region  校正模式 计时器后台函数

        /// <summary>
        /// Parameterless void delegate type; an instance wrapping a method can be passed to
        /// Control.Invoke to run that method on the control's UI thread.
        /// </summary>
        delegate void ShowMaintainTimerWindowDelegate();


        #endregion
    }
}
