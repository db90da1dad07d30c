namespace LCT.Client
{
    partial class UC_CtrlScreen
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
            this.groupBox_CtrlMode = new System.Windows.Forms.GroupBox();
            this.radioButton_Normal = new System.Windows.Forms.RadioButton();
            this.radioButton_Black = new System.Windows.Forms.RadioButton();
            this.radioButton_Lock = new System.Windows.Forms.RadioButton();
            this.crystalButton_SetCtl = new Nova.Control.CrystalButton();
            this.groupBox_SelfTest = new System.Windows.Forms.GroupBox();
            this.radioButton_TestNormal = new System.Windows.Forms.RadioButton();
            this.radioButton_Controller1 = new System.Windows.Forms.RadioButton();
            this.radioButton_Controller2 = new System.Windows.Forms.RadioButton();
            this.radioButton_Controller3 = new System.Windows.Forms.RadioButton();
            this.radioButton_Assigner1 = new System.Windows.Forms.RadioButton();
            this.radioButton_Assigner2 = new System.Windows.Forms.RadioButton();
            this.radioButton_Assigner3 = new System.Windows.Forms.RadioButton();
            this.radioButton_Scanner1 = new System.Windows.Forms.RadioButton();
            this.radioButton_Scanner2 = new System.Windows.Forms.RadioButton();
            this.radioButton_Scanner3 = new System.Windows.Forms.RadioButton();
            this.crystalButton_SetSelfTest = new Nova.Control.CrystalButton();
            this.groupBox_CtrlMode.SuspendLayout();
            this.groupBox_SelfTest.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_CtrlMode
            // 
            this.groupBox_CtrlMode.Controls.Add(this.radioButton_Normal);
            this.groupBox_CtrlMode.Controls.Add(this.radioButton_Black);
            this.groupBox_CtrlMode.Controls.Add(this.radioButton_Lock);
            this.groupBox_CtrlMode.Controls.Add(this.crystalButton_SetCtl);
            this.groupBox_CtrlMode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox_CtrlMode.Location = new System.Drawing.Point(10, 10);
            this.groupBox_CtrlMode.Name = "groupBox_CtrlMode";
            this.groupBox_CtrlMode.Size = new System.Drawing.Size(530, 65);
            this.groupBox_CtrlMode.TabIndex = 0;
            this.groupBox_CtrlMode.TabStop = false;
            this.groupBox_CtrlMode.Text = "显示控制";
            // 
            // radioButton_Normal
            // 
            this.radioButton_Normal.AutoSize = true;
            this.radioButton_Normal.Location = new System.Drawing.Point(15, 29);
            this.radioButton_Normal.Name = "radioButton_Normal";
            this.radioButton_Normal.TabIndex = 0;
            this.radioButton_Normal.Text = "正常显示";
            this.radioButton_Normal.UseVisualStyleBackColor = true;
            // 
            // radioButton_Black
            // 
            this.radioButton_Black.AutoSize = true;
            this.radioButton_Black.Location = new System.Drawing.Point(130, 29);
            this.radioButton_Black.Name = "radioButton_Black";
            this.radioButton_Black.TabIndex = 1;
            this.radioButton_Black.Text = "黑屏";
            this.radioButton_Black.UseVisualStyleBackColor = true;
            // 
            // radioButton_Lock
            // 
            this.radioButton_Lock.AutoSize = true;
            this.radioButton_Lock.Location = new System.Drawing.Point(230, 29);
            this.radioButton_Lock.Name = "radioButton_Lock";
            this.radioButton_Lock.TabIndex = 2;
            this.radioButton_Lock.Text = "锁定画面";
            this.radioButton_Lock.UseVisualStyleBackColor = true;
            // 
            // crystalButton_SetCtl
            // 
            this.crystalButton_SetCtl.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_SetCtl.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_SetCtl.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_SetCtl.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_SetCtl.ButtonCornorRadius = 5;
            this.crystalButton_SetCtl.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_SetCtl.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_SetCtl.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_SetCtl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_SetCtl.IsButtonFoucs = false;
            this.crystalButton_SetCtl.Location = new System.Drawing.Point(465, 22);
            this.crystalButton_SetCtl.Name = "crystalButton_SetCtl";
            this.crystalButton_SetCtl.Size = new System.Drawing.Size(60, 28);
            this.crystalButton_SetCtl.TabIndex = 3;
            this.crystalButton_SetCtl.Text = "设置";
            this.crystalButton_SetCtl.Transparency = 50;
            this.crystalButton_SetCtl.UseVisualStyleBackColor = false;
            this.crystalButton_SetCtl.Click += new System.EventHandler(this.crystalButton_SetCtl_Click);
            // 
            // groupBox_SelfTest
            // 
            this.groupBox_SelfTest.Controls.Add(this.radioButton_TestNormal);
            this.groupBox_SelfTest.Controls.Add(this.radioButton_Controller1);
            this.groupBox_SelfTest.Controls.Add(this.radioButton_Controller2);
            this.groupBox_SelfTest.Controls.Add(this.radioButton_Controller3);
            this.groupBox_SelfTest.Controls.Add(this.radioButton_Assigner1);
            this.groupBox_SelfTest.Controls.Add(this.radioButton_Assigner2);
            this.groupBox_SelfTest.Controls.Add(this.radioButton_Assigner3);
            this.groupBox_SelfTest.Controls.Add(this.radioButton_Scanner1);
            this.groupBox_SelfTest.Controls.Add(this.radioButton_Scanner2);
            this.groupBox_SelfTest.Controls.Add(this.radioButton_Scanner3);
            this.groupBox_SelfTest.Controls.Add(this.crystalButton_SetSelfTest);
            this.groupBox_SelfTest.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox_SelfTest.Location = new System.Drawing.Point(10, 85);
            this.groupBox_SelfTest.Name = "groupBox_SelfTest";
            this.groupBox_SelfTest.Size = new System.Drawing.Size(530, 140);
            this.groupBox_SelfTest.TabIndex = 1;
            this.groupBox_SelfTest.TabStop = false;
            this.groupBox_SelfTest.Text = "自检测试";
            // 
            // radioButton_TestNormal
            // 
            this.radioButton_TestNormal.AutoSize = true;
            this.radioButton_TestNormal.Location = new System.Drawing.Point(15, 27);
            this.radioButton_TestNormal.Name = "radioButton_TestNormal";
            this.radioButton_TestNormal.TabIndex = 0;
            this.radioButton_TestNormal.Text = "正常";
            this.radioButton_TestNormal.UseVisualStyleBackColor = true;
            // 
            // radioButton_Controller1
            // 
            this.radioButton_Controller1.AutoSize = true;
            this.radioButton_Controller1.Location = new System.Drawing.Point(15, 55);
            this.radioButton_Controller1.Name = "radioButton_Controller1";
            this.radioButton_Controller1.TabIndex = 1;
            this.radioButton_Controller1.Text = "控制器测试1";
            this.radioButton_Controller1.UseVisualStyleBackColor = true;
            // 
            // radioButton_Controller2
            // 
            this.radioButton_Controller2.AutoSize = true;
            this.radioButton_Controller2.Location = new System.Drawing.Point(150, 55);
            this.radioButton_Controller2.Name = "radioButton_Controller2";
            this.radioButton_Controller2.TabIndex = 2;
            this.radioButton_Controller2.Text = "控制器测试2";
            this.radioButton_Controller2.UseVisualStyleBackColor = true;
            // 
            // radioButton_Controller3
            // 
            this.radioButton_Controller3.AutoSize = true;
            this.radioButton_Controller3.Location = new System.Drawing.Point(285, 55);
            this.radioButton_Controller3.Name = "radioButton_Controller3";
            this.radioButton_Controller3.TabIndex = 3;
            this.radioButton_Controller3.Text = "控制器测试3";
            this.radioButton_Controller3.UseVisualStyleBackColor = true;
            // 
            // radioButton_Assigner1
            // 
            this.radioButton_Assigner1.AutoSize = true;
            this.radioButton_Assigner1.Location = new System.Drawing.Point(15, 82);
            this.radioButton_Assigner1.Name = "radioButton_Assigner1";
            this.radioButton_Assigner1.TabIndex = 4;
            this.radioButton_Assigner1.Text = "分配器测试1";
            this.radioButton_Assigner1.UseVisualStyleBackColor = true;
            // 
            // radioButton_Assigner2
            // 
            this.radioButton_Assigner2.AutoSize = true;
            this.radioButton_Assigner2.Location = new System.Drawing.Point(150, 82);
            this.radioButton_Assigner2.Name = "radioButton_Assigner2";
            this.radioButton_Assigner2.TabIndex = 5;
            this.radioButton_Assigner2.Text = "分配器测试2";
            this.radioButton_Assigner2.UseVisualStyleBackColor = true;
            // 
            // radioButton_Assigner3
            // 
            this.radioButton_Assigner3.AutoSize = true;
            this.radioButton_Assigner3.Location = new System.Drawing.Point(285, 82);
            this.radioButton_Assigner3.Name = "radioButton_Assigner3";
            this.radioButton_Assigner3.TabIndex = 6;
            this.radioButton_Assigner3.Text = "分配器测试3";
            this.radioButton_Assigner3.UseVisualStyleBackColor = true;
            // 
            // radioButton_Scanner1
            // 
            this.radioButton_Scanner1.AutoSize = true;
            this.radioButton_Scanner1.Location = new System.Drawing.Point(15, 109);
            this.radioButton_Scanner1.Name = "radioButton_Scanner1";
            this.radioButton_Scanner1.TabIndex = 7;
            this.radioButton_Scanner1.Text = "扫描板测试1";
            this.radioButton_Scanner1.UseVisualStyleBackColor = true;
            // 
            // radioButton_Scanner2
            // 
            this.radioButton_Scanner2.AutoSize = true;
            this.radioButton_Scanner2.Location = new System.Drawing.Point(150, 109);
            this.radioButton_Scanner2.Name = "radioButton_Scanner2";
            this.radioButton_Scanner2.TabIndex = 8;
            this.radioButton_Scanner2.Text = "扫描板测试2";
            this.radioButton_Scanner2.UseVisualStyleBackColor = true;
            // 
            // radioButton_Scanner3
            // 
            this.radioButton_Scanner3.AutoSize = true;
            this.radioButton_Scanner3.Location = new System.Drawing.Point(285, 109);
            this.radioButton_Scanner3.Name = "radioButton_Scanner3";
            this.radioButton_Scanner3.TabIndex = 9;
            this.radioButton_Scanner3.Text = "扫描板测试3";
            this.radioButton_Scanner3.UseVisualStyleBackColor = true;
            // 
            // crystalButton_SetSelfTest
            // 
            this.crystalButton_SetSelfTest.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_SetSelfTest.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_SetSelfTest.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_SetSelfTest.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_SetSelfTest.ButtonCornorRadius = 5;
            this.crystalButton_SetSelfTest.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_SetSelfTest.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_SetSelfTest.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_SetSelfTest.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_SetSelfTest.IsButtonFoucs = false;
            this.crystalButton_SetSelfTest.Location = new System.Drawing.Point(465, 20);
            this.crystalButton_SetSelfTest.Name = "crystalButton_SetSelfTest";
            this.crystalButton_SetSelfTest.Size = new System.Drawing.Size(60, 28);
            this.crystalButton_SetSelfTest.TabIndex = 10;
            this.crystalButton_SetSelfTest.Text = "设置";
            this.crystalButton_SetSelfTest.Transparency = 50;
            this.crystalButton_SetSelfTest.UseVisualStyleBackColor = false;
            this.crystalButton_SetSelfTest.Click += new System.EventHandler(this.crystalButton_SetSelfTest_Click);
            // 
            // UC_CtrlScreen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupBox_CtrlMode);
            this.Controls.Add(this.groupBox_SelfTest);
            this.Name = "UC_CtrlScreen";
            this.Size = new System.Drawing.Size(550, 415);
            this.VisibleChanged += new System.EventHandler(this.UC_CtrlScreen_VisibleChanged);
            this.groupBox_CtrlMode.ResumeLayout(false);
            this.groupBox_CtrlMode.PerformLayout();
            this.groupBox_SelfTest.ResumeLayout(false);
            this.groupBox_SelfTest.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_CtrlMode;
        private System.Windows.Forms.RadioButton radioButton_Normal;
        private System.Windows.Forms.RadioButton radioButton_Black;
        private System.Windows.Forms.RadioButton radioButton_Lock;
        private Nova.Control.CrystalButton crystalButton_SetCtl;
        private System.Windows.Forms.GroupBox groupBox_SelfTest;
        private System.Windows.Forms.RadioButton radioButton_TestNormal;
        private System.Windows.Forms.RadioButton radioButton_Controller1;
        private System.Windows.Forms.RadioButton radioButton_Controller2;
        private System.Windows.Forms.RadioButton radioButton_Controller3;
        private System.Windows.Forms.RadioButton radioButton_Assigner1;
        private System.Windows.Forms.RadioButton radioButton_Assigner2;
        private System.Windows.Forms.RadioButton radioButton_Assigner3;
        private System.Windows.Forms.RadioButton radioButton_Scanner1;
        private System.Windows.Forms.RadioButton radioButton_Scanner2;
        private System.Windows.Forms.RadioButton radioButton_Scanner3;
        private Nova.Control.CrystalButton crystalButton_SetSelfTest;
    }
}
