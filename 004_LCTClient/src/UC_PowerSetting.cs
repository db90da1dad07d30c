using System;
using System.Linq;
using System.Windows.Forms;

namespace LCT.Client
{
    public partial class UC_PowerSetting : UserControl
    {
        #region Init

        public UC_PowerSetting()
        {
            InitializeComponent();
        }

        #endregion

        #region 电源电压设置
        private void textBox_PowerVoltage_TextChanged(object sender, EventArgs e)
        {
            float voltage;
            if (float.TryParse(textBox_PowerVoltage.Text, out voltage))
            {
                UC_ViewStatus._ViewPower.PowerAlarmVoltage = voltage;
                StaticSysData.SysConfig.PowerAlarmVoltage = voltage;
                StaticSysData.SaveInfo();
            
                return;
            }

            // Empty or partly typed numbers are left alone until the entry becomes valid.
            if (textBox_PowerVoltage.Text.All(c => char.IsDigit(c) || char.IsWhiteSpace(c) || c == '-' || c == '+' || c == '.' || c == ','))
                return;

            // Re-raises TextChanged, which parses "0" and saves it; a non-numeric entry therefore
            // stores zero at once.
            textBox_PowerVoltage.Text = "0";
            textBox_PowerVoltage.SelectionStart = textBox_PowerVoltage.Text.Length;

        }

        private void TabControlPowerSetting_VisibleChanged(object sender, EventArgs e)
        {
            // When the text differs, this raises TextChanged, saving the loaded value again.
            textBox_PowerVoltage.Text = StaticSysData.SysConfig.PowerAlarmVoltage.ToString();
        }


        #endregion
    }
}
