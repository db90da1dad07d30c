namespace LCT.Client
{
    partial class UC_ColorTemper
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
            this.groupBox_ColorTemper = new System.Windows.Forms.GroupBox();
            this.label_ColorTemperList = new System.Windows.Forms.Label();
            this.comboBox_ColorTemper = new System.Windows.Forms.ComboBox();
            this.crystalButton_DeleteTemper = new Nova.Control.CrystalButton();
            this.label_ColorTemper = new System.Windows.Forms.Label();
            this.numericUpDown_ColorTemper = new Nova.Control.NoNullNumericUpDown();
            this.crystalButton_SaveTemper = new Nova.Control.CrystalButton();
            this.label_RedBright = new System.Windows.Forms.Label();
            this.numericUpDown_RedBright = new Nova.Control.NoNullNumericUpDown();
            this.label_GreenBright = new System.Windows.Forms.Label();
            this.numericUpDown_GreenBright = new Nova.Control.NoNullNumericUpDown();
            this.label_BlueBright = new System.Windows.Forms.Label();
            this.numericUpDown_BlueBright = new Nova.Control.NoNullNumericUpDown();
            this.checkBox_CurrentGain = new System.Windows.Forms.CheckBox();
            this.label_RedGain = new System.Windows.Forms.Label();
            this.numericUpDown_RedGain = new Nova.Control.NoNullNumericUpDown();
            this.label_GreenGain = new System.Windows.Forms.Label();
            this.numericUpDown_GreenGain = new Nova.Control.NoNullNumericUpDown();
            this.label_BlueGain = new System.Windows.Forms.Label();
            this.numericUpDown_BlueGain = new Nova.Control.NoNullNumericUpDown();
            this.crystalButton_Read = new Nova.Control.CrystalButton();
            this.crystalButton_Apply = new Nova.Control.CrystalButton();
            this.groupBox_ColorTemper.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ColorTemper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_RedBright)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_GreenBright)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BlueBright)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_RedGain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_GreenGain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BlueGain)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_ColorTemper
            // 
            this.groupBox_ColorTemper.Controls.Add(this.label_ColorTemperList);
            this.groupBox_ColorTemper.Controls.Add(this.comboBox_ColorTemper);
            this.groupBox_ColorTemper.Controls.Add(this.crystalButton_DeleteTemper);
            this.groupBox_ColorTemper.Controls.Add(this.label_ColorTemper);
            this.groupBox_ColorTemper.Controls.Add(this.numericUpDown_ColorTemper);
            this.groupBox_ColorTemper.Controls.Add(this.crystalButton_SaveTemper);
            this.groupBox_ColorTemper.Controls.Add(this.label_RedBright);
            this.groupBox_ColorTemper.Controls.Add(this.numericUpDown_RedBright);
            this.groupBox_ColorTemper.Controls.Add(this.label_GreenBright);
            this.groupBox_ColorTemper.Controls.Add(this.numericUpDown_GreenBright);
            this.groupBox_ColorTemper.Controls.Add(this.label_BlueBright);
            this.groupBox_ColorTemper.Controls.Add(this.numericUpDown_BlueBright);
            this.groupBox_ColorTemper.Controls.Add(this.checkBox_CurrentGain);
            this.groupBox_ColorTemper.Controls.Add(this.label_RedGain);
            this.groupBox_ColorTemper.Controls.Add(this.numericUpDown_RedGain);
            this.groupBox_ColorTemper.Controls.Add(this.label_GreenGain);
            this.groupBox_ColorTemper.Controls.Add(this.numericUpDown_GreenGain);
            this.groupBox_ColorTemper.Controls.Add(this.label_BlueGain);
            this.groupBox_ColorTemper.Controls.Add(this.numericUpDown_BlueGain);
            this.groupBox_ColorTemper.Controls.Add(this.crystalButton_Read);
            this.groupBox_ColorTemper.Controls.Add(this.crystalButton_Apply);
            this.groupBox_ColorTemper.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox_ColorTemper.Location = new System.Drawing.Point(10, 10);
            this.groupBox_ColorTemper.Name = "groupBox_ColorTemper";
            this.groupBox_ColorTemper.Size = new System.Drawing.Size(530, 250);
            this.groupBox_ColorTemper.TabIndex = 0;
            this.groupBox_ColorTemper.TabStop = false;
            this.groupBox_ColorTemper.Text = "色温调节";
            // 
            // label_ColorTemperList
            // 
            this.label_ColorTemperList.AutoSize = true;
            this.label_ColorTemperList.Location = new System.Drawing.Point(15, 29);
            this.label_ColorTemperList.Name = "label_ColorTemperList";
            this.label_ColorTemperList.TabIndex = 0;
            this.label_ColorTemperList.Text = "色温列表";
            // 
            // comboBox_ColorTemper
            // 
            this.comboBox_ColorTemper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ColorTemper.FormattingEnabled = true;
            this.comboBox_ColorTemper.Location = new System.Drawing.Point(90, 25);
            this.comboBox_ColorTemper.Name = "comboBox_ColorTemper";
            this.comboBox_ColorTemper.Size = new System.Drawing.Size(120, 20);
            this.comboBox_ColorTemper.TabIndex = 1;
            this.comboBox_ColorTemper.SelectedIndexChanged += new System.EventHandler(this.comboBox_ColorTemper_SelectedIndexChanged);
            // 
            // crystalButton_DeleteTemper
            // 
            this.crystalButton_DeleteTemper.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_DeleteTemper.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_DeleteTemper.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_DeleteTemper.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_DeleteTemper.ButtonCornorRadius = 5;
            this.crystalButton_DeleteTemper.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_DeleteTemper.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_DeleteTemper.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_DeleteTemper.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_DeleteTemper.IsButtonFoucs = false;
            this.crystalButton_DeleteTemper.Location = new System.Drawing.Point(225, 21);
            this.crystalButton_DeleteTemper.Name = "crystalButton_DeleteTemper";
            this.crystalButton_DeleteTemper.Size = new System.Drawing.Size(80, 28);
            this.crystalButton_DeleteTemper.TabIndex = 2;
            this.crystalButton_DeleteTemper.Text = "删除";
            this.crystalButton_DeleteTemper.Transparency = 50;
            this.crystalButton_DeleteTemper.UseVisualStyleBackColor = false;
            this.crystalButton_DeleteTemper.Click += new System.EventHandler(this.crystalButton_DeleteTemper_Click);
            // 
            // label_ColorTemper
            // 
            this.label_ColorTemper.AutoSize = true;
            this.label_ColorTemper.Location = new System.Drawing.Point(15, 64);
            this.label_ColorTemper.Name = "label_ColorTemper";
            this.label_ColorTemper.TabIndex = 0;
            this.label_ColorTemper.Text = "色温(K)";
            // 
            // numericUpDown_ColorTemper
            // 
            this.numericUpDown_ColorTemper.Location = new System.Drawing.Point(90, 60);
            this.numericUpDown_ColorTemper.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown_ColorTemper.Maximum = new decimal(new int[] {
            20000,
            0,
            0,
            0});
            this.numericUpDown_ColorTemper.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_ColorTemper.Name = "numericUpDown_ColorTemper";
            this.numericUpDown_ColorTemper.Size = new System.Drawing.Size(120, 21);
            this.numericUpDown_ColorTemper.TabIndex = 3;
            this.numericUpDown_ColorTemper.Value = new decimal(new int[] {
            6500,
            0,
            0,
            0});
            // 
            // crystalButton_SaveTemper
            // 
            this.crystalButton_SaveTemper.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_SaveTemper.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_SaveTemper.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_SaveTemper.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_SaveTemper.ButtonCornorRadius = 5;
            this.crystalButton_SaveTemper.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_SaveTemper.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_SaveTemper.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_SaveTemper.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_SaveTemper.IsButtonFoucs = false;
            this.crystalButton_SaveTemper.Location = new System.Drawing.Point(225, 56);
            this.crystalButton_SaveTemper.Name = "crystalButton_SaveTemper";
            this.crystalButton_SaveTemper.Size = new System.Drawing.Size(80, 28);
            this.crystalButton_SaveTemper.TabIndex = 4;
            this.crystalButton_SaveTemper.Text = "保存色温";
            this.crystalButton_SaveTemper.Transparency = 50;
            this.crystalButton_SaveTemper.UseVisualStyleBackColor = false;
            this.crystalButton_SaveTemper.Click += new System.EventHandler(this.crystalButton_SaveTemper_Click);
            // 
            // label_RedBright
            // 
            this.label_RedBright.AutoSize = true;
            this.label_RedBright.Location = new System.Drawing.Point(15, 104);
            this.label_RedBright.Name = "label_RedBright";
            this.label_RedBright.TabIndex = 0;
            this.label_RedBright.Text = "红亮度";
            // 
            // numericUpDown_RedBright
            // 
            this.numericUpDown_RedBright.Location = new System.Drawing.Point(90, 100);
            this.numericUpDown_RedBright.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_RedBright.Name = "numericUpDown_RedBright";
            this.numericUpDown_RedBright.Size = new System.Drawing.Size(55, 21);
            this.numericUpDown_RedBright.TabIndex = 5;
            this.numericUpDown_RedBright.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // label_GreenBright
            // 
            this.label_GreenBright.AutoSize = true;
            this.label_GreenBright.Location = new System.Drawing.Point(175, 104);
            this.label_GreenBright.Name = "label_GreenBright";
            this.label_GreenBright.TabIndex = 0;
            this.label_GreenBright.Text = "绿亮度";
            // 
            // numericUpDown_GreenBright
            // 
            this.numericUpDown_GreenBright.Location = new System.Drawing.Point(250, 100);
            this.numericUpDown_GreenBright.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_GreenBright.Name = "numericUpDown_GreenBright";
            this.numericUpDown_GreenBright.Size = new System.Drawing.Size(55, 21);
            this.numericUpDown_GreenBright.TabIndex = 6;
            this.numericUpDown_GreenBright.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // label_BlueBright
            // 
            this.label_BlueBright.AutoSize = true;
            this.label_BlueBright.Location = new System.Drawing.Point(335, 104);
            this.label_BlueBright.Name = "label_BlueBright";
            this.label_BlueBright.TabIndex = 0;
            this.label_BlueBright.Text = "蓝亮度";
            // 
            // numericUpDown_BlueBright
            // 
            this.numericUpDown_BlueBright.Location = new System.Drawing.Point(410, 100);
            this.numericUpDown_BlueBright.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_BlueBright.Name = "numericUpDown_BlueBright";
            this.numericUpDown_BlueBright.Size = new System.Drawing.Size(55, 21);
            this.numericUpDown_BlueBright.TabIndex = 7;
            this.numericUpDown_BlueBright.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // checkBox_CurrentGain
            // 
            this.checkBox_CurrentGain.AutoSize = true;
            this.checkBox_CurrentGain.Checked = true;
            this.checkBox_CurrentGain.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_CurrentGain.Location = new System.Drawing.Point(15, 140);
            this.checkBox_CurrentGain.Name = "checkBox_CurrentGain";
            this.checkBox_CurrentGain.TabIndex = 8;
            this.checkBox_CurrentGain.Text = "电流增益";
            this.checkBox_CurrentGain.UseVisualStyleBackColor = true;
            // 
            // label_RedGain
            // 
            this.label_RedGain.AutoSize = true;
            this.label_RedGain.Location = new System.Drawing.Point(15, 174);
            this.label_RedGain.Name = "label_RedGain";
            this.label_RedGain.TabIndex = 0;
            this.label_RedGain.Text = "红增益";
            // 
            // numericUpDown_RedGain
            // 
            this.numericUpDown_RedGain.Location = new System.Drawing.Point(90, 170);
            this.numericUpDown_RedGain.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_RedGain.Name = "numericUpDown_RedGain";
            this.numericUpDown_RedGain.Size = new System.Drawing.Size(55, 21);
            this.numericUpDown_RedGain.TabIndex = 9;
            this.numericUpDown_RedGain.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // label_GreenGain
            // 
            this.label_GreenGain.AutoSize = true;
            this.label_GreenGain.Location = new System.Drawing.Point(175, 174);
            this.label_GreenGain.Name = "label_GreenGain";
            this.label_GreenGain.TabIndex = 0;
            this.label_GreenGain.Text = "绿增益";
            // 
            // numericUpDown_GreenGain
            // 
            this.numericUpDown_GreenGain.Location = new System.Drawing.Point(250, 170);
            this.numericUpDown_GreenGain.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_GreenGain.Name = "numericUpDown_GreenGain";
            this.numericUpDown_GreenGain.Size = new System.Drawing.Size(55, 21);
            this.numericUpDown_GreenGain.TabIndex = 10;
            this.numericUpDown_GreenGain.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // label_BlueGain
            // 
            this.label_BlueGain.AutoSize = true;
            this.label_BlueGain.Location = new System.Drawing.Point(335, 174);
            this.label_BlueGain.Name = "label_BlueGain";
            this.label_BlueGain.TabIndex = 0;
            this.label_BlueGain.Text = "蓝增益";
            // 
            // numericUpDown_BlueGain
            // 
            this.numericUpDown_BlueGain.Location = new System.Drawing.Point(410, 170);
            this.numericUpDown_BlueGain.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_BlueGain.Name = "numericUpDown_BlueGain";
            this.numericUpDown_BlueGain.Size = new System.Drawing.Size(55, 21);
            this.numericUpDown_BlueGain.TabIndex = 11;
            this.numericUpDown_BlueGain.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // crystalButton_Read
            // 
            this.crystalButton_Read.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Read.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_Read.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Read.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_Read.ButtonCornorRadius = 5;
            this.crystalButton_Read.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Read.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Read.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_Read.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_Read.IsButtonFoucs = false;
            this.crystalButton_Read.Location = new System.Drawing.Point(335, 210);
            this.crystalButton_Read.Name = "crystalButton_Read";
            this.crystalButton_Read.Size = new System.Drawing.Size(60, 28);
            this.crystalButton_Read.TabIndex = 12;
            this.crystalButton_Read.Text = "读取";
            this.crystalButton_Read.Transparency = 50;
            this.crystalButton_Read.UseVisualStyleBackColor = false;
            this.crystalButton_Read.Click += new System.EventHandler(this.crystalButton_Read_Click);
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
            this.crystalButton_Apply.Location = new System.Drawing.Point(410, 210);
            this.crystalButton_Apply.Name = "crystalButton_Apply";
            this.crystalButton_Apply.Size = new System.Drawing.Size(60, 28);
            this.crystalButton_Apply.TabIndex = 13;
            this.crystalButton_Apply.Text = "应用";
            this.crystalButton_Apply.Transparency = 50;
            this.crystalButton_Apply.UseVisualStyleBackColor = false;
            this.crystalButton_Apply.Click += new System.EventHandler(this.crystalButton_Apply_Click);
            // 
            // UC_ColorTemper
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupBox_ColorTemper);
            this.Name = "UC_ColorTemper";
            this.Size = new System.Drawing.Size(550, 415);
            this.VisibleChanged += new System.EventHandler(this.UC_ColorTemper_VisibleChanged);
            this.groupBox_ColorTemper.ResumeLayout(false);
            this.groupBox_ColorTemper.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ColorTemper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_RedBright)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_GreenBright)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BlueBright)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_RedGain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_GreenGain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BlueGain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_ColorTemper;
        private System.Windows.Forms.Label label_ColorTemperList;
        private System.Windows.Forms.ComboBox comboBox_ColorTemper;
        private Nova.Control.CrystalButton crystalButton_DeleteTemper;
        private System.Windows.Forms.Label label_ColorTemper;
        private Nova.Control.NoNullNumericUpDown numericUpDown_ColorTemper;
        private Nova.Control.CrystalButton crystalButton_SaveTemper;
        private System.Windows.Forms.Label label_RedBright;
        private Nova.Control.NoNullNumericUpDown numericUpDown_RedBright;
        private System.Windows.Forms.Label label_GreenBright;
        private Nova.Control.NoNullNumericUpDown numericUpDown_GreenBright;
        private System.Windows.Forms.Label label_BlueBright;
        private Nova.Control.NoNullNumericUpDown numericUpDown_BlueBright;
        private System.Windows.Forms.CheckBox checkBox_CurrentGain;
        private System.Windows.Forms.Label label_RedGain;
        private Nova.Control.NoNullNumericUpDown numericUpDown_RedGain;
        private System.Windows.Forms.Label label_GreenGain;
        private Nova.Control.NoNullNumericUpDown numericUpDown_GreenGain;
        private System.Windows.Forms.Label label_BlueGain;
        private Nova.Control.NoNullNumericUpDown numericUpDown_BlueGain;
        private Nova.Control.CrystalButton crystalButton_Read;
        private Nova.Control.CrystalButton crystalButton_Apply;
    }
}
