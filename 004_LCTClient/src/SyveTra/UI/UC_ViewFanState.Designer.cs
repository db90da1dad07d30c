namespace SyveTra.UI
{
    partial class UC_ViewFanState
    {
        /// <summary>
        /// Builds the view; its grids come from ViewStatusGrid, as in every status view.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_FanCount = new System.Windows.Forms.Label();
            this.dataGridView_Fan = ViewStatusGrid.NewGrid("dataGridView_Fan", 6);
            this.SuspendLayout();
            // 
            // label_FanCount
            // 
            this.label_FanCount.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_FanCount.Name = "label_FanCount";
            this.label_FanCount.Size = new System.Drawing.Size(600, 24);
            this.label_FanCount.Text = "0 个风扇";
            this.label_FanCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UC_ViewFanState
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.dataGridView_Fan);
            this.Controls.Add(this.label_FanCount);
            this.Name = "UC_ViewFanState";
            this.Size = new System.Drawing.Size(600, 350);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label_FanCount;
        private System.Windows.Forms.DataGridView dataGridView_Fan;
    }
}
