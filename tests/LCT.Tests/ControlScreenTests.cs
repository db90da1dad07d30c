/*
 * Drives the screen control pages of the shared client: brightness and adjust type, time-based
 * brightness, colour temperature, display mode and self test, and gamma. Each test sets values on
 * a page and sends them. It then blanks the fields it checks, reads from the controller and waits
 * for the read's success message, or checks what FrmMain.LedInf holds and what the send put in the
 * gamma file and device log. Tests that leave the controller or SysConfig changed restore them in
 * a finally block, since every class in the "Client" collection shares the one client.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LCT.Client;
using LCT.Common;
using Xunit;

namespace LCT.Tests
{
    /// <summary>
    /// The screen control pages (brightness, colour temperature, display control, gamma) as
    /// FrmMain creates and shows them, against the server and the device stand-in.
    /// </summary>
    [Collection("Client")]
    public class ControlScreenTests
    {
        /// <summary>
        /// The shared fixture whose FrmMain, Main, every test here drives.
        /// </summary>
        ClientFixture _client;

        public ControlScreenTests(ClientFixture client)
        {
            _client = client;
        }

        [Fact]
        public void BrightnessAndAdjustTypeSetOnTheScreenAreReadBackFromTheController()
        {
            UC_BrightControl bright = PageDriver.ShowPage<UC_BrightControl>(_client.Main, "_brightCtr", "childButton_BrightCtr", "crystalButton_SetBright");
            PageDriver.SetValue(bright, "numericUpDown_Bright", 77);
            PageDriver.SetValue(bright, "numericUpDown_Red", 66);
            Ui.Run(delegate { PageDriver.Field<RadioButton>(bright, "radioButton_LightSensor").Checked = true; });
            PageDriver.Click(bright, "crystalButton_SetBright");
            PageDriver.Click(bright, "crystalButton_SetAdjustType");

            // Brightness and manual mode are reset before reading, so 77 and the light-sensor
            // choice can only come back from the controller.
            PageDriver.SetValue(bright, "numericUpDown_Bright", 1);
            Ui.Run(delegate { PageDriver.Field<RadioButton>(bright, "radioButton_Manual").Checked = true; });
            // Counted before both reads; the wait is on the adjust-type read, and the brightness
            // values are checked after it.
            int from = PageDriver.MessageCount(_client.Main);
            PageDriver.Click(bright, "crystalButton_ReadBright");
            PageDriver.Click(bright, "crystalButton_ReadAdjustType");
            Assert.True(PageDriver.WaitForSuccess(_client.Main, from, 0, "ReadBrightAutoAdjustType"));
            Assert.Equal(new decimal[] { 77, 66 }, new decimal[] { PageDriver.Value(bright, "numericUpDown_Bright"), PageDriver.Value(bright, "numericUpDown_Red") });
            Assert.True(Ui.Run(delegate { return PageDriver.Field<RadioButton>(bright, "radioButton_LightSensor").Checked; }));
        }

        /// <summary>
        /// Hours and minutes travel as BCD (23:59 is 0x59 0x23), brightness and gamma as they are.
        /// </summary>
        [Fact]
        public void TimeParasRoundTripThroughTheServerAsBcd()
        {
            UC_BrightControl bright = PageDriver.ShowPage<UC_BrightControl>(_client.Main, "_brightCtr", "childButton_BrightCtr", "crystalButton_SetTimeParas");
            DateTimePicker time1 = PageDriver.Field<DateTimePicker>(bright, "dateTimePicker_Time1");
            DateTimePicker time6 = PageDriver.Field<DateTimePicker>(bright, "dateTimePicker_Time6");
            Ui.Run(delegate
            {
                // The date part is identical in the set, blanked and expected values, so in effect
                // only the hour and minute are compared.
                time1.Value = new DateTime(2009, 1, 1, 23, 59, 0);
                time6.Value = new DateTime(2009, 1, 1, 19, 45, 0);
            });
            PageDriver.SetValue(bright, "numericUpDown_TimeBright6", 200);
            PageDriver.SetValue(bright, "numericUpDown_Gamma6", 3);
            PageDriver.Click(bright, "crystalButton_SetTimeParas");

            // Midnight and brightness 0 serve as blank values that the read must overwrite.
            Ui.Run(delegate { time1.Value = time6.Value = new DateTime(2009, 1, 1, 0, 0, 0); });
            PageDriver.SetValue(bright, "numericUpDown_TimeBright6", 0);
            int from = PageDriver.MessageCount(_client.Main);
            PageDriver.Click(bright, "crystalButton_ReadTimeParas");
            Assert.True(PageDriver.WaitForSuccess(_client.Main, from, 0, "ReadTimeParas"));
            Assert.Equal(new DateTime(2009, 1, 1, 23, 59, 0), Ui.Run(delegate { return time1.Value; }));
            Assert.Equal(new DateTime(2009, 1, 1, 19, 45, 0), Ui.Run(delegate { return time6.Value; }));
            Assert.Equal(200, PageDriver.Value(bright, "numericUpDown_TimeBright6"));
            Assert.Equal(3, PageDriver.Value(bright, "numericUpDown_Gamma6"));
        }

        [Fact]
        public void ColourTemperatureSavedInTheListIsAppliedToTheController()
        {
            UC_ColorTemper temper = PageDriver.ShowPage<UC_ColorTemper>(_client.Main, "_colorTemperCtr", "childButton_ColorTempCtr", "crystalButton_Apply");
            PageDriver.SetValue(temper, "numericUpDown_ColorTemper", 6500);
            PageDriver.SetValue(temper, "numericUpDown_RedBright", 250);
            PageDriver.SetValue(temper, "numericUpDown_GreenBright", 240);
            PageDriver.SetValue(temper, "numericUpDown_BlueBright", 230);
            Ui.Run(delegate { PageDriver.Field<CheckBox>(temper, "checkBox_CurrentGain").Checked = true; });
            PageDriver.SetValue(temper, "numericUpDown_RedGain", 10);
            PageDriver.SetValue(temper, "numericUpDown_GreenGain", 20);
            PageDriver.SetValue(temper, "numericUpDown_BlueGain", 30);
            PageDriver.Click(temper, "crystalButton_SaveTemper");
            // Saving adds an entry to SysConfig.ColorTemperInfo, found here by its 6500 and blue
            // gain 30.
            Assert.Contains(StaticSysData.SysConfig.ColorTemperInfo, delegate(ColorTemperatureInfo inf) { return inf.ColorTemperature == 6500 && inf.BlueCurrentGain == 30; });

            // Picking the entry from the list puts its values back on the screen.
            ComboBox list = PageDriver.Field<ComboBox>(temper, "comboBox_ColorTemper");
            PageDriver.SetValue(temper, "numericUpDown_RedBright", 0);
            PageDriver.SetValue(temper, "numericUpDown_RedGain", 0);
            // Going through -1 first makes the selection change even if "6500K" was already
            // selected, so the combo box raises its change event and the saved entry's values go
            // back on the page before Apply.
            Ui.Run(delegate { list.SelectedIndex = -1; list.SelectedIndex = list.Items.IndexOf("6500K"); });
            PageDriver.Click(temper, "crystalButton_Apply");

            // Zeroed again after Apply so the read must refill red brightness and gain.
            PageDriver.SetValue(temper, "numericUpDown_RedBright", 0);
            PageDriver.SetValue(temper, "numericUpDown_RedGain", 0);
            int from = PageDriver.MessageCount(_client.Main);
            PageDriver.Click(temper, "crystalButton_Read");
            Assert.True(PageDriver.WaitForSuccess(_client.Main, from, 0, "ReadRGBCurrentPlus"));
            Assert.Equal(new decimal[] { 250, 10 }, new decimal[] { PageDriver.Value(temper, "numericUpDown_RedBright"), PageDriver.Value(temper, "numericUpDown_RedGain") });
            ChipInfo chip = Ui.Run(delegate { return FrmMain.LedInf.ChipInfoList[0]; });
            // Green, blue and their gains are checked on ChipInfoList[0] instead of the page,
            // expecting 240, 230, 20 and 30 as saved.
            Assert.Equal(new byte[] { 240, 230, 20, 30 }, new byte[] { chip.green, chip.blue, chip.greenCurrentPlus, chip.blueCurrentPlus });
        }

        [Fact]
        public void DisplayControlBlacksTheScreenAndStartsTheSelfTest()
        {
            UC_CtrlScreen screen = PageDriver.ShowPage<UC_CtrlScreen>(_client.Main, "_screenCtr", "childButton_DisplayCtr", "crystalButton_SetCtl");
            try
            {
                Ui.Run(delegate { PageDriver.Field<RadioButton>(screen, "radioButton_Black").Checked = true; });
                PageDriver.Click(screen, "crystalButton_SetCtl");
                // The server keeps the mode once the controller has acknowledged it.
                Assert.True(Ui.WaitFor(delegate { return FrmMain.LedInf.ChipInfoList[0].ctrl == CtrlMode.black; }, 5000));

                int from = PageDriver.MessageCount(_client.Main);
                Ui.Run(delegate { PageDriver.Field<RadioButton>(screen, "radioButton_Scanner2").Checked = true; });
                PageDriver.Click(screen, "crystalButton_SetSelfTest");
                // The chosen scanner2 self test shows in the name of the success message waited
                // for.
                Assert.True(PageDriver.WaitForSuccess(_client.Main, from, 0, "SetSelfTest_scanner2"));

                // Shown again, the page shows the mode the controller is in.
                PageDriver.ShowPage<UC_BrightControl>(_client.Main, "_brightCtr", "childButton_BrightCtr", "crystalButton_SetBright");
                Ui.Run(delegate { PageDriver.Field<RadioButton>(screen, "radioButton_Normal").Checked = true; });
                PageDriver.ShowPage<UC_CtrlScreen>(_client.Main, "_screenCtr", "childButton_DisplayCtr", "crystalButton_SetCtl");
                Assert.True(Ui.Run(delegate { return PageDriver.Field<RadioButton>(screen, "radioButton_Black").Checked; }));
            }
            finally
            {
                // Returns display and self test to normal so later tests start from those modes.
                Ui.Run(delegate { FrmMain.ICtrler.SetCtl(0, CtrlMode.normal); FrmMain.ICtrler.SetSelfTest(0, SelfTest.normal); });
            }
        }

        /// <summary>
        /// Each colour's table holds StartY up to StartX, EndY from EndX on, and the gamma curve
        /// between them; the controller gets the file whole.
        /// </summary>
        [Fact]
        public void GammaTableIsBuiltFromGammaParaAndSentToTheController()
        {
            ConfigInfo config = StaticSysData.SysConfig;
            // The gamma input and output range is kept so the finally block can restore it.
            int[] range = { config.xStart, config.xEnd, config.yStart, config.yEnd };
            UC_CorrectGamma gamma = PageDriver.ShowPage<UC_CorrectGamma>(_client.Main, "_correctGamma", "childButton_GammaCorrect", "crystalButton_Send");
            try
            {
                config.xStart = 16;
                config.xEnd = 235;
                config.yStart = 10;
                config.yEnd = 4095;
                PageDriver.SetValue(gamma, "numericUpDown_GammaB", 2.2m);
                int from = PageDriver.MessageCount(_client.Main);
                // The device log's length before sending, so the search below looks only at lines
                // this send added.
                int logStart = TestLines.DeviceLog(TestLines.LedPort).Length;
                PageDriver.Click(gamma, "crystalButton_Send");
                Assert.True(PageDriver.WaitForSuccess(_client.Main, from, 0, "SendGammaTable"));
                // The log line reports a 1536-byte file, the same size as the table read below.
                Assert.Contains(TestLines.DeviceLog(TestLines.LedPort).Skip(logStart), delegate(string line) { return line.EndsWith(" file 0.0104. 1536 bytes"); });
                Assert.NotEqual("", Ui.Run(delegate { return PageDriver.Field<Label>(gamma, "label_Result").Text; }));
                Assert.Equal(220, config.alphaBlue);
                Assert.Equal(2.2f, UC_ConfigGuid.GammaPara.GammaB);

                byte[] table = File.ReadAllBytes(ConfigInfo.STR_GAMATABLE_FILE);
                // Three colours of 256 two-byte entries make 1536 bytes; blue is the third,
                // starting at byte 1024, with entry i at blue + i * 2.
                Assert.Equal(3 * 256 * 2, table.Length);
                int blue = 2 * 256 * 2;
                // At StartX 16 the entry equals yStart, 10.
                Assert.Equal(10, BitConverter.ToUInt16(table, blue + 16 * 2));
                // Entry 128 follows the curve: 10 + 4085 * ((128 - 16) / 219)^2.2, where 4085 is
                // yEnd - yStart and 219 is xEnd - xStart; 0.5114^2.2 is about 0.2287, giving about
                // 944.
                Assert.Equal((int)Math.Round(10 + 4085 * Math.Pow((128 - 16) / 219.0, 2.2f)), BitConverter.ToUInt16(table, blue + 128 * 2));
                Assert.Equal(4095, BitConverter.ToUInt16(table, blue + 235 * 2));
                // From EndX 235 through the last entry, 255, the table holds yEnd, 4095.
                Assert.Equal(4095, BitConverter.ToUInt16(table, blue + 255 * 2));
            }
            finally
            {
                config.xStart = range[0];
                config.xEnd = range[1];
                config.yStart = range[2];
                config.yEnd = range[3];
                FrmMain.SetGammaParam();
            }
        }
    }
}
