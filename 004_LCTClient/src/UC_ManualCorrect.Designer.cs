namespace LCT.Client
{
    partial class UC_ManualCorrect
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
            this.groupBox_Zone = new System.Windows.Forms.GroupBox();
            this.label_startColNo = new System.Windows.Forms.Label();
            this.numericUpDown_StartCol = new Nova.Control.NoNullNumericUpDown();
            this.label_startRowNo = new System.Windows.Forms.Label();
            this.numericUpDown_StartRow = new Nova.Control.NoNullNumericUpDown();
            this.label_endColNo = new System.Windows.Forms.Label();
            this.numericUpDown_EndCol = new Nova.Control.NoNullNumericUpDown();
            this.label_endRowNo = new System.Windows.Forms.Label();
            this.numericUpDown_EndRow = new Nova.Control.NoNullNumericUpDown();
            this.groupBox_Coef = new System.Windows.Forms.GroupBox();
            this.label_Red = new System.Windows.Forms.Label();
            this.numericUpDown_Red = new Nova.Control.NoNullNumericUpDown();
            this.label_Green = new System.Windows.Forms.Label();
            this.numericUpDown_Green = new Nova.Control.NoNullNumericUpDown();
            this.label_Blue = new System.Windows.Forms.Label();
            this.numericUpDown_Blue = new Nova.Control.NoNullNumericUpDown();
            this.btn_sendCoefs = new Nova.Control.CrystalButton();
            this.btn_saveCoefs = new Nova.Control.CrystalButton();
            this.btn_undoCoefs = new Nova.Control.CrystalButton();
            this.label_ScannerCnt = new System.Windows.Forms.Label();
            this.label_OperInfo = new System.Windows.Forms.Label();
            this.groupBox_Zone.SuspendLayout();
            this.groupBox_Coef.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_StartCol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_StartRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_EndCol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_EndRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Red)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Green)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Blue)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_Zone
            // 
            this.groupBox_Zone.Controls.Add(this.label_startColNo);
            this.groupBox_Zone.Controls.Add(this.numericUpDown_StartCol);
            this.groupBox_Zone.Controls.Add(this.label_startRowNo);
            this.groupBox_Zone.Controls.Add(this.numericUpDown_StartRow);
            this.groupBox_Zone.Controls.Add(this.label_endColNo);
            this.groupBox_Zone.Controls.Add(this.numericUpDown_EndCol);
            this.groupBox_Zone.Controls.Add(this.label_endRowNo);
            this.groupBox_Zone.Controls.Add(this.numericUpDown_EndRow);
            this.groupBox_Zone.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox_Zone.Location = new System.Drawing.Point(18, 17);
            this.groupBox_Zone.Name = "groupBox_Zone";
            this.groupBox_Zone.Size = new System.Drawing.Size(512, 90);
            this.groupBox_Zone.TabIndex = 0;
            this.groupBox_Zone.TabStop = false;
            this.groupBox_Zone.Text = "校正区域(模块)";
            // 
            // label_startColNo
            // 
            this.label_startColNo.AutoSize = true;
            this.label_startColNo.Location = new System.Drawing.Point(20, 28);
            this.label_startColNo.Name = "label_startColNo";
            this.label_startColNo.TabIndex = 0;
            this.label_startColNo.Text = "起始列";
            // 
            // numericUpDown_StartCol
            // 
            this.numericUpDown_StartCol.Location = new System.Drawing.Point(80, 24);
            this.numericUpDown_StartCol.Maximum = new decimal(new int[] { 1, 0, 0, 0});
            this.numericUpDown_StartCol.Minimum = new decimal(new int[] { 1, 0, 0, 0});
            this.numericUpDown_StartCol.Name = "numericUpDown_StartCol";
            this.numericUpDown_StartCol.Size = new System.Drawing.Size(80, 21);
            this.numericUpDown_StartCol.TabIndex = 1;
            this.numericUpDown_StartCol.Value = new decimal(new int[] { 1, 0, 0, 0});
            // 
            // label_startRowNo
            // 
            this.label_startRowNo.AutoSize = true;
            this.label_startRowNo.Location = new System.Drawing.Point(260, 28);
            this.label_startRowNo.Name = "label_startRowNo";
            this.label_startRowNo.TabIndex = 2;
            this.label_startRowNo.Text = "起始行";
            // 
            // numericUpDown_StartRow
            // 
            this.numericUpDown_StartRow.Location = new System.Drawing.Point(320, 24);
            this.numericUpDown_StartRow.Maximum = new decimal(new int[] { 1, 0, 0, 0});
            this.numericUpDown_StartRow.Minimum = new decimal(new int[] { 1, 0, 0, 0});
            this.numericUpDown_StartRow.Name = "numericUpDown_StartRow";
            this.numericUpDown_StartRow.Size = new System.Drawing.Size(80, 21);
            this.numericUpDown_StartRow.TabIndex = 3;
            this.numericUpDown_StartRow.Value = new decimal(new int[] { 1, 0, 0, 0});
            // 
            // label_endColNo
            // 
            this.label_endColNo.AutoSize = true;
            this.label_endColNo.Location = new System.Drawing.Point(20, 58);
            this.label_endColNo.Name = "label_endColNo";
            this.label_endColNo.TabIndex = 4;
            this.label_endColNo.Text = "结束列";
            // 
            // numericUpDown_EndCol
            // 
            this.numericUpDown_EndCol.Location = new System.Drawing.Point(80, 54);
            this.numericUpDown_EndCol.Maximum = new decimal(new int[] { 1, 0, 0, 0});
            this.numericUpDown_EndCol.Minimum = new decimal(new int[] { 1, 0, 0, 0});
            this.numericUpDown_EndCol.Name = "numericUpDown_EndCol";
            this.numericUpDown_EndCol.Size = new System.Drawing.Size(80, 21);
            this.numericUpDown_EndCol.TabIndex = 5;
            this.numericUpDown_EndCol.Value = new decimal(new int[] { 1, 0, 0, 0});
            // 
            // label_endRowNo
            // 
            this.label_endRowNo.AutoSize = true;
            this.label_endRowNo.Location = new System.Drawing.Point(260, 58);
            this.label_endRowNo.Name = "label_endRowNo";
            this.label_endRowNo.TabIndex = 6;
            this.label_endRowNo.Text = "结束行";
            // 
            // numericUpDown_EndRow
            // 
            this.numericUpDown_EndRow.Location = new System.Drawing.Point(320, 54);
            this.numericUpDown_EndRow.Maximum = new decimal(new int[] { 1, 0, 0, 0});
            this.numericUpDown_EndRow.Minimum = new decimal(new int[] { 1, 0, 0, 0});
            this.numericUpDown_EndRow.Name = "numericUpDown_EndRow";
            this.numericUpDown_EndRow.Size = new System.Drawing.Size(80, 21);
            this.numericUpDown_EndRow.TabIndex = 7;
            this.numericUpDown_EndRow.Value = new decimal(new int[] { 1, 0, 0, 0});
            // 
            // groupBox_Coef
            // 
            this.groupBox_Coef.Controls.Add(this.label_Red);
            this.groupBox_Coef.Controls.Add(this.numericUpDown_Red);
            this.groupBox_Coef.Controls.Add(this.label_Green);
            this.groupBox_Coef.Controls.Add(this.numericUpDown_Green);
            this.groupBox_Coef.Controls.Add(this.label_Blue);
            this.groupBox_Coef.Controls.Add(this.numericUpDown_Blue);
            this.groupBox_Coef.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox_Coef.Location = new System.Drawing.Point(18, 117);
            this.groupBox_Coef.Name = "groupBox_Coef";
            this.groupBox_Coef.Size = new System.Drawing.Size(512, 60);
            this.groupBox_Coef.TabIndex = 1;
            this.groupBox_Coef.TabStop = false;
            this.groupBox_Coef.Text = "校正系数(%)";
            // 
            // label_Red
            // 
            this.label_Red.AutoSize = true;
            this.label_Red.Location = new System.Drawing.Point(20, 28);
            this.label_Red.Name = "label_Red";
            this.label_Red.TabIndex = 0;
            this.label_Red.Text = "红";
            // 
            // numericUpDown_Red
            // 
            this.numericUpDown_Red.Location = new System.Drawing.Point(50, 24);
            this.numericUpDown_Red.Maximum = new decimal(new int[] { 100, 0, 0, 0});
            this.numericUpDown_Red.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.numericUpDown_Red.Name = "numericUpDown_Red";
            this.numericUpDown_Red.Size = new System.Drawing.Size(70, 21);
            this.numericUpDown_Red.TabIndex = 1;
            this.numericUpDown_Red.Value = new decimal(new int[] { 100, 0, 0, 0});
            // 
            // label_Green
            // 
            this.label_Green.AutoSize = true;
            this.label_Green.Location = new System.Drawing.Point(180, 28);
            this.label_Green.Name = "label_Green";
            this.label_Green.TabIndex = 2;
            this.label_Green.Text = "绿";
            // 
            // numericUpDown_Green
            // 
            this.numericUpDown_Green.Location = new System.Drawing.Point(210, 24);
            this.numericUpDown_Green.Maximum = new decimal(new int[] { 100, 0, 0, 0});
            this.numericUpDown_Green.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.numericUpDown_Green.Name = "numericUpDown_Green";
            this.numericUpDown_Green.Size = new System.Drawing.Size(70, 21);
            this.numericUpDown_Green.TabIndex = 3;
            this.numericUpDown_Green.Value = new decimal(new int[] { 100, 0, 0, 0});
            // 
            // label_Blue
            // 
            this.label_Blue.AutoSize = true;
            this.label_Blue.Location = new System.Drawing.Point(340, 28);
            this.label_Blue.Name = "label_Blue";
            this.label_Blue.TabIndex = 4;
            this.label_Blue.Text = "蓝";
            // 
            // numericUpDown_Blue
            // 
            this.numericUpDown_Blue.Location = new System.Drawing.Point(370, 24);
            this.numericUpDown_Blue.Maximum = new decimal(new int[] { 100, 0, 0, 0});
            this.numericUpDown_Blue.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.numericUpDown_Blue.Name = "numericUpDown_Blue";
            this.numericUpDown_Blue.Size = new System.Drawing.Size(70, 21);
            this.numericUpDown_Blue.TabIndex = 5;
            this.numericUpDown_Blue.Value = new decimal(new int[] { 100, 0, 0, 0});
            // 
            // btn_sendCoefs
            // 
            this.btn_sendCoefs.BackColor = System.Drawing.Color.DodgerBlue;
            this.btn_sendCoefs.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.btn_sendCoefs.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.btn_sendCoefs.ButtonClickColor = System.Drawing.Color.Green;
            this.btn_sendCoefs.ButtonCornorRadius = 5;
            this.btn_sendCoefs.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.btn_sendCoefs.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.btn_sendCoefs.ForeColor = System.Drawing.Color.Black;
            this.btn_sendCoefs.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_sendCoefs.IsButtonFoucs = false;
            this.btn_sendCoefs.Location = new System.Drawing.Point(18, 190);
            this.btn_sendCoefs.Name = "btn_sendCoefs";
            this.btn_sendCoefs.Size = new System.Drawing.Size(90, 33);
            this.btn_sendCoefs.TabIndex = 2;
            this.btn_sendCoefs.Text = "发送";
            this.btn_sendCoefs.Transparency = 50;
            this.btn_sendCoefs.UseVisualStyleBackColor = false;
            this.btn_sendCoefs.Click += new System.EventHandler(this.btn_sendCoefs_Click);
            // 
            // btn_saveCoefs
            // 
            this.btn_saveCoefs.BackColor = System.Drawing.Color.DodgerBlue;
            this.btn_saveCoefs.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.btn_saveCoefs.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.btn_saveCoefs.ButtonClickColor = System.Drawing.Color.Green;
            this.btn_saveCoefs.ButtonCornorRadius = 5;
            this.btn_saveCoefs.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.btn_saveCoefs.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.btn_saveCoefs.ForeColor = System.Drawing.Color.Black;
            this.btn_saveCoefs.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_saveCoefs.IsButtonFoucs = false;
            this.btn_saveCoefs.Location = new System.Drawing.Point(128, 190);
            this.btn_saveCoefs.Name = "btn_saveCoefs";
            this.btn_saveCoefs.Size = new System.Drawing.Size(90, 33);
            this.btn_saveCoefs.TabIndex = 3;
            this.btn_saveCoefs.Text = "保存";
            this.btn_saveCoefs.Transparency = 50;
            this.btn_saveCoefs.UseVisualStyleBackColor = false;
            this.btn_saveCoefs.Click += new System.EventHandler(this.btn_saveCoefs_Click);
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
            this.btn_undoCoefs.Location = new System.Drawing.Point(238, 190);
            this.btn_undoCoefs.Name = "btn_undoCoefs";
            this.btn_undoCoefs.Size = new System.Drawing.Size(90, 33);
            this.btn_undoCoefs.TabIndex = 4;
            this.btn_undoCoefs.Text = "撤销";
            this.btn_undoCoefs.Transparency = 50;
            this.btn_undoCoefs.UseVisualStyleBackColor = false;
            this.btn_undoCoefs.Click += new System.EventHandler(this.btn_undoCoefs_Click);
            // 
            // label_ScannerCnt
            // 
            this.label_ScannerCnt.AutoSize = true;
            this.label_ScannerCnt.Location = new System.Drawing.Point(18, 238);
            this.label_ScannerCnt.Name = "label_ScannerCnt";
            this.label_ScannerCnt.TabIndex = 5;
            this.label_ScannerCnt.Text = "";
            // 
            // label_OperInfo
            // 
            this.label_OperInfo.AutoSize = true;
            this.label_OperInfo.Location = new System.Drawing.Point(18, 258);
            this.label_OperInfo.Name = "label_OperInfo";
            this.label_OperInfo.TabIndex = 6;
            this.label_OperInfo.Text = "";
            // 
            // UC_ManualCorrect
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.label_OperInfo);
            this.Controls.Add(this.label_ScannerCnt);
            this.Controls.Add(this.btn_undoCoefs);
            this.Controls.Add(this.btn_saveCoefs);
            this.Controls.Add(this.btn_sendCoefs);
            this.Controls.Add(this.groupBox_Coef);
            this.Controls.Add(this.groupBox_Zone);
            this.Name = "UC_ManualCorrect";
            this.Size = new System.Drawing.Size(550, 415);
            this.VisibleChanged += new System.EventHandler(this.UC_ManualCorrect_VisibleChanged);
            this.groupBox_Zone.ResumeLayout(false);
            this.groupBox_Zone.PerformLayout();
            this.groupBox_Coef.ResumeLayout(false);
            this.groupBox_Coef.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_StartCol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_StartRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_EndCol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_EndRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Red)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Green)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Blue)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_Zone;
        private System.Windows.Forms.Label label_startColNo;
        private Nova.Control.NoNullNumericUpDown numericUpDown_StartCol;
        private System.Windows.Forms.Label label_startRowNo;
        private Nova.Control.NoNullNumericUpDown numericUpDown_StartRow;
        private System.Windows.Forms.Label label_endColNo;
        private Nova.Control.NoNullNumericUpDown numericUpDown_EndCol;
        private System.Windows.Forms.Label label_endRowNo;
        private Nova.Control.NoNullNumericUpDown numericUpDown_EndRow;
        private System.Windows.Forms.GroupBox groupBox_Coef;
        private System.Windows.Forms.Label label_Red;
        private Nova.Control.NoNullNumericUpDown numericUpDown_Red;
        private System.Windows.Forms.Label label_Green;
        private Nova.Control.NoNullNumericUpDown numericUpDown_Green;
        private System.Windows.Forms.Label label_Blue;
        private Nova.Control.NoNullNumericUpDown numericUpDown_Blue;
        private Nova.Control.CrystalButton btn_sendCoefs;
        private Nova.Control.CrystalButton btn_saveCoefs;
        private Nova.Control.CrystalButton btn_undoCoefs;
        private System.Windows.Forms.Label label_ScannerCnt;
        private System.Windows.Forms.Label label_OperInfo;
    }
}
