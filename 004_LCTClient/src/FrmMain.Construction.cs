/*
 * Holds the main window's fields, construction and helper methods, most of which move data into
 * the UI. The constructor colours the form and makes it the owner used by the static message-box
 * wrappers. Worker-thread callers reach the message log and transfer-status handling through
 * Invoke, so both update controls only on the UI thread. CreateChildButton builds a styled
 * navigation button for a page type, wires its click handler and inserts it into a navigation
 * panel. The logon-text methods read the "Logon" language section, keeping built-in Chinese text
 * when a key is missing. SetGammaParam copies system-configuration values into the shared gamma
 * parameters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;

using SyveTra.Parse;
using SyveTra.Communication;
using SyveTra.UI;
using LCT.Common;
using System.IO;
using Nova.Diagnostics;
using Nova.Windows.Forms;
using Nova.Resource.Language;
using Nova.Assistant;
using System.Collections;
using Nova.Control.ToolBar;
namespace LCT.Client
{
    /// <summary>
    /// 主窗体
    /// </summary>
    public partial class FrmMain : Form, IView
    {
        #region Variants Declare

        //生成关机消息
        private readonly int WM_QUERYENDSESSION = 0x11;

        //亮度控制界面
        private UC_BrightControl _brightCtr = new UC_BrightControl();

        //屏体控制界面
        private UC_CtrlScreen _screenCtr = new UC_CtrlScreen();

        //色温控制界面
        private UC_ColorTemper _colorTemperCtr = new UC_ColorTemper();

        //gamma控制界面
        private UC_CorrectGamma _correctGamma = new UC_CorrectGamma();

        //联机校正
        private UC_CorrectScreen _correctOnLine = new UC_CorrectScreen();

        //脱机校正
        private UC_CorrectOffLine _correctOffLine = new UC_CorrectOffLine();

        //校正系数上传
        private UC_CorrectDB _correctDB = new UC_CorrectDB();

        //手动校正
        private UC_ManualCorrect _correctManual = new UC_ManualCorrect();

        //校正保存
        private UC_SaveCoef _correctCoefSave = new UC_SaveCoef();

        //系统参数配置
        private UC_ConfigPara _configParam = new UC_ConfigPara();

        //硬件信息
        private UC_HdInfo _ucHdInfo = new UC_HdInfo();

        //调试器
        private UC_ConfigDebug _ucDebug = new UC_ConfigDebug();

        //维护
        private UC_Maintain _ucMaintain = new UC_Maintain();

        //PowerControl组件
        private UC_PLC _plcControl = new UC_PLC();

        //像素检测
        private UC_PointDetect _ucPointDetect = new UC_PointDetect();

        //监测设置
        private UC_MonitorSetting _ucMonitorSet = new UC_MonitorSetting();
        //LED测试程序
        private Form_LEDTest _FormLedTest = new Form_LEDTest();

        //高级用户按钮列表
        private List<ChildButton> _advUserBtnList = new List<ChildButton>();

        //调试按钮列表
        private List<ChildButton> _debugUserBtnList = new List<ChildButton>();

        //维护按钮列表
        private List<ChildButton> _maintainUserBtnList = new List<ChildButton>();

        //默认位置
        private readonly int DEFAULT_LEFT = 300;
        /// <summary>
        /// Top coordinate that goes with DEFAULT_LEFT; both are fixed 300-pixel offsets.
        /// </summary>
        private readonly int DEFAULT_TOP = 300;

        //偏移值
        private readonly int EXCURSION = 20;

        //操作窗体高度
        private readonly int FORM_OPERLIST_HEIGHT = 78;

        //操作列表最大数目
        private readonly int MAX_LIST_COUNT = 2000;

        //工具条高度
        private readonly int MAINTOOLBAR_HEIGHT = 14;
        /// <summary>
        /// Smallest toolbar height, paired with MAINTOOLBAR_HEIGHT above.
        /// </summary>
        private readonly int MAINTOOLBAR_MIN_HEIGHT = 2;
        //两次读取时间间隔
        private readonly int TIMER_READAUTHRCOUNT = 6;

        //Logo路径
        private string _sLogoPath = Application.StartupPath + "\\Resource\\logo.ico";

        //版权信息路径
        private string _copyRightPath = Application.StartupPath + "\\Resource\\CopyRight.xml";
        /// <summary>
        /// Resolves to StartupPath\LCTServerProvider\LCTServerProvider.exe; Path.Combine supplies
        /// the separators.
        /// </summary>
        private string _ServerPath = Path.Combine(Path.Combine(System.Windows.Forms.Application.StartupPath, "LCTServerProvider"), "LCTServerProvider.exe");
        /// <summary>
        /// Full path of the restart helper that RunRestartTool checks for and starts.
        /// </summary>
        private string _RestartTool = Application.StartupPath + "\\LCTRestart.exe";

        /// <summary>
        /// Default software name shown until other code replaces it.
        /// </summary>
        private string _sSoftName = "SyveTra 2009";
        private bool _bQuitAsked = true;
        private SyveTra.Parse.TransUpdateType _TransUpdateType = TransUpdateType.DoNothing;
        private SyveTra.Parse.CoefOperType _CoefType = CoefOperType.SrRgbAll;
        private object _LockObj = new object();

        /// <summary>
        /// Created unsignalled, so anything waiting on it blocks until it is set.
        /// </summary>
        private ManualResetEvent _ThreadExitEvent = new ManualResetEvent(false);

        //警示公告框
        private Form_WarningNotice _WarnNoticeDlg = new Form_WarningNotice();

        //调试用户倒数计时器对话框
        private Form_CountDown _countDownDlg = new Form_CountDown();

        //断连提示倒计时对话框
        private Form_CountDown _reConnectCountDownDlg = new Form_CountDown();

        private string _curPressString = "";

        //权限变更对话框
        private Form_ChgAuthority _chgAuthorFrm = new Form_ChgAuthority();

        //权限变更最大次数
        private int MAX_CHGSMALL_TIMES = 5;

        //最小窗口高度
        private int HeightMinSize = 450;
        #endregion

        #region Construction
        /// <summary>
        /// Every instance overwrites the static message-box owner, so the wrappers below use the
        /// most recently constructed main form.
        /// </summary>
        public FrmMain()
        {
            // Must run first: the status strip and main panel recoloured below exist only after
            // the designer code creates them.
            InitializeComponent();

            //改变背景色
            this.BackColor = Color.FromArgb(242, 248, 255);
            this.statusStrip_main.BackColor = Color.FromArgb(184, 205, 228);
            this.panel_main.BackColor = Color.FromArgb(242, 248, 255);

            // The static ShowCustomMessageBox overloads pass this field to CustomMessageBox as the
            // owner window.
            FrmMain.stcMsgBoxFather = this; 
        }
        #endregion

        #region Normal Methods
        #region InitMethods
        //初始化消息列表
        private void InitMessageList()
        {
            // Clearing first lets the method run again without stacking duplicate columns.
            this.dataGridView_Message.Columns.Clear();

            //添加一列
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            // Binds the only column to a StrNetInfo property. The same name is used for the column
            // so it can be found by name.
            column.DataPropertyName = "StrNetInfo";
            column.HeaderText = "";
            column.Name = "StrNetInfo";
            column.ReadOnly = true;
            this.dataGridView_Message.Columns.Add(column);

            //不显示列标题，显示行标题
            this.dataGridView_Message.RowHeadersVisible = false;

            // Column headers are hidden as well, so the grid shows only the message text, one line
            // per row.
            this.dataGridView_Message.ColumnHeadersVisible = false;

            // With auto-generation off, binding a data source cannot add columns beyond the single
            // one defined here.
            this.dataGridView_Message.AutoGenerateColumns = false;

            // Stops the blank new-row placeholder from appearing, so Rows.Count equals the number
            // of messages and the last index is always a real message.
            this.dataGridView_Message.AllowUserToAddRows = false;

            this.dataGridView_Message.AllowUserToResizeRows = false;

            // Fill stretches the single column to the grid's full width, so long messages use all
            // the space.
            this.dataGridView_Message.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        //消息输出函数
        private void AddMessageToAutoDealInfoList(string sMsg, string sTitle, Color clr)
        {
            //需要跨线程调用
            if (this.InvokeRequired)
            {
                // Invoke blocks the calling worker thread until the UI thread has added the row.
                // The method then runs again on the UI thread and takes the else branch.
                AddMessageToListDelegate addDele = new AddMessageToListDelegate(AddMessageToAutoDealInfoList);
                this.Invoke(addDele, sMsg, sTitle, clr);
            }
            else
            {
                //当消息队列长度超过一定数目，进行初始化
                this.dataGridView_Message.Rows.Add();
                // The text is the current date-time, the title, a space and the message. Nothing
                // separates the timestamp from the title.
                this.dataGridView_Message.Rows[this.dataGridView_Message.Rows.Count - 1].Cells[0].Value =
                    DateTime.Now + sTitle + " " + sMsg;
                this.dataGridView_Message.Rows[this.dataGridView_Message.Rows.Count - 1].Height = 22;
                this.dataGridView_Message.Rows[this.dataGridView_Message.Rows.Count - 1].DefaultCellStyle.ForeColor = clr;
                // Making the new cell current scrolls the grid so the newest message stays
                // visible.
                this.dataGridView_Message.CurrentCell = this.dataGridView_Message.Rows[this.dataGridView_Message.Rows.Count - 1].Cells[0];

                // The check runs after the add. The 2001st row makes the count exceed
                // MAX_LIST_COUNT, and the grid is emptied, that row included.
                if (this.dataGridView_Message.Rows.Count > MAX_LIST_COUNT)
                {
                    this.dataGridView_Message.Rows.Clear();
                }
            }

        }

        ///<summary>
        ///背景线程更新控制界面调用的方法（选择同步或异步是通过接口的BeginTrans_SetNeedTransInfo方法配置的）
        ///</summary>
        ///
        ///<param name="addr">目标地址</param>
        ///
        ///<param name="info">传输类型</param>
        ///
        ///<param name="needTime">传输总时间</param>
        public void BeginTrans_UpdateControls(byte addr, string info, long needTime)
        {
            //子线程调用 
            if (this.InvokeRequired)
            {
                // Hardware-program updates are dropped when called from a worker thread. The
                // UI-thread branch also returns for this value, so it never moves the progress
                // bar.
                if (info == "BeginUpdateHardwareProgram")
                {
                    return;
                }
                // Any exception raised by Invoke, for example while the window handle is being
                // destroyed, is swallowed so the calling thread keeps running.
                try
                {
                    // _beginClipTransUpdate is expected to point back at this method, so the work
                    // repeats on the UI thread through the else branch.
                    this.Invoke(this._beginClipTransUpdate, addr, info, needTime);

                }
                catch
                {
                }
            }
            else//界面线程调用
            {
                // The LED and hardware-status objects are refreshed from ServerOperator on every
                // UI-thread call, before the early return below, so they stay current even for
                // silent operations.
                LedInf = ServerOperator.LedInf;
                HdwareStatusManager = ServerOperator.HdwareStatusManager;
                SetSoftName();

                // These handshake, licensing and control operations refresh only the cached state
                // and software name. They leave the progress bar, timer and status label
                // unchanged.
                if (info == "HandShake" || info == "DetectPLC" || info == "CancelAllCmds"
                    || info == "BeginUpdateHardwareProgram" || info == "ReadPortEncruptRandomCode"
                    || info == "SendValidCode" || info == "SetDownloadFpgaOver"
                    || info == "ReadAuthorizePassword" || info == "SetAuthorizePassword"
                    || info == "SendLicenseFile" || info == "ReadAccreditDate"
                    || info == "ReadControlSystemType")
                {
                    return;
                }

                //走到该函数时，通信线程已经打开，某些按钮不能使用//
                if (info == "ctrlThreadFun_beginConnect")
                {
                    // Reconnecting is disabled once the communication thread has started
                    // connecting, so a second connection cannot be started.
                    this.ToolStripMenuItem_reConnectHardware.Enabled = false;
                }

                if (info == "loadCtrllerInfoBegin")
                {
                    // Loading controller parameters disables the controls and sets _bLoadingParam,
                    // which other code can check while the load runs.
                    EnableControls(false);
                    _bLoadingParam = true;
                }
                this.toolStripProgressBar_main.Visible = true;
                // The progress timer ticks every 40 ms. The bar has 15 steps of 1, and its
                // movement is left to the timer's tick handler.
                timer_updateProg.Interval = 40;
                toolStripProgressBar_main.Maximum = 15;
                toolStripProgressBar_main.Step = 1;
                //一边传输，一边更新进度条
                timer_updateProg.Enabled = true;

                // Hands the form's controller-process table to ServerOperator before
                // GetTransferInfo builds the status text.
                ServerOperator.hsCtrllerProcess = _ctrlProcessTable;
                //更新状态栏
                this.toolStripStatusLabel_ctrlRes.Text = ServerOperator.GetTransferInfo(addr, info, needTime);

                TransInfoType StrInfoType = LCTServerMethodParse.GetTransInfoType(info);

            }

        }
        #endregion

        #endregion

        #region Buttons implementation

        #region Create Child Button

        /// <summary>
        /// Returns the new button for every page type. Only the types listed in the switch get
        /// text, a click handler and a place in a panel; any other type is returned styled but
        /// unattached.
        /// </summary>
        private ChildButton CreateChildButton(AuthrPageType type)
        {
            ChildButton btnChild = new ChildButton();

            btnChild.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            // Pale yellow (255,255,128) marks the activated state.
            btnChild.BottonActivatedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            btnChild.ButtonBusyBorderColor = System.Drawing.Color.LightSlateGray;
            btnChild.ButtonCornorRadius = 3;
            btnChild.ButtonSelectedColor = System.Drawing.Color.Salmon;
            btnChild.ForeColor = System.Drawing.Color.MidnightBlue;
            btnChild.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // Takes its typeface and size from the monitor navigation panel, so every child button
            // matches it, with the style forced to Regular.
            btnChild.Font = new System.Drawing.Font(naviPanel_Monitor.Font,
                FontStyle.Regular);
            btnChild.IsSelect = false;
            try
            {
                // The name is childButton_ plus the enum member name, e.g. childButton_Debug. A
                // failure here is only traced, so the button is still built.
                btnChild.Name = "childButton_" + type.ToString();
            }
            catch (Exception error)
            {

                System.Diagnostics.Trace.WriteLine("CreateChildButton:" + error.Message);
            }
            btnChild.TabStop = false;
            btnChild.UseVisualStyleBackColor = false;

            switch (type)
            {
                case AuthrPageType.ConfigGuid:
                    {
                        btnChild.Text = "向导配置";
                        btnChild.Click += new System.EventHandler(this.childButton_ConfigGuid_Click);
                        // Prepends the button: existing entries are copied out, the collection is
                        // cleared, the new button is added, then the old ones are re-added. For
                        // [A,B] the result is [guide button, A, B].
                        ChildButton[] btnTempArray = new ChildButton[this.naviPanel_Config.childBtnCollection.Count];
                        naviPanel_Config.childBtnCollection.CopyTo(btnTempArray, 0);
                        naviPanel_Config.childBtnCollection.Clear();
                        this.naviPanel_Config.childBtnCollection.Add(btnChild);
                        for (int i = 0; i < btnTempArray.Length; i++)
                        {
                            this.naviPanel_Config.childBtnCollection.Add(btnTempArray[i]);
                        }
                        break;
                    }
                case AuthrPageType.SystemParam:
                    {
                        btnChild.Text = "系统参数";
                        btnChild.Click += new System.EventHandler(this.childButton_SystemParam_Click);

                        //代替add的语句【***NaviPanel界面变化都需要修改这个地方***】
                        ChildButton[] btnTempArray = new ChildButton[this.naviPanel_Config.childBtnCollection.Count];
                        naviPanel_Config.childBtnCollection.CopyTo(btnTempArray, 0);
                        naviPanel_Config.childBtnCollection.Clear();
                        this.naviPanel_Config.childBtnCollection.Add(btnChild);
                        for (int i = 0; i < btnTempArray.Length; i++)
                        {
                            this.naviPanel_Config.childBtnCollection.Add(btnTempArray[i]);
                        }
                        break;
                    }

                case AuthrPageType.Correction_Online:
                    {
                        btnChild.Text = "联机校正";
                        btnChild.Click += new System.EventHandler(this.childButton_OnLineCorrect_Click);

                        //NaviPanel界面变化都需要修改这个地方
                        this.naviPanel_Correct.childBtnCollection.Add(btnChild);
                        break;
                    }
                case AuthrPageType.Correction_OffLine:
                    {
                        btnChild.Text = "脱机校正";
                        btnChild.Click += new System.EventHandler(this.childButton_OffLineCorrect_Click);

                        //NaviPanel界面变化都需要修改这个地方
                        this.naviPanel_Correct.childBtnCollection.Add(btnChild);
                        break;
                    }
                case AuthrPageType.Correction_Upload:
                    {
                        btnChild.Text = "系数上传";
                        btnChild.Click += new System.EventHandler(this.childButton_DBCorrect_Click);

                        //NaviPanel界面变化都需要修改这个地方
                        this.naviPanel_Correct.childBtnCollection.Add(btnChild);
                        break;
                    }
                case AuthrPageType.Correction_SaveCoef:
                    {
                        btnChild.Text = "系数保存";
                        btnChild.Click += new System.EventHandler(this.childButton_CoefSave_Click);

                        //NaviPanel界面变化都需要修改这个地方 
                        this.naviPanel_Correct.childBtnCollection.Add(btnChild);
                        break;
                    }
                case AuthrPageType.Correction_Manual:
                    {
                        btnChild.Text = "手动校正";
                        btnChild.Click += new System.EventHandler(this.childButton_ManualCorrect_Click);

                        this.naviPanel_Correct.childBtnCollection.Add(btnChild);
                        break;
                    }
                case AuthrPageType.Debug:
                    {
                        btnChild.Text = "调试";
                        btnChild.Click += new System.EventHandler(this.childButton_Debug_Click);
                        // Debug and maintenance buttons are appended to the end of the
                        // configuration panel, after any prepended guide and parameter buttons.
                        this.naviPanel_Config.childBtnCollection.Add(btnChild);
                        break;
                    }
                case AuthrPageType.Maintain:
                    {
                        btnChild.Text = "维护";
                        btnChild.Click += new System.EventHandler(this.childButton_Maintain_Click);
                        this.naviPanel_Config.childBtnCollection.Add(btnChild);
                        break;
                    }

                case AuthrPageType.Power_Schedual:
                    {
                        btnChild.Text = "PLC自定义部署";
                        btnChild.Click += new System.EventHandler(this.childButton_PLCSchedual_Click);
                        // The PLC scheduling button is the only type placed in the PLC panel.
                        this.naviPanel_PLC.childBtnCollection.Add(btnChild);
                        break;
                    }
            }

            return btnChild;
        }
        #endregion

        #region 切换登录菜单语言
        /// <summary>
        /// bLogon true means the user is logged in, so the item offers logout; false offers login.
        /// </summary>
        private void UpdateAdvLogonControlsLanguage(bool bLogon)
        {

            //从语言文件中读取字符串
            Hashtable htLists; ;
            // Reads the "Logon" section of the current language file into a table whose keys are
            // looked up in lower case.
            MultiLanguageUtils.ReadLanguageResource(GetLanguageFileName(), "Logon", out htLists);

            if (bLogon)
            {
                //退出高级登录
                this.ToolStripMenuItem_advanceLogon.Text = "退出高级用户";
                // The lookup key is lower-cased to match the table. If the key is missing, the
                // Chinese default set just above stays.
                if (htLists.Contains("AdvanceLoginout".ToLower()))
                {
                    this.ToolStripMenuItem_advanceLogon.Text = (string)htLists["AdvanceLoginout".ToLower()];
                }

            }
            else
            {
                //高级用户登录...
                this.ToolStripMenuItem_advanceLogon.Text = "高级用户登录...";
                if (htLists.Contains("AdvanceLogin".ToLower()))
                {
                    this.ToolStripMenuItem_advanceLogon.Text = (string)htLists["AdvanceLogin".ToLower()];
                }


            }
        }

        /// <summary>
        /// Same pattern as the advanced-user item, using the DebugLogin/DebugLoginout keys for the
        /// debug-user menu item.
        /// </summary>
        private void UpdateDebugLogonControlsLanguage(bool bLogon)
        {
            //从语言文件中读取字符串
            Hashtable htLists; ;
            MultiLanguageUtils.ReadLanguageResource(GetLanguageFileName(), "Logon", out htLists);

            if (bLogon)
            {
                //退出调试登录
                this.toolStripMenuItem_DebugUser.Text = "退出调试用户";
                if (htLists.Contains("DebugLoginout".ToLower()))
                {
                    this.toolStripMenuItem_DebugUser.Text = (string)htLists["DebugLoginout".ToLower()];
                }

            }
            else
            {
                //调试登录...
                this.toolStripMenuItem_DebugUser.Text = "调试用户登录...";
                if (htLists.Contains("DebugLogin".ToLower()))
                {
                    this.toolStripMenuItem_DebugUser.Text = (string)htLists["DebugLogin".ToLower()];
                }


            }
        }

        /// <summary>
        /// Same pattern again, using the MaintainLogin/MaintainLoginout keys for the
        /// maintenance-user menu item.
        /// </summary>
        private void UpdateMaintainLogonControlsLanguage(bool bLogon)
        {
            //从语言文件中读取字符串
            Hashtable htLists; ;
            MultiLanguageUtils.ReadLanguageResource(GetLanguageFileName(), "Logon", out htLists);

            if (bLogon)
            {
                this.toolStripMenuItem_MaintainUser.Text = "退出维护用户";
                if (htLists.Contains("MaintainLoginout".ToLower()))
                {
                    this.toolStripMenuItem_MaintainUser.Text = (string)htLists["MaintainLoginout".ToLower()];
                }
            }
            else
            {
                this.toolStripMenuItem_MaintainUser.Text = "维护用户登录...";
                if (htLists.Contains("MaintainLogin".ToLower()))
                {
                    this.toolStripMenuItem_MaintainUser.Text = (string)htLists["MaintainLogin".ToLower()];
                }
            }
        }
        #endregion

        //启动重启工具
        private void RunRestartTool()
        {
            // Any running LCTRestart process is passed to KillProc first, before a new copy is
            // launched.
            KillProc("LCTRestart");
            // If the executable is missing, nothing is started and no error is reported.
            if (File.Exists(this._RestartTool))
            {
                Process.Start(_RestartTool);
            }

        }

        //把MessageBox.show另外封装一次
        public static DialogResult ShowCustomMessageBox(string sMsg, string sTitle, MessageBoxButtons Buttons, MessageBoxIconType messageType)
        {
            // Uses the form registered in the constructor as owner; the two shorter overloads do
            // the same with fewer options.
            return CustomMessageBox.ShowCustomMessageBox(stcMsgBoxFather, sMsg, sTitle, Buttons, messageType);
        }
        public static DialogResult ShowCustomMessageBox(string sMsg, string sTitle, MessageBoxButtons Buttons)
        {
            return CustomMessageBox.ShowCustomMessageBox(stcMsgBoxFather, sMsg, sTitle, Buttons);
        }
        public static DialogResult ShowCustomMessageBox(string sMsg)
        {
            return CustomMessageBox.ShowCustomMessageBox(stcMsgBoxFather, sMsg);
        }
        #endregion

        #region Invoke of other classes
        // 更换gamma系数
        public static void SetGammaParam()
        {
            // The config stores gamma as hundredths; a stored alphaRed of 220 becomes 2.2 after
            // dividing by 100.0f. Green and blue are converted the same way.
            UC_ConfigGuid.GammaPara.GammaR = StaticSysData.SysConfig.alphaRed / 100.0f;
            UC_ConfigGuid.GammaPara.GammaG = StaticSysData.SysConfig.alphaGreen / 100.0f;
            UC_ConfigGuid.GammaPara.GammaB = StaticSysData.SysConfig.alphaBlue / 100.0f;

            // The start and end X/Y values are copied unchanged. Since the method and GammaPara
            // are static, this updates the shared gamma settings without needing a form instance.
            UC_ConfigGuid.GammaPara.StartX = StaticSysData.SysConfig.xStart;
            UC_ConfigGuid.GammaPara.EndX = StaticSysData.SysConfig.xEnd;
            UC_ConfigGuid.GammaPara.StartY = StaticSysData.SysConfig.yStart;
            UC_ConfigGuid.GammaPara.EndY = StaticSysData.SysConfig.yEnd;
        }
        #endregion

    }
}
