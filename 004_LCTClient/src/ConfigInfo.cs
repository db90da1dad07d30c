/*
 * Holds the client's persisted settings as one binary-serializable object. ConfigInfo gathers
 * display geometry, colours, refresh and alarm options, window positions and a list of
 * per-colour-temperature records. Its static readonly members give fixed folders and file paths
 * built from the user's application-data, documents and startup folders. Instance defaults are
 * field initializers, which apply only when a new instance is constructed; a deserialized instance
 * takes every saved field from the stream. Fields marked NonSerialized are left out of the file,
 * so after loading they come back as false or null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using Nova.Control.Grid;
using SyveTra.Parse;

namespace LCT.Client
{
    /// <summary>
    /// Stores one colour-temperature point with a brightness byte and a current-gain byte for each
    /// channel. The properties only read and write the backing fields, so each channel value is
    /// limited to 0–255 by the byte type.
    /// </summary>
    [Serializable]
    public class ColorTemperatureInfo
    {
        private int _ColorTemperature;
        public int ColorTemperature
        {
            get
            {
                return _ColorTemperature;
            }
            set
            {
                this._ColorTemperature = value;
            }
        }
        private byte _rBright, _gBright, _bBright;
        public byte RedBright
        {
            get
            {
                return _rBright;
            }
            set
            {
                this._rBright = value;
            }
        }
        public byte GreenBright
        {
            get
            {
                return _gBright;
            }
            set
            {
                this._gBright = value;
            }
        }
        public byte BlueBright
        {
            get
            {
                return _bBright;
            }
            set
            {
                this._bBright = value;
            }
        }
        private byte _rCurrentGain, _gCurrentGain,  _bCurrentGain;
        public byte RedCurrentGain
        {
            get
            {
                return _rCurrentGain;
            }
            set
            {
                this._rCurrentGain = value;
            }
        }
        public byte GreenCurrentGain
        {
            get
            {
                return _gCurrentGain;
            }
            set
            {
                this._gCurrentGain = value;
            }
        }
        public byte BlueCurrentGain
        {
            get
            {
                return _bCurrentGain;
            }
            set
            {
                this._bCurrentGain = value;
            }
        }

        /// <summary>
        /// The constructor does not set this field, so every newly built record starts with true,
        /// while a deserialized record keeps whatever value was saved.
        /// </summary>
        public bool IsHasCurrentGain = true;

        /// <summary>
        /// Copies the seven arguments straight into the backing fields in order: the temperature,
        /// then red, green and blue brightness, then red, green and blue gain.
        /// </summary>
        public ColorTemperatureInfo(int ColorTemper,
            byte red, byte green, byte blue,
            byte rGain,byte gGain,byte bGain)
        {
            this._ColorTemperature = ColorTemper;
            this._rBright = red;
            this._gBright = green;
            this._bBright = blue;
            this._rCurrentGain = rGain;
            this._gCurrentGain = gGain;
            this._bCurrentGain = bGain;
        }
    }

    /// <summary>
    /// Because the class is Serializable, SaveInfo writes every instance field not marked
    /// NonSerialized, including the nested lists. Any type stored in those lists must therefore
    /// also be serializable and accepted by the loader's binder.
    /// </summary>
    [Serializable]
    public class ConfigInfo
    {
        #region 配置信息
        #region const
        //配置目录
        [NonSerialized]
        public static readonly string APPDATA_PATH = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\LCT\\LCT2009\\";
        //用户文件目录
        [NonSerialized]
        public static readonly string APPUSERDATA_PATH = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\LCT\\LCT2009\\";
        //点修正文件存在路径
        [NonSerialized]
        public static readonly string STR_POINTCOES_FILE = APPDATA_PATH + "\\pointCoes.rbf";
        //Gama文件存放路径
        [NonSerialized]
        public static readonly string STR_GAMATABLE_FILE = APPDATA_PATH + "\\gammaTable.rbf";
        //Gama文件存放路径
        [NonSerialized]
        public static readonly string STR_TIMEGAMATABLES_FILE = APPDATA_PATH + "\\timeGammaTables.rbf";

        /// <summary>
        /// Static fields are never part of the serialized stream, so each path here is recomputed
        /// in every process from the current user's folders rather than read from the saved
        /// settings.
        /// </summary>
        [NonSerialized]
        public static readonly string STR_DEFAULTTIMEGAMATABLES_FILE = APPDATA_PATH + "\\defaultTimeGammaTables.rbf";
        //内置Gama文件存放路径
        [NonSerialized]
        public static readonly string STR_DEFAULTGAMATABLE_FILE = APPDATA_PATH + "\\defaultGammaTable.rbf";
        //发送静态表数据缓存文件
        [NonSerialized]
        public static readonly string STR_SENDCARD_FILE_STATIC = APPDATA_PATH + "\\staticSend.rbf";
        //配属静态表数据缓存文件
        [NonSerialized]
        public static readonly string STR_ASSIGNBOARD_FILE_STATIC = APPDATA_PATH + "\\staticAssign.rbf";
        //接收静态表数据缓存文件
        [NonSerialized]
        public static readonly string STR_CTRLBOARD_FILE_STATIC = APPDATA_PATH + "\\staticLCT.Client.rbf";
        //发送动态表缓存文件
        [NonSerialized]
        public static readonly string STR_SENDCARD_FILE_SCAN = APPDATA_PATH + "\\scanSend.rbf";
        //配属动态表数据缓存文件
        [NonSerialized]
        public static readonly string STR_ASSIGNBOARD_FILE_SCAN = APPDATA_PATH + "\\scanAssign.rbf";
        //接收动态表数据缓存文件
        [NonSerialized]
        public static readonly string STR_CTRLBOARD_FILE_SCAN = APPDATA_PATH + "\\scanLCT.Client.rbf";
        //程序Log文件
        [NonSerialized]
        public static readonly string APP_RECORD_PATH = APPUSERDATA_PATH + "\\Log";
        //调试信息缓存文件
        [NonSerialized]
        public static readonly string APP_DEBUGTRACE_FILE = APPDATA_PATH + "\\Log\\DebugTrace.txt";
        // MCU文件存放路径
        [NonSerialized]
        public static readonly string STR_MCU_FILE_SCAN = "~temp";
        //FPGA的Tmp目录
        [NonSerialized]
        public static readonly string FPGATmpPath = @"C:\tmp";
        //授权信息文件
        [NonSerialized]
        public static readonly string AUTHORITY_FILE = APPDATA_PATH + "\\Temp\\Ar.dat";
        // 修正数据目录
        [NonSerialized]
        public static readonly string STR_CORRECT_DIR = APPDATA_PATH + "\\DBCoefsDir";
        [NonSerialized]
        public static readonly int FILEHEAD_LEN = 0;
        #endregion

        #region Error记录信息
        [NonSerialized]
        public static readonly string ERROR_TRACE_TITLE = "\\Error\\Error";
        #endregion

        #region  扫描屏异常配置信息.
        [NonSerialized]
        public static readonly string SCANNER_ERROR_TITLE = "\\ScannerError\\ScannerError";
        #endregion

        [NonSerialized]
        public static readonly string MAINTAIN_TITLE = "\\PLCOper\\PLCOper";

        #region 常亮像素值.
        /// <summary>
        /// 0x4000 is 16384, and the next field's 0x1000 is 4096.
        /// </summary>
        [NonSerialized]
        public static readonly int MAXPIXELS_LIGHTCOEF = 0x4000;
        [NonSerialized]
        public static readonly int MAXPIXELS_CHROMACOEF = 0x1000;
        #endregion

        #region 多语言信息.
        [NonSerialized]
        public static readonly string DEFAULT_lANGUAGE = "内置中文<built-in Chinese>";
        /// <summary>
        /// Evaluated once when the type is initialized, so it points into the Lang folder beside
        /// the running executable.
        /// </summary>
        [NonSerialized]
        public static readonly string lANGUAGE_PATH = Application.StartupPath + "\\Lang\\";
        #endregion
        #endregion


        #region nonSerialData.
        /// <summary>
        /// These flags are not saved, and deserialization leaves them false, so logon state lasts
        /// only for the current process.
        /// </summary>
        [NonSerialized]
        public bool advLogon = false;
        [NonSerialized]
        public bool privateLogon = false;
        [NonSerialized]
        public bool debugLogon = false;
        [NonSerialized]
        public bool maintainLogon = false;
        #endregion

        #region Gama矫正信息
        public enum GamaType
        {
            gamaRed, gmaGreen, gamaBlue
        }
        public ConfigInfo.GamaType gamaType = GamaType.gamaRed;

        public bool bGamaAllCheck = true;
        public enum InitParaScr
        {
            software,
            hardware
        }
        public ConfigInfo.InitParaScr paraScr = InitParaScr.software;

        /// <summary>
        /// The x bounds default to the full byte range 0–255 and the y bounds to the full 16-bit
        /// range 0–65535.
        /// </summary>
        public int alpha = 280;
        public int xStart = 0;
        public int xEnd = 0xff;
        public int yStart = 0;
        public int yEnd = 0xffff;
        #endregion

        #region 点校正信息
        
        public bool bBrightLink = true, bRGBPlusLink = true;
        public int alphaRed = 280, alphaGreen = 280, alphaBlue = 280;
        public int nStep = 1, currentPlusMin = 0;
        public bool bFromFile = true;
        public int testWndXPos = 0, testWndYPos = 0;

        public bool isPlusSetted = false;
        public byte rPlusInPtDetect = 0;
        public byte gPlusInPtDetect = 0;
        public byte bPlusInPtDetect = 0;

        /// <summary>
        /// Not saved and never created by this class, so it is null after construction and after
        /// every load until other code assigns it.
        /// </summary>
        [NonSerialized]
        public PointDistributeCollections PointDistrbtColls = null;
        #endregion

        #region 屏体显示信息.
        public int FPGAVer = 0;
        /// <summary>
        /// Has no initializer, so a new instance gets the enum's zero value, FontStyle.Regular.
        /// </summary>
        public FontStyle fontstyle;
        public int LedLeft = 0;
        public int LedTop = 0;

        public int testWndWidth = 320;
        public int testWndHeight = 240;
        public int LedWidth = 200;
        public int LedHeight = 200;


        public int testWndRowInit = 0;
        public int testWndColInit = 0;

        /// <summary>
        /// These counts are bytes, so none of them can exceed 255.
        /// </summary>
        public byte PixColsInMod = 8;
        public byte PixRowsInMod = 8;

        public byte ModColsInPanel = 1;
        public byte ModRowsInPanel = 1;

        public byte ModColsInScanner = 2;
        public byte ModRowsInScanner = 2;

        public int testWndModuleWidth = 16;
        public int testWndModuleHeight = 8;

        public int testWndModuleRow = 2;
        public int testWndModuleCol = 2;

        public int moduleLineWidth = 1;
        public int panelLineWidth = 1;
        public int locatefontsize = 6;
        public string locatefontname = "Arial";

        public Color moduleLineColor = System.Drawing.Color.YellowGreen;
        public Color panelLineColor = System.Drawing.Color.Red;
        /// <summary>
        /// Built with FromArgb, so this is opaque black but does not compare equal to the named
        /// Color.Black, since Color equality also compares the known-colour identity. The same
        /// holds for dyBackColor and lineColor below.
        /// </summary>
        public Color backcolor = System.Drawing.Color.FromArgb(0, 0, 0);
        public Color locatefontcolor = System.Drawing.Color.Blue;
        #endregion

        #region 状态视图.
        public enum StartCornerType
        {
            LtoR,
            RtoL
        }
        public ConfigInfo.StartCornerType StartCorner = StartCornerType.LtoR;

        public int RefreshPeriod = 40;

        public bool bRefreshTempInScnner = true;
        public bool bRefreshHumInScnner = true;

        public bool bRefreshStatus = true;
        public bool bRefreshMonitorCard = true;

        public bool ScannerErrorMaintain = false;
        public bool IsAutoResetRestartTimes = false;

        public int RefreshTimeOutSec = 1;

        public bool bAllStatesAutoRefresh = false;
        public bool bAutoRun = false;

        /// <summary>
        /// Starts empty on a new instance; its entries are saved with the rest of the settings,
        /// which is how colour-temperature records persist between runs.
        /// </summary>
        public List<ColorTemperatureInfo> ColorTemperInfo = new System.Collections.Generic.List<ColorTemperatureInfo>();
        #endregion

        #region 报警配置信息.
        public bool IsDetectPointRed = true;
        public bool IsDetectPointGreen = true;
        public bool IsDetectPointBlue = true;
        public bool IsDetectPointVRed = false;

        public int FanAlarmSpeed = 1500;
        public float PowerAlarmVoltage = 4.4f;

        public List<PLCNoteInfo> PLCNoteInfList = new List<PLCNoteInfo>();

        public List<int> TemShutdownPLCIndexList = new List<int>();

        public int ErrorThreshold = 2;
        public int RestartThreshold = 2;
        public int RestartInterval = 60;
        public List<int> RestartPLCIndexList = new List<int>();
        public bool IsCustomControlPLC = false;
        public bool IsShowLEDZone = false;

        public int Module_LeftExcusion = 0;
        public int Module_UpExcusion = 0;
        #endregion

        #region 自定义测试界面
        public List<PLCCustomOperInfo> CustomPLCInfList = new List<PLCCustomOperInfo>();
        public int customRed = 0xff;
        public int customGreen = 0xff;
        public int customBlue = 0xff;
        #endregion

        #region 位置信息
        /// <summary>
        /// Both fields are declared together and each starts at 300.
        /// </summary>
        public int MainFormLeft = 300, MainFormTop = 300;
        //工厂测试界面(DotCorrect.cs)
        public int LedTestFormX = -1;
        public int LedTestFormY = -1;
        #endregion

        #region 动态测试
        public int manualIntenstiy = 50;
        #endregion

        public Color dyBackColor = Color.FromArgb(0x00, 0x00, 0x00);
        public Color lineColor = Color.FromArgb(0xff, 0xff, 0xff);
        /// <summary>
        /// Three fields declared on one line, defaulting to 1, 10 and 200.
        /// </summary>
        public int lineWidth = 1, lineDis = 10, lineSpeed = 200;

        #region 动态轮播
        public int mixSwitchTime = 2000;
        #endregion

        #region 动态老化测试
        public int agingSwitchTime = 2000;
        #endregion

        public bool IsAutoClearLog = true;
        public int LogValidDays = 7;

        #region 点检测界面.
        public Color LEDZoneBorderColor = Color.Red;
        public int LEDZoneBorderWidth = 2;
        #endregion

        #region null
        /// <summary>
        /// Computed at construction and then saved, so a loaded instance keeps the path captured
        /// when it was first created.
        /// </summary>
        public string PointDbtFilePath = ConfigInfo.APPDATA_PATH + "\\PointDetect\\";

        /// <summary>
        /// Looked up through DNS for the local host name whenever a new instance is constructed,
        /// taking the first address returned. A loaded instance keeps the saved string and does no
        /// lookup.
        /// </summary>
        public String localIp = System.Net.Dns.GetHostAddresses(System.Net.Dns.GetHostName())[0].ToString();
        public int port = 8080;

        public string language = "zh-CN";
        /// <summary>
        /// Fixed from the startup folder at construction and saved from then on.
        /// </summary>
        public string CoefSavePath = Application.StartupPath + "\\Coef.mdb";

        public int PowerCntInMonitorBoard = 5;
        public int FanCntInMonitorBoard = 4;
        #endregion

        /// <summary>
        /// Sets advLogon, privateLogon and debugLogon back to false; maintainLogon is not touched.
        /// </summary>
        public void InitNonSerialData()
        {
            advLogon = false;
            privateLogon = false;
            debugLogon = false;
        }
    }
}
