namespace SyveTra.UI
{
    partial class LEDDispTest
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.groupBox_Static = new System.Windows.Forms.GroupBox();
            this.crystalButton_Red = new Nova.Control.CrystalButton();
            this.crystalButton_Green = new Nova.Control.CrystalButton();
            this.crystalButton_Blue = new Nova.Control.CrystalButton();
            this.crystalButton_White = new Nova.Control.CrystalButton();
            this.crystalButton_Black = new Nova.Control.CrystalButton();
            this.crystalButton_Gray256 = new Nova.Control.CrystalButton();
            this.crystalButton_Gray128 = new Nova.Control.CrystalButton();
            this.crystalButton_Gray64 = new Nova.Control.CrystalButton();
            this.crystalButton_Gray32 = new Nova.Control.CrystalButton();
            this.crystalButton_Localizer = new Nova.Control.CrystalButton();
            this.label_Notice = new System.Windows.Forms.Label();
            this.groupBox_Custom = new System.Windows.Forms.GroupBox();
            this.label_Red = new System.Windows.Forms.Label();
            this.numericUpDown_Red = new Nova.Control.NoNullNumericUpDown();
            this.label_Green = new System.Windows.Forms.Label();
            this.numericUpDown_Green = new Nova.Control.NoNullNumericUpDown();
            this.label_Blue = new System.Windows.Forms.Label();
            this.numericUpDown_Blue = new Nova.Control.NoNullNumericUpDown();
            this.crystalButton_CustomRGB = new Nova.Control.CrystalButton();
            this.groupBox_Dynamic = new System.Windows.Forms.GroupBox();
            this.crystalButton_DyStripe = new Nova.Control.CrystalButton();
            this.crystalButton_DyMixture = new Nova.Control.CrystalButton();
            this.crystalButton_DyAging = new Nova.Control.CrystalButton();
            this.crystalButton_SetPara = new Nova.Control.CrystalButton();
            this.crystalButton_Stop = new Nova.Control.CrystalButton();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Red)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Green)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Blue)).BeginInit();
            this.groupBox_Static.SuspendLayout();
            this.groupBox_Custom.SuspendLayout();
            this.groupBox_Dynamic.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Static
            // 
            this.groupBox_Static.Controls.Add(this.crystalButton_Red);
            this.groupBox_Static.Controls.Add(this.crystalButton_Green);
            this.groupBox_Static.Controls.Add(this.crystalButton_Blue);
            this.groupBox_Static.Controls.Add(this.crystalButton_White);
            this.groupBox_Static.Controls.Add(this.crystalButton_Black);
            this.groupBox_Static.Controls.Add(this.crystalButton_Gray256);
            this.groupBox_Static.Controls.Add(this.crystalButton_Gray128);
            this.groupBox_Static.Controls.Add(this.crystalButton_Gray64);
            this.groupBox_Static.Controls.Add(this.crystalButton_Gray32);
            this.groupBox_Static.Controls.Add(this.crystalButton_Localizer);
            this.groupBox_Static.Controls.Add(this.label_Notice);
            this.groupBox_Static.Location = new System.Drawing.Point(3, 3);
            this.groupBox_Static.Name = "groupBox_Static";
            this.groupBox_Static.Size = new System.Drawing.Size(300, 172);
            this.groupBox_Static.TabIndex = 0;
            this.groupBox_Static.TabStop = false;
            this.groupBox_Static.Text = "静态测试";
            // 
            // crystalButton_Red
            // 
            this.crystalButton_Red.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Red.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_Red.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Red.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_Red.ButtonCornorRadius = 3;
            this.crystalButton_Red.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Red.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Red.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_Red.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_Red.IsButtonFoucs = false;
            this.crystalButton_Red.Location = new System.Drawing.Point(10, 20);
            this.crystalButton_Red.Name = "crystalButton_Red";
            this.crystalButton_Red.Size = new System.Drawing.Size(52, 30);
            this.crystalButton_Red.TabIndex = 0;
            this.crystalButton_Red.Text = "红";
            this.crystalButton_Red.Transparency = 50;
            this.crystalButton_Red.UseVisualStyleBackColor = false;
            this.crystalButton_Red.Click += new System.EventHandler(this.crystalButton_Test_Click);
            // 
            // crystalButton_Green
            // 
            this.crystalButton_Green.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Green.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_Green.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Green.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_Green.ButtonCornorRadius = 3;
            this.crystalButton_Green.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Green.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Green.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_Green.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_Green.IsButtonFoucs = false;
            this.crystalButton_Green.Location = new System.Drawing.Point(67, 20);
            this.crystalButton_Green.Name = "crystalButton_Green";
            this.crystalButton_Green.Size = new System.Drawing.Size(52, 30);
            this.crystalButton_Green.TabIndex = 1;
            this.crystalButton_Green.Text = "绿";
            this.crystalButton_Green.Transparency = 50;
            this.crystalButton_Green.UseVisualStyleBackColor = false;
            this.crystalButton_Green.Click += new System.EventHandler(this.crystalButton_Test_Click);
            // 
            // crystalButton_Blue
            // 
            this.crystalButton_Blue.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Blue.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_Blue.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Blue.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_Blue.ButtonCornorRadius = 3;
            this.crystalButton_Blue.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Blue.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Blue.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_Blue.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_Blue.IsButtonFoucs = false;
            this.crystalButton_Blue.Location = new System.Drawing.Point(124, 20);
            this.crystalButton_Blue.Name = "crystalButton_Blue";
            this.crystalButton_Blue.Size = new System.Drawing.Size(52, 30);
            this.crystalButton_Blue.TabIndex = 2;
            this.crystalButton_Blue.Text = "蓝";
            this.crystalButton_Blue.Transparency = 50;
            this.crystalButton_Blue.UseVisualStyleBackColor = false;
            this.crystalButton_Blue.Click += new System.EventHandler(this.crystalButton_Test_Click);
            // 
            // crystalButton_White
            // 
            this.crystalButton_White.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_White.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_White.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_White.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_White.ButtonCornorRadius = 3;
            this.crystalButton_White.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_White.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_White.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_White.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_White.IsButtonFoucs = false;
            this.crystalButton_White.Location = new System.Drawing.Point(181, 20);
            this.crystalButton_White.Name = "crystalButton_White";
            this.crystalButton_White.Size = new System.Drawing.Size(52, 30);
            this.crystalButton_White.TabIndex = 3;
            this.crystalButton_White.Text = "白";
            this.crystalButton_White.Transparency = 50;
            this.crystalButton_White.UseVisualStyleBackColor = false;
            this.crystalButton_White.Click += new System.EventHandler(this.crystalButton_Test_Click);
            // 
            // crystalButton_Black
            // 
            this.crystalButton_Black.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Black.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_Black.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Black.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_Black.ButtonCornorRadius = 3;
            this.crystalButton_Black.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Black.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Black.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_Black.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_Black.IsButtonFoucs = false;
            this.crystalButton_Black.Location = new System.Drawing.Point(238, 20);
            this.crystalButton_Black.Name = "crystalButton_Black";
            this.crystalButton_Black.Size = new System.Drawing.Size(52, 30);
            this.crystalButton_Black.TabIndex = 4;
            this.crystalButton_Black.Text = "黑";
            this.crystalButton_Black.Transparency = 50;
            this.crystalButton_Black.UseVisualStyleBackColor = false;
            this.crystalButton_Black.Click += new System.EventHandler(this.crystalButton_Test_Click);
            // 
            // crystalButton_Gray256
            // 
            this.crystalButton_Gray256.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Gray256.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_Gray256.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Gray256.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_Gray256.ButtonCornorRadius = 3;
            this.crystalButton_Gray256.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Gray256.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Gray256.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_Gray256.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_Gray256.IsButtonFoucs = false;
            this.crystalButton_Gray256.Location = new System.Drawing.Point(10, 58);
            this.crystalButton_Gray256.Name = "crystalButton_Gray256";
            this.crystalButton_Gray256.Size = new System.Drawing.Size(66, 30);
            this.crystalButton_Gray256.TabIndex = 5;
            this.crystalButton_Gray256.Text = "256级灰度";
            this.crystalButton_Gray256.Transparency = 50;
            this.crystalButton_Gray256.UseVisualStyleBackColor = false;
            this.crystalButton_Gray256.Click += new System.EventHandler(this.crystalButton_Test_Click);
            // 
            // crystalButton_Gray128
            // 
            this.crystalButton_Gray128.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Gray128.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_Gray128.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Gray128.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_Gray128.ButtonCornorRadius = 3;
            this.crystalButton_Gray128.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Gray128.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Gray128.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_Gray128.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_Gray128.IsButtonFoucs = false;
            this.crystalButton_Gray128.Location = new System.Drawing.Point(81, 58);
            this.crystalButton_Gray128.Name = "crystalButton_Gray128";
            this.crystalButton_Gray128.Size = new System.Drawing.Size(66, 30);
            this.crystalButton_Gray128.TabIndex = 6;
            this.crystalButton_Gray128.Text = "128级灰度";
            this.crystalButton_Gray128.Transparency = 50;
            this.crystalButton_Gray128.UseVisualStyleBackColor = false;
            this.crystalButton_Gray128.Click += new System.EventHandler(this.crystalButton_Test_Click);
            // 
            // crystalButton_Gray64
            // 
            this.crystalButton_Gray64.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Gray64.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_Gray64.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Gray64.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_Gray64.ButtonCornorRadius = 3;
            this.crystalButton_Gray64.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Gray64.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Gray64.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_Gray64.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_Gray64.IsButtonFoucs = false;
            this.crystalButton_Gray64.Location = new System.Drawing.Point(152, 58);
            this.crystalButton_Gray64.Name = "crystalButton_Gray64";
            this.crystalButton_Gray64.Size = new System.Drawing.Size(66, 30);
            this.crystalButton_Gray64.TabIndex = 7;
            this.crystalButton_Gray64.Text = "64级灰度";
            this.crystalButton_Gray64.Transparency = 50;
            this.crystalButton_Gray64.UseVisualStyleBackColor = false;
            this.crystalButton_Gray64.Click += new System.EventHandler(this.crystalButton_Test_Click);
            // 
            // crystalButton_Gray32
            // 
            this.crystalButton_Gray32.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Gray32.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_Gray32.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Gray32.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_Gray32.ButtonCornorRadius = 3;
            this.crystalButton_Gray32.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Gray32.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Gray32.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_Gray32.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_Gray32.IsButtonFoucs = false;
            this.crystalButton_Gray32.Location = new System.Drawing.Point(223, 58);
            this.crystalButton_Gray32.Name = "crystalButton_Gray32";
            this.crystalButton_Gray32.Size = new System.Drawing.Size(66, 30);
            this.crystalButton_Gray32.TabIndex = 8;
            this.crystalButton_Gray32.Text = "32级灰度";
            this.crystalButton_Gray32.Transparency = 50;
            this.crystalButton_Gray32.UseVisualStyleBackColor = false;
            this.crystalButton_Gray32.Click += new System.EventHandler(this.crystalButton_Test_Click);
            // 
            // crystalButton_Localizer
            // 
            this.crystalButton_Localizer.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Localizer.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_Localizer.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Localizer.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_Localizer.ButtonCornorRadius = 3;
            this.crystalButton_Localizer.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Localizer.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Localizer.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_Localizer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_Localizer.IsButtonFoucs = false;
            this.crystalButton_Localizer.Location = new System.Drawing.Point(10, 96);
            this.crystalButton_Localizer.Name = "crystalButton_Localizer";
            this.crystalButton_Localizer.Size = new System.Drawing.Size(100, 30);
            this.crystalButton_Localizer.TabIndex = 9;
            this.crystalButton_Localizer.Text = "定位";
            this.crystalButton_Localizer.Transparency = 50;
            this.crystalButton_Localizer.UseVisualStyleBackColor = false;
            this.crystalButton_Localizer.Click += new System.EventHandler(this.crystalButton_Test_Click);
            // 
            // label_Notice
            // 
            this.label_Notice.Location = new System.Drawing.Point(10, 134);
            this.label_Notice.Name = "label_Notice";
            this.label_Notice.Size = new System.Drawing.Size(280, 30);
            this.label_Notice.TabIndex = 10;
            this.label_Notice.Text = "测试时按方向键切换画面，按Esc键退出测试。";
            this.label_Notice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox_Custom
            // 
            this.groupBox_Custom.Controls.Add(this.label_Red);
            this.groupBox_Custom.Controls.Add(this.numericUpDown_Red);
            this.groupBox_Custom.Controls.Add(this.label_Green);
            this.groupBox_Custom.Controls.Add(this.numericUpDown_Green);
            this.groupBox_Custom.Controls.Add(this.label_Blue);
            this.groupBox_Custom.Controls.Add(this.numericUpDown_Blue);
            this.groupBox_Custom.Controls.Add(this.crystalButton_CustomRGB);
            this.groupBox_Custom.Location = new System.Drawing.Point(309, 3);
            this.groupBox_Custom.Name = "groupBox_Custom";
            this.groupBox_Custom.Size = new System.Drawing.Size(258, 80);
            this.groupBox_Custom.TabIndex = 1;
            this.groupBox_Custom.TabStop = false;
            this.groupBox_Custom.Text = "自定义颜色";
            // 
            // label_Red
            // 
            this.label_Red.Location = new System.Drawing.Point(10, 20);
            this.label_Red.Name = "label_Red";
            this.label_Red.Size = new System.Drawing.Size(20, 21);
            this.label_Red.TabIndex = 0;
            this.label_Red.Text = "R:";
            this.label_Red.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDown_Red
            // 
            this.numericUpDown_Red.Location = new System.Drawing.Point(30, 20);
            this.numericUpDown_Red.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDown_Red.Name = "numericUpDown_Red";
            this.numericUpDown_Red.Size = new System.Drawing.Size(50, 21);
            this.numericUpDown_Red.TabIndex = 1;
            this.numericUpDown_Red.Value = new decimal(new int[] { 255, 0, 0, 0 });
            // 
            // label_Green
            // 
            this.label_Green.Location = new System.Drawing.Point(90, 20);
            this.label_Green.Name = "label_Green";
            this.label_Green.Size = new System.Drawing.Size(20, 21);
            this.label_Green.TabIndex = 2;
            this.label_Green.Text = "G:";
            this.label_Green.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDown_Green
            // 
            this.numericUpDown_Green.Location = new System.Drawing.Point(110, 20);
            this.numericUpDown_Green.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDown_Green.Name = "numericUpDown_Green";
            this.numericUpDown_Green.Size = new System.Drawing.Size(50, 21);
            this.numericUpDown_Green.TabIndex = 3;
            this.numericUpDown_Green.Value = new decimal(new int[] { 255, 0, 0, 0 });
            // 
            // label_Blue
            // 
            this.label_Blue.Location = new System.Drawing.Point(170, 20);
            this.label_Blue.Name = "label_Blue";
            this.label_Blue.Size = new System.Drawing.Size(20, 21);
            this.label_Blue.TabIndex = 4;
            this.label_Blue.Text = "B:";
            this.label_Blue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDown_Blue
            // 
            this.numericUpDown_Blue.Location = new System.Drawing.Point(190, 20);
            this.numericUpDown_Blue.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDown_Blue.Name = "numericUpDown_Blue";
            this.numericUpDown_Blue.Size = new System.Drawing.Size(50, 21);
            this.numericUpDown_Blue.TabIndex = 5;
            this.numericUpDown_Blue.Value = new decimal(new int[] { 255, 0, 0, 0 });
            // 
            // crystalButton_CustomRGB
            // 
            this.crystalButton_CustomRGB.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_CustomRGB.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_CustomRGB.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_CustomRGB.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_CustomRGB.ButtonCornorRadius = 3;
            this.crystalButton_CustomRGB.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_CustomRGB.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_CustomRGB.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_CustomRGB.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_CustomRGB.IsButtonFoucs = false;
            this.crystalButton_CustomRGB.Location = new System.Drawing.Point(10, 46);
            this.crystalButton_CustomRGB.Name = "crystalButton_CustomRGB";
            this.crystalButton_CustomRGB.Size = new System.Drawing.Size(120, 30);
            this.crystalButton_CustomRGB.TabIndex = 6;
            this.crystalButton_CustomRGB.Text = "显示自定义颜色";
            this.crystalButton_CustomRGB.Transparency = 50;
            this.crystalButton_CustomRGB.UseVisualStyleBackColor = false;
            this.crystalButton_CustomRGB.Click += new System.EventHandler(this.crystalButton_Test_Click);
            // 
            // groupBox_Dynamic
            // 
            this.groupBox_Dynamic.Controls.Add(this.crystalButton_DyStripe);
            this.groupBox_Dynamic.Controls.Add(this.crystalButton_DyMixture);
            this.groupBox_Dynamic.Controls.Add(this.crystalButton_DyAging);
            this.groupBox_Dynamic.Location = new System.Drawing.Point(309, 86);
            this.groupBox_Dynamic.Name = "groupBox_Dynamic";
            this.groupBox_Dynamic.Size = new System.Drawing.Size(258, 56);
            this.groupBox_Dynamic.TabIndex = 2;
            this.groupBox_Dynamic.TabStop = false;
            this.groupBox_Dynamic.Text = "动态测试";
            // 
            // crystalButton_DyStripe
            // 
            this.crystalButton_DyStripe.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_DyStripe.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_DyStripe.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_DyStripe.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_DyStripe.ButtonCornorRadius = 3;
            this.crystalButton_DyStripe.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_DyStripe.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_DyStripe.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_DyStripe.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_DyStripe.IsButtonFoucs = false;
            this.crystalButton_DyStripe.Location = new System.Drawing.Point(10, 18);
            this.crystalButton_DyStripe.Name = "crystalButton_DyStripe";
            this.crystalButton_DyStripe.Size = new System.Drawing.Size(76, 30);
            this.crystalButton_DyStripe.TabIndex = 0;
            this.crystalButton_DyStripe.Text = "动态条纹";
            this.crystalButton_DyStripe.Transparency = 50;
            this.crystalButton_DyStripe.UseVisualStyleBackColor = false;
            this.crystalButton_DyStripe.Click += new System.EventHandler(this.crystalButton_Test_Click);
            // 
            // crystalButton_DyMixture
            // 
            this.crystalButton_DyMixture.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_DyMixture.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_DyMixture.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_DyMixture.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_DyMixture.ButtonCornorRadius = 3;
            this.crystalButton_DyMixture.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_DyMixture.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_DyMixture.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_DyMixture.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_DyMixture.IsButtonFoucs = false;
            this.crystalButton_DyMixture.Location = new System.Drawing.Point(91, 18);
            this.crystalButton_DyMixture.Name = "crystalButton_DyMixture";
            this.crystalButton_DyMixture.Size = new System.Drawing.Size(76, 30);
            this.crystalButton_DyMixture.TabIndex = 1;
            this.crystalButton_DyMixture.Text = "混合测试";
            this.crystalButton_DyMixture.Transparency = 50;
            this.crystalButton_DyMixture.UseVisualStyleBackColor = false;
            this.crystalButton_DyMixture.Click += new System.EventHandler(this.crystalButton_Test_Click);
            // 
            // crystalButton_DyAging
            // 
            this.crystalButton_DyAging.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_DyAging.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_DyAging.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_DyAging.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_DyAging.ButtonCornorRadius = 3;
            this.crystalButton_DyAging.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_DyAging.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_DyAging.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_DyAging.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_DyAging.IsButtonFoucs = false;
            this.crystalButton_DyAging.Location = new System.Drawing.Point(172, 18);
            this.crystalButton_DyAging.Name = "crystalButton_DyAging";
            this.crystalButton_DyAging.Size = new System.Drawing.Size(76, 30);
            this.crystalButton_DyAging.TabIndex = 2;
            this.crystalButton_DyAging.Text = "老化测试";
            this.crystalButton_DyAging.Transparency = 50;
            this.crystalButton_DyAging.UseVisualStyleBackColor = false;
            this.crystalButton_DyAging.Click += new System.EventHandler(this.crystalButton_Test_Click);
            // 
            // crystalButton_SetPara
            // 
            this.crystalButton_SetPara.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_SetPara.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_SetPara.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_SetPara.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_SetPara.ButtonCornorRadius = 3;
            this.crystalButton_SetPara.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_SetPara.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_SetPara.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_SetPara.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_SetPara.IsButtonFoucs = false;
            this.crystalButton_SetPara.Location = new System.Drawing.Point(309, 146);
            this.crystalButton_SetPara.Name = "crystalButton_SetPara";
            this.crystalButton_SetPara.Size = new System.Drawing.Size(90, 30);
            this.crystalButton_SetPara.TabIndex = 3;
            this.crystalButton_SetPara.Text = "高级设置";
            this.crystalButton_SetPara.Transparency = 50;
            this.crystalButton_SetPara.UseVisualStyleBackColor = false;
            this.crystalButton_SetPara.Click += new System.EventHandler(this.crystalButton_SetPara_Click);
            // 
            // crystalButton_Stop
            // 
            this.crystalButton_Stop.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Stop.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_Stop.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Stop.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_Stop.ButtonCornorRadius = 3;
            this.crystalButton_Stop.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Stop.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Stop.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_Stop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_Stop.IsButtonFoucs = false;
            this.crystalButton_Stop.Location = new System.Drawing.Point(477, 146);
            this.crystalButton_Stop.Name = "crystalButton_Stop";
            this.crystalButton_Stop.Size = new System.Drawing.Size(90, 30);
            this.crystalButton_Stop.TabIndex = 4;
            this.crystalButton_Stop.Text = "停止";
            this.crystalButton_Stop.Transparency = 50;
            this.crystalButton_Stop.UseVisualStyleBackColor = false;
            this.crystalButton_Stop.Click += new System.EventHandler(this.crystalButton_Stop_Click);
            // 
            // LEDDispTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Size = new System.Drawing.Size(571, 181);
            this.Controls.Add(this.crystalButton_Stop);
            this.Controls.Add(this.crystalButton_SetPara);
            this.Controls.Add(this.groupBox_Dynamic);
            this.Controls.Add(this.groupBox_Custom);
            this.Controls.Add(this.groupBox_Static);
            this.Name = "LEDDispTest";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Red)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Green)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Blue)).EndInit();
            this.groupBox_Static.ResumeLayout(false);
            this.groupBox_Static.PerformLayout();
            this.groupBox_Custom.ResumeLayout(false);
            this.groupBox_Custom.PerformLayout();
            this.groupBox_Dynamic.ResumeLayout(false);
            this.groupBox_Dynamic.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_Static;
        private Nova.Control.CrystalButton crystalButton_Red;
        private Nova.Control.CrystalButton crystalButton_Green;
        private Nova.Control.CrystalButton crystalButton_Blue;
        private Nova.Control.CrystalButton crystalButton_White;
        private Nova.Control.CrystalButton crystalButton_Black;
        private Nova.Control.CrystalButton crystalButton_Gray256;
        private Nova.Control.CrystalButton crystalButton_Gray128;
        private Nova.Control.CrystalButton crystalButton_Gray64;
        private Nova.Control.CrystalButton crystalButton_Gray32;
        private Nova.Control.CrystalButton crystalButton_Localizer;
        private System.Windows.Forms.Label label_Notice;
        private System.Windows.Forms.GroupBox groupBox_Custom;
        private System.Windows.Forms.Label label_Red;
        private Nova.Control.NoNullNumericUpDown numericUpDown_Red;
        private System.Windows.Forms.Label label_Green;
        private Nova.Control.NoNullNumericUpDown numericUpDown_Green;
        private System.Windows.Forms.Label label_Blue;
        private Nova.Control.NoNullNumericUpDown numericUpDown_Blue;
        private Nova.Control.CrystalButton crystalButton_CustomRGB;
        private System.Windows.Forms.GroupBox groupBox_Dynamic;
        private Nova.Control.CrystalButton crystalButton_DyStripe;
        private Nova.Control.CrystalButton crystalButton_DyMixture;
        private Nova.Control.CrystalButton crystalButton_DyAging;
        private Nova.Control.CrystalButton crystalButton_SetPara;
        private Nova.Control.CrystalButton crystalButton_Stop;
    }
}
