namespace LCT.Client
{
    partial class UC_BrightControl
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
            this.groupBox_Bright = new System.Windows.Forms.GroupBox();
            this.label_Bright = new System.Windows.Forms.Label();
            this.numericUpDown_Bright = new Nova.Control.NoNullNumericUpDown();
            this.label_Red = new System.Windows.Forms.Label();
            this.numericUpDown_Red = new Nova.Control.NoNullNumericUpDown();
            this.label_Green = new System.Windows.Forms.Label();
            this.numericUpDown_Green = new Nova.Control.NoNullNumericUpDown();
            this.label_Blue = new System.Windows.Forms.Label();
            this.numericUpDown_Blue = new Nova.Control.NoNullNumericUpDown();
            this.crystalButton_ReadBright = new Nova.Control.CrystalButton();
            this.crystalButton_SetBright = new Nova.Control.CrystalButton();
            this.groupBox_AdjustType = new System.Windows.Forms.GroupBox();
            this.radioButton_TimeBright = new System.Windows.Forms.RadioButton();
            this.radioButton_LightSensor = new System.Windows.Forms.RadioButton();
            this.radioButton_Manual = new System.Windows.Forms.RadioButton();
            this.crystalButton_ReadAdjustType = new Nova.Control.CrystalButton();
            this.crystalButton_SetAdjustType = new Nova.Control.CrystalButton();
            this.groupBox_TimeParas = new System.Windows.Forms.GroupBox();
            this.label_Time = new System.Windows.Forms.Label();
            this.label_TimeBright = new System.Windows.Forms.Label();
            this.label_Gamma = new System.Windows.Forms.Label();
            this.label_Period1 = new System.Windows.Forms.Label();
            this.dateTimePicker_Time1 = new System.Windows.Forms.DateTimePicker();
            this.numericUpDown_TimeBright1 = new Nova.Control.NoNullNumericUpDown();
            this.numericUpDown_Gamma1 = new Nova.Control.NoNullNumericUpDown();
            this.label_Period2 = new System.Windows.Forms.Label();
            this.dateTimePicker_Time2 = new System.Windows.Forms.DateTimePicker();
            this.numericUpDown_TimeBright2 = new Nova.Control.NoNullNumericUpDown();
            this.numericUpDown_Gamma2 = new Nova.Control.NoNullNumericUpDown();
            this.label_Period3 = new System.Windows.Forms.Label();
            this.dateTimePicker_Time3 = new System.Windows.Forms.DateTimePicker();
            this.numericUpDown_TimeBright3 = new Nova.Control.NoNullNumericUpDown();
            this.numericUpDown_Gamma3 = new Nova.Control.NoNullNumericUpDown();
            this.label_Period4 = new System.Windows.Forms.Label();
            this.dateTimePicker_Time4 = new System.Windows.Forms.DateTimePicker();
            this.numericUpDown_TimeBright4 = new Nova.Control.NoNullNumericUpDown();
            this.numericUpDown_Gamma4 = new Nova.Control.NoNullNumericUpDown();
            this.label_Period5 = new System.Windows.Forms.Label();
            this.dateTimePicker_Time5 = new System.Windows.Forms.DateTimePicker();
            this.numericUpDown_TimeBright5 = new Nova.Control.NoNullNumericUpDown();
            this.numericUpDown_Gamma5 = new Nova.Control.NoNullNumericUpDown();
            this.label_Period6 = new System.Windows.Forms.Label();
            this.dateTimePicker_Time6 = new System.Windows.Forms.DateTimePicker();
            this.numericUpDown_TimeBright6 = new Nova.Control.NoNullNumericUpDown();
            this.numericUpDown_Gamma6 = new Nova.Control.NoNullNumericUpDown();
            this.crystalButton_ReadTimeParas = new Nova.Control.CrystalButton();
            this.crystalButton_SetTimeParas = new Nova.Control.CrystalButton();
            this.groupBox_Bright.SuspendLayout();
            this.groupBox_AdjustType.SuspendLayout();
            this.groupBox_TimeParas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Bright)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Red)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Green)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Blue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TimeBright1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Gamma1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TimeBright2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Gamma2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TimeBright3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Gamma3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TimeBright4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Gamma4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TimeBright5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Gamma5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TimeBright6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Gamma6)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_Bright
            // 
            this.groupBox_Bright.Controls.Add(this.label_Bright);
            this.groupBox_Bright.Controls.Add(this.numericUpDown_Bright);
            this.groupBox_Bright.Controls.Add(this.label_Red);
            this.groupBox_Bright.Controls.Add(this.numericUpDown_Red);
            this.groupBox_Bright.Controls.Add(this.label_Green);
            this.groupBox_Bright.Controls.Add(this.numericUpDown_Green);
            this.groupBox_Bright.Controls.Add(this.label_Blue);
            this.groupBox_Bright.Controls.Add(this.numericUpDown_Blue);
            this.groupBox_Bright.Controls.Add(this.crystalButton_ReadBright);
            this.groupBox_Bright.Controls.Add(this.crystalButton_SetBright);
            this.groupBox_Bright.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox_Bright.Location = new System.Drawing.Point(10, 10);
            this.groupBox_Bright.Name = "groupBox_Bright";
            this.groupBox_Bright.Size = new System.Drawing.Size(530, 65);
            this.groupBox_Bright.TabIndex = 0;
            this.groupBox_Bright.TabStop = false;
            this.groupBox_Bright.Text = "亮度设置";
            // 
            // label_Bright
            // 
            this.label_Bright.AutoSize = true;
            this.label_Bright.Location = new System.Drawing.Point(15, 30);
            this.label_Bright.Name = "label_Bright";
            this.label_Bright.TabIndex = 0;
            this.label_Bright.Text = "亮度";
            // 
            // numericUpDown_Bright
            // 
            this.numericUpDown_Bright.Location = new System.Drawing.Point(50, 26);
            this.numericUpDown_Bright.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_Bright.Name = "numericUpDown_Bright";
            this.numericUpDown_Bright.Size = new System.Drawing.Size(55, 21);
            this.numericUpDown_Bright.TabIndex = 1;
            this.numericUpDown_Bright.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // label_Red
            // 
            this.label_Red.AutoSize = true;
            this.label_Red.Location = new System.Drawing.Point(120, 30);
            this.label_Red.Name = "label_Red";
            this.label_Red.TabIndex = 0;
            this.label_Red.Text = "红";
            // 
            // numericUpDown_Red
            // 
            this.numericUpDown_Red.Location = new System.Drawing.Point(145, 26);
            this.numericUpDown_Red.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_Red.Name = "numericUpDown_Red";
            this.numericUpDown_Red.Size = new System.Drawing.Size(55, 21);
            this.numericUpDown_Red.TabIndex = 2;
            this.numericUpDown_Red.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // label_Green
            // 
            this.label_Green.AutoSize = true;
            this.label_Green.Location = new System.Drawing.Point(215, 30);
            this.label_Green.Name = "label_Green";
            this.label_Green.TabIndex = 0;
            this.label_Green.Text = "绿";
            // 
            // numericUpDown_Green
            // 
            this.numericUpDown_Green.Location = new System.Drawing.Point(240, 26);
            this.numericUpDown_Green.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_Green.Name = "numericUpDown_Green";
            this.numericUpDown_Green.Size = new System.Drawing.Size(55, 21);
            this.numericUpDown_Green.TabIndex = 3;
            this.numericUpDown_Green.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // label_Blue
            // 
            this.label_Blue.AutoSize = true;
            this.label_Blue.Location = new System.Drawing.Point(310, 30);
            this.label_Blue.Name = "label_Blue";
            this.label_Blue.TabIndex = 0;
            this.label_Blue.Text = "蓝";
            // 
            // numericUpDown_Blue
            // 
            this.numericUpDown_Blue.Location = new System.Drawing.Point(335, 26);
            this.numericUpDown_Blue.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_Blue.Name = "numericUpDown_Blue";
            this.numericUpDown_Blue.Size = new System.Drawing.Size(55, 21);
            this.numericUpDown_Blue.TabIndex = 4;
            this.numericUpDown_Blue.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // crystalButton_ReadBright
            // 
            this.crystalButton_ReadBright.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_ReadBright.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_ReadBright.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_ReadBright.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_ReadBright.ButtonCornorRadius = 5;
            this.crystalButton_ReadBright.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_ReadBright.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_ReadBright.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_ReadBright.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_ReadBright.IsButtonFoucs = false;
            this.crystalButton_ReadBright.Location = new System.Drawing.Point(400, 21);
            this.crystalButton_ReadBright.Name = "crystalButton_ReadBright";
            this.crystalButton_ReadBright.Size = new System.Drawing.Size(60, 28);
            this.crystalButton_ReadBright.TabIndex = 5;
            this.crystalButton_ReadBright.Text = "读取";
            this.crystalButton_ReadBright.Transparency = 50;
            this.crystalButton_ReadBright.UseVisualStyleBackColor = false;
            this.crystalButton_ReadBright.Click += new System.EventHandler(this.crystalButton_ReadBright_Click);
            // 
            // crystalButton_SetBright
            // 
            this.crystalButton_SetBright.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_SetBright.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_SetBright.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_SetBright.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_SetBright.ButtonCornorRadius = 5;
            this.crystalButton_SetBright.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_SetBright.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_SetBright.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_SetBright.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_SetBright.IsButtonFoucs = false;
            this.crystalButton_SetBright.Location = new System.Drawing.Point(465, 21);
            this.crystalButton_SetBright.Name = "crystalButton_SetBright";
            this.crystalButton_SetBright.Size = new System.Drawing.Size(60, 28);
            this.crystalButton_SetBright.TabIndex = 6;
            this.crystalButton_SetBright.Text = "设置";
            this.crystalButton_SetBright.Transparency = 50;
            this.crystalButton_SetBright.UseVisualStyleBackColor = false;
            this.crystalButton_SetBright.Click += new System.EventHandler(this.crystalButton_SetBright_Click);
            // 
            // groupBox_AdjustType
            // 
            this.groupBox_AdjustType.Controls.Add(this.radioButton_TimeBright);
            this.groupBox_AdjustType.Controls.Add(this.radioButton_LightSensor);
            this.groupBox_AdjustType.Controls.Add(this.radioButton_Manual);
            this.groupBox_AdjustType.Controls.Add(this.crystalButton_ReadAdjustType);
            this.groupBox_AdjustType.Controls.Add(this.crystalButton_SetAdjustType);
            this.groupBox_AdjustType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox_AdjustType.Location = new System.Drawing.Point(10, 85);
            this.groupBox_AdjustType.Name = "groupBox_AdjustType";
            this.groupBox_AdjustType.Size = new System.Drawing.Size(530, 60);
            this.groupBox_AdjustType.TabIndex = 1;
            this.groupBox_AdjustType.TabStop = false;
            this.groupBox_AdjustType.Text = "亮度调节方式";
            // 
            // radioButton_TimeBright
            // 
            this.radioButton_TimeBright.AutoSize = true;
            this.radioButton_TimeBright.Location = new System.Drawing.Point(15, 27);
            this.radioButton_TimeBright.Name = "radioButton_TimeBright";
            this.radioButton_TimeBright.TabIndex = 0;
            this.radioButton_TimeBright.Text = "定时调节";
            this.radioButton_TimeBright.UseVisualStyleBackColor = true;
            // 
            // radioButton_LightSensor
            // 
            this.radioButton_LightSensor.AutoSize = true;
            this.radioButton_LightSensor.Location = new System.Drawing.Point(120, 27);
            this.radioButton_LightSensor.Name = "radioButton_LightSensor";
            this.radioButton_LightSensor.TabIndex = 1;
            this.radioButton_LightSensor.Text = "光感自动调节";
            this.radioButton_LightSensor.UseVisualStyleBackColor = true;
            // 
            // radioButton_Manual
            // 
            this.radioButton_Manual.AutoSize = true;
            this.radioButton_Manual.Location = new System.Drawing.Point(250, 27);
            this.radioButton_Manual.Name = "radioButton_Manual";
            this.radioButton_Manual.TabIndex = 2;
            this.radioButton_Manual.Text = "手动调节";
            this.radioButton_Manual.UseVisualStyleBackColor = true;
            // 
            // crystalButton_ReadAdjustType
            // 
            this.crystalButton_ReadAdjustType.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_ReadAdjustType.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_ReadAdjustType.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_ReadAdjustType.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_ReadAdjustType.ButtonCornorRadius = 5;
            this.crystalButton_ReadAdjustType.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_ReadAdjustType.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_ReadAdjustType.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_ReadAdjustType.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_ReadAdjustType.IsButtonFoucs = false;
            this.crystalButton_ReadAdjustType.Location = new System.Drawing.Point(400, 20);
            this.crystalButton_ReadAdjustType.Name = "crystalButton_ReadAdjustType";
            this.crystalButton_ReadAdjustType.Size = new System.Drawing.Size(60, 28);
            this.crystalButton_ReadAdjustType.TabIndex = 3;
            this.crystalButton_ReadAdjustType.Text = "读取";
            this.crystalButton_ReadAdjustType.Transparency = 50;
            this.crystalButton_ReadAdjustType.UseVisualStyleBackColor = false;
            this.crystalButton_ReadAdjustType.Click += new System.EventHandler(this.crystalButton_ReadAdjustType_Click);
            // 
            // crystalButton_SetAdjustType
            // 
            this.crystalButton_SetAdjustType.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_SetAdjustType.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_SetAdjustType.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_SetAdjustType.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_SetAdjustType.ButtonCornorRadius = 5;
            this.crystalButton_SetAdjustType.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_SetAdjustType.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_SetAdjustType.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_SetAdjustType.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_SetAdjustType.IsButtonFoucs = false;
            this.crystalButton_SetAdjustType.Location = new System.Drawing.Point(465, 20);
            this.crystalButton_SetAdjustType.Name = "crystalButton_SetAdjustType";
            this.crystalButton_SetAdjustType.Size = new System.Drawing.Size(60, 28);
            this.crystalButton_SetAdjustType.TabIndex = 4;
            this.crystalButton_SetAdjustType.Text = "设置";
            this.crystalButton_SetAdjustType.Transparency = 50;
            this.crystalButton_SetAdjustType.UseVisualStyleBackColor = false;
            this.crystalButton_SetAdjustType.Click += new System.EventHandler(this.crystalButton_SetAdjustType_Click);
            // 
            // groupBox_TimeParas
            // 
            this.groupBox_TimeParas.Controls.Add(this.label_Time);
            this.groupBox_TimeParas.Controls.Add(this.label_TimeBright);
            this.groupBox_TimeParas.Controls.Add(this.label_Gamma);
            this.groupBox_TimeParas.Controls.Add(this.label_Period1);
            this.groupBox_TimeParas.Controls.Add(this.dateTimePicker_Time1);
            this.groupBox_TimeParas.Controls.Add(this.numericUpDown_TimeBright1);
            this.groupBox_TimeParas.Controls.Add(this.numericUpDown_Gamma1);
            this.groupBox_TimeParas.Controls.Add(this.label_Period2);
            this.groupBox_TimeParas.Controls.Add(this.dateTimePicker_Time2);
            this.groupBox_TimeParas.Controls.Add(this.numericUpDown_TimeBright2);
            this.groupBox_TimeParas.Controls.Add(this.numericUpDown_Gamma2);
            this.groupBox_TimeParas.Controls.Add(this.label_Period3);
            this.groupBox_TimeParas.Controls.Add(this.dateTimePicker_Time3);
            this.groupBox_TimeParas.Controls.Add(this.numericUpDown_TimeBright3);
            this.groupBox_TimeParas.Controls.Add(this.numericUpDown_Gamma3);
            this.groupBox_TimeParas.Controls.Add(this.label_Period4);
            this.groupBox_TimeParas.Controls.Add(this.dateTimePicker_Time4);
            this.groupBox_TimeParas.Controls.Add(this.numericUpDown_TimeBright4);
            this.groupBox_TimeParas.Controls.Add(this.numericUpDown_Gamma4);
            this.groupBox_TimeParas.Controls.Add(this.label_Period5);
            this.groupBox_TimeParas.Controls.Add(this.dateTimePicker_Time5);
            this.groupBox_TimeParas.Controls.Add(this.numericUpDown_TimeBright5);
            this.groupBox_TimeParas.Controls.Add(this.numericUpDown_Gamma5);
            this.groupBox_TimeParas.Controls.Add(this.label_Period6);
            this.groupBox_TimeParas.Controls.Add(this.dateTimePicker_Time6);
            this.groupBox_TimeParas.Controls.Add(this.numericUpDown_TimeBright6);
            this.groupBox_TimeParas.Controls.Add(this.numericUpDown_Gamma6);
            this.groupBox_TimeParas.Controls.Add(this.crystalButton_ReadTimeParas);
            this.groupBox_TimeParas.Controls.Add(this.crystalButton_SetTimeParas);
            this.groupBox_TimeParas.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox_TimeParas.Location = new System.Drawing.Point(10, 155);
            this.groupBox_TimeParas.Name = "groupBox_TimeParas";
            this.groupBox_TimeParas.Size = new System.Drawing.Size(530, 250);
            this.groupBox_TimeParas.TabIndex = 2;
            this.groupBox_TimeParas.TabStop = false;
            this.groupBox_TimeParas.Text = "定时亮度";
            // 
            // label_Time
            // 
            this.label_Time.AutoSize = true;
            this.label_Time.Location = new System.Drawing.Point(80, 22);
            this.label_Time.Name = "label_Time";
            this.label_Time.TabIndex = 0;
            this.label_Time.Text = "时间";
            // 
            // label_TimeBright
            // 
            this.label_TimeBright.AutoSize = true;
            this.label_TimeBright.Location = new System.Drawing.Point(170, 22);
            this.label_TimeBright.Name = "label_TimeBright";
            this.label_TimeBright.TabIndex = 0;
            this.label_TimeBright.Text = "亮度";
            // 
            // label_Gamma
            // 
            this.label_Gamma.AutoSize = true;
            this.label_Gamma.Location = new System.Drawing.Point(250, 22);
            this.label_Gamma.Name = "label_Gamma";
            this.label_Gamma.TabIndex = 0;
            this.label_Gamma.Text = "Gamma";
            // 
            // label_Period1
            // 
            this.label_Period1.AutoSize = true;
            this.label_Period1.Location = new System.Drawing.Point(15, 44);
            this.label_Period1.Name = "label_Period1";
            this.label_Period1.TabIndex = 0;
            this.label_Period1.Text = "时段1";
            // 
            // dateTimePicker_Time1
            // 
            this.dateTimePicker_Time1.CustomFormat = "HH:mm";
            this.dateTimePicker_Time1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_Time1.Location = new System.Drawing.Point(80, 40);
            this.dateTimePicker_Time1.Name = "dateTimePicker_Time1";
            this.dateTimePicker_Time1.ShowUpDown = true;
            this.dateTimePicker_Time1.Size = new System.Drawing.Size(70, 21);
            this.dateTimePicker_Time1.TabIndex = 1;
            this.dateTimePicker_Time1.Value = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            // 
            // numericUpDown_TimeBright1
            // 
            this.numericUpDown_TimeBright1.Location = new System.Drawing.Point(170, 40);
            this.numericUpDown_TimeBright1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_TimeBright1.Name = "numericUpDown_TimeBright1";
            this.numericUpDown_TimeBright1.Size = new System.Drawing.Size(55, 21);
            this.numericUpDown_TimeBright1.TabIndex = 2;
            this.numericUpDown_TimeBright1.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // numericUpDown_Gamma1
            // 
            this.numericUpDown_Gamma1.Location = new System.Drawing.Point(250, 40);
            this.numericUpDown_Gamma1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_Gamma1.Name = "numericUpDown_Gamma1";
            this.numericUpDown_Gamma1.Size = new System.Drawing.Size(55, 21);
            this.numericUpDown_Gamma1.TabIndex = 3;
            this.numericUpDown_Gamma1.Value = new decimal(new int[] {
            28,
            0,
            0,
            0});
            // 
            // label_Period2
            // 
            this.label_Period2.AutoSize = true;
            this.label_Period2.Location = new System.Drawing.Point(15, 77);
            this.label_Period2.Name = "label_Period2";
            this.label_Period2.TabIndex = 0;
            this.label_Period2.Text = "时段2";
            // 
            // dateTimePicker_Time2
            // 
            this.dateTimePicker_Time2.CustomFormat = "HH:mm";
            this.dateTimePicker_Time2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_Time2.Location = new System.Drawing.Point(80, 73);
            this.dateTimePicker_Time2.Name = "dateTimePicker_Time2";
            this.dateTimePicker_Time2.ShowUpDown = true;
            this.dateTimePicker_Time2.Size = new System.Drawing.Size(70, 21);
            this.dateTimePicker_Time2.TabIndex = 4;
            this.dateTimePicker_Time2.Value = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            // 
            // numericUpDown_TimeBright2
            // 
            this.numericUpDown_TimeBright2.Location = new System.Drawing.Point(170, 73);
            this.numericUpDown_TimeBright2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_TimeBright2.Name = "numericUpDown_TimeBright2";
            this.numericUpDown_TimeBright2.Size = new System.Drawing.Size(55, 21);
            this.numericUpDown_TimeBright2.TabIndex = 5;
            this.numericUpDown_TimeBright2.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // numericUpDown_Gamma2
            // 
            this.numericUpDown_Gamma2.Location = new System.Drawing.Point(250, 73);
            this.numericUpDown_Gamma2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_Gamma2.Name = "numericUpDown_Gamma2";
            this.numericUpDown_Gamma2.Size = new System.Drawing.Size(55, 21);
            this.numericUpDown_Gamma2.TabIndex = 6;
            this.numericUpDown_Gamma2.Value = new decimal(new int[] {
            28,
            0,
            0,
            0});
            // 
            // label_Period3
            // 
            this.label_Period3.AutoSize = true;
            this.label_Period3.Location = new System.Drawing.Point(15, 110);
            this.label_Period3.Name = "label_Period3";
            this.label_Period3.TabIndex = 0;
            this.label_Period3.Text = "时段3";
            // 
            // dateTimePicker_Time3
            // 
            this.dateTimePicker_Time3.CustomFormat = "HH:mm";
            this.dateTimePicker_Time3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_Time3.Location = new System.Drawing.Point(80, 106);
            this.dateTimePicker_Time3.Name = "dateTimePicker_Time3";
            this.dateTimePicker_Time3.ShowUpDown = true;
            this.dateTimePicker_Time3.Size = new System.Drawing.Size(70, 21);
            this.dateTimePicker_Time3.TabIndex = 7;
            this.dateTimePicker_Time3.Value = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            // 
            // numericUpDown_TimeBright3
            // 
            this.numericUpDown_TimeBright3.Location = new System.Drawing.Point(170, 106);
            this.numericUpDown_TimeBright3.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_TimeBright3.Name = "numericUpDown_TimeBright3";
            this.numericUpDown_TimeBright3.Size = new System.Drawing.Size(55, 21);
            this.numericUpDown_TimeBright3.TabIndex = 8;
            this.numericUpDown_TimeBright3.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // numericUpDown_Gamma3
            // 
            this.numericUpDown_Gamma3.Location = new System.Drawing.Point(250, 106);
            this.numericUpDown_Gamma3.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_Gamma3.Name = "numericUpDown_Gamma3";
            this.numericUpDown_Gamma3.Size = new System.Drawing.Size(55, 21);
            this.numericUpDown_Gamma3.TabIndex = 9;
            this.numericUpDown_Gamma3.Value = new decimal(new int[] {
            28,
            0,
            0,
            0});
            // 
            // label_Period4
            // 
            this.label_Period4.AutoSize = true;
            this.label_Period4.Location = new System.Drawing.Point(15, 143);
            this.label_Period4.Name = "label_Period4";
            this.label_Period4.TabIndex = 0;
            this.label_Period4.Text = "时段4";
            // 
            // dateTimePicker_Time4
            // 
            this.dateTimePicker_Time4.CustomFormat = "HH:mm";
            this.dateTimePicker_Time4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_Time4.Location = new System.Drawing.Point(80, 139);
            this.dateTimePicker_Time4.Name = "dateTimePicker_Time4";
            this.dateTimePicker_Time4.ShowUpDown = true;
            this.dateTimePicker_Time4.Size = new System.Drawing.Size(70, 21);
            this.dateTimePicker_Time4.TabIndex = 10;
            this.dateTimePicker_Time4.Value = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            // 
            // numericUpDown_TimeBright4
            // 
            this.numericUpDown_TimeBright4.Location = new System.Drawing.Point(170, 139);
            this.numericUpDown_TimeBright4.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_TimeBright4.Name = "numericUpDown_TimeBright4";
            this.numericUpDown_TimeBright4.Size = new System.Drawing.Size(55, 21);
            this.numericUpDown_TimeBright4.TabIndex = 11;
            this.numericUpDown_TimeBright4.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // numericUpDown_Gamma4
            // 
            this.numericUpDown_Gamma4.Location = new System.Drawing.Point(250, 139);
            this.numericUpDown_Gamma4.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_Gamma4.Name = "numericUpDown_Gamma4";
            this.numericUpDown_Gamma4.Size = new System.Drawing.Size(55, 21);
            this.numericUpDown_Gamma4.TabIndex = 12;
            this.numericUpDown_Gamma4.Value = new decimal(new int[] {
            28,
            0,
            0,
            0});
            // 
            // label_Period5
            // 
            this.label_Period5.AutoSize = true;
            this.label_Period5.Location = new System.Drawing.Point(15, 176);
            this.label_Period5.Name = "label_Period5";
            this.label_Period5.TabIndex = 0;
            this.label_Period5.Text = "时段5";
            // 
            // dateTimePicker_Time5
            // 
            this.dateTimePicker_Time5.CustomFormat = "HH:mm";
            this.dateTimePicker_Time5.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_Time5.Location = new System.Drawing.Point(80, 172);
            this.dateTimePicker_Time5.Name = "dateTimePicker_Time5";
            this.dateTimePicker_Time5.ShowUpDown = true;
            this.dateTimePicker_Time5.Size = new System.Drawing.Size(70, 21);
            this.dateTimePicker_Time5.TabIndex = 13;
            this.dateTimePicker_Time5.Value = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            // 
            // numericUpDown_TimeBright5
            // 
            this.numericUpDown_TimeBright5.Location = new System.Drawing.Point(170, 172);
            this.numericUpDown_TimeBright5.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_TimeBright5.Name = "numericUpDown_TimeBright5";
            this.numericUpDown_TimeBright5.Size = new System.Drawing.Size(55, 21);
            this.numericUpDown_TimeBright5.TabIndex = 14;
            this.numericUpDown_TimeBright5.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // numericUpDown_Gamma5
            // 
            this.numericUpDown_Gamma5.Location = new System.Drawing.Point(250, 172);
            this.numericUpDown_Gamma5.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_Gamma5.Name = "numericUpDown_Gamma5";
            this.numericUpDown_Gamma5.Size = new System.Drawing.Size(55, 21);
            this.numericUpDown_Gamma5.TabIndex = 15;
            this.numericUpDown_Gamma5.Value = new decimal(new int[] {
            28,
            0,
            0,
            0});
            // 
            // label_Period6
            // 
            this.label_Period6.AutoSize = true;
            this.label_Period6.Location = new System.Drawing.Point(15, 209);
            this.label_Period6.Name = "label_Period6";
            this.label_Period6.TabIndex = 0;
            this.label_Period6.Text = "时段6";
            // 
            // dateTimePicker_Time6
            // 
            this.dateTimePicker_Time6.CustomFormat = "HH:mm";
            this.dateTimePicker_Time6.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_Time6.Location = new System.Drawing.Point(80, 205);
            this.dateTimePicker_Time6.Name = "dateTimePicker_Time6";
            this.dateTimePicker_Time6.ShowUpDown = true;
            this.dateTimePicker_Time6.Size = new System.Drawing.Size(70, 21);
            this.dateTimePicker_Time6.TabIndex = 16;
            this.dateTimePicker_Time6.Value = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            // 
            // numericUpDown_TimeBright6
            // 
            this.numericUpDown_TimeBright6.Location = new System.Drawing.Point(170, 205);
            this.numericUpDown_TimeBright6.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_TimeBright6.Name = "numericUpDown_TimeBright6";
            this.numericUpDown_TimeBright6.Size = new System.Drawing.Size(55, 21);
            this.numericUpDown_TimeBright6.TabIndex = 17;
            this.numericUpDown_TimeBright6.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // numericUpDown_Gamma6
            // 
            this.numericUpDown_Gamma6.Location = new System.Drawing.Point(250, 205);
            this.numericUpDown_Gamma6.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_Gamma6.Name = "numericUpDown_Gamma6";
            this.numericUpDown_Gamma6.Size = new System.Drawing.Size(55, 21);
            this.numericUpDown_Gamma6.TabIndex = 18;
            this.numericUpDown_Gamma6.Value = new decimal(new int[] {
            28,
            0,
            0,
            0});
            // 
            // crystalButton_ReadTimeParas
            // 
            this.crystalButton_ReadTimeParas.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_ReadTimeParas.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_ReadTimeParas.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_ReadTimeParas.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_ReadTimeParas.ButtonCornorRadius = 5;
            this.crystalButton_ReadTimeParas.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_ReadTimeParas.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_ReadTimeParas.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_ReadTimeParas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_ReadTimeParas.IsButtonFoucs = false;
            this.crystalButton_ReadTimeParas.Location = new System.Drawing.Point(400, 40);
            this.crystalButton_ReadTimeParas.Name = "crystalButton_ReadTimeParas";
            this.crystalButton_ReadTimeParas.Size = new System.Drawing.Size(60, 28);
            this.crystalButton_ReadTimeParas.TabIndex = 19;
            this.crystalButton_ReadTimeParas.Text = "读取";
            this.crystalButton_ReadTimeParas.Transparency = 50;
            this.crystalButton_ReadTimeParas.UseVisualStyleBackColor = false;
            this.crystalButton_ReadTimeParas.Click += new System.EventHandler(this.crystalButton_ReadTimeParas_Click);
            // 
            // crystalButton_SetTimeParas
            // 
            this.crystalButton_SetTimeParas.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_SetTimeParas.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_SetTimeParas.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_SetTimeParas.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_SetTimeParas.ButtonCornorRadius = 5;
            this.crystalButton_SetTimeParas.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_SetTimeParas.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_SetTimeParas.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_SetTimeParas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_SetTimeParas.IsButtonFoucs = false;
            this.crystalButton_SetTimeParas.Location = new System.Drawing.Point(465, 40);
            this.crystalButton_SetTimeParas.Name = "crystalButton_SetTimeParas";
            this.crystalButton_SetTimeParas.Size = new System.Drawing.Size(60, 28);
            this.crystalButton_SetTimeParas.TabIndex = 20;
            this.crystalButton_SetTimeParas.Text = "设置";
            this.crystalButton_SetTimeParas.Transparency = 50;
            this.crystalButton_SetTimeParas.UseVisualStyleBackColor = false;
            this.crystalButton_SetTimeParas.Click += new System.EventHandler(this.crystalButton_SetTimeParas_Click);
            // 
            // UC_BrightControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupBox_Bright);
            this.Controls.Add(this.groupBox_AdjustType);
            this.Controls.Add(this.groupBox_TimeParas);
            this.Name = "UC_BrightControl";
            this.Size = new System.Drawing.Size(550, 415);
            this.VisibleChanged += new System.EventHandler(this.UC_BrightControl_VisibleChanged);
            this.groupBox_Bright.ResumeLayout(false);
            this.groupBox_Bright.PerformLayout();
            this.groupBox_AdjustType.ResumeLayout(false);
            this.groupBox_AdjustType.PerformLayout();
            this.groupBox_TimeParas.ResumeLayout(false);
            this.groupBox_TimeParas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Bright)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Red)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Green)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Blue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TimeBright1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Gamma1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TimeBright2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Gamma2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TimeBright3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Gamma3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TimeBright4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Gamma4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TimeBright5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Gamma5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TimeBright6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Gamma6)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_Bright;
        private System.Windows.Forms.Label label_Bright;
        private Nova.Control.NoNullNumericUpDown numericUpDown_Bright;
        private System.Windows.Forms.Label label_Red;
        private Nova.Control.NoNullNumericUpDown numericUpDown_Red;
        private System.Windows.Forms.Label label_Green;
        private Nova.Control.NoNullNumericUpDown numericUpDown_Green;
        private System.Windows.Forms.Label label_Blue;
        private Nova.Control.NoNullNumericUpDown numericUpDown_Blue;
        private Nova.Control.CrystalButton crystalButton_ReadBright;
        private Nova.Control.CrystalButton crystalButton_SetBright;
        private System.Windows.Forms.GroupBox groupBox_AdjustType;
        private System.Windows.Forms.RadioButton radioButton_TimeBright;
        private System.Windows.Forms.RadioButton radioButton_LightSensor;
        private System.Windows.Forms.RadioButton radioButton_Manual;
        private Nova.Control.CrystalButton crystalButton_ReadAdjustType;
        private Nova.Control.CrystalButton crystalButton_SetAdjustType;
        private System.Windows.Forms.GroupBox groupBox_TimeParas;
        private System.Windows.Forms.Label label_Time;
        private System.Windows.Forms.Label label_TimeBright;
        private System.Windows.Forms.Label label_Gamma;
        private System.Windows.Forms.Label label_Period1;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Time1;
        private Nova.Control.NoNullNumericUpDown numericUpDown_TimeBright1;
        private Nova.Control.NoNullNumericUpDown numericUpDown_Gamma1;
        private System.Windows.Forms.Label label_Period2;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Time2;
        private Nova.Control.NoNullNumericUpDown numericUpDown_TimeBright2;
        private Nova.Control.NoNullNumericUpDown numericUpDown_Gamma2;
        private System.Windows.Forms.Label label_Period3;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Time3;
        private Nova.Control.NoNullNumericUpDown numericUpDown_TimeBright3;
        private Nova.Control.NoNullNumericUpDown numericUpDown_Gamma3;
        private System.Windows.Forms.Label label_Period4;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Time4;
        private Nova.Control.NoNullNumericUpDown numericUpDown_TimeBright4;
        private Nova.Control.NoNullNumericUpDown numericUpDown_Gamma4;
        private System.Windows.Forms.Label label_Period5;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Time5;
        private Nova.Control.NoNullNumericUpDown numericUpDown_TimeBright5;
        private Nova.Control.NoNullNumericUpDown numericUpDown_Gamma5;
        private System.Windows.Forms.Label label_Period6;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Time6;
        private Nova.Control.NoNullNumericUpDown numericUpDown_TimeBright6;
        private Nova.Control.NoNullNumericUpDown numericUpDown_Gamma6;
        private Nova.Control.CrystalButton crystalButton_ReadTimeParas;
        private Nova.Control.CrystalButton crystalButton_SetTimeParas;
    }
}
