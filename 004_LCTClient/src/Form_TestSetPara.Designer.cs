namespace LCT.Client
{
    partial class Form_TestSetPara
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

        private void InitializeComponent()
        {
            this.btn_lineColor = new System.Windows.Forms.Button();
            this.btn_backColor = new System.Windows.Forms.Button();
            this.numericUpDown_lineWidth = new Nova.Control.NoNullNumericUpDown();
            this.numericUpDown_lineSped = new Nova.Control.NoNullNumericUpDown();
            this.numericUpDown_lineDis = new Nova.Control.NoNullNumericUpDown();
            this.label_lineDis = new System.Windows.Forms.Label();
            this.label_backColor = new System.Windows.Forms.Label();
            this.label_lineSpeed = new System.Windows.Forms.Label();
            this.label_lineColor = new System.Windows.Forms.Label();
            this.label_lineWidth = new System.Windows.Forms.Label();
            this.colorDialog_test = new System.Windows.Forms.ColorDialog();
            this.numericUpDown_mixSwitchTime = new Nova.Control.NoNullNumericUpDown();
            this.label_minSwithTime = new System.Windows.Forms.Label();
            this.numericUpDown_agingSwitchTime = new Nova.Control.NoNullNumericUpDown();
            this.label_ageSwithTime = new System.Windows.Forms.Label();
            this.groupBox_gridSetting = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_lineWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_lineSped)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_lineDis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_mixSwitchTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_agingSwitchTime)).BeginInit();
            this.groupBox_gridSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_lineColor
            // 
            this.btn_lineColor.Location = new System.Drawing.Point(89, 64);
            this.btn_lineColor.Name = "btn_lineColor";
            this.btn_lineColor.Size = new System.Drawing.Size(76, 23);
            this.btn_lineColor.TabIndex = 32;
            this.btn_lineColor.UseVisualStyleBackColor = true;
            this.btn_lineColor.Click += new System.EventHandler(this.btn_lineColor_Click);
            // 
            // btn_backColor
            // 
            this.btn_backColor.Location = new System.Drawing.Point(89, 30);
            this.btn_backColor.Name = "btn_backColor";
            this.btn_backColor.Size = new System.Drawing.Size(76, 23);
            this.btn_backColor.TabIndex = 31;
            this.btn_backColor.UseVisualStyleBackColor = true;
            this.btn_backColor.Click += new System.EventHandler(this.btn_backColor_Click);
            // 
            // numericUpDown_lineWidth
            // 
            this.numericUpDown_lineWidth.Location = new System.Drawing.Point(89, 105);
            this.numericUpDown_lineWidth.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_lineWidth.Name = "numericUpDown_lineWidth";
            this.numericUpDown_lineWidth.Size = new System.Drawing.Size(76, 21);
            this.numericUpDown_lineWidth.TabIndex = 30;
            this.numericUpDown_lineWidth.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_lineWidth.ValueChanged += new System.EventHandler(this.numericUpDown_lineWidth_ValueChanged);
            // 
            // numericUpDown_lineSped
            // 
            this.numericUpDown_lineSped.Location = new System.Drawing.Point(89, 142);
            this.numericUpDown_lineSped.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numericUpDown_lineSped.Name = "numericUpDown_lineSped";
            this.numericUpDown_lineSped.Size = new System.Drawing.Size(76, 21);
            this.numericUpDown_lineSped.TabIndex = 29;
            this.numericUpDown_lineSped.Value = new decimal(new int[] { 200, 0, 0, 0 });
            this.numericUpDown_lineSped.ValueChanged += new System.EventHandler(this.numericUpDown_lineSped_ValueChanged);
            // 
            // numericUpDown_lineDis
            // 
            this.numericUpDown_lineDis.Location = new System.Drawing.Point(89, 173);
            this.numericUpDown_lineDis.Name = "numericUpDown_lineDis";
            this.numericUpDown_lineDis.Size = new System.Drawing.Size(76, 21);
            this.numericUpDown_lineDis.TabIndex = 28;
            this.numericUpDown_lineDis.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDown_lineDis.ValueChanged += new System.EventHandler(this.numericUpDown_lineDis_ValueChanged);
            // 
            // label_lineDis
            // 
            this.label_lineDis.AutoSize = true;
            this.label_lineDis.Location = new System.Drawing.Point(18, 178);
            this.label_lineDis.Name = "label_lineDis";
            this.label_lineDis.Size = new System.Drawing.Size(41, 12);
            this.label_lineDis.TabIndex = 27;
            this.label_lineDis.Text = "间距：";
            // 
            // label_backColor
            // 
            this.label_backColor.Location = new System.Drawing.Point(18, 27);
            this.label_backColor.Name = "label_backColor";
            this.label_backColor.Size = new System.Drawing.Size(65, 32);
            this.label_backColor.TabIndex = 26;
            this.label_backColor.Text = "背景色：";
            this.label_backColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_lineSpeed
            // 
            this.label_lineSpeed.AutoSize = true;
            this.label_lineSpeed.Location = new System.Drawing.Point(18, 147);
            this.label_lineSpeed.Name = "label_lineSpeed";
            this.label_lineSpeed.Size = new System.Drawing.Size(41, 12);
            this.label_lineSpeed.TabIndex = 23;
            this.label_lineSpeed.Text = "时间：";
            // 
            // label_lineColor
            // 
            this.label_lineColor.Location = new System.Drawing.Point(18, 64);
            this.label_lineColor.Name = "label_lineColor";
            this.label_lineColor.Size = new System.Drawing.Size(53, 30);
            this.label_lineColor.TabIndex = 24;
            this.label_lineColor.Text = "线条色：";
            this.label_lineColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_lineWidth
            // 
            this.label_lineWidth.AutoSize = true;
            this.label_lineWidth.Location = new System.Drawing.Point(18, 110);
            this.label_lineWidth.Name = "label_lineWidth";
            this.label_lineWidth.Size = new System.Drawing.Size(41, 12);
            this.label_lineWidth.TabIndex = 25;
            this.label_lineWidth.Text = "宽度：";
            // 
            // numericUpDown_mixSwitchTime
            // 
            this.numericUpDown_mixSwitchTime.Location = new System.Drawing.Point(275, 77);
            this.numericUpDown_mixSwitchTime.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numericUpDown_mixSwitchTime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_mixSwitchTime.Name = "numericUpDown_mixSwitchTime";
            this.numericUpDown_mixSwitchTime.Size = new System.Drawing.Size(76, 21);
            this.numericUpDown_mixSwitchTime.TabIndex = 34;
            this.numericUpDown_mixSwitchTime.Value = new decimal(new int[] { 2000, 0, 0, 0 });
            this.numericUpDown_mixSwitchTime.ValueChanged += new System.EventHandler(this.numericUpDown_mixSwitchTime_ValueChanged);
            // 
            // label_minSwithTime
            // 
            this.label_minSwithTime.Location = new System.Drawing.Point(219, 42);
            this.label_minSwithTime.Name = "label_minSwithTime";
            this.label_minSwithTime.Size = new System.Drawing.Size(182, 27);
            this.label_minSwithTime.TabIndex = 33;
            this.label_minSwithTime.Text = "混测切换时间：";
            this.label_minSwithTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDown_agingSwitchTime
            // 
            this.numericUpDown_agingSwitchTime.Location = new System.Drawing.Point(275, 156);
            this.numericUpDown_agingSwitchTime.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numericUpDown_agingSwitchTime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_agingSwitchTime.Name = "numericUpDown_agingSwitchTime";
            this.numericUpDown_agingSwitchTime.Size = new System.Drawing.Size(76, 21);
            this.numericUpDown_agingSwitchTime.TabIndex = 36;
            this.numericUpDown_agingSwitchTime.Value = new decimal(new int[] { 2000, 0, 0, 0 });
            this.numericUpDown_agingSwitchTime.ValueChanged += new System.EventHandler(this.numericUpDown_agingSwitchTime_ValueChanged);
            // 
            // label_ageSwithTime
            // 
            this.label_ageSwithTime.Location = new System.Drawing.Point(219, 117);
            this.label_ageSwithTime.Name = "label_ageSwithTime";
            this.label_ageSwithTime.Size = new System.Drawing.Size(182, 31);
            this.label_ageSwithTime.TabIndex = 35;
            this.label_ageSwithTime.Text = "老化切换时间：";
            this.label_ageSwithTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox_gridSetting
            // 
            this.groupBox_gridSetting.Controls.Add(this.btn_lineColor);
            this.groupBox_gridSetting.Controls.Add(this.label_lineWidth);
            this.groupBox_gridSetting.Controls.Add(this.label_lineColor);
            this.groupBox_gridSetting.Controls.Add(this.label_lineSpeed);
            this.groupBox_gridSetting.Controls.Add(this.label_backColor);
            this.groupBox_gridSetting.Controls.Add(this.label_lineDis);
            this.groupBox_gridSetting.Controls.Add(this.btn_backColor);
            this.groupBox_gridSetting.Controls.Add(this.numericUpDown_lineDis);
            this.groupBox_gridSetting.Controls.Add(this.numericUpDown_lineWidth);
            this.groupBox_gridSetting.Controls.Add(this.numericUpDown_lineSped);
            this.groupBox_gridSetting.Location = new System.Drawing.Point(12, 12);
            this.groupBox_gridSetting.Name = "groupBox_gridSetting";
            this.groupBox_gridSetting.Size = new System.Drawing.Size(185, 209);
            this.groupBox_gridSetting.TabIndex = 37;
            this.groupBox_gridSetting.TabStop = false;
            this.groupBox_gridSetting.Text = "网格设置";
            // 
            // Form_TestSetPara
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(413, 228);
            this.Controls.Add(this.groupBox_gridSetting);
            this.Controls.Add(this.numericUpDown_agingSwitchTime);
            this.Controls.Add(this.label_minSwithTime);
            this.Controls.Add(this.label_ageSwithTime);
            this.Controls.Add(this.numericUpDown_mixSwitchTime);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmTestSetPara";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "显示屏调试 高级参数设置";
            this.Load += new System.EventHandler(this.FrmTestSetPara_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_lineWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_lineSped)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_lineDis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_mixSwitchTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_agingSwitchTime)).EndInit();
            this.groupBox_gridSetting.ResumeLayout(false);
            this.groupBox_gridSetting.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btn_lineColor;
        private System.Windows.Forms.Button btn_backColor;
        private Nova.Control.NoNullNumericUpDown numericUpDown_lineWidth;
        private Nova.Control.NoNullNumericUpDown numericUpDown_lineSped;
        private Nova.Control.NoNullNumericUpDown numericUpDown_lineDis;
        private System.Windows.Forms.Label label_lineDis;
        private System.Windows.Forms.Label label_backColor;
        private System.Windows.Forms.Label label_lineSpeed;
        private System.Windows.Forms.Label label_lineColor;
        private System.Windows.Forms.Label label_lineWidth;
        private System.Windows.Forms.ColorDialog colorDialog_test;
        private Nova.Control.NoNullNumericUpDown numericUpDown_mixSwitchTime;
        private System.Windows.Forms.Label label_minSwithTime;
        private Nova.Control.NoNullNumericUpDown numericUpDown_agingSwitchTime;
        private System.Windows.Forms.Label label_ageSwithTime;
        private System.Windows.Forms.GroupBox groupBox_gridSetting;
    }
}
