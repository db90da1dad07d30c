namespace LCT.Client
{
    partial class UC_PLCControl_Manual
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
            this.label_PlcWay1 = new System.Windows.Forms.Label();
            this.button_RunWay1 = new Nova.Control.CrystalButton();
            this.crystalButton_StopWay1 = new Nova.Control.CrystalButton();
            this.crystalButton_StopWay2 = new Nova.Control.CrystalButton();
            this.crystalButton_RunWay2 = new Nova.Control.CrystalButton();
            this.label_PlcWay2 = new System.Windows.Forms.Label();
            this.crystalButton_StopWay3 = new Nova.Control.CrystalButton();
            this.crystalButton_RunWay3 = new Nova.Control.CrystalButton();
            this.label_PlcWay3 = new System.Windows.Forms.Label();
            this.crystalButton_StopWay4 = new Nova.Control.CrystalButton();
            this.crystalButton_RunWay4 = new Nova.Control.CrystalButton();
            this.label_PlcWay4 = new System.Windows.Forms.Label();
            this.crystalButton_StopWay5 = new Nova.Control.CrystalButton();
            this.crystalButton_RunWay5 = new Nova.Control.CrystalButton();
            this.label_PlcWay5 = new System.Windows.Forms.Label();
            this.crystalButton_StopWay6 = new Nova.Control.CrystalButton();
            this.crystalButton_RunWay6 = new Nova.Control.CrystalButton();
            this.label_PlcWay6 = new System.Windows.Forms.Label();
            this.label_Notice1 = new System.Windows.Forms.Label();
            this.label_Notice2 = new System.Windows.Forms.Label();
            this.label_Notice3 = new System.Windows.Forms.Label();
            this.label_Notice4 = new System.Windows.Forms.Label();
            this.label_Notice5 = new System.Windows.Forms.Label();
            this.label_Notice6 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_PlcWay1
            // 
            this.label_PlcWay1.AutoSize = true;
            this.label_PlcWay1.Location = new System.Drawing.Point(11, 23);
            this.label_PlcWay1.Name = "label_PlcWay1";
            this.label_PlcWay1.Size = new System.Drawing.Size(47, 12);
            this.label_PlcWay1.TabIndex = 0;
            this.label_PlcWay1.Text = "第一路:";
            // 
            // button_RunWay1
            // 
            this.button_RunWay1.BackColor = System.Drawing.Color.DodgerBlue;
            this.button_RunWay1.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.button_RunWay1.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.button_RunWay1.ButtonClickColor = System.Drawing.Color.Green;
            this.button_RunWay1.ButtonCornorRadius = 3;
            this.button_RunWay1.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.button_RunWay1.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.button_RunWay1.ForeColor = System.Drawing.Color.Black;
            this.button_RunWay1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_RunWay1.IsButtonFoucs = false;
            this.button_RunWay1.Location = new System.Drawing.Point(78, 13);
            this.button_RunWay1.Name = "button_RunWay1";
            this.button_RunWay1.Size = new System.Drawing.Size(61, 32);
            this.button_RunWay1.TabIndex = 24;
            this.button_RunWay1.Text = "启动";
            this.button_RunWay1.Transparency = 50;
            this.button_RunWay1.UseVisualStyleBackColor = false;
            this.button_RunWay1.Click += new System.EventHandler(this.button_RunWay1_Click);
            // 
            // crystalButton_StopWay1
            // 
            this.crystalButton_StopWay1.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_StopWay1.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_StopWay1.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_StopWay1.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_StopWay1.ButtonCornorRadius = 3;
            this.crystalButton_StopWay1.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_StopWay1.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_StopWay1.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_StopWay1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_StopWay1.IsButtonFoucs = false;
            this.crystalButton_StopWay1.Location = new System.Drawing.Point(155, 13);
            this.crystalButton_StopWay1.Name = "crystalButton_StopWay1";
            this.crystalButton_StopWay1.Size = new System.Drawing.Size(61, 32);
            this.crystalButton_StopWay1.TabIndex = 25;
            this.crystalButton_StopWay1.Text = "停止";
            this.crystalButton_StopWay1.Transparency = 50;
            this.crystalButton_StopWay1.UseVisualStyleBackColor = false;
            this.crystalButton_StopWay1.Click += new System.EventHandler(this.crystalButton_StopWay1_Click);
            // 
            // crystalButton_StopWay2
            // 
            this.crystalButton_StopWay2.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_StopWay2.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_StopWay2.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_StopWay2.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_StopWay2.ButtonCornorRadius = 3;
            this.crystalButton_StopWay2.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_StopWay2.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_StopWay2.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_StopWay2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_StopWay2.IsButtonFoucs = false;
            this.crystalButton_StopWay2.Location = new System.Drawing.Point(155, 51);
            this.crystalButton_StopWay2.Name = "crystalButton_StopWay2";
            this.crystalButton_StopWay2.Size = new System.Drawing.Size(61, 32);
            this.crystalButton_StopWay2.TabIndex = 29;
            this.crystalButton_StopWay2.Text = "停止";
            this.crystalButton_StopWay2.Transparency = 50;
            this.crystalButton_StopWay2.UseVisualStyleBackColor = false;
            this.crystalButton_StopWay2.Click += new System.EventHandler(this.crystalButton_StopWay2_Click);
            // 
            // crystalButton_RunWay2
            // 
            this.crystalButton_RunWay2.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_RunWay2.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_RunWay2.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_RunWay2.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_RunWay2.ButtonCornorRadius = 3;
            this.crystalButton_RunWay2.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_RunWay2.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_RunWay2.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_RunWay2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_RunWay2.IsButtonFoucs = false;
            this.crystalButton_RunWay2.Location = new System.Drawing.Point(78, 51);
            this.crystalButton_RunWay2.Name = "crystalButton_RunWay2";
            this.crystalButton_RunWay2.Size = new System.Drawing.Size(61, 32);
            this.crystalButton_RunWay2.TabIndex = 28;
            this.crystalButton_RunWay2.Text = "启动";
            this.crystalButton_RunWay2.Transparency = 50;
            this.crystalButton_RunWay2.UseVisualStyleBackColor = false;
            this.crystalButton_RunWay2.Click += new System.EventHandler(this.crystalButton_RunWay2_Click);
            // 
            // label_PlcWay2
            // 
            this.label_PlcWay2.AutoSize = true;
            this.label_PlcWay2.Location = new System.Drawing.Point(11, 61);
            this.label_PlcWay2.Name = "label_PlcWay2";
            this.label_PlcWay2.Size = new System.Drawing.Size(47, 12);
            this.label_PlcWay2.TabIndex = 26;
            this.label_PlcWay2.Text = "第二路:";
            // 
            // crystalButton_StopWay3
            // 
            this.crystalButton_StopWay3.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_StopWay3.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_StopWay3.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_StopWay3.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_StopWay3.ButtonCornorRadius = 3;
            this.crystalButton_StopWay3.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_StopWay3.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_StopWay3.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_StopWay3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_StopWay3.IsButtonFoucs = false;
            this.crystalButton_StopWay3.Location = new System.Drawing.Point(155, 89);
            this.crystalButton_StopWay3.Name = "crystalButton_StopWay3";
            this.crystalButton_StopWay3.Size = new System.Drawing.Size(61, 32);
            this.crystalButton_StopWay3.TabIndex = 33;
            this.crystalButton_StopWay3.Text = "停止";
            this.crystalButton_StopWay3.Transparency = 50;
            this.crystalButton_StopWay3.UseVisualStyleBackColor = false;
            this.crystalButton_StopWay3.Click += new System.EventHandler(this.crystalButton_StopWay3_Click);
            // 
            // crystalButton_RunWay3
            // 
            this.crystalButton_RunWay3.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_RunWay3.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_RunWay3.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_RunWay3.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_RunWay3.ButtonCornorRadius = 3;
            this.crystalButton_RunWay3.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_RunWay3.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_RunWay3.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_RunWay3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_RunWay3.IsButtonFoucs = false;
            this.crystalButton_RunWay3.Location = new System.Drawing.Point(78, 89);
            this.crystalButton_RunWay3.Name = "crystalButton_RunWay3";
            this.crystalButton_RunWay3.Size = new System.Drawing.Size(61, 32);
            this.crystalButton_RunWay3.TabIndex = 32;
            this.crystalButton_RunWay3.Text = "启动";
            this.crystalButton_RunWay3.Transparency = 50;
            this.crystalButton_RunWay3.UseVisualStyleBackColor = false;
            this.crystalButton_RunWay3.Click += new System.EventHandler(this.crystalButton_RunWay3_Click);
            // 
            // label_PlcWay3
            // 
            this.label_PlcWay3.AutoSize = true;
            this.label_PlcWay3.Location = new System.Drawing.Point(11, 99);
            this.label_PlcWay3.Name = "label_PlcWay3";
            this.label_PlcWay3.Size = new System.Drawing.Size(47, 12);
            this.label_PlcWay3.TabIndex = 30;
            this.label_PlcWay3.Text = "第三路:";
            // 
            // crystalButton_StopWay4
            // 
            this.crystalButton_StopWay4.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_StopWay4.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_StopWay4.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_StopWay4.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_StopWay4.ButtonCornorRadius = 3;
            this.crystalButton_StopWay4.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_StopWay4.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_StopWay4.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_StopWay4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_StopWay4.IsButtonFoucs = false;
            this.crystalButton_StopWay4.Location = new System.Drawing.Point(155, 127);
            this.crystalButton_StopWay4.Name = "crystalButton_StopWay4";
            this.crystalButton_StopWay4.Size = new System.Drawing.Size(61, 32);
            this.crystalButton_StopWay4.TabIndex = 37;
            this.crystalButton_StopWay4.Text = "停止";
            this.crystalButton_StopWay4.Transparency = 50;
            this.crystalButton_StopWay4.UseVisualStyleBackColor = false;
            this.crystalButton_StopWay4.Click += new System.EventHandler(this.crystalButton_StopWay4_Click);
            // 
            // crystalButton_RunWay4
            // 
            this.crystalButton_RunWay4.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_RunWay4.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_RunWay4.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_RunWay4.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_RunWay4.ButtonCornorRadius = 3;
            this.crystalButton_RunWay4.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_RunWay4.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_RunWay4.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_RunWay4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_RunWay4.IsButtonFoucs = false;
            this.crystalButton_RunWay4.Location = new System.Drawing.Point(78, 127);
            this.crystalButton_RunWay4.Name = "crystalButton_RunWay4";
            this.crystalButton_RunWay4.Size = new System.Drawing.Size(61, 32);
            this.crystalButton_RunWay4.TabIndex = 36;
            this.crystalButton_RunWay4.Text = "启动";
            this.crystalButton_RunWay4.Transparency = 50;
            this.crystalButton_RunWay4.UseVisualStyleBackColor = false;
            this.crystalButton_RunWay4.Click += new System.EventHandler(this.crystalButton_RunWay4_Click);
            // 
            // label_PlcWay4
            // 
            this.label_PlcWay4.AutoSize = true;
            this.label_PlcWay4.Location = new System.Drawing.Point(11, 137);
            this.label_PlcWay4.Name = "label_PlcWay4";
            this.label_PlcWay4.Size = new System.Drawing.Size(47, 12);
            this.label_PlcWay4.TabIndex = 34;
            this.label_PlcWay4.Text = "第四路:";
            // 
            // crystalButton_StopWay5
            // 
            this.crystalButton_StopWay5.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_StopWay5.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_StopWay5.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_StopWay5.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_StopWay5.ButtonCornorRadius = 3;
            this.crystalButton_StopWay5.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_StopWay5.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_StopWay5.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_StopWay5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_StopWay5.IsButtonFoucs = false;
            this.crystalButton_StopWay5.Location = new System.Drawing.Point(155, 165);
            this.crystalButton_StopWay5.Name = "crystalButton_StopWay5";
            this.crystalButton_StopWay5.Size = new System.Drawing.Size(61, 32);
            this.crystalButton_StopWay5.TabIndex = 41;
            this.crystalButton_StopWay5.Text = "停止";
            this.crystalButton_StopWay5.Transparency = 50;
            this.crystalButton_StopWay5.UseVisualStyleBackColor = false;
            this.crystalButton_StopWay5.Click += new System.EventHandler(this.crystalButton_StopWay5_Click);
            // 
            // crystalButton_RunWay5
            // 
            this.crystalButton_RunWay5.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_RunWay5.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_RunWay5.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_RunWay5.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_RunWay5.ButtonCornorRadius = 3;
            this.crystalButton_RunWay5.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_RunWay5.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_RunWay5.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_RunWay5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_RunWay5.IsButtonFoucs = false;
            this.crystalButton_RunWay5.Location = new System.Drawing.Point(78, 165);
            this.crystalButton_RunWay5.Name = "crystalButton_RunWay5";
            this.crystalButton_RunWay5.Size = new System.Drawing.Size(61, 32);
            this.crystalButton_RunWay5.TabIndex = 40;
            this.crystalButton_RunWay5.Text = "启动";
            this.crystalButton_RunWay5.Transparency = 50;
            this.crystalButton_RunWay5.UseVisualStyleBackColor = false;
            this.crystalButton_RunWay5.Click += new System.EventHandler(this.crystalButton_RunWay5_Click);
            // 
            // label_PlcWay5
            // 
            this.label_PlcWay5.AutoSize = true;
            this.label_PlcWay5.Location = new System.Drawing.Point(11, 175);
            this.label_PlcWay5.Name = "label_PlcWay5";
            this.label_PlcWay5.Size = new System.Drawing.Size(47, 12);
            this.label_PlcWay5.TabIndex = 38;
            this.label_PlcWay5.Text = "第五路:";
            // 
            // crystalButton_StopWay6
            // 
            this.crystalButton_StopWay6.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_StopWay6.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_StopWay6.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_StopWay6.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_StopWay6.ButtonCornorRadius = 3;
            this.crystalButton_StopWay6.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_StopWay6.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_StopWay6.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_StopWay6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_StopWay6.IsButtonFoucs = false;
            this.crystalButton_StopWay6.Location = new System.Drawing.Point(155, 203);
            this.crystalButton_StopWay6.Name = "crystalButton_StopWay6";
            this.crystalButton_StopWay6.Size = new System.Drawing.Size(61, 32);
            this.crystalButton_StopWay6.TabIndex = 45;
            this.crystalButton_StopWay6.Text = "停止";
            this.crystalButton_StopWay6.Transparency = 50;
            this.crystalButton_StopWay6.UseVisualStyleBackColor = false;
            this.crystalButton_StopWay6.Click += new System.EventHandler(this.crystalButton_StopWay6_Click);
            // 
            // crystalButton_RunWay6
            // 
            this.crystalButton_RunWay6.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_RunWay6.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_RunWay6.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_RunWay6.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_RunWay6.ButtonCornorRadius = 3;
            this.crystalButton_RunWay6.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_RunWay6.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_RunWay6.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_RunWay6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_RunWay6.IsButtonFoucs = false;
            this.crystalButton_RunWay6.Location = new System.Drawing.Point(78, 203);
            this.crystalButton_RunWay6.Name = "crystalButton_RunWay6";
            this.crystalButton_RunWay6.Size = new System.Drawing.Size(61, 32);
            this.crystalButton_RunWay6.TabIndex = 44;
            this.crystalButton_RunWay6.Text = "启动";
            this.crystalButton_RunWay6.Transparency = 50;
            this.crystalButton_RunWay6.UseVisualStyleBackColor = false;
            this.crystalButton_RunWay6.Click += new System.EventHandler(this.crystalButton_RunWay6_Click);
            // 
            // label_PlcWay6
            // 
            this.label_PlcWay6.AutoSize = true;
            this.label_PlcWay6.Location = new System.Drawing.Point(11, 213);
            this.label_PlcWay6.Name = "label_PlcWay6";
            this.label_PlcWay6.Size = new System.Drawing.Size(47, 12);
            this.label_PlcWay6.TabIndex = 42;
            this.label_PlcWay6.Text = "第六路:";
            // 
            // label_Notice1
            // 
            this.label_Notice1.BackColor = System.Drawing.Color.LightBlue;
            this.label_Notice1.Location = new System.Drawing.Point(222, 15);
            this.label_Notice1.Name = "label_Notice1";
            this.label_Notice1.Size = new System.Drawing.Size(193, 33);
            this.label_Notice1.TabIndex = 46;
            this.label_Notice1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Notice2
            // 
            this.label_Notice2.BackColor = System.Drawing.Color.LightBlue;
            this.label_Notice2.Location = new System.Drawing.Point(222, 50);
            this.label_Notice2.Name = "label_Notice2";
            this.label_Notice2.Size = new System.Drawing.Size(193, 33);
            this.label_Notice2.TabIndex = 47;
            this.label_Notice2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Notice3
            // 
            this.label_Notice3.BackColor = System.Drawing.Color.LightBlue;
            this.label_Notice3.Location = new System.Drawing.Point(222, 89);
            this.label_Notice3.Name = "label_Notice3";
            this.label_Notice3.Size = new System.Drawing.Size(193, 33);
            this.label_Notice3.TabIndex = 48;
            this.label_Notice3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Notice4
            // 
            this.label_Notice4.BackColor = System.Drawing.Color.LightBlue;
            this.label_Notice4.Location = new System.Drawing.Point(222, 127);
            this.label_Notice4.Name = "label_Notice4";
            this.label_Notice4.Size = new System.Drawing.Size(193, 33);
            this.label_Notice4.TabIndex = 49;
            this.label_Notice4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Notice5
            // 
            this.label_Notice5.BackColor = System.Drawing.Color.LightBlue;
            this.label_Notice5.Location = new System.Drawing.Point(222, 166);
            this.label_Notice5.Name = "label_Notice5";
            this.label_Notice5.Size = new System.Drawing.Size(193, 33);
            this.label_Notice5.TabIndex = 50;
            this.label_Notice5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Notice6
            // 
            this.label_Notice6.BackColor = System.Drawing.Color.LightBlue;
            this.label_Notice6.Location = new System.Drawing.Point(222, 204);
            this.label_Notice6.Name = "label_Notice6";
            this.label_Notice6.Size = new System.Drawing.Size(193, 33);
            this.label_Notice6.TabIndex = 51;
            this.label_Notice6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UC_PLCControl_Manual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label_Notice6);
            this.Controls.Add(this.label_Notice5);
            this.Controls.Add(this.label_Notice4);
            this.Controls.Add(this.label_Notice3);
            this.Controls.Add(this.label_Notice2);
            this.Controls.Add(this.label_Notice1);
            this.Controls.Add(this.crystalButton_StopWay6);
            this.Controls.Add(this.crystalButton_RunWay6);
            this.Controls.Add(this.label_PlcWay6);
            this.Controls.Add(this.crystalButton_StopWay5);
            this.Controls.Add(this.crystalButton_RunWay5);
            this.Controls.Add(this.label_PlcWay5);
            this.Controls.Add(this.crystalButton_StopWay4);
            this.Controls.Add(this.crystalButton_RunWay4);
            this.Controls.Add(this.label_PlcWay4);
            this.Controls.Add(this.crystalButton_StopWay3);
            this.Controls.Add(this.crystalButton_RunWay3);
            this.Controls.Add(this.label_PlcWay3);
            this.Controls.Add(this.crystalButton_StopWay2);
            this.Controls.Add(this.crystalButton_RunWay2);
            this.Controls.Add(this.label_PlcWay2);
            this.Controls.Add(this.crystalButton_StopWay1);
            this.Controls.Add(this.button_RunWay1);
            this.Controls.Add(this.label_PlcWay1);
            this.Name = "UC_PLCControl_Manual";
            this.Size = new System.Drawing.Size(427, 306);
            this.Load += new System.EventHandler(this.UC_PLCControl_Manual_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_PlcWay1;
        private Nova.Control.CrystalButton button_RunWay1;
        private Nova.Control.CrystalButton crystalButton_StopWay1;
        private Nova.Control.CrystalButton crystalButton_StopWay2;
        private Nova.Control.CrystalButton crystalButton_RunWay2;
        private System.Windows.Forms.Label label_PlcWay2;
        private Nova.Control.CrystalButton crystalButton_StopWay3;
        private Nova.Control.CrystalButton crystalButton_RunWay3;
        private System.Windows.Forms.Label label_PlcWay3;
        private Nova.Control.CrystalButton crystalButton_StopWay4;
        private Nova.Control.CrystalButton crystalButton_RunWay4;
        private System.Windows.Forms.Label label_PlcWay4;
        private Nova.Control.CrystalButton crystalButton_StopWay5;
        private Nova.Control.CrystalButton crystalButton_RunWay5;
        private System.Windows.Forms.Label label_PlcWay5;
        private Nova.Control.CrystalButton crystalButton_StopWay6;
        private Nova.Control.CrystalButton crystalButton_RunWay6;
        private System.Windows.Forms.Label label_PlcWay6;
        private System.Windows.Forms.Label label_Notice1;
        private System.Windows.Forms.Label label_Notice2;
        private System.Windows.Forms.Label label_Notice3;
        private System.Windows.Forms.Label label_Notice4;
        private System.Windows.Forms.Label label_Notice5;
        private System.Windows.Forms.Label label_Notice6;
    }
}
