namespace Nova.Control.DoubleBufferControl
{
    /// <summary>
    /// A DataGridView drawn through a back buffer, so that a fast growing list does not flicker.
    /// </summary>
    public class DoublebufferDataGridView : System.Windows.Forms.DataGridView
    {
        public DoublebufferDataGridView()
        {
            DoubleBuffered = true;
        }
    }
}
