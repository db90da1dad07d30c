/*
 * Starts the server's CtrlProcess in this process on the test lines and checks its device commands
 * through their completion events. ServerSession writes the server config, hooks CompleteTransact
 * before Initalize and waits for the controller info to load. Through IClassFixture, xUnit gives
 * every test of ServerDeviceTests the same session and disposes it after them. Each test sends
 * with Run, which clears the collected completions, calls the send delegate and waits for the
 * first completion whose info matches.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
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
        /// <summary>
        /// Filled by the CompleteTransact handler on whatever thread raises it and read by Wait on
        /// the test thread, so every access locks it.
        /// </summary>
        List<FreamInfoEventArgs> _completed = new List<FreamInfoEventArgs>();

        public ServerSession()
        {
            TestLines.WriteServerConfig();
            Ctrl = new CtrlProcess();
            // Hooked before Initalize so that the loadCtrllerInfoComplete completion cannot arrive
            // before there is a handler to record it.
            Ctrl.CompleteTransact += delegate(object sender, FreamInfoEventArgs e)
            {
                lock (_completed)
                {
                    _completed.Add(e);
                }
            };
            Ctrl.Initalize();
            // The result is ignored: if the load does not complete in 30 s, Wait returns null and
            // the constructor still returns.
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
                    // Find gives the earliest recorded match, and removing it lets a later Wait
                    // for the same info get the next one.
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
                // Drops completions left over from earlier commands, so a stale one with the same
                // info cannot answer for this send.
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
        /// On is 0 and off is 1 on the wire, for one switch and for all, and reads back so.
        /// </summary>
        [Fact]
        public void PlcSwitchesOnAndOff()
        {
            SwitchPointInfo point = _server.Ctrl.RealtimeLedInfo.PlcInfoList[0].SwitchPointList[2];
            // The log's length before the commands, so that only lines written by these commands
            // are checked.
            int from = TestLines.DeviceLog(TestLines.PlcPort).Length;
            Assert.Equal(FreamResults.SUCCESS, _server.Run("SetSwitchpointStatus", delegate { _server.Ctrl.SetSwitchpointStatus(0, 2, SwitchpointStatusType.ON); }));
            // Setting the cached status to the opposite value means the assert can pass only if
            // the read writes the device's status back.
            point.SwitchpointStatus = SwitchpointStatusType.OFF;
            Assert.Equal(FreamResults.SUCCESS, _server.Run("ReadSwitchpointStatus", delegate { _server.Ctrl.ReadSwitchpointStatus(0, 2); }));
            Assert.Equal(SwitchpointStatusType.ON, point.SwitchpointStatus);

            Assert.Equal(FreamResults.SUCCESS, _server.Run("SetAllSwitchpointStatus", delegate { _server.Ctrl.SetAllSwitchpointStatus(0, SwitchpointStatusType.OFF); }));
            point.SwitchpointStatus = SwitchpointStatusType.ON;
            Assert.Equal(FreamResults.SUCCESS, _server.Run("ReadSwitchpointStatus", delegate { _server.Ctrl.ReadSwitchpointStatus(0, 2); }));
            Assert.Equal(SwitchpointStatusType.OFF, point.SwitchpointStatus);

            string log = string.Join("\n", TestLines.DeviceLog(TestLines.PlcPort).Skip(from));
            Assert.Contains("128.1 W 02-00", log);
            Assert.Contains("128.3 W 01", log);
        }

        [Fact]
        public void CommandToAnAddressThatDoesNotAnswerTimesOut()
        {
            // Run returns null when nothing completes within 10 s, so this passes only if the
            // server itself reports TIMEOUT within that time.
            Assert.Equal(FreamResults.TIMEOUT, _server.Run("ReadBright", delegate { _server.Ctrl.ReadBright(5); }));
        }
    }
}
