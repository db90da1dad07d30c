/*
 * Paints a heading over its own BackColor, or over the parent's background when BackColor is fully
 * transparent, then draws its text and the gradual line from the base panel.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Nova.Control.Panel
{
    /// <summary>
    /// A heading: its Text, followed by a gradual line SeperateLineHeight pixels high across the
    /// rest of the width.
    /// </summary>
    public class SeperatePanel : GradualColorPanel
    {
        public int SeperateLineHeight { get; set; } = 1;

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (BackColor.A != 0)
            {
                e.Graphics.Clear(BackColor);
            }
            else if (Parent != null)
            {
                // Without a parent, a transparent panel paints no background.
                InvokePaintBackground(Parent, e);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            int textWidth = 0;
            if (!string.IsNullOrEmpty(Text))
            {
                textWidth = TextRenderer.MeasureText(e.Graphics, Text, Font).Width;
                TextRenderer.DrawText(e.Graphics, Text, Font, new Point(0, (Height - Font.Height) / 2), ForeColor);
            }
            // Width 200, text 60 wide, Height 30 and a line height of 1 give the rectangle (60,
            // 14, 140, 1). Text as wide as the panel leaves a width of 0, so no line is drawn.
            FillGradual(e.Graphics, new Rectangle(textWidth, (Height - SeperateLineHeight) / 2, Width - textWidth, SeperateLineHeight));
        }
    }
}
