namespace LCT.Client
{
    partial class UC_ConfigGuid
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
            this.groupBox_Controller = new System.Windows.Forms.GroupBox();
            this.listBox_Controller = new System.Windows.Forms.ListBox();
            this.groupBox_ScreenInfo = new System.Windows.Forms.GroupBox();
            this.label_PixCols = new System.Windows.Forms.Label();
            this.numericUpDown_PixCols = new Nova.Control.NoNullNumericUpDown();
            this.label_PixRows = new System.Windows.Forms.Label();
            this.numericUpDown_PixRows = new Nova.Control.NoNullNumericUpDown();
            this.label_ModColsInScanner = new System.Windows.Forms.Label();
            this.numericUpDown_ModColsInScanner = new Nova.Control.NoNullNumericUpDown();
            this.label_ModRowsInScanner = new System.Windows.Forms.Label();
            this.numericUpDown_ModRowsInScanner = new Nova.Control.NoNullNumericUpDown();
            this.label_ModColsInPanel = new System.Windows.Forms.Label();
            this.numericUpDown_ModColsInPanel = new Nova.Control.NoNullNumericUpDown();
            this.label_ModRowsInPanel = new System.Windows.Forms.Label();
            this.numericUpDown_ModRowsInPanel = new Nova.Control.NoNullNumericUpDown();
            this.label_AssignerCount = new System.Windows.Forms.Label();
            this.numericUpDown_AssignerCount = new Nova.Control.NoNullNumericUpDown();
            this.groupBox_Assigner = new System.Windows.Forms.GroupBox();
            this.listBox_Assigner = new System.Windows.Forms.ListBox();
            this.label_PosSize = new System.Windows.Forms.Label();
            this.crystalButton_AssignerSetting = new Nova.Control.CrystalButton();
            this.groupBox_Advance = new System.Windows.Forms.GroupBox();
            this.label_LightTime = new System.Windows.Forms.Label();
            this.numericUpDown_LightTime = new Nova.Control.NoNullNumericUpDown();
            this.label_Last8MapPos = new System.Windows.Forms.Label();
            this.numericUpDown_Last8MapPos = new Nova.Control.NoNullNumericUpDown();
            this.crystalButton_Send = new Nova.Control.CrystalButton();
            this.crystalButton_Read = new Nova.Control.CrystalButton();
            this.groupBox_Controller.SuspendLayout();
            this.groupBox_ScreenInfo.SuspendLayout();
            this.groupBox_Assigner.SuspendLayout();
            this.groupBox_Advance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PixCols)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PixRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ModColsInScanner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ModRowsInScanner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ModColsInPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ModRowsInPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_AssignerCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LightTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Last8MapPos)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_Controller
            // 
            this.groupBox_Controller.Controls.Add(this.listBox_Controller);
            this.groupBox_Controller.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox_Controller.Location = new System.Drawing.Point(6, 6);
            this.groupBox_Controller.Name = "groupBox_Controller";
            this.groupBox_Controller.Size = new System.Drawing.Size(150, 400);
            this.groupBox_Controller.TabIndex = 0;
            this.groupBox_Controller.TabStop = false;
            this.groupBox_Controller.Text = "控制器列表";
            // 
            // listBox_Controller
            // 
            this.listBox_Controller.FormattingEnabled = true;
            this.listBox_Controller.ItemHeight = 12;
            this.listBox_Controller.Location = new System.Drawing.Point(6, 20);
            this.listBox_Controller.Name = "listBox_Controller";
            this.listBox_Controller.Size = new System.Drawing.Size(138, 364);
            this.listBox_Controller.TabIndex = 0;
            this.listBox_Controller.SelectedIndexChanged += new System.EventHandler(this.listBox_Controller_SelectedIndexChanged);
            // 
            // groupBox_ScreenInfo
            // 
            this.groupBox_ScreenInfo.Controls.Add(this.label_PixCols);
            this.groupBox_ScreenInfo.Controls.Add(this.numericUpDown_PixCols);
            this.groupBox_ScreenInfo.Controls.Add(this.label_PixRows);
            this.groupBox_ScreenInfo.Controls.Add(this.numericUpDown_PixRows);
            this.groupBox_ScreenInfo.Controls.Add(this.label_ModColsInScanner);
            this.groupBox_ScreenInfo.Controls.Add(this.numericUpDown_ModColsInScanner);
            this.groupBox_ScreenInfo.Controls.Add(this.label_ModRowsInScanner);
            this.groupBox_ScreenInfo.Controls.Add(this.numericUpDown_ModRowsInScanner);
            this.groupBox_ScreenInfo.Controls.Add(this.label_ModColsInPanel);
            this.groupBox_ScreenInfo.Controls.Add(this.numericUpDown_ModColsInPanel);
            this.groupBox_ScreenInfo.Controls.Add(this.label_ModRowsInPanel);
            this.groupBox_ScreenInfo.Controls.Add(this.numericUpDown_ModRowsInPanel);
            this.groupBox_ScreenInfo.Controls.Add(this.label_AssignerCount);
            this.groupBox_ScreenInfo.Controls.Add(this.numericUpDown_AssignerCount);
            this.groupBox_ScreenInfo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox_ScreenInfo.Location = new System.Drawing.Point(164, 6);
            this.groupBox_ScreenInfo.Name = "groupBox_ScreenInfo";
            this.groupBox_ScreenInfo.Size = new System.Drawing.Size(420, 130);
            this.groupBox_ScreenInfo.TabIndex = 1;
            this.groupBox_ScreenInfo.TabStop = false;
            this.groupBox_ScreenInfo.Text = "屏体参数";
            // 
            // label_PixCols
            // 
            this.label_PixCols.AutoSize = true;
            this.label_PixCols.Location = new System.Drawing.Point(10, 26);
            this.label_PixCols.Name = "label_PixCols";
            this.label_PixCols.Size = new System.Drawing.Size(78, 12);
            this.label_PixCols.TabIndex = 0;
            this.label_PixCols.Text = "模组像素列数:";
            // 
            // numericUpDown_PixCols
            // 
            this.numericUpDown_PixCols.Location = new System.Drawing.Point(120, 22);
            this.numericUpDown_PixCols.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_PixCols.Name = "numericUpDown_PixCols";
            this.numericUpDown_PixCols.Size = new System.Drawing.Size(80, 21);
            this.numericUpDown_PixCols.TabIndex = 1;
            // 
            // label_PixRows
            // 
            this.label_PixRows.AutoSize = true;
            this.label_PixRows.Location = new System.Drawing.Point(215, 26);
            this.label_PixRows.Name = "label_PixRows";
            this.label_PixRows.Size = new System.Drawing.Size(78, 12);
            this.label_PixRows.TabIndex = 2;
            this.label_PixRows.Text = "模组像素行数:";
            // 
            // numericUpDown_PixRows
            // 
            this.numericUpDown_PixRows.Location = new System.Drawing.Point(325, 22);
            this.numericUpDown_PixRows.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_PixRows.Name = "numericUpDown_PixRows";
            this.numericUpDown_PixRows.Size = new System.Drawing.Size(80, 21);
            this.numericUpDown_PixRows.TabIndex = 3;
            // 
            // label_ModColsInScanner
            // 
            this.label_ModColsInScanner.AutoSize = true;
            this.label_ModColsInScanner.Location = new System.Drawing.Point(10, 52);
            this.label_ModColsInScanner.Name = "label_ModColsInScanner";
            this.label_ModColsInScanner.Size = new System.Drawing.Size(90, 12);
            this.label_ModColsInScanner.TabIndex = 4;
            this.label_ModColsInScanner.Text = "控制板模组列数:";
            // 
            // numericUpDown_ModColsInScanner
            // 
            this.numericUpDown_ModColsInScanner.Location = new System.Drawing.Point(120, 48);
            this.numericUpDown_ModColsInScanner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_ModColsInScanner.Name = "numericUpDown_ModColsInScanner";
            this.numericUpDown_ModColsInScanner.Size = new System.Drawing.Size(80, 21);
            this.numericUpDown_ModColsInScanner.TabIndex = 5;
            // 
            // label_ModRowsInScanner
            // 
            this.label_ModRowsInScanner.AutoSize = true;
            this.label_ModRowsInScanner.Location = new System.Drawing.Point(215, 52);
            this.label_ModRowsInScanner.Name = "label_ModRowsInScanner";
            this.label_ModRowsInScanner.Size = new System.Drawing.Size(90, 12);
            this.label_ModRowsInScanner.TabIndex = 6;
            this.label_ModRowsInScanner.Text = "控制板模组行数:";
            // 
            // numericUpDown_ModRowsInScanner
            // 
            this.numericUpDown_ModRowsInScanner.Location = new System.Drawing.Point(325, 48);
            this.numericUpDown_ModRowsInScanner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_ModRowsInScanner.Name = "numericUpDown_ModRowsInScanner";
            this.numericUpDown_ModRowsInScanner.Size = new System.Drawing.Size(80, 21);
            this.numericUpDown_ModRowsInScanner.TabIndex = 7;
            // 
            // label_ModColsInPanel
            // 
            this.label_ModColsInPanel.AutoSize = true;
            this.label_ModColsInPanel.Location = new System.Drawing.Point(10, 78);
            this.label_ModColsInPanel.Name = "label_ModColsInPanel";
            this.label_ModColsInPanel.Size = new System.Drawing.Size(78, 12);
            this.label_ModColsInPanel.TabIndex = 8;
            this.label_ModColsInPanel.Text = "箱体模组列数:";
            // 
            // numericUpDown_ModColsInPanel
            // 
            this.numericUpDown_ModColsInPanel.Location = new System.Drawing.Point(120, 74);
            this.numericUpDown_ModColsInPanel.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_ModColsInPanel.Name = "numericUpDown_ModColsInPanel";
            this.numericUpDown_ModColsInPanel.Size = new System.Drawing.Size(80, 21);
            this.numericUpDown_ModColsInPanel.TabIndex = 9;
            // 
            // label_ModRowsInPanel
            // 
            this.label_ModRowsInPanel.AutoSize = true;
            this.label_ModRowsInPanel.Location = new System.Drawing.Point(215, 78);
            this.label_ModRowsInPanel.Name = "label_ModRowsInPanel";
            this.label_ModRowsInPanel.Size = new System.Drawing.Size(78, 12);
            this.label_ModRowsInPanel.TabIndex = 10;
            this.label_ModRowsInPanel.Text = "箱体模组行数:";
            // 
            // numericUpDown_ModRowsInPanel
            // 
            this.numericUpDown_ModRowsInPanel.Location = new System.Drawing.Point(325, 74);
            this.numericUpDown_ModRowsInPanel.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_ModRowsInPanel.Name = "numericUpDown_ModRowsInPanel";
            this.numericUpDown_ModRowsInPanel.Size = new System.Drawing.Size(80, 21);
            this.numericUpDown_ModRowsInPanel.TabIndex = 11;
            // 
            // label_AssignerCount
            // 
            this.label_AssignerCount.AutoSize = true;
            this.label_AssignerCount.Location = new System.Drawing.Point(10, 104);
            this.label_AssignerCount.Name = "label_AssignerCount";
            this.label_AssignerCount.Size = new System.Drawing.Size(66, 12);
            this.label_AssignerCount.TabIndex = 12;
            this.label_AssignerCount.Text = "分配器个数:";
            // 
            // numericUpDown_AssignerCount
            // 
            this.numericUpDown_AssignerCount.Location = new System.Drawing.Point(120, 100);
            this.numericUpDown_AssignerCount.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_AssignerCount.Name = "numericUpDown_AssignerCount";
            this.numericUpDown_AssignerCount.Size = new System.Drawing.Size(80, 21);
            this.numericUpDown_AssignerCount.TabIndex = 13;
            // 
            // groupBox_Assigner
            // 
            this.groupBox_Assigner.Controls.Add(this.listBox_Assigner);
            this.groupBox_Assigner.Controls.Add(this.label_PosSize);
            this.groupBox_Assigner.Controls.Add(this.crystalButton_AssignerSetting);
            this.groupBox_Assigner.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox_Assigner.Location = new System.Drawing.Point(164, 142);
            this.groupBox_Assigner.Name = "groupBox_Assigner";
            this.groupBox_Assigner.Size = new System.Drawing.Size(420, 160);
            this.groupBox_Assigner.TabIndex = 2;
            this.groupBox_Assigner.TabStop = false;
            this.groupBox_Assigner.Text = "分配器及控制板";
            // 
            // listBox_Assigner
            // 
            this.listBox_Assigner.FormattingEnabled = true;
            this.listBox_Assigner.ItemHeight = 12;
            this.listBox_Assigner.Location = new System.Drawing.Point(10, 20);
            this.listBox_Assigner.Name = "listBox_Assigner";
            this.listBox_Assigner.Size = new System.Drawing.Size(400, 100);
            this.listBox_Assigner.TabIndex = 0;
            // 
            // label_PosSize
            // 
            this.label_PosSize.AutoSize = true;
            this.label_PosSize.Location = new System.Drawing.Point(10, 134);
            this.label_PosSize.Name = "label_PosSize";
            this.label_PosSize.Size = new System.Drawing.Size(0, 12);
            this.label_PosSize.TabIndex = 1;
            this.label_PosSize.Text = "";
            // 
            // crystalButton_AssignerSetting
            // 
            this.crystalButton_AssignerSetting.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_AssignerSetting.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_AssignerSetting.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_AssignerSetting.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_AssignerSetting.ButtonCornorRadius = 3;
            this.crystalButton_AssignerSetting.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_AssignerSetting.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_AssignerSetting.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_AssignerSetting.IsButtonFoucs = false;
            this.crystalButton_AssignerSetting.Location = new System.Drawing.Point(300, 126);
            this.crystalButton_AssignerSetting.Name = "crystalButton_AssignerSetting";
            this.crystalButton_AssignerSetting.Size = new System.Drawing.Size(110, 28);
            this.crystalButton_AssignerSetting.TabIndex = 2;
            this.crystalButton_AssignerSetting.Text = "分配器设置...";
            this.crystalButton_AssignerSetting.Transparency = 50;
            this.crystalButton_AssignerSetting.UseVisualStyleBackColor = false;
            this.crystalButton_AssignerSetting.Click += new System.EventHandler(this.crystalButton_AssignerSetting_Click);
            // 
            // groupBox_Advance
            // 
            this.groupBox_Advance.Controls.Add(this.label_LightTime);
            this.groupBox_Advance.Controls.Add(this.numericUpDown_LightTime);
            this.groupBox_Advance.Controls.Add(this.label_Last8MapPos);
            this.groupBox_Advance.Controls.Add(this.numericUpDown_Last8MapPos);
            this.groupBox_Advance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox_Advance.Location = new System.Drawing.Point(164, 308);
            this.groupBox_Advance.Name = "groupBox_Advance";
            this.groupBox_Advance.Size = new System.Drawing.Size(420, 56);
            this.groupBox_Advance.TabIndex = 3;
            this.groupBox_Advance.TabStop = false;
            this.groupBox_Advance.Text = "高级参数";
            // 
            // label_LightTime
            // 
            this.label_LightTime.AutoSize = true;
            this.label_LightTime.Location = new System.Drawing.Point(10, 26);
            this.label_LightTime.Name = "label_LightTime";
            this.label_LightTime.Size = new System.Drawing.Size(78, 12);
            this.label_LightTime.TabIndex = 0;
            this.label_LightTime.Text = "每场点亮时间:";
            // 
            // numericUpDown_LightTime
            // 
            this.numericUpDown_LightTime.Location = new System.Drawing.Point(100, 22);
            this.numericUpDown_LightTime.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDown_LightTime.Name = "numericUpDown_LightTime";
            this.numericUpDown_LightTime.Size = new System.Drawing.Size(80, 21);
            this.numericUpDown_LightTime.TabIndex = 1;
            this.numericUpDown_LightTime.Enabled = false;
            // 
            // label_Last8MapPos
            // 
            this.label_Last8MapPos.AutoSize = true;
            this.label_Last8MapPos.Location = new System.Drawing.Point(200, 26);
            this.label_Last8MapPos.Name = "label_Last8MapPos";
            this.label_Last8MapPos.Size = new System.Drawing.Size(114, 12);
            this.label_Last8MapPos.TabIndex = 2;
            this.label_Last8MapPos.Text = "后八口映射起始位置:";
            // 
            // numericUpDown_Last8MapPos
            // 
            this.numericUpDown_Last8MapPos.Location = new System.Drawing.Point(330, 22);
            this.numericUpDown_Last8MapPos.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDown_Last8MapPos.Name = "numericUpDown_Last8MapPos";
            this.numericUpDown_Last8MapPos.Size = new System.Drawing.Size(80, 21);
            this.numericUpDown_Last8MapPos.TabIndex = 3;
            this.numericUpDown_Last8MapPos.Enabled = false;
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
            this.crystalButton_Send.Location = new System.Drawing.Point(380, 372);
            this.crystalButton_Send.Name = "crystalButton_Send";
            this.crystalButton_Send.Size = new System.Drawing.Size(95, 30);
            this.crystalButton_Send.TabIndex = 4;
            this.crystalButton_Send.Text = "发送";
            this.crystalButton_Send.Transparency = 50;
            this.crystalButton_Send.UseVisualStyleBackColor = false;
            this.crystalButton_Send.Click += new System.EventHandler(this.crystalButton_Send_Click);
            // 
            // crystalButton_Read
            // 
            this.crystalButton_Read.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Read.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_Read.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Read.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_Read.ButtonCornorRadius = 3;
            this.crystalButton_Read.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Read.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Read.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_Read.IsButtonFoucs = false;
            this.crystalButton_Read.Location = new System.Drawing.Point(489, 372);
            this.crystalButton_Read.Name = "crystalButton_Read";
            this.crystalButton_Read.Size = new System.Drawing.Size(95, 30);
            this.crystalButton_Read.TabIndex = 5;
            this.crystalButton_Read.Text = "读取";
            this.crystalButton_Read.Transparency = 50;
            this.crystalButton_Read.UseVisualStyleBackColor = false;
            this.crystalButton_Read.Click += new System.EventHandler(this.crystalButton_Read_Click);
            // 
            // UC_ConfigGuid
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupBox_Controller);
            this.Controls.Add(this.groupBox_ScreenInfo);
            this.Controls.Add(this.groupBox_Assigner);
            this.Controls.Add(this.groupBox_Advance);
            this.Controls.Add(this.crystalButton_Send);
            this.Controls.Add(this.crystalButton_Read);
            this.Name = "UC_ConfigGuid";
            this.Size = new System.Drawing.Size(600, 420);
            this.VisibleChanged += new System.EventHandler(this.UC_ConfigGuid_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PixCols)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PixRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ModColsInScanner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ModRowsInScanner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ModColsInPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ModRowsInPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_AssignerCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LightTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Last8MapPos)).EndInit();
            this.groupBox_Controller.ResumeLayout(false);
            this.groupBox_Controller.PerformLayout();
            this.groupBox_ScreenInfo.ResumeLayout(false);
            this.groupBox_ScreenInfo.PerformLayout();
            this.groupBox_Assigner.ResumeLayout(false);
            this.groupBox_Assigner.PerformLayout();
            this.groupBox_Advance.ResumeLayout(false);
            this.groupBox_Advance.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_Controller;
        private System.Windows.Forms.ListBox listBox_Controller;
        private System.Windows.Forms.GroupBox groupBox_ScreenInfo;
        private System.Windows.Forms.Label label_PixCols;
        private Nova.Control.NoNullNumericUpDown numericUpDown_PixCols;
        private System.Windows.Forms.Label label_PixRows;
        private Nova.Control.NoNullNumericUpDown numericUpDown_PixRows;
        private System.Windows.Forms.Label label_ModColsInScanner;
        private Nova.Control.NoNullNumericUpDown numericUpDown_ModColsInScanner;
        private System.Windows.Forms.Label label_ModRowsInScanner;
        private Nova.Control.NoNullNumericUpDown numericUpDown_ModRowsInScanner;
        private System.Windows.Forms.Label label_ModColsInPanel;
        private Nova.Control.NoNullNumericUpDown numericUpDown_ModColsInPanel;
        private System.Windows.Forms.Label label_ModRowsInPanel;
        private Nova.Control.NoNullNumericUpDown numericUpDown_ModRowsInPanel;
        private System.Windows.Forms.Label label_AssignerCount;
        private Nova.Control.NoNullNumericUpDown numericUpDown_AssignerCount;
        private System.Windows.Forms.GroupBox groupBox_Assigner;
        private System.Windows.Forms.ListBox listBox_Assigner;
        private System.Windows.Forms.Label label_PosSize;
        private Nova.Control.CrystalButton crystalButton_AssignerSetting;
        private System.Windows.Forms.GroupBox groupBox_Advance;
        private System.Windows.Forms.Label label_LightTime;
        private Nova.Control.NoNullNumericUpDown numericUpDown_LightTime;
        private System.Windows.Forms.Label label_Last8MapPos;
        private Nova.Control.NoNullNumericUpDown numericUpDown_Last8MapPos;
        private Nova.Control.CrystalButton crystalButton_Send;
        private Nova.Control.CrystalButton crystalButton_Read;
    }
}
