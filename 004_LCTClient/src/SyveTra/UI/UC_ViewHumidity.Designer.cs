namespace SyveTra.UI
{
    partial class UC_ViewHumidity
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
            this.dataGridView_Humidity = new System.Windows.Forms.DataGridView();
            this.Column_Ctrller = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Row = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Humidity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Humidity)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView_Humidity
            // 
            this.dataGridView_Humidity.AllowUserToAddRows = false;
            this.dataGridView_Humidity.AllowUserToDeleteRows = false;
            this.dataGridView_Humidity.AllowUserToResizeRows = false;
            this.dataGridView_Humidity.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_Humidity.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_Humidity.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Humidity.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Ctrller,
            this.Column_Col,
            this.Column_Row,
            this.Column_Humidity});
            this.dataGridView_Humidity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Humidity.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_Humidity.Name = "dataGridView_Humidity";
            this.dataGridView_Humidity.ReadOnly = true;
            this.dataGridView_Humidity.RowHeadersVisible = false;
            this.dataGridView_Humidity.RowTemplate.Height = 23;
            this.dataGridView_Humidity.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Humidity.Size = new System.Drawing.Size(600, 350);
            this.dataGridView_Humidity.TabIndex = 0;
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
            // Column_Humidity
            // 
            this.Column_Humidity.HeaderText = "湿度";
            this.Column_Humidity.Name = "Column_Humidity";
            this.Column_Humidity.ReadOnly = true;
            // 
            // UC_ViewHumidity
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.dataGridView_Humidity);
            this.Name = "UC_ViewHumidity";
            this.Size = new System.Drawing.Size(600, 350);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Humidity)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView_Humidity;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Ctrller;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Row;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Humidity;
    }
}
