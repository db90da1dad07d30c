namespace LCT.Client
{
    partial class UC_ConfigPara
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
            this.components = new System.ComponentModel.Container();
            this.label_Controller = new System.Windows.Forms.Label();
            this.comboBox_Controller = new System.Windows.Forms.ComboBox();
            this.groupBox_Para = new System.Windows.Forms.GroupBox();
            this.label_ScanType = new System.Windows.Forms.Label();
            this.comboBox_ScanType = new System.Windows.Forms.ComboBox();
            this.label_ChipType = new System.Windows.Forms.Label();
            this.comboBox_ChipType = new System.Windows.Forms.ComboBox();
            this.label_DecodeType = new System.Windows.Forms.Label();
            this.comboBox_DecodeType = new System.Windows.Forms.ComboBox();
            this.label_DataGroup = new System.Windows.Forms.Label();
            this.comboBox_DataGroup = new System.Windows.Forms.ComboBox();
            this.label_OutletMode = new System.Windows.Forms.Label();
            this.comboBox_OutletMode = new System.Windows.Forms.ComboBox();
            this.label_MaxWidth = new System.Windows.Forms.Label();
            this.comboBox_MaxWidth = new System.Windows.Forms.ComboBox();
            this.label_VirtualMode = new System.Windows.Forms.Label();
            this.comboBox_VirtualMode = new System.Windows.Forms.ComboBox();
            this.label_GrayScale = new System.Windows.Forms.Label();
            this.comboBox_GrayScale = new System.Windows.Forms.ComboBox();
            this.label_ScannerCascade = new System.Windows.Forms.Label();
            this.comboBox_ScannerCascade = new System.Windows.Forms.ComboBox();
            this.label_HorizontalTrans = new System.Windows.Forms.Label();
            this.comboBox_HorizontalTrans = new System.Windows.Forms.ComboBox();
            this.label_OESignificantBit = new System.Windows.Forms.Label();
            this.comboBox_OESignificantBit = new System.Windows.Forms.ComboBox();
            this.label_ScannerAlignment = new System.Windows.Forms.Label();
            this.comboBox_ScannerAlignment = new System.Windows.Forms.ComboBox();
            this.label_PointScanThreshold = new System.Windows.Forms.Label();
            this.comboBox_PointScanThreshold = new System.Windows.Forms.ComboBox();
            this.crystalButton_Set = new Nova.Control.CrystalButton();
            this.crystalButton_Read = new Nova.Control.CrystalButton();
            this.groupBox_Para.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Controller
            // 
            this.label_Controller.AutoSize = true;
            this.label_Controller.Location = new System.Drawing.Point(10, 14);
            this.label_Controller.Name = "label_Controller";
            this.label_Controller.Size = new System.Drawing.Size(42, 12);
            this.label_Controller.TabIndex = 0;
            this.label_Controller.Text = "控制器:";
            // 
            // comboBox_Controller
            // 
            this.comboBox_Controller.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Controller.FormattingEnabled = true;
            this.comboBox_Controller.Location = new System.Drawing.Point(70, 10);
            this.comboBox_Controller.Name = "comboBox_Controller";
            this.comboBox_Controller.Size = new System.Drawing.Size(150, 20);
            this.comboBox_Controller.TabIndex = 1;
            this.comboBox_Controller.SelectedIndexChanged += new System.EventHandler(this.comboBox_Controller_SelectedIndexChanged);
            // 
            // groupBox_Para
            // 
            this.groupBox_Para.Controls.Add(this.label_ScanType);
            this.groupBox_Para.Controls.Add(this.comboBox_ScanType);
            this.groupBox_Para.Controls.Add(this.label_ChipType);
            this.groupBox_Para.Controls.Add(this.comboBox_ChipType);
            this.groupBox_Para.Controls.Add(this.label_DecodeType);
            this.groupBox_Para.Controls.Add(this.comboBox_DecodeType);
            this.groupBox_Para.Controls.Add(this.label_DataGroup);
            this.groupBox_Para.Controls.Add(this.comboBox_DataGroup);
            this.groupBox_Para.Controls.Add(this.label_OutletMode);
            this.groupBox_Para.Controls.Add(this.comboBox_OutletMode);
            this.groupBox_Para.Controls.Add(this.label_MaxWidth);
            this.groupBox_Para.Controls.Add(this.comboBox_MaxWidth);
            this.groupBox_Para.Controls.Add(this.label_VirtualMode);
            this.groupBox_Para.Controls.Add(this.comboBox_VirtualMode);
            this.groupBox_Para.Controls.Add(this.label_GrayScale);
            this.groupBox_Para.Controls.Add(this.comboBox_GrayScale);
            this.groupBox_Para.Controls.Add(this.label_ScannerCascade);
            this.groupBox_Para.Controls.Add(this.comboBox_ScannerCascade);
            this.groupBox_Para.Controls.Add(this.label_HorizontalTrans);
            this.groupBox_Para.Controls.Add(this.comboBox_HorizontalTrans);
            this.groupBox_Para.Controls.Add(this.label_OESignificantBit);
            this.groupBox_Para.Controls.Add(this.comboBox_OESignificantBit);
            this.groupBox_Para.Controls.Add(this.label_ScannerAlignment);
            this.groupBox_Para.Controls.Add(this.comboBox_ScannerAlignment);
            this.groupBox_Para.Controls.Add(this.label_PointScanThreshold);
            this.groupBox_Para.Controls.Add(this.comboBox_PointScanThreshold);
            this.groupBox_Para.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox_Para.Location = new System.Drawing.Point(6, 40);
            this.groupBox_Para.Name = "groupBox_Para";
            this.groupBox_Para.Size = new System.Drawing.Size(584, 300);
            this.groupBox_Para.TabIndex = 2;
            this.groupBox_Para.TabStop = false;
            this.groupBox_Para.Text = "系统参数";
            // 
            // label_ScanType
            // 
            this.label_ScanType.AutoSize = true;
            this.label_ScanType.Location = new System.Drawing.Point(10, 28);
            this.label_ScanType.Name = "label_ScanType";
            this.label_ScanType.Size = new System.Drawing.Size(54, 12);
            this.label_ScanType.TabIndex = 0;
            this.label_ScanType.Text = "扫描方式:";
            // 
            // comboBox_ScanType
            // 
            this.comboBox_ScanType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ScanType.FormattingEnabled = true;
            this.comboBox_ScanType.Location = new System.Drawing.Point(120, 24);
            this.comboBox_ScanType.Name = "comboBox_ScanType";
            this.comboBox_ScanType.Size = new System.Drawing.Size(150, 20);
            this.comboBox_ScanType.TabIndex = 1;
            // 
            // label_ChipType
            // 
            this.label_ChipType.AutoSize = true;
            this.label_ChipType.Location = new System.Drawing.Point(10, 66);
            this.label_ChipType.Name = "label_ChipType";
            this.label_ChipType.Size = new System.Drawing.Size(54, 12);
            this.label_ChipType.TabIndex = 2;
            this.label_ChipType.Text = "芯片类型:";
            // 
            // comboBox_ChipType
            // 
            this.comboBox_ChipType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ChipType.FormattingEnabled = true;
            this.comboBox_ChipType.Location = new System.Drawing.Point(120, 62);
            this.comboBox_ChipType.Name = "comboBox_ChipType";
            this.comboBox_ChipType.Size = new System.Drawing.Size(150, 20);
            this.comboBox_ChipType.TabIndex = 3;
            // 
            // label_DecodeType
            // 
            this.label_DecodeType.AutoSize = true;
            this.label_DecodeType.Location = new System.Drawing.Point(10, 104);
            this.label_DecodeType.Name = "label_DecodeType";
            this.label_DecodeType.Size = new System.Drawing.Size(54, 12);
            this.label_DecodeType.TabIndex = 4;
            this.label_DecodeType.Text = "译码方式:";
            // 
            // comboBox_DecodeType
            // 
            this.comboBox_DecodeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DecodeType.FormattingEnabled = true;
            this.comboBox_DecodeType.Location = new System.Drawing.Point(120, 100);
            this.comboBox_DecodeType.Name = "comboBox_DecodeType";
            this.comboBox_DecodeType.Size = new System.Drawing.Size(150, 20);
            this.comboBox_DecodeType.TabIndex = 5;
            // 
            // label_DataGroup
            // 
            this.label_DataGroup.AutoSize = true;
            this.label_DataGroup.Location = new System.Drawing.Point(10, 142);
            this.label_DataGroup.Name = "label_DataGroup";
            this.label_DataGroup.Size = new System.Drawing.Size(66, 12);
            this.label_DataGroup.TabIndex = 6;
            this.label_DataGroup.Text = "数据组类型:";
            // 
            // comboBox_DataGroup
            // 
            this.comboBox_DataGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DataGroup.FormattingEnabled = true;
            this.comboBox_DataGroup.Location = new System.Drawing.Point(120, 138);
            this.comboBox_DataGroup.Name = "comboBox_DataGroup";
            this.comboBox_DataGroup.Size = new System.Drawing.Size(150, 20);
            this.comboBox_DataGroup.TabIndex = 7;
            // 
            // label_OutletMode
            // 
            this.label_OutletMode.AutoSize = true;
            this.label_OutletMode.Location = new System.Drawing.Point(10, 180);
            this.label_OutletMode.Name = "label_OutletMode";
            this.label_OutletMode.Size = new System.Drawing.Size(54, 12);
            this.label_OutletMode.TabIndex = 8;
            this.label_OutletMode.Text = "出线方式:";
            // 
            // comboBox_OutletMode
            // 
            this.comboBox_OutletMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_OutletMode.FormattingEnabled = true;
            this.comboBox_OutletMode.Location = new System.Drawing.Point(120, 176);
            this.comboBox_OutletMode.Name = "comboBox_OutletMode";
            this.comboBox_OutletMode.Size = new System.Drawing.Size(150, 20);
            this.comboBox_OutletMode.TabIndex = 9;
            // 
            // label_MaxWidth
            // 
            this.label_MaxWidth.AutoSize = true;
            this.label_MaxWidth.Location = new System.Drawing.Point(10, 218);
            this.label_MaxWidth.Name = "label_MaxWidth";
            this.label_MaxWidth.Size = new System.Drawing.Size(78, 12);
            this.label_MaxWidth.TabIndex = 10;
            this.label_MaxWidth.Text = "最大带载宽度:";
            // 
            // comboBox_MaxWidth
            // 
            this.comboBox_MaxWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MaxWidth.FormattingEnabled = true;
            this.comboBox_MaxWidth.Location = new System.Drawing.Point(120, 214);
            this.comboBox_MaxWidth.Name = "comboBox_MaxWidth";
            this.comboBox_MaxWidth.Size = new System.Drawing.Size(150, 20);
            this.comboBox_MaxWidth.TabIndex = 11;
            // 
            // label_VirtualMode
            // 
            this.label_VirtualMode.AutoSize = true;
            this.label_VirtualMode.Location = new System.Drawing.Point(10, 256);
            this.label_VirtualMode.Name = "label_VirtualMode";
            this.label_VirtualMode.Size = new System.Drawing.Size(54, 12);
            this.label_VirtualMode.TabIndex = 12;
            this.label_VirtualMode.Text = "虚拟模式:";
            // 
            // comboBox_VirtualMode
            // 
            this.comboBox_VirtualMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_VirtualMode.FormattingEnabled = true;
            this.comboBox_VirtualMode.Location = new System.Drawing.Point(120, 252);
            this.comboBox_VirtualMode.Name = "comboBox_VirtualMode";
            this.comboBox_VirtualMode.Size = new System.Drawing.Size(150, 20);
            this.comboBox_VirtualMode.TabIndex = 13;
            // 
            // label_GrayScale
            // 
            this.label_GrayScale.AutoSize = true;
            this.label_GrayScale.Location = new System.Drawing.Point(300, 28);
            this.label_GrayScale.Name = "label_GrayScale";
            this.label_GrayScale.Size = new System.Drawing.Size(54, 12);
            this.label_GrayScale.TabIndex = 14;
            this.label_GrayScale.Text = "灰度等级:";
            // 
            // comboBox_GrayScale
            // 
            this.comboBox_GrayScale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_GrayScale.FormattingEnabled = true;
            this.comboBox_GrayScale.Location = new System.Drawing.Point(410, 24);
            this.comboBox_GrayScale.Name = "comboBox_GrayScale";
            this.comboBox_GrayScale.Size = new System.Drawing.Size(150, 20);
            this.comboBox_GrayScale.TabIndex = 15;
            // 
            // label_ScannerCascade
            // 
            this.label_ScannerCascade.AutoSize = true;
            this.label_ScannerCascade.Location = new System.Drawing.Point(300, 66);
            this.label_ScannerCascade.Name = "label_ScannerCascade";
            this.label_ScannerCascade.Size = new System.Drawing.Size(90, 12);
            this.label_ScannerCascade.TabIndex = 16;
            this.label_ScannerCascade.Text = "控制板级联方向:";
            // 
            // comboBox_ScannerCascade
            // 
            this.comboBox_ScannerCascade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ScannerCascade.FormattingEnabled = true;
            this.comboBox_ScannerCascade.Location = new System.Drawing.Point(410, 62);
            this.comboBox_ScannerCascade.Name = "comboBox_ScannerCascade";
            this.comboBox_ScannerCascade.Size = new System.Drawing.Size(150, 20);
            this.comboBox_ScannerCascade.TabIndex = 17;
            // 
            // label_HorizontalTrans
            // 
            this.label_HorizontalTrans.AutoSize = true;
            this.label_HorizontalTrans.Location = new System.Drawing.Point(300, 104);
            this.label_HorizontalTrans.Name = "label_HorizontalTrans";
            this.label_HorizontalTrans.Size = new System.Drawing.Size(54, 12);
            this.label_HorizontalTrans.TabIndex = 18;
            this.label_HorizontalTrans.Text = "水平传输:";
            // 
            // comboBox_HorizontalTrans
            // 
            this.comboBox_HorizontalTrans.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_HorizontalTrans.FormattingEnabled = true;
            this.comboBox_HorizontalTrans.Location = new System.Drawing.Point(410, 100);
            this.comboBox_HorizontalTrans.Name = "comboBox_HorizontalTrans";
            this.comboBox_HorizontalTrans.Size = new System.Drawing.Size(150, 20);
            this.comboBox_HorizontalTrans.TabIndex = 19;
            // 
            // label_OESignificantBit
            // 
            this.label_OESignificantBit.AutoSize = true;
            this.label_OESignificantBit.Location = new System.Drawing.Point(300, 142);
            this.label_OESignificantBit.Name = "label_OESignificantBit";
            this.label_OESignificantBit.Size = new System.Drawing.Size(54, 12);
            this.label_OESignificantBit.TabIndex = 20;
            this.label_OESignificantBit.Text = "OE有效位:";
            // 
            // comboBox_OESignificantBit
            // 
            this.comboBox_OESignificantBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_OESignificantBit.FormattingEnabled = true;
            this.comboBox_OESignificantBit.Location = new System.Drawing.Point(410, 138);
            this.comboBox_OESignificantBit.Name = "comboBox_OESignificantBit";
            this.comboBox_OESignificantBit.Size = new System.Drawing.Size(150, 20);
            this.comboBox_OESignificantBit.TabIndex = 21;
            // 
            // label_ScannerAlignment
            // 
            this.label_ScannerAlignment.AutoSize = true;
            this.label_ScannerAlignment.Location = new System.Drawing.Point(300, 180);
            this.label_ScannerAlignment.Name = "label_ScannerAlignment";
            this.label_ScannerAlignment.Size = new System.Drawing.Size(66, 12);
            this.label_ScannerAlignment.TabIndex = 22;
            this.label_ScannerAlignment.Text = "控制板排列:";
            // 
            // comboBox_ScannerAlignment
            // 
            this.comboBox_ScannerAlignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ScannerAlignment.FormattingEnabled = true;
            this.comboBox_ScannerAlignment.Location = new System.Drawing.Point(410, 176);
            this.comboBox_ScannerAlignment.Name = "comboBox_ScannerAlignment";
            this.comboBox_ScannerAlignment.Size = new System.Drawing.Size(150, 20);
            this.comboBox_ScannerAlignment.TabIndex = 23;
            // 
            // label_PointScanThreshold
            // 
            this.label_PointScanThreshold.AutoSize = true;
            this.label_PointScanThreshold.Location = new System.Drawing.Point(300, 218);
            this.label_PointScanThreshold.Name = "label_PointScanThreshold";
            this.label_PointScanThreshold.Size = new System.Drawing.Size(54, 12);
            this.label_PointScanThreshold.TabIndex = 24;
            this.label_PointScanThreshold.Text = "点检阈值:";
            // 
            // comboBox_PointScanThreshold
            // 
            this.comboBox_PointScanThreshold.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PointScanThreshold.FormattingEnabled = true;
            this.comboBox_PointScanThreshold.Location = new System.Drawing.Point(410, 214);
            this.comboBox_PointScanThreshold.Name = "comboBox_PointScanThreshold";
            this.comboBox_PointScanThreshold.Size = new System.Drawing.Size(150, 20);
            this.comboBox_PointScanThreshold.TabIndex = 25;
            // 
            // crystalButton_Set
            // 
            this.crystalButton_Set.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Set.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_Set.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Set.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_Set.ButtonCornorRadius = 3;
            this.crystalButton_Set.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Set.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Set.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_Set.IsButtonFoucs = false;
            this.crystalButton_Set.Location = new System.Drawing.Point(390, 350);
            this.crystalButton_Set.Name = "crystalButton_Set";
            this.crystalButton_Set.Size = new System.Drawing.Size(95, 30);
            this.crystalButton_Set.TabIndex = 3;
            this.crystalButton_Set.Text = "设置";
            this.crystalButton_Set.Transparency = 50;
            this.crystalButton_Set.UseVisualStyleBackColor = false;
            this.crystalButton_Set.Click += new System.EventHandler(this.crystalButton_Set_Click);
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
            this.crystalButton_Read.Location = new System.Drawing.Point(495, 350);
            this.crystalButton_Read.Name = "crystalButton_Read";
            this.crystalButton_Read.Size = new System.Drawing.Size(95, 30);
            this.crystalButton_Read.TabIndex = 4;
            this.crystalButton_Read.Text = "读取";
            this.crystalButton_Read.Transparency = 50;
            this.crystalButton_Read.UseVisualStyleBackColor = false;
            this.crystalButton_Read.Click += new System.EventHandler(this.crystalButton_Read_Click);
            // 
            // UC_ConfigPara
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.label_Controller);
            this.Controls.Add(this.comboBox_Controller);
            this.Controls.Add(this.groupBox_Para);
            this.Controls.Add(this.crystalButton_Set);
            this.Controls.Add(this.crystalButton_Read);
            this.Name = "UC_ConfigPara";
            this.Size = new System.Drawing.Size(600, 420);
            this.VisibleChanged += new System.EventHandler(this.UC_ConfigPara_VisibleChanged);
            this.groupBox_Para.ResumeLayout(false);
            this.groupBox_Para.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label_Controller;
        private System.Windows.Forms.ComboBox comboBox_Controller;
        private System.Windows.Forms.GroupBox groupBox_Para;
        private System.Windows.Forms.Label label_ScanType;
        private System.Windows.Forms.ComboBox comboBox_ScanType;
        private System.Windows.Forms.Label label_ChipType;
        private System.Windows.Forms.ComboBox comboBox_ChipType;
        private System.Windows.Forms.Label label_DecodeType;
        private System.Windows.Forms.ComboBox comboBox_DecodeType;
        private System.Windows.Forms.Label label_DataGroup;
        private System.Windows.Forms.ComboBox comboBox_DataGroup;
        private System.Windows.Forms.Label label_OutletMode;
        private System.Windows.Forms.ComboBox comboBox_OutletMode;
        private System.Windows.Forms.Label label_MaxWidth;
        private System.Windows.Forms.ComboBox comboBox_MaxWidth;
        private System.Windows.Forms.Label label_VirtualMode;
        private System.Windows.Forms.ComboBox comboBox_VirtualMode;
        private System.Windows.Forms.Label label_GrayScale;
        private System.Windows.Forms.ComboBox comboBox_GrayScale;
        private System.Windows.Forms.Label label_ScannerCascade;
        private System.Windows.Forms.ComboBox comboBox_ScannerCascade;
        private System.Windows.Forms.Label label_HorizontalTrans;
        private System.Windows.Forms.ComboBox comboBox_HorizontalTrans;
        private System.Windows.Forms.Label label_OESignificantBit;
        private System.Windows.Forms.ComboBox comboBox_OESignificantBit;
        private System.Windows.Forms.Label label_ScannerAlignment;
        private System.Windows.Forms.ComboBox comboBox_ScannerAlignment;
        private System.Windows.Forms.Label label_PointScanThreshold;
        private System.Windows.Forms.ComboBox comboBox_PointScanThreshold;
        private Nova.Control.CrystalButton crystalButton_Set;
        private Nova.Control.CrystalButton crystalButton_Read;
    }
}
