namespace SyveTra.UI
{
    partial class UC_ViewCtrllerStatus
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
            this.tableLayoutPanel_Main = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridView_Ctrller = new System.Windows.Forms.DataGridView();
            this.Column_Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_CtrllerStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_AssignerStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_ScanBdRows = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_ScanBdCols = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView_Scanner = new System.Windows.Forms.DataGridView();
            this.Column_Ctrller = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Row = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Temperature = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Humidity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Smoke = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Ctrller)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Scanner)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_Main
            // 
            this.tableLayoutPanel_Main.ColumnCount = 1;
            this.tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Main.Controls.Add(this.dataGridView_Ctrller, 0, 0);
            this.tableLayoutPanel_Main.Controls.Add(this.dataGridView_Scanner, 0, 1);
            this.tableLayoutPanel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Main.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_Main.Name = "tableLayoutPanel_Main";
            this.tableLayoutPanel_Main.RowCount = 2;
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.tableLayoutPanel_Main.Size = new System.Drawing.Size(600, 350);
            this.tableLayoutPanel_Main.TabIndex = 0;
            // 
            // dataGridView_Ctrller
            // 
            this.dataGridView_Ctrller.AllowUserToAddRows = false;
            this.dataGridView_Ctrller.AllowUserToDeleteRows = false;
            this.dataGridView_Ctrller.AllowUserToResizeRows = false;
            this.dataGridView_Ctrller.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_Ctrller.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_Ctrller.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Ctrller.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Index,
            this.Column_CtrllerStatus,
            this.Column_AssignerStatus,
            this.Column_ScanBdRows,
            this.Column_ScanBdCols});
            this.dataGridView_Ctrller.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Ctrller.Location = new System.Drawing.Point(3, 3);
            this.dataGridView_Ctrller.Name = "dataGridView_Ctrller";
            this.dataGridView_Ctrller.ReadOnly = true;
            this.dataGridView_Ctrller.RowHeadersVisible = false;
            this.dataGridView_Ctrller.RowTemplate.Height = 23;
            this.dataGridView_Ctrller.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Ctrller.Size = new System.Drawing.Size(594, 116);
            this.dataGridView_Ctrller.TabIndex = 0;
            // 
            // Column_Index
            // 
            this.Column_Index.HeaderText = "序号";
            this.Column_Index.Name = "Column_Index";
            this.Column_Index.ReadOnly = true;
            // 
            // Column_CtrllerStatus
            // 
            this.Column_CtrllerStatus.HeaderText = "控制器状态";
            this.Column_CtrllerStatus.Name = "Column_CtrllerStatus";
            this.Column_CtrllerStatus.ReadOnly = true;
            // 
            // Column_AssignerStatus
            // 
            this.Column_AssignerStatus.HeaderText = "分配器状态";
            this.Column_AssignerStatus.Name = "Column_AssignerStatus";
            this.Column_AssignerStatus.ReadOnly = true;
            // 
            // Column_ScanBdRows
            // 
            this.Column_ScanBdRows.HeaderText = "控制板行数";
            this.Column_ScanBdRows.Name = "Column_ScanBdRows";
            this.Column_ScanBdRows.ReadOnly = true;
            // 
            // Column_ScanBdCols
            // 
            this.Column_ScanBdCols.HeaderText = "控制板列数";
            this.Column_ScanBdCols.Name = "Column_ScanBdCols";
            this.Column_ScanBdCols.ReadOnly = true;
            // 
            // dataGridView_Scanner
            // 
            this.dataGridView_Scanner.AllowUserToAddRows = false;
            this.dataGridView_Scanner.AllowUserToDeleteRows = false;
            this.dataGridView_Scanner.AllowUserToResizeRows = false;
            this.dataGridView_Scanner.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_Scanner.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_Scanner.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Scanner.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Ctrller,
            this.Column_Col,
            this.Column_Row,
            this.Column_Status,
            this.Column_Temperature,
            this.Column_Humidity,
            this.Column_Smoke});
            this.dataGridView_Scanner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Scanner.Location = new System.Drawing.Point(3, 125);
            this.dataGridView_Scanner.Name = "dataGridView_Scanner";
            this.dataGridView_Scanner.ReadOnly = true;
            this.dataGridView_Scanner.RowHeadersVisible = false;
            this.dataGridView_Scanner.RowTemplate.Height = 23;
            this.dataGridView_Scanner.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Scanner.Size = new System.Drawing.Size(594, 222);
            this.dataGridView_Scanner.TabIndex = 1;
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
            // Column_Status
            // 
            this.Column_Status.HeaderText = "状态";
            this.Column_Status.Name = "Column_Status";
            this.Column_Status.ReadOnly = true;
            // 
            // Column_Temperature
            // 
            this.Column_Temperature.HeaderText = "温度";
            this.Column_Temperature.Name = "Column_Temperature";
            this.Column_Temperature.ReadOnly = true;
            // 
            // Column_Humidity
            // 
            this.Column_Humidity.HeaderText = "湿度";
            this.Column_Humidity.Name = "Column_Humidity";
            this.Column_Humidity.ReadOnly = true;
            // 
            // Column_Smoke
            // 
            this.Column_Smoke.HeaderText = "烟雾";
            this.Column_Smoke.Name = "Column_Smoke";
            this.Column_Smoke.ReadOnly = true;
            // 
            // UC_ViewCtrllerStatus
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanel_Main);
            this.Name = "UC_ViewCtrllerStatus";
            this.Size = new System.Drawing.Size(600, 350);
            this.tableLayoutPanel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Ctrller)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Scanner)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Main;
        private System.Windows.Forms.DataGridView dataGridView_Ctrller;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Index;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_CtrllerStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_AssignerStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ScanBdRows;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ScanBdCols;
        private System.Windows.Forms.DataGridView dataGridView_Scanner;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Ctrller;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Row;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Temperature;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Humidity;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Smoke;
    }
}
