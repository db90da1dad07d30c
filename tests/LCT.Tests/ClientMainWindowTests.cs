using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Windows.Forms;
using LCT.Client;
using LCT.Common;
using Nova.Control.ToolBar;
using SyveTra.Parse;
using SyveTra.UI;
using Xunit;

namespace LCT.Tests
{
    /// <summary>
    /// What the main window's tests do as the user does: its private controls, clicks, the
    /// message boxes, a status refresh, and the stand-in's log of what reached it.
    /// </summary>
    static class MainWindow
    {
        public static object Field(object owner, string name, string inner)
        {
            return Field(Field(owner, name), inner);
        }

        public static object Field(object owner, string name)
        {
            for (Type type = owner as Type ?? owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                {
                    return field.GetValue(owner is Type ? null : owner);
                }
            }
            throw new MissingFieldException(name);
        }

        /// <summary>
        /// Clicks the button or menu item once it can be clicked (a page's buttons are disabled
        /// while the controller info loads).
        /// </summary>
        public static void Click(object owner, string name)
        {
            object control = Ui.Run(delegate { return Field(owner, name); });
            if (control is ToolStripItem)
            {
                ToolStripItem item = (ToolStripItem)control;
                Assert.True(Ui.WaitFor(delegate { return item.Enabled; }, 10000), name);
                Ui.Run(delegate { item.PerformClick(); });
            }
            else
            {
                Button button = (Button)control;
                Assert.True(Ui.WaitFor(delegate { return button.CanSelect; }, 10000), name);
                Ui.Run(delegate { button.PerformClick(); });
            }
        }

        /// <summary>
        /// Clicks a button that a logon added to a navigation panel.
        /// </summary>
        public static void Click(object owner, string panel, string name)
        {
            NaviPanel navi = (NaviPanel)Ui.Run(delegate { return Field(owner, panel); });
            Button button = null;
            Assert.True(Ui.WaitFor(delegate
            {
                foreach (ChildButton child in navi.childBtnCollection)
                {
                    if (child.Name == name)
                    {
                        button = child;
                    }
                }
                return button != null && button.CanSelect;
            }, 10000), name);
            Ui.Run(delegate { button.PerformClick(); });
        }

        /// <summary>
        /// Answers the message box that is open (or opens within the time) with OK and gives its
        /// text, or null when none opened.
        /// </summary>
        public static string AnswerMessageBox(int timeoutMs)
        {
            string text = null;
            Ui.WaitFor(delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.GetType().Name == "MessageBoxForm" && form.Visible)
                    {
                        text = (string)Field(form, "msgbox_text");
                        form.DialogResult = DialogResult.OK;
                        return true;
                    }
                }
                return false;
            }, timeoutMs);
            return text;
        }

        public static DataGridView Grid(FrmMain main, string view, string grid)
        {
            return (DataGridView)Field(Field(Field(main, "_ucViewStatus"), view), grid);
        }

        public static List<string> Rows(DataGridView grid)
        {
            List<string> rows = new List<string>();
            foreach (DataGridViewRow row in grid.Rows)
            {
                List<string> cells = new List<string>();
                foreach (DataGridViewCell cell in row.Cells)
                {
                    cells.Add((string)cell.Value);
                }
                rows.Add(string.Join("|", cells.ToArray()));
            }
            return rows;
        }

        /// <summary>
        /// How many lines of the message list end with the text.
        /// </summary>
        public static int Messages(FrmMain main, string text)
        {
            return Ui.Run(delegate
            {
                int count = 0;
                foreach (DataGridViewRow row in ((DataGridView)Field(main, "dataGridView_Message")).Rows)
                {
                    if (((string)row.Cells[0].Value).EndsWith(" " + text))
                    {
                        count++;
                    }
                }
                return count;
            });
        }

        /// <summary>
        /// Shows the status page, clicks its refresh and waits until the whole chain (status,
        /// temperature, monitor card, humidity) has reported "refresh done" in the message list.
        /// </summary>
        public static bool Refresh(FrmMain main)
        {
            string ready = "刷新系统完成!";
            if (FrmMain._infoTable != null && FrmMain._infoTable.Contains("statusready"))
            {
                ready = (string)FrmMain._infoTable["statusready"];
            }
            int before = Messages(main, ready);
            Click(main, "childButton_CtrllerStatus");
            Click(Field(main, "_ucViewStatus"), "crystalButton_RefreshView");
            return Ui.WaitFor(delegate { return Messages(main, ready) > before; }, 20000);
        }

        /// <summary>
        /// The lines of the stand-in's log of the given line, e.g. "0 4.7 W" for a write of group
        /// 4, command 7 to controller 0.
        /// </summary>
        public static string[] DeviceLog(string port)
        {
            string log = Path.Combine(ServerProcess.BinPath, "..", "stubs", "bin", Path.GetFileName(port) + ".log");
            using (FileStream stream = new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                return new StreamReader(stream).ReadToEnd().TrimEnd('\n').Split('\n');
            }
        }
    }

    [Collection("Client")]
    public class ClientMonitorTests
    {
        ClientFixture _client;

        public ClientMonitorTests(ClientFixture client)
        {
            _client = client;
        }

        /// <summary>
        /// Job 2: a status refresh reads every board, and the worker puts what it read into the
        /// views: the stand-in's faulty column 2 is a fault of its boards and a load fault of the
        /// assigner, in red; temperatures, humidities, smoke, and the configured fans and power
        /// supplies of every board.
        /// </summary>
        [Fact]
        public void StatusRefreshShowsEveryBoardInTheViews()
        {
            FrmMain main = _client.Main;
            Assert.True(MainWindow.Refresh(main));
            DataGridView scanners = MainWindow.Grid(main, "_ViewCtrllerStatus", "dataGridView_Scanner");
            Assert.True(Ui.WaitFor(delegate { return scanners.Rows.Count == 4; }, 5000));
            Ui.Run(delegate
            {
                Assert.Equal(new[] { "1|1|1|正常|25.0℃|45.0%|正常", "1|1|2|正常|25.0℃|45.0%|正常",
                    "1|2|1|自身故障|25.0℃|45.0%|正常", "1|2|2|自身故障|25.0℃|45.0%|正常" }, MainWindow.Rows(scanners));
                Assert.Equal(Color.Black, scanners.Rows[1].DefaultCellStyle.ForeColor);
                Assert.Equal(Color.Red, scanners.Rows[2].DefaultCellStyle.ForeColor);
                Assert.Equal(new[] { "1|正常|负载故障|2|2" },
                    MainWindow.Rows(MainWindow.Grid(main, "_ViewCtrllerStatus", "dataGridView_Ctrller")));
            });

            MainWindow.Click(main, "childButton_Temperature");
            Ui.Run(delegate
            {
                Assert.True(((Control)MainWindow.Field(MainWindow.Field(main, "_ucViewStatus"), "_ViewTemperature")).Visible);
                List<string> temperatures = MainWindow.Rows(MainWindow.Grid(main, "_ViewTemperature", "dataGridView_Temperature"));
                Assert.Equal(5, temperatures.Count);
                Assert.Equal("1|分配器||25.0℃", temperatures[0]);
                Assert.Equal("1|2|2|25.0℃", temperatures[4]);
                Assert.Equal("1|1|2|45.0%", MainWindow.Rows(MainWindow.Grid(main, "_ViewHumidity", "dataGridView_Humidity"))[1]);
                Assert.Equal("1|2|1|正常", MainWindow.Rows(MainWindow.Grid(main, "_ViewSmoke", "dataGridView_Smoke"))[2]);
            });
            MainWindow.Click(main, "childButton_Fan");
            Ui.Run(delegate
            {
                List<string> fans = MainWindow.Rows((DataGridView)MainWindow.Field(UC_ViewStatus._ViewFan, "dataGridView_Fan"));
                Assert.Equal(4 * StaticSysData.SysConfig.FanCntInMonitorBoard, fans.Count);
                Assert.Equal("1|1,1|1,1|1|无效|--", fans[0]);
                List<string> powers = MainWindow.Rows((DataGridView)MainWindow.Field(UC_ViewStatus._ViewPower, "dataGridView_Power"));
                Assert.Equal(4 * StaticSysData.SysConfig.PowerCntInMonitorBoard, powers.Count);
            });
        }

        /// <summary>
        /// Job 2, scanner error maintenance and its warnings: with maintenance on, the faulty
        /// boards count one error a refresh; the refresh that reaches the error threshold cuts
        /// the power of the chosen PLC board, the countdown shows the restart interval and, when
        /// it ends, the power comes back; both are noted in the warning notice, which the status
        /// bar offers. Once the restarts in a row reach their threshold, errors cut no more.
        /// </summary>
        [Fact]
        public void ScannerErrorMaintenanceCutsThePowerAndRestoresIt()
        {
            FrmMain main = _client.Main;
            ConfigInfo config = StaticSysData.SysConfig;
            Func<SwitchpointStatusType, bool> allSwitches = delegate(SwitchpointStatusType status)
            {
                return FrmMain.ICtrler.RealtimeLedInfo.PlcInfoList[0].SwitchPointList.TrueForAll(
                    delegate(SwitchPointInfo point) { return point.SwitchpointStatus == status; });
            };
            FrmMain.ReadAllViewStates = false;
            try
            {
                MainWindow.Click(main, "toolStripMenuItem_MaintainUser");
                UC_Maintain maintain = (UC_Maintain)Ui.Run(delegate { return MainWindow.Field(main, "_ucMaintain"); });
                MainWindow.Click(main, "naviPanel_Config", "childButton_Maintain");
                Ui.Run(delegate
                {
                    ((CheckBox)MainWindow.Field(maintain, "checkBox_ScannerErrorMaintain")).Checked = true;
                    ((NumericUpDown)MainWindow.Field(maintain, "numericUpDown_ErrorThreshold")).Value = 2;
                    ((NumericUpDown)MainWindow.Field(maintain, "numericUpDown_RestartThreshold")).Value = 1;
                    ((NumericUpDown)MainWindow.Field(maintain, "numericUpDown_RestartInterval")).Value = 3;
                    ((CheckedListBox)MainWindow.Field(maintain, "checkedListBox_RestartPLC")).SetItemChecked(0, true);
                });
                Ui.Post(delegate { ((Button)MainWindow.Field(maintain, "crystalButton_Apply")).PerformClick(); });
                Assert.Equal("应用成功!", MainWindow.AnswerMessageBox(10000));
                Assert.True(config.ScannerErrorMaintain);
                Assert.Equal(new List<int> { 0 }, config.RestartPLCIndexList);

                Assert.True(MainWindow.Refresh(main));
                Assert.Null(Ui.WaitForForm<Form_ScannerErrorMaintain>(1000));
                Assert.True(MainWindow.Refresh(main));
                Form_ScannerErrorMaintain countdown = Ui.WaitForForm<Form_ScannerErrorMaintain>(10000);
                Assert.NotNull(countdown);
                Assert.True(Ui.WaitFor(delegate { return allSwitches(SwitchpointStatusType.Close); }, 2500));
                Assert.Equal("1", Ui.Run(delegate { return ((Label)MainWindow.Field(maintain, "label_CurRestartTimesValue")).Text; }));
                Assert.True(Ui.WaitFor(delegate { return countdown.IsDisposed || !countdown.Visible; }, 6000));
                Assert.True(Ui.WaitFor(delegate { return allSwitches(SwitchpointStatusType.On) && FrmMain.ReadRealTimeValue; }, 5000));

                ToolStripItem warning = Ui.Run(delegate { return (ToolStripItem)MainWindow.Field(main, "toolStripStatusLabel_Warning"); });
                Assert.True(Ui.Run(delegate { return warning.Visible; }));
                Ui.Post(delegate { warning.PerformClick(); });
                Form_WarningNotice notice = Ui.WaitForForm<Form_WarningNotice>(10000);
                string notes = Ui.Run(delegate
                {
                    ListBox list = (ListBox)MainWindow.Field(notice, "listBox_Note");
                    string[] items = new string[list.Items.Count];
                    list.Items.CopyTo(items, 0);
                    notice.DialogResult = DialogResult.OK;
                    return string.Join("\n", items);
                });
                Assert.Contains("关闭电源控制板，序号:1", notes);
                Assert.Contains("开启电源控制板，序号:1", notes);

                Assert.True(MainWindow.Refresh(main));
                Assert.True(MainWindow.Refresh(main));
                Assert.Null(Ui.WaitForForm<Form_ScannerErrorMaintain>(1000));
            }
            finally
            {
                FrmMain.ReadAllViewStates = true;
                config.ScannerErrorMaintain = false;
                config.RestartPLCIndexList = new List<int>();
                StaticSysData.SaveInfo();
                FrmMain.stcCurSerialRestartTimes = 0;
                if (Ui.Run(delegate { return config.maintainLogon; }))
                {
                    MainWindow.Click(main, "toolStripMenuItem_MaintainUser");
                }
            }
        }

        /// <summary>
        /// Job 3: the monitor settings store the fan and power counts and alarm values, the
        /// views take the alarm values at once and show the new counts from the next refresh;
        /// the power page stores its voltage as it is typed.
        /// </summary>
        [Fact]
        public void MonitorSettingsAreSavedAndShownByTheViews()
        {
            FrmMain main = _client.Main;
            ConfigInfo config = StaticSysData.SysConfig;
            try
            {
                MainWindow.Click(main, "childButton_MonitorSetting");
                object board = Ui.Run(delegate { return MainWindow.Field(MainWindow.Field(main, "_ucMonitorSet"), "uC_MonitorBoardSetting"); });
                Ui.Run(delegate
                {
                    ((NumericUpDown)MainWindow.Field(board, "numericUpDown_FanCount")).Value = 2;
                    ((NumericUpDown)MainWindow.Field(board, "numericUpDown_PowerCnt")).Value = 3;
                    ((TextBox)MainWindow.Field(board, "textBox_SpeedValue")).Text = "1200";
                    ((TextBox)MainWindow.Field(board, "textBox_PowerVoltage")).Text = "4.2";
                });
                Ui.Post(delegate { ((Button)MainWindow.Field(board, "crystalButton_ApplyMonitorSetting")).PerformClick(); });
                Assert.Equal("应用成功!", MainWindow.AnswerMessageBox(10000));
                Assert.Equal(2, config.FanCntInMonitorBoard);
                Assert.Equal(3, config.PowerCntInMonitorBoard);
                Assert.Equal(1200, config.FanAlarmSpeed);
                Assert.Equal(4.2f, config.PowerAlarmVoltage);
                Assert.Equal(1200, (int)MainWindow.Field(UC_ViewStatus._ViewFan, "_fanAlarmSpeed"));

                Ui.Run(delegate
                {
                    TabControl tabs = (TabControl)MainWindow.Field(MainWindow.Field(main, "_ucMonitorSet"), "tabControl_MonitorSetting");
                    tabs.SelectedIndex = 1;
                    ((TextBox)MainWindow.Field(MainWindow.Field(main, "_ucMonitorSet"), "uC_PowerSetting", "textBox_PowerVoltage")).Text = "4.0";
                });
                Assert.Equal(4.0f, config.PowerAlarmVoltage);
                Assert.Equal(4.0f, (float)MainWindow.Field(UC_ViewStatus._ViewPower, "_powerAlarmVoltage"));

                Assert.True(MainWindow.Refresh(main));
                DataGridView fans = (DataGridView)MainWindow.Field(UC_ViewStatus._ViewFan, "dataGridView_Fan");
                DataGridView powers = (DataGridView)MainWindow.Field(UC_ViewStatus._ViewPower, "dataGridView_Power");
                MainWindow.Click(main, "childButton_Fan");
                Assert.True(Ui.WaitFor(delegate { return fans.Rows.Count == 4 * 2; }, 5000));
                MainWindow.Click(main, "childButton_Power");
                Assert.True(Ui.WaitFor(delegate { return powers.Rows.Count == 4 * 3; }, 5000));
                Assert.Equal("1|1,1|1,1|3|无效|--", Ui.Run(delegate { return MainWindow.Rows(powers)[2]; }));
            }
            finally
            {
                config.FanCntInMonitorBoard = 4;
                config.PowerCntInMonitorBoard = 5;
                config.FanAlarmSpeed = 1500;
                config.PowerAlarmVoltage = 4.4f;
                StaticSysData.SaveInfo();
            }
        }

        /// <summary>
        /// Job 4: point detection reads the point distribution table, then puts the controller in
        /// point detection mode, reads the point status of each of the 2x2 boards, leaves the mode
        /// and lists the points found not lit (none on the stand-in).
        /// </summary>
        [Fact]
        public void PointDetectionReadsEveryBoardAndListsItsPoints()
        {
            FrmMain main = _client.Main;
            MainWindow.Click(main, "childButton_PointDetect");
            int logStart = MainWindow.DeviceLog(TestLines.LedPort).Length;
            Ui.Post(delegate { ((Button)MainWindow.Field(MainWindow.Field(main, "_ucPointDetect"), "crystalButton_LedPointDetect")).PerformClick(); });
            Form_PointDetect detect = Ui.WaitForForm<Form_PointDetect>(10000);
            Assert.NotNull(detect);
            Button start = (Button)Ui.Run(delegate { return MainWindow.Field(detect, "btn_Detect"); });
            Label status = (Label)Ui.Run(delegate { return MainWindow.Field(detect, "label_Status"); });
            Assert.True(Ui.WaitFor(delegate { return start.Enabled; }, 10000), Ui.Run(delegate { return status.Text; }));

            Ui.Run(delegate { start.PerformClick(); });
            Assert.True(Ui.WaitFor(delegate { return status.Text.StartsWith("点检完成"); }, 20000), Ui.Run(delegate { return status.Text; }));
            Assert.Equal("点检完成，坏点个数: 0", Ui.Run(delegate { return status.Text; }));
            Assert.True(Ui.Run(delegate { return FrmMain.ReadRealTimeValue && start.Enabled; }));
            Ui.Run(delegate { ((Button)MainWindow.Field(detect, "btn_Close")).PerformClick(); });
            Assert.True(Ui.WaitFor(delegate { return !detect.Visible; }, 5000));

            List<string> frames = new List<string>(MainWindow.DeviceLog(TestLines.LedPort));
            frames.RemoveRange(0, logStart);
            Assert.Equal(4, frames.FindAll(delegate(string line) { return line.Contains(" led 0 3.14 R "); }).Count);
        }
    }

    [Collection("Client")]
    public class ClientNavigationTests
    {
        ClientFixture _client;

        public ClientNavigationTests(ClientFixture client)
        {
            _client = client;
        }

        /// <summary>
        /// Every navigation button shows its page alone in the main panel: the designer's
        /// fourteen and the ones the advanced, debug and maintain logons add, which logging off
        /// takes away again.
        /// </summary>
        [Fact]
        public void EveryNavigationButtonShowsItsPage()
        {
            FrmMain main = _client.Main;
            Panel pages = (Panel)Ui.Run(delegate { return MainWindow.Field(main, "panel_main"); });
            Action<string, string, string> show = delegate(string panel, string button, string page)
            {
                if (panel == null)
                {
                    MainWindow.Click(main, button);
                }
                else
                {
                    MainWindow.Click(main, panel, button);
                }
                Ui.Run(delegate
                {
                    Control shown = (Control)MainWindow.Field(main, page);
                    foreach (Control control in pages.Controls)
                    {
                        Assert.True(control.Visible == (control == shown), button + ": " + control.Name);
                    }
                });
            };
            string[] statusButtons = { "childButton_CtrllerStatus", "childButton_Temperature", "childButton_Humidity",
                "childButton_Smoke", "childButton_Fan", "childButton_Power" };
            string[] statusViews = { "_ViewCtrllerStatus", "_ViewTemperature", "_ViewHumidity", "_ViewSmoke", "_ViewFan", "_ViewPower" };
            for (int i = 0; i < statusButtons.Length; i++)
            {
                show(null, statusButtons[i], "_ucViewStatus");
                Assert.True(Ui.Run(delegate { return ((Control)MainWindow.Field(MainWindow.Field(main, "_ucViewStatus"), statusViews[i])).Visible; }));
            }
            string[,] designerPages = {
                { "childButton_PointDetect", "_ucPointDetect" }, { "childButton_MonitorSetting", "_ucMonitorSet" },
                { "childButton_BrightCtr", "_brightCtr" }, { "childButton_ColorTempCtr", "_colorTemperCtr" },
                { "childButton_DisplayCtr", "_screenCtr" }, { "childButton_GammaCorrect", "_correctGamma" },
                { "childButton_SystemInfo", "_ucHdInfo" }, { "childButton_PLCControl", "_plcControl" } };
            for (int i = 0; i < designerPages.GetLength(0); i++)
            {
                show(null, designerPages[i, 0], designerPages[i, 1]);
            }

            string[] logons = { "ToolStripMenuItem_advanceLogon", "toolStripMenuItem_DebugUser", "toolStripMenuItem_MaintainUser" };
            foreach (string logon in logons)
            {
                MainWindow.Click(main, logon);
            }
            try
            {
                string[,] logonPages = {
                    { "naviPanel_Config", "childButton_ConfigGuid", "_ucConfigGuid" }, { "naviPanel_Config", "childButton_SystemParam", "_configParam" },
                    { "naviPanel_Correct", "childButton_Correction_Online", "_correctOnLine" },
                    { "naviPanel_Correct", "childButton_Correction_OffLine", "_correctOffLine" },
                    { "naviPanel_Correct", "childButton_Correction_Upload", "_correctDB" },
                    { "naviPanel_Correct", "childButton_Correction_SaveCoef", "_correctCoefSave" },
                    { "naviPanel_Correct", "childButton_Correction_Manual", "_correctManual" },
                    { "naviPanel_PLC", "childButton_Power_Schedual", "_plcControl" },
                    { "naviPanel_Config", "childButton_Debug", "_ucDebug" }, { "naviPanel_Config", "childButton_Maintain", "_ucMaintain" } };
                for (int i = 0; i < logonPages.GetLength(0); i++)
                {
                    show(logonPages[i, 0], logonPages[i, 1], logonPages[i, 2]);
                }
            }
            finally
            {
                foreach (string logon in logons)
                {
                    MainWindow.Click(main, logon);
                }
            }
            Ui.Run(delegate
            {
                Assert.True(((Control)MainWindow.Field(main, "_ucViewStatus")).Visible);
                Assert.Empty(((NaviPanel)MainWindow.Field(main, "naviPanel_Correct")).childBtnCollection);
                Assert.Single(((NaviPanel)MainWindow.Field(main, "naviPanel_Config")).childBtnCollection);
            });
        }
    }

    [Collection("Client")]
    public class ClientConnectionTests
    {
        ClientFixture _client;

        public ClientConnectionTests(ClientFixture client)
        {
            _client = client;
        }

        /// <summary>
        /// Job 1: reconnecting to the server gives a new connection whose events still reach the
        /// window; the communication config sets the controller's line and reconnects the
        /// hardware, which the server searches again off the UI thread and loads anew.
        /// </summary>
        [Fact]
        public void ReconnectServerAndHardwareReloadTheDevices()
        {
            FrmMain main = _client.Main;
            object channel = Ui.Run(delegate { return MainWindow.Field(main, "_TcpChannel"); });
            MainWindow.Click(main, "reconnectToolStripMenuItem");
            Assert.NotSame(channel, Ui.Run(delegate { return MainWindow.Field(main, "_TcpChannel"); }));
            Assert.NotNull(FrmMain.ICtrler);
            Assert.True(MainWindow.Refresh(main));

            ToolStripMenuItem hardware = (ToolStripMenuItem)Ui.Run(delegate { return MainWindow.Field(main, "ToolStripMenuItem_reConnectHardware"); });
            int logStart = MainWindow.DeviceLog(TestLines.LedPort).Length;
            int loaded = MainWindow.Messages(main, "loadCtrllerInfoComplete: 成功");
            Ui.Post(delegate { ((ToolStripMenuItem)MainWindow.Field(main, "ToolStripMenuItem_configComm")).PerformClick(); });
            Form_ComPort comPort = Ui.WaitForForm<Form_ComPort>(10000);
            Ui.Run(delegate
            {
                ((ComboBox)MainWindow.Field(comPort, "comboBox_ComPort")).SelectedItem = TestLines.LedPort;
                Assert.Equal(TestLines.LedPort, comPort.ComPortName);
                ((Button)MainWindow.Field(comPort, "button_OK")).PerformClick();
            });
            Assert.True(Ui.WaitFor(delegate { return !hardware.Enabled; }, 5000));
            Assert.True(Ui.WaitFor(delegate
            {
                return hardware.Enabled && FrmMain.ReadRealTimeValue && MainWindow.Messages(main, "loadCtrllerInfoComplete: 成功") > loaded
                    && FrmMain.LedInf.ChipCount == 1 && FrmMain.LedInf.PlcCount == 1;
            }, 30000));
            Assert.Equal(TestLines.LedPort, FrmMain.ICtrler.LedCommPort);
            List<string> frames = new List<string>(MainWindow.DeviceLog(TestLines.LedPort));
            frames.RemoveRange(0, logStart);
            Assert.Contains(frames, delegate(string line) { return line.Contains(" led 0 3.3 W "); });
            Assert.True(MainWindow.Refresh(main));
        }
    }

    /// <summary>
    /// The rules the status monitoring rests on: the refresh chain's way over the controllers'
    /// boards, and the alarm values the views show readings against.
    /// </summary>
    public class ClientStatusRuleTests
    {
        /// <summary>
        /// Takes the calls made on the controller instead of a server.
        /// </summary>
        class CallRecorder : RealProxy
        {
            public List<string> Calls = new List<string>();

            public CallRecorder() : base(typeof(IController))
            {
            }

            public override IMessage Invoke(IMessage msg)
            {
                IMethodCallMessage call = (IMethodCallMessage)msg;
                Calls.Add(call.MethodName + " " + string.Join(",", Array.ConvertAll(call.InArgs, delegate(object arg) { return arg.ToString(); })));
                return new ReturnMessage(null, null, 0, call.LogicalCallContext, call);
            }
        }

        delegate void RefreshStage(bool start, out bool allDone);

        /// <summary>
        /// Each step of a refresh stage sends one read: per controller its assigner (for the
        /// stages that read it) and then its board columns, 8 on for the lower boards of an
        /// assigner connected up and down; a controller without assigners is passed over, and
        /// the step after the last read reports the stage done.
        /// </summary>
        [Fact]
        public void RefreshStagesReadEveryColumnOfEveryController()
        {
            LedInfo led = new LedInfo();
            for (int i = 0; i < 3; i++)
            {
                led.AddChip();
            }
            foreach (int i in new[] { 0, 2 })
            {
                ControllerInfo ctrller = led.ChipInfoList[i].controllerInfo;
                ctrller.SetScreenInfo(8, 8, 4, 4, 4, 4, 1);
                ctrller.SetAssignerInfo(0, 2, 3);
                ctrller.SetAssignerConnect(0, i == 0 ? AssignerConnectType.leftRight : AssignerConnectType.upDown, 64);
            }
            CallRecorder recorder = new CallRecorder();
            Func<RefreshStage, List<string>> run = delegate(RefreshStage stage)
            {
                recorder.Calls.Clear();
                bool done;
                stage(true, out done);
                for (int step = 0; !done; step++)
                {
                    Assert.Equal(step + 1, recorder.Calls.Count);
                    stage(false, out done);
                }
                return new List<string>(recorder.Calls);
            };
            List<string> status = null, humidity = null;
            Ui.Run(delegate
            {
                LedInfo ledInf = FrmMain.LedInf;
                IController ctrler = FrmMain.ICtrler;
                try
                {
                    FrmMain.LedInf = led;
                    FrmMain.ICtrler = (IController)recorder.GetTransparentProxy();
                    status = run(FrmMain.ReadRealtimeControllerStatus);
                    humidity = run(FrmMain.ReadRealtimeScannerHumidity);
                }
                finally
                {
                    FrmMain.LedInf = ledInf;
                    FrmMain.ICtrler = ctrler;
                }
            });
            Assert.Equal(new[] { "ReadAssignerStatus 0,0", "ReadScannerColStatus 0,0,0", "ReadScannerColStatus 0,0,1",
                "ReadAssignerStatus 2,0", "ReadScannerColStatus 2,0,0", "ReadScannerColStatus 2,0,1",
                "ReadScannerColStatus 2,0,8", "ReadScannerColStatus 2,0,9" }, status);
            Assert.Equal(new[] { "ReadScannerColHumity 0,0,0", "ReadScannerColHumity 0,0,1", "ReadScannerColHumity 2,0,0",
                "ReadScannerColHumity 2,0,1", "ReadScannerColHumity 2,0,8", "ReadScannerColHumity 2,0,9" }, humidity);
        }

        /// <summary>
        /// The worker hands the manager one reused board object; the views show each board as
        /// it was handed over, and in red a fault of its own or of its boards (not an unknown
        /// state), a temperature or humidity at or above the manager's dim or alarm value, smoke,
        /// and a fan or supply at or below the alarm speed or voltage.
        /// </summary>
        [Fact]
        public void ViewsShowReadingsPastTheirAlarmValuesInRed()
        {
            HardwareStatusManager manager = new HardwareStatusManager();
            ControllerSizeInfo size = new ControllerSizeInfo();
            size.pixColsInMod = 8;
            size.pixRowsInMod = 8;
            size.modColsInScanner = 4;
            size.modRowsInScanner = 4;
            size.ScannerCols = 1;
            size.ScannerRows = 3;
            manager.AddHardware(size);
            manager.UpdateHardwareInfo();
            manager.TemperThreshold.DimValue = 50;
            manager.HumThreshold.AlarmValue = 50;
            manager.SetHardwareCtrllerStatus(0, WorkStatus.NORMAL);
            manager.SetHardwareAssignerStatus(0, WorkStatus.ERROR);
            manager.SetAssignerTemperature(0, true, 49.9f);

            ScannerStatusInfo scanner = new ScannerStatusInfo();
            WorkStatus[] states = { WorkStatus.NORMAL, WorkStatus.COMMUNICATION_ERROR, WorkStatus.CRC_ERROR };
            float[] values = { 49.9f, 50f, 20f };
            for (int row = 0; row < 3; row++)
            {
                scanner.row = row;
                scanner.wkStatus = states[row];
                scanner.ScanTemperature.IsValid = true;
                scanner.ScanTemperature.fValue = values[row];
                scanner.ScanHumidity.IsValid = row != 2;
                scanner.ScanHumidity.fValue = values[row];
                scanner.ScanSmoke.IsValid = true;
                scanner.ScanSmoke.fValue = row == 2 ? 1 : 0;
                scanner.FanInfoList.Clear();
                scanner.PowerInfoList.Clear();
                ValueInfo fan = new ValueInfo();
                fan.IsValid = true;
                fan.fValue = 1500 + row - 1;
                scanner.FanInfoList.Add(fan);
                ValueInfo power = new ValueInfo();
                power.IsValid = row != 0;
                power.fValue = 4.4f + (row - 1) * 0.1f;
                scanner.PowerInfoList.Add(power);
                manager.SetHardwareScannerStatus(0, scanner);
            }

            Ui.Run(delegate
            {
                if (StaticSysData.SysConfig == null)
                {
                    StaticSysData.LoadInfo();
                }
                Func<UserControl, string, List<string>> show = delegate(UserControl view, string grid)
                {
                    view.GetType().GetMethod("ResetStatusInformer").Invoke(view, new object[] { manager });
                    List<string> red = new List<string>();
                    foreach (DataGridViewRow row in ((DataGridView)MainWindow.Field(view, grid)).Rows)
                    {
                        red.Add((row.DefaultCellStyle.ForeColor == Color.Red ? "red " : "") + MainWindow.Rows(row.DataGridView)[row.Index]);
                    }
                    view.Dispose();
                    return red;
                };
                UC_ViewCtrllerStatus status = new UC_ViewCtrllerStatus();
                Assert.Equal(new[] { "red 1|正常|负载故障|3|1" }, show(status, "dataGridView_Ctrller"));
                Assert.Equal(new[] { "1|1|1|正常|49.9℃|49.9%|正常", "1|1|2|未知|50.0℃|50.0%|正常", "red 1|1|3|自身故障|20.0℃|--|烟雾" },
                    show(new UC_ViewCtrllerStatus(), "dataGridView_Scanner"));
                Assert.Equal(new[] { "1|分配器||49.9℃", "1|1|1|49.9℃", "red 1|1|2|50.0℃", "1|1|3|20.0℃" },
                    show(new UC_ViewTemperature(), "dataGridView_Temperature"));
                Assert.Equal(new[] { "1|1|1|49.9%", "red 1|1|2|50.0%", "1|1|3|--" }, show(new UC_ViewHumidity(), "dataGridView_Humidity"));
                Assert.Equal(new[] { "1|1|1|正常", "1|1|2|正常", "red 1|1|3|烟雾" }, show(new UC_ViewSmoke(), "dataGridView_Smoke"));
                UC_ViewFanState fans = new UC_ViewFanState();
                fans.FanAlarmSpeed = 1500;
                Assert.Equal(new[] { "red 1|1,1|1,1|1|有效|1499", "red 1|1,2|1,2|1|有效|1500", "1|1,3|1,3|1|有效|1501" },
                    show(fans, "dataGridView_Fan"));
                UC_ViewPower powers = new UC_ViewPower();
                powers.PowerAlarmVoltage = 4.4f;
                Assert.Equal(new[] { "1|1,1|1,1|1|无效|--", "red 1|1,2|1,2|1|有效|4.40V", "1|1,3|1,3|1|有效|4.50V" },
                    show(powers, "dataGridView_Power"));
            });
        }
    }
}
