/*
 * Hosts the server's window, which owns the periodic detection. The settings are loaded at start,
 * and a Windows Forms timer runs detection on the shared CtrlProcess. The settings dialog saves
 * changes and re-arms the timer. Closing the window ends Application.Run in Main, which then
 * notifies the controller and stops the process.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LCT.Server;

namespace LCTServerProvider
{
    /// <summary>
    /// The server's window: opens the detection settings, runs the periodic detection and exits
    /// the server.
    /// </summary>
    public class FrmServer : Form
    {
        private CtrlProcess _ctrlProcess;
        private SysConfig _sysConfig;
        private Timer timer_Detect = new Timer();
        private Button button_DetectConfig = new Button();
        private Button button_Exit = new Button();

        public FrmServer(CtrlProcess ctrlProcess)
        {
            _ctrlProcess = ctrlProcess;
            // A missing or unreadable settings file gives the defaults, with both detections off,
            // so the timer stays stopped.
            _sysConfig = SysConfig.LoadInfo();

            button_DetectConfig.Text = "Detect Config";
            button_DetectConfig.Location = new Point(20, 20);
            button_DetectConfig.Size = new Size(120, 30);
            button_DetectConfig.Click += new EventHandler(button_DetectConfig_Click);
            button_Exit.Text = "Exit";
            button_Exit.Location = new Point(160, 20);
            button_Exit.Size = new Size(120, 30);
            button_Exit.Click += new EventHandler(button_Exit_Click);
            Controls.Add(button_DetectConfig);
            Controls.Add(button_Exit);
            ClientSize = new Size(300, 70);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Text = "LCTServerProvider";

            timer_Detect.Tick += new EventHandler(timer_Detect_Tick);
            UpdateDetectTimer();
        }

        /// <summary>
        /// The timer runs while either detection is on, once every Detect_hour:Detect_Minite:Detect_second.
        /// </summary>
        private void UpdateDetectTimer()
        {
            // Disabling first makes the later enable restart the countdown at the new interval. It
            // also leaves the timer stopped when both detections are off.
            timer_Detect.Enabled = false;
            if (_sysConfig.IsAutoDetectController || _sysConfig.IsAutoDetectPlc)
            {
                // The interval is in milliseconds: the defaults of 0 h, 1 min and 0 s give
                // (0*60+1)*60+0 = 60 s, so 60000.
                timer_Detect.Interval = ((_sysConfig.Detect_hour * 60 + _sysConfig.Detect_Minite) * 60 + _sysConfig.Detect_second) * 1000;
                timer_Detect.Enabled = true;
            }
        }

        /// <summary>
        /// Runs on the UI thread, and each enabled detection runs in turn on the same tick.
        /// </summary>
        private void timer_Detect_Tick(object sender, EventArgs e)
        {
            if (_sysConfig.IsAutoDetectController)
            {
                _ctrlProcess.HandShake(0);
            }
            if (_sysConfig.IsAutoDetectPlc)
            {
                _ctrlProcess.DetectPlc();
            }
        }

        private void button_DetectConfig_Click(object sender, EventArgs e)
        {
            using (FrmDetectConfig frm = new FrmDetectConfig(_sysConfig))
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    // Only OK rewrites the file and re-arms the timer; Cancel leaves both as they
                    // were.
                    _sysConfig.SaveInfo();
                    UpdateDetectTimer();
                }
            }
        }

        private void button_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
