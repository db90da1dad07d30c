namespace Nova.Control.DoubleBufferControl
{
    /// <summary>
    /// A Panel drawn through a back buffer, so that its children do not flicker when redrawn.
    /// </summary>
    public class DoubleBufferPanel : System.Windows.Forms.Panel
    {
        public DoubleBufferPanel()
        {
            DoubleBuffered = true;
        }
    }
}
