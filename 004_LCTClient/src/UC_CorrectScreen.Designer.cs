namespace LCT.Client
{
    partial class UC_CorrectScreen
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
            this.groupBox_ScreenCorrect = new System.Windows.Forms.GroupBox();
            this.checkBox_ScreenCorrection = new System.Windows.Forms.CheckBox();
            this.label_Pattern = new System.Windows.Forms.Label();
            this.comboBox_Pattern = new System.Windows.Forms.ComboBox();
            this.label_Intensity = new System.Windows.Forms.Label();
            this.numericUpDown_Intensity = new Nova.Control.NoNullNumericUpDown();
            this.label_CorrectInfo = new System.Windows.Forms.Label();
            this.groupBox_Coefs = new System.Windows.Forms.GroupBox();
            this.checkBox_EnableCoefs = new System.Windows.Forms.CheckBox();
            this.radioButton_LightCoef = new System.Windows.Forms.RadioButton();
            this.radioButton_ChromaCoef = new System.Windows.Forms.RadioButton();
            this.btn_undoCoefs = new Nova.Control.CrystalButton();
            this.btn_saveCoefsAsCustom = new Nova.Control.CrystalButton();
            this.btn_returnInitCoefs = new Nova.Control.CrystalButton();
            this.btn_saveCoefsAsInit = new Nova.Control.CrystalButton();
            this.label_CoefInfo = new System.Windows.Forms.Label();
            this.groupBox_ScreenCorrect.SuspendLayout();
            this.groupBox_Coefs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Intensity)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_ScreenCorrect
            // 
            this.groupBox_ScreenCorrect.Controls.Add(this.checkBox_ScreenCorrection);
            this.groupBox_ScreenCorrect.Controls.Add(this.label_Pattern);
            this.groupBox_ScreenCorrect.Controls.Add(this.comboBox_Pattern);
            this.groupBox_ScreenCorrect.Controls.Add(this.label_Intensity);
            this.groupBox_ScreenCorrect.Controls.Add(this.numericUpDown_Intensity);
            this.groupBox_ScreenCorrect.Controls.Add(this.label_CorrectInfo);
            this.groupBox_ScreenCorrect.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox_ScreenCorrect.Location = new System.Drawing.Point(18, 17);
            this.groupBox_ScreenCorrect.Name = "groupBox_ScreenCorrect";
            this.groupBox_ScreenCorrect.Size = new System.Drawing.Size(512, 120);
            this.groupBox_ScreenCorrect.TabIndex = 0;
            this.groupBox_ScreenCorrect.TabStop = false;
            this.groupBox_ScreenCorrect.Text = "屏幕校正";
            // 
            // checkBox_ScreenCorrection
            // 
            this.checkBox_ScreenCorrection.AutoSize = true;
            this.checkBox_ScreenCorrection.Location = new System.Drawing.Point(20, 28);
            this.checkBox_ScreenCorrection.Name = "checkBox_ScreenCorrection";
            this.checkBox_ScreenCorrection.TabIndex = 0;
            this.checkBox_ScreenCorrection.Text = "进入校正模式";
            this.checkBox_ScreenCorrection.UseVisualStyleBackColor = true;
            this.checkBox_ScreenCorrection.Click += new System.EventHandler(this.checkBox_ScreenCorrection_Click);
            // 
            // label_Pattern
            // 
            this.label_Pattern.AutoSize = true;
            this.label_Pattern.Location = new System.Drawing.Point(20, 62);
            this.label_Pattern.Name = "label_Pattern";
            this.label_Pattern.TabIndex = 1;
            this.label_Pattern.Text = "显示图案";
            // 
            // comboBox_Pattern
            // 
            this.comboBox_Pattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Pattern.FormattingEnabled = true;
            this.comboBox_Pattern.Items.AddRange(new object[] {
            "全屏",
            "行交错",
            "点交错",
            "模块检查"});
            this.comboBox_Pattern.Location = new System.Drawing.Point(90, 58);
            this.comboBox_Pattern.Name = "comboBox_Pattern";
            this.comboBox_Pattern.Size = new System.Drawing.Size(128, 20);
            this.comboBox_Pattern.TabIndex = 2;
            this.comboBox_Pattern.SelectedIndexChanged += new System.EventHandler(this.comboBox_Pattern_SelectedIndexChanged);
            // 
            // label_Intensity
            // 
            this.label_Intensity.AutoSize = true;
            this.label_Intensity.Location = new System.Drawing.Point(260, 62);
            this.label_Intensity.Name = "label_Intensity";
            this.label_Intensity.TabIndex = 3;
            this.label_Intensity.Text = "亮度(%)";
            // 
            // numericUpDown_Intensity
            // 
            this.numericUpDown_Intensity.Location = new System.Drawing.Point(330, 58);
            this.numericUpDown_Intensity.Maximum = new decimal(new int[] { 100, 0, 0, 0});
            this.numericUpDown_Intensity.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.numericUpDown_Intensity.Name = "numericUpDown_Intensity";
            this.numericUpDown_Intensity.Size = new System.Drawing.Size(70, 21);
            this.numericUpDown_Intensity.TabIndex = 4;
            this.numericUpDown_Intensity.Value = new decimal(new int[] { 100, 0, 0, 0});
            this.numericUpDown_Intensity.ValueChanged += new System.EventHandler(this.numericUpDown_Intensity_ValueChanged);
            // 
            // label_CorrectInfo
            // 
            this.label_CorrectInfo.AutoSize = true;
            this.label_CorrectInfo.Location = new System.Drawing.Point(20, 94);
            this.label_CorrectInfo.Name = "label_CorrectInfo";
            this.label_CorrectInfo.TabIndex = 5;
            this.label_CorrectInfo.Text = "";
            // 
            // groupBox_Coefs
            // 
            this.groupBox_Coefs.Controls.Add(this.checkBox_EnableCoefs);
            this.groupBox_Coefs.Controls.Add(this.radioButton_LightCoef);
            this.groupBox_Coefs.Controls.Add(this.radioButton_ChromaCoef);
            this.groupBox_Coefs.Controls.Add(this.btn_undoCoefs);
            this.groupBox_Coefs.Controls.Add(this.btn_saveCoefsAsCustom);
            this.groupBox_Coefs.Controls.Add(this.btn_returnInitCoefs);
            this.groupBox_Coefs.Controls.Add(this.btn_saveCoefsAsInit);
            this.groupBox_Coefs.Controls.Add(this.label_CoefInfo);
            this.groupBox_Coefs.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox_Coefs.Location = new System.Drawing.Point(18, 147);
            this.groupBox_Coefs.Name = "groupBox_Coefs";
            this.groupBox_Coefs.Size = new System.Drawing.Size(512, 150);
            this.groupBox_Coefs.TabIndex = 1;
            this.groupBox_Coefs.TabStop = false;
            this.groupBox_Coefs.Text = "校正系数";
            // 
            // checkBox_EnableCoefs
            // 
            this.checkBox_EnableCoefs.AutoSize = true;
            this.checkBox_EnableCoefs.Location = new System.Drawing.Point(20, 28);
            this.checkBox_EnableCoefs.Name = "checkBox_EnableCoefs";
            this.checkBox_EnableCoefs.TabIndex = 0;
            this.checkBox_EnableCoefs.Text = "使能校正";
            this.checkBox_EnableCoefs.UseVisualStyleBackColor = true;
            this.checkBox_EnableCoefs.Click += new System.EventHandler(this.checkBox_EnableCoefs_Click);
            // 
            // radioButton_LightCoef
            // 
            this.radioButton_LightCoef.AutoSize = true;
            this.radioButton_LightCoef.Checked = true;
            this.radioButton_LightCoef.Location = new System.Drawing.Point(140, 28);
            this.radioButton_LightCoef.Name = "radioButton_LightCoef";
            this.radioButton_LightCoef.TabIndex = 1;
            this.radioButton_LightCoef.TabStop = true;
            this.radioButton_LightCoef.Text = "亮度校正";
            this.radioButton_LightCoef.UseVisualStyleBackColor = true;
            this.radioButton_LightCoef.Click += new System.EventHandler(this.radioButton_Coef_Click);
            // 
            // radioButton_ChromaCoef
            // 
            this.radioButton_ChromaCoef.AutoSize = true;
            this.radioButton_ChromaCoef.Location = new System.Drawing.Point(260, 28);
            this.radioButton_ChromaCoef.Name = "radioButton_ChromaCoef";
            this.radioButton_ChromaCoef.TabIndex = 2;
            this.radioButton_ChromaCoef.Text = "色度校正";
            this.radioButton_ChromaCoef.UseVisualStyleBackColor = true;
            this.radioButton_ChromaCoef.Click += new System.EventHandler(this.radioButton_Coef_Click);
            // 
            // btn_undoCoefs
            // 
            this.btn_undoCoefs.BackColor = System.Drawing.Color.DodgerBlue;
            this.btn_undoCoefs.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.btn_undoCoefs.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.btn_undoCoefs.ButtonClickColor = System.Drawing.Color.Green;
            this.btn_undoCoefs.ButtonCornorRadius = 5;
            this.btn_undoCoefs.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.btn_undoCoefs.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.btn_undoCoefs.ForeColor = System.Drawing.Color.Black;
            this.btn_undoCoefs.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_undoCoefs.IsButtonFoucs = false;
            this.btn_undoCoefs.Location = new System.Drawing.Point(20, 60);
            this.btn_undoCoefs.Name = "btn_undoCoefs";
            this.btn_undoCoefs.Size = new System.Drawing.Size(110, 33);
            this.btn_undoCoefs.TabIndex = 3;
            this.btn_undoCoefs.Text = "撤销系数";
            this.btn_undoCoefs.Transparency = 50;
            this.btn_undoCoefs.UseVisualStyleBackColor = false;
            this.btn_undoCoefs.Click += new System.EventHandler(this.btn_undoCoefs_Click);
            // 
            // btn_saveCoefsAsCustom
            // 
            this.btn_saveCoefsAsCustom.BackColor = System.Drawing.Color.DodgerBlue;
            this.btn_saveCoefsAsCustom.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.btn_saveCoefsAsCustom.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.btn_saveCoefsAsCustom.ButtonClickColor = System.Drawing.Color.Green;
            this.btn_saveCoefsAsCustom.ButtonCornorRadius = 5;
            this.btn_saveCoefsAsCustom.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.btn_saveCoefsAsCustom.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.btn_saveCoefsAsCustom.ForeColor = System.Drawing.Color.Black;
            this.btn_saveCoefsAsCustom.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_saveCoefsAsCustom.IsButtonFoucs = false;
            this.btn_saveCoefsAsCustom.Location = new System.Drawing.Point(140, 60);
            this.btn_saveCoefsAsCustom.Name = "btn_saveCoefsAsCustom";
            this.btn_saveCoefsAsCustom.Size = new System.Drawing.Size(110, 33);
            this.btn_saveCoefsAsCustom.TabIndex = 4;
            this.btn_saveCoefsAsCustom.Text = "保存系数";
            this.btn_saveCoefsAsCustom.Transparency = 50;
            this.btn_saveCoefsAsCustom.UseVisualStyleBackColor = false;
            this.btn_saveCoefsAsCustom.Click += new System.EventHandler(this.btn_saveCoefsAsCustom_Click);
            // 
            // btn_returnInitCoefs
            // 
            this.btn_returnInitCoefs.BackColor = System.Drawing.Color.DodgerBlue;
            this.btn_returnInitCoefs.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.btn_returnInitCoefs.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.btn_returnInitCoefs.ButtonClickColor = System.Drawing.Color.Green;
            this.btn_returnInitCoefs.ButtonCornorRadius = 5;
            this.btn_returnInitCoefs.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.btn_returnInitCoefs.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.btn_returnInitCoefs.ForeColor = System.Drawing.Color.Black;
            this.btn_returnInitCoefs.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_returnInitCoefs.IsButtonFoucs = false;
            this.btn_returnInitCoefs.Location = new System.Drawing.Point(260, 60);
            this.btn_returnInitCoefs.Name = "btn_returnInitCoefs";
            this.btn_returnInitCoefs.Size = new System.Drawing.Size(110, 33);
            this.btn_returnInitCoefs.TabIndex = 5;
            this.btn_returnInitCoefs.Text = "恢复初始系数";
            this.btn_returnInitCoefs.Transparency = 50;
            this.btn_returnInitCoefs.UseVisualStyleBackColor = false;
            this.btn_returnInitCoefs.Click += new System.EventHandler(this.btn_returnInitCoefs_Click);
            // 
            // btn_saveCoefsAsInit
            // 
            this.btn_saveCoefsAsInit.BackColor = System.Drawing.Color.DodgerBlue;
            this.btn_saveCoefsAsInit.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.btn_saveCoefsAsInit.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.btn_saveCoefsAsInit.ButtonClickColor = System.Drawing.Color.Green;
            this.btn_saveCoefsAsInit.ButtonCornorRadius = 5;
            this.btn_saveCoefsAsInit.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.btn_saveCoefsAsInit.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.btn_saveCoefsAsInit.ForeColor = System.Drawing.Color.Black;
            this.btn_saveCoefsAsInit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_saveCoefsAsInit.IsButtonFoucs = false;
            this.btn_saveCoefsAsInit.Location = new System.Drawing.Point(380, 60);
            this.btn_saveCoefsAsInit.Name = "btn_saveCoefsAsInit";
            this.btn_saveCoefsAsInit.Size = new System.Drawing.Size(110, 33);
            this.btn_saveCoefsAsInit.TabIndex = 6;
            this.btn_saveCoefsAsInit.Text = "保存为初始系数";
            this.btn_saveCoefsAsInit.Transparency = 50;
            this.btn_saveCoefsAsInit.UseVisualStyleBackColor = false;
            this.btn_saveCoefsAsInit.Click += new System.EventHandler(this.btn_saveCoefsAsInit_Click);
            // 
            // label_CoefInfo
            // 
            this.label_CoefInfo.AutoSize = true;
            this.label_CoefInfo.Location = new System.Drawing.Point(20, 112);
            this.label_CoefInfo.Name = "label_CoefInfo";
            this.label_CoefInfo.TabIndex = 7;
            this.label_CoefInfo.Text = "";
            // 
            // UC_CorrectScreen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupBox_Coefs);
            this.Controls.Add(this.groupBox_ScreenCorrect);
            this.Name = "UC_CorrectScreen";
            this.Size = new System.Drawing.Size(550, 415);
            this.VisibleChanged += new System.EventHandler(this.UC_CorrectScreen_VisibleChanged);
            this.groupBox_ScreenCorrect.ResumeLayout(false);
            this.groupBox_ScreenCorrect.PerformLayout();
            this.groupBox_Coefs.ResumeLayout(false);
            this.groupBox_Coefs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Intensity)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_ScreenCorrect;
        private System.Windows.Forms.CheckBox checkBox_ScreenCorrection;
        private System.Windows.Forms.Label label_Pattern;
        private System.Windows.Forms.ComboBox comboBox_Pattern;
        private System.Windows.Forms.Label label_Intensity;
        private Nova.Control.NoNullNumericUpDown numericUpDown_Intensity;
        private System.Windows.Forms.Label label_CorrectInfo;
        private System.Windows.Forms.GroupBox groupBox_Coefs;
        private System.Windows.Forms.CheckBox checkBox_EnableCoefs;
        private System.Windows.Forms.RadioButton radioButton_LightCoef;
        private System.Windows.Forms.RadioButton radioButton_ChromaCoef;
        private Nova.Control.CrystalButton btn_undoCoefs;
        private Nova.Control.CrystalButton btn_saveCoefsAsCustom;
        private Nova.Control.CrystalButton btn_returnInitCoefs;
        private Nova.Control.CrystalButton btn_saveCoefsAsInit;
        private System.Windows.Forms.Label label_CoefInfo;
    }
}
