using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using LCT.Common;
using LCT.Server;
using Xunit;

namespace LCT.Tests
{
    /// <summary>
    /// CtrlProcess as the server program creates and starts it, on the test lines, with the
    /// controller info loaded; terminated at the end.
    /// </summary>
    public class ServerSession : IDisposable
    {
        public CtrlProcess Ctrl;
        public bool Found;
        List<FreamInfoEventArgs> _completed = new List<FreamInfoEventArgs>();

        public ServerSession()
        {
            TestLines.WriteServerConfig();
            Ctrl = new CtrlProcess();
            Ctrl.CompleteTransact += delegate(object sender, FreamInfoEventArgs e)
            {
                lock (_completed)
                {
                    _completed.Add(e);
                }
            };
            Found = Ctrl.Initalize();
            Wait("loadCtrllerInfoComplete", 30000);
        }

        /// <summary>
        /// The result of the next completed command with this info, or null if none came in time.
        /// </summary>
        public FreamResults? Wait(string info, int timeoutMs)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < timeoutMs)
            {
                lock (_completed)
                {
                    FreamInfoEventArgs e = _completed.Find(delegate(FreamInfoEventArgs c) { return c.FreamInfo == info; });
                    if (e != null)
                    {
                        _completed.Remove(e);
                        return e.Result;
                    }
                }
                Thread.Sleep(10);
            }
            return null;
        }

        /// <summary>
        /// Sends a command and waits for its result.
        /// </summary>
        public FreamResults? Run(string info, Action send)
        {
            lock (_completed)
            {
                _completed.Clear();
            }
            send();
            return Wait(info, 10000);
        }

        public void Dispose()
        {
            Ctrl.Terminate();
        }
    }

    public class ServerDeviceTests : IClassFixture<ServerSession>
    {
        ServerSession _server;

        public ServerDeviceTests(ServerSession server)
        {
            _server = server;
        }

        /// <summary>
        /// The frames that reached the stand-in on this line since the given log length.
        /// </summary>
        static string DeviceLog(string port, long from)
        {
            string path = Path.Combine(ServerProcess.BinPath, "..", "stubs", "bin", Path.GetFileName(port) + ".log");
            using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                stream.Seek(from, SeekOrigin.Begin);
                return new StreamReader(stream).ReadToEnd();
            }
        }

        static long DeviceLogLength(string port)
        {
            return DeviceLog(port, 0).Length;
        }

        [Fact]
        public void StartFindsTheControllerAndThePlcBoardAndLoadsTheControllerInfo()
        {
            Assert.True(_server.Found);
            LedInfo led = _server.Ctrl.RealtimeLedInfo;
            Assert.Equal(1, led.ChipCount);
            Assert.Equal(1, led.PlcCount);
            Assert.Equal(1, led.ChipInfoList[0].controllerInfo.AssignerCount);
            byte cols, rows;
            Assert.True(led.ChipInfoList[0].controllerInfo.GetAssignerInfo(0, out cols, out rows));
            Assert.Equal(2, cols);
            Assert.Equal(2, rows);
            Assert.Equal(6, led.PlcInfoList[0].SwitchpointCount);
            int plcCount;
            List<string> ports;
            _server.Ctrl.GetCurrentPlcCommPortList(out plcCount, out ports);
            Assert.Equal(new[] { TestLines.PlcPort }, ports);
        }

        [Fact]
        public void ParameterSetOnTheControllerIsReadBack()
        {
            ChipInfo chip = _server.Ctrl.RealtimeLedInfo.ChipInfoList[0];
            Assert.Equal(FreamResults.SUCCESS, _server.Run("SetBright", delegate { _server.Ctrl.SetBright(0, 100, 90, 80, 70); }));
            chip.bright = chip.red = chip.green = chip.blue = 0;
            Assert.Equal(FreamResults.SUCCESS, _server.Run("ReadBright", delegate { _server.Ctrl.ReadBright(0); }));
            Assert.Equal(new byte[] { 100, 90, 80, 70 }, new[] { chip.bright, chip.red, chip.green, chip.blue });
        }

        /// <summary>
        /// On is 0 and off is 1 on the wire, for one switch and for all, and reads back so.
        /// </summary>
        [Fact]
        public void PlcSwitchesOnAndOff()
        {
            SwitchPointInfo point = _server.Ctrl.RealtimeLedInfo.PlcInfoList[0].SwitchPointList[2];
            long from = DeviceLogLength(TestLines.PlcPort);
            Assert.Equal(FreamResults.SUCCESS, _server.Run("SetSwitchpointStatus", delegate { _server.Ctrl.SetSwitchpointStatus(0, 2, SwitchpointStatusType.ON); }));
            point.SwitchpointStatus = SwitchpointStatusType.OFF;
            Assert.Equal(FreamResults.SUCCESS, _server.Run("ReadSwitchpointStatus", delegate { _server.Ctrl.ReadSwitchpointStatus(0, 2); }));
            Assert.Equal(SwitchpointStatusType.ON, point.SwitchpointStatus);

            Assert.Equal(FreamResults.SUCCESS, _server.Run("SetAllSwitchpointStatus", delegate { _server.Ctrl.SetAllSwitchpointStatus(0, SwitchpointStatusType.OFF); }));
            point.SwitchpointStatus = SwitchpointStatusType.ON;
            Assert.Equal(FreamResults.SUCCESS, _server.Run("ReadSwitchpointStatus", delegate { _server.Ctrl.ReadSwitchpointStatus(0, 2); }));
            Assert.Equal(SwitchpointStatusType.OFF, point.SwitchpointStatus);

            string log = DeviceLog(TestLines.PlcPort, from);
            Assert.Contains("128.1 W 02-00", log);
            Assert.Contains("128.3 W 01", log);
        }

        [Fact]
        public void GammaTableIsSentWhole()
        {
            string file = Path.Combine(Path.GetTempPath(), "LCT.Tests.gamma.bin");
            File.WriteAllBytes(file, new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9 });
            long from = DeviceLogLength(TestLines.LedPort);
            Assert.Equal(FreamResults.SUCCESS, _server.Run("SendGammaTable", delegate { _server.Ctrl.SendGammaTable(0, file); }));
            Assert.Contains("file 0.0104. 9 bytes\n", DeviceLog(TestLines.LedPort, from));
        }

        [Fact]
        public void CommandToAnAddressThatDoesNotAnswerTimesOut()
        {
            Assert.Equal(FreamResults.TIMEOUT, _server.Run("ReadBright", delegate { _server.Ctrl.ReadBright(5); }));
        }
    }
}
