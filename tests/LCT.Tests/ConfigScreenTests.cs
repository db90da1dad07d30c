/*
 * Drives the configuration pages of the running client through PageDriver and Ui, logging on first
 * where a page needs it. Each test writes values into a page's controls and sends them. It then
 * blanks some of those fields, reads back from the controller and waits for the read's success
 * message before checking that the sent values came back. All tests share one client from
 * ClientFixture through the "Client" collection. So each test that changes controller settings,
 * logon state or the saved configuration restores them in a finally block for the tests that
 * follow.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using LCT.Client;
using LCT.Common;
using Nova.Control.ToolBar;
using Xunit;

namespace LCT.Tests
{
    /// <summary>
    /// The configuration pages (system info; configuration guide and system parameters after the
    /// advanced logon; debug parameters after the debug logon; maintenance after the maintain
    /// logon) as FrmMain creates and shows them, against the server and the device stand-in.
    /// </summary>
    [Collection("Client")]
    public class ConfigScreenTests
    {
        /// <summary>
        /// The shared fixture whose FrmMain, Main, every test here drives; xUnit hands the same
        /// instance to each class in the collection.
        /// </summary>
        ClientFixture _client;

        public ConfigScreenTests(ClientFixture client)
        {
            _client = client;
        }

        [Fact]
        public void SystemInfoRefreshShowsWhatTheControllerReports()
        {
            UC_HdInfo info = PageDriver.ShowPage<UC_HdInfo>(_client.Main, "_ucHdInfo", "childButton_SystemInfo", "crystalButton_Refresh");
            DataGridView grid = PageDriver.Field<DataGridView>(info, "dataGridView_HdInfo");
            // Clearing the grid first means the single row checked below can only come from this
            // refresh.
            Ui.Run(delegate { info.Clear(); });
            // The message count is taken before the click, so WaitForSuccess looks only at
            // messages logged after it and an earlier success cannot satisfy the wait; the same
            // pattern recurs in every test below.
            int from = PageDriver.MessageCount(_client.Main);
            PageDriver.Click(info, "crystalButton_Refresh");
            Assert.True(PageDriver.WaitForSuccess(_client.Main, from, 0, "ReadControllerInfo"));
            Assert.Equal(1, Ui.Run(delegate { return grid.Rows.Count; }));
            string[] row = Ui.Run(delegate { return PageDriver.Rows(grid)[0].Split('|'); });
            // The stand-in's versions are 1.0 and it holds no licence number.
            Assert.Equal(new string[] { "1", "1.0", "1.0", "1.0", "1.0", "0000000000000000" }, new ArraySegment<string>(row, 0, 6));
            Assert.Equal("1", row[9]);
        }

        [Fact]
        public void ConfigGuideAfterTheAdvancedLogonSendsTheLayoutAndReadsItBack()
        {
            ChildButton guideButton = PageDriver.Logon(_client.Main, "ToolStripMenuItem_advanceLogon", "childButton_ConfigGuid");
            try
            {
                Assert.NotNull(guideButton);
                UC_ConfigGuid guide = PageDriver.ShowPage<UC_ConfigGuid>(_client.Main, "_ucConfigGuid", guideButton, "crystalButton_Send");
                PageDriver.SetValue(guide, "numericUpDown_PixCols", 16);
                // Press is used here, and the dialog is then awaited as a separate form, filled,
                // confirmed and waited on until OK hides it, before the layout is sent.
                PageDriver.Press(guide, "crystalButton_AssignerSetting");
                Form_ControllerSetting setting = Ui.WaitForForm<Form_ControllerSetting>(5000);
                PageDriver.SetValue(setting, "numericUpDown_CtrX", 32);
                PageDriver.Click(setting, "button_OK");
                Assert.True(Ui.WaitFor(delegate { return !setting.Visible; }, 5000));
                PageDriver.Click(guide, "crystalButton_Send");

                // Setting a different value before reading lets the assertion tell a read-back 16
                // from a value the field merely kept.
                PageDriver.SetValue(guide, "numericUpDown_PixCols", 1);
                int from = PageDriver.MessageCount(_client.Main);
                PageDriver.Click(guide, "crystalButton_Read");
                Assert.True(PageDriver.WaitForSuccess(_client.Main, from, 0, "ReadAssignerConnect"));
                Assert.Equal(16, PageDriver.Value(guide, "numericUpDown_PixCols"));
                // The X position of 32 entered in the dialog shows on the guide's label as "(32,
                // 0)", and the list holds the single assigner.
                Assert.Contains("(32, 0)", Ui.Run(delegate { return PageDriver.Field<Label>(guide, "label_PosSize").Text; }));
                Assert.Equal(1, Ui.Run(delegate { return PageDriver.Field<ListBox>(guide, "listBox_Assigner").Items.Count; }));
            }
            finally
            {
                Ui.Run(delegate
                {
                    // Puts back the eight-by-eight layout with one assigner at position 0,0 that
                    // the other tests expect, and waits until LedInf shows it before logging off.
                    FrmMain.ICtrler.SetControllerInfo(0, 8, 8, 4, 4, 4, 4, 1);
                    FrmMain.ICtrler.SetPos(0, 0, 0);
                });
                Ui.WaitFor(delegate { return FrmMain.LedInf.ChipInfoList[0].controllerInfo.pixColsInMod == 8 && FrmMain.LedInf.ChipInfoList[0].controllerInfo.xpos == 0; }, 5000);
                PageDriver.Logoff(_client.Main, "ToolStripMenuItem_advanceLogon", "childButton_ConfigGuid");
            }
        }

        /// <summary>
        /// The light time per field is sent with the layout only once "688" was typed on the
        /// guide.
        /// </summary>
        [Fact]
        public void ConfigGuideSendsTheLightTimeOnlyAfterTheSpecialKeys()
        {
            ChildButton guideButton = PageDriver.Logon(_client.Main, "ToolStripMenuItem_advanceLogon", "childButton_ConfigGuid");
            try
            {
                UC_ConfigGuid guide = PageDriver.ShowPage<UC_ConfigGuid>(_client.Main, "_ucConfigGuid", guideButton, "crystalButton_Send");
                // Seven more than the stored value, so a change can be told apart from what the
                // controller already holds.
                int lightTime = Ui.Run(delegate { return FrmMain.LedInf.ChipInfoList[0].LightTimePerField; }) + 7;
                // Before the keys are typed the field is disabled, and the Send below leaves the
                // stored value alone, which the read shows as lightTime - 7.
                Assert.False(Ui.Run(delegate { return PageDriver.Field<NumericUpDown>(guide, "numericUpDown_LightTime").Enabled; }));
                PageDriver.SetValue(guide, "numericUpDown_LightTime", lightTime);
                PageDriver.Click(guide, "crystalButton_Send");
                int from = PageDriver.MessageCount(_client.Main);
                PageDriver.Click(guide, "crystalButton_Read");
                Assert.True(PageDriver.WaitForSuccess(_client.Main, from, 0, "ReadAssignerConnect"));
                Assert.Equal(lightTime - 7, PageDriver.Value(guide, "numericUpDown_LightTime"));

                // Typing "688" on the main form enables the field; the value sent after that is
                // stored, and zeroing the field before the read proves the read refilled it.
                PageDriver.TypeText(_client.Main, "688");
                Assert.True(Ui.Run(delegate { return PageDriver.Field<NumericUpDown>(guide, "numericUpDown_LightTime").Enabled; }));
                PageDriver.SetValue(guide, "numericUpDown_LightTime", lightTime);
                PageDriver.Click(guide, "crystalButton_Send");
                PageDriver.SetValue(guide, "numericUpDown_LightTime", 0);
                from = PageDriver.MessageCount(_client.Main);
                PageDriver.Click(guide, "crystalButton_Read");
                Assert.True(PageDriver.WaitForSuccess(_client.Main, from, 0, "ReadAssignerConnect"));
                Assert.Equal(lightTime, PageDriver.Value(guide, "numericUpDown_LightTime"));
            }
            finally
            {
                PageDriver.Logoff(_client.Main, "ToolStripMenuItem_advanceLogon", "childButton_ConfigGuid");
            }
        }

        [Fact]
        public void SystemParametersAfterTheAdvancedLogonAreSetAndReadBack()
        {
            ChildButton paraButton = PageDriver.Logon(_client.Main, "ToolStripMenuItem_advanceLogon", "childButton_SystemParam");
            // Both start null so the finally block can tell whether the original selections were
            // captured; if showing the page failed first, it only logs off.
            UC_ConfigPara para = null;
            object[] original = null;
            try
            {
                para = PageDriver.ShowPage<UC_ConfigPara>(_client.Main, "_configParam", paraButton, "crystalButton_Set");
                ComboBox scan = PageDriver.Field<ComboBox>(para, "comboBox_ScanType");
                ComboBox width = PageDriver.Field<ComboBox>(para, "comboBox_MaxWidth");
                original = Ui.Run(delegate { return new object[] { scan.SelectedItem, width.SelectedItem }; });
                Ui.Run(delegate
                {
                    scan.SelectedItem = ScanType.scan_8;
                    width.SelectedItem = MaxWidthType.width1280;
                });
                PageDriver.Click(para, "crystalButton_Set");

                // Index -1 blanks both boxes, so matching selections after the read must come from
                // the controller.
                Ui.Run(delegate { scan.SelectedIndex = width.SelectedIndex = -1; });
                int from = PageDriver.MessageCount(_client.Main);
                PageDriver.Click(para, "crystalButton_Read");
                Assert.True(PageDriver.WaitForSuccess(_client.Main, from, 0, "ReadPointScanThreashold"));
                Assert.Equal(new object[] { ScanType.scan_8, MaxWidthType.width1280 }, Ui.Run(delegate { return new object[] { scan.SelectedItem, width.SelectedItem }; }));
            }
            finally
            {
                if (original != null)
                {
                    Ui.Run(delegate
                    {
                        // The original scan type and width go straight through ICtrler, and the
                        // wait checks MaxWidth, the second of the two written.
                        FrmMain.ICtrler.SetScanType(0, (ScanType)original[0]);
                        FrmMain.ICtrler.SetMaxWidth(0, (MaxWidthType)original[1]);
                    });
                    Ui.WaitFor(delegate { return FrmMain.LedInf.ChipInfoList[0].MaxWidth.Equals(original[1]); }, 5000);
                }
                PageDriver.Logoff(_client.Main, "ToolStripMenuItem_advanceLogon", "childButton_SystemParam");
            }
        }

        /// <summary>
        /// The scan line para's 16 hex digits go as 8 bytes and come back as the same digits.
        /// </summary>
        [Fact]
        public void DebugParametersAfterTheDebugLogonAreSetAndReadBack()
        {
            ChildButton debugButton = PageDriver.Logon(_client.Main, "toolStripMenuItem_DebugUser", "childButton_Debug");
            try
            {
                UC_ConfigDebug debug = PageDriver.ShowPage<UC_ConfigDebug>(_client.Main, "_ucDebug", debugButton, "crystalButton_Set");
                TextBox scanlinePara = PageDriver.Field<TextBox>(debug, "textBox_ScanlinePara");
                PageDriver.SetValue(debug, "numericUpDown_ScanInterval", 1000);
                PageDriver.SetValue(debug, "numericUpDown_ShiftClockPhase", 5);
                PageDriver.SetValue(debug, "numericUpDown_Subfield3", 7);
                Ui.Run(delegate
                {
                    scanlinePara.Text = "0123456789ABCDEF";
                    PageDriver.Field<CheckBox>(debug, "checkBox_AutoLoad").Checked = true;
                });
                PageDriver.Click(debug, "crystalButton_Set");

                PageDriver.SetValue(debug, "numericUpDown_ScanInterval", 0);
                // The interval and scan line text are blanked before reading so their assertions
                // show the read refilled them.
                Ui.Run(delegate { scanlinePara.Text = ""; });
                int from = PageDriver.MessageCount(_client.Main);
                PageDriver.Click(debug, "crystalButton_Read");
                Assert.True(PageDriver.WaitForSuccess(_client.Main, from, 0, "ReadAutoLoadProgramAfterPowerOff"));
                Assert.Equal("0123456789ABCDEF", Ui.Run(delegate { return scanlinePara.Text; }));
                Assert.True(Ui.Run(delegate { return PageDriver.Field<CheckBox>(debug, "checkBox_AutoLoad").Checked; }));
                Assert.Equal(new decimal[] { 1000, 5, 7 }, new decimal[] { PageDriver.Value(debug, "numericUpDown_ScanInterval"),
                    PageDriver.Value(debug, "numericUpDown_ShiftClockPhase"), PageDriver.Value(debug, "numericUpDown_Subfield3") });
            }
            finally
            {
                PageDriver.Logoff(_client.Main, "toolStripMenuItem_DebugUser", "childButton_Debug");
            }
        }

        [Fact]
        public void MaintenanceAfterTheMaintainLogonReachesTheControllerAndKeepsItsSettings()
        {
            // The current maintenance settings are kept so the finally block can restore and save
            // them, because Apply writes the page's values into this shared SysConfig.
            ConfigInfo config = StaticSysData.SysConfig;
            bool maintain = config.ScannerErrorMaintain;
            int threshold = config.ErrorThreshold;
            List<int> plcs = config.RestartPLCIndexList;
            ChildButton maintainButton = PageDriver.Logon(_client.Main, "toolStripMenuItem_MaintainUser", "childButton_Maintain");
            try
            {
                UC_Maintain page = PageDriver.ShowPage<UC_Maintain>(_client.Main, "_ucMaintain", maintainButton, "crystalButton_SaveToFlash");
                int from = PageDriver.MessageCount(_client.Main);
                // Both buttons are clicked before either wait, and both waits start from the same
                // count, so the two success messages may arrive in either order.
                PageDriver.Click(page, "crystalButton_SaveToFlash");
                PageDriver.Click(page, "crystalButton_ReturnInit");
                Assert.True(PageDriver.WaitForSuccess(_client.Main, from, 0, "SaveParasToFlash"));
                Assert.True(PageDriver.WaitForSuccess(_client.Main, from, 0, "ReturnInitSetting"));

                CheckedListBox plcList = PageDriver.Field<CheckedListBox>(page, "checkedListBox_RestartPLC");
                // The restart list has one entry; checking it yields RestartPLCIndexList { 0 }
                // after Apply.
                Assert.Equal(1, Ui.Run(delegate { return plcList.Items.Count; }));
                Ui.Run(delegate
                {
                    PageDriver.Field<CheckBox>(page, "checkBox_ScannerErrorMaintain").Checked = true;
                    plcList.SetItemChecked(0, true);
                });
                PageDriver.SetValue(page, "numericUpDown_ErrorThreshold", 5);
                // Apply shows a message box that must be answered; the config checks below run
                // only after AnswerMessageBox has found and closed it.
                PageDriver.Press(page, "crystalButton_Apply");
                Assert.NotNull(PageDriver.AnswerMessageBox(5000));
                Assert.True(config.ScannerErrorMaintain);
                Assert.Equal(5, config.ErrorThreshold);
                Assert.Equal(new int[] { 0 }, config.RestartPLCIndexList);

                // FrmMain's worker reports the restarts from its own thread.
                Thread worker = new Thread(delegate() { page.SetCurrentRestartTimes(3); });
                // Start and Join run the report off the UI thread, and the label is then polled
                // because the page updates it on its own thread.
                worker.Start();
                worker.Join();
                Assert.True(Ui.WaitFor(delegate { return PageDriver.Field<Label>(page, "label_CurRestartTimesValue").Text == "3"; }, 5000));
            }
            finally
            {
                config.ScannerErrorMaintain = maintain;
                config.ErrorThreshold = threshold;
                config.RestartPLCIndexList = plcs;
                // SaveInfo writes the restored values so the saved configuration ends as it was
                // before the test.
                StaticSysData.SaveInfo();
                PageDriver.Logoff(_client.Main, "toolStripMenuItem_MaintainUser", "childButton_Maintain");
            }
        }
    }
}
