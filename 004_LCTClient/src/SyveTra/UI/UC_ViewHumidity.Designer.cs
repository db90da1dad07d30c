namespace SyveTra.UI
{
    partial class UC_ViewHumidity
    {
        /// <summary>
        /// Builds the view; its grids come from ViewStatusGrid, as in every status view.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridView_Humidity = ViewStatusGrid.NewGrid("dataGridView_Humidity", 4);
            this.SuspendLayout();
            // 
            // UC_ViewHumidity
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.dataGridView_Humidity);
            this.Name = "UC_ViewHumidity";
            this.Size = new System.Drawing.Size(600, 350);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dataGridView_Humidity;
    }
}
