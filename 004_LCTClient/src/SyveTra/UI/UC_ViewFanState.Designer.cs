namespace SyveTra.UI
{
    partial class UC_ViewFanState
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
            this.label_FanCount = new System.Windows.Forms.Label();
            this.dataGridView_Fan = new System.Windows.Forms.DataGridView();
            this.Column_CtrllerIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_ScannerColRow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_ScanColRowInScr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_FanIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_FanStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_FanSpeed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Fan)).BeginInit();
            this.SuspendLayout();
            // 
            // label_FanCount
            // 
            this.label_FanCount.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_FanCount.Location = new System.Drawing.Point(0, 0);
            this.label_FanCount.Name = "label_FanCount";
            this.label_FanCount.Size = new System.Drawing.Size(600, 24);
            this.label_FanCount.TabIndex = 1;
            this.label_FanCount.Text = "0 个风扇";
            this.label_FanCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataGridView_Fan
            // 
            this.dataGridView_Fan.AllowUserToAddRows = false;
            this.dataGridView_Fan.AllowUserToDeleteRows = false;
            this.dataGridView_Fan.AllowUserToResizeRows = false;
            this.dataGridView_Fan.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_Fan.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_Fan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Fan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_CtrllerIndex,
            this.Column_ScannerColRow,
            this.Column_ScanColRowInScr,
            this.Column_FanIndex,
            this.Column_FanStatus,
            this.Column_FanSpeed});
            this.dataGridView_Fan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Fan.Location = new System.Drawing.Point(0, 24);
            this.dataGridView_Fan.Name = "dataGridView_Fan";
            this.dataGridView_Fan.ReadOnly = true;
            this.dataGridView_Fan.RowHeadersVisible = false;
            this.dataGridView_Fan.RowTemplate.Height = 23;
            this.dataGridView_Fan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Fan.Size = new System.Drawing.Size(600, 326);
            this.dataGridView_Fan.TabIndex = 0;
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
            // Column_FanIndex
            // 
            this.Column_FanIndex.HeaderText = "风扇序号";
            this.Column_FanIndex.Name = "Column_FanIndex";
            this.Column_FanIndex.ReadOnly = true;
            // 
            // Column_FanStatus
            // 
            this.Column_FanStatus.HeaderText = "风扇状态";
            this.Column_FanStatus.Name = "Column_FanStatus";
            this.Column_FanStatus.ReadOnly = true;
            // 
            // Column_FanSpeed
            // 
            this.Column_FanSpeed.HeaderText = "风扇转速";
            this.Column_FanSpeed.Name = "Column_FanSpeed";
            this.Column_FanSpeed.ReadOnly = true;
            // 
            // UC_ViewFanState
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.dataGridView_Fan);
            this.Controls.Add(this.label_FanCount);
            this.Name = "UC_ViewFanState";
            this.Size = new System.Drawing.Size(600, 350);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Fan)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label_FanCount;
        private System.Windows.Forms.DataGridView dataGridView_Fan;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_CtrllerIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ScannerColRow;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ScanColRowInScr;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_FanIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_FanStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_FanSpeed;
    }
}
