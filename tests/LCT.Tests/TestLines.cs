using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using LCT.Common;
using LCT.Server;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LCT.Tests
{
    /// <summary>
    /// The device stand-in's lines and the remoting port that tests/run gives the tests, written
    /// into the server folder as the server reads them, so that no port is searched.
    /// </summary>
    static class TestLines
    {
        public static readonly string LedPort = Environment.GetEnvironmentVariable("LCT_LED_PORT") ?? "/dev/ttyUSB0";
        public static readonly string PlcPort = Environment.GetEnvironmentVariable("LCT_PLC_PORT") ?? "/dev/ttyUSB1";
        public static readonly int RemotingPort = int.Parse(Environment.GetEnvironmentVariable("LCT_REMOTING_PORT") ?? "9090");

        public static void WriteServerConfig()
        {
            Directory.CreateDirectory(LedInfo.STR_SERVERPATH);
            SysCommInfo comm = new SysCommInfo();
            comm._chipCommInfo.portName = LedPort;
            CommInfo plc = new CommInfo();
            plc.portName = PlcPort;
            comm._plcCommInfoList.Add(plc);
            comm.IsFindPlcAuto = false;
            Write(LedInfo.STR_SERVERPATH + "com.bin", comm);
            RemotingConfig remoting = new RemotingConfig();
            remoting.RemotingPort = RemotingPort;
            Write(LedInfo.STR_RMOTINGCONFIGFILEPATH, remoting);
        }

        static void Write(string path, object value)
        {
            using (Stream stream = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                new XmlSerializer(value.GetType()).Serialize(stream, value);
            }
        }
    }
}
