/*
 * Drives the live client window and server through the shared "Client" fixture for status refresh,
 * scanner error maintenance, monitor settings, point detection, page navigation and reconnection.
 * These tests check the grids, the message list, the dialogs, and the frames the device log
 * records on the test LED port. Tests that change the static SysConfig or logons put them back in
 * finally blocks and save the config, since later tests in the collection share that state. The
 * rule tests need no server. They build their own LedInfo and HardwareStatusManager, swap
 * FrmMain's static LedInf and ICtrler on the UI thread only for the call, and restore them
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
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
    /// Being in the "Client" collection, these tests share one window and server with the other
    /// classes of the collection, and xUnit does not run them in parallel with those classes.
    /// </summary>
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
            // Refresh clicks the status page's refresh button and gives true once one more
            // "refresh done" message appears within 20 seconds.
            Assert.True(PageDriver.Refresh(main));
            DataGridView scanners = PageDriver.Grid(main, "_ViewCtrllerStatus", "dataGridView_Scanner");
            // Four rows, one for each of the 2x2 boards.
            Assert.True(Ui.WaitFor(delegate { return scanners.Rows.Count == 4; }, 5000));
            Ui.Run(delegate
            {
                Assert.Equal(new[] { "1|1|1|正常|25.0℃|45.0%|正常", "1|1|2|正常|25.0℃|45.0%|正常",
                    "1|2|1|自身故障|25.0℃|45.0%|正常", "1|2|2|自身故障|25.0℃|45.0%|正常" }, PageDriver.Rows(scanners));
                // Row 1 is a normal board and stays black; row 2 is the first faulty board and is
                // red.
                Assert.Equal(Color.Black, scanners.Rows[1].DefaultCellStyle.ForeColor);
                Assert.Equal(Color.Red, scanners.Rows[2].DefaultCellStyle.ForeColor);
                // The assigner's row shows a load fault for the faulty boards below it.
                Assert.Equal(new[] { "1|正常|负载故障|2|2" },
                    PageDriver.Rows(PageDriver.Grid(main, "_ViewCtrllerStatus", "dataGridView_Ctrller")));
            });

            PageDriver.Click(main, "childButton_Temperature");
            Ui.Run(delegate
            {
                Assert.True(PageDriver.Field<Control>(PageDriver.Field<object>(main, "_ucViewStatus"), "_ViewTemperature").Visible);
                List<string> temperatures = PageDriver.Rows(PageDriver.Grid(main, "_ViewTemperature", "dataGridView_Temperature"));
                // The assigner's row followed by one row for each of the four boards.
                Assert.Equal(5, temperatures.Count);
                Assert.Equal("1|分配器||25.0℃", temperatures[0]);
                Assert.Equal("1|2|2|25.0℃", temperatures[4]);
                Assert.Equal("1|1|2|45.0%", PageDriver.Rows(PageDriver.Grid(main, "_ViewHumidity", "dataGridView_Humidity"))[1]);
                Assert.Equal("1|2|1|正常", PageDriver.Rows(PageDriver.Grid(main, "_ViewSmoke", "dataGridView_Smoke"))[2]);
            });
            PageDriver.Click(main, "childButton_Fan");
            Ui.Run(delegate
            {
                // The fan and power views are reached through static fields of UC_ViewStatus.
                List<string> fans = PageDriver.Rows(PageDriver.Field<DataGridView>(UC_ViewStatus._ViewFan, "dataGridView_Fan"));
                // One row for each fan on each board, so the count scales with the configured fan
                // count.
                Assert.Equal(4 * StaticSysData.SysConfig.FanCntInMonitorBoard, fans.Count);
                Assert.Equal("1|1,1|1,1|1|无效|--", fans[0]);
                List<string> powers = PageDriver.Rows(PageDriver.Field<DataGridView>(UC_ViewStatus._ViewPower, "dataGridView_Power"));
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
            // Holds only when every switch point of the first PLC board has the given status.
            Func<SwitchpointStatusType, bool> allSwitches = delegate(SwitchpointStatusType status)
            {
                return FrmMain.ICtrler.RealtimeLedInfo.PlcInfoList[0].SwitchPointList.TrueForAll(
                    delegate(SwitchPointInfo point) { return point.SwitchpointStatus == status; });
            };
            // Turned off for this test and set back to true in finally.
            FrmMain.ReadAllViewStates = false;
            try
            {
                // ShowPage returns once the save button is enabled, meaning the controller
                // parameters are loaded.
                UC_Maintain maintain = PageDriver.ShowPage<UC_Maintain>(main, "_ucMaintain",
                    PageDriver.Logon(main, "toolStripMenuItem_MaintainUser", "childButton_Maintain"), "crystalButton_SaveToFlash");
                Ui.Run(delegate
                {
                    PageDriver.Field<CheckBox>(maintain, "checkBox_ScannerErrorMaintain").Checked = true;
                    // With an error threshold of 2, the first refresh counts one error and the
                    // second cuts the power; with a restart threshold of 1, no later refresh cuts
                    // it again.
                    PageDriver.Field<NumericUpDown>(maintain, "numericUpDown_ErrorThreshold").Value = 2;
                    PageDriver.Field<NumericUpDown>(maintain, "numericUpDown_RestartThreshold").Value = 1;
                    PageDriver.Field<NumericUpDown>(maintain, "numericUpDown_RestartInterval").Value = 3;
                    PageDriver.Field<CheckedListBox>(maintain, "checkedListBox_RestartPLC").SetItemChecked(0, true);
                });
                PageDriver.Press(maintain, "crystalButton_Apply");
                Assert.Equal("应用成功!", PageDriver.AnswerMessageBox(10000));
                Assert.True(config.ScannerErrorMaintain);
                // Ticking item 0 of the PLC list stores index 0.
                Assert.Equal(new List<int> { 0 }, config.RestartPLCIndexList);

                Assert.True(PageDriver.Refresh(main));
                // Waits one second only, as one error is below the threshold of 2.
                Assert.Null(Ui.WaitForForm<Form_ScannerErrorMaintain>(1000));
                Assert.True(PageDriver.Refresh(main));
                Form_ScannerErrorMaintain countdown = Ui.WaitForForm<Form_ScannerErrorMaintain>(10000);
                Assert.NotNull(countdown);
                Assert.True(Ui.WaitFor(delegate { return allSwitches(SwitchpointStatusType.Close); }, 2500));
                // The maintain page's counter shows the single restart so far.
                Assert.Equal("1", Ui.Run(delegate { return PageDriver.Field<Label>(maintain, "label_CurRestartTimesValue").Text; }));
                // The countdown form closes on its own once the interval ends.
                Assert.True(Ui.WaitFor(delegate { return countdown.IsDisposed || !countdown.Visible; }, 6000));
                // The power comes back on and real-time reading resumes.
                Assert.True(Ui.WaitFor(delegate { return allSwitches(SwitchpointStatusType.On) && FrmMain.ReadRealTimeValue; }, 5000));

                ToolStripItem warning = PageDriver.Field<ToolStripItem>(main, "toolStripStatusLabel_Warning");
                Assert.True(Ui.Run(delegate { return warning.Visible; }));
                // Press also handles a ToolStripItem; the click opens the notice modally, so it is
                // posted.
                PageDriver.Press(main, "toolStripStatusLabel_Warning");
                Form_WarningNotice notice = Ui.WaitForForm<Form_WarningNotice>(10000);
                string notes = Ui.Run(delegate
                {
                    ListBox list = PageDriver.Field<ListBox>(notice, "listBox_Note");
                    string[] items = new string[list.Items.Count];
                    list.Items.CopyTo(items, 0);
                    // Setting DialogResult closes the modal notice in the same UI call that read
                    // its list.
                    notice.DialogResult = DialogResult.OK;
                    return string.Join("\n", items);
                });
                // Board index 0 is numbered 1 in the notes, both for the cut and for the restore.
                Assert.Contains("关闭电源控制板，序号:1", notes);
                Assert.Contains("开启电源控制板，序号:1", notes);

                // Two more refreshes would reach the error threshold again, but the restarts in a
                // row have reached their threshold of 1, so no countdown opens.
                Assert.True(PageDriver.Refresh(main));
                Assert.True(PageDriver.Refresh(main));
                Assert.Null(Ui.WaitForForm<Form_ScannerErrorMaintain>(1000));
            }
            finally
            {
                // Resets the static settings and the restart count, saves the config and logs off,
                // so later tests see maintenance off.
                FrmMain.ReadAllViewStates = true;
                config.ScannerErrorMaintain = false;
                config.RestartPLCIndexList = new List<int>();
                StaticSysData.SaveInfo();
                FrmMain.stcCurSerialRestartTimes = 0;
                PageDriver.Logoff(main, "toolStripMenuItem_MaintainUser", "childButton_Maintain");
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
                PageDriver.Click(main, "childButton_MonitorSetting");
                object board = PageDriver.Field<object>(PageDriver.Field<object>(main, "_ucMonitorSet"), "uC_MonitorBoardSetting");
                Ui.Run(delegate
                {
                    // Fans 2, supplies 3, alarm speed 1200 and alarm voltage 4.2, all stored when
                    // Apply succeeds.
                    PageDriver.Field<NumericUpDown>(board, "numericUpDown_FanCount").Value = 2;
                    PageDriver.Field<NumericUpDown>(board, "numericUpDown_PowerCnt").Value = 3;
                    PageDriver.Field<TextBox>(board, "textBox_SpeedValue").Text = "1200";
                    PageDriver.Field<TextBox>(board, "textBox_PowerVoltage").Text = "4.2";
                });
                PageDriver.Press(board, "crystalButton_ApplyMonitorSetting");
                Assert.Equal("应用成功!", PageDriver.AnswerMessageBox(10000));
                Assert.Equal(2, config.FanCntInMonitorBoard);
                Assert.Equal(3, config.PowerCntInMonitorBoard);
                Assert.Equal(1200, config.FanAlarmSpeed);
                Assert.Equal(4.2f, config.PowerAlarmVoltage);
                // The fan view takes the new alarm speed at once, without a refresh.
                Assert.Equal(1200, PageDriver.Field<int>(UC_ViewStatus._ViewFan, "_fanAlarmSpeed"));

                Ui.Run(delegate
                {
                    TabControl tabs = PageDriver.Field<TabControl>(PageDriver.Field<object>(main, "_ucMonitorSet"), "tabControl_MonitorSetting");
                    tabs.SelectedIndex = 1;
                    // On the power tab the voltage is stored as it is typed, with no Apply.
                    PageDriver.Field<TextBox>(PageDriver.Field<object>(PageDriver.Field<object>(main, "_ucMonitorSet"), "uC_PowerSetting"), "textBox_PowerVoltage").Text = "4.0";
                });
                Assert.Equal(4.0f, config.PowerAlarmVoltage);
                Assert.Equal(4.0f, PageDriver.Field<float>(UC_ViewStatus._ViewPower, "_powerAlarmVoltage"));
                // An emptied box stays empty, but the stored voltage keeps its last value, 4.0.
                Assert.Equal("", Ui.Run(delegate
                {
                    TextBox voltage = PageDriver.Field<TextBox>(PageDriver.Field<object>(PageDriver.Field<object>(main, "_ucMonitorSet"), "uC_PowerSetting"), "textBox_PowerVoltage");
                    voltage.Text = "";
                    return voltage.Text;
                }));
                Assert.Equal(4.0f, config.PowerAlarmVoltage);

                Assert.True(PageDriver.Refresh(main));
                DataGridView fans = PageDriver.Field<DataGridView>(UC_ViewStatus._ViewFan, "dataGridView_Fan");
                DataGridView powers = PageDriver.Field<DataGridView>(UC_ViewStatus._ViewPower, "dataGridView_Power");
                PageDriver.Click(main, "childButton_Fan");
                // The counts take effect from the refresh: 4 boards × 2 fans and 4 × 3 supplies.
                Assert.True(Ui.WaitFor(delegate { return fans.Rows.Count == 4 * 2; }, 5000));
                PageDriver.Click(main, "childButton_Power");
                Assert.True(Ui.WaitFor(delegate { return powers.Rows.Count == 4 * 3; }, 5000));
                // The third supply row of the first board shows supply number 3.
                Assert.Equal("1|1,1|1,1|3|无效|--", Ui.Run(delegate { return PageDriver.Rows(powers)[2]; }));
            }
            finally
            {
                // Puts these values back and saves them, as SysConfig is static and saved to disk
                // for the tests after this one.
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
        /// and lists the points found not lit (none on the stand-in). With the detection gain
        /// ticked, the gain is written before and the controller's own written back after.
        /// </summary>
        [Fact]
        public void PointDetectionReadsEveryBoardAndListsItsPoints()
        {
            FrmMain main = _client.Main;
            PageDriver.Click(main, "childButton_PointDetect");
            object page = PageDriver.Field<object>(main, "_ucPointDetect");
            CheckBox enable = PageDriver.Field<CheckBox>(page, "checkBox_EnableRGBPlus");
            // Clears the box first so that Toggle always ticks it and runs its handler.
            Ui.Run(delegate { enable.Checked = false; });
            PageDriver.Toggle(enable);
            // The gains 255, 20 and 30 show in the device log as "FF-14-1E".
            PageDriver.SetValue(page, "numericUpDown_rPlus", 255);
            PageDriver.SetValue(page, "numericUpDown_gPlus", 20);
            PageDriver.SetValue(page, "numericUpDown_bPlus", 30);
            // Only the frames logged after this index are examined below.
            int logStart = TestLines.DeviceLog(TestLines.LedPort).Length;
            PageDriver.Press(page, "crystalButton_LedPointDetect");
            Form_PointDetect detect = Ui.WaitForForm<Form_PointDetect>(10000);
            Assert.NotNull(detect);
            Button start = PageDriver.Field<Button>(detect, "btn_Detect");
            Label status = PageDriver.Field<Label>(detect, "label_Status");
            // On a timeout, the dialog's status text becomes the failure message.
            Assert.True(Ui.WaitFor(delegate { return start.Enabled; }, 10000), Ui.Run(delegate { return status.Text; }));
            ChipInfo own = FrmMain.LedInf.ChipInfoList[0];
            // The controller's own gains, recorded before detection, are expected to be written
            // back after it in the same hex form.
            string ownPlus = BitConverter.ToString(new byte[] { own.redCurrentPlus, own.greenCurrentPlus, own.blueCurrentPlus });

            Ui.Run(delegate { start.PerformClick(); });
            Assert.True(Ui.WaitFor(delegate { return status.Text.StartsWith("点检完成"); }, 20000), Ui.Run(delegate { return status.Text; }));
            Assert.Equal("点检完成，坏点个数: 0", Ui.Run(delegate { return status.Text; }));
            // Real-time reading resumes and the start button is enabled again after detection.
            Assert.True(Ui.Run(delegate { return FrmMain.ReadRealTimeValue && start.Enabled; }));
            PageDriver.Click(detect, "btn_Close");
            Assert.True(Ui.WaitFor(delegate { return !detect.Visible; }, 5000));

            // Keeps the frames to controller 0 with the command, each cut to the text after the
            // command; for example, a line ending "5.3 W FF-14-1E" gives "FF-14-1E".
            Func<string, List<string>> sent = delegate(string command)
            {
                List<string> frames = new List<string>(TestLines.DeviceLog(TestLines.LedPort));
                frames.RemoveRange(0, logStart);
                return frames.FindAll(delegate(string line) { return line.Contains(" led 0 " + command); })
                    .ConvertAll(delegate(string line) { return line.Substring(line.IndexOf(command) + command.Length); });
            };
            // The write-back comes at the end of detection, so the two writes may reach the log
            // after the status text.
            Ui.WaitFor(delegate { return sent("5.3 W ").Count == 2; }, 5000);
            Assert.Equal(new[] { "FF-14-1E", ownPlus }, sent("5.3 W "));
            // One read for each of the four boards.
            Assert.Equal(4, sent("3.14 R ").Count);
            // Unticks the gain box again for later tests.
            PageDriver.Toggle(enable);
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
            Panel pages = PageDriver.Field<Panel>(main, "panel_main");
            // Every control in the main panel must be hidden except the page the button showed; a
            // failure names the button and the control.
            Action<Button, string> show = delegate(Button button, string page)
            {
                Control shown = PageDriver.ShowPage<Control>(main, page, button, null);
                Ui.Run(delegate
                {
                    foreach (Control control in pages.Controls)
                    {
                        Assert.True(control.Visible == (control == shown), button.Name + ": " + control.Name);
                    }
                });
            };
            string[] statusButtons = { "childButton_CtrllerStatus", "childButton_Temperature", "childButton_Humidity",
                "childButton_Smoke", "childButton_Fan", "childButton_Power" };
            string[] statusViews = { "_ViewCtrllerStatus", "_ViewTemperature", "_ViewHumidity", "_ViewSmoke", "_ViewFan", "_ViewPower" };
            // All six status buttons show the same status page, each with its own view inside it.
            for (int i = 0; i < statusButtons.Length; i++)
            {
                show(PageDriver.Field<Button>(main, statusButtons[i]), "_ucViewStatus");
                Assert.True(Ui.Run(delegate { return PageDriver.Field<Control>(PageDriver.Field<object>(main, "_ucViewStatus"), statusViews[i]).Visible; }));
            }
            // With the six status buttons, these make the designer's fourteen.
            string[,] designerPages = {
                { "childButton_PointDetect", "_ucPointDetect" }, { "childButton_MonitorSetting", "_ucMonitorSet" },
                { "childButton_BrightCtr", "_brightCtr" }, { "childButton_ColorTempCtr", "_colorTemperCtr" },
                { "childButton_DisplayCtr", "_screenCtr" }, { "childButton_GammaCorrect", "_correctGamma" },
                { "childButton_SystemInfo", "_ucHdInfo" }, { "childButton_PLCControl", "_plcControl" } };
            for (int i = 0; i < designerPages.GetLength(0); i++)
            {
                show(PageDriver.Field<Button>(main, designerPages[i, 0]), designerPages[i, 1]);
            }

            string[] logons = { "ToolStripMenuItem_advanceLogon", "toolStripMenuItem_DebugUser", "toolStripMenuItem_MaintainUser" };
            foreach (string logon in logons)
            {
                // The menu items toggle, so each click here logs on and each in finally logs off.
                PageDriver.Click(main, logon);
            }
            try
            {
                string[,] logonPages = {
                    { "childButton_ConfigGuid", "_ucConfigGuid" }, { "childButton_SystemParam", "_configParam" },
                    { "childButton_Correction_Online", "_correctOnLine" }, { "childButton_Correction_OffLine", "_correctOffLine" },
                    { "childButton_Correction_Upload", "_correctDB" }, { "childButton_Correction_SaveCoef", "_correctCoefSave" },
                    { "childButton_Correction_Manual", "_correctManual" }, { "childButton_Power_Schedual", "_plcControl" },
                    { "childButton_Debug", "_ucDebug" }, { "childButton_Maintain", "_ucMaintain" } };
                for (int i = 0; i < logonPages.GetLength(0); i++)
                {
                    // Power scheduling shows the same PLC control page as the designer's PLC
                    // button.
                    show(PageDriver.NaviButton(main, logonPages[i, 0]), logonPages[i, 1]);
                }
            }
            finally
            {
                foreach (string logon in logons)
                {
                    PageDriver.Click(main, logon);
                }
            }
            Ui.Run(delegate
            {
                Assert.True(PageDriver.Field<Control>(main, "_ucViewStatus").Visible);
                // After logging off, the correction panel has no buttons and the config panel
                // keeps a single one.
                Assert.Empty(PageDriver.Field<NaviPanel>(main, "naviPanel_Correct").childBtnCollection);
                Assert.Single(PageDriver.Field<NaviPanel>(main, "naviPanel_Config").childBtnCollection);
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
            object channel = PageDriver.Field<object>(main, "_TcpChannel");
            PageDriver.Click(main, "reconnectToolStripMenuItem");
            // Reconnecting replaces the channel object with a new one.
            Assert.NotSame(channel, PageDriver.Field<object>(main, "_TcpChannel"));
            Assert.NotNull(FrmMain.ICtrler);
            Assert.True(PageDriver.Refresh(main));

            ToolStripMenuItem hardware = PageDriver.Field<ToolStripMenuItem>(main, "ToolStripMenuItem_reConnectHardware");
            int logStart = TestLines.DeviceLog(TestLines.LedPort).Length;
            // The load-complete messages are counted first, so that only a new one passes the wait
            // below.
            int loaded = PageDriver.Messages(main, "loadCtrllerInfoComplete: 成功");
            PageDriver.Press(main, "ToolStripMenuItem_configComm");
            Form_ComPort comPort = Ui.WaitForForm<Form_ComPort>(10000);
            Ui.Run(delegate
            {
                // Choosing the port sets the form's ComPortName, which OK hands on.
                PageDriver.Field<ComboBox>(comPort, "comboBox_ComPort").SelectedItem = TestLines.LedPort;
                Assert.Equal(TestLines.LedPort, comPort.ComPortName);
                PageDriver.Field<Button>(comPort, "button_OK").PerformClick();
            });
            // The hardware menu item is disabled while the server searches again, then enabled
            // when it is done.
            Assert.True(Ui.WaitFor(delegate { return !hardware.Enabled; }, 5000));
            Assert.True(Ui.WaitFor(delegate
            {
                return hardware.Enabled && FrmMain.ReadRealTimeValue && PageDriver.Messages(main, "loadCtrllerInfoComplete: 成功") > loaded
                    && FrmMain.LedInf.ChipCount == 1 && FrmMain.LedInf.PlcCount == 1;
            }, 30000));
            Assert.Equal(TestLines.LedPort, FrmMain.ICtrler.LedCommPort);
            List<string> frames = new List<string>(TestLines.DeviceLog(TestLines.LedPort));
            frames.RemoveRange(0, logStart);
            // Choosing the port sends this write to controller 0 on the LED line.
            Assert.Contains(frames, delegate(string line) { return line.Contains(" led 0 3.3 W "); });
            Assert.True(PageDriver.Refresh(main));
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
            /// <summary>
            /// Each call is written as its name, a space, and its in-arguments joined by commas,
            /// e.g. "ReadScannerColStatus 2,0,8".
            /// </summary>
            public List<string> Calls = new List<string>();

            public CallRecorder() : base(typeof(IController))
            {
            }

            public override IMessage Invoke(IMessage msg)
            {
                IMethodCallMessage call = (IMethodCallMessage)msg;
                Calls.Add(call.MethodName + " " + string.Join(",", Array.ConvertAll(call.InArgs, delegate(object arg) { return arg.ToString(); })));
                // Every call is answered with a null return value and no out arguments.
                return new ReturnMessage(null, null, 0, call.LogicalCallContext, call);
            }
        }

        /// <summary>
        /// Has the signature of FrmMain's refresh stages, so those methods can be passed to run
        /// directly.
        /// </summary>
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
            // Three controllers; only 0 and 2 get assigners, so controller 1 must be passed over.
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
                // Controller 2 is connected up and down, so its lower boards add columns 8 and 9
                // in the expected reads.
                ctrller.SetAssignerConnect(0, i == 0 ? AssignerConnectType.leftRight : AssignerConnectType.upDown, 64);
            }
            CallRecorder recorder = new CallRecorder();
            // Starts the stage, then steps it until it reports done; each step must have added
            // exactly one call, and the step that reports done adds none.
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
            // The static LedInf and ICtrler are swapped on the UI thread and restored in finally,
            // so the fixture's window gets its own back even when a stage throws.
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
            // The humidity stage reads no assigner, only the same board columns.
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
            // One controller with one column of three boards.
            manager.AddHardware(size);
            manager.UpdateHardwareInfo();
            manager.TemperThreshold.DimValue = 50;
            manager.HumThreshold.AlarmValue = 50;
            // The assigner's error shows as a load fault on the controller row, in red.
            manager.SetHardwareCtrllerStatus(0, WorkStatus.NORMAL);
            manager.SetHardwareAssignerStatus(0, WorkStatus.ERROR);
            manager.SetAssignerTemperature(0, true, 49.9f);

            // The same object is changed and handed over for each of the three rows, yet each row
            // is expected to show its own values.
            ScannerStatusInfo scanner = new ScannerStatusInfo();
            WorkStatus[] states = { WorkStatus.NORMAL, WorkStatus.COMMUNICATION_ERROR, WorkStatus.CRC_ERROR };
            float[] values = { 49.9f, 50f, 20f };
            for (int row = 0; row < 3; row++)
            {
                scanner.row = row;
                // Row 1's communication error shows as unknown and not red, while row 2's CRC
                // error shows as a fault of its own, in red.
                scanner.wkStatus = states[row];
                scanner.ScanTemperature.IsValid = true;
                scanner.ScanTemperature.fValue = values[row];
                // Row 2's humidity is invalid and shows "--"; its smoke value 1 shows smoke.
                scanner.ScanHumidity.IsValid = row != 2;
                scanner.ScanHumidity.fValue = values[row];
                scanner.ScanSmoke.IsValid = true;
                scanner.ScanSmoke.fValue = row == 2 ? 1 : 0;
                scanner.FanInfoList.Clear();
                scanner.PowerInfoList.Clear();
                ValueInfo fan = new ValueInfo();
                fan.IsValid = true;
                // Speeds 1499, 1500 and 1501 against an alarm speed of 1500: the first two, at or
                // below it, are red.
                fan.fValue = 1500 + row - 1;
                scanner.FanInfoList.Add(fan);
                ValueInfo power = new ValueInfo();
                power.IsValid = row != 0;
                // Voltages 4.3 (invalid, no value shown), 4.4 (equal to the alarm value, red) and
                // 4.5.
                power.fValue = 4.4f + (row - 1) * 0.1f;
                scanner.PowerInfoList.Add(power);
                manager.SetHardwareScannerStatus(0, scanner);
            }

            Ui.Run(delegate
            {
                // Without the fixture, the config may not be loaded yet, and the views read it.
                if (StaticSysData.SysConfig == null)
                {
                    StaticSysData.LoadInfo();
                }
                Func<UserControl, string, List<string>> show = delegate(UserControl view, string grid)
                {
                    // The view fills its grid from the manager through its private
                    // ResetStatusInformer, and is disposed once its rows are read.
                    PageDriver.Call(view, "ResetStatusInformer", manager);
                    List<string> red = new List<string>();
                    foreach (DataGridViewRow row in PageDriver.Field<DataGridView>(view, grid).Rows)
                    {
                        red.Add((row.DefaultCellStyle.ForeColor == Color.Red ? "red " : "") + PageDriver.Rows(row.DataGridView)[row.Index]);
                    }
                    view.Dispose();
                    return red;
                };
                UC_ViewCtrllerStatus status = new UC_ViewCtrllerStatus();
                Assert.Equal(new[] { "red 1|正常|负载故障|3|1" }, show(status, "dataGridView_Ctrller"));
                Assert.Equal(new[] { "1|1|1|正常|49.9℃|49.9%|正常", "1|1|2|未知|50.0℃|50.0%|正常", "red 1|1|3|自身故障|20.0℃|--|烟雾" },
                    show(new UC_ViewCtrllerStatus(), "dataGridView_Scanner"));
                // The dim value of 50 makes the 50.0℃ board red, while 49.9℃ stays black.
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
