namespace LCT.Client
{
    partial class UC_HdInfo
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
            this.dataGridView_HdInfo = new System.Windows.Forms.DataGridView();
            this.Column_Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_CtrllerVer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_AssignVer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_CtrlBoardVer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_McuVer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_LicenseNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_AccreditDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_PixInMod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_ModInScanner = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_AssignerCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.crystalButton_Refresh = new Nova.Control.CrystalButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_HdInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView_HdInfo
            // 
            this.dataGridView_HdInfo.AllowUserToAddRows = false;
            this.dataGridView_HdInfo.AllowUserToDeleteRows = false;
            this.dataGridView_HdInfo.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_HdInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_HdInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Index,
            this.Column_CtrllerVer,
            this.Column_AssignVer,
            this.Column_CtrlBoardVer,
            this.Column_McuVer,
            this.Column_LicenseNo,
            this.Column_AccreditDate,
            this.Column_PixInMod,
            this.Column_ModInScanner,
            this.Column_AssignerCount});
            this.dataGridView_HdInfo.ReadOnly = true;
            this.dataGridView_HdInfo.RowHeadersVisible = false;
            this.dataGridView_HdInfo.RowTemplate.Height = 23;
            this.dataGridView_HdInfo.Location = new System.Drawing.Point(10, 10);
            this.dataGridView_HdInfo.Name = "dataGridView_HdInfo";
            this.dataGridView_HdInfo.Size = new System.Drawing.Size(530, 355);
            this.dataGridView_HdInfo.TabIndex = 0;
            // 
            // Column_Index
            // 
            this.Column_Index.HeaderText = "控制器";
            this.Column_Index.Name = "Column_Index";
            this.Column_Index.ReadOnly = true;
            this.Column_Index.Width = 50;
            // 
            // Column_CtrllerVer
            // 
            this.Column_CtrllerVer.HeaderText = "控制器版本";
            this.Column_CtrllerVer.Name = "Column_CtrllerVer";
            this.Column_CtrllerVer.ReadOnly = true;
            this.Column_CtrllerVer.Width = 70;
            // 
            // Column_AssignVer
            // 
            this.Column_AssignVer.HeaderText = "分配器版本";
            this.Column_AssignVer.Name = "Column_AssignVer";
            this.Column_AssignVer.ReadOnly = true;
            this.Column_AssignVer.Width = 70;
            // 
            // Column_CtrlBoardVer
            // 
            this.Column_CtrlBoardVer.HeaderText = "控制板版本";
            this.Column_CtrlBoardVer.Name = "Column_CtrlBoardVer";
            this.Column_CtrlBoardVer.ReadOnly = true;
            this.Column_CtrlBoardVer.Width = 70;
            // 
            // Column_McuVer
            // 
            this.Column_McuVer.HeaderText = "MCU版本";
            this.Column_McuVer.Name = "Column_McuVer";
            this.Column_McuVer.ReadOnly = true;
            this.Column_McuVer.Width = 60;
            // 
            // Column_LicenseNo
            // 
            this.Column_LicenseNo.HeaderText = "序列号";
            this.Column_LicenseNo.Name = "Column_LicenseNo";
            this.Column_LicenseNo.ReadOnly = true;
            this.Column_LicenseNo.Width = 130;
            // 
            // Column_AccreditDate
            // 
            this.Column_AccreditDate.HeaderText = "授权期限";
            this.Column_AccreditDate.Name = "Column_AccreditDate";
            this.Column_AccreditDate.ReadOnly = true;
            this.Column_AccreditDate.Width = 80;
            // 
            // Column_PixInMod
            // 
            this.Column_PixInMod.HeaderText = "模组像素";
            this.Column_PixInMod.Name = "Column_PixInMod";
            this.Column_PixInMod.ReadOnly = true;
            this.Column_PixInMod.Width = 70;
            // 
            // Column_ModInScanner
            // 
            this.Column_ModInScanner.HeaderText = "扫描板模组";
            this.Column_ModInScanner.Name = "Column_ModInScanner";
            this.Column_ModInScanner.ReadOnly = true;
            this.Column_ModInScanner.Width = 75;
            // 
            // Column_AssignerCount
            // 
            this.Column_AssignerCount.HeaderText = "分配器个数";
            this.Column_AssignerCount.Name = "Column_AssignerCount";
            this.Column_AssignerCount.ReadOnly = true;
            this.Column_AssignerCount.Width = 70;
            // 
            // crystalButton_Refresh
            // 
            this.crystalButton_Refresh.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Refresh.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_Refresh.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Refresh.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_Refresh.ButtonCornorRadius = 5;
            this.crystalButton_Refresh.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Refresh.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Refresh.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_Refresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_Refresh.IsButtonFoucs = false;
            this.crystalButton_Refresh.Location = new System.Drawing.Point(480, 375);
            this.crystalButton_Refresh.Name = "crystalButton_Refresh";
            this.crystalButton_Refresh.Size = new System.Drawing.Size(60, 28);
            this.crystalButton_Refresh.TabIndex = 1;
            this.crystalButton_Refresh.Text = "刷新";
            this.crystalButton_Refresh.Transparency = 50;
            this.crystalButton_Refresh.UseVisualStyleBackColor = false;
            this.crystalButton_Refresh.Click += new System.EventHandler(this.crystalButton_Refresh_Click);
            // 
            // UC_HdInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.dataGridView_HdInfo);
            this.Controls.Add(this.crystalButton_Refresh);
            this.Name = "UC_HdInfo";
            this.Size = new System.Drawing.Size(550, 415);
            this.VisibleChanged += new System.EventHandler(this.UC_HdInfo_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_HdInfo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView_HdInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Index;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_CtrllerVer;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_AssignVer;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_CtrlBoardVer;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_McuVer;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_LicenseNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_AccreditDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_PixInMod;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ModInScanner;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_AssignerCount;
        private Nova.Control.CrystalButton crystalButton_Refresh;
    }
}
