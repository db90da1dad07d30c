namespace SyveTra.UI
{
    partial class UC_ViewPower
    {
        /// <summary>
        /// Builds the view; its grids come from ViewStatusGrid, as in every status view.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_PowerCount = new System.Windows.Forms.Label();
            this.dataGridView_Power = ViewStatusGrid.NewGrid("dataGridView_Power", 6);
            this.SuspendLayout();
            // 
            // label_PowerCount
            // 
            this.label_PowerCount.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_PowerCount.Name = "label_PowerCount";
            this.label_PowerCount.Size = new System.Drawing.Size(600, 24);
            this.label_PowerCount.Text = "0 个电源";
            this.label_PowerCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UC_ViewPower
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.dataGridView_Power);
            this.Controls.Add(this.label_PowerCount);
            this.Name = "UC_ViewPower";
            this.Size = new System.Drawing.Size(600, 350);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label_PowerCount;
        private System.Windows.Forms.DataGridView dataGridView_Power;
    }
}
