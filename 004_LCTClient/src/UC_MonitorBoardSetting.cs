/*
 * A WinForms settings panel for the monitor board's fan count, power count, fan-speed alarm
 * threshold and power-voltage alarm threshold. When the control becomes visible, it copies these
 * values from StaticSysData.SysConfig into its inputs. Pressing Apply writes the inputs back to
 * SysConfig and to the shared UC_ViewStatus fan and power views, saves through
 * StaticSysData.SaveInfo, then shows a confirmation. The Load handler does nothing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Nova.Windows.Forms;
using SyveTra.UI;
using SyveTra.GigabitSystem.CommonControl;

namespace LCT.Client
{
	/// <summary>
	/// 监控板配置
	/// </summary>
	public class UC_MonitorBoardSetting : UserControl
	{
		#region InitializeComponent

		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.GroupBox groupBox_Power;
		private System.Windows.Forms.GroupBox groupBox_Fan;
		private Nova.Control.NoNullNumericUpDown numericUpDown_PowerCnt;
		private System.Windows.Forms.Label label_PowerCount;
		private System.Windows.Forms.GroupBox groupBox_AlarmPowerSpeed;
		private System.Windows.Forms.Label label_Minus;
		private System.Windows.Forms.Label label_VUnit;
		private System.Windows.Forms.TextBox textBox_PowerVoltage;
		private System.Windows.Forms.Label label_ShowPowerAlarm;
		private System.Windows.Forms.Label label_Volatage;
		private Nova.Control.NoNullNumericUpDown numericUpDown_FanCount;
		private System.Windows.Forms.Label label_FanCount;
		private System.Windows.Forms.GroupBox groupBox_AlarmFanSpeed;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label_SpeedUit;
		private System.Windows.Forms.TextBox textBox_SpeedValue;
		private System.Windows.Forms.Label label_ShowFanAlarm;
		private System.Windows.Forms.Label label_Speed;
		private Nova.Control.CrystalButton crystalButton_ApplyMonitorSetting;
		#endregion

		public UC_MonitorBoardSetting()
		{
			InitializeComponent();
		}

		private void UC_MonitorBoardSetting_Load(object sender, EventArgs e)
		{
		
		}

		private void crystalButton_ApplyMonitorSetting_Click(object sender, EventArgs e)
		{
			// The designer limits these spinners to 1–10 fans and 1–12 power supplies, so the
			// stored counts stay in those ranges.
			StaticSysData.SysConfig.FanCntInMonitorBoard = (int)numericUpDown_FanCount.Value;
			StaticSysData.SysConfig.PowerCntInMonitorBoard = (int)numericUpDown_PowerCnt.Value;
			// Black clears any red out-of-range marking set when the panel was shown, since the
			// config now holds the spinner's own value.
			numericUpDown_FanCount.ForeColor = System.Drawing.Color.Black;
			numericUpDown_PowerCnt.ForeColor = System.Drawing.Color.Black;

			int fanSpeed = 0;
			// Text that doesn't parse as an integer, such as "12a", is replaced by 0 in the box,
			// the fan view and the config alike, so all three agree.
			if (int.TryParse(textBox_SpeedValue.Text, out fanSpeed))
			{
				UC_ViewStatus._ViewFan.FanAlarmSpeed = fanSpeed;
				StaticSysData.SysConfig.FanAlarmSpeed = fanSpeed;
			}
			else
			{
				textBox_SpeedValue.Text = "0";
				UC_ViewStatus._ViewFan.FanAlarmSpeed = 0;
				StaticSysData.SysConfig.FanAlarmSpeed = 0;
			}

			float powerVol = 0;
			// Parsed with the current culture's number format, so "12.5" is accepted where '.' is
			// the decimal separator.
			if (float.TryParse(textBox_PowerVoltage.Text, out powerVol))
			{
				UC_ViewStatus._ViewPower.PowerAlarmVoltage = powerVol;
				StaticSysData.SysConfig.PowerAlarmVoltage = powerVol;
			}
			else
			{
				textBox_PowerVoltage.Text = "0";
				UC_ViewStatus._ViewPower.PowerAlarmVoltage = 0;
				StaticSysData.SysConfig.PowerAlarmVoltage = 0;
			}
			// Runs after both thresholds are assigned, so a single save holds the counts and both
			// alarm values.
			StaticSysData.SaveInfo();

			string appSuccess = "应用成功!";
			// The message is looked up under the lowercase key "applyok"; without that entry the
			// built-in text is shown.
			if (FrmMain._infoTable.Contains("ApplyOK".ToLower()))
			{
				appSuccess = (string)FrmMain._infoTable["ApplyOK".ToLower()];
			}
			CustomMessageBox.ShowCustomMessageBox(this.ParentForm, appSuccess);	
		}

		private void UC_MonitorBoardSetting_VisibleChanged(object sender, EventArgs e)
		{
			// Hiding the control, or a config that isn't loaded yet, leaves the inputs untouched.
			if (Visible && StaticSysData.SysConfig != null)
			{
				// The flag is passed by ref to each call, and the colour is chosen right after
				// each one, so each spinner reflects only its own result.
				bool isOutOfRange = false;
				ControlRestrict.SetControlValue(numericUpDown_FanCount, StaticSysData.SysConfig.FanCntInMonitorBoard,ref isOutOfRange);
				if (isOutOfRange)
				{
					numericUpDown_FanCount.ForeColor = System.Drawing.Color.Red;
				}
				else
				{
					numericUpDown_FanCount.ForeColor = System.Drawing.Color.Black;
				}

				ControlRestrict.SetControlValue(numericUpDown_PowerCnt, StaticSysData.SysConfig.PowerCntInMonitorBoard,ref isOutOfRange);
				if (isOutOfRange)
				{
					numericUpDown_PowerCnt.ForeColor = System.Drawing.Color.Red;
				}
				else
				{
					numericUpDown_PowerCnt.ForeColor = System.Drawing.Color.Black;
				}

				// Shown with ToString so that Apply can parse the same text back unchanged.
				textBox_PowerVoltage.Text = StaticSysData.SysConfig.PowerAlarmVoltage.ToString();
				textBox_SpeedValue.Text = StaticSysData.SysConfig.FanAlarmSpeed.ToString();
			}
		}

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

		/// <summary>
		/// Designer layout that also wires the Click and VisibleChanged handlers carrying all data
		/// in and out.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox_Power = new System.Windows.Forms.GroupBox();
			this.numericUpDown_PowerCnt = new Nova.Control.NoNullNumericUpDown();
			this.label_PowerCount = new System.Windows.Forms.Label();
			this.groupBox_AlarmPowerSpeed = new System.Windows.Forms.GroupBox();
			this.label_Minus = new System.Windows.Forms.Label();
			this.label_VUnit = new System.Windows.Forms.Label();
			this.textBox_PowerVoltage = new System.Windows.Forms.TextBox();
			this.label_ShowPowerAlarm = new System.Windows.Forms.Label();
			this.label_Volatage = new System.Windows.Forms.Label();
			this.groupBox_Fan = new System.Windows.Forms.GroupBox();
			this.numericUpDown_FanCount = new Nova.Control.NoNullNumericUpDown();
			this.label_FanCount = new System.Windows.Forms.Label();
			this.groupBox_AlarmFanSpeed = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label_SpeedUit = new System.Windows.Forms.Label();
			this.textBox_SpeedValue = new System.Windows.Forms.TextBox();
			this.label_ShowFanAlarm = new System.Windows.Forms.Label();
			this.label_Speed = new System.Windows.Forms.Label();
			this.crystalButton_ApplyMonitorSetting = new Nova.Control.CrystalButton();
			this.groupBox_Power.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PowerCnt)).BeginInit();
			this.groupBox_AlarmPowerSpeed.SuspendLayout();
			this.groupBox_Fan.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_FanCount)).BeginInit();
			this.groupBox_AlarmFanSpeed.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox_Power
			// 
			this.groupBox_Power.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox_Power.Controls.Add(this.numericUpDown_PowerCnt);
			this.groupBox_Power.Controls.Add(this.label_PowerCount);
			this.groupBox_Power.Controls.Add(this.groupBox_AlarmPowerSpeed);
			this.groupBox_Power.ForeColor = System.Drawing.Color.Black;
			this.groupBox_Power.Location = new System.Drawing.Point(12, 10);
			this.groupBox_Power.Name = "groupBox_Power";
			this.groupBox_Power.Size = new System.Drawing.Size(523, 132);
			this.groupBox_Power.TabIndex = 0;
			this.groupBox_Power.TabStop = false;
			this.groupBox_Power.Text = "电源";
			// 
			// numericUpDown_PowerCnt
			// 
			this.numericUpDown_PowerCnt.Location = new System.Drawing.Point(136, 24);
			this.numericUpDown_PowerCnt.Maximum = new decimal(new int[] {
			        12,
			        0,
			        0,
			        0});
			this.numericUpDown_PowerCnt.Minimum = new decimal(new int[] {
			        1,
			        0,
			        0,
			        0});
			this.numericUpDown_PowerCnt.Name = "numericUpDown_PowerCnt";
			this.numericUpDown_PowerCnt.Size = new System.Drawing.Size(78, 21);
			this.numericUpDown_PowerCnt.TabIndex = 2;
			this.numericUpDown_PowerCnt.Value = new decimal(new int[] {
			        1,
			        0,
			        0,
			        0});
			// 
			// label_PowerCount
			// 
			this.label_PowerCount.Location = new System.Drawing.Point(32, 17);
			this.label_PowerCount.Name = "label_PowerCount";
			this.label_PowerCount.Size = new System.Drawing.Size(104, 35);
			this.label_PowerCount.TabIndex = 2;
			this.label_PowerCount.Text = "监控板电源个数:";
			this.label_PowerCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBox_AlarmPowerSpeed
			// 
			this.groupBox_AlarmPowerSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox_AlarmPowerSpeed.Controls.Add(this.label_Minus);
			this.groupBox_AlarmPowerSpeed.Controls.Add(this.label_VUnit);
			this.groupBox_AlarmPowerSpeed.Controls.Add(this.textBox_PowerVoltage);
			this.groupBox_AlarmPowerSpeed.Controls.Add(this.label_ShowPowerAlarm);
			this.groupBox_AlarmPowerSpeed.Controls.Add(this.label_Volatage);
			this.groupBox_AlarmPowerSpeed.ForeColor = System.Drawing.SystemColors.WindowText;
			this.groupBox_AlarmPowerSpeed.Location = new System.Drawing.Point(12, 59);
			this.groupBox_AlarmPowerSpeed.Name = "groupBox_AlarmPowerSpeed";
			this.groupBox_AlarmPowerSpeed.Size = new System.Drawing.Size(499, 61);
			this.groupBox_AlarmPowerSpeed.TabIndex = 2;
			this.groupBox_AlarmPowerSpeed.TabStop = false;
			this.groupBox_AlarmPowerSpeed.Text = "告警电源电压设置";
			// 
			// label_Minus
			// 
			this.label_Minus.AutoSize = true;
			this.label_Minus.Location = new System.Drawing.Point(96, 31);
			this.label_Minus.Name = "label_Minus";
			this.label_Minus.Size = new System.Drawing.Size(23, 12);
			this.label_Minus.TabIndex = 2;
			this.label_Minus.Text = "< =";
			// 
			// label_VUnit
			// 
			this.label_VUnit.AutoSize = true;
			this.label_VUnit.Location = new System.Drawing.Point(208, 31);
			this.label_VUnit.Name = "label_VUnit";
			this.label_VUnit.Size = new System.Drawing.Size(17, 12);
			this.label_VUnit.TabIndex = 3;
			this.label_VUnit.Text = "V,";
			// 
			// textBox_PowerVoltage
			// 
			this.textBox_PowerVoltage.Location = new System.Drawing.Point(124, 26);
			this.textBox_PowerVoltage.Name = "textBox_PowerVoltage";
			this.textBox_PowerVoltage.Size = new System.Drawing.Size(78, 21);
			this.textBox_PowerVoltage.TabIndex = 2;
			// 
			// label_ShowPowerAlarm
			// 
			this.label_ShowPowerAlarm.AutoSize = true;
			this.label_ShowPowerAlarm.Location = new System.Drawing.Point(231, 31);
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
			// groupBox_Fan
			// 
			this.groupBox_Fan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox_Fan.Controls.Add(this.numericUpDown_FanCount);
			this.groupBox_Fan.Controls.Add(this.label_FanCount);
			this.groupBox_Fan.Controls.Add(this.groupBox_AlarmFanSpeed);
			this.groupBox_Fan.ForeColor = System.Drawing.Color.Black;
			this.groupBox_Fan.Location = new System.Drawing.Point(12, 154);
			this.groupBox_Fan.Name = "groupBox_Fan";
			this.groupBox_Fan.Size = new System.Drawing.Size(523, 119);
			this.groupBox_Fan.TabIndex = 1;
			this.groupBox_Fan.TabStop = false;
			this.groupBox_Fan.Text = "风扇";
			// 
			// numericUpDown_FanCount
			// 
			this.numericUpDown_FanCount.Location = new System.Drawing.Point(136, 20);
			this.numericUpDown_FanCount.Maximum = new decimal(new int[] {
			        10,
			        0,
			        0,
			        0});
			this.numericUpDown_FanCount.Minimum = new decimal(new int[] {
			        1,
			        0,
			        0,
			        0});
			this.numericUpDown_FanCount.Name = "numericUpDown_FanCount";
			this.numericUpDown_FanCount.Size = new System.Drawing.Size(78, 21);
			this.numericUpDown_FanCount.TabIndex = 4;
			this.numericUpDown_FanCount.Value = new decimal(new int[] {
			        1,
			        0,
			        0,
			        0});
			// 
			// label_FanCount
			// 
			this.label_FanCount.Location = new System.Drawing.Point(34, 14);
			this.label_FanCount.Name = "label_FanCount";
			this.label_FanCount.Size = new System.Drawing.Size(99, 35);
			this.label_FanCount.TabIndex = 3;
			this.label_FanCount.Text = "监控板风扇个数:";
			this.label_FanCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBox_AlarmFanSpeed
			// 
			this.groupBox_AlarmFanSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox_AlarmFanSpeed.Controls.Add(this.label1);
			this.groupBox_AlarmFanSpeed.Controls.Add(this.label_SpeedUit);
			this.groupBox_AlarmFanSpeed.Controls.Add(this.textBox_SpeedValue);
			this.groupBox_AlarmFanSpeed.Controls.Add(this.label_ShowFanAlarm);
			this.groupBox_AlarmFanSpeed.Controls.Add(this.label_Speed);
			this.groupBox_AlarmFanSpeed.ForeColor = System.Drawing.SystemColors.WindowText;
			this.groupBox_AlarmFanSpeed.Location = new System.Drawing.Point(12, 52);
			this.groupBox_AlarmFanSpeed.Name = "groupBox_AlarmFanSpeed";
			this.groupBox_AlarmFanSpeed.Size = new System.Drawing.Size(499, 59);
			this.groupBox_AlarmFanSpeed.TabIndex = 1;
			this.groupBox_AlarmFanSpeed.TabStop = false;
			this.groupBox_AlarmFanSpeed.Text = "告警风扇转速设置";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(96, 29);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(23, 12);
			this.label1.TabIndex = 3;
			this.label1.Text = "< =";
			// 
			// label_SpeedUit
			// 
			this.label_SpeedUit.Location = new System.Drawing.Point(211, 16);
			this.label_SpeedUit.Name = "label_SpeedUit";
			this.label_SpeedUit.Size = new System.Drawing.Size(53, 40);
			this.label_SpeedUit.TabIndex = 3;
			this.label_SpeedUit.Text = "转/分钟,";
			this.label_SpeedUit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBox_SpeedValue
			// 
			this.textBox_SpeedValue.Location = new System.Drawing.Point(123, 24);
			this.textBox_SpeedValue.Name = "textBox_SpeedValue";
			this.textBox_SpeedValue.Size = new System.Drawing.Size(82, 21);
			this.textBox_SpeedValue.TabIndex = 2;
			// 
			// label_ShowFanAlarm
			// 
			this.label_ShowFanAlarm.Location = new System.Drawing.Point(270, 30);
			this.label_ShowFanAlarm.Name = "label_ShowFanAlarm";
			this.label_ShowFanAlarm.Size = new System.Drawing.Size(222, 12);
			this.label_ShowFanAlarm.TabIndex = 2;
			this.label_ShowFanAlarm.Text = "显示报警状态。";
			this.label_ShowFanAlarm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label_Speed
			// 
			this.label_Speed.Location = new System.Drawing.Point(26, 16);
			this.label_Speed.Name = "label_Speed";
			this.label_Speed.Size = new System.Drawing.Size(63, 40);
			this.label_Speed.TabIndex = 0;
			this.label_Speed.Text = "转速";
			this.label_Speed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// crystalButton_ApplyMonitorSetting
			// 
			this.crystalButton_ApplyMonitorSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.crystalButton_ApplyMonitorSetting.BackColor = System.Drawing.Color.DodgerBlue;
			this.crystalButton_ApplyMonitorSetting.BottonActivatedColor = System.Drawing.Color.LimeGreen;
			this.crystalButton_ApplyMonitorSetting.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
			this.crystalButton_ApplyMonitorSetting.ButtonClickColor = System.Drawing.Color.Green;
			this.crystalButton_ApplyMonitorSetting.ButtonCornorRadius = 5;
			this.crystalButton_ApplyMonitorSetting.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
			this.crystalButton_ApplyMonitorSetting.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
			this.crystalButton_ApplyMonitorSetting.ForeColor = System.Drawing.Color.Black;
			this.crystalButton_ApplyMonitorSetting.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.crystalButton_ApplyMonitorSetting.IsButtonFoucs = false;
			this.crystalButton_ApplyMonitorSetting.Location = new System.Drawing.Point(438, 279);
			this.crystalButton_ApplyMonitorSetting.Name = "crystalButton_ApplyMonitorSetting";
			this.crystalButton_ApplyMonitorSetting.Size = new System.Drawing.Size(75, 35);
			this.crystalButton_ApplyMonitorSetting.TabIndex = 6;
			this.crystalButton_ApplyMonitorSetting.Text = "应用";
			this.crystalButton_ApplyMonitorSetting.Transparency = ((byte)(50));
			this.crystalButton_ApplyMonitorSetting.UseVisualStyleBackColor = false;
			this.crystalButton_ApplyMonitorSetting.Click += new System.EventHandler(this.crystalButton_ApplyMonitorSetting_Click);
			// 
			// UC_MonitorBoardSetting
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.crystalButton_ApplyMonitorSetting);
			this.Controls.Add(this.groupBox_Fan);
			this.Controls.Add(this.groupBox_Power);
			this.Name = "UC_MonitorBoardSetting";
			this.Size = new System.Drawing.Size(549, 334);
			this.VisibleChanged += new System.EventHandler(this.UC_MonitorBoardSetting_VisibleChanged);
			this.Load += new System.EventHandler(this.UC_MonitorBoardSetting_Load);
			this.groupBox_Power.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PowerCnt)).EndInit();
			this.groupBox_AlarmPowerSpeed.ResumeLayout(false);
			this.groupBox_AlarmPowerSpeed.PerformLayout();
			this.groupBox_Fan.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_FanCount)).EndInit();
			this.groupBox_AlarmFanSpeed.ResumeLayout(false);
			this.groupBox_AlarmFanSpeed.PerformLayout();
			this.ResumeLayout(false);	
		}
	}
}
