using System;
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
    /// into the server folder as the server reads them, so that no port is searched; what the
    /// stand-in logged of them, and the temporary files of the run.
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

        /// <summary>
        /// The lines of the stand-in's log of the given line, e.g. "12:00:00.000 led 0 4.7 W " for a
        /// write of group 4, command 7 to controller 0.
        /// </summary>
        public static string[] DeviceLog(string port)
        {
            string log = Path.Combine(ServerProcess.BinPath, "..", "stubs", "bin", Path.GetFileName(port) + ".log");
            using (FileStream stream = new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                return new StreamReader(stream).ReadToEnd().TrimEnd('\n').Split('\n');
            }
        }

        /// <summary>
        /// A file in the temporary folder, named for these lines' run.
        /// </summary>
        public static string TempFile(string name)
        {
            return Path.Combine(Path.GetTempPath(), "lct" + RemotingPort + "-" + name);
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
