namespace Nova.Control.ToolBar
{
    /// <summary>
    /// The navigation bar of the main window: the panel that holds its NaviPanels.
    /// </summary>
    public class NavigateToolBar : System.Windows.Forms.Panel
    {
    }
}
