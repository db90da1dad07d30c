using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace LCT.Client
{
    public partial class UC_PowerSetting : UserControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox_AlarmPowerSpeed = new System.Windows.Forms.GroupBox();
            this.label_Minus = new System.Windows.Forms.Label();
            this.label_VUnit = new System.Windows.Forms.Label();
            this.textBox_PowerVoltage = new System.Windows.Forms.TextBox();
            this.label_ShowPowerAlarm = new System.Windows.Forms.Label();
            this.label_Volatage = new System.Windows.Forms.Label();
            this.groupBox_AlarmPowerSpeed.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_AlarmPowerSpeed
            // 
            this.groupBox_AlarmPowerSpeed.Controls.Add(this.label_Minus);
            this.groupBox_AlarmPowerSpeed.Controls.Add(this.label_VUnit);
            this.groupBox_AlarmPowerSpeed.Controls.Add(this.textBox_PowerVoltage);
            this.groupBox_AlarmPowerSpeed.Controls.Add(this.label_ShowPowerAlarm);
            this.groupBox_AlarmPowerSpeed.Controls.Add(this.label_Volatage);
            this.groupBox_AlarmPowerSpeed.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox_AlarmPowerSpeed.Location = new System.Drawing.Point(18, 17);
            this.groupBox_AlarmPowerSpeed.Name = "groupBox_AlarmPowerSpeed";
            this.groupBox_AlarmPowerSpeed.Size = new System.Drawing.Size(512, 61);
            this.groupBox_AlarmPowerSpeed.TabIndex = 1;
            this.groupBox_AlarmPowerSpeed.TabStop = false;
            this.groupBox_AlarmPowerSpeed.Text = "告警电源电压设置";
            // 
            // label_Minus
            // 
            this.label_Minus.AutoSize = true;
            this.label_Minus.Location = new System.Drawing.Point(65, 31);
            this.label_Minus.Name = "label_Minus";
            this.label_Minus.Size = new System.Drawing.Size(23, 12);
            this.label_Minus.TabIndex = 2;
            this.label_Minus.Text = "< =";
            // 
            // label_VUnit
            // 
            this.label_VUnit.AutoSize = true;
            this.label_VUnit.Location = new System.Drawing.Point(177, 31);
            this.label_VUnit.Name = "label_VUnit";
            this.label_VUnit.Size = new System.Drawing.Size(17, 12);
            this.label_VUnit.TabIndex = 3;
            this.label_VUnit.Text = "V,";
            // 
            // textBox_PowerVoltage
            // 
            this.textBox_PowerVoltage.Location = new System.Drawing.Point(93, 26);
            this.textBox_PowerVoltage.Name = "textBox_PowerVoltage";
            this.textBox_PowerVoltage.Size = new System.Drawing.Size(78, 21);
            this.textBox_PowerVoltage.TabIndex = 2;
            this.textBox_PowerVoltage.TextChanged += new System.EventHandler(this.textBox_PowerVoltage_TextChanged);
            // 
            // label_ShowPowerAlarm
            // 
            this.label_ShowPowerAlarm.AutoSize = true;
            this.label_ShowPowerAlarm.Location = new System.Drawing.Point(200, 31);
            this.label_ShowPowerAlarm.Name = "label_ShowPowerAlarm";
            this.label_ShowPowerAlarm.Size = new System.Drawing.Size(89, 12);
            this.label_ShowPowerAlarm.TabIndex = 2;
            this.label_ShowPowerAlarm.Text = "显示报警状态。";
            // 
            // label_Volatage
            // 
            this.label_Volatage.Location = new System.Drawing.Point(23, 19);
            this.label_Volatage.Name = "label_Volatage";
            this.label_Volatage.Size = new System.Drawing.Size(56, 36);
            this.label_Volatage.TabIndex = 0;
            this.label_Volatage.Text = "电压";
            this.label_Volatage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UC_PowerSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupBox_AlarmPowerSpeed);
            this.Name = "UC_PowerSetting";
            this.Size = new System.Drawing.Size(550, 415);
            this.VisibleChanged += new System.EventHandler(this.TabControlPowerSetting_VisibleChanged);
            this.groupBox_AlarmPowerSpeed.ResumeLayout(false);
            this.groupBox_AlarmPowerSpeed.PerformLayout();
            this.ResumeLayout(false);

        }

        private GroupBox groupBox_AlarmPowerSpeed;
        private Label label_ShowPowerAlarm;
        private Label label_Volatage;
        private TextBox textBox_PowerVoltage;
        private Label label_VUnit;
        private Label label_Minus;
        #endregion

    }
}
