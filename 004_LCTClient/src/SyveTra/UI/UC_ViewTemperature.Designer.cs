namespace SyveTra.UI
{
    partial class UC_ViewTemperature
    {
        /// <summary>
        /// Builds the view; its grids come from ViewStatusGrid, as in every status view.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridView_Temperature = ViewStatusGrid.NewGrid("dataGridView_Temperature", 4);
            this.SuspendLayout();
            // 
            // UC_ViewTemperature
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.dataGridView_Temperature);
            this.Name = "UC_ViewTemperature";
            this.Size = new System.Drawing.Size(600, 350);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dataGridView_Temperature;
    }
}
