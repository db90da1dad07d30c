using System;
using System.Windows.Forms;

namespace LCT.Client
{
    static class Program
    {
        /// <summary>
        /// Loads the saved settings, then runs the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            StaticSysData.LoadInfo();
            StaticSysData.SysConfig.InitNonSerialData();
            Application.Run(new FrmMain());
        }
    }
}
