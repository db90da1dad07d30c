using System;
using System.Collections;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Nova.Control.ToolBar;
using LCT.Client;
using LCT.Common;
using Xunit;

namespace LCT.Tests
{
    /// <summary>
    /// Job 11, language: the Language menu lists the language files beside the program; English
    /// and back to Chinese change the texts of the main window, its pages and its dialogs. The
    /// program's folder here is the test runner's, so the language folder is pointed at the
    /// build's before the window starts.
    /// </summary>
    public class LanguageTests
    {
        static void ChooseLanguage(FrmMain main, string code)
        {
            Ui.Run(delegate
            {
                foreach (ToolStripItem item in PageDriver.Field<ToolStripMenuItem>(main, "ToolStripMenuItem_Language").DropDownItems)
                {
                    if (item.Text.EndsWith("(" + code + ")"))
                    {
                        item.PerformClick();
                    }
                }
                Assert.Equal(code, StaticSysData.SysConfig.language);
            });
        }

        /// <summary>
        /// The server's operation names (its Sync helpers send at once and report none) whose
        /// message still shows the bare name.
        /// </summary>
        static string BareOperationNames(FrmMain main)
        {
            FrmMain.ServerOperator.hsCtrllerProcess = PageDriver.Field<Hashtable>(main, "_ctrlProcessTable");
            string bare = "";
            int count = 0;
            foreach (string file in Directory.GetFiles(Path.Combine(ServerProcess.BinPath, "..", "001_LCT"), "*.cs", SearchOption.AllDirectories))
            {
                foreach (Match name in Regex.Matches(File.ReadAllText(file), "(?:freamInfoStr = |Pack\\(.*|EventArgs\\(\\S+, )\"((?!Sync)\\w+)\""))
                {
                    string info = name.Groups[1].Value;
                    bare += FrmMain.ServerOperator.GetTransferInfo(0, info, FreamResults.ok).Contains(info) ? info + " " : "";
                    count++;
                }
            }
            Assert.True(count > 100);
            return bare;
        }

        static string ChineseTexts(Control control)
        {
            string texts = Regex.IsMatch(control.Text, "\\p{IsCJKUnifiedIdeographs}") ? control.Text : "";
            foreach (Control child in control.Controls)
            {
                texts += ChineseTexts(child);
            }
            return texts;
        }

        /// <summary>
        /// Texts of the main window, the power page, a page that a logon adds, and the LED test,
        /// log settings dialogs, the weekdays of the schedule, and the operations without a text.
        /// </summary>
        static string[] Texts(FrmMain main)
        {
            UC_PLC plc = Ui.Run(delegate { return PageDriver.Field<UC_PLC>(main, "_plcControl"); });
            string[] texts = Ui.Run(delegate
            {
                PageDriver.Field<Button>(main, "childButton_PLCControl").PerformClick();
                NaviPanel config = PageDriver.Field<NaviPanel>(main, "naviPanel_Config");
                return new[]
                {
                    PageDriver.Field<ToolStripMenuItem>(main, "toolStripMenuItem_System").Text,
                    PageDriver.Field<ToolStripMenuItem>(main, "ToolStripMenuItem_advanceLogon").Text,
                    PageDriver.Field<Label>(main, "label_NaviMonitor").Text,
                    PageDriver.Field<Button>(main, "button_SoftInfoListClear").Text,
                    config.childBtnCollection[0].Text,
                    PageDriver.Field<Button>(plc, "button_AllStart").Text,
                    PageDriver.Field<Label>(PageDriver.Field<UC_PLCControl_Manual>(plc, "_manualPLC"), "label_PlcWay1").Text,
                    PageDriver.Field<Button>(PageDriver.Field<UC_PLCControl_AutoControlByTimer>(plc, "_autoPLC"), "crystalButton_ApplyAutoSet1").Text,
                    PageDriver.Field<Button>(PageDriver.Field<UC_PLCControl_Schedual>(plc, "_schedualPLC"), "crystalButton_Edit").Text,
                };
            });
            Func<Form, string> closedTitle = delegate(Form form)
            {
                return Ui.Run(delegate
                {
                    string title = form.Text;
                    form.Close();
                    return title;
                });
            };
            PageDriver.Click(main, "toolStripMenuItem_Debug");
            string ledTestTitle = closedTitle(Ui.WaitForForm<Form_LEDTest>(5000));
            PageDriver.Press(main, "toolStripMenuItem_LogSet");
            Form_DeleteLogFileSetting logSettings = Ui.WaitForForm<Form_DeleteLogFileSetting>(5000);
            string logSettingsTitle = closedTitle(logSettings);
            Assert.True(Ui.WaitFor(delegate { return !logSettings.Visible; }, 2000));
            return (string.Join("|", texts) + "|" + ledTestTitle + "|" + logSettingsTitle + "|" + UC_PLCControl_Schedual.LangRes_WeekDay[(int)DayOfWeek.Monday] + "|" + BareOperationNames(main)).Split('|');
        }

        [Fact]
        public void EnglishAndBackChangeTheTextsOfTheWindowPagesAndDialogs()
        {
            string runnerPath = ConfigInfo.lANGUAGE_PATH;
            PageDriver.SetField(typeof(ConfigInfo), "lANGUAGE_PATH", System.IO.Path.Combine(ServerProcess.BinPath, "Lang") + "/");
            try
            {
                using (ClientFixture client = new ClientFixture())
                {
                    // The advanced logon puts the system parameters in front of the configuration
                    // panel.
                    PageDriver.Click(client.Main, "ToolStripMenuItem_advanceLogon");

                    ChooseLanguage(client.Main, "en-US");
                    Assert.Equal(new[]
                    {
                        "System", "Advanced user logoff", "Monitor", "Clear", "System parameters", "Start all", "Way 1:", "Set", "Edit",
                        "Screen test tool", "Log settings", "Monday", ""
                    }, Texts(client.Main));
                    // The refresh bar of the monitor pages and the point detection page.
                    Assert.Equal("", Ui.Run(delegate
                    {
                        return ChineseTexts(PageDriver.Field<Panel>(PageDriver.Field<UC_ViewStatus>(client.Main, "_ucViewStatus"), "panel_RefreshInfo"))
                            + ChineseTexts(PageDriver.Field<UC_PointDetect>(client.Main, "_ucPointDetect"));
                    }));

                    ChooseLanguage(client.Main, "zh-CN");
                    Assert.Equal(new[]
                    {
                        "系统", "退出高级用户", "监控", "清空", "系统参数", "全部启动", "第一路:", "设置", "编辑",
                        "显示屏调试工具", "日志设置", "星期一", ""
                    }, Texts(client.Main));
                }
            }
            finally
            {
                PageDriver.SetField(typeof(ConfigInfo), "lANGUAGE_PATH", runnerPath);
                StaticSysData.SysConfig.language = ConfigInfo.DEFAULT_lANGUAGE;
                StaticSysData.SaveInfo();
            }
        }
    }
}
