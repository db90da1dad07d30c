/*
 * Edits the auto-detect settings of a SysConfig in a dialog. Load copies the PLC and controller
 * flags and the hour/minute/second interval into the controls. Either checkbox re-evaluates
 * whether the interval picker is enabled. OK validates and writes the values back into the same
 * SysConfig object; Cancel leaves it unchanged.
 */
using System;
using System.Windows.Forms;

namespace LCTServerProvider
{
    public partial class FrmDetectConfig : Form
    {

        private SysConfig _sysInfo;

        #region constructor
        public FrmDetectConfig(SysConfig sysInfo)
        {

            InitializeComponent();
            _sysInfo = sysInfo;
        }

        #endregion
        private void FrmDetectConfig_Load(object sender, EventArgs e)
        {
            checkBox_AutoDetectPLC.Checked = _sysInfo.IsAutoDetectPlc;
            checkBox_autoDetectController.Checked = _sysInfo.IsAutoDetectController;
            // Only the time part is used; today's date just fills the DateTime. Hour, minute or
            // second values out of range make this constructor throw.
            dateTimePicker_detectInterval.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, _sysInfo.Detect_hour,
                _sysInfo.Detect_Minite, _sysInfo.Detect_second);

            // Setting Checked to its current value raises no CheckedChanged, so this call is
            // needed to set the picker state on load.
            EnableInterval();
        }

        private void EnableInterval()
        {
            if (checkBox_AutoDetectPLC.Checked || checkBox_autoDetectController.Checked)
            {
                dateTimePicker_detectInterval.Enabled = true;
            }
            else
            {
                dateTimePicker_detectInterval.Enabled = false;
            }
        }

        private void crystalButton_ok_Click(object sender, EventArgs e)
        {
            if (checkBox_autoDetectController.Checked || checkBox_AutoDetectPLC.Checked)
            {
                // A zero interval is rejected only when some detection is on; with both boxes
                // cleared, 00:00:00 is saved.
                if (dateTimePicker_detectInterval.Value.Hour == 0 && dateTimePicker_detectInterval.Value.Minute == 0 && dateTimePicker_detectInterval.Value.Second == 0)
                {
                    MessageBox.Show("The detect inteval can not be set to zero!");
                    return;
                }
            }
            _sysInfo.IsAutoDetectPlc = checkBox_AutoDetectPLC.Checked;
            _sysInfo.IsAutoDetectController = checkBox_autoDetectController.Checked;
            _sysInfo.Detect_hour = dateTimePicker_detectInterval.Value.Hour;
            _sysInfo.Detect_Minite = dateTimePicker_detectInterval.Value.Minute;
            _sysInfo.Detect_second = dateTimePicker_detectInterval.Value.Second;
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void crystalButton_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
            
        }

        private void checkBox_autoDetectController_CheckedChanged(object sender, EventArgs e)
        {
            EnableInterval();
        }

        private void checkBox_AutoDetectPLC_CheckedChanged(object sender, EventArgs e)
        {
            EnableInterval();
        }


    }
}
