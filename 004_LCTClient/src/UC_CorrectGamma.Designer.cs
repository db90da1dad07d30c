namespace LCT.Client
{
    partial class UC_CorrectGamma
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
            this.groupBox_Gamma = new System.Windows.Forms.GroupBox();
            this.label_GammaR = new System.Windows.Forms.Label();
            this.numericUpDown_GammaR = new Nova.Control.NoNullNumericUpDown();
            this.label_GammaG = new System.Windows.Forms.Label();
            this.numericUpDown_GammaG = new Nova.Control.NoNullNumericUpDown();
            this.label_GammaB = new System.Windows.Forms.Label();
            this.numericUpDown_GammaB = new Nova.Control.NoNullNumericUpDown();
            this.label_Range = new System.Windows.Forms.Label();
            this.crystalButton_Send = new Nova.Control.CrystalButton();
            this.label_Result = new System.Windows.Forms.Label();
            this.groupBox_Gamma.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_GammaR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_GammaG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_GammaB)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_Gamma
            // 
            this.groupBox_Gamma.Controls.Add(this.label_GammaR);
            this.groupBox_Gamma.Controls.Add(this.numericUpDown_GammaR);
            this.groupBox_Gamma.Controls.Add(this.label_GammaG);
            this.groupBox_Gamma.Controls.Add(this.numericUpDown_GammaG);
            this.groupBox_Gamma.Controls.Add(this.label_GammaB);
            this.groupBox_Gamma.Controls.Add(this.numericUpDown_GammaB);
            this.groupBox_Gamma.Controls.Add(this.label_Range);
            this.groupBox_Gamma.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox_Gamma.Location = new System.Drawing.Point(6, 6);
            this.groupBox_Gamma.Name = "groupBox_Gamma";
            this.groupBox_Gamma.Size = new System.Drawing.Size(400, 140);
            this.groupBox_Gamma.TabIndex = 0;
            this.groupBox_Gamma.TabStop = false;
            this.groupBox_Gamma.Text = "Gamma参数";
            // 
            // label_GammaR
            // 
            this.label_GammaR.AutoSize = true;
            this.label_GammaR.Location = new System.Drawing.Point(10, 26);
            this.label_GammaR.Name = "label_GammaR";
            this.label_GammaR.Size = new System.Drawing.Size(60, 12);
            this.label_GammaR.TabIndex = 0;
            this.label_GammaR.Text = "红色Gamma:";
            // 
            // numericUpDown_GammaR
            // 
            this.numericUpDown_GammaR.Location = new System.Drawing.Point(100, 22);
            this.numericUpDown_GammaR.DecimalPlaces = 2;
            this.numericUpDown_GammaR.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown_GammaR.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_GammaR.Name = "numericUpDown_GammaR";
            this.numericUpDown_GammaR.Size = new System.Drawing.Size(80, 21);
            this.numericUpDown_GammaR.TabIndex = 1;
            // 
            // label_GammaG
            // 
            this.label_GammaG.AutoSize = true;
            this.label_GammaG.Location = new System.Drawing.Point(10, 56);
            this.label_GammaG.Name = "label_GammaG";
            this.label_GammaG.Size = new System.Drawing.Size(60, 12);
            this.label_GammaG.TabIndex = 2;
            this.label_GammaG.Text = "绿色Gamma:";
            // 
            // numericUpDown_GammaG
            // 
            this.numericUpDown_GammaG.Location = new System.Drawing.Point(100, 52);
            this.numericUpDown_GammaG.DecimalPlaces = 2;
            this.numericUpDown_GammaG.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown_GammaG.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_GammaG.Name = "numericUpDown_GammaG";
            this.numericUpDown_GammaG.Size = new System.Drawing.Size(80, 21);
            this.numericUpDown_GammaG.TabIndex = 3;
            // 
            // label_GammaB
            // 
            this.label_GammaB.AutoSize = true;
            this.label_GammaB.Location = new System.Drawing.Point(10, 86);
            this.label_GammaB.Name = "label_GammaB";
            this.label_GammaB.Size = new System.Drawing.Size(60, 12);
            this.label_GammaB.TabIndex = 4;
            this.label_GammaB.Text = "蓝色Gamma:";
            // 
            // numericUpDown_GammaB
            // 
            this.numericUpDown_GammaB.Location = new System.Drawing.Point(100, 82);
            this.numericUpDown_GammaB.DecimalPlaces = 2;
            this.numericUpDown_GammaB.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown_GammaB.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_GammaB.Name = "numericUpDown_GammaB";
            this.numericUpDown_GammaB.Size = new System.Drawing.Size(80, 21);
            this.numericUpDown_GammaB.TabIndex = 5;
            // 
            // label_Range
            // 
            this.label_Range.AutoSize = true;
            this.label_Range.Location = new System.Drawing.Point(10, 116);
            this.label_Range.Name = "label_Range";
            this.label_Range.Size = new System.Drawing.Size(0, 12);
            this.label_Range.TabIndex = 6;
            this.label_Range.Text = "";
            // 
            // crystalButton_Send
            // 
            this.crystalButton_Send.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Send.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_Send.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Send.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_Send.ButtonCornorRadius = 3;
            this.crystalButton_Send.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Send.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Send.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_Send.IsButtonFoucs = false;
            this.crystalButton_Send.Location = new System.Drawing.Point(6, 154);
            this.crystalButton_Send.Name = "crystalButton_Send";
            this.crystalButton_Send.Size = new System.Drawing.Size(110, 30);
            this.crystalButton_Send.TabIndex = 1;
            this.crystalButton_Send.Text = "发送Gamma表";
            this.crystalButton_Send.Transparency = 50;
            this.crystalButton_Send.UseVisualStyleBackColor = false;
            this.crystalButton_Send.Click += new System.EventHandler(this.crystalButton_Send_Click);
            // 
            // label_Result
            // 
            this.label_Result.AutoSize = true;
            this.label_Result.Location = new System.Drawing.Point(126, 163);
            this.label_Result.Name = "label_Result";
            this.label_Result.Size = new System.Drawing.Size(0, 12);
            this.label_Result.TabIndex = 2;
            this.label_Result.Text = "";
            // 
            // UC_CorrectGamma
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupBox_Gamma);
            this.Controls.Add(this.crystalButton_Send);
            this.Controls.Add(this.label_Result);
            this.Name = "UC_CorrectGamma";
            this.Size = new System.Drawing.Size(600, 420);
            this.VisibleChanged += new System.EventHandler(this.UC_CorrectGamma_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_GammaR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_GammaG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_GammaB)).EndInit();
            this.groupBox_Gamma.ResumeLayout(false);
            this.groupBox_Gamma.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_Gamma;
        private System.Windows.Forms.Label label_GammaR;
        private Nova.Control.NoNullNumericUpDown numericUpDown_GammaR;
        private System.Windows.Forms.Label label_GammaG;
        private Nova.Control.NoNullNumericUpDown numericUpDown_GammaG;
        private System.Windows.Forms.Label label_GammaB;
        private Nova.Control.NoNullNumericUpDown numericUpDown_GammaB;
        private System.Windows.Forms.Label label_Range;
        private Nova.Control.CrystalButton crystalButton_Send;
        private System.Windows.Forms.Label label_Result;
    }
}
