using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LCT.Client;
using LCT.Common;
using Nova.Control.ToolBar;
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
                            // Application.Exit, as the client's countdown calls it, ends a loop.
                            while (true)
                            {
                                Application.Run();
                            }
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
    /// Driving the program as the user does: the private controls of its windows and pages (by
    /// reflection, as nothing else reaches them), clicks, keys, the message boxes, the pages that a
    /// logon adds, and the main window's views and message list.
    /// </summary>
    static class PageDriver
    {
        /// <summary>
        /// The field of the object, declared by its type or a base type; of a type, its static
        /// field.
        /// </summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)FindField(owner, name).GetValue(owner is Type ? null : owner);
        }

        /// <summary>
        /// Sets the field as Field finds it; a number is taken as the value of a field of an enum
        /// type.
        /// </summary>
        public static void SetField(object owner, string name, object value)
        {
            FieldInfo field = FindField(owner, name);
            field.SetValue(owner is Type ? null : owner, field.FieldType.IsEnum ? Enum.ToObject(field.FieldType, value) : value);
        }

        static FieldInfo FindField(object owner, string name)
        {
            for (Type type = owner as Type ?? owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                {
                    return field;
                }
            }
            throw new MissingFieldException(name);
        }

        /// <summary>
        /// Calls the method of the object, also a protected one of its base types (e.g. OnKeyDown);
        /// out arguments are given back in args.
        /// </summary>
        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        /// <summary>
        /// Clicks the button or menu item once it can be clicked (a page's buttons are disabled
        /// while the controller info loads).
        /// </summary>
        public static void Click(object owner, string name)
        {
            Ui.Run(WhenClickable(Field<object>(owner, name), name));
        }

        /// <summary>
        /// Clicks as Click does, without waiting for what the click does: for one that opens a
        /// modal dialog.
        /// </summary>
        public static void Press(object owner, string name)
        {
            Ui.Post(WhenClickable(Field<object>(owner, name), name));
        }

        static Action WhenClickable(object control, string name)
        {
            ToolStripItem item = control as ToolStripItem;
            if (item != null)
            {
                Assert.True(Ui.WaitFor(delegate { return item.Enabled; }, 30000), name);
                return item.PerformClick;
            }
            Button button = (Button)control;
            Assert.True(Ui.WaitFor(delegate { return button.CanSelect; }, 30000), name);
            return button.PerformClick;
        }

        /// <summary>
        /// A click on the check box as the user gives it: it toggles, then tells its Click handler.
        /// </summary>
        public static void Toggle(CheckBox box)
        {
            Ui.Run(delegate { Call(box, "OnClick", EventArgs.Empty); });
        }

        /// <summary>
        /// Types the text on the control, without waiting for what the keys open.
        /// </summary>
        public static void TypeText(Control control, string text)
        {
            Ui.Post(delegate
            {
                foreach (char key in text)
                {
                    Call(control, "OnKeyPress", new KeyPressEventArgs(key));
                }
            });
        }

        public static void SetValue(object owner, string name, decimal value)
        {
            Ui.Run(delegate { Field<NumericUpDown>(owner, name).Value = value; });
        }

        public static decimal Value(object owner, string name)
        {
            return Ui.Run(delegate { return Field<NumericUpDown>(owner, name).Value; });
        }

        /// <summary>
        /// Answers the message box that is open (or opens within the time) with OK and gives its
        /// text, or null when none opened.
        /// </summary>
        public static string AnswerMessageBox(int timeoutMs)
        {
            string text = null;
            Ui.WaitFor(delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.GetType().Name == "MessageBoxForm" && form.Visible)
                    {
                        text = Field<string>(form, "msgbox_text");
                        form.DialogResult = DialogResult.OK;
                        return true;
                    }
                }
                return false;
            }, timeoutMs);
            return text;
        }

        /// <summary>
        /// The navigation button that a logon added, or null when it is not there.
        /// </summary>
        public static ChildButton NaviButton(FrmMain main, string name)
        {
            return Ui.Run(delegate
            {
                foreach (string panel in new[] { "naviPanel_Config", "naviPanel_Correct", "naviPanel_PLC" })
                {
                    foreach (ChildButton button in Field<NaviPanel>(main, panel).childBtnCollection)
                    {
                        if (button.Name == name)
                        {
                            return button;
                        }
                    }
                }
                return null;
            });
        }

        /// <summary>
        /// Logs on with the menu item (which logs on and off in turn) unless the page's navigation
        /// button is there already, and gives the button.
        /// </summary>
        public static ChildButton Logon(FrmMain main, string menuItem, string button)
        {
            if (NaviButton(main, button) == null)
            {
                Click(main, menuItem);
            }
            return NaviButton(main, button);
        }

        public static void Logoff(FrmMain main, string menuItem, string button)
        {
            if (NaviButton(main, button) != null)
            {
                Click(main, menuItem);
            }
        }

        /// <summary>
        /// Clicks the navigation button and waits until the page shows with the given control
        /// enabled, i.e. the controller parameters are loaded (any control, when null).
        /// </summary>
        public static T ShowPage<T>(FrmMain main, string page, Button navButton, string pageControl) where T : Control
        {
            T control = Field<T>(main, page);
            Ui.Run(WhenClickable(navButton, navButton.Name));
            Assert.True(Ui.WaitFor(delegate { return control.Visible && (pageControl == null || Field<Control>(control, pageControl).Enabled); }, 30000));
            return control;
        }

        public static T ShowPage<T>(FrmMain main, string page, string navButton, string pageControl) where T : Control
        {
            return ShowPage<T>(main, page, Field<Button>(main, navButton), pageControl);
        }

        /// <summary>
        /// The grid of one of the status page's views.
        /// </summary>
        public static DataGridView Grid(FrmMain main, string view, string grid)
        {
            return Field<DataGridView>(Field<object>(Field<object>(main, "_ucViewStatus"), view), grid);
        }

        /// <summary>
        /// The rows of the grid, each its cells joined by "|".
        /// </summary>
        public static List<string> Rows(DataGridView grid)
        {
            List<string> rows = new List<string>();
            foreach (DataGridViewRow row in grid.Rows)
            {
                List<string> cells = new List<string>();
                foreach (DataGridViewCell cell in row.Cells)
                {
                    cells.Add((string)cell.Value);
                }
                rows.Add(string.Join("|", cells.ToArray()));
            }
            return rows;
        }

        /// <summary>
        /// How many lines of the message list end with the text.
        /// </summary>
        public static int Messages(FrmMain main, string text)
        {
            return Ui.Run(delegate
            {
                int count = 0;
                foreach (DataGridViewRow row in Field<DataGridView>(main, "dataGridView_Message").Rows)
                {
                    if (((string)row.Cells[0].Value).EndsWith(" " + text))
                    {
                        count++;
                    }
                }
                return count;
            });
        }

        public static int MessageCount(FrmMain main)
        {
            return Ui.Run(delegate { return Field<DataGridView>(main, "dataGridView_Message").Rows.Count; });
        }

        /// <summary>
        /// Waits for the message list to show, after row "from", that the operation succeeded on
        /// the controller.
        /// </summary>
        public static bool WaitForSuccess(FrmMain main, int from, byte addr, string info)
        {
            string text = " " + FrmMain.ServerOperator.GetTransferInfo(addr, info, FreamResults.ok);
            DataGridView list = Field<DataGridView>(main, "dataGridView_Message");
            return Ui.WaitFor(delegate
            {
                for (int i = Math.Min(from, list.Rows.Count); i < list.Rows.Count; i++)
                {
                    if (((string)list.Rows[i].Cells[0].Value).EndsWith(text))
                    {
                        return true;
                    }
                }
                return false;
            }, 10000);
        }

        /// <summary>
        /// Shows the status page, clicks its refresh and waits until the whole chain (status,
        /// temperature, monitor card, humidity) has reported "refresh done" in the message list.
        /// </summary>
        public static bool Refresh(FrmMain main)
        {
            string ready = "刷新系统完成!";
            if (FrmMain._infoTable != null && FrmMain._infoTable.Contains("statusready"))
            {
                ready = (string)FrmMain._infoTable["statusready"];
            }
            int before = Messages(main, ready);
            Click(main, "childButton_CtrllerStatus");
            Click(Field<object>(main, "_ucViewStatus"), "crystalButton_RefreshView");
            return Ui.WaitFor(delegate { return Messages(main, ready) > before; }, 20000);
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
                // A new process starts with no LedInfo; a window closed before in this process may
                // have left one from its last events.
                FrmMain.LedInf = null;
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
        /// Closes the window as the user does, giving the answer to saving the parameters.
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
