using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Nova.Control.Panel
{
    /// <summary>
    /// A panel that fills areas from GradualStartColor to GradualStopColor.
    /// </summary>
    public class GradualColorPanel : System.Windows.Forms.Panel
    {
        public enum GradualType
        {
            Rightward,
            Horizontally,
        }

        public GradualColorPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public GradualType ColorGradualType { get; set; }

        public Color GradualStartColor { get; set; } = Color.White;

        public Color GradualStopColor { get; set; } = Color.White;

        /// <summary>
        /// Rightward runs the colours from left to right, Horizontally from top to bottom.
        /// </summary>
        protected void FillGradual(Graphics g, Rectangle rect)
        {
            if (rect.Width <= 0 || rect.Height <= 0)
            {
                return;
            }
            LinearGradientMode mode = ColorGradualType == GradualType.Rightward
                ? LinearGradientMode.Horizontal : LinearGradientMode.Vertical;
            using (LinearGradientBrush brush = new LinearGradientBrush(rect, GradualStartColor, GradualStopColor, mode))
            {
                g.FillRectangle(brush, rect);
            }
        }
    }
}
