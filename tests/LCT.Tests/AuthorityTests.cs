using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Nova.Control.ToolBar;
using LCT.Client;
using LCT.Common;
using Xunit;

namespace LCT.Tests
{
    /// <summary>
    /// Job 9, logon levels and authority: the pages each logon adds, the first-time password and
    /// licence period, logging on with that password, changing it and the period; then the
    /// refusals. The controller keeps the password and the licence file it is sent.
    /// </summary>
    [Collection("Client")]
    public class AuthorityTests
    {
        ClientFixture _client;

        public AuthorityTests(ClientFixture client)
        {
            _client = client;
        }

        static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        void Menu(string item)
        {
            Ui.Run(delegate { Field<ToolStripMenuItem>(_client.Main, item).PerformClick(); });
        }

        /// <summary>
        /// Types the text on the main window, whose KeyPreview passes the keys to its handler.
        /// </summary>
        void Type(string text)
        {
            Ui.Post(delegate
            {
                MethodInfo onKeyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic);
                foreach (char key in text)
                {
                    onKeyPress.Invoke(_client.Main, new object[] { new KeyPressEventArgs(key) });
                }
            });
        }

        /// <summary>
        /// The text of the message box that opens, which is then closed.
        /// </summary>
        static string AnswerMessageBox()
        {
            Form box = null;
            Ui.WaitFor(delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.Visible && form.GetType().Name == "MessageBoxForm")
                    {
                        box = form;
                    }
                }
                return box != null;
            }, 8000);
            Assert.NotNull(box);
            return Ui.Run(delegate
            {
                string text = Field<string>(box, "msgbox_text");
                box.Close();
                return text;
            });
        }

        static byte[] Password(string text)
        {
            byte[] bytes = new byte[16];
            Encoding.ASCII.GetBytes(text).CopyTo(bytes, 0);
            return bytes;
        }

        /// <summary>
        /// Sends the password to the controller and waits until the window holds it.
        /// </summary>
        static void SetControllerPassword(byte[] password)
        {
            FrmMain.ICtrler.SetAuthorizePassword(0, password);
            Assert.True(Ui.WaitFor(delegate { return ControllerPasswordIs(password); }, 10000));
        }

        static bool ControllerPasswordIs(byte[] password)
        {
            return BitConverter.ToString(FrmMain.LedInf.ChipInfoList[0].AuthorizePassword) == BitConverter.ToString(password);
        }

        static byte[] Unset()
        {
            byte[] bytes = new byte[16];
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = 0xFF;
            }
            return bytes;
        }

        static byte[] LicenceFile()
        {
            return File.ReadAllBytes(ConfigInfo.AUTHORITY_FILE);
        }

        [Fact]
        public void LogonsAddTheirPagesAndTheAdministratorSetsAndChangesPasswordAndLicence()
        {
            NaviPanel config = Ui.Run(delegate { return Field<NaviPanel>(_client.Main, "naviPanel_Config"); });
            Func<string, ChildButton> button = delegate(string name)
            {
                foreach (NaviPanel panel in new[] { config, Field<NaviPanel>(_client.Main, "naviPanel_Correct"), Field<NaviPanel>(_client.Main, "naviPanel_PLC") })
                {
                    foreach (ChildButton btn in panel.childBtnCollection)
                    {
                        if (btn.Name == name)
                        {
                            return btn;
                        }
                    }
                }
                return null;
            };
            Menu("ToolStripMenuItem_advanceLogon");
            Menu("toolStripMenuItem_DebugUser");
            Menu("toolStripMenuItem_MaintainUser");
            Ui.Run(delegate
            {
                foreach (string name in new[] { "childButton_ConfigGuid", "childButton_SystemParam", "childButton_Correction_Online", "childButton_Correction_OffLine",
                    "childButton_Correction_Upload", "childButton_Correction_SaveCoef", "childButton_Correction_Manual", "childButton_Power_Schedual" })
                {
                    Assert.NotNull(button(name));
                }
                button("childButton_Debug").PerformClick();
                Assert.True(Field<Control>(_client.Main, "_ucDebug").Visible);
                button("childButton_Maintain").PerformClick();
                Assert.True(Field<Control>(_client.Main, "_ucMaintain").Visible);
                Assert.Equal("退出维护用户", Field<ToolStripMenuItem>(_client.Main, "toolStripMenuItem_MaintainUser").Text);
            });
            Menu("toolStripMenuItem_MaintainUser");
            Menu("toolStripMenuItem_DebugUser");
            Ui.Run(delegate
            {
                Assert.Null(button("childButton_Maintain"));
                Assert.Null(button("childButton_Debug"));
                Assert.True(Field<Control>(_client.Main, "_ucViewStatus").Visible);
            });

            // No password yet: "admin" on the system information opens the first set-up.
            SetControllerPassword(Unset());
            Ui.Run(delegate { Field<Button>(_client.Main, "childButton_SystemInfo").PerformClick(); });
            Type("admin");
            Form_InitAuthority init = Ui.WaitForForm<Form_InitAuthority>(5000);
            Assert.NotNull(init);
            Ui.Run(delegate
            {
                Field<TextBox>(init, "textBox_Password").Text = "ab12";
                Field<TextBox>(init, "textBox_ConfirmPassword").Text = "ab12";
                Field<RadioButton>(init, "radioButton_change").Checked = true;
                Field<DateTimePicker>(init, "dateTimePicker_date").Value = new DateTime(2031, 5, 17);
                Field<ComboBox>(init, "comboBox_time").SelectedIndex = 9;
            });
            Ui.Post(delegate { Field<Button>(init, "crystalButton_OK").PerformClick(); });
            Assert.Equal("授权更改成功!", AnswerMessageBox());
            Assert.Equal(new byte[] { 0x55, 0x31, 0x05, 0x17, 0x09 }, LicenceFile());
            Assert.True(Ui.WaitFor(delegate
            {
                ChipInfo chip = FrmMain.LedInf.ChipInfoList[0];
                return ControllerPasswordIs(Password("ab12")) && !chip.bInfinite && chip.teminateDate == new DateTime(2031, 5, 17);
            }, 10000));

            // The password set logs on; the administrator changes it, then makes the licence
            // permanent, which clears the password again.
            Type("admin");
            Form_InputUnivalPassword logon = Ui.WaitForForm<Form_InputUnivalPassword>(5000);
            Ui.Run(delegate { Field<TextBox>(logon, "textBox_UnivalPassword").Text = "ab12"; });
            Ui.Post(delegate { Field<Button>(logon, "crystalButton_ok").PerformClick(); });
            Form_ChgAuthority change = Ui.WaitForForm<Form_ChgAuthority>(5000);
            Assert.NotNull(change);
            Ui.Post(delegate { Field<Button>(change, "crystalButton_ChangePassword").PerformClick(); });
            Form_ChgPassword newPassword = Ui.WaitForForm<Form_ChgPassword>(5000);
            Ui.Run(delegate
            {
                Field<TextBox>(newPassword, "textBox_NewPassword").Text = "xy9";
                Field<TextBox>(newPassword, "textBox_ConfirmPassword").Text = "xy9";
            });
            Ui.Post(delegate { Field<Button>(newPassword, "crystalButton_OK").PerformClick(); });
            Assert.Equal("密码更改成功!", AnswerMessageBox());
            Assert.True(Ui.WaitFor(delegate { return ControllerPasswordIs(Password("xy9")); }, 5000));
            Ui.Run(delegate { Field<RadioButton>(change, "radioButton_personant").Checked = true; });
            Ui.Post(delegate { Field<Button>(change, "crystalButton_OK").PerformClick(); });
            Assert.Equal("授权更改成功!", AnswerMessageBox());
            Assert.Equal(new byte[] { 0x55, 0xFF, 0xFF, 0xFF, 0xFF }, LicenceFile());
            Assert.True(Ui.WaitFor(delegate { return ControllerPasswordIs(Unset()) && FrmMain.LedInf.ChipInfoList[0].bInfinite; }, 10000));

            Menu("ToolStripMenuItem_advanceLogon");
            Ui.Run(delegate { Assert.Null(button("childButton_ConfigGuid")); });
        }

        [Fact]
        public void AuthorityRefusesWrongPasswordsAndTheLicenceFile()
        {
            SetControllerPassword(Password("ab12"));
            byte[] licence = File.Exists(ConfigInfo.AUTHORITY_FILE) ? LicenceFile() : null;
            Ui.Run(delegate { Field<Button>(_client.Main, "childButton_SystemInfo").PerformClick(); });

            // Without the advanced logon the keys open nothing.
            Type("admin");
            Assert.Null(Ui.WaitForForm<Form_InputUnivalPassword>(500));

            Menu("ToolStripMenuItem_advanceLogon");
            Type("admin");
            Form_InputUnivalPassword logon = Ui.WaitForForm<Form_InputUnivalPassword>(5000);
            Assert.NotNull(logon);
            foreach (string wrong in new[] { "ab1", "", "ab12 ", "AB12" })
            {
                Ui.Run(delegate { Field<TextBox>(logon, "textBox_UnivalPassword").Text = wrong; });
                Ui.Post(delegate { Field<Button>(logon, "crystalButton_ok").PerformClick(); });
                Assert.Equal("无效的密码!", AnswerMessageBox());
                Assert.True(Ui.Run(delegate { return logon.Visible; }));
            }

            // A licence file with this controller's number, a period and the password: the
            // decoder has no key, so it is refused.
            string aur = Path.Combine(Path.GetTempPath(), "lct-" + TestLines.RemotingPort + ".aur");
            byte[] data = new byte[12 + 8];
            new byte[] { 0x31, 0x05, 0x17, 0x09 }.CopyTo(data, 8);
            Encoding.Unicode.GetBytes("ab12").CopyTo(data, 12);
            File.WriteAllBytes(aur, data);
            Ui.Run(delegate
            {
                typeof(Control).GetMethod("InvokeOnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(logon, new object[] { Field<CheckBox>(logon, "checkBox_ChangeAuthrFile"), EventArgs.Empty });
                Assert.True(Field<CheckBox>(logon, "checkBox_ChangeAuthrFile").Checked);
                typeof(Form_InputUnivalPassword).GetField("_aurFileName", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(logon, aur);
            });
            Ui.Post(delegate { Field<Button>(logon, "crystalButton_ok").PerformClick(); });
            Assert.Equal("授权文件错误!", AnswerMessageBox());
            Ui.Run(delegate { Field<Button>(logon, "crystalButton_cancel").PerformClick(); });
            Assert.True(Ui.WaitFor(delegate { return !logon.Visible; }, 2000));
            Assert.Null(Ui.WaitForForm<Form_ChgAuthority>(300));
            Assert.Equal(licence, File.Exists(ConfigInfo.AUTHORITY_FILE) ? LicenceFile() : null);
            Assert.True(Ui.Run(delegate { return ControllerPasswordIs(Password("ab12")); }));
            File.Delete(aur);
            Menu("ToolStripMenuItem_advanceLogon");
        }
    }
}
