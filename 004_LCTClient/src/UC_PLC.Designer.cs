namespace LCT.Client
{
    partial class UC_PLC
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_PLC));
            this.groupBox_PLCList = new System.Windows.Forms.GroupBox();
            this.dataGridView_PLCList = new System.Windows.Forms.DataGridView();
            this.Column_Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Mode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Port = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Note = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imageList_PowerICON = new System.Windows.Forms.ImageList(this.components);
            this.groupBox_PowerSysTime = new System.Windows.Forms.GroupBox();
            this.btn_setPowerSysTime = new Nova.Control.CrystalButton();
            this.btn_readPowerSysTime = new Nova.Control.CrystalButton();
            this.dateTimePicker_PowerSysTime = new System.Windows.Forms.DateTimePicker();
            this.radioButton_Auto = new System.Windows.Forms.RadioButton();
            this.radioButton_Manual = new System.Windows.Forms.RadioButton();
            this.crystalButton_Refresh = new Nova.Control.CrystalButton();
            this.timer_UpdateLight = new System.Windows.Forms.Timer(this.components);
            this.button_AllStop = new Nova.Control.CrystalButton();
            this.button_AllStart = new Nova.Control.CrystalButton();
            this.crystalButton_SetNote = new Nova.Control.CrystalButton();
            this.radioButton_CustomPLC = new System.Windows.Forms.RadioButton();
            this.pictureBox_PlcWay6 = new System.Windows.Forms.PictureBox();
            this.pictureBox_PlcWay5 = new System.Windows.Forms.PictureBox();
            this.pictureBox_PlcWay4 = new System.Windows.Forms.PictureBox();
            this.pictureBox_PlcWay3 = new System.Windows.Forms.PictureBox();
            this.pictureBox_PlcWay2 = new System.Windows.Forms.PictureBox();
            this.pictureBox_PlcWay1 = new System.Windows.Forms.PictureBox();
            this.panel_PLCControl = new Nova.Control.DoubleBufferControl.DoubleBufferPanel();
            this.label_PLCNotice = new System.Windows.Forms.Label();
            this.timer_Refresh = new System.Windows.Forms.Timer(this.components);
            this.groupBox_PLCList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_PLCList)).BeginInit();
            this.groupBox_PowerSysTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_PlcWay6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_PlcWay5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_PlcWay4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_PlcWay3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_PlcWay2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_PlcWay1)).BeginInit();
            this.panel_PLCControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_PLCList
            // 
            this.groupBox_PLCList.Controls.Add(this.dataGridView_PLCList);
            this.groupBox_PLCList.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox_PLCList.Location = new System.Drawing.Point(6, 11);
            this.groupBox_PLCList.Name = "groupBox_PLCList";
            this.groupBox_PLCList.Size = new System.Drawing.Size(171, 424);
            this.groupBox_PLCList.TabIndex = 1;
            this.groupBox_PLCList.TabStop = false;
            this.groupBox_PLCList.Text = "电源管理板列表";
            // 
            // dataGridView_PLCList
            // 
            this.dataGridView_PLCList.AllowUserToAddRows = false;
            this.dataGridView_PLCList.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_PLCList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_PLCList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Index,
            this.Column_Mode,
            this.Column_Port,
            this.Column_Note});
            this.dataGridView_PLCList.Location = new System.Drawing.Point(5, 16);
            this.dataGridView_PLCList.Name = "dataGridView_PLCList";
            this.dataGridView_PLCList.RowHeadersVisible = false;
            this.dataGridView_PLCList.RowTemplate.Height = 23;
            this.dataGridView_PLCList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_PLCList.Size = new System.Drawing.Size(159, 391);
            this.dataGridView_PLCList.TabIndex = 0;
            this.dataGridView_PLCList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView_PLCList_MouseClick);
            // 
            // Column_Index
            // 
            this.Column_Index.HeaderText = "序号";
            this.Column_Index.Name = "Column_Index";
            this.Column_Index.ReadOnly = true;
            this.Column_Index.Width = 40;
            // 
            // Column_Mode
            // 
            this.Column_Mode.HeaderText = "模式";
            this.Column_Mode.Name = "Column_Mode";
            this.Column_Mode.ReadOnly = true;
            this.Column_Mode.Width = 60;
            // 
            // Column_Port
            // 
            this.Column_Port.HeaderText = "串口";
            this.Column_Port.Name = "Column_Port";
            this.Column_Port.ReadOnly = true;
            this.Column_Port.Width = 40;
            // 
            // Column_Note
            // 
            this.Column_Note.HeaderText = "备注";
            this.Column_Note.Name = "Column_Note";
            // 
            // imageList_PowerICON
            // 
            this.imageList_PowerICON.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_PowerICON.ImageStream")));
            this.imageList_PowerICON.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList_PowerICON.Images.SetKeyName(0, "DarkgreenLight.png");
            this.imageList_PowerICON.Images.SetKeyName(1, "greenLight.png");
            this.imageList_PowerICON.Images.SetKeyName(2, "LightOff.png");
            // 
            // groupBox_PowerSysTime
            // 
            this.groupBox_PowerSysTime.Controls.Add(this.btn_setPowerSysTime);
            this.groupBox_PowerSysTime.Controls.Add(this.btn_readPowerSysTime);
            this.groupBox_PowerSysTime.Controls.Add(this.dateTimePicker_PowerSysTime);
            this.groupBox_PowerSysTime.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox_PowerSysTime.Location = new System.Drawing.Point(180, 6);
            this.groupBox_PowerSysTime.Name = "groupBox_PowerSysTime";
            this.groupBox_PowerSysTime.Size = new System.Drawing.Size(234, 52);
            this.groupBox_PowerSysTime.TabIndex = 32;
            this.groupBox_PowerSysTime.TabStop = false;
            this.groupBox_PowerSysTime.Text = "电源管理系统时间";
            // 
            // btn_setPowerSysTime
            // 
            this.btn_setPowerSysTime.BackColor = System.Drawing.Color.DodgerBlue;
            this.btn_setPowerSysTime.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.btn_setPowerSysTime.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.btn_setPowerSysTime.ButtonClickColor = System.Drawing.Color.Green;
            this.btn_setPowerSysTime.ButtonCornorRadius = 5;
            this.btn_setPowerSysTime.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.btn_setPowerSysTime.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.btn_setPowerSysTime.ForeColor = System.Drawing.Color.Black;
            this.btn_setPowerSysTime.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_setPowerSysTime.IsButtonFoucs = false;
            this.btn_setPowerSysTime.Location = new System.Drawing.Point(161, 14);
            this.btn_setPowerSysTime.Name = "btn_setPowerSysTime";
            this.btn_setPowerSysTime.Size = new System.Drawing.Size(60, 32);
            this.btn_setPowerSysTime.TabIndex = 32;
            this.btn_setPowerSysTime.Text = "设定";
            this.btn_setPowerSysTime.Transparency = 50;
            this.btn_setPowerSysTime.UseVisualStyleBackColor = false;
            this.btn_setPowerSysTime.Click += new System.EventHandler(this.btn_setChipTime_Click);
            // 
            // btn_readPowerSysTime
            // 
            this.btn_readPowerSysTime.BackColor = System.Drawing.Color.DodgerBlue;
            this.btn_readPowerSysTime.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.btn_readPowerSysTime.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.btn_readPowerSysTime.ButtonClickColor = System.Drawing.Color.Green;
            this.btn_readPowerSysTime.ButtonCornorRadius = 5;
            this.btn_readPowerSysTime.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.btn_readPowerSysTime.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.btn_readPowerSysTime.ForeColor = System.Drawing.Color.Black;
            this.btn_readPowerSysTime.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_readPowerSysTime.IsButtonFoucs = false;
            this.btn_readPowerSysTime.Location = new System.Drawing.Point(95, 14);
            this.btn_readPowerSysTime.Name = "btn_readPowerSysTime";
            this.btn_readPowerSysTime.Size = new System.Drawing.Size(60, 32);
            this.btn_readPowerSysTime.TabIndex = 31;
            this.btn_readPowerSysTime.Text = "读取";
            this.btn_readPowerSysTime.Transparency = 50;
            this.btn_readPowerSysTime.UseVisualStyleBackColor = false;
            this.btn_readPowerSysTime.Click += new System.EventHandler(this.btn_readChipTime_Click);
            // 
            // dateTimePicker_PowerSysTime
            // 
            this.dateTimePicker_PowerSysTime.CalendarTrailingForeColor = System.Drawing.Color.Gray;
            this.dateTimePicker_PowerSysTime.CustomFormat = "HH:mm:ss";
            this.dateTimePicker_PowerSysTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_PowerSysTime.Location = new System.Drawing.Point(10, 20);
            this.dateTimePicker_PowerSysTime.Name = "dateTimePicker_PowerSysTime";
            this.dateTimePicker_PowerSysTime.ShowUpDown = true;
            this.dateTimePicker_PowerSysTime.Size = new System.Drawing.Size(79, 21);
            this.dateTimePicker_PowerSysTime.TabIndex = 7;
            // 
            // radioButton_Auto
            // 
            this.radioButton_Auto.AutoSize = true;
            this.radioButton_Auto.Location = new System.Drawing.Point(272, 104);
            this.radioButton_Auto.Name = "radioButton_Auto";
            this.radioButton_Auto.Size = new System.Drawing.Size(95, 16);
            this.radioButton_Auto.TabIndex = 31;
            this.radioButton_Auto.Text = "硬件自动控制";
            this.radioButton_Auto.UseVisualStyleBackColor = true;
            this.radioButton_Auto.Click += new System.EventHandler(this.radioButton_Auto_Click);
            // 
            // radioButton_Manual
            // 
            this.radioButton_Manual.AutoSize = true;
            this.radioButton_Manual.Checked = true;
            this.radioButton_Manual.Location = new System.Drawing.Point(185, 104);
            this.radioButton_Manual.Name = "radioButton_Manual";
            this.radioButton_Manual.Size = new System.Drawing.Size(71, 16);
            this.radioButton_Manual.TabIndex = 32;
            this.radioButton_Manual.TabStop = true;
            this.radioButton_Manual.Text = "手动控制";
            this.radioButton_Manual.UseVisualStyleBackColor = true;
            this.radioButton_Manual.Click += new System.EventHandler(this.radioButton_Manual_Click);
            // 
            // crystalButton_Refresh
            // 
            this.crystalButton_Refresh.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Refresh.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_Refresh.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Refresh.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_Refresh.ButtonCornorRadius = 5;
            this.crystalButton_Refresh.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Refresh.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Refresh.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_Refresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_Refresh.IsButtonFoucs = false;
            this.crystalButton_Refresh.Location = new System.Drawing.Point(516, 18);
            this.crystalButton_Refresh.Name = "crystalButton_Refresh";
            this.crystalButton_Refresh.Size = new System.Drawing.Size(60, 32);
            this.crystalButton_Refresh.TabIndex = 34;
            this.crystalButton_Refresh.Text = "刷新";
            this.crystalButton_Refresh.Transparency = 50;
            this.crystalButton_Refresh.UseVisualStyleBackColor = false;
            this.crystalButton_Refresh.Click += new System.EventHandler(this.crystalButton_Refresh_Click);
            // 
            // timer_UpdateLight
            // 
            this.timer_UpdateLight.Enabled = true;
            this.timer_UpdateLight.Interval = 500;
            this.timer_UpdateLight.Tick += new System.EventHandler(this.timer_UpdateLight_Tick);
            // 
            // button_AllStop
            // 
            this.button_AllStop.BackColor = System.Drawing.Color.DodgerBlue;
            this.button_AllStop.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.button_AllStop.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.button_AllStop.ButtonClickColor = System.Drawing.Color.Green;
            this.button_AllStop.ButtonCornorRadius = 5;
            this.button_AllStop.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.button_AllStop.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.button_AllStop.ForeColor = System.Drawing.Color.Black;
            this.button_AllStop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_AllStop.IsButtonFoucs = false;
            this.button_AllStop.Location = new System.Drawing.Point(516, 60);
            this.button_AllStop.Name = "button_AllStop";
            this.button_AllStop.Size = new System.Drawing.Size(86, 32);
            this.button_AllStop.TabIndex = 37;
            this.button_AllStop.Text = "紧急停止";
            this.button_AllStop.Transparency = 50;
            this.button_AllStop.UseVisualStyleBackColor = false;
            this.button_AllStop.Click += new System.EventHandler(this.button_AllStop_Click);
            // 
            // button_AllStart
            // 
            this.button_AllStart.BackColor = System.Drawing.Color.DodgerBlue;
            this.button_AllStart.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.button_AllStart.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.button_AllStart.ButtonClickColor = System.Drawing.Color.Green;
            this.button_AllStart.ButtonCornorRadius = 5;
            this.button_AllStart.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.button_AllStart.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.button_AllStart.ForeColor = System.Drawing.Color.Black;
            this.button_AllStart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_AllStart.IsButtonFoucs = false;
            this.button_AllStart.Location = new System.Drawing.Point(424, 59);
            this.button_AllStart.Name = "button_AllStart";
            this.button_AllStart.Size = new System.Drawing.Size(86, 32);
            this.button_AllStart.TabIndex = 36;
            this.button_AllStart.Text = "全部启动";
            this.button_AllStart.Transparency = 50;
            this.button_AllStart.UseVisualStyleBackColor = false;
            this.button_AllStart.Click += new System.EventHandler(this.button_AllStart_Click);
            // 
            // crystalButton_SetNote
            // 
            this.crystalButton_SetNote.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_SetNote.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_SetNote.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_SetNote.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_SetNote.ButtonCornorRadius = 5;
            this.crystalButton_SetNote.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_SetNote.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_SetNote.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_SetNote.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_SetNote.IsButtonFoucs = false;
            this.crystalButton_SetNote.Location = new System.Drawing.Point(424, 18);
            this.crystalButton_SetNote.Name = "crystalButton_SetNote";
            this.crystalButton_SetNote.Size = new System.Drawing.Size(86, 32);
            this.crystalButton_SetNote.TabIndex = 39;
            this.crystalButton_SetNote.Text = "设置备注";
            this.crystalButton_SetNote.Transparency = 50;
            this.crystalButton_SetNote.UseVisualStyleBackColor = false;
            this.crystalButton_SetNote.Click += new System.EventHandler(this.crystalButton_SetNote_Click);
            // 
            // radioButton_CustomPLC
            // 
            this.radioButton_CustomPLC.AutoSize = true;
            this.radioButton_CustomPLC.Location = new System.Drawing.Point(382, 104);
            this.radioButton_CustomPLC.Name = "radioButton_CustomPLC";
            this.radioButton_CustomPLC.Size = new System.Drawing.Size(119, 16);
            this.radioButton_CustomPLC.TabIndex = 40;
            this.radioButton_CustomPLC.Text = "自定义(软件控制)";
            this.radioButton_CustomPLC.UseVisualStyleBackColor = true;
            this.radioButton_CustomPLC.Click += new System.EventHandler(this.radioButton_CustomPLC_Click);
            // 
            // pictureBox_PlcWay6
            // 
            this.pictureBox_PlcWay6.Location = new System.Drawing.Point(380, 65);
            this.pictureBox_PlcWay6.Name = "pictureBox_PlcWay6";
            this.pictureBox_PlcWay6.Size = new System.Drawing.Size(32, 32);
            this.pictureBox_PlcWay6.TabIndex = 49;
            this.pictureBox_PlcWay6.TabStop = false;
            // 
            // pictureBox_PlcWay5
            // 
            this.pictureBox_PlcWay5.Location = new System.Drawing.Point(342, 65);
            this.pictureBox_PlcWay5.Name = "pictureBox_PlcWay5";
            this.pictureBox_PlcWay5.Size = new System.Drawing.Size(32, 32);
            this.pictureBox_PlcWay5.TabIndex = 48;
            this.pictureBox_PlcWay5.TabStop = false;
            // 
            // pictureBox_PlcWay4
            // 
            this.pictureBox_PlcWay4.Location = new System.Drawing.Point(304, 65);
            this.pictureBox_PlcWay4.Name = "pictureBox_PlcWay4";
            this.pictureBox_PlcWay4.Size = new System.Drawing.Size(32, 32);
            this.pictureBox_PlcWay4.TabIndex = 47;
            this.pictureBox_PlcWay4.TabStop = false;
            // 
            // pictureBox_PlcWay3
            // 
            this.pictureBox_PlcWay3.Location = new System.Drawing.Point(263, 65);
            this.pictureBox_PlcWay3.Name = "pictureBox_PlcWay3";
            this.pictureBox_PlcWay3.Size = new System.Drawing.Size(32, 32);
            this.pictureBox_PlcWay3.TabIndex = 46;
            this.pictureBox_PlcWay3.TabStop = false;
            // 
            // pictureBox_PlcWay2
            // 
            this.pictureBox_PlcWay2.Location = new System.Drawing.Point(225, 65);
            this.pictureBox_PlcWay2.Name = "pictureBox_PlcWay2";
            this.pictureBox_PlcWay2.Size = new System.Drawing.Size(32, 32);
            this.pictureBox_PlcWay2.TabIndex = 45;
            this.pictureBox_PlcWay2.TabStop = false;
            // 
            // pictureBox_PlcWay1
            // 
            this.pictureBox_PlcWay1.Location = new System.Drawing.Point(186, 65);
            this.pictureBox_PlcWay1.Name = "pictureBox_PlcWay1";
            this.pictureBox_PlcWay1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox_PlcWay1.TabIndex = 44;
            this.pictureBox_PlcWay1.TabStop = false;
            // 
            // panel_PLCControl
            // 
            this.panel_PLCControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_PLCControl.Controls.Add(this.label_PLCNotice);
            this.panel_PLCControl.Location = new System.Drawing.Point(180, 130);
            this.panel_PLCControl.Name = "panel_PLCControl";
            this.panel_PLCControl.Size = new System.Drawing.Size(427, 305);
            this.panel_PLCControl.TabIndex = 50;
            // 
            // label_PLCNotice
            // 
            this.label_PLCNotice.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_PLCNotice.AutoSize = true;
            this.label_PLCNotice.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_PLCNotice.Location = new System.Drawing.Point(94, 138);
            this.label_PLCNotice.Name = "label_PLCNotice";
            this.label_PLCNotice.Size = new System.Drawing.Size(212, 16);
            this.label_PLCNotice.TabIndex = 0;
            this.label_PLCNotice.Text = "当前没有找到电源管理板！";
            // 
            // timer_Refresh
            // 
            this.timer_Refresh.Interval = 5000;
            this.timer_Refresh.Tick += new System.EventHandler(this.timer_Refresh_Tick);
            // 
            // UC_PLC
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel_PLCControl);
            this.Controls.Add(this.pictureBox_PlcWay6);
            this.Controls.Add(this.pictureBox_PlcWay5);
            this.Controls.Add(this.pictureBox_PlcWay4);
            this.Controls.Add(this.pictureBox_PlcWay3);
            this.Controls.Add(this.pictureBox_PlcWay2);
            this.Controls.Add(this.pictureBox_PlcWay1);
            this.Controls.Add(this.radioButton_CustomPLC);
            this.Controls.Add(this.radioButton_Auto);
            this.Controls.Add(this.crystalButton_SetNote);
            this.Controls.Add(this.radioButton_Manual);
            this.Controls.Add(this.button_AllStop);
            this.Controls.Add(this.button_AllStart);
            this.Controls.Add(this.crystalButton_Refresh);
            this.Controls.Add(this.groupBox_PowerSysTime);
            this.Controls.Add(this.groupBox_PLCList);
            this.Name = "UC_PLC";
            this.Size = new System.Drawing.Size(610, 443);
            this.VisibleChanged += new System.EventHandler(this.UC_PLC_VisibleChanged);
            this.Load += new System.EventHandler(this.TabControlPLC_Load);
            this.groupBox_PLCList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_PLCList)).EndInit();
            this.groupBox_PowerSysTime.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_PlcWay6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_PlcWay5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_PlcWay4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_PlcWay3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_PlcWay2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_PlcWay1)).EndInit();
            this.panel_PLCControl.ResumeLayout(false);
            this.panel_PLCControl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_PLCList;
        private System.Windows.Forms.ImageList imageList_PowerICON;
        private System.Windows.Forms.GroupBox groupBox_PowerSysTime;
        private Nova.Control.CrystalButton btn_setPowerSysTime;
        private Nova.Control.CrystalButton btn_readPowerSysTime;
        private System.Windows.Forms.DateTimePicker dateTimePicker_PowerSysTime;
        private System.Windows.Forms.RadioButton radioButton_Auto;
        private Nova.Control.CrystalButton crystalButton_Refresh;
        private System.Windows.Forms.Timer timer_UpdateLight;
        private Nova.Control.CrystalButton button_AllStop;
        private Nova.Control.CrystalButton button_AllStart;
        private Nova.Control.CrystalButton crystalButton_SetNote;
        private System.Windows.Forms.RadioButton radioButton_CustomPLC;
        private System.Windows.Forms.PictureBox pictureBox_PlcWay6;
        private System.Windows.Forms.PictureBox pictureBox_PlcWay5;
        private System.Windows.Forms.PictureBox pictureBox_PlcWay4;
        private System.Windows.Forms.PictureBox pictureBox_PlcWay3;
        private System.Windows.Forms.PictureBox pictureBox_PlcWay2;
        private System.Windows.Forms.PictureBox pictureBox_PlcWay1;
        private Nova.Control.DoubleBufferControl.DoubleBufferPanel panel_PLCControl;
        private System.Windows.Forms.DataGridView dataGridView_PLCList;
        private System.Windows.Forms.RadioButton radioButton_Manual;
        private System.Windows.Forms.Label label_PLCNotice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Index;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Mode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Port;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Note;
        private System.Windows.Forms.Timer timer_Refresh;
    }
}
