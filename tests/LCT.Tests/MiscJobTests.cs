/*
 * Drives the shared client's main window through its menus and private controls to check the LED
 * test tool, the message list, the log settings with the log cleanup, the user manual item and the
 * auto-run toggle. PageDriver reaches controls, fields and methods by name, and Ui.WaitFor and
 * Ui.WaitForForm poll for a condition or a newly opened form until a timeout. Control changes and
 * the assertions that follow them are grouped inside Ui.Run delegates, while dialogs that open are
 * reached with PageDriver.Press followed by WaitForForm. Both tests change values in
 * StaticSysData.SysConfig, so the order of their steps matters.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using SyveTra.UI;
using LCT.Client;
using LCT.Common;
using Xunit;

namespace LCT.Tests
{
    /// <summary>
    /// Job 10, the LED test, and job 11 (but the language, see LanguageTests): the message list,
    /// the log settings and the worker's log cleanup, the user manual and the auto-run.
    /// </summary>
    [Collection("Client")]
    public class MiscJobTests
    {
        ClientFixture _client;

        /// <summary>
        /// xUnit passes in the collection's shared ClientFixture, so these tests run on the same
        /// main window and see whatever state other tests in the "Client" collection left behind.
        /// </summary>
        public MiscJobTests(ClientFixture client)
        {
            _client = client;
        }

        [Fact]
        public void LedTestShowsItsPicturesOverTheScreenAndKeepsItsSettings()
        {
            PageDriver.Click(_client.Main, "toolStripMenuItem_Debug");
            // The Debug menu item opens the LED test window, and a 5 s wait returns null if it
            // never shows up.
            Form_LEDTest ledTest = Ui.WaitForForm<Form_LEDTest>(5000);
            Assert.NotNull(ledTest);
            LEDDispTest test = Ui.Run(delegate { return PageDriver.Field<LEDDispTest>(ledTest, "ledDispTest_Test"); });
            // The picture form lives in the tool's private field, and the rest of the test checks
            // its visibility, test type, bounds and step counter.
            Form_TestDisp picture = Ui.Run(delegate { return PageDriver.Field<Form_TestDisp>(test, "_testDispFrm"); });

            // The tool's controls fit its window; red over the stand-in's 1024 x 768 screen; the
            // arrow key steps to green.
            Ui.Run(delegate
            {
                // Each child control's bounds must lie wholly inside the window's client area.
                Assert.All(test.Controls.Cast<Control>(), delegate(Control part) { Assert.True(ledTest.ClientRectangle.Contains(part.Bounds)); });
                PageDriver.Field<Button>(test, "crystalButton_Red").PerformClick();
                Assert.True(picture.Visible);
                Assert.Equal(TestType.Red, picture.CurTestType);
                // The picture must cover exactly the first chip's controller rectangle, and the
                // next assertion holds that rectangle at 1024 x 768.
                ControllerInfo controller = FrmMain.LedInf.ChipInfoList[0].controllerInfo;
                Assert.Equal(new System.Drawing.Rectangle(controller.xpos, controller.ypos, controller.width, controller.height), picture.Bounds);
                Assert.Equal(new System.Drawing.Size(1024, 768), picture.Size);
                // The key goes to the tool window, not to the picture, and it still moves the
                // picture from Red to Green.
                PageDriver.Call(ledTest, "OnKeyDown", new KeyEventArgs(Keys.Right));
                Assert.Equal(TestType.Green, picture.CurTestType);
            });

            // The advanced settings open on the screen and drive the moving stripes.
            PageDriver.Press(test, "crystalButton_SetPara");
            Form_TestSetPara settings = Ui.WaitForForm<Form_TestSetPara>(5000);
            Ui.Run(delegate
            {
                // The settings window must lie wholly inside the working area of the screen that
                // holds it.
                Assert.True(Screen.GetWorkingArea(settings).Contains(settings.Bounds));
                PageDriver.Field<NumericUpDown>(settings, "numericUpDown_lineWidth").Value = 3;
                PageDriver.Field<NumericUpDown>(settings, "numericUpDown_lineSped").Value = 20;
                // The width is read back right after Close returns, so closing the window has
                // already passed it to the picture and to SysConfig by then; the speed value is
                // set but not checked.
                settings.Close();
                Assert.Equal(3, picture.LineWidth);
                Assert.Equal(3, StaticSysData.SysConfig.lineWidth);
                PageDriver.Field<Button>(test, "crystalButton_DyStripe").PerformClick();
                Assert.Equal(TestType.DyStripe, picture.CurTestType);
            });
            // The private _step counter must pass 2 within 3 s, which shows the moving stripe
            // advancing on its own after DyStripe was chosen.
            Assert.True(Ui.WaitFor(delegate { return PageDriver.Field<int>(picture, "_step") > 2; }, 3000));

            // Esc on the picture ends the test; closing keeps the custom colour.
            Ui.Run(delegate
            {
                // Escape on the picture itself hides it and resets the test type to None.
                PageDriver.Call(picture, "OnKeyDown", new KeyEventArgs(Keys.Escape));
                Assert.False(picture.Visible);
                Assert.Equal(TestType.None, picture.CurTestType);
                PageDriver.Field<NumericUpDown>(test, "numericUpDown_Green").Value = 17;
                ledTest.Close();
            });
            // Closing may finish after the Ui.Run block returns, so the test waits for disposal
            // before it reads customGreen.
            Assert.True(Ui.WaitFor(delegate { return ledTest.IsDisposed; }, 2000));
            // The green value of 17 was typed just before Close, so it reaches SysConfig when the
            // window closes.
            Assert.Equal(17, StaticSysData.SysConfig.customGreen);
        }

        [Fact]
        public void MessageListLogSettingsManualAndAutoRunDoTheirWork()
        {
            // The message list is saved as text, one message a line, and cleared.
            DataGridView messages = Ui.Run(delegate { return PageDriver.Field<DataGridView>(_client.Main, "dataGridView_Message"); });
            // Reading work mode 0 through the controller gives the message list rows to save, and
            // the next line waits up to 5 s for the first one.
            FrmMain.ICtrler.ReadWorkMode(0);
            Assert.True(Ui.WaitFor(delegate { return messages.Rows.Count > 0; }, 5000));
            string saved = TestLines.TempFile("messages.txt");
            // The file is deleted beforehand so that File.Exists later proves this save wrote it;
            // its name includes the remoting port.
            File.Delete(saved);
            PageDriver.Press(_client.Main, "button_SoftInfoListSave");
            SaveFileDialog saveDialog = Ui.Run(delegate { return PageDriver.Field<SaveFileDialog>(_client.Main, "saveFileDialog_Save"); });
            // The dialog's private "form" must be visible before its file name box and Save button
            // can be used.
            Assert.True(Ui.WaitFor(delegate { return PageDriver.Field<Form>(saveDialog, "form").Visible; }, 5000));
            string[] shown = Ui.Run(delegate
            {
                // The rows are copied in the same delegate that clicks Save, so the snapshot
                // matches what was on screen when the save began.
                string[] rows = PageDriver.Rows(messages).ToArray();
                PageDriver.Field<ComboBox>(saveDialog, "fileNameComboBox").Text = saved;
                PageDriver.Field<Button>(saveDialog, "openSaveButton").PerformClick();
                return rows;
            });
            Assert.True(Ui.WaitFor(delegate { return File.Exists(saved); }, 5000));
            // Messages that come in while the dialog closes are saved after these.
            Assert.Equal(shown, File.ReadAllLines(saved).Take(shown.Length));
            // The saved file is removed again, so later runs start without it.
            File.Delete(saved);
            Ui.Run(delegate
            {
                PageDriver.Field<Button>(_client.Main, "button_SoftInfoListClear").PerformClick();
                Assert.Empty(messages.Rows);
            });

            // Logs older than the days set are deleted by the worker; others and names without a
            // date stay.
            string errorLogs = ConfigInfo.APP_RECORD_PATH + "\\Error\\";
            Directory.CreateDirectory(errorLogs);
            // The "yyyy-M-d" pattern writes month and day without leading zeros, the same form the
            // cleanup is expected to read; this file is 10 days old.
            string old = errorLogs + "Error_" + DateTime.Now.AddDays(-10).ToString("yyyy-M-d") + ".txt";
            string recent = errorLogs + "Error_" + DateTime.Now.AddDays(-2).ToString("yyyy-M-d") + ".txt";
            // This name has no date in it, so the cleanup is expected to leave it alone whatever
            // the days setting is.
            string undated = errorLogs + "Error_notes.txt";
            foreach (string log in new[] { old, recent, undated })
            {
                File.WriteAllText(log, "x");
            }
            // Opens the log settings, sets auto-clear and the number of valid days, confirms with
            // OK and waits up to 2 s for the dialog to hide.
            Action<bool, int> logSettings = delegate(bool autoClear, int days)
            {
                PageDriver.Press(_client.Main, "toolStripMenuItem_LogSet");
                Form_DeleteLogFileSetting dialog = Ui.WaitForForm<Form_DeleteLogFileSetting>(5000);
                Ui.Run(delegate
                {
                    PageDriver.Field<CheckBox>(dialog, "checkBox_AutoClear").Checked = autoClear;
                    PageDriver.Field<NumericUpDown>(dialog, "numericUpDown_ValidDays").Value = days;
                    PageDriver.Field<Button>(dialog, "crystalButton_OK").PerformClick();
                });
                Assert.True(Ui.WaitFor(delegate { return !dialog.Visible; }, 2000));
            };
            // With 3 valid days the 10-day-old log must go within 3 s, while the 2-day-old one
            // stays.
            logSettings(true, 3);
            Assert.True(Ui.WaitFor(delegate { return !File.Exists(old); }, 3000));
            Assert.True(File.Exists(recent));
            // Lowering the limit to 1 day makes the 2-day-old log old enough to delete as well.
            logSettings(true, 1);
            Assert.True(Ui.WaitFor(delegate { return !File.Exists(recent); }, 3000));
            Assert.True(File.Exists(undated));
            File.Delete(undated);
            Assert.True(StaticSysData.SysConfig.IsAutoClearLog);
            Assert.Equal(1, StaticSysData.SysConfig.LogValidDays);
            // Puts the limit back to 7 days, so other tests keep their recent logs.
            logSettings(true, 7);

            // No manual ships: the click starts nothing and reports nothing.
            Ui.Run(delegate
            {
                PageDriver.Field<ToolStripMenuItem>(_client.Main, "toolStripMenuItem_UserManual").PerformClick();
                // The main window's private _fileProcess stays null, so no process was started for
                // the manual.
                Assert.Null(PageDriver.Field<object>(_client.Main, "_fileProcess"));
            });
            // A 300 ms wait that finds no error notice shows the click reported nothing either.
            Assert.Null(Ui.WaitForForm<Form_ErrorNotice>(300));

            // Auto-run writes and removes the program under the machine's Run key.
            bool autoRun = StaticSysData.SysConfig.bAutoRun;
            for (int i = 0; i < 2; i++)
            {
                PageDriver.Click(_client.Main, "toolStripMenuItem_AutoRun");
                // The machine-wide Run key is opened read-only after each click and closed again
                // by the using block.
                using (RegistryKey run = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run"))
                {
                    bool on = StaticSysData.SysConfig.bAutoRun;
                    // The first pass (i = 0) expects the value flipped, and the second expects the
                    // starting value back.
                    Assert.Equal(i == 0 ? !autoRun : autoRun, on);
                    Assert.Equal(on, Ui.Run(delegate { return PageDriver.Field<ToolStripMenuItem>(_client.Main, "toolStripMenuItem_AutoRun").Checked; }));
                    // When auto-run is on, the value named FrmMain.SoftInnerName holds the
                    // executable's path; when it is off the value is absent, and GetValue returns
                    // null.
                    Assert.Equal(on ? Application.ExecutablePath : null, run.GetValue(FrmMain.SoftInnerName));
                }
            }
        }
    }
}
