namespace SyveTra.UI
{
    partial class UC_ViewCtrllerStatus
    {
        /// <summary>
        /// Builds the view; its grids come from ViewStatusGrid, as in every status view.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel_Main = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridView_Ctrller = ViewStatusGrid.NewGrid("dataGridView_Ctrller", 5);
            this.dataGridView_Scanner = ViewStatusGrid.NewGrid("dataGridView_Scanner", 7);
            this.tableLayoutPanel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_Main
            // 
            this.tableLayoutPanel_Main.ColumnCount = 1;
            this.tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Main.Controls.Add(this.dataGridView_Ctrller, 0, 0);
            this.tableLayoutPanel_Main.Controls.Add(this.dataGridView_Scanner, 0, 1);
            this.tableLayoutPanel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Main.Name = "tableLayoutPanel_Main";
            this.tableLayoutPanel_Main.RowCount = 2;
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.tableLayoutPanel_Main.Size = new System.Drawing.Size(600, 350);
            // 
            // UC_ViewCtrllerStatus
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanel_Main);
            this.Name = "UC_ViewCtrllerStatus";
            this.Size = new System.Drawing.Size(600, 350);
            this.tableLayoutPanel_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Main;
        private System.Windows.Forms.DataGridView dataGridView_Ctrller;
        private System.Windows.Forms.DataGridView dataGridView_Scanner;
    }
}
