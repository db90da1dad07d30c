/*
 * Checks the LCT.Common helpers with fixed inputs and no running client. It covers BCD and
 * hex-string conversion, how ControllerInfo spreads assigners over the screen and maps their
 * status bytes, and how ScannerInfo decodes temperature, humidity, a sensor record and a point
 * status block. Each test builds its own object, so no state passes between tests.
 */
using System.Collections.Generic;
using LCT.Common;
using Xunit;

namespace LCT.Tests
{
    public class CommonTests
    {
        [Fact]
        public void BcdAndHexConversionsRoundTrip()
        {
            Assert.Equal(0x57, CommonUtils.INT2BCD(57));
            Assert.Equal(42, CommonUtils.BCD2INT(0x42));
            // The parser accepts a space between byte pairs, and the formatter writes a space
            // after every byte, trailing one included, which is why the next assertion expects "0A
            // FF ".
            Assert.Equal(new byte[] { 0x0A, 0xFF }, CommonUtils.HexStringToByteArray("0A FF"));
            Assert.Equal("0A FF ", CommonUtils.ByteArrayToHexString(new byte[] { 0x0A, 0xFF }));
        }

        [Fact]
        public void ScreenInfoBuildsAssignersAndUpDownSplitsRows()
        {
            ControllerInfo info = new ControllerInfo();
            info.SetScreenInfo(8, 8, 4, 4, 4, 4, 2);
            // SetScreenInfo's last argument gives the assigner count here, so with two assigners
            // only indices 0 and 1 are accepted and index 2 is refused below.
            Assert.Equal(2, info.AssignerCount);
            Assert.True(info.SetAssignerInfo(1, 3, 5));
            Assert.False(info.SetAssignerInfo(2, 3, 5));

            // 8x8 modules, 4 module rows per scanner: 32 pixel rows each, so start row 70 gives 3
            // upper rows and 2 lower rows, the lower columns keyed from 8.
            info.HorizontalTrans = HorizontalTransType.vertical;
            Assert.True(info.SetAssignerConnect(1, AssignerConnectType.upDown, 70));
            Assert.Equal(3, info.GetRowCountInScannerCol(1, 0));
            Assert.Equal(2, info.GetRowCountInScannerCol(1, 8));

            Assert.True(info.SetAssignerConnect(1, AssignerConnectType.leftRight, 0));
            // With left-right wiring from start 0, all five of the assigner's rows fall under
            // column key 2, and key 8, which the up-down split used for its lower rows, is empty.
            Assert.Equal(5, info.GetRowCountInScannerCol(1, 2));
            Assert.Equal(0, info.GetRowCountInScannerCol(1, 8));
        }

        [Fact]
        public void AssignerStatusMapsZeroAndFFAndRejectsUnknownBoards()
        {
            ControllerInfo info = new ControllerInfo();
            info.SetScreenInfo(8, 8, 4, 4, 4, 4, 1);
            workStatusType status;
            // 0xFF reads back as work and 0x00 as wrong, while another byte such as 0x12 gives
            // unknown.
            info.SetAssignerStatus(0, 0xFF);
            info.GetAssignerStatus(0, out status);
            Assert.Equal(workStatusType.work, status);
            info.SetAssignerStatus(0, 0x00);
            info.GetAssignerStatus(0, out status);
            Assert.Equal(workStatusType.wrong, status);
            info.SetAssignerStatus(0, 0x12);
            info.GetAssignerStatus(0, out status);
            Assert.Equal(workStatusType.unknown, status);
            // With a single assigner only index 0 exists, so index 1 makes the setter return
            // false.
            Assert.False(info.SetAssignerStatus(1, 0xFF));
        }

        [Fact]
        public void ScannerTemperatureAndHumidityHonourValidBit()
        {
            ScannerInfo scanner = new ScannerInfo();
            scanner.SetScannerTemperature(0x81, 50);
            Assert.True(scanner.bScannerTemperatureValid);
            Assert.Equal(-25.0f, scanner.ScannerTemperature);
            // 0x01 differs from 0x81 only in the 0x80 bit, so clearing that bit marks the reading
            // invalid and leaves the earlier -25 in place.
            scanner.SetScannerTemperature(0x01, 10);
            Assert.False(scanner.bScannerTemperatureValid);
            Assert.Equal(-25.0f, scanner.ScannerTemperature);

            // Humidity is marked valid here too, and 0xB2 without its top bit is 0x32, the 50 read
            // back.
            scanner.SetScannerHumity(0xB2);
            Assert.True(scanner.bScannerHumityValid);
            Assert.Equal(50, scanner.ScannerHumity);
            scanner.SetScannerHumity(0xFF);
            Assert.Equal(100, scanner.ScannerHumity);
        }

        [Fact]
        public void ScannerSensorRecordParsesFansAndPowers()
        {
            ScannerInfo scanner = new ScannerInfo();
            // link, work, temp +20.5, humidity 40, smoke alert, 2 fans (500, invalid), 1 power 12.0 V
            scanner.SetScannerSensors(new byte[] { 1, 0, 0x80, 41, 0xA8, 0x81, 2, 0x8A, 0x0A, 1, 0xF8 }, 11);
            Assert.Equal(workStatusType.work, scanner.ScannerLinkStatus);
            Assert.Equal(workStatusType.wrong, scanner.ScannerWorkStatus);
            Assert.Equal(20.5f, scanner.Temperature.SensorData);
            Assert.Equal(40f, scanner.Humidity.SensorData);
            Assert.True(scanner.IsSmokeValid && scanner.IsSmokeAlert);
            Assert.Equal(2, scanner.FanList.Count);
            Assert.Equal(500f, scanner.FanList[0].SensorData);
            Assert.False(scanner.FanList[1].IsValid);
            Assert.Single(scanner.PowerList);
            // The voltage is a float, so it is compared to three decimal places.
            Assert.Equal(12.0f, scanner.PowerList[0].SensorData, 3);
        }

        [Fact]
        public void PointStatusIsSplitIntoColourQuartersLsbFirst()
        {
            ScannerInfo scanner = new ScannerInfo();
            // Each of the four bytes fills one colour list of eight flags, least significant bit
            // first: 0x01 sets only R[0], 0x80 only G[7], 0x00 leaves every B flag false and 0xFF
            // sets every virtual-red flag.
            scanner.SetScannerPointStatus(new byte[] { 0x01, 0x80, 0x00, 0xFF }, 4);
            Assert.Equal(8, scanner.PointStatusListR.Count);
            Assert.True(scanner.PointStatusListR[0]);
            Assert.False(scanner.PointStatusListR[1]);
            Assert.True(scanner.PointStatusListG[7]);
            Assert.DoesNotContain(true, scanner.PointStatusListB);
            Assert.All(scanner.PointStatusListRVirtual, p => Assert.True(p));
        }
    }
}
