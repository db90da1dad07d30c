namespace LCT.Client
{
    partial class UC_CorrectDB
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textBox_selectDB = new System.Windows.Forms.TextBox();
            this.label_selectDB = new System.Windows.Forms.Label();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog_dbFile = new System.Windows.Forms.OpenFileDialog();
            this.coefficientsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btn_readDB = new Nova.Control.CrystalButton();
            this.btn_sendDBCoefs = new Nova.Control.CrystalButton();
            this.btn_cancelDBCoefs = new Nova.Control.CrystalButton();
            this.btn_saveDBCoefs = new Nova.Control.CrystalButton();
            this.btn_openDBFile = new Nova.Control.CrystalButton();
            this.label_ScannerCnt = new System.Windows.Forms.Label();
            this.label_SendDetailInfo = new System.Windows.Forms.Label();
            this.label_SendInfo = new System.Windows.Forms.Label();
            this.label_PMLEDType = new System.Windows.Forms.Label();
            this.label_DBUpExcusion = new System.Windows.Forms.Label();
            this.label_DBLeftExcusion = new System.Windows.Forms.Label();
            this.comboBox_CorrectionSoft = new System.Windows.Forms.ComboBox();
            this.checkBox_EnableCoef = new System.Windows.Forms.CheckBox();
            this.label_OffsetNotice = new System.Windows.Forms.Label();
            this.label_startModColNo = new System.Windows.Forms.Label();
            this.label_endModColNo = new System.Windows.Forms.Label();
            this.label_startModRowNo = new System.Windows.Forms.Label();
            this.label_EndModRowNo = new System.Windows.Forms.Label();
            this.radioButton_Scanner = new System.Windows.Forms.RadioButton();
            this.radioButton_ModuleUnit = new System.Windows.Forms.RadioButton();
            this.checkBox_OnlyLightCoef = new System.Windows.Forms.CheckBox();
            this.checkBox_ChromaCoef = new System.Windows.Forms.CheckBox();
            this.checkBox_LightCoef = new System.Windows.Forms.CheckBox();
            this.label_SelCoefMode = new System.Windows.Forms.Label();
            this.dataGridView_SelectedPart = new System.Windows.Forms.DataGridView();
            this.numericUpDown_EndRow = new Nova.Control.NoNullNumericUpDown();
            this.numericUpDown_StartRow = new Nova.Control.NoNullNumericUpDown();
            this.numericUpDown_EndCol = new Nova.Control.NoNullNumericUpDown();
            this.numericUpDown_StartCol = new Nova.Control.NoNullNumericUpDown();
            this.numericUpDown_LeftExcusion = new Nova.Control.NoNullNumericUpDown();
            this.numericUpDown_UpExcusion = new Nova.Control.NoNullNumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.coefficientsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SelectedPart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_EndRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_StartRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_EndCol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_StartCol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LeftExcusion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_UpExcusion)).BeginInit();
            this.SuspendLayout();
            // 
            // textBox_selectDB
            // 
            this.textBox_selectDB.Location = new System.Drawing.Point(138, 38);
            this.textBox_selectDB.Name = "textBox_selectDB";
            this.textBox_selectDB.ReadOnly = true;
            this.textBox_selectDB.Size = new System.Drawing.Size(418, 21);
            this.textBox_selectDB.TabIndex = 17;
            // 
            // label_selectDB
            // 
            this.label_selectDB.Location = new System.Drawing.Point(9, 34);
            this.label_selectDB.Name = "label_selectDB";
            this.label_selectDB.Size = new System.Drawing.Size(118, 30);
            this.label_selectDB.TabIndex = 19;
            this.label_selectDB.Text = "选择数据库：";
            this.label_selectDB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // openFileDialog_dbFile
            // 
            this.openFileDialog_dbFile.FileName = "openFileDialog_dbFile";
            // 
            // coefficientsBindingSource
            // 
            this.coefficientsBindingSource.DataMember = "Coefficients";
            // 
            // btn_readDB
            // 
            this.btn_readDB.BackColor = System.Drawing.Color.DodgerBlue;
            this.btn_readDB.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.btn_readDB.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.btn_readDB.ButtonClickColor = System.Drawing.Color.Green;
            this.btn_readDB.ButtonCornorRadius = 5;
            this.btn_readDB.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.btn_readDB.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.btn_readDB.ForeColor = System.Drawing.Color.Black;
            this.btn_readDB.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_readDB.IsButtonFoucs = false;
            this.btn_readDB.Location = new System.Drawing.Point(433, 317);
            this.btn_readDB.Name = "btn_readDB";
            this.btn_readDB.Size = new System.Drawing.Size(81, 35);
            this.btn_readDB.TabIndex = 30;
            this.btn_readDB.Text = "读取";
            this.btn_readDB.Transparency = 50;
            this.btn_readDB.UseVisualStyleBackColor = false;
            this.btn_readDB.Click += new System.EventHandler(this.btn_read_Click);
            // 
            // btn_sendDBCoefs
            // 
            this.btn_sendDBCoefs.BackColor = System.Drawing.Color.DodgerBlue;
            this.btn_sendDBCoefs.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.btn_sendDBCoefs.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.btn_sendDBCoefs.ButtonClickColor = System.Drawing.Color.Green;
            this.btn_sendDBCoefs.ButtonCornorRadius = 5;
            this.btn_sendDBCoefs.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.btn_sendDBCoefs.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.btn_sendDBCoefs.ForeColor = System.Drawing.Color.Black;
            this.btn_sendDBCoefs.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_sendDBCoefs.IsButtonFoucs = false;
            this.btn_sendDBCoefs.Location = new System.Drawing.Point(525, 317);
            this.btn_sendDBCoefs.Name = "btn_sendDBCoefs";
            this.btn_sendDBCoefs.Size = new System.Drawing.Size(81, 35);
            this.btn_sendDBCoefs.TabIndex = 31;
            this.btn_sendDBCoefs.Text = "上传";
            this.btn_sendDBCoefs.Transparency = 50;
            this.btn_sendDBCoefs.UseVisualStyleBackColor = false;
            this.btn_sendDBCoefs.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // btn_cancelDBCoefs
            // 
            this.btn_cancelDBCoefs.BackColor = System.Drawing.Color.DodgerBlue;
            this.btn_cancelDBCoefs.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.btn_cancelDBCoefs.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.btn_cancelDBCoefs.ButtonClickColor = System.Drawing.Color.Green;
            this.btn_cancelDBCoefs.ButtonCornorRadius = 5;
            this.btn_cancelDBCoefs.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.btn_cancelDBCoefs.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.btn_cancelDBCoefs.Enabled = false;
            this.btn_cancelDBCoefs.ForeColor = System.Drawing.Color.Black;
            this.btn_cancelDBCoefs.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_cancelDBCoefs.IsButtonFoucs = false;
            this.btn_cancelDBCoefs.Location = new System.Drawing.Point(433, 358);
            this.btn_cancelDBCoefs.Name = "btn_cancelDBCoefs";
            this.btn_cancelDBCoefs.Size = new System.Drawing.Size(81, 35);
            this.btn_cancelDBCoefs.TabIndex = 32;
            this.btn_cancelDBCoefs.Text = "取消";
            this.btn_cancelDBCoefs.Transparency = 50;
            this.btn_cancelDBCoefs.UseVisualStyleBackColor = false;
            this.btn_cancelDBCoefs.Click += new System.EventHandler(this.btn_cancelDBCoefs_Click);
            // 
            // btn_saveDBCoefs
            // 
            this.btn_saveDBCoefs.BackColor = System.Drawing.Color.DodgerBlue;
            this.btn_saveDBCoefs.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.btn_saveDBCoefs.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.btn_saveDBCoefs.ButtonClickColor = System.Drawing.Color.Green;
            this.btn_saveDBCoefs.ButtonCornorRadius = 5;
            this.btn_saveDBCoefs.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.btn_saveDBCoefs.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.btn_saveDBCoefs.Enabled = false;
            this.btn_saveDBCoefs.ForeColor = System.Drawing.Color.Black;
            this.btn_saveDBCoefs.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_saveDBCoefs.IsButtonFoucs = false;
            this.btn_saveDBCoefs.Location = new System.Drawing.Point(525, 358);
            this.btn_saveDBCoefs.Name = "btn_saveDBCoefs";
            this.btn_saveDBCoefs.Size = new System.Drawing.Size(81, 35);
            this.btn_saveDBCoefs.TabIndex = 33;
            this.btn_saveDBCoefs.Text = "保存";
            this.btn_saveDBCoefs.Transparency = 50;
            this.btn_saveDBCoefs.UseVisualStyleBackColor = false;
            this.btn_saveDBCoefs.Click += new System.EventHandler(this.btn_saveDBCoefs_Click);
            // 
            // btn_openDBFile
            // 
            this.btn_openDBFile.BackColor = System.Drawing.Color.DodgerBlue;
            this.btn_openDBFile.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.btn_openDBFile.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.btn_openDBFile.ButtonClickColor = System.Drawing.Color.Green;
            this.btn_openDBFile.ButtonCornorRadius = 5;
            this.btn_openDBFile.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.btn_openDBFile.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.btn_openDBFile.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btn_openDBFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_openDBFile.IsButtonFoucs = false;
            this.btn_openDBFile.Location = new System.Drawing.Point(562, 32);
            this.btn_openDBFile.Name = "btn_openDBFile";
            this.btn_openDBFile.Size = new System.Drawing.Size(41, 35);
            this.btn_openDBFile.TabIndex = 34;
            this.btn_openDBFile.Text = "...";
            this.btn_openDBFile.Transparency = 50;
            this.btn_openDBFile.UseVisualStyleBackColor = false;
            this.btn_openDBFile.Click += new System.EventHandler(this.btn_openDBFile_Click);
            // 
            // label_ScannerCnt
            // 
            this.label_ScannerCnt.Location = new System.Drawing.Point(14, 399);
            this.label_ScannerCnt.Name = "label_ScannerCnt";
            this.label_ScannerCnt.Size = new System.Drawing.Size(580, 19);
            this.label_ScannerCnt.TabIndex = 40;
            this.label_ScannerCnt.Text = "0";
            // 
            // label_SendDetailInfo
            // 
            this.label_SendDetailInfo.Location = new System.Drawing.Point(14, 419);
            this.label_SendDetailInfo.Name = "label_SendDetailInfo";
            this.label_SendDetailInfo.Size = new System.Drawing.Size(580, 19);
            this.label_SendDetailInfo.TabIndex = 39;
            this.label_SendDetailInfo.Text = "0";
            // 
            // label_SendInfo
            // 
            this.label_SendInfo.Location = new System.Drawing.Point(12, 381);
            this.label_SendInfo.Name = "label_SendInfo";
            this.label_SendInfo.Size = new System.Drawing.Size(414, 12);
            this.label_SendInfo.TabIndex = 38;
            this.label_SendInfo.Text = "信息:";
            // 
            // label_PMLEDType
            // 
            this.label_PMLEDType.Location = new System.Drawing.Point(9, 61);
            this.label_PMLEDType.Name = "label_PMLEDType";
            this.label_PMLEDType.Size = new System.Drawing.Size(118, 39);
            this.label_PMLEDType.TabIndex = 41;
            this.label_PMLEDType.Text = "选择生成数据库的校正软件:";
            this.label_PMLEDType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_DBUpExcusion
            // 
            this.label_DBUpExcusion.BackColor = System.Drawing.Color.Transparent;
            this.label_DBUpExcusion.Location = new System.Drawing.Point(229, 134);
            this.label_DBUpExcusion.Name = "label_DBUpExcusion";
            this.label_DBUpExcusion.Size = new System.Drawing.Size(141, 36);
            this.label_DBUpExcusion.TabIndex = 46;
            this.label_DBUpExcusion.Text = "Y方向上偏移模块数：";
            this.label_DBUpExcusion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_DBLeftExcusion
            // 
            this.label_DBLeftExcusion.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label_DBLeftExcusion.Location = new System.Drawing.Point(11, 134);
            this.label_DBLeftExcusion.Name = "label_DBLeftExcusion";
            this.label_DBLeftExcusion.Size = new System.Drawing.Size(141, 36);
            this.label_DBLeftExcusion.TabIndex = 44;
            this.label_DBLeftExcusion.Text = "X方向上偏移模块数：";
            this.label_DBLeftExcusion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_CorrectionSoft
            // 
            this.comboBox_CorrectionSoft.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CorrectionSoft.FormattingEnabled = true;
            this.comboBox_CorrectionSoft.Items.AddRange(new object[] {
            "BriraRia校正软件2.0版本之前",
            "BriraRia校正软件2.0版本及更高版本",
            "第三方亮度校正软件",
            "第三方色度校正软件3.5版本之前",
            "第三方色度校正软件3.5版本及更高版本"});
            this.comboBox_CorrectionSoft.Location = new System.Drawing.Point(138, 72);
            this.comboBox_CorrectionSoft.Name = "comboBox_CorrectionSoft";
            this.comboBox_CorrectionSoft.Size = new System.Drawing.Size(300, 20);
            this.comboBox_CorrectionSoft.TabIndex = 48;
            // 
            // checkBox_EnableCoef
            // 
            this.checkBox_EnableCoef.AutoSize = true;
            this.checkBox_EnableCoef.Location = new System.Drawing.Point(522, 10);
            this.checkBox_EnableCoef.Name = "checkBox_EnableCoef";
            this.checkBox_EnableCoef.Size = new System.Drawing.Size(72, 16);
            this.checkBox_EnableCoef.TabIndex = 49;
            this.checkBox_EnableCoef.Text = "启用校正";
            this.checkBox_EnableCoef.UseVisualStyleBackColor = true;
            this.checkBox_EnableCoef.Visible = false;
            this.checkBox_EnableCoef.Click += new System.EventHandler(this.checkBox_EnableCoef_Click);
            // 
            // label_OffsetNotice
            // 
            this.label_OffsetNotice.Location = new System.Drawing.Point(9, 100);
            this.label_OffsetNotice.Name = "label_OffsetNotice";
            this.label_OffsetNotice.Size = new System.Drawing.Size(414, 35);
            this.label_OffsetNotice.TabIndex = 54;
            this.label_OffsetNotice.Text = "请输入模块的数据库坐标到其控制器坐标的偏移(右为正,下为正,反之):";
            this.label_OffsetNotice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_startModColNo
            // 
            this.label_startModColNo.Location = new System.Drawing.Point(432, 141);
            this.label_startModColNo.Name = "label_startModColNo";
            this.label_startModColNo.Size = new System.Drawing.Size(116, 30);
            this.label_startModColNo.TabIndex = 31;
            this.label_startModColNo.Text = "起始模块列号:";
            this.label_startModColNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_endModColNo
            // 
            this.label_endModColNo.Location = new System.Drawing.Point(432, 211);
            this.label_endModColNo.Name = "label_endModColNo";
            this.label_endModColNo.Size = new System.Drawing.Size(116, 30);
            this.label_endModColNo.TabIndex = 30;
            this.label_endModColNo.Text = "结束模块列号:";
            this.label_endModColNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_startModRowNo
            // 
            this.label_startModRowNo.Location = new System.Drawing.Point(432, 176);
            this.label_startModRowNo.Name = "label_startModRowNo";
            this.label_startModRowNo.Size = new System.Drawing.Size(116, 30);
            this.label_startModRowNo.TabIndex = 29;
            this.label_startModRowNo.Text = "起始模块行号:";
            this.label_startModRowNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_EndModRowNo
            // 
            this.label_EndModRowNo.Location = new System.Drawing.Point(432, 246);
            this.label_EndModRowNo.Name = "label_EndModRowNo";
            this.label_EndModRowNo.Size = new System.Drawing.Size(116, 30);
            this.label_EndModRowNo.TabIndex = 28;
            this.label_EndModRowNo.Text = "结束模块行号:";
            this.label_EndModRowNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioButton_Scanner
            // 
            this.radioButton_Scanner.AutoSize = true;
            this.radioButton_Scanner.Location = new System.Drawing.Point(523, 109);
            this.radioButton_Scanner.Name = "radioButton_Scanner";
            this.radioButton_Scanner.Size = new System.Drawing.Size(59, 16);
            this.radioButton_Scanner.TabIndex = 53;
            this.radioButton_Scanner.Text = "控制板";
            this.radioButton_Scanner.UseVisualStyleBackColor = true;
            this.radioButton_Scanner.Click += new System.EventHandler(this.radioButton_Scanner_Click);
            // 
            // radioButton_ModuleUnit
            // 
            this.radioButton_ModuleUnit.AutoSize = true;
            this.radioButton_ModuleUnit.Checked = true;
            this.radioButton_ModuleUnit.Location = new System.Drawing.Point(429, 109);
            this.radioButton_ModuleUnit.Name = "radioButton_ModuleUnit";
            this.radioButton_ModuleUnit.Size = new System.Drawing.Size(47, 16);
            this.radioButton_ModuleUnit.TabIndex = 52;
            this.radioButton_ModuleUnit.TabStop = true;
            this.radioButton_ModuleUnit.Text = "模块";
            this.radioButton_ModuleUnit.UseVisualStyleBackColor = true;
            this.radioButton_ModuleUnit.Click += new System.EventHandler(this.radioButton_ModuleUnit_Click);
            // 
            // checkBox_OnlyLightCoef
            // 
            this.checkBox_OnlyLightCoef.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_OnlyLightCoef.Location = new System.Drawing.Point(435, 281);
            this.checkBox_OnlyLightCoef.Name = "checkBox_OnlyLightCoef";
            this.checkBox_OnlyLightCoef.Size = new System.Drawing.Size(168, 33);
            this.checkBox_OnlyLightCoef.TabIndex = 76;
            this.checkBox_OnlyLightCoef.Text = "只上传亮度校正系数";
            this.checkBox_OnlyLightCoef.UseVisualStyleBackColor = true;
            // 
            // checkBox_ChromaCoef
            // 
            this.checkBox_ChromaCoef.AutoSize = true;
            this.checkBox_ChromaCoef.Location = new System.Drawing.Point(349, 10);
            this.checkBox_ChromaCoef.Name = "checkBox_ChromaCoef";
            this.checkBox_ChromaCoef.Size = new System.Drawing.Size(96, 16);
            this.checkBox_ChromaCoef.TabIndex = 78;
            this.checkBox_ChromaCoef.Text = "启用色度校正";
            this.checkBox_ChromaCoef.UseVisualStyleBackColor = true;
            this.checkBox_ChromaCoef.Click += new System.EventHandler(this.checkBox_ChromaCoef_Click);
            // 
            // checkBox_LightCoef
            // 
            this.checkBox_LightCoef.AutoSize = true;
            this.checkBox_LightCoef.Location = new System.Drawing.Point(138, 11);
            this.checkBox_LightCoef.Name = "checkBox_LightCoef";
            this.checkBox_LightCoef.Size = new System.Drawing.Size(96, 16);
            this.checkBox_LightCoef.TabIndex = 77;
            this.checkBox_LightCoef.Text = "启用亮度校正";
            this.checkBox_LightCoef.UseVisualStyleBackColor = true;
            this.checkBox_LightCoef.Click += new System.EventHandler(this.checkBox_LightCoef_Click);
            // 
            // label_SelCoefMode
            // 
            this.label_SelCoefMode.Location = new System.Drawing.Point(9, 4);
            this.label_SelCoefMode.Name = "label_SelCoefMode";
            this.label_SelCoefMode.Size = new System.Drawing.Size(108, 30);
            this.label_SelCoefMode.TabIndex = 79;
            this.label_SelCoefMode.Text = "选择校正类型：";
            this.label_SelCoefMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataGridView_SelectedPart
            // 
            this.dataGridView_SelectedPart.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_SelectedPart.Location = new System.Drawing.Point(13, 174);
            this.dataGridView_SelectedPart.Name = "dataGridView_SelectedPart";
            this.dataGridView_SelectedPart.RowTemplate.Height = 23;
            this.dataGridView_SelectedPart.Size = new System.Drawing.Size(413, 204);
            this.dataGridView_SelectedPart.TabIndex = 75;
            // 
            // numericUpDown_EndRow
            // 
            this.numericUpDown_EndRow.Location = new System.Drawing.Point(550, 250);
            this.numericUpDown_EndRow.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numericUpDown_EndRow.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_EndRow.Name = "numericUpDown_EndRow";
            this.numericUpDown_EndRow.Size = new System.Drawing.Size(56, 21);
            this.numericUpDown_EndRow.TabIndex = 33;
            this.numericUpDown_EndRow.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDown_StartRow
            // 
            this.numericUpDown_StartRow.Location = new System.Drawing.Point(550, 182);
            this.numericUpDown_StartRow.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numericUpDown_StartRow.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_StartRow.Name = "numericUpDown_StartRow";
            this.numericUpDown_StartRow.Size = new System.Drawing.Size(56, 21);
            this.numericUpDown_StartRow.TabIndex = 35;
            this.numericUpDown_StartRow.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDown_EndCol
            // 
            this.numericUpDown_EndCol.Location = new System.Drawing.Point(550, 216);
            this.numericUpDown_EndCol.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numericUpDown_EndCol.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_EndCol.Name = "numericUpDown_EndCol";
            this.numericUpDown_EndCol.Size = new System.Drawing.Size(56, 21);
            this.numericUpDown_EndCol.TabIndex = 32;
            this.numericUpDown_EndCol.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDown_StartCol
            // 
            this.numericUpDown_StartCol.Location = new System.Drawing.Point(550, 148);
            this.numericUpDown_StartCol.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numericUpDown_StartCol.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_StartCol.Name = "numericUpDown_StartCol";
            this.numericUpDown_StartCol.Size = new System.Drawing.Size(56, 21);
            this.numericUpDown_StartCol.TabIndex = 34;
            this.numericUpDown_StartCol.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDown_LeftExcusion
            // 
            this.numericUpDown_LeftExcusion.ForeColor = System.Drawing.SystemColors.WindowText;
            this.numericUpDown_LeftExcusion.Location = new System.Drawing.Point(158, 140);
            this.numericUpDown_LeftExcusion.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown_LeftExcusion.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.numericUpDown_LeftExcusion.Name = "numericUpDown_LeftExcusion";
            this.numericUpDown_LeftExcusion.Size = new System.Drawing.Size(54, 21);
            this.numericUpDown_LeftExcusion.TabIndex = 45;
            // 
            // numericUpDown_UpExcusion
            // 
            this.numericUpDown_UpExcusion.ForeColor = System.Drawing.SystemColors.WindowText;
            this.numericUpDown_UpExcusion.Location = new System.Drawing.Point(373, 140);
            this.numericUpDown_UpExcusion.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown_UpExcusion.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.numericUpDown_UpExcusion.Name = "numericUpDown_UpExcusion";
            this.numericUpDown_UpExcusion.Size = new System.Drawing.Size(54, 21);
            this.numericUpDown_UpExcusion.TabIndex = 47;
            // 
            // UC_CorrectDB
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.numericUpDown_EndRow);
            this.Controls.Add(this.numericUpDown_StartRow);
            this.Controls.Add(this.label_EndModRowNo);
            this.Controls.Add(this.numericUpDown_EndCol);
            this.Controls.Add(this.dataGridView_SelectedPart);
            this.Controls.Add(this.label_endModColNo);
            this.Controls.Add(this.numericUpDown_StartCol);
            this.Controls.Add(this.radioButton_Scanner);
            this.Controls.Add(this.label_DBUpExcusion);
            this.Controls.Add(this.label_DBLeftExcusion);
            this.Controls.Add(this.label_startModColNo);
            this.Controls.Add(this.label_SelCoefMode);
            this.Controls.Add(this.label_startModRowNo);
            this.Controls.Add(this.numericUpDown_LeftExcusion);
            this.Controls.Add(this.radioButton_ModuleUnit);
            this.Controls.Add(this.numericUpDown_UpExcusion);
            this.Controls.Add(this.label_OffsetNotice);
            this.Controls.Add(this.checkBox_ChromaCoef);
            this.Controls.Add(this.checkBox_LightCoef);
            this.Controls.Add(this.checkBox_OnlyLightCoef);
            this.Controls.Add(this.checkBox_EnableCoef);
            this.Controls.Add(this.comboBox_CorrectionSoft);
            this.Controls.Add(this.label_PMLEDType);
            this.Controls.Add(this.label_ScannerCnt);
            this.Controls.Add(this.label_SendDetailInfo);
            this.Controls.Add(this.label_SendInfo);
            this.Controls.Add(this.btn_openDBFile);
            this.Controls.Add(this.btn_saveDBCoefs);
            this.Controls.Add(this.btn_cancelDBCoefs);
            this.Controls.Add(this.btn_sendDBCoefs);
            this.Controls.Add(this.btn_readDB);
            this.Controls.Add(this.label_selectDB);
            this.Controls.Add(this.textBox_selectDB);
            this.Name = "UC_CorrectDB";
            this.Size = new System.Drawing.Size(614, 439);
            this.VisibleChanged += new System.EventHandler(this.TabCorrectDB_VisibleChanged);
            this.Load += new System.EventHandler(this.TabCorrectDB_Load);
            ((System.ComponentModel.ISupportInitialize)(this.coefficientsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SelectedPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_EndRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_StartRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_EndCol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_StartCol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LeftExcusion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_UpExcusion)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource coefficientsBindingSource;
        private System.Windows.Forms.TextBox textBox_selectDB;
        private System.Windows.Forms.Label label_selectDB;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog_dbFile;
        private Nova.Control.CrystalButton btn_readDB;
        private Nova.Control.CrystalButton btn_sendDBCoefs;
        private Nova.Control.CrystalButton btn_cancelDBCoefs;
        private Nova.Control.CrystalButton btn_saveDBCoefs;
        private Nova.Control.CrystalButton btn_openDBFile;
        private System.Windows.Forms.Label label_ScannerCnt;
        private System.Windows.Forms.Label label_SendDetailInfo;
        private System.Windows.Forms.Label label_SendInfo;
        private System.Windows.Forms.Label label_PMLEDType;
        private Nova.Control.NoNullNumericUpDown numericUpDown_UpExcusion;
        private System.Windows.Forms.Label label_DBUpExcusion;
        private Nova.Control.NoNullNumericUpDown numericUpDown_LeftExcusion;
        private System.Windows.Forms.Label label_DBLeftExcusion;
        private System.Windows.Forms.ComboBox comboBox_CorrectionSoft;
        private System.Windows.Forms.CheckBox checkBox_EnableCoef;
        private System.Windows.Forms.Label label_OffsetNotice;
        private Nova.Control.NoNullNumericUpDown numericUpDown_StartRow;
        private Nova.Control.NoNullNumericUpDown numericUpDown_StartCol;
        private Nova.Control.NoNullNumericUpDown numericUpDown_EndRow;
        private Nova.Control.NoNullNumericUpDown numericUpDown_EndCol;
        private System.Windows.Forms.Label label_startModColNo;
        private System.Windows.Forms.Label label_endModColNo;
        private System.Windows.Forms.Label label_startModRowNo;
        private System.Windows.Forms.Label label_EndModRowNo;
        private System.Windows.Forms.RadioButton radioButton_Scanner;
        private System.Windows.Forms.RadioButton radioButton_ModuleUnit;
        private System.Windows.Forms.CheckBox checkBox_OnlyLightCoef;
        private System.Windows.Forms.CheckBox checkBox_ChromaCoef;
        private System.Windows.Forms.CheckBox checkBox_LightCoef;
        private System.Windows.Forms.Label label_SelCoefMode;
        private System.Windows.Forms.DataGridView dataGridView_SelectedPart;
    }
}
