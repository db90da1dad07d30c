namespace SyveTra.UI
{
    partial class UC_ViewSmoke
    {
        /// <summary>
        /// Builds the view; its grids come from ViewStatusGrid, as in every status view.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridView_Smoke = ViewStatusGrid.NewGrid("dataGridView_Smoke", 4);
            this.SuspendLayout();
            // 
            // UC_ViewSmoke
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.dataGridView_Smoke);
            this.Name = "UC_ViewSmoke";
            this.Size = new System.Drawing.Size(600, 350);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dataGridView_Smoke;
    }
}
