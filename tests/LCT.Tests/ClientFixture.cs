using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using LCT.Client;
using Xunit;

namespace LCT.Tests
{
    /// <summary>
    /// One STA thread with a message loop for every window of the tests, as the client's own
    /// thread: the server's events reach the windows through Invoke on it.
    /// </summary>
    static class Ui
    {
        static Control _invoker;

        /// <summary>
        /// Started on first use; no static constructor, so the thread can reach _invoker while
        /// the caller waits.
        /// </summary>
        static Control Invoker
        {
            get
            {
                lock (typeof(Ui))
                {
                    if (_invoker == null)
                    {
                        ManualResetEvent ready = new ManualResetEvent(false);
                        Thread thread = new Thread(delegate()
                        {
                            Control invoker = new Control();
                            IntPtr handle = invoker.Handle;
                            _invoker = invoker;
                            ready.Set();
                            Application.Run();
                        });
                        thread.SetApartmentState(ApartmentState.STA);
                        thread.IsBackground = true;
                        thread.Start();
                        ready.WaitOne();
                    }
                    return _invoker;
                }
            }
        }

        public static T Run<T>(Func<T> func)
        {
            return (T)Invoker.Invoke(func);
        }

        public static void Run(Action action)
        {
            Invoker.Invoke(action);
        }

        /// <summary>
        /// Starts an action that may open a modal dialog, without waiting for it.
        /// </summary>
        public static void Post(Action action)
        {
            Invoker.BeginInvoke(action);
        }

        /// <summary>
        /// Polls the condition on the UI thread until it holds or the time is up.
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int timeoutMs)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < timeoutMs)
            {
                if (Run(condition))
                {
                    return true;
                }
                Thread.Sleep(50);
            }
            return false;
        }

        /// <summary>
        /// The open form of the given type, once it is shown.
        /// </summary>
        public static T WaitForForm<T>(int timeoutMs) where T : Form
        {
            T found = null;
            WaitFor(delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form is T && form.Visible)
                    {
                        found = (T)form;
                    }
                }
                return found != null;
            }, timeoutMs);
            return found;
        }
    }

    /// <summary>
    /// The server program, started as the client starts it, on the test lines and port.
    /// </summary>
    class ServerProcess : IDisposable
    {
        public static readonly string BinPath = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "bin"));
        Process _process;

        public ServerProcess()
        {
            TestLines.WriteServerConfig();
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Path.Combine(BinPath, "LCTServerProvider", "LCTServerProvider.exe") + "\"");
            info.UseShellExecute = false;
            _process = Process.Start(info);
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < 30000)
            {
                try
                {
                    using (TcpClient client = new TcpClient("localhost", TestLines.RemotingPort))
                    {
                        return;
                    }
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            throw new TimeoutException("the server did not open its port");
        }

        public void Dispose()
        {
            if (!_process.HasExited)
            {
                _process.Kill();
                _process.WaitForExit();
            }
        }
    }

    /// <summary>
    /// The client's main window as Program.Main starts it, connected to a running server that
    /// has found the stand-in's controller and PLC board and loaded the controller info.
    /// </summary>
    public class ClientFixture : IDisposable
    {
        ServerProcess _server;
        public FrmMain Main;

        public ClientFixture()
        {
            _server = new ServerProcess();
            Ui.Run(delegate
            {
                StaticSysData.LoadInfo();
                StaticSysData.SysConfig.InitNonSerialData();
                Main = new FrmMain();
                Main.Show();
            });
            Ui.WaitFor(delegate
            {
                return FrmMain.LedInf != null && FrmMain.LedInf.ChipCount == 1 && FrmMain.LedInf.PlcCount == 1
                    && FrmMain.LedInf.ChipInfoList[0].controllerInfo.AssignerCount == 1;
            }, 30000);
        }

        /// <summary>
        /// Closes the window as the user does, answering "No" to saving the parameters.
        /// </summary>
        public void Quit(DialogResult answer)
        {
            Ui.Post(delegate { Main.Close(); });
            Form_AskQuit askQuit = Ui.WaitForForm<Form_AskQuit>(10000);
            Ui.Run(delegate { askQuit.DialogResult = answer; });
        }

        public void Dispose()
        {
            if (!Ui.Run(delegate { return Main.IsDisposed; }))
            {
                Quit(DialogResult.No);
                Ui.WaitFor(delegate { return Main.IsDisposed; }, 10000);
            }
            _server.Dispose();
        }
    }

    [CollectionDefinition("Client")]
    public class ClientCollection : ICollectionFixture<ClientFixture>
    {
    }
}
