namespace SyveTra.UI
{
    partial class UC_ViewPower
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
            this.label_PowerCount = new System.Windows.Forms.Label();
            this.dataGridView_Power = new System.Windows.Forms.DataGridView();
            this.Column_CtrllerIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_ScannerColRow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_ScanColRowInScr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_PowerIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_PowerStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_PowerVoltage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Power)).BeginInit();
            this.SuspendLayout();
            // 
            // label_PowerCount
            // 
            this.label_PowerCount.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_PowerCount.Location = new System.Drawing.Point(0, 0);
            this.label_PowerCount.Name = "label_PowerCount";
            this.label_PowerCount.Size = new System.Drawing.Size(600, 24);
            this.label_PowerCount.TabIndex = 1;
            this.label_PowerCount.Text = "0 个电源";
            this.label_PowerCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataGridView_Power
            // 
            this.dataGridView_Power.AllowUserToAddRows = false;
            this.dataGridView_Power.AllowUserToDeleteRows = false;
            this.dataGridView_Power.AllowUserToResizeRows = false;
            this.dataGridView_Power.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_Power.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_Power.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Power.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_CtrllerIndex,
            this.Column_ScannerColRow,
            this.Column_ScanColRowInScr,
            this.Column_PowerIndex,
            this.Column_PowerStatus,
            this.Column_PowerVoltage});
            this.dataGridView_Power.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Power.Location = new System.Drawing.Point(0, 24);
            this.dataGridView_Power.Name = "dataGridView_Power";
            this.dataGridView_Power.ReadOnly = true;
            this.dataGridView_Power.RowHeadersVisible = false;
            this.dataGridView_Power.RowTemplate.Height = 23;
            this.dataGridView_Power.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Power.Size = new System.Drawing.Size(600, 326);
            this.dataGridView_Power.TabIndex = 0;
            // 
            // Column_CtrllerIndex
            // 
            this.Column_CtrllerIndex.HeaderText = "控制器序号";
            this.Column_CtrllerIndex.Name = "Column_CtrllerIndex";
            this.Column_CtrllerIndex.ReadOnly = true;
            // 
            // Column_ScannerColRow
            // 
            this.Column_ScannerColRow.HeaderText = "控制板列行";
            this.Column_ScannerColRow.Name = "Column_ScannerColRow";
            this.Column_ScannerColRow.ReadOnly = true;
            // 
            // Column_ScanColRowInScr
            // 
            this.Column_ScanColRowInScr.HeaderText = "屏上控制板列行";
            this.Column_ScanColRowInScr.Name = "Column_ScanColRowInScr";
            this.Column_ScanColRowInScr.ReadOnly = true;
            // 
            // Column_PowerIndex
            // 
            this.Column_PowerIndex.HeaderText = "电源序号";
            this.Column_PowerIndex.Name = "Column_PowerIndex";
            this.Column_PowerIndex.ReadOnly = true;
            // 
            // Column_PowerStatus
            // 
            this.Column_PowerStatus.HeaderText = "电源状态";
            this.Column_PowerStatus.Name = "Column_PowerStatus";
            this.Column_PowerStatus.ReadOnly = true;
            // 
            // Column_PowerVoltage
            // 
            this.Column_PowerVoltage.HeaderText = "电源电压";
            this.Column_PowerVoltage.Name = "Column_PowerVoltage";
            this.Column_PowerVoltage.ReadOnly = true;
            // 
            // UC_ViewPower
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.dataGridView_Power);
            this.Controls.Add(this.label_PowerCount);
            this.Name = "UC_ViewPower";
            this.Size = new System.Drawing.Size(600, 350);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Power)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label_PowerCount;
        private System.Windows.Forms.DataGridView dataGridView_Power;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_CtrllerIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ScannerColRow;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ScanColRowInScr;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_PowerIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_PowerStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_PowerVoltage;
    }
}
