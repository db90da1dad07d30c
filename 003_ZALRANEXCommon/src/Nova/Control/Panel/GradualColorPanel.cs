using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Nova.Control.Panel
{
    /// <summary>
    /// A panel whose background runs from GradualStartColor to GradualStopColor.
    /// </summary>
    public class GradualColorPanel : System.Windows.Forms.Panel
    {
        public enum GradualType
        {
            Rightward,
            Horizontally,
        }

        private GradualType _colorGradualType = GradualType.Rightward;
        private Color _gradualStartColor = Color.White;
        private Color _gradualStopColor = Color.White;

        public GradualColorPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public GradualType ColorGradualType
        {
            get { return _colorGradualType; }
            set { _colorGradualType = value; Invalidate(); }
        }

        public Color GradualStartColor
        {
            get { return _gradualStartColor; }
            set { _gradualStartColor = value; Invalidate(); }
        }

        public Color GradualStopColor
        {
            get { return _gradualStopColor; }
            set { _gradualStopColor = value; Invalidate(); }
        }

        /// <summary>
        /// Rightward runs the colours from left to right, Horizontally from top to bottom.
        /// </summary>
        protected void FillGradual(Graphics g, Rectangle rect)
        {
            if (rect.Width <= 0 || rect.Height <= 0)
            {
                return;
            }
            LinearGradientMode mode = _colorGradualType == GradualType.Rightward
                ? LinearGradientMode.Horizontal : LinearGradientMode.Vertical;
            using (LinearGradientBrush brush = new LinearGradientBrush(rect, _gradualStartColor, _gradualStopColor, mode))
            {
                g.FillRectangle(brush, rect);
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            FillGradual(e.Graphics, ClientRectangle);
        }
    }
}
