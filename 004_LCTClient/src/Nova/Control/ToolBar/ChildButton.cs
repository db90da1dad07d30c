namespace Nova.Control.ToolBar
{
    /// <summary>
    /// A button of a NaviPanel. IsSelect marks the button of the page now shown; a selected button
    /// is drawn in ButtonSelectedColor.
    /// </summary>
    public class ChildButton : CrystalButton
    {
        private bool _isSelect = false;
        private System.Drawing.Color _freeBackColor;

        public bool IsSelect
        {
            get { return _isSelect; }
            set
            {
                if (value == _isSelect)
                {
                    return;
                }
                if (value)
                {
                    _freeBackColor = BackColor;
                    _isSelect = true;
                    BackColor = ButtonSelectedColor;
                }
                else
                {
                    _isSelect = false;
                    BackColor = _freeBackColor;
                }
            }
        }
    }
}
