using System.ComponentModel;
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
        private int _seperateLineHeight = 1;

        public int SeperateLineHeight
        {
            get { return _seperateLineHeight; }
            set { _seperateLineHeight = value; Invalidate(); }
        }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (BackColor.A != 0)
            {
                e.Graphics.Clear(BackColor);
            }
            else if (Parent != null)
            {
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
            FillGradual(e.Graphics, new Rectangle(textWidth, (Height - _seperateLineHeight) / 2, Width - textWidth, _seperateLineHeight));
        }
    }
}
