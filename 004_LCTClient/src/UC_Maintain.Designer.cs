namespace LCT.Client
{
    partial class UC_Maintain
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
            this.groupBox_Flash = new System.Windows.Forms.GroupBox();
            this.crystalButton_SaveToFlash = new Nova.Control.CrystalButton();
            this.crystalButton_ReturnInit = new Nova.Control.CrystalButton();
            this.groupBox_ErrorMaintain = new System.Windows.Forms.GroupBox();
            this.checkBox_ScannerErrorMaintain = new System.Windows.Forms.CheckBox();
            this.label_ErrorThreshold = new System.Windows.Forms.Label();
            this.numericUpDown_ErrorThreshold = new Nova.Control.NoNullNumericUpDown();
            this.label_RestartThreshold = new System.Windows.Forms.Label();
            this.numericUpDown_RestartThreshold = new Nova.Control.NoNullNumericUpDown();
            this.label_RestartInterval = new System.Windows.Forms.Label();
            this.numericUpDown_RestartInterval = new Nova.Control.NoNullNumericUpDown();
            this.checkBox_AutoReset = new System.Windows.Forms.CheckBox();
            this.label_CurRestartTimes = new System.Windows.Forms.Label();
            this.label_CurRestartTimesValue = new System.Windows.Forms.Label();
            this.label_RestartPLC = new System.Windows.Forms.Label();
            this.checkedListBox_RestartPLC = new System.Windows.Forms.CheckedListBox();
            this.crystalButton_Apply = new Nova.Control.CrystalButton();
            this.groupBox_Flash.SuspendLayout();
            this.groupBox_ErrorMaintain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ErrorThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_RestartThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_RestartInterval)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_Flash
            // 
            this.groupBox_Flash.Controls.Add(this.crystalButton_SaveToFlash);
            this.groupBox_Flash.Controls.Add(this.crystalButton_ReturnInit);
            this.groupBox_Flash.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox_Flash.Location = new System.Drawing.Point(10, 10);
            this.groupBox_Flash.Name = "groupBox_Flash";
            this.groupBox_Flash.Size = new System.Drawing.Size(530, 60);
            this.groupBox_Flash.TabIndex = 0;
            this.groupBox_Flash.TabStop = false;
            this.groupBox_Flash.Text = "参数保存";
            // 
            // crystalButton_SaveToFlash
            // 
            this.crystalButton_SaveToFlash.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_SaveToFlash.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_SaveToFlash.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_SaveToFlash.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_SaveToFlash.ButtonCornorRadius = 5;
            this.crystalButton_SaveToFlash.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_SaveToFlash.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_SaveToFlash.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_SaveToFlash.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_SaveToFlash.IsButtonFoucs = false;
            this.crystalButton_SaveToFlash.Location = new System.Drawing.Point(15, 20);
            this.crystalButton_SaveToFlash.Name = "crystalButton_SaveToFlash";
            this.crystalButton_SaveToFlash.Size = new System.Drawing.Size(120, 28);
            this.crystalButton_SaveToFlash.TabIndex = 0;
            this.crystalButton_SaveToFlash.Text = "保存参数到硬件";
            this.crystalButton_SaveToFlash.Transparency = 50;
            this.crystalButton_SaveToFlash.UseVisualStyleBackColor = false;
            this.crystalButton_SaveToFlash.Click += new System.EventHandler(this.crystalButton_SaveToFlash_Click);
            // 
            // crystalButton_ReturnInit
            // 
            this.crystalButton_ReturnInit.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_ReturnInit.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_ReturnInit.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_ReturnInit.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_ReturnInit.ButtonCornorRadius = 5;
            this.crystalButton_ReturnInit.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_ReturnInit.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_ReturnInit.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_ReturnInit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_ReturnInit.IsButtonFoucs = false;
            this.crystalButton_ReturnInit.Location = new System.Drawing.Point(150, 20);
            this.crystalButton_ReturnInit.Name = "crystalButton_ReturnInit";
            this.crystalButton_ReturnInit.Size = new System.Drawing.Size(120, 28);
            this.crystalButton_ReturnInit.TabIndex = 1;
            this.crystalButton_ReturnInit.Text = "恢复出厂设置";
            this.crystalButton_ReturnInit.Transparency = 50;
            this.crystalButton_ReturnInit.UseVisualStyleBackColor = false;
            this.crystalButton_ReturnInit.Click += new System.EventHandler(this.crystalButton_ReturnInit_Click);
            // 
            // groupBox_ErrorMaintain
            // 
            this.groupBox_ErrorMaintain.Controls.Add(this.checkBox_ScannerErrorMaintain);
            this.groupBox_ErrorMaintain.Controls.Add(this.label_ErrorThreshold);
            this.groupBox_ErrorMaintain.Controls.Add(this.numericUpDown_ErrorThreshold);
            this.groupBox_ErrorMaintain.Controls.Add(this.label_RestartThreshold);
            this.groupBox_ErrorMaintain.Controls.Add(this.numericUpDown_RestartThreshold);
            this.groupBox_ErrorMaintain.Controls.Add(this.label_RestartInterval);
            this.groupBox_ErrorMaintain.Controls.Add(this.numericUpDown_RestartInterval);
            this.groupBox_ErrorMaintain.Controls.Add(this.checkBox_AutoReset);
            this.groupBox_ErrorMaintain.Controls.Add(this.label_CurRestartTimes);
            this.groupBox_ErrorMaintain.Controls.Add(this.label_CurRestartTimesValue);
            this.groupBox_ErrorMaintain.Controls.Add(this.label_RestartPLC);
            this.groupBox_ErrorMaintain.Controls.Add(this.checkedListBox_RestartPLC);
            this.groupBox_ErrorMaintain.Controls.Add(this.crystalButton_Apply);
            this.groupBox_ErrorMaintain.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox_ErrorMaintain.Location = new System.Drawing.Point(10, 80);
            this.groupBox_ErrorMaintain.Name = "groupBox_ErrorMaintain";
            this.groupBox_ErrorMaintain.Size = new System.Drawing.Size(530, 325);
            this.groupBox_ErrorMaintain.TabIndex = 1;
            this.groupBox_ErrorMaintain.TabStop = false;
            this.groupBox_ErrorMaintain.Text = "控制板故障维护";
            // 
            // checkBox_ScannerErrorMaintain
            // 
            this.checkBox_ScannerErrorMaintain.AutoSize = true;
            this.checkBox_ScannerErrorMaintain.Location = new System.Drawing.Point(15, 25);
            this.checkBox_ScannerErrorMaintain.Name = "checkBox_ScannerErrorMaintain";
            this.checkBox_ScannerErrorMaintain.TabIndex = 0;
            this.checkBox_ScannerErrorMaintain.Text = "启用控制板故障断电重启维护";
            this.checkBox_ScannerErrorMaintain.UseVisualStyleBackColor = true;
            // 
            // label_ErrorThreshold
            // 
            this.label_ErrorThreshold.AutoSize = true;
            this.label_ErrorThreshold.Location = new System.Drawing.Point(15, 59);
            this.label_ErrorThreshold.Name = "label_ErrorThreshold";
            this.label_ErrorThreshold.TabIndex = 0;
            this.label_ErrorThreshold.Text = "故障次数阈值";
            // 
            // numericUpDown_ErrorThreshold
            // 
            this.numericUpDown_ErrorThreshold.Location = new System.Drawing.Point(160, 55);
            this.numericUpDown_ErrorThreshold.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown_ErrorThreshold.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_ErrorThreshold.Name = "numericUpDown_ErrorThreshold";
            this.numericUpDown_ErrorThreshold.Size = new System.Drawing.Size(70, 21);
            this.numericUpDown_ErrorThreshold.TabIndex = 1;
            this.numericUpDown_ErrorThreshold.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // label_RestartThreshold
            // 
            this.label_RestartThreshold.AutoSize = true;
            this.label_RestartThreshold.Location = new System.Drawing.Point(15, 89);
            this.label_RestartThreshold.Name = "label_RestartThreshold";
            this.label_RestartThreshold.TabIndex = 0;
            this.label_RestartThreshold.Text = "连续重启次数上限";
            // 
            // numericUpDown_RestartThreshold
            // 
            this.numericUpDown_RestartThreshold.Location = new System.Drawing.Point(160, 85);
            this.numericUpDown_RestartThreshold.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown_RestartThreshold.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_RestartThreshold.Name = "numericUpDown_RestartThreshold";
            this.numericUpDown_RestartThreshold.Size = new System.Drawing.Size(70, 21);
            this.numericUpDown_RestartThreshold.TabIndex = 2;
            this.numericUpDown_RestartThreshold.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // label_RestartInterval
            // 
            this.label_RestartInterval.AutoSize = true;
            this.label_RestartInterval.Location = new System.Drawing.Point(15, 119);
            this.label_RestartInterval.Name = "label_RestartInterval";
            this.label_RestartInterval.TabIndex = 0;
            this.label_RestartInterval.Text = "断电时间(秒)";
            // 
            // numericUpDown_RestartInterval
            // 
            this.numericUpDown_RestartInterval.Location = new System.Drawing.Point(160, 115);
            this.numericUpDown_RestartInterval.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.numericUpDown_RestartInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_RestartInterval.Name = "numericUpDown_RestartInterval";
            this.numericUpDown_RestartInterval.Size = new System.Drawing.Size(70, 21);
            this.numericUpDown_RestartInterval.TabIndex = 3;
            this.numericUpDown_RestartInterval.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // checkBox_AutoReset
            // 
            this.checkBox_AutoReset.AutoSize = true;
            this.checkBox_AutoReset.Location = new System.Drawing.Point(15, 150);
            this.checkBox_AutoReset.Name = "checkBox_AutoReset";
            this.checkBox_AutoReset.TabIndex = 4;
            this.checkBox_AutoReset.Text = "无故障时自动清零已维护次数";
            this.checkBox_AutoReset.UseVisualStyleBackColor = true;
            // 
            // label_CurRestartTimes
            // 
            this.label_CurRestartTimes.AutoSize = true;
            this.label_CurRestartTimes.Location = new System.Drawing.Point(15, 182);
            this.label_CurRestartTimes.Name = "label_CurRestartTimes";
            this.label_CurRestartTimes.TabIndex = 0;
            this.label_CurRestartTimes.Text = "当前已维护次数:";
            // 
            // label_CurRestartTimesValue
            // 
            this.label_CurRestartTimesValue.AutoSize = true;
            this.label_CurRestartTimesValue.Location = new System.Drawing.Point(160, 182);
            this.label_CurRestartTimesValue.Name = "label_CurRestartTimesValue";
            this.label_CurRestartTimesValue.TabIndex = 0;
            this.label_CurRestartTimesValue.Text = "0";
            // 
            // label_RestartPLC
            // 
            this.label_RestartPLC.AutoSize = true;
            this.label_RestartPLC.Location = new System.Drawing.Point(300, 25);
            this.label_RestartPLC.Name = "label_RestartPLC";
            this.label_RestartPLC.TabIndex = 0;
            this.label_RestartPLC.Text = "断电重启的电源管理板";
            // 
            // checkedListBox_RestartPLC
            // 
            this.checkedListBox_RestartPLC.CheckOnClick = true;
            this.checkedListBox_RestartPLC.FormattingEnabled = true;
            this.checkedListBox_RestartPLC.Location = new System.Drawing.Point(300, 45);
            this.checkedListBox_RestartPLC.Name = "checkedListBox_RestartPLC";
            this.checkedListBox_RestartPLC.Size = new System.Drawing.Size(210, 196);
            this.checkedListBox_RestartPLC.TabIndex = 5;
            // 
            // crystalButton_Apply
            // 
            this.crystalButton_Apply.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Apply.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_Apply.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Apply.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_Apply.ButtonCornorRadius = 5;
            this.crystalButton_Apply.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Apply.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Apply.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_Apply.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_Apply.IsButtonFoucs = false;
            this.crystalButton_Apply.Location = new System.Drawing.Point(450, 285);
            this.crystalButton_Apply.Name = "crystalButton_Apply";
            this.crystalButton_Apply.Size = new System.Drawing.Size(60, 28);
            this.crystalButton_Apply.TabIndex = 6;
            this.crystalButton_Apply.Text = "应用";
            this.crystalButton_Apply.Transparency = 50;
            this.crystalButton_Apply.UseVisualStyleBackColor = false;
            this.crystalButton_Apply.Click += new System.EventHandler(this.crystalButton_Apply_Click);
            // 
            // UC_Maintain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupBox_Flash);
            this.Controls.Add(this.groupBox_ErrorMaintain);
            this.Name = "UC_Maintain";
            this.Size = new System.Drawing.Size(550, 415);
            this.VisibleChanged += new System.EventHandler(this.UC_Maintain_VisibleChanged);
            this.groupBox_Flash.ResumeLayout(false);
            this.groupBox_Flash.PerformLayout();
            this.groupBox_ErrorMaintain.ResumeLayout(false);
            this.groupBox_ErrorMaintain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ErrorThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_RestartThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_RestartInterval)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_Flash;
        private Nova.Control.CrystalButton crystalButton_SaveToFlash;
        private Nova.Control.CrystalButton crystalButton_ReturnInit;
        private System.Windows.Forms.GroupBox groupBox_ErrorMaintain;
        private System.Windows.Forms.CheckBox checkBox_ScannerErrorMaintain;
        private System.Windows.Forms.Label label_ErrorThreshold;
        private Nova.Control.NoNullNumericUpDown numericUpDown_ErrorThreshold;
        private System.Windows.Forms.Label label_RestartThreshold;
        private Nova.Control.NoNullNumericUpDown numericUpDown_RestartThreshold;
        private System.Windows.Forms.Label label_RestartInterval;
        private Nova.Control.NoNullNumericUpDown numericUpDown_RestartInterval;
        private System.Windows.Forms.CheckBox checkBox_AutoReset;
        private System.Windows.Forms.Label label_CurRestartTimes;
        private System.Windows.Forms.Label label_CurRestartTimesValue;
        private System.Windows.Forms.Label label_RestartPLC;
        private System.Windows.Forms.CheckedListBox checkedListBox_RestartPLC;
        private Nova.Control.CrystalButton crystalButton_Apply;
    }
}
