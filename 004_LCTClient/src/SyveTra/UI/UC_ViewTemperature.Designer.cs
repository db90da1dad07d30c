namespace SyveTra.UI
{
    partial class UC_ViewTemperature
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
            this.dataGridView_Temperature = new System.Windows.Forms.DataGridView();
            this.Column_Ctrller = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Row = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Temperature = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Temperature)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView_Temperature
            // 
            this.dataGridView_Temperature.AllowUserToAddRows = false;
            this.dataGridView_Temperature.AllowUserToDeleteRows = false;
            this.dataGridView_Temperature.AllowUserToResizeRows = false;
            this.dataGridView_Temperature.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_Temperature.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_Temperature.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Temperature.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Ctrller,
            this.Column_Col,
            this.Column_Row,
            this.Column_Temperature});
            this.dataGridView_Temperature.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Temperature.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_Temperature.Name = "dataGridView_Temperature";
            this.dataGridView_Temperature.ReadOnly = true;
            this.dataGridView_Temperature.RowHeadersVisible = false;
            this.dataGridView_Temperature.RowTemplate.Height = 23;
            this.dataGridView_Temperature.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Temperature.Size = new System.Drawing.Size(600, 350);
            this.dataGridView_Temperature.TabIndex = 0;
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
            // Column_Temperature
            // 
            this.Column_Temperature.HeaderText = "温度";
            this.Column_Temperature.Name = "Column_Temperature";
            this.Column_Temperature.ReadOnly = true;
            // 
            // UC_ViewTemperature
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.dataGridView_Temperature);
            this.Name = "UC_ViewTemperature";
            this.Size = new System.Drawing.Size(600, 350);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Temperature)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView_Temperature;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Ctrller;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Row;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Temperature;
    }
}
