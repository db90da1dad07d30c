namespace SyveTra.UI
{
    partial class UC_ViewSmoke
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
            this.dataGridView_Smoke = new System.Windows.Forms.DataGridView();
            this.Column_Ctrller = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Row = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Smoke = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Smoke)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView_Smoke
            // 
            this.dataGridView_Smoke.AllowUserToAddRows = false;
            this.dataGridView_Smoke.AllowUserToDeleteRows = false;
            this.dataGridView_Smoke.AllowUserToResizeRows = false;
            this.dataGridView_Smoke.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_Smoke.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_Smoke.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Smoke.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Ctrller,
            this.Column_Col,
            this.Column_Row,
            this.Column_Smoke});
            this.dataGridView_Smoke.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Smoke.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_Smoke.Name = "dataGridView_Smoke";
            this.dataGridView_Smoke.ReadOnly = true;
            this.dataGridView_Smoke.RowHeadersVisible = false;
            this.dataGridView_Smoke.RowTemplate.Height = 23;
            this.dataGridView_Smoke.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Smoke.Size = new System.Drawing.Size(600, 350);
            this.dataGridView_Smoke.TabIndex = 0;
            // 
            // Column_Ctrller
            // 
            this.Column_Ctrller.HeaderText = "控制器";
            this.Column_Ctrller.Name = "Column_Ctrller";
            this.Column_Ctrller.ReadOnly = true;
            // 
            // Column_Col
            // 
            this.Column_Col.HeaderText = "列";
            this.Column_Col.Name = "Column_Col";
            this.Column_Col.ReadOnly = true;
            // 
            // Column_Row
            // 
            this.Column_Row.HeaderText = "行";
            this.Column_Row.Name = "Column_Row";
            this.Column_Row.ReadOnly = true;
            // 
            // Column_Smoke
            // 
            this.Column_Smoke.HeaderText = "烟雾";
            this.Column_Smoke.Name = "Column_Smoke";
            this.Column_Smoke.ReadOnly = true;
            // 
            // UC_ViewSmoke
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.dataGridView_Smoke);
            this.Name = "UC_ViewSmoke";
            this.Size = new System.Drawing.Size(600, 350);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Smoke)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView_Smoke;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Ctrller;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Row;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Smoke;
    }
}
