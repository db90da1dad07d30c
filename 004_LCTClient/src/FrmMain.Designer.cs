namespace LCT.Client
{
    partial class FrmMain
    {
        private System.Windows.Forms.ToolStripMenuItem reconnectToolStripMenuItem;
        private System.Windows.Forms.Label label_NaviMonitor;
        private System.Windows.Forms.Label label_NaviControl;
        private System.Windows.Forms.Label label_NaviCorrect;
        private System.Windows.Forms.Label label_NaviConfig;
        private System.Windows.Forms.Label label_NaviPLC;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer_updateProg = new System.Windows.Forms.Timer(this.components);
            this.timer_ReadAuthrInfo = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip_SoftInfoList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_Clear = new System.Windows.Forms.ToolStripMenuItem();
            this.button_SoftInfoListClear = new System.Windows.Forms.Button();
            this.button_SoftInfoListSave = new System.Windows.Forms.Button();
            this.saveFileDialog_Save = new System.Windows.Forms.SaveFileDialog();
            this.panel_Button = new System.Windows.Forms.Panel();
            this.tableLayoutPanel_SelfListPanel = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel_Form = new System.Windows.Forms.TableLayoutPanel();
            this.imageList_Main = new System.Windows.Forms.ImageList(this.components);
            this.menuStrip_Main = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem_System = new System.Windows.Forms.ToolStripMenuItem();
            this.reconnectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_reConnectHardware = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_configComm = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_OtherPlat = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Debug = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Set = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_LogSet = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_AutoRun = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Login = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_advanceLogon = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_DebugUser = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_MaintainUser = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Language = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_UserManual = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_about = new System.Windows.Forms.ToolStripMenuItem();
            this.navigateToolBar_Main = new Nova.Control.ToolBar.NavigateToolBar();
            this.label_NaviMonitor = new System.Windows.Forms.Label();
            this.naviPanel_Monitor = new Nova.Control.ToolBar.NaviPanel();
            this.label_NaviControl = new System.Windows.Forms.Label();
            this.naviPanel_Control = new Nova.Control.ToolBar.NaviPanel();
            this.label_NaviCorrect = new System.Windows.Forms.Label();
            this.naviPanel_Correct = new Nova.Control.ToolBar.NaviPanel();
            this.label_NaviConfig = new System.Windows.Forms.Label();
            this.naviPanel_Config = new Nova.Control.ToolBar.NaviPanel();
            this.label_NaviPLC = new System.Windows.Forms.Label();
            this.naviPanel_PLC = new Nova.Control.ToolBar.NaviPanel();
            this.childButton_CtrllerStatus = new Nova.Control.ToolBar.ChildButton();
            this.childButton_Temperature = new Nova.Control.ToolBar.ChildButton();
            this.childButton_Humidity = new Nova.Control.ToolBar.ChildButton();
            this.childButton_Smoke = new Nova.Control.ToolBar.ChildButton();
            this.childButton_Fan = new Nova.Control.ToolBar.ChildButton();
            this.childButton_Power = new Nova.Control.ToolBar.ChildButton();
            this.childButton_PointDetect = new Nova.Control.ToolBar.ChildButton();
            this.childButton_MonitorSetting = new Nova.Control.ToolBar.ChildButton();
            this.childButton_BrightCtr = new Nova.Control.ToolBar.ChildButton();
            this.childButton_ColorTempCtr = new Nova.Control.ToolBar.ChildButton();
            this.childButton_DisplayCtr = new Nova.Control.ToolBar.ChildButton();
            this.childButton_GammaCorrect = new Nova.Control.ToolBar.ChildButton();
            this.childButton_SystemInfo = new Nova.Control.ToolBar.ChildButton();
            this.childButton_PLCControl = new Nova.Control.ToolBar.ChildButton();
            this.panel_main = new System.Windows.Forms.Panel();
            this.dataGridView_Message = new Nova.Control.DoubleBufferControl.DoublebufferDataGridView();
            this.statusStrip_main = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel_ctrlRes = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar_main = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel_Error = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_Warning = new System.Windows.Forms.ToolStripStatusLabel();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.contextMenuStrip_SoftInfoList.SuspendLayout();
            this.panel_Button.SuspendLayout();
            this.tableLayoutPanel_SelfListPanel.SuspendLayout();
            this.tableLayoutPanel_Form.SuspendLayout();
            this.menuStrip_Main.SuspendLayout();
            this.navigateToolBar_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Message)).BeginInit();
            this.statusStrip_main.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer_updateProg
            // 
            this.timer_updateProg.Interval = 40;
            this.timer_updateProg.Tick += new System.EventHandler(this.timer_updateProg_Tick);
            // 
            // timer_ReadAuthrInfo
            // 
            this.timer_ReadAuthrInfo.Interval = 1000;
            this.timer_ReadAuthrInfo.Tick += new System.EventHandler(this.timer_ReadAuthrInfo_Tick);
            // 
            // contextMenuStrip_SoftInfoList
            // 
            this.contextMenuStrip_SoftInfoList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Clear});
            this.contextMenuStrip_SoftInfoList.Name = "contextMenuStrip_SoftInfoList";
            // 
            // toolStripMenuItem_Clear
            // 
            this.toolStripMenuItem_Clear.Name = "toolStripMenuItem_Clear";
            this.toolStripMenuItem_Clear.Text = "清空";
            this.toolStripMenuItem_Clear.Click += new System.EventHandler(this.button_SoftInfoListClear_Click);
            // 
            // button_SoftInfoListClear
            // 
            this.button_SoftInfoListClear.Location = new System.Drawing.Point(3, 3);
            this.button_SoftInfoListClear.Name = "button_SoftInfoListClear";
            this.button_SoftInfoListClear.Size = new System.Drawing.Size(68, 30);
            this.button_SoftInfoListClear.TabIndex = 0;
            this.button_SoftInfoListClear.Text = "清空";
            this.button_SoftInfoListClear.UseVisualStyleBackColor = true;
            this.button_SoftInfoListClear.Click += new System.EventHandler(this.button_SoftInfoListClear_Click);
            // 
            // button_SoftInfoListSave
            // 
            this.button_SoftInfoListSave.Location = new System.Drawing.Point(3, 39);
            this.button_SoftInfoListSave.Name = "button_SoftInfoListSave";
            this.button_SoftInfoListSave.Size = new System.Drawing.Size(68, 30);
            this.button_SoftInfoListSave.TabIndex = 1;
            this.button_SoftInfoListSave.Text = "保存";
            this.button_SoftInfoListSave.UseVisualStyleBackColor = true;
            this.button_SoftInfoListSave.Click += new System.EventHandler(this.button_SoftInfoListSave_Click);
            // 
            // panel_Button
            // 
            this.panel_Button.Controls.Add(this.button_SoftInfoListClear);
            this.panel_Button.Controls.Add(this.button_SoftInfoListSave);
            this.panel_Button.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Button.Name = "panel_Button";
            this.panel_Button.TabIndex = 1;
            // 
            // tableLayoutPanel_SelfListPanel
            // 
            this.tableLayoutPanel_SelfListPanel.ColumnCount = 2;
            this.tableLayoutPanel_SelfListPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_SelfListPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel_SelfListPanel.Controls.Add(this.dataGridView_Message, 0, 0);
            this.tableLayoutPanel_SelfListPanel.Controls.Add(this.panel_Button, 1, 0);
            this.tableLayoutPanel_SelfListPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_SelfListPanel.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_SelfListPanel.Name = "tableLayoutPanel_SelfListPanel";
            this.tableLayoutPanel_SelfListPanel.RowCount = 1;
            this.tableLayoutPanel_SelfListPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_SelfListPanel.TabIndex = 2;
            // 
            // tableLayoutPanel_Form
            // 
            this.tableLayoutPanel_Form.ColumnCount = 2;
            this.tableLayoutPanel_Form.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel_Form.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Form.Controls.Add(this.navigateToolBar_Main, 0, 0);
            this.tableLayoutPanel_Form.Controls.Add(this.panel_main, 1, 0);
            this.tableLayoutPanel_Form.Controls.Add(this.tableLayoutPanel_SelfListPanel, 0, 2);
            this.tableLayoutPanel_Form.SetColumnSpan(this.tableLayoutPanel_SelfListPanel, 2);
            this.tableLayoutPanel_Form.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Form.Name = "tableLayoutPanel_Form";
            this.tableLayoutPanel_Form.RowCount = 3;
            this.tableLayoutPanel_Form.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Form.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel_Form.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 78F));
            this.tableLayoutPanel_Form.TabIndex = 1;
            // 
            // imageList_Main
            // 
            this.imageList_Main.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList_Main.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList_Main.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // menuStrip_Main
            // 
            this.menuStrip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_System,
            this.toolStripMenuItem_Login,
            this.ToolStripMenuItem_Language,
            this.toolStripMenuItem_Help});
            this.menuStrip_Main.Name = "menuStrip_Main";
            this.menuStrip_Main.TabIndex = 0;
            // 
            // toolStripMenuItem_System
            // 
            this.toolStripMenuItem_System.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reconnectToolStripMenuItem,
            this.ToolStripMenuItem_reConnectHardware,
            this.ToolStripMenuItem_configComm,
            this.toolStripMenuItem_OtherPlat,
            this.toolStripMenuItem_Debug,
            this.toolStripMenuItem_Set});
            this.toolStripMenuItem_System.Name = "toolStripMenuItem_System";
            this.toolStripMenuItem_System.Text = "系统";
            // 
            // reconnectToolStripMenuItem
            // 
            this.reconnectToolStripMenuItem.Name = "reconnectToolStripMenuItem";
            this.reconnectToolStripMenuItem.Text = "重新连接服务";
            this.reconnectToolStripMenuItem.Click += new System.EventHandler(this.reconnectToolStripMenuItem_Click);
            // 
            // ToolStripMenuItem_reConnectHardware
            // 
            this.ToolStripMenuItem_reConnectHardware.Name = "ToolStripMenuItem_reConnectHardware";
            this.ToolStripMenuItem_reConnectHardware.Text = "重新连接硬件";
            this.ToolStripMenuItem_reConnectHardware.Click += new System.EventHandler(this.ToolStripMenuItem_reConnectHardware_Click);
            // 
            // ToolStripMenuItem_configComm
            // 
            this.ToolStripMenuItem_configComm.Name = "ToolStripMenuItem_configComm";
            this.ToolStripMenuItem_configComm.Text = "通讯配置...";
            this.ToolStripMenuItem_configComm.Click += new System.EventHandler(this.ToolStripMenuItem_configComm_Click);
            // 
            // toolStripMenuItem_OtherPlat
            // 
            this.toolStripMenuItem_OtherPlat.Name = "toolStripMenuItem_OtherPlat";
            this.toolStripMenuItem_OtherPlat.Text = "切换屏体程序...";
            this.toolStripMenuItem_OtherPlat.Click += new System.EventHandler(this.toolStripMenuItem_OtherPlat_Click);
            // 
            // toolStripMenuItem_Debug
            // 
            this.toolStripMenuItem_Debug.Name = "toolStripMenuItem_Debug";
            this.toolStripMenuItem_Debug.Text = "LED测试...";
            this.toolStripMenuItem_Debug.Click += new System.EventHandler(this.toolStripMenuItem_Debug_Click);
            // 
            // toolStripMenuItem_Set
            // 
            this.toolStripMenuItem_Set.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_LogSet,
            this.toolStripMenuItem_AutoRun});
            this.toolStripMenuItem_Set.Name = "toolStripMenuItem_Set";
            this.toolStripMenuItem_Set.Text = "设置";
            // 
            // toolStripMenuItem_LogSet
            // 
            this.toolStripMenuItem_LogSet.Name = "toolStripMenuItem_LogSet";
            this.toolStripMenuItem_LogSet.Text = "日志设置...";
            this.toolStripMenuItem_LogSet.Click += new System.EventHandler(this.toolStripMenuItem_LogSet_Click);
            // 
            // toolStripMenuItem_AutoRun
            // 
            this.toolStripMenuItem_AutoRun.Name = "toolStripMenuItem_AutoRun";
            this.toolStripMenuItem_AutoRun.Text = "开机自动运行";
            this.toolStripMenuItem_AutoRun.Click += new System.EventHandler(this.toolStripMenuItem_AutoRun_Click);
            // 
            // toolStripMenuItem_Login
            // 
            this.toolStripMenuItem_Login.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_advanceLogon,
            this.toolStripMenuItem_DebugUser,
            this.toolStripMenuItem_MaintainUser});
            this.toolStripMenuItem_Login.Name = "toolStripMenuItem_Login";
            this.toolStripMenuItem_Login.Text = "登录";
            // 
            // ToolStripMenuItem_advanceLogon
            // 
            this.ToolStripMenuItem_advanceLogon.Name = "ToolStripMenuItem_advanceLogon";
            this.ToolStripMenuItem_advanceLogon.Text = "高级用户登录...";
            this.ToolStripMenuItem_advanceLogon.Click += new System.EventHandler(this.ToolStripMenuItem_advanceLogon_Click);
            // 
            // toolStripMenuItem_DebugUser
            // 
            this.toolStripMenuItem_DebugUser.Name = "toolStripMenuItem_DebugUser";
            this.toolStripMenuItem_DebugUser.Text = "调试用户登录...";
            this.toolStripMenuItem_DebugUser.Click += new System.EventHandler(this.toolStripMenuItem_DebugUser_Click);
            // 
            // toolStripMenuItem_MaintainUser
            // 
            this.toolStripMenuItem_MaintainUser.Name = "toolStripMenuItem_MaintainUser";
            this.toolStripMenuItem_MaintainUser.Text = "维护用户登录...";
            this.toolStripMenuItem_MaintainUser.Click += new System.EventHandler(this.toolStripMenuItem_MaintainUser_Click);
            // 
            // ToolStripMenuItem_Language
            // 
            this.ToolStripMenuItem_Language.Name = "ToolStripMenuItem_Language";
            this.ToolStripMenuItem_Language.Text = "语言";
            // 
            // toolStripMenuItem_Help
            // 
            this.toolStripMenuItem_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_UserManual,
            this.toolStripSeparator1,
            this.ToolStripMenuItem_about});
            this.toolStripMenuItem_Help.Name = "toolStripMenuItem_Help";
            this.toolStripMenuItem_Help.Text = "帮助";
            // 
            // toolStripMenuItem_UserManual
            // 
            this.toolStripMenuItem_UserManual.Name = "toolStripMenuItem_UserManual";
            this.toolStripMenuItem_UserManual.Text = "用户手册";
            this.toolStripMenuItem_UserManual.Click += new System.EventHandler(this.toolStripMenuItem_UserManual_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // ToolStripMenuItem_about
            // 
            this.ToolStripMenuItem_about.Name = "ToolStripMenuItem_about";
            this.ToolStripMenuItem_about.Text = "关于...";
            this.ToolStripMenuItem_about.Click += new System.EventHandler(this.ToolStripMenuItem_about_Click);
            // 
            // navigateToolBar_Main
            // 
            this.navigateToolBar_Main.AutoScroll = true;
            this.navigateToolBar_Main.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(205)))), ((int)(((byte)(228)))));
            this.navigateToolBar_Main.Controls.Add(this.naviPanel_PLC);
            this.navigateToolBar_Main.Controls.Add(this.label_NaviPLC);
            this.navigateToolBar_Main.Controls.Add(this.naviPanel_Config);
            this.navigateToolBar_Main.Controls.Add(this.label_NaviConfig);
            this.navigateToolBar_Main.Controls.Add(this.naviPanel_Correct);
            this.navigateToolBar_Main.Controls.Add(this.label_NaviCorrect);
            this.navigateToolBar_Main.Controls.Add(this.naviPanel_Control);
            this.navigateToolBar_Main.Controls.Add(this.label_NaviControl);
            this.navigateToolBar_Main.Controls.Add(this.naviPanel_Monitor);
            this.navigateToolBar_Main.Controls.Add(this.label_NaviMonitor);
            this.navigateToolBar_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigateToolBar_Main.Margin = new System.Windows.Forms.Padding(0);
            this.navigateToolBar_Main.Name = "navigateToolBar_Main";
            this.navigateToolBar_Main.TabIndex = 0;
            // 
            // label_NaviMonitor
            // 
            this.label_NaviMonitor.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_NaviMonitor.Name = "label_NaviMonitor";
            this.label_NaviMonitor.Size = new System.Drawing.Size(150, 22);
            this.label_NaviMonitor.Text = "监控";
            this.label_NaviMonitor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // naviPanel_Monitor
            // 
            this.naviPanel_Monitor.childBtnCollection.Add(this.childButton_CtrllerStatus);
            this.naviPanel_Monitor.childBtnCollection.Add(this.childButton_Temperature);
            this.naviPanel_Monitor.childBtnCollection.Add(this.childButton_Humidity);
            this.naviPanel_Monitor.childBtnCollection.Add(this.childButton_Smoke);
            this.naviPanel_Monitor.childBtnCollection.Add(this.childButton_Fan);
            this.naviPanel_Monitor.childBtnCollection.Add(this.childButton_Power);
            this.naviPanel_Monitor.childBtnCollection.Add(this.childButton_PointDetect);
            this.naviPanel_Monitor.childBtnCollection.Add(this.childButton_MonitorSetting);
            this.naviPanel_Monitor.AutoSize = true;
            this.naviPanel_Monitor.Dock = System.Windows.Forms.DockStyle.Top;
            this.naviPanel_Monitor.Name = "naviPanel_Monitor";
            this.naviPanel_Monitor.Size = new System.Drawing.Size(150, 0);
            // 
            // label_NaviControl
            // 
            this.label_NaviControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_NaviControl.Name = "label_NaviControl";
            this.label_NaviControl.Size = new System.Drawing.Size(150, 22);
            this.label_NaviControl.Text = "控制";
            this.label_NaviControl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // naviPanel_Control
            // 
            this.naviPanel_Control.childBtnCollection.Add(this.childButton_BrightCtr);
            this.naviPanel_Control.childBtnCollection.Add(this.childButton_ColorTempCtr);
            this.naviPanel_Control.childBtnCollection.Add(this.childButton_DisplayCtr);
            this.naviPanel_Control.childBtnCollection.Add(this.childButton_GammaCorrect);
            this.naviPanel_Control.AutoSize = true;
            this.naviPanel_Control.Dock = System.Windows.Forms.DockStyle.Top;
            this.naviPanel_Control.Name = "naviPanel_Control";
            this.naviPanel_Control.Size = new System.Drawing.Size(150, 0);
            // 
            // label_NaviCorrect
            // 
            this.label_NaviCorrect.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_NaviCorrect.Name = "label_NaviCorrect";
            this.label_NaviCorrect.Size = new System.Drawing.Size(150, 22);
            this.label_NaviCorrect.Text = "校正";
            this.label_NaviCorrect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // naviPanel_Correct
            // 
            this.naviPanel_Correct.AutoSize = true;
            this.naviPanel_Correct.Dock = System.Windows.Forms.DockStyle.Top;
            this.naviPanel_Correct.Name = "naviPanel_Correct";
            this.naviPanel_Correct.Size = new System.Drawing.Size(150, 0);
            // 
            // label_NaviConfig
            // 
            this.label_NaviConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_NaviConfig.Name = "label_NaviConfig";
            this.label_NaviConfig.Size = new System.Drawing.Size(150, 22);
            this.label_NaviConfig.Text = "配置";
            this.label_NaviConfig.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // naviPanel_Config
            // 
            this.naviPanel_Config.childBtnCollection.Add(this.childButton_SystemInfo);
            this.naviPanel_Config.AutoSize = true;
            this.naviPanel_Config.Dock = System.Windows.Forms.DockStyle.Top;
            this.naviPanel_Config.Name = "naviPanel_Config";
            this.naviPanel_Config.Size = new System.Drawing.Size(150, 0);
            // 
            // label_NaviPLC
            // 
            this.label_NaviPLC.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_NaviPLC.Name = "label_NaviPLC";
            this.label_NaviPLC.Size = new System.Drawing.Size(150, 22);
            this.label_NaviPLC.Text = "电源";
            this.label_NaviPLC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // naviPanel_PLC
            // 
            this.naviPanel_PLC.childBtnCollection.Add(this.childButton_PLCControl);
            this.naviPanel_PLC.AutoSize = true;
            this.naviPanel_PLC.Dock = System.Windows.Forms.DockStyle.Top;
            this.naviPanel_PLC.Name = "naviPanel_PLC";
            this.naviPanel_PLC.Size = new System.Drawing.Size(150, 0);
            // 
            // childButton_CtrllerStatus
            // 
            this.childButton_CtrllerStatus.Name = "childButton_CtrllerStatus";
            this.childButton_CtrllerStatus.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.childButton_CtrllerStatus.ButtonSelectedColor = System.Drawing.Color.Salmon;
            this.childButton_CtrllerStatus.ForeColor = System.Drawing.Color.MidnightBlue;
            this.childButton_CtrllerStatus.TabStop = false;
            this.childButton_CtrllerStatus.UseVisualStyleBackColor = false;
            this.childButton_CtrllerStatus.Text = "工作状态";
            this.childButton_CtrllerStatus.Click += new System.EventHandler(this.childButton_CtrllerStatus_Click);
            // 
            // childButton_Temperature
            // 
            this.childButton_Temperature.Name = "childButton_Temperature";
            this.childButton_Temperature.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.childButton_Temperature.ButtonSelectedColor = System.Drawing.Color.Salmon;
            this.childButton_Temperature.ForeColor = System.Drawing.Color.MidnightBlue;
            this.childButton_Temperature.TabStop = false;
            this.childButton_Temperature.UseVisualStyleBackColor = false;
            this.childButton_Temperature.Text = "温度";
            this.childButton_Temperature.Click += new System.EventHandler(this.childButton_Temperature_Click);
            // 
            // childButton_Humidity
            // 
            this.childButton_Humidity.Name = "childButton_Humidity";
            this.childButton_Humidity.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.childButton_Humidity.ButtonSelectedColor = System.Drawing.Color.Salmon;
            this.childButton_Humidity.ForeColor = System.Drawing.Color.MidnightBlue;
            this.childButton_Humidity.TabStop = false;
            this.childButton_Humidity.UseVisualStyleBackColor = false;
            this.childButton_Humidity.Text = "湿度";
            this.childButton_Humidity.Click += new System.EventHandler(this.childButton_Humidity_Click);
            // 
            // childButton_Smoke
            // 
            this.childButton_Smoke.Name = "childButton_Smoke";
            this.childButton_Smoke.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.childButton_Smoke.ButtonSelectedColor = System.Drawing.Color.Salmon;
            this.childButton_Smoke.ForeColor = System.Drawing.Color.MidnightBlue;
            this.childButton_Smoke.TabStop = false;
            this.childButton_Smoke.UseVisualStyleBackColor = false;
            this.childButton_Smoke.Text = "烟雾";
            this.childButton_Smoke.Click += new System.EventHandler(this.childButton_Smoke_Click);
            // 
            // childButton_Fan
            // 
            this.childButton_Fan.Name = "childButton_Fan";
            this.childButton_Fan.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.childButton_Fan.ButtonSelectedColor = System.Drawing.Color.Salmon;
            this.childButton_Fan.ForeColor = System.Drawing.Color.MidnightBlue;
            this.childButton_Fan.TabStop = false;
            this.childButton_Fan.UseVisualStyleBackColor = false;
            this.childButton_Fan.Text = "风扇";
            this.childButton_Fan.Click += new System.EventHandler(this.childButton_Fan_Click);
            // 
            // childButton_Power
            // 
            this.childButton_Power.Name = "childButton_Power";
            this.childButton_Power.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.childButton_Power.ButtonSelectedColor = System.Drawing.Color.Salmon;
            this.childButton_Power.ForeColor = System.Drawing.Color.MidnightBlue;
            this.childButton_Power.TabStop = false;
            this.childButton_Power.UseVisualStyleBackColor = false;
            this.childButton_Power.Text = "电源";
            this.childButton_Power.Click += new System.EventHandler(this.childButton_Power_Click);
            // 
            // childButton_PointDetect
            // 
            this.childButton_PointDetect.Name = "childButton_PointDetect";
            this.childButton_PointDetect.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.childButton_PointDetect.ButtonSelectedColor = System.Drawing.Color.Salmon;
            this.childButton_PointDetect.ForeColor = System.Drawing.Color.MidnightBlue;
            this.childButton_PointDetect.TabStop = false;
            this.childButton_PointDetect.UseVisualStyleBackColor = false;
            this.childButton_PointDetect.Text = "点检";
            this.childButton_PointDetect.Click += new System.EventHandler(this.childButton_PointDetect_Click);
            // 
            // childButton_MonitorSetting
            // 
            this.childButton_MonitorSetting.Name = "childButton_MonitorSetting";
            this.childButton_MonitorSetting.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.childButton_MonitorSetting.ButtonSelectedColor = System.Drawing.Color.Salmon;
            this.childButton_MonitorSetting.ForeColor = System.Drawing.Color.MidnightBlue;
            this.childButton_MonitorSetting.TabStop = false;
            this.childButton_MonitorSetting.UseVisualStyleBackColor = false;
            this.childButton_MonitorSetting.Text = "监控设置";
            this.childButton_MonitorSetting.Click += new System.EventHandler(this.childButton_MonitorSetting_Click);
            // 
            // childButton_BrightCtr
            // 
            this.childButton_BrightCtr.Name = "childButton_BrightCtr";
            this.childButton_BrightCtr.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.childButton_BrightCtr.ButtonSelectedColor = System.Drawing.Color.Salmon;
            this.childButton_BrightCtr.ForeColor = System.Drawing.Color.MidnightBlue;
            this.childButton_BrightCtr.TabStop = false;
            this.childButton_BrightCtr.UseVisualStyleBackColor = false;
            this.childButton_BrightCtr.Text = "亮度调节";
            this.childButton_BrightCtr.Click += new System.EventHandler(this.childButton_BrightCtr_Click);
            // 
            // childButton_ColorTempCtr
            // 
            this.childButton_ColorTempCtr.Name = "childButton_ColorTempCtr";
            this.childButton_ColorTempCtr.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.childButton_ColorTempCtr.ButtonSelectedColor = System.Drawing.Color.Salmon;
            this.childButton_ColorTempCtr.ForeColor = System.Drawing.Color.MidnightBlue;
            this.childButton_ColorTempCtr.TabStop = false;
            this.childButton_ColorTempCtr.UseVisualStyleBackColor = false;
            this.childButton_ColorTempCtr.Text = "色温调节";
            this.childButton_ColorTempCtr.Click += new System.EventHandler(this.childButton_ColorTempCtr_Click);
            // 
            // childButton_DisplayCtr
            // 
            this.childButton_DisplayCtr.Name = "childButton_DisplayCtr";
            this.childButton_DisplayCtr.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.childButton_DisplayCtr.ButtonSelectedColor = System.Drawing.Color.Salmon;
            this.childButton_DisplayCtr.ForeColor = System.Drawing.Color.MidnightBlue;
            this.childButton_DisplayCtr.TabStop = false;
            this.childButton_DisplayCtr.UseVisualStyleBackColor = false;
            this.childButton_DisplayCtr.Text = "显示控制";
            this.childButton_DisplayCtr.Click += new System.EventHandler(this.childButton_DisplayCtr_Click);
            // 
            // childButton_GammaCorrect
            // 
            this.childButton_GammaCorrect.Name = "childButton_GammaCorrect";
            this.childButton_GammaCorrect.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.childButton_GammaCorrect.ButtonSelectedColor = System.Drawing.Color.Salmon;
            this.childButton_GammaCorrect.ForeColor = System.Drawing.Color.MidnightBlue;
            this.childButton_GammaCorrect.TabStop = false;
            this.childButton_GammaCorrect.UseVisualStyleBackColor = false;
            this.childButton_GammaCorrect.Text = "Gamma校正";
            this.childButton_GammaCorrect.Click += new System.EventHandler(this.childButton_GammaCorrect_Click);
            // 
            // childButton_SystemInfo
            // 
            this.childButton_SystemInfo.Name = "childButton_SystemInfo";
            this.childButton_SystemInfo.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.childButton_SystemInfo.ButtonSelectedColor = System.Drawing.Color.Salmon;
            this.childButton_SystemInfo.ForeColor = System.Drawing.Color.MidnightBlue;
            this.childButton_SystemInfo.TabStop = false;
            this.childButton_SystemInfo.UseVisualStyleBackColor = false;
            this.childButton_SystemInfo.Text = "系统信息";
            this.childButton_SystemInfo.Click += new System.EventHandler(this.childButton_SystemInfo_Click);
            // 
            // childButton_PLCControl
            // 
            this.childButton_PLCControl.Name = "childButton_PLCControl";
            this.childButton_PLCControl.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.childButton_PLCControl.ButtonSelectedColor = System.Drawing.Color.Salmon;
            this.childButton_PLCControl.ForeColor = System.Drawing.Color.MidnightBlue;
            this.childButton_PLCControl.TabStop = false;
            this.childButton_PLCControl.UseVisualStyleBackColor = false;
            this.childButton_PLCControl.Text = "电源控制";
            this.childButton_PLCControl.Click += new System.EventHandler(this.childButton_PLCControl_Click);
            // 
            // panel_main
            // 
            this.panel_main.AutoScroll = true;
            this.panel_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_main.Margin = new System.Windows.Forms.Padding(0);
            this.panel_main.Name = "panel_main";
            this.panel_main.TabIndex = 1;
            // 
            // dataGridView_Message
            // 
            this.dataGridView_Message.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView_Message.ContextMenuStrip = this.contextMenuStrip_SoftInfoList;
            this.dataGridView_Message.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Message.Name = "dataGridView_Message";
            this.dataGridView_Message.TabIndex = 0;
            // 
            // statusStrip_main
            // 
            this.statusStrip_main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel_ctrlRes,
            this.toolStripProgressBar_main,
            this.toolStripStatusLabel_Error,
            this.toolStripStatusLabel_Warning});
            this.statusStrip_main.Name = "statusStrip_main";
            this.statusStrip_main.TabIndex = 2;
            // 
            // toolStripStatusLabel_ctrlRes
            // 
            this.toolStripStatusLabel_ctrlRes.Name = "toolStripStatusLabel_ctrlRes";
            this.toolStripStatusLabel_ctrlRes.Spring = true;
            this.toolStripStatusLabel_ctrlRes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripProgressBar_main
            // 
            this.toolStripProgressBar_main.Name = "toolStripProgressBar_main";
            this.toolStripProgressBar_main.Size = new System.Drawing.Size(150, 16);
            this.toolStripProgressBar_main.Visible = false;
            // 
            // toolStripStatusLabel_Error
            // 
            this.toolStripStatusLabel_Error.ForeColor = System.Drawing.Color.Red;
            this.toolStripStatusLabel_Error.Name = "toolStripStatusLabel_Error";
            this.toolStripStatusLabel_Error.Visible = false;
            // 
            // toolStripStatusLabel_Warning
            // 
            this.toolStripStatusLabel_Warning.ForeColor = System.Drawing.Color.Red;
            this.toolStripStatusLabel_Warning.Name = "toolStripStatusLabel_Warning";
            this.toolStripStatusLabel_Warning.Text = "警示公告";
            this.toolStripStatusLabel_Warning.Visible = false;
            this.toolStripStatusLabel_Warning.Click += new System.EventHandler(this.toolStripStatusLabel_Warning_Click);
            this.toolStripStatusLabel_Warning.MouseEnter += new System.EventHandler(this.toolStripStatusLabel_Warning_MouseEnter);
            this.toolStripStatusLabel_Warning.MouseLeave += new System.EventHandler(this.toolStripStatusLabel_Warning_MouseLeave);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 580);
            this.Controls.Add(this.tableLayoutPanel_Form);
            this.Controls.Add(this.statusStrip_main);
            this.Controls.Add(this.menuStrip_Main);
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip_Main;
            this.MinimumSize = new System.Drawing.Size(600, 450);
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "SyveTra 2009";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.LocationChanged += new System.EventHandler(this.FrmMain_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.FrmMain_SizeChanged);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmMain_KeyPress);
            this.contextMenuStrip_SoftInfoList.ResumeLayout(false);
            this.panel_Button.ResumeLayout(false);
            this.tableLayoutPanel_SelfListPanel.ResumeLayout(false);
            this.tableLayoutPanel_Form.ResumeLayout(false);
            this.menuStrip_Main.ResumeLayout(false);
            this.menuStrip_Main.PerformLayout();
            this.navigateToolBar_Main.ResumeLayout(false);
            this.navigateToolBar_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Message)).EndInit();
            this.statusStrip_main.ResumeLayout(false);
            this.statusStrip_main.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
