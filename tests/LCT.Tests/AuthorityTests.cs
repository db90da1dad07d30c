/*
 * Drives the client's logon menus and authority dialogs through the shared window and server of
 * the "Client" collection. It checks each step three ways: what the dialogs answer, what the
 * licence file on disk holds, and what the controller reports back through FrmMain.LedInf. The
 * first test leaves the advanced logon on after its page checks, because the "admin" keys on the
 * system information page only open a dialog while that logon is on. Both tests turn it off at
 * their end. The password and licence state they leave behind carries over to later tests in the
 * collection.
 */
using System;
using System.IO;
using System.Linq;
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

        /// <summary>
        /// Pads the ASCII bytes of the text with zeros to the 16 bytes the controller holds; for
        /// example, "ab12" gives four bytes then twelve zeros. A text over 16 characters makes
        /// CopyTo throw.
        /// </summary>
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
            // The window learns the new password only from the server's events, so the test polls
            // the first chip's info rather than trusting the call.
            FrmMain.ICtrler.SetAuthorizePassword(0, password);
            Assert.True(Ui.WaitFor(delegate { return ControllerPasswordIs(password); }, 10000));
        }

        static bool ControllerPasswordIs(byte[] password)
        {
            // Arrays compare by reference, so both sides are turned into hyphenated hex strings to
            // compare their contents.
            return BitConverter.ToString(FrmMain.LedInf.ChipInfoList[0].AuthorizePassword) == BitConverter.ToString(password);
        }

        /// <summary>
        /// Sixteen 0xFF bytes: the value the test writes for no password, and expects back after
        /// the licence is made permanent.
        /// </summary>
        static byte[] Unset()
        {
            return Enumerable.Repeat((byte)0xFF, 16).ToArray();
        }

        static byte[] LicenceFile()
        {
            // Throws when the file is missing; the second test checks File.Exists before reading
            // it.
            return File.ReadAllBytes(ConfigInfo.AUTHORITY_FILE);
        }

        [Fact]
        public void LogonsAddTheirPagesAndTheAdministratorSetsAndChangesPasswordAndLicence()
        {
            // Gives null while the logon that adds the button is off, which the null checks below
            // rely on.
            Func<string, ChildButton> button = delegate(string name) { return PageDriver.NaviButton(_client.Main, name); };
            // Each menu item logs on and off in turn, so three clicks here turn on the advanced,
            // debug and maintain logons.
            PageDriver.Click(_client.Main, "ToolStripMenuItem_advanceLogon");
            PageDriver.Click(_client.Main, "toolStripMenuItem_DebugUser");
            PageDriver.Click(_client.Main, "toolStripMenuItem_MaintainUser");
            Ui.Run(delegate
            {
                foreach (string name in new[] { "childButton_ConfigGuid", "childButton_SystemParam", "childButton_Correction_Online", "childButton_Correction_OffLine",
                    "childButton_Correction_Upload", "childButton_Correction_SaveCoef", "childButton_Correction_Manual", "childButton_Power_Schedual" })
                {
                    Assert.NotNull(button(name));
                }
                button("childButton_Debug").PerformClick();
                Assert.True(PageDriver.Field<Control>(_client.Main, "_ucDebug").Visible);
                button("childButton_Maintain").PerformClick();
                Assert.True(PageDriver.Field<Control>(_client.Main, "_ucMaintain").Visible);
                // With the maintain logon on, the menu item's text changes to its log-off wording.
                Assert.Equal("退出维护用户", PageDriver.Field<ToolStripMenuItem>(_client.Main, "toolStripMenuItem_MaintainUser").Text);
            });
            // Logs off maintain and debug but not advanced, which the "admin" keys below need.
            PageDriver.Click(_client.Main, "toolStripMenuItem_MaintainUser");
            PageDriver.Click(_client.Main, "toolStripMenuItem_DebugUser");
            Ui.Run(delegate
            {
                Assert.Null(button("childButton_Maintain"));
                Assert.Null(button("childButton_Debug"));
                // Once the pages shown before have no buttons, the status view is shown again.
                Assert.True(PageDriver.Field<Control>(_client.Main, "_ucViewStatus").Visible);
            });

            // No password yet: "admin" on the system information opens the first set-up.
            SetControllerPassword(Unset());
            PageDriver.Click(_client.Main, "childButton_SystemInfo");
            PageDriver.TypeText(_client.Main, "admin");
            // TypeText posts its keys without waiting, so the dialog is looked for until it shows.
            Form_InitAuthority init = Ui.WaitForForm<Form_InitAuthority>(5000);
            Assert.NotNull(init);
            Ui.Run(delegate
            {
                PageDriver.Field<TextBox>(init, "textBox_Password").Text = "ab12";
                PageDriver.Field<TextBox>(init, "textBox_ConfirmPassword").Text = "ab12";
                // The change option gives a dated licence; the permanent option chosen at the end
                // clears the date instead.
                PageDriver.Field<RadioButton>(init, "radioButton_change").Checked = true;
                PageDriver.Field<DateTimePicker>(init, "dateTimePicker_date").Value = new DateTime(2031, 5, 17);
                PageDriver.Field<ComboBox>(init, "comboBox_time").SelectedIndex = 9;
            });
            // Press posts the click because OK opens a modal message box, which AnswerMessageBox
            // then closes with OK.
            PageDriver.Press(init, "crystalButton_OK");
            Assert.Equal("授权更改成功!", PageDriver.AnswerMessageBox(8000));
            // The date 2031-05-17 appears as 0x31, 0x05, 0x17, each two decimal digits written as
            // one hex byte, and the last byte matches the time index 9.
            Assert.Equal(new byte[] { 0x55, 0x31, 0x05, 0x17, 0x09 }, LicenceFile());
            Assert.True(Ui.WaitFor(delegate
            {
                ChipInfo chip = FrmMain.LedInf.ChipInfoList[0];
                return ControllerPasswordIs(Password("ab12")) && !chip.bInfinite && chip.teminateDate == new DateTime(2031, 5, 17);
            }, 10000));

            // The password set logs on; the administrator changes it, then makes the licence
            // permanent, which clears the password again.
            PageDriver.TypeText(_client.Main, "admin");
            // The password now exists, so the keys open the password logon instead of the first
            // set-up.
            Form_InputUnivalPassword logon = Ui.WaitForForm<Form_InputUnivalPassword>(5000);
            Ui.Run(delegate { PageDriver.Field<TextBox>(logon, "textBox_UnivalPassword").Text = "ab12"; });
            PageDriver.Press(logon, "crystalButton_ok");
            Form_ChgAuthority change = Ui.WaitForForm<Form_ChgAuthority>(5000);
            Assert.NotNull(change);
            PageDriver.Press(change, "crystalButton_ChangePassword");
            Form_ChgPassword newPassword = Ui.WaitForForm<Form_ChgPassword>(5000);
            Ui.Run(delegate
            {
                PageDriver.Field<TextBox>(newPassword, "textBox_NewPassword").Text = "xy9";
                PageDriver.Field<TextBox>(newPassword, "textBox_ConfirmPassword").Text = "xy9";
            });
            PageDriver.Press(newPassword, "crystalButton_OK");
            Assert.Equal("密码更改成功!", PageDriver.AnswerMessageBox(8000));
            // The controller must report the new password "xy9" padded to 16 bytes.
            Assert.True(Ui.WaitFor(delegate { return ControllerPasswordIs(Password("xy9")); }, 5000));
            // A new period: the date picked shows in the field, is read back on the system
            // information, and the administrator logs on again.
            Ui.Run(delegate
            {
                DateTimePicker date = PageDriver.Field<DateTimePicker>(change, "dateTimePicker_date");
                date.Value = new DateTime(2033, 8, 20);
                // The picker's text must follow its value in the short date format of the current
                // culture.
                Assert.Equal(date.Value.ToShortDateString(), date.Text);
            });
            PageDriver.Press(change, "crystalButton_OK");
            Assert.Equal("授权更改成功!", PageDriver.AnswerMessageBox(8000));
            // 2033-08-20 traces to 0x33, 0x08, 0x20 in the same digit-per-hex-byte way; the time
            // byte is 0.
            Assert.Equal(new byte[] { 0x55, 0x33, 0x08, 0x20, 0x00 }, LicenceFile());
            // The grid is fetched on the UI thread once, and the rows are read later inside
            // WaitFor, which also runs there.
            DataGridView info = Ui.Run(delegate { return PageDriver.Field<DataGridView>(PageDriver.Field<object>(_client.Main, "_ucHdInfo"), "dataGridView_HdInfo"); });
            Assert.True(Ui.WaitFor(delegate { return PageDriver.Rows(info).Any(row => row.Contains("|2033-08-20|")); }, 10000));
            PageDriver.TypeText(_client.Main, "admin");
            logon = Ui.WaitForForm<Form_InputUnivalPassword>(5000);
            Ui.Run(delegate { PageDriver.Field<TextBox>(logon, "textBox_UnivalPassword").Text = "xy9"; });
            PageDriver.Press(logon, "crystalButton_ok");
            // The logon brings back the same change dialog instance rather than a new one.
            Assert.Same(change, Ui.WaitForForm<Form_ChgAuthority>(5000));
            Ui.Run(delegate { PageDriver.Field<RadioButton>(change, "radioButton_personant").Checked = true; });
            PageDriver.Press(change, "crystalButton_OK");
            Assert.Equal("授权更改成功!", PageDriver.AnswerMessageBox(8000));
            // A permanent licence writes 0xFF into all four period bytes.
            Assert.Equal(new byte[] { 0x55, 0xFF, 0xFF, 0xFF, 0xFF }, LicenceFile());
            Assert.True(Ui.WaitFor(delegate { return ControllerPasswordIs(Unset()) && FrmMain.LedInf.ChipInfoList[0].bInfinite; }, 10000));

            // Turns the advanced logon off, so later tests start with none of the three logons on.
            PageDriver.Click(_client.Main, "ToolStripMenuItem_advanceLogon");
            Ui.Run(delegate { Assert.Null(button("childButton_ConfigGuid")); });
        }

        [Fact]
        public void AuthorityRefusesWrongPasswordsAndTheLicenceFile()
        {
            // With a password set, the keys open the password logon rather than the first set-up.
            SetControllerPassword(Password("ab12"));
            // Snapshot of the licence file, or null without one, to show at the end that nothing
            // refused changed it.
            byte[] licence = File.Exists(ConfigInfo.AUTHORITY_FILE) ? LicenceFile() : null;
            PageDriver.Click(_client.Main, "childButton_SystemInfo");

            // Without the advanced logon the keys open nothing.
            PageDriver.TypeText(_client.Main, "admin");
            // Only half a second, as the dialog is expected never to open.
            Assert.Null(Ui.WaitForForm<Form_InputUnivalPassword>(500));

            PageDriver.Click(_client.Main, "ToolStripMenuItem_advanceLogon");
            PageDriver.TypeText(_client.Main, "admin");
            Form_InputUnivalPassword logon = Ui.WaitForForm<Form_InputUnivalPassword>(5000);
            Assert.NotNull(logon);
            // A shorter text, an empty one, one with a trailing space and one in upper case are
            // each refused, and the logon dialog stays open.
            foreach (string wrong in new[] { "ab1", "", "ab12 ", "AB12" })
            {
                Ui.Run(delegate { PageDriver.Field<TextBox>(logon, "textBox_UnivalPassword").Text = wrong; });
                PageDriver.Press(logon, "crystalButton_ok");
                Assert.Equal("无效的密码!", PageDriver.AnswerMessageBox(8000));
                Assert.True(Ui.Run(delegate { return logon.Visible; }));
            }

            // A licence file with this controller's number, a period and the password: the
            // decoder has no key, so it is refused.
            string aur = TestLines.TempFile("licence.aur");
            // Twenty bytes: eight zeros, the four period bytes at offset 8, and "ab12" in UTF-16
            // (eight bytes) at offset 12.
            byte[] data = new byte[12 + 8];
            new byte[] { 0x31, 0x05, 0x17, 0x09 }.CopyTo(data, 8);
            Encoding.Unicode.GetBytes("ab12").CopyTo(data, 12);
            File.WriteAllBytes(aur, data);
            Ui.Run(delegate
            {
                // Toggle flips the box and also runs its Click handler, as a user's click does.
                PageDriver.Toggle(PageDriver.Field<CheckBox>(logon, "checkBox_ChangeAuthrFile"));
                Assert.True(PageDriver.Field<CheckBox>(logon, "checkBox_ChangeAuthrFile").Checked);
                // The file path goes straight into the form's private field.
                PageDriver.SetField(logon, "_aurFileName", aur);
            });
            PageDriver.Press(logon, "crystalButton_ok");
            Assert.Equal("授权文件错误!", PageDriver.AnswerMessageBox(8000));
            // Click waits on the UI thread for the cancel to finish, unlike Press.
            PageDriver.Click(logon, "crystalButton_cancel");
            Assert.True(Ui.WaitFor(delegate { return !logon.Visible; }, 2000));
            Assert.Null(Ui.WaitForForm<Form_ChgAuthority>(300));
            // The refused file leaves the licence file on disk as it was, whether or not one
            // existed.
            Assert.Equal(licence, File.Exists(ConfigInfo.AUTHORITY_FILE) ? LicenceFile() : null);
            // The controller's password is unchanged too.
            Assert.True(Ui.Run(delegate { return ControllerPasswordIs(Password("ab12")); }));
            File.Delete(aur);
            PageDriver.Click(_client.Main, "ToolStripMenuItem_advanceLogon");
        }
    }
}
