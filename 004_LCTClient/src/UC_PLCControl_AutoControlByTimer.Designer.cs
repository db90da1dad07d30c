namespace LCT.Client
{
    partial class UC_PLCControl_AutoControlByTimer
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
            this.crystalButton_ApplyAutoSet1 = new Nova.Control.CrystalButton();
            this.dateTimePicker_Way1Off = new System.Windows.Forms.DateTimePicker();
            this.label_Way1Off = new System.Windows.Forms.Label();
            this.dateTimePicker_Way1On = new System.Windows.Forms.DateTimePicker();
            this.label_Way1On = new System.Windows.Forms.Label();
            this.label_PlcWay6 = new System.Windows.Forms.Label();
            this.label_PlcWay5 = new System.Windows.Forms.Label();
            this.label_PlcWay4 = new System.Windows.Forms.Label();
            this.label_PlcWay3 = new System.Windows.Forms.Label();
            this.label_PlcWay2 = new System.Windows.Forms.Label();
            this.label_PlcWay1 = new System.Windows.Forms.Label();
            this.crystalButton_ApplyAutoSet2 = new Nova.Control.CrystalButton();
            this.dateTimePicker_Way2Off = new System.Windows.Forms.DateTimePicker();
            this.label_Way2Off = new System.Windows.Forms.Label();
            this.dateTimePicker_Way2On = new System.Windows.Forms.DateTimePicker();
            this.label_Way2On = new System.Windows.Forms.Label();
            this.crystalButton_ApplyAutoSet3 = new Nova.Control.CrystalButton();
            this.dateTimePicker_Way3Off = new System.Windows.Forms.DateTimePicker();
            this.label_Way3Off = new System.Windows.Forms.Label();
            this.dateTimePicker_Way3On = new System.Windows.Forms.DateTimePicker();
            this.label_Way3On = new System.Windows.Forms.Label();
            this.crystalButton_ApplyAutoSet4 = new Nova.Control.CrystalButton();
            this.dateTimePicker_Way4Off = new System.Windows.Forms.DateTimePicker();
            this.label_Way4Off = new System.Windows.Forms.Label();
            this.dateTimePicker_Way4On = new System.Windows.Forms.DateTimePicker();
            this.label_Way4On = new System.Windows.Forms.Label();
            this.crystalButton_ApplyAutoSet5 = new Nova.Control.CrystalButton();
            this.dateTimePicker_Way5Off = new System.Windows.Forms.DateTimePicker();
            this.label_Way5Off = new System.Windows.Forms.Label();
            this.dateTimePicker_Way5On = new System.Windows.Forms.DateTimePicker();
            this.label_Way5On = new System.Windows.Forms.Label();
            this.crystalButton_ApplyAutoSet6 = new Nova.Control.CrystalButton();
            this.dateTimePicker_Way6Off = new System.Windows.Forms.DateTimePicker();
            this.label_Way6Off = new System.Windows.Forms.Label();
            this.dateTimePicker_Way6On = new System.Windows.Forms.DateTimePicker();
            this.label_Way6On = new System.Windows.Forms.Label();
            this.label_Notice1 = new System.Windows.Forms.Label();
            this.label_Notice2 = new System.Windows.Forms.Label();
            this.label_Notice3 = new System.Windows.Forms.Label();
            this.label_Notice4 = new System.Windows.Forms.Label();
            this.label_Notice5 = new System.Windows.Forms.Label();
            this.label_Notice6 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // crystalButton_ApplyAutoSet1
            // 
            this.crystalButton_ApplyAutoSet1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.crystalButton_ApplyAutoSet1.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_ApplyAutoSet1.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_ApplyAutoSet1.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_ApplyAutoSet1.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_ApplyAutoSet1.ButtonCornorRadius = 3;
            this.crystalButton_ApplyAutoSet1.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_ApplyAutoSet1.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_ApplyAutoSet1.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_ApplyAutoSet1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_ApplyAutoSet1.IsButtonFoucs = false;
            this.crystalButton_ApplyAutoSet1.Location = new System.Drawing.Point(345, 19);
            this.crystalButton_ApplyAutoSet1.Name = "crystalButton_ApplyAutoSet1";
            this.crystalButton_ApplyAutoSet1.Size = new System.Drawing.Size(61, 30);
            this.crystalButton_ApplyAutoSet1.TabIndex = 22;
            this.crystalButton_ApplyAutoSet1.Text = "设置";
            this.crystalButton_ApplyAutoSet1.Transparency = 50;
            this.crystalButton_ApplyAutoSet1.UseVisualStyleBackColor = false;
            this.crystalButton_ApplyAutoSet1.Click += new System.EventHandler(this.crystalButton_ApplyAutoSet1_Click);
            // 
            // dateTimePicker_Way1Off
            // 
            this.dateTimePicker_Way1Off.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePicker_Way1Off.CustomFormat = "HH:mm";
            this.dateTimePicker_Way1Off.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker_Way1Off.Location = new System.Drawing.Point(258, 25);
            this.dateTimePicker_Way1Off.Name = "dateTimePicker_Way1Off";
            this.dateTimePicker_Way1Off.ShowUpDown = true;
            this.dateTimePicker_Way1Off.Size = new System.Drawing.Size(80, 21);
            this.dateTimePicker_Way1Off.TabIndex = 24;
            this.dateTimePicker_Way1Off.Value = new System.DateTime(2008, 12, 3, 23, 0, 0, 0);
            // 
            // label_Way1Off
            // 
            this.label_Way1Off.AutoSize = true;
            this.label_Way1Off.Location = new System.Drawing.Point(186, 30);
            this.label_Way1Off.Name = "label_Way1Off";
            this.label_Way1Off.Size = new System.Drawing.Size(35, 12);
            this.label_Way1Off.TabIndex = 23;
            this.label_Way1Off.Text = "停止:";
            this.label_Way1Off.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dateTimePicker_Way1On
            // 
            this.dateTimePicker_Way1On.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePicker_Way1On.CustomFormat = "HH:mm";
            this.dateTimePicker_Way1On.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker_Way1On.Location = new System.Drawing.Point(99, 25);
            this.dateTimePicker_Way1On.Name = "dateTimePicker_Way1On";
            this.dateTimePicker_Way1On.ShowUpDown = true;
            this.dateTimePicker_Way1On.Size = new System.Drawing.Size(80, 21);
            this.dateTimePicker_Way1On.TabIndex = 22;
            this.dateTimePicker_Way1On.Value = new System.DateTime(2009, 2, 5, 6, 0, 0, 0);
            // 
            // label_Way1On
            // 
            this.label_Way1On.AutoSize = true;
            this.label_Way1On.Location = new System.Drawing.Point(27, 28);
            this.label_Way1On.Name = "label_Way1On";
            this.label_Way1On.Size = new System.Drawing.Size(35, 12);
            this.label_Way1On.TabIndex = 21;
            this.label_Way1On.Text = "启动:";
            this.label_Way1On.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_PlcWay6
            // 
            this.label_PlcWay6.Location = new System.Drawing.Point(9, 249);
            this.label_PlcWay6.Name = "label_PlcWay6";
            this.label_PlcWay6.Size = new System.Drawing.Size(67, 20);
            this.label_PlcWay6.TabIndex = 66;
            this.label_PlcWay6.Text = "第六路:";
            this.label_PlcWay6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_PlcWay5
            // 
            this.label_PlcWay5.Location = new System.Drawing.Point(9, 200);
            this.label_PlcWay5.Name = "label_PlcWay5";
            this.label_PlcWay5.Size = new System.Drawing.Size(67, 20);
            this.label_PlcWay5.TabIndex = 62;
            this.label_PlcWay5.Text = "第五路:";
            this.label_PlcWay5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_PlcWay4
            // 
            this.label_PlcWay4.Location = new System.Drawing.Point(9, 151);
            this.label_PlcWay4.Name = "label_PlcWay4";
            this.label_PlcWay4.Size = new System.Drawing.Size(67, 20);
            this.label_PlcWay4.TabIndex = 58;
            this.label_PlcWay4.Text = "第四路:";
            this.label_PlcWay4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_PlcWay3
            // 
            this.label_PlcWay3.Location = new System.Drawing.Point(9, 102);
            this.label_PlcWay3.Name = "label_PlcWay3";
            this.label_PlcWay3.Size = new System.Drawing.Size(67, 20);
            this.label_PlcWay3.TabIndex = 54;
            this.label_PlcWay3.Text = "第三路:";
            this.label_PlcWay3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_PlcWay2
            // 
            this.label_PlcWay2.Location = new System.Drawing.Point(9, 53);
            this.label_PlcWay2.Name = "label_PlcWay2";
            this.label_PlcWay2.Size = new System.Drawing.Size(67, 20);
            this.label_PlcWay2.TabIndex = 50;
            this.label_PlcWay2.Text = "第二路:";
            this.label_PlcWay2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_PlcWay1
            // 
            this.label_PlcWay1.Location = new System.Drawing.Point(9, 4);
            this.label_PlcWay1.Name = "label_PlcWay1";
            this.label_PlcWay1.Size = new System.Drawing.Size(67, 20);
            this.label_PlcWay1.TabIndex = 46;
            this.label_PlcWay1.Text = "第一路:";
            this.label_PlcWay1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // crystalButton_ApplyAutoSet2
            // 
            this.crystalButton_ApplyAutoSet2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.crystalButton_ApplyAutoSet2.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_ApplyAutoSet2.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_ApplyAutoSet2.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_ApplyAutoSet2.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_ApplyAutoSet2.ButtonCornorRadius = 3;
            this.crystalButton_ApplyAutoSet2.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_ApplyAutoSet2.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_ApplyAutoSet2.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_ApplyAutoSet2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_ApplyAutoSet2.IsButtonFoucs = false;
            this.crystalButton_ApplyAutoSet2.Location = new System.Drawing.Point(345, 67);
            this.crystalButton_ApplyAutoSet2.Name = "crystalButton_ApplyAutoSet2";
            this.crystalButton_ApplyAutoSet2.Size = new System.Drawing.Size(61, 32);
            this.crystalButton_ApplyAutoSet2.TabIndex = 69;
            this.crystalButton_ApplyAutoSet2.Text = "设置";
            this.crystalButton_ApplyAutoSet2.Transparency = 50;
            this.crystalButton_ApplyAutoSet2.UseVisualStyleBackColor = false;
            this.crystalButton_ApplyAutoSet2.Click += new System.EventHandler(this.crystalButton_ApplyAutoSet2_Click);
            // 
            // dateTimePicker_Way2Off
            // 
            this.dateTimePicker_Way2Off.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePicker_Way2Off.CustomFormat = "HH:mm";
            this.dateTimePicker_Way2Off.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker_Way2Off.Location = new System.Drawing.Point(258, 75);
            this.dateTimePicker_Way2Off.Name = "dateTimePicker_Way2Off";
            this.dateTimePicker_Way2Off.ShowUpDown = true;
            this.dateTimePicker_Way2Off.Size = new System.Drawing.Size(80, 21);
            this.dateTimePicker_Way2Off.TabIndex = 71;
            this.dateTimePicker_Way2Off.Value = new System.DateTime(2008, 12, 3, 23, 0, 0, 0);
            // 
            // label_Way2Off
            // 
            this.label_Way2Off.AutoSize = true;
            this.label_Way2Off.Location = new System.Drawing.Point(186, 80);
            this.label_Way2Off.Name = "label_Way2Off";
            this.label_Way2Off.Size = new System.Drawing.Size(35, 12);
            this.label_Way2Off.TabIndex = 70;
            this.label_Way2Off.Text = "停止:";
            this.label_Way2Off.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dateTimePicker_Way2On
            // 
            this.dateTimePicker_Way2On.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePicker_Way2On.CustomFormat = "HH:mm";
            this.dateTimePicker_Way2On.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker_Way2On.Location = new System.Drawing.Point(99, 75);
            this.dateTimePicker_Way2On.Name = "dateTimePicker_Way2On";
            this.dateTimePicker_Way2On.ShowUpDown = true;
            this.dateTimePicker_Way2On.Size = new System.Drawing.Size(80, 21);
            this.dateTimePicker_Way2On.TabIndex = 68;
            this.dateTimePicker_Way2On.Value = new System.DateTime(2009, 2, 5, 6, 0, 0, 0);
            // 
            // label_Way2On
            // 
            this.label_Way2On.AutoSize = true;
            this.label_Way2On.Location = new System.Drawing.Point(27, 78);
            this.label_Way2On.Name = "label_Way2On";
            this.label_Way2On.Size = new System.Drawing.Size(35, 12);
            this.label_Way2On.TabIndex = 67;
            this.label_Way2On.Text = "启动:";
            this.label_Way2On.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // crystalButton_ApplyAutoSet3
            // 
            this.crystalButton_ApplyAutoSet3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.crystalButton_ApplyAutoSet3.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_ApplyAutoSet3.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_ApplyAutoSet3.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_ApplyAutoSet3.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_ApplyAutoSet3.ButtonCornorRadius = 3;
            this.crystalButton_ApplyAutoSet3.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_ApplyAutoSet3.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_ApplyAutoSet3.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_ApplyAutoSet3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_ApplyAutoSet3.IsButtonFoucs = false;
            this.crystalButton_ApplyAutoSet3.Location = new System.Drawing.Point(345, 117);
            this.crystalButton_ApplyAutoSet3.Name = "crystalButton_ApplyAutoSet3";
            this.crystalButton_ApplyAutoSet3.Size = new System.Drawing.Size(61, 32);
            this.crystalButton_ApplyAutoSet3.TabIndex = 74;
            this.crystalButton_ApplyAutoSet3.Text = "设置";
            this.crystalButton_ApplyAutoSet3.Transparency = 50;
            this.crystalButton_ApplyAutoSet3.UseVisualStyleBackColor = false;
            this.crystalButton_ApplyAutoSet3.Click += new System.EventHandler(this.crystalButton_ApplyAutoSet3_Click);
            // 
            // dateTimePicker_Way3Off
            // 
            this.dateTimePicker_Way3Off.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePicker_Way3Off.CustomFormat = "HH:mm";
            this.dateTimePicker_Way3Off.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker_Way3Off.Location = new System.Drawing.Point(258, 125);
            this.dateTimePicker_Way3Off.Name = "dateTimePicker_Way3Off";
            this.dateTimePicker_Way3Off.ShowUpDown = true;
            this.dateTimePicker_Way3Off.Size = new System.Drawing.Size(80, 21);
            this.dateTimePicker_Way3Off.TabIndex = 76;
            this.dateTimePicker_Way3Off.Value = new System.DateTime(2008, 12, 3, 23, 0, 0, 0);
            // 
            // label_Way3Off
            // 
            this.label_Way3Off.AutoSize = true;
            this.label_Way3Off.Location = new System.Drawing.Point(186, 130);
            this.label_Way3Off.Name = "label_Way3Off";
            this.label_Way3Off.Size = new System.Drawing.Size(35, 12);
            this.label_Way3Off.TabIndex = 75;
            this.label_Way3Off.Text = "停止:";
            this.label_Way3Off.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dateTimePicker_Way3On
            // 
            this.dateTimePicker_Way3On.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePicker_Way3On.CustomFormat = "HH:mm";
            this.dateTimePicker_Way3On.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker_Way3On.Location = new System.Drawing.Point(99, 125);
            this.dateTimePicker_Way3On.Name = "dateTimePicker_Way3On";
            this.dateTimePicker_Way3On.ShowUpDown = true;
            this.dateTimePicker_Way3On.Size = new System.Drawing.Size(80, 21);
            this.dateTimePicker_Way3On.TabIndex = 73;
            this.dateTimePicker_Way3On.Value = new System.DateTime(2009, 2, 5, 6, 0, 0, 0);
            // 
            // label_Way3On
            // 
            this.label_Way3On.AutoSize = true;
            this.label_Way3On.Location = new System.Drawing.Point(27, 128);
            this.label_Way3On.Name = "label_Way3On";
            this.label_Way3On.Size = new System.Drawing.Size(35, 12);
            this.label_Way3On.TabIndex = 72;
            this.label_Way3On.Text = "启动:";
            this.label_Way3On.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // crystalButton_ApplyAutoSet4
            // 
            this.crystalButton_ApplyAutoSet4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.crystalButton_ApplyAutoSet4.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_ApplyAutoSet4.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_ApplyAutoSet4.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_ApplyAutoSet4.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_ApplyAutoSet4.ButtonCornorRadius = 3;
            this.crystalButton_ApplyAutoSet4.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_ApplyAutoSet4.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_ApplyAutoSet4.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_ApplyAutoSet4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_ApplyAutoSet4.IsButtonFoucs = false;
            this.crystalButton_ApplyAutoSet4.Location = new System.Drawing.Point(345, 167);
            this.crystalButton_ApplyAutoSet4.Name = "crystalButton_ApplyAutoSet4";
            this.crystalButton_ApplyAutoSet4.Size = new System.Drawing.Size(61, 32);
            this.crystalButton_ApplyAutoSet4.TabIndex = 79;
            this.crystalButton_ApplyAutoSet4.Text = "设置";
            this.crystalButton_ApplyAutoSet4.Transparency = 50;
            this.crystalButton_ApplyAutoSet4.UseVisualStyleBackColor = false;
            this.crystalButton_ApplyAutoSet4.Click += new System.EventHandler(this.crystalButton_ApplyAutoSet4_Click);
            // 
            // dateTimePicker_Way4Off
            // 
            this.dateTimePicker_Way4Off.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePicker_Way4Off.CustomFormat = "HH:mm";
            this.dateTimePicker_Way4Off.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker_Way4Off.Location = new System.Drawing.Point(258, 175);
            this.dateTimePicker_Way4Off.Name = "dateTimePicker_Way4Off";
            this.dateTimePicker_Way4Off.ShowUpDown = true;
            this.dateTimePicker_Way4Off.Size = new System.Drawing.Size(80, 21);
            this.dateTimePicker_Way4Off.TabIndex = 81;
            this.dateTimePicker_Way4Off.Value = new System.DateTime(2008, 12, 3, 23, 0, 0, 0);
            // 
            // label_Way4Off
            // 
            this.label_Way4Off.AutoSize = true;
            this.label_Way4Off.Location = new System.Drawing.Point(186, 180);
            this.label_Way4Off.Name = "label_Way4Off";
            this.label_Way4Off.Size = new System.Drawing.Size(35, 12);
            this.label_Way4Off.TabIndex = 80;
            this.label_Way4Off.Text = "停止:";
            this.label_Way4Off.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dateTimePicker_Way4On
            // 
            this.dateTimePicker_Way4On.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePicker_Way4On.CustomFormat = "HH:mm";
            this.dateTimePicker_Way4On.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker_Way4On.Location = new System.Drawing.Point(99, 175);
            this.dateTimePicker_Way4On.Name = "dateTimePicker_Way4On";
            this.dateTimePicker_Way4On.ShowUpDown = true;
            this.dateTimePicker_Way4On.Size = new System.Drawing.Size(80, 21);
            this.dateTimePicker_Way4On.TabIndex = 78;
            this.dateTimePicker_Way4On.Value = new System.DateTime(2009, 2, 5, 6, 0, 0, 0);
            // 
            // label_Way4On
            // 
            this.label_Way4On.AutoSize = true;
            this.label_Way4On.Location = new System.Drawing.Point(27, 178);
            this.label_Way4On.Name = "label_Way4On";
            this.label_Way4On.Size = new System.Drawing.Size(35, 12);
            this.label_Way4On.TabIndex = 77;
            this.label_Way4On.Text = "启动:";
            this.label_Way4On.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // crystalButton_ApplyAutoSet5
            // 
            this.crystalButton_ApplyAutoSet5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.crystalButton_ApplyAutoSet5.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_ApplyAutoSet5.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_ApplyAutoSet5.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_ApplyAutoSet5.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_ApplyAutoSet5.ButtonCornorRadius = 3;
            this.crystalButton_ApplyAutoSet5.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_ApplyAutoSet5.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_ApplyAutoSet5.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_ApplyAutoSet5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_ApplyAutoSet5.IsButtonFoucs = false;
            this.crystalButton_ApplyAutoSet5.Location = new System.Drawing.Point(345, 217);
            this.crystalButton_ApplyAutoSet5.Name = "crystalButton_ApplyAutoSet5";
            this.crystalButton_ApplyAutoSet5.Size = new System.Drawing.Size(61, 32);
            this.crystalButton_ApplyAutoSet5.TabIndex = 84;
            this.crystalButton_ApplyAutoSet5.Text = "设置";
            this.crystalButton_ApplyAutoSet5.Transparency = 50;
            this.crystalButton_ApplyAutoSet5.UseVisualStyleBackColor = false;
            this.crystalButton_ApplyAutoSet5.Click += new System.EventHandler(this.crystalButton_ApplyAutoSet5_Click);
            // 
            // dateTimePicker_Way5Off
            // 
            this.dateTimePicker_Way5Off.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePicker_Way5Off.CustomFormat = "HH:mm";
            this.dateTimePicker_Way5Off.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker_Way5Off.Location = new System.Drawing.Point(258, 225);
            this.dateTimePicker_Way5Off.Name = "dateTimePicker_Way5Off";
            this.dateTimePicker_Way5Off.ShowUpDown = true;
            this.dateTimePicker_Way5Off.Size = new System.Drawing.Size(80, 21);
            this.dateTimePicker_Way5Off.TabIndex = 86;
            this.dateTimePicker_Way5Off.Value = new System.DateTime(2008, 12, 3, 23, 0, 0, 0);
            // 
            // label_Way5Off
            // 
            this.label_Way5Off.AutoSize = true;
            this.label_Way5Off.Location = new System.Drawing.Point(186, 230);
            this.label_Way5Off.Name = "label_Way5Off";
            this.label_Way5Off.Size = new System.Drawing.Size(35, 12);
            this.label_Way5Off.TabIndex = 85;
            this.label_Way5Off.Text = "停止:";
            this.label_Way5Off.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dateTimePicker_Way5On
            // 
            this.dateTimePicker_Way5On.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePicker_Way5On.CustomFormat = "HH:mm";
            this.dateTimePicker_Way5On.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker_Way5On.Location = new System.Drawing.Point(99, 225);
            this.dateTimePicker_Way5On.Name = "dateTimePicker_Way5On";
            this.dateTimePicker_Way5On.ShowUpDown = true;
            this.dateTimePicker_Way5On.Size = new System.Drawing.Size(80, 21);
            this.dateTimePicker_Way5On.TabIndex = 83;
            this.dateTimePicker_Way5On.Value = new System.DateTime(2009, 2, 5, 6, 0, 0, 0);
            // 
            // label_Way5On
            // 
            this.label_Way5On.AutoSize = true;
            this.label_Way5On.Location = new System.Drawing.Point(27, 228);
            this.label_Way5On.Name = "label_Way5On";
            this.label_Way5On.Size = new System.Drawing.Size(35, 12);
            this.label_Way5On.TabIndex = 82;
            this.label_Way5On.Text = "启动:";
            this.label_Way5On.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // crystalButton_ApplyAutoSet6
            // 
            this.crystalButton_ApplyAutoSet6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.crystalButton_ApplyAutoSet6.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_ApplyAutoSet6.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_ApplyAutoSet6.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_ApplyAutoSet6.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_ApplyAutoSet6.ButtonCornorRadius = 3;
            this.crystalButton_ApplyAutoSet6.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_ApplyAutoSet6.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_ApplyAutoSet6.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_ApplyAutoSet6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_ApplyAutoSet6.IsButtonFoucs = false;
            this.crystalButton_ApplyAutoSet6.Location = new System.Drawing.Point(345, 267);
            this.crystalButton_ApplyAutoSet6.Name = "crystalButton_ApplyAutoSet6";
            this.crystalButton_ApplyAutoSet6.Size = new System.Drawing.Size(61, 32);
            this.crystalButton_ApplyAutoSet6.TabIndex = 89;
            this.crystalButton_ApplyAutoSet6.Text = "设置";
            this.crystalButton_ApplyAutoSet6.Transparency = 50;
            this.crystalButton_ApplyAutoSet6.UseVisualStyleBackColor = false;
            this.crystalButton_ApplyAutoSet6.Click += new System.EventHandler(this.crystalButton_ApplyAutoSet6_Click);
            // 
            // dateTimePicker_Way6Off
            // 
            this.dateTimePicker_Way6Off.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePicker_Way6Off.CustomFormat = "HH:mm";
            this.dateTimePicker_Way6Off.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker_Way6Off.Location = new System.Drawing.Point(258, 275);
            this.dateTimePicker_Way6Off.Name = "dateTimePicker_Way6Off";
            this.dateTimePicker_Way6Off.ShowUpDown = true;
            this.dateTimePicker_Way6Off.Size = new System.Drawing.Size(80, 21);
            this.dateTimePicker_Way6Off.TabIndex = 91;
            this.dateTimePicker_Way6Off.Value = new System.DateTime(2008, 12, 3, 23, 0, 0, 0);
            // 
            // label_Way6Off
            // 
            this.label_Way6Off.AutoSize = true;
            this.label_Way6Off.Location = new System.Drawing.Point(186, 280);
            this.label_Way6Off.Name = "label_Way6Off";
            this.label_Way6Off.Size = new System.Drawing.Size(35, 12);
            this.label_Way6Off.TabIndex = 90;
            this.label_Way6Off.Text = "停止:";
            this.label_Way6Off.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dateTimePicker_Way6On
            // 
            this.dateTimePicker_Way6On.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePicker_Way6On.CustomFormat = "HH:mm";
            this.dateTimePicker_Way6On.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker_Way6On.Location = new System.Drawing.Point(99, 275);
            this.dateTimePicker_Way6On.Name = "dateTimePicker_Way6On";
            this.dateTimePicker_Way6On.ShowUpDown = true;
            this.dateTimePicker_Way6On.Size = new System.Drawing.Size(80, 21);
            this.dateTimePicker_Way6On.TabIndex = 88;
            this.dateTimePicker_Way6On.Value = new System.DateTime(2009, 2, 5, 6, 0, 0, 0);
            // 
            // label_Way6On
            // 
            this.label_Way6On.AutoSize = true;
            this.label_Way6On.Location = new System.Drawing.Point(27, 278);
            this.label_Way6On.Name = "label_Way6On";
            this.label_Way6On.Size = new System.Drawing.Size(35, 12);
            this.label_Way6On.TabIndex = 87;
            this.label_Way6On.Text = "启动:";
            this.label_Way6On.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Notice1
            // 
            this.label_Notice1.BackColor = System.Drawing.Color.LightBlue;
            this.label_Notice1.Location = new System.Drawing.Point(78, 3);
            this.label_Notice1.Name = "label_Notice1";
            this.label_Notice1.Size = new System.Drawing.Size(261, 21);
            this.label_Notice1.TabIndex = 92;
            this.label_Notice1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Notice2
            // 
            this.label_Notice2.BackColor = System.Drawing.Color.LightBlue;
            this.label_Notice2.Location = new System.Drawing.Point(78, 52);
            this.label_Notice2.Name = "label_Notice2";
            this.label_Notice2.Size = new System.Drawing.Size(261, 21);
            this.label_Notice2.TabIndex = 93;
            this.label_Notice2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Notice3
            // 
            this.label_Notice3.BackColor = System.Drawing.Color.LightBlue;
            this.label_Notice3.Location = new System.Drawing.Point(78, 101);
            this.label_Notice3.Name = "label_Notice3";
            this.label_Notice3.Size = new System.Drawing.Size(261, 21);
            this.label_Notice3.TabIndex = 94;
            this.label_Notice3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Notice4
            // 
            this.label_Notice4.BackColor = System.Drawing.Color.LightBlue;
            this.label_Notice4.Location = new System.Drawing.Point(78, 150);
            this.label_Notice4.Name = "label_Notice4";
            this.label_Notice4.Size = new System.Drawing.Size(261, 21);
            this.label_Notice4.TabIndex = 95;
            this.label_Notice4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Notice5
            // 
            this.label_Notice5.BackColor = System.Drawing.Color.LightBlue;
            this.label_Notice5.Location = new System.Drawing.Point(78, 199);
            this.label_Notice5.Name = "label_Notice5";
            this.label_Notice5.Size = new System.Drawing.Size(261, 21);
            this.label_Notice5.TabIndex = 96;
            this.label_Notice5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Notice6
            // 
            this.label_Notice6.BackColor = System.Drawing.Color.LightBlue;
            this.label_Notice6.Location = new System.Drawing.Point(78, 248);
            this.label_Notice6.Name = "label_Notice6";
            this.label_Notice6.Size = new System.Drawing.Size(261, 21);
            this.label_Notice6.TabIndex = 97;
            this.label_Notice6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UC_PLCControl_AutoControlByTimer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label_Notice6);
            this.Controls.Add(this.label_Notice5);
            this.Controls.Add(this.label_Notice4);
            this.Controls.Add(this.label_Notice3);
            this.Controls.Add(this.label_Notice2);
            this.Controls.Add(this.label_Notice1);
            this.Controls.Add(this.crystalButton_ApplyAutoSet6);
            this.Controls.Add(this.dateTimePicker_Way6Off);
            this.Controls.Add(this.label_Way6Off);
            this.Controls.Add(this.dateTimePicker_Way6On);
            this.Controls.Add(this.label_Way6On);
            this.Controls.Add(this.crystalButton_ApplyAutoSet5);
            this.Controls.Add(this.dateTimePicker_Way5Off);
            this.Controls.Add(this.label_Way5Off);
            this.Controls.Add(this.dateTimePicker_Way5On);
            this.Controls.Add(this.label_Way5On);
            this.Controls.Add(this.crystalButton_ApplyAutoSet4);
            this.Controls.Add(this.dateTimePicker_Way4Off);
            this.Controls.Add(this.label_Way4Off);
            this.Controls.Add(this.dateTimePicker_Way4On);
            this.Controls.Add(this.label_Way4On);
            this.Controls.Add(this.crystalButton_ApplyAutoSet3);
            this.Controls.Add(this.dateTimePicker_Way3Off);
            this.Controls.Add(this.label_Way3Off);
            this.Controls.Add(this.dateTimePicker_Way3On);
            this.Controls.Add(this.label_Way3On);
            this.Controls.Add(this.crystalButton_ApplyAutoSet2);
            this.Controls.Add(this.dateTimePicker_Way2Off);
            this.Controls.Add(this.label_Way2Off);
            this.Controls.Add(this.dateTimePicker_Way2On);
            this.Controls.Add(this.label_Way2On);
            this.Controls.Add(this.crystalButton_ApplyAutoSet1);
            this.Controls.Add(this.label_PlcWay6);
            this.Controls.Add(this.dateTimePicker_Way1Off);
            this.Controls.Add(this.label_PlcWay5);
            this.Controls.Add(this.label_Way1Off);
            this.Controls.Add(this.label_PlcWay4);
            this.Controls.Add(this.dateTimePicker_Way1On);
            this.Controls.Add(this.label_Way1On);
            this.Controls.Add(this.label_PlcWay3);
            this.Controls.Add(this.label_PlcWay2);
            this.Controls.Add(this.label_PlcWay1);
            this.Name = "UC_PLCControl_AutoControlByTimer";
            this.Size = new System.Drawing.Size(427, 306);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Nova.Control.CrystalButton crystalButton_ApplyAutoSet1;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Way1Off;
        private System.Windows.Forms.Label label_Way1Off;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Way1On;
        private System.Windows.Forms.Label label_Way1On;
        private System.Windows.Forms.Label label_PlcWay6;
        private System.Windows.Forms.Label label_PlcWay5;
        private System.Windows.Forms.Label label_PlcWay4;
        private System.Windows.Forms.Label label_PlcWay3;
        private System.Windows.Forms.Label label_PlcWay2;
        private System.Windows.Forms.Label label_PlcWay1;
        private Nova.Control.CrystalButton crystalButton_ApplyAutoSet2;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Way2Off;
        private System.Windows.Forms.Label label_Way2Off;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Way2On;
        private System.Windows.Forms.Label label_Way2On;
        private Nova.Control.CrystalButton crystalButton_ApplyAutoSet3;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Way3Off;
        private System.Windows.Forms.Label label_Way3Off;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Way3On;
        private System.Windows.Forms.Label label_Way3On;
        private Nova.Control.CrystalButton crystalButton_ApplyAutoSet4;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Way4Off;
        private System.Windows.Forms.Label label_Way4Off;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Way4On;
        private System.Windows.Forms.Label label_Way4On;
        private Nova.Control.CrystalButton crystalButton_ApplyAutoSet5;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Way5Off;
        private System.Windows.Forms.Label label_Way5Off;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Way5On;
        private System.Windows.Forms.Label label_Way5On;
        private Nova.Control.CrystalButton crystalButton_ApplyAutoSet6;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Way6Off;
        private System.Windows.Forms.Label label_Way6Off;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Way6On;
        private System.Windows.Forms.Label label_Way6On;
        private System.Windows.Forms.Label label_Notice1;
        private System.Windows.Forms.Label label_Notice2;
        private System.Windows.Forms.Label label_Notice3;
        private System.Windows.Forms.Label label_Notice4;
        private System.Windows.Forms.Label label_Notice5;
        private System.Windows.Forms.Label label_Notice6;
    }
}
