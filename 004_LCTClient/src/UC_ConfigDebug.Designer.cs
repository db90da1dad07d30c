namespace LCT.Client
{
    partial class UC_ConfigDebug
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.label_Controller = new System.Windows.Forms.Label();
            this.comboBox_Controller = new System.Windows.Forms.ComboBox();
            this.groupBox_Timing = new System.Windows.Forms.GroupBox();
            this.label_ScanInterval = new System.Windows.Forms.Label();
            this.numericUpDown_ScanInterval = new Nova.Control.NoNullNumericUpDown();
            this.label_GroupInterval = new System.Windows.Forms.Label();
            this.numericUpDown_GroupInterval = new Nova.Control.NoNullNumericUpDown();
            this.label_TableInterval = new System.Windows.Forms.Label();
            this.numericUpDown_TableInterval = new Nova.Control.NoNullNumericUpDown();
            this.label_LightTime = new System.Windows.Forms.Label();
            this.numericUpDown_LightTime = new Nova.Control.NoNullNumericUpDown();
            this.label_Withload = new System.Windows.Forms.Label();
            this.numericUpDown_Withload = new Nova.Control.NoNullNumericUpDown();
            this.label_ScanLineTotalLength = new System.Windows.Forms.Label();
            this.numericUpDown_ScanLineTotalLength = new Nova.Control.NoNullNumericUpDown();
            this.groupBox_ShiftClock = new System.Windows.Forms.GroupBox();
            this.label_ShiftClockFrequency = new System.Windows.Forms.Label();
            this.numericUpDown_ShiftClockFrequency = new Nova.Control.NoNullNumericUpDown();
            this.label_ShiftClockPhase = new System.Windows.Forms.Label();
            this.numericUpDown_ShiftClockPhase = new Nova.Control.NoNullNumericUpDown();
            this.label_ShiftClockDuty = new System.Windows.Forms.Label();
            this.numericUpDown_ShiftClockDuty = new Nova.Control.NoNullNumericUpDown();
            this.groupBox_Subfield = new System.Windows.Forms.GroupBox();
            this.label_Subfield1 = new System.Windows.Forms.Label();
            this.numericUpDown_Subfield1 = new Nova.Control.NoNullNumericUpDown();
            this.label_Subfield2 = new System.Windows.Forms.Label();
            this.numericUpDown_Subfield2 = new Nova.Control.NoNullNumericUpDown();
            this.label_Subfield3 = new System.Windows.Forms.Label();
            this.numericUpDown_Subfield3 = new Nova.Control.NoNullNumericUpDown();
            this.label_Subfield4 = new System.Windows.Forms.Label();
            this.numericUpDown_Subfield4 = new Nova.Control.NoNullNumericUpDown();
            this.groupBox_Other = new System.Windows.Forms.GroupBox();
            this.label_ScanlinePara = new System.Windows.Forms.Label();
            this.textBox_ScanlinePara = new System.Windows.Forms.TextBox();
            this.label_Last8MapPos = new System.Windows.Forms.Label();
            this.numericUpDown_Last8MapPos = new Nova.Control.NoNullNumericUpDown();
            this.checkBox_AutoLoad = new System.Windows.Forms.CheckBox();
            this.crystalButton_Set = new Nova.Control.CrystalButton();
            this.crystalButton_Read = new Nova.Control.CrystalButton();
            this.groupBox_Timing.SuspendLayout();
            this.groupBox_ShiftClock.SuspendLayout();
            this.groupBox_Subfield.SuspendLayout();
            this.groupBox_Other.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ScanInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_GroupInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TableInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LightTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Withload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ScanLineTotalLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ShiftClockFrequency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ShiftClockPhase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ShiftClockDuty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Subfield1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Subfield2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Subfield3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Subfield4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Last8MapPos)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Controller
            // 
            this.label_Controller.AutoSize = true;
            this.label_Controller.Location = new System.Drawing.Point(10, 14);
            this.label_Controller.Name = "label_Controller";
            this.label_Controller.Size = new System.Drawing.Size(42, 12);
            this.label_Controller.TabIndex = 0;
            this.label_Controller.Text = "控制器:";
            // 
            // comboBox_Controller
            // 
            this.comboBox_Controller.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Controller.FormattingEnabled = true;
            this.comboBox_Controller.Location = new System.Drawing.Point(70, 10);
            this.comboBox_Controller.Name = "comboBox_Controller";
            this.comboBox_Controller.Size = new System.Drawing.Size(150, 20);
            this.comboBox_Controller.TabIndex = 1;
            this.comboBox_Controller.SelectedIndexChanged += new System.EventHandler(this.comboBox_Controller_SelectedIndexChanged);
            // 
            // groupBox_Timing
            // 
            this.groupBox_Timing.Controls.Add(this.label_ScanInterval);
            this.groupBox_Timing.Controls.Add(this.numericUpDown_ScanInterval);
            this.groupBox_Timing.Controls.Add(this.label_GroupInterval);
            this.groupBox_Timing.Controls.Add(this.numericUpDown_GroupInterval);
            this.groupBox_Timing.Controls.Add(this.label_TableInterval);
            this.groupBox_Timing.Controls.Add(this.numericUpDown_TableInterval);
            this.groupBox_Timing.Controls.Add(this.label_LightTime);
            this.groupBox_Timing.Controls.Add(this.numericUpDown_LightTime);
            this.groupBox_Timing.Controls.Add(this.label_Withload);
            this.groupBox_Timing.Controls.Add(this.numericUpDown_Withload);
            this.groupBox_Timing.Controls.Add(this.label_ScanLineTotalLength);
            this.groupBox_Timing.Controls.Add(this.numericUpDown_ScanLineTotalLength);
            this.groupBox_Timing.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox_Timing.Location = new System.Drawing.Point(6, 40);
            this.groupBox_Timing.Name = "groupBox_Timing";
            this.groupBox_Timing.Size = new System.Drawing.Size(584, 110);
            this.groupBox_Timing.TabIndex = 2;
            this.groupBox_Timing.TabStop = false;
            this.groupBox_Timing.Text = "时序参数";
            // 
            // label_ScanInterval
            // 
            this.label_ScanInterval.AutoSize = true;
            this.label_ScanInterval.Location = new System.Drawing.Point(10, 26);
            this.label_ScanInterval.Name = "label_ScanInterval";
            this.label_ScanInterval.Size = new System.Drawing.Size(54, 12);
            this.label_ScanInterval.TabIndex = 0;
            this.label_ScanInterval.Text = "扫描间隔:";
            // 
            // numericUpDown_ScanInterval
            // 
            this.numericUpDown_ScanInterval.Location = new System.Drawing.Point(120, 22);
            this.numericUpDown_ScanInterval.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDown_ScanInterval.Name = "numericUpDown_ScanInterval";
            this.numericUpDown_ScanInterval.Size = new System.Drawing.Size(90, 21);
            this.numericUpDown_ScanInterval.TabIndex = 1;
            // 
            // label_GroupInterval
            // 
            this.label_GroupInterval.AutoSize = true;
            this.label_GroupInterval.Location = new System.Drawing.Point(300, 26);
            this.label_GroupInterval.Name = "label_GroupInterval";
            this.label_GroupInterval.Size = new System.Drawing.Size(42, 12);
            this.label_GroupInterval.TabIndex = 2;
            this.label_GroupInterval.Text = "组间隔:";
            // 
            // numericUpDown_GroupInterval
            // 
            this.numericUpDown_GroupInterval.Location = new System.Drawing.Point(410, 22);
            this.numericUpDown_GroupInterval.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDown_GroupInterval.Name = "numericUpDown_GroupInterval";
            this.numericUpDown_GroupInterval.Size = new System.Drawing.Size(90, 21);
            this.numericUpDown_GroupInterval.TabIndex = 3;
            // 
            // label_TableInterval
            // 
            this.label_TableInterval.AutoSize = true;
            this.label_TableInterval.Location = new System.Drawing.Point(10, 54);
            this.label_TableInterval.Name = "label_TableInterval";
            this.label_TableInterval.Size = new System.Drawing.Size(42, 12);
            this.label_TableInterval.TabIndex = 4;
            this.label_TableInterval.Text = "表间隔:";
            // 
            // numericUpDown_TableInterval
            // 
            this.numericUpDown_TableInterval.Location = new System.Drawing.Point(120, 50);
            this.numericUpDown_TableInterval.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDown_TableInterval.Name = "numericUpDown_TableInterval";
            this.numericUpDown_TableInterval.Size = new System.Drawing.Size(90, 21);
            this.numericUpDown_TableInterval.TabIndex = 5;
            // 
            // label_LightTime
            // 
            this.label_LightTime.AutoSize = true;
            this.label_LightTime.Location = new System.Drawing.Point(300, 54);
            this.label_LightTime.Name = "label_LightTime";
            this.label_LightTime.Size = new System.Drawing.Size(78, 12);
            this.label_LightTime.TabIndex = 6;
            this.label_LightTime.Text = "每场点亮时间:";
            // 
            // numericUpDown_LightTime
            // 
            this.numericUpDown_LightTime.Location = new System.Drawing.Point(410, 50);
            this.numericUpDown_LightTime.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDown_LightTime.Name = "numericUpDown_LightTime";
            this.numericUpDown_LightTime.Size = new System.Drawing.Size(90, 21);
            this.numericUpDown_LightTime.TabIndex = 7;
            // 
            // label_Withload
            // 
            this.label_Withload.AutoSize = true;
            this.label_Withload.Location = new System.Drawing.Point(10, 82);
            this.label_Withload.Name = "label_Withload";
            this.label_Withload.Size = new System.Drawing.Size(78, 12);
            this.label_Withload.TabIndex = 8;
            this.label_Withload.Text = "带载子场长度:";
            // 
            // numericUpDown_Withload
            // 
            this.numericUpDown_Withload.Location = new System.Drawing.Point(120, 78);
            this.numericUpDown_Withload.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDown_Withload.Name = "numericUpDown_Withload";
            this.numericUpDown_Withload.Size = new System.Drawing.Size(90, 21);
            this.numericUpDown_Withload.TabIndex = 9;
            // 
            // label_ScanLineTotalLength
            // 
            this.label_ScanLineTotalLength.AutoSize = true;
            this.label_ScanLineTotalLength.Location = new System.Drawing.Point(300, 82);
            this.label_ScanLineTotalLength.Name = "label_ScanLineTotalLength";
            this.label_ScanLineTotalLength.Size = new System.Drawing.Size(66, 12);
            this.label_ScanLineTotalLength.TabIndex = 10;
            this.label_ScanLineTotalLength.Text = "行串总长度:";
            // 
            // numericUpDown_ScanLineTotalLength
            // 
            this.numericUpDown_ScanLineTotalLength.Location = new System.Drawing.Point(410, 78);
            this.numericUpDown_ScanLineTotalLength.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDown_ScanLineTotalLength.Name = "numericUpDown_ScanLineTotalLength";
            this.numericUpDown_ScanLineTotalLength.Size = new System.Drawing.Size(90, 21);
            this.numericUpDown_ScanLineTotalLength.TabIndex = 11;
            // 
            // groupBox_ShiftClock
            // 
            this.groupBox_ShiftClock.Controls.Add(this.label_ShiftClockFrequency);
            this.groupBox_ShiftClock.Controls.Add(this.numericUpDown_ShiftClockFrequency);
            this.groupBox_ShiftClock.Controls.Add(this.label_ShiftClockPhase);
            this.groupBox_ShiftClock.Controls.Add(this.numericUpDown_ShiftClockPhase);
            this.groupBox_ShiftClock.Controls.Add(this.label_ShiftClockDuty);
            this.groupBox_ShiftClock.Controls.Add(this.numericUpDown_ShiftClockDuty);
            this.groupBox_ShiftClock.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox_ShiftClock.Location = new System.Drawing.Point(6, 156);
            this.groupBox_ShiftClock.Name = "groupBox_ShiftClock";
            this.groupBox_ShiftClock.Size = new System.Drawing.Size(584, 56);
            this.groupBox_ShiftClock.TabIndex = 3;
            this.groupBox_ShiftClock.TabStop = false;
            this.groupBox_ShiftClock.Text = "移位时钟";
            // 
            // label_ShiftClockFrequency
            // 
            this.label_ShiftClockFrequency.AutoSize = true;
            this.label_ShiftClockFrequency.Location = new System.Drawing.Point(10, 26);
            this.label_ShiftClockFrequency.Name = "label_ShiftClockFrequency";
            this.label_ShiftClockFrequency.Size = new System.Drawing.Size(30, 12);
            this.label_ShiftClockFrequency.TabIndex = 0;
            this.label_ShiftClockFrequency.Text = "频率:";
            // 
            // numericUpDown_ShiftClockFrequency
            // 
            this.numericUpDown_ShiftClockFrequency.Location = new System.Drawing.Point(65, 22);
            this.numericUpDown_ShiftClockFrequency.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_ShiftClockFrequency.Name = "numericUpDown_ShiftClockFrequency";
            this.numericUpDown_ShiftClockFrequency.Size = new System.Drawing.Size(70, 21);
            this.numericUpDown_ShiftClockFrequency.TabIndex = 1;
            // 
            // label_ShiftClockPhase
            // 
            this.label_ShiftClockPhase.AutoSize = true;
            this.label_ShiftClockPhase.Location = new System.Drawing.Point(200, 26);
            this.label_ShiftClockPhase.Name = "label_ShiftClockPhase";
            this.label_ShiftClockPhase.Size = new System.Drawing.Size(30, 12);
            this.label_ShiftClockPhase.TabIndex = 2;
            this.label_ShiftClockPhase.Text = "相位:";
            // 
            // numericUpDown_ShiftClockPhase
            // 
            this.numericUpDown_ShiftClockPhase.Location = new System.Drawing.Point(255, 22);
            this.numericUpDown_ShiftClockPhase.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_ShiftClockPhase.Name = "numericUpDown_ShiftClockPhase";
            this.numericUpDown_ShiftClockPhase.Size = new System.Drawing.Size(70, 21);
            this.numericUpDown_ShiftClockPhase.TabIndex = 3;
            // 
            // label_ShiftClockDuty
            // 
            this.label_ShiftClockDuty.AutoSize = true;
            this.label_ShiftClockDuty.Location = new System.Drawing.Point(390, 26);
            this.label_ShiftClockDuty.Name = "label_ShiftClockDuty";
            this.label_ShiftClockDuty.Size = new System.Drawing.Size(42, 12);
            this.label_ShiftClockDuty.TabIndex = 4;
            this.label_ShiftClockDuty.Text = "占空比:";
            // 
            // numericUpDown_ShiftClockDuty
            // 
            this.numericUpDown_ShiftClockDuty.Location = new System.Drawing.Point(445, 22);
            this.numericUpDown_ShiftClockDuty.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_ShiftClockDuty.Name = "numericUpDown_ShiftClockDuty";
            this.numericUpDown_ShiftClockDuty.Size = new System.Drawing.Size(70, 21);
            this.numericUpDown_ShiftClockDuty.TabIndex = 5;
            // 
            // groupBox_Subfield
            // 
            this.groupBox_Subfield.Controls.Add(this.label_Subfield1);
            this.groupBox_Subfield.Controls.Add(this.numericUpDown_Subfield1);
            this.groupBox_Subfield.Controls.Add(this.label_Subfield2);
            this.groupBox_Subfield.Controls.Add(this.numericUpDown_Subfield2);
            this.groupBox_Subfield.Controls.Add(this.label_Subfield3);
            this.groupBox_Subfield.Controls.Add(this.numericUpDown_Subfield3);
            this.groupBox_Subfield.Controls.Add(this.label_Subfield4);
            this.groupBox_Subfield.Controls.Add(this.numericUpDown_Subfield4);
            this.groupBox_Subfield.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox_Subfield.Location = new System.Drawing.Point(6, 218);
            this.groupBox_Subfield.Name = "groupBox_Subfield";
            this.groupBox_Subfield.Size = new System.Drawing.Size(584, 56);
            this.groupBox_Subfield.TabIndex = 4;
            this.groupBox_Subfield.TabStop = false;
            this.groupBox_Subfield.Text = "子场";
            // 
            // label_Subfield1
            // 
            this.label_Subfield1.AutoSize = true;
            this.label_Subfield1.Location = new System.Drawing.Point(10, 26);
            this.label_Subfield1.Name = "label_Subfield1";
            this.label_Subfield1.Size = new System.Drawing.Size(36, 12);
            this.label_Subfield1.TabIndex = 0;
            this.label_Subfield1.Text = "子场1:";
            // 
            // numericUpDown_Subfield1
            // 
            this.numericUpDown_Subfield1.Location = new System.Drawing.Point(60, 22);
            this.numericUpDown_Subfield1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_Subfield1.Name = "numericUpDown_Subfield1";
            this.numericUpDown_Subfield1.Size = new System.Drawing.Size(70, 21);
            this.numericUpDown_Subfield1.TabIndex = 1;
            // 
            // label_Subfield2
            // 
            this.label_Subfield2.AutoSize = true;
            this.label_Subfield2.Location = new System.Drawing.Point(150, 26);
            this.label_Subfield2.Name = "label_Subfield2";
            this.label_Subfield2.Size = new System.Drawing.Size(36, 12);
            this.label_Subfield2.TabIndex = 2;
            this.label_Subfield2.Text = "子场2:";
            // 
            // numericUpDown_Subfield2
            // 
            this.numericUpDown_Subfield2.Location = new System.Drawing.Point(200, 22);
            this.numericUpDown_Subfield2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_Subfield2.Name = "numericUpDown_Subfield2";
            this.numericUpDown_Subfield2.Size = new System.Drawing.Size(70, 21);
            this.numericUpDown_Subfield2.TabIndex = 3;
            // 
            // label_Subfield3
            // 
            this.label_Subfield3.AutoSize = true;
            this.label_Subfield3.Location = new System.Drawing.Point(290, 26);
            this.label_Subfield3.Name = "label_Subfield3";
            this.label_Subfield3.Size = new System.Drawing.Size(36, 12);
            this.label_Subfield3.TabIndex = 4;
            this.label_Subfield3.Text = "子场3:";
            // 
            // numericUpDown_Subfield3
            // 
            this.numericUpDown_Subfield3.Location = new System.Drawing.Point(340, 22);
            this.numericUpDown_Subfield3.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_Subfield3.Name = "numericUpDown_Subfield3";
            this.numericUpDown_Subfield3.Size = new System.Drawing.Size(70, 21);
            this.numericUpDown_Subfield3.TabIndex = 5;
            // 
            // label_Subfield4
            // 
            this.label_Subfield4.AutoSize = true;
            this.label_Subfield4.Location = new System.Drawing.Point(430, 26);
            this.label_Subfield4.Name = "label_Subfield4";
            this.label_Subfield4.Size = new System.Drawing.Size(36, 12);
            this.label_Subfield4.TabIndex = 6;
            this.label_Subfield4.Text = "子场4:";
            // 
            // numericUpDown_Subfield4
            // 
            this.numericUpDown_Subfield4.Location = new System.Drawing.Point(480, 22);
            this.numericUpDown_Subfield4.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_Subfield4.Name = "numericUpDown_Subfield4";
            this.numericUpDown_Subfield4.Size = new System.Drawing.Size(70, 21);
            this.numericUpDown_Subfield4.TabIndex = 7;
            // 
            // groupBox_Other
            // 
            this.groupBox_Other.Controls.Add(this.label_ScanlinePara);
            this.groupBox_Other.Controls.Add(this.textBox_ScanlinePara);
            this.groupBox_Other.Controls.Add(this.label_Last8MapPos);
            this.groupBox_Other.Controls.Add(this.numericUpDown_Last8MapPos);
            this.groupBox_Other.Controls.Add(this.checkBox_AutoLoad);
            this.groupBox_Other.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox_Other.Location = new System.Drawing.Point(6, 280);
            this.groupBox_Other.Name = "groupBox_Other";
            this.groupBox_Other.Size = new System.Drawing.Size(584, 96);
            this.groupBox_Other.TabIndex = 5;
            this.groupBox_Other.TabStop = false;
            this.groupBox_Other.Text = "其他";
            // 
            // label_ScanlinePara
            // 
            this.label_ScanlinePara.AutoSize = true;
            this.label_ScanlinePara.Location = new System.Drawing.Point(10, 26);
            this.label_ScanlinePara.Name = "label_ScanlinePara";
            this.label_ScanlinePara.Size = new System.Drawing.Size(126, 12);
            this.label_ScanlinePara.TabIndex = 0;
            this.label_ScanlinePara.Text = "行参数(16位十六进制):";
            // 
            // textBox_ScanlinePara
            // 
            this.textBox_ScanlinePara.Location = new System.Drawing.Point(150, 22);
            this.textBox_ScanlinePara.Name = "textBox_ScanlinePara";
            this.textBox_ScanlinePara.Size = new System.Drawing.Size(150, 21);
            this.textBox_ScanlinePara.TabIndex = 1;
            this.textBox_ScanlinePara.MaxLength = 16;
            // 
            // label_Last8MapPos
            // 
            this.label_Last8MapPos.AutoSize = true;
            this.label_Last8MapPos.Location = new System.Drawing.Point(320, 26);
            this.label_Last8MapPos.Name = "label_Last8MapPos";
            this.label_Last8MapPos.Size = new System.Drawing.Size(114, 12);
            this.label_Last8MapPos.TabIndex = 2;
            this.label_Last8MapPos.Text = "后八口映射起始位置:";
            // 
            // numericUpDown_Last8MapPos
            // 
            this.numericUpDown_Last8MapPos.Location = new System.Drawing.Point(450, 22);
            this.numericUpDown_Last8MapPos.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDown_Last8MapPos.Name = "numericUpDown_Last8MapPos";
            this.numericUpDown_Last8MapPos.Size = new System.Drawing.Size(90, 21);
            this.numericUpDown_Last8MapPos.TabIndex = 3;
            // 
            // checkBox_AutoLoad
            // 
            this.checkBox_AutoLoad.AutoSize = true;
            this.checkBox_AutoLoad.Location = new System.Drawing.Point(12, 60);
            this.checkBox_AutoLoad.Name = "checkBox_AutoLoad";
            this.checkBox_AutoLoad.Size = new System.Drawing.Size(150, 16);
            this.checkBox_AutoLoad.TabIndex = 4;
            this.checkBox_AutoLoad.Text = "掉电后自动加载程序";
            this.checkBox_AutoLoad.UseVisualStyleBackColor = true;
            // 
            // crystalButton_Set
            // 
            this.crystalButton_Set.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Set.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_Set.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Set.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_Set.ButtonCornorRadius = 3;
            this.crystalButton_Set.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Set.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Set.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_Set.IsButtonFoucs = false;
            this.crystalButton_Set.Location = new System.Drawing.Point(390, 384);
            this.crystalButton_Set.Name = "crystalButton_Set";
            this.crystalButton_Set.Size = new System.Drawing.Size(95, 28);
            this.crystalButton_Set.TabIndex = 6;
            this.crystalButton_Set.Text = "设置";
            this.crystalButton_Set.Transparency = 50;
            this.crystalButton_Set.UseVisualStyleBackColor = false;
            this.crystalButton_Set.Click += new System.EventHandler(this.crystalButton_Set_Click);
            // 
            // crystalButton_Read
            // 
            this.crystalButton_Read.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Read.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_Read.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Read.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_Read.ButtonCornorRadius = 3;
            this.crystalButton_Read.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Read.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Read.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_Read.IsButtonFoucs = false;
            this.crystalButton_Read.Location = new System.Drawing.Point(495, 384);
            this.crystalButton_Read.Name = "crystalButton_Read";
            this.crystalButton_Read.Size = new System.Drawing.Size(95, 28);
            this.crystalButton_Read.TabIndex = 7;
            this.crystalButton_Read.Text = "读取";
            this.crystalButton_Read.Transparency = 50;
            this.crystalButton_Read.UseVisualStyleBackColor = false;
            this.crystalButton_Read.Click += new System.EventHandler(this.crystalButton_Read_Click);
            // 
            // UC_ConfigDebug
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.label_Controller);
            this.Controls.Add(this.comboBox_Controller);
            this.Controls.Add(this.groupBox_Timing);
            this.Controls.Add(this.groupBox_ShiftClock);
            this.Controls.Add(this.groupBox_Subfield);
            this.Controls.Add(this.groupBox_Other);
            this.Controls.Add(this.crystalButton_Set);
            this.Controls.Add(this.crystalButton_Read);
            this.Name = "UC_ConfigDebug";
            this.Size = new System.Drawing.Size(600, 420);
            this.VisibleChanged += new System.EventHandler(this.UC_ConfigDebug_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ScanInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_GroupInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TableInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LightTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Withload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ScanLineTotalLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ShiftClockFrequency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ShiftClockPhase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ShiftClockDuty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Subfield1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Subfield2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Subfield3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Subfield4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Last8MapPos)).EndInit();
            this.groupBox_Timing.ResumeLayout(false);
            this.groupBox_Timing.PerformLayout();
            this.groupBox_ShiftClock.ResumeLayout(false);
            this.groupBox_ShiftClock.PerformLayout();
            this.groupBox_Subfield.ResumeLayout(false);
            this.groupBox_Subfield.PerformLayout();
            this.groupBox_Other.ResumeLayout(false);
            this.groupBox_Other.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label_Controller;
        private System.Windows.Forms.ComboBox comboBox_Controller;
        private System.Windows.Forms.GroupBox groupBox_Timing;
        private System.Windows.Forms.Label label_ScanInterval;
        private Nova.Control.NoNullNumericUpDown numericUpDown_ScanInterval;
        private System.Windows.Forms.Label label_GroupInterval;
        private Nova.Control.NoNullNumericUpDown numericUpDown_GroupInterval;
        private System.Windows.Forms.Label label_TableInterval;
        private Nova.Control.NoNullNumericUpDown numericUpDown_TableInterval;
        private System.Windows.Forms.Label label_LightTime;
        private Nova.Control.NoNullNumericUpDown numericUpDown_LightTime;
        private System.Windows.Forms.Label label_Withload;
        private Nova.Control.NoNullNumericUpDown numericUpDown_Withload;
        private System.Windows.Forms.Label label_ScanLineTotalLength;
        private Nova.Control.NoNullNumericUpDown numericUpDown_ScanLineTotalLength;
        private System.Windows.Forms.GroupBox groupBox_ShiftClock;
        private System.Windows.Forms.Label label_ShiftClockFrequency;
        private Nova.Control.NoNullNumericUpDown numericUpDown_ShiftClockFrequency;
        private System.Windows.Forms.Label label_ShiftClockPhase;
        private Nova.Control.NoNullNumericUpDown numericUpDown_ShiftClockPhase;
        private System.Windows.Forms.Label label_ShiftClockDuty;
        private Nova.Control.NoNullNumericUpDown numericUpDown_ShiftClockDuty;
        private System.Windows.Forms.GroupBox groupBox_Subfield;
        private System.Windows.Forms.Label label_Subfield1;
        private Nova.Control.NoNullNumericUpDown numericUpDown_Subfield1;
        private System.Windows.Forms.Label label_Subfield2;
        private Nova.Control.NoNullNumericUpDown numericUpDown_Subfield2;
        private System.Windows.Forms.Label label_Subfield3;
        private Nova.Control.NoNullNumericUpDown numericUpDown_Subfield3;
        private System.Windows.Forms.Label label_Subfield4;
        private Nova.Control.NoNullNumericUpDown numericUpDown_Subfield4;
        private System.Windows.Forms.GroupBox groupBox_Other;
        private System.Windows.Forms.Label label_ScanlinePara;
        private System.Windows.Forms.TextBox textBox_ScanlinePara;
        private System.Windows.Forms.Label label_Last8MapPos;
        private Nova.Control.NoNullNumericUpDown numericUpDown_Last8MapPos;
        private System.Windows.Forms.CheckBox checkBox_AutoLoad;
        private Nova.Control.CrystalButton crystalButton_Set;
        private Nova.Control.CrystalButton crystalButton_Read;
    }
}
