/*
 * Checks a remoting client against a separately started server process. It saves a server
 * SysConfig with controller detection every second, registers its own TCP channel so the server
 * can call back into this process, and gets an IController proxy on TestLines.RemotingPort. Event
 * handlers are attached through EventWrapper objects, and their messages are collected in a locked
 * list that waitFor polls for up to 30 s.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters;
using LCT.Common;
using Xunit;

namespace LCT.Tests
{
    public class ServerProgramTests
    {
        /// <summary>
        /// The server's SysConfig file is written by the test and deleted in the finally block.
        /// </summary>
        static readonly string _sysConfigPath = LedInfo.STR_SERVERPATH + "SysConfig.xml";

        /// <summary>
        /// A client connected as FrmMain connects, on its own channel (FrmMain registers "tcp"),
        /// sees the stand-in's controller, the events of its command and, with the controller
        /// detection on, the server's timed handshakes.
        /// </summary>
        [Fact]
        public void RemoteClientGetsTheEventsAndTheStandInsController()
        {
            LCTServerProvider.SysConfig config = new LCTServerProvider.SysConfig();
            config.IsAutoDetectController = true;
            config.Detect_Minite = 0;
            config.Detect_second = 1;
            // Saved before ServerProcess starts, so the server starts with detection on and an
            // interval of 0 minutes 1 second.
            config.SaveInfo();
            BinaryServerFormatterSinkProvider serverProv = new BinaryServerFormatterSinkProvider();
            // Full filter level lets the server side pass the event handler delegates over this
            // channel.
            serverProv.TypeFilterLevel = TypeFilterLevel.Full;
            IDictionary dict = new Hashtable();
            dict["name"] = "ServerProgramTests";
            // Port 0 lets the system pick any free port; the name must differ from the "tcp"
            // channel that FrmMain registers.
            dict["port"] = 0;
            dict["rejectRemoteRequests"] = true;
            TcpChannel channel = new TcpChannel(dict, null, serverProv);
            ChannelServices.RegisterChannel(channel, false);
            try
            {
                using (new ServerProcess())
                {
                    IController ctrler = (IController)Activator.GetObject(typeof(IController), "tcp://localhost:" + TestLines.RemotingPort + "/LCTServer");
                    List<string> seen = new List<string>();
                    EventWrapper begin = new EventWrapper();
                    EventWrapper complete = new EventWrapper();
                    // Events arrive on remoting threads, so each handler locks the list while
                    // adding to it.
                    begin.LocalBroadCastEvent += delegate(object sender, FreamInfoEventArgs e) { lock (seen) seen.Add("begin " + e.FreamInfo); };
                    complete.LocalBroadCastEvent += delegate(object sender, FreamInfoEventArgs e) { lock (seen) seen.Add(e.FreamInfo + " " + e.Result); };
                    ctrler.BeginTransact += new TransactEventHandler(begin.BroadCasting);
                    ctrler.CompleteTransact += new TransactEventHandler(complete.BroadCasting);
                    Func<string, bool> waitFor = delegate(string item) { return Ui.WaitFor(delegate { lock (seen) return seen.Contains(item); }, 30000); };

                    Assert.True(waitFor("loadCtrllerInfoComplete SUCCESS"));
                    // The 100 passed here comes back as the first chip's bright below.
                    ctrler.SetBright(0, 100, 90, 80, 70);
                    Assert.True(waitFor("begin SetBright"));
                    Assert.True(waitFor("SetBright SUCCESS"));
                    Assert.True(waitFor("HandShake SUCCESS"));

                    LedInfo led = ctrler.RealtimeLedInfo;
                    Assert.Equal(1, led.ChipCount);
                    Assert.Equal(100, led.ChipInfoList[0].bright);
                    byte cols, rows;
                    Assert.True(led.ChipInfoList[0].controllerInfo.GetAssignerInfo(0, out cols, out rows));
                    Assert.Equal(2, cols);
                    Assert.Equal(2, rows);
                    Assert.Equal(6, led.PlcInfoList[0].SwitchpointCount);

                    // The handlers are detached before the using block disposes the server
                    // process.
                    ctrler.BeginTransact -= new TransactEventHandler(begin.BroadCasting);
                    ctrler.CompleteTransact -= new TransactEventHandler(complete.BroadCasting);
                }
            }
            finally
            {
                // Runs whether the assertions pass or fail, so the channel and the config file do
                // not carry over into other tests.
                ChannelServices.UnregisterChannel(channel);
                File.Delete(_sysConfigPath);
            }
        }
    }
}
