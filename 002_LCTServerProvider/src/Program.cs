using System;
using System.Collections;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters;
using System.Windows.Forms;
using LCT.Common;
using LCT.Server;
using Nova.Runtime.Serialization;

namespace LCTServerProvider
{
    static class Program
    {
        /// <summary>
        /// Publishes one CtrlProcess as "LCTServer" on the remoting port, starts it and shows the
        /// host window; on exit tells the controller and stops the process.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            CtrlProcess ctrlProcess = new CtrlProcess();

            RemotingConfig remotingConfig = (RemotingConfig)new DataAccessor(LedInfo.STR_RMOTINGCONFIGFILEPATH).LoadData(typeof(RemotingConfig))
                ?? new RemotingConfig();

            BinaryServerFormatterSinkProvider serverProv = new BinaryServerFormatterSinkProvider();
            serverProv.TypeFilterLevel = TypeFilterLevel.Full;
            IDictionary dict = new Hashtable();
            dict["port"] = remotingConfig.RemotingPort;
            TcpChannel tcpChannel = new TcpChannel(dict, null, serverProv);
            // Mono cannot secure a TCP channel; elsewhere it is secured as the client's is.
            ChannelServices.RegisterChannel(tcpChannel, Type.GetType("Mono.Runtime") == null);
            RemotingServices.Marshal(ctrlProcess, "LCTServer");

            ctrlProcess.Initalize();
            Application.Run(new FrmServer(ctrlProcess));

            ctrlProcess.NotifyServerClose();
            ctrlProcess.Terminate();
        }
    }
}
