/*
 * Shows a borderless, topmost window over the LED display area and paints a black background with
 * one coloured rectangle of modules, used while correcting the screen. Callers first store the
 * region and colour with SetDisplaySection (patterned bitmap) or SetDisplaySectionRGB (solid
 * fill), or clear it with KillDisplay, then call an UpdateScreenFrm overload to size, place and
 * repaint the form. These setters only change the shared fields; the Paint handler reads those
 * same fields. Escape or the context menu's Hide item hides the form and raises HideEvent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Nova.LCT.Parse;

namespace LCT.Client
{
    public class Form_ScreenCorrect : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem HideFormToolStripMenuItem;
        private Cursor _TransparentCursor;
        /// <summary>
        /// Chooses what Paint draws: DisplaySection draws a patterned bitmap from DrawBitMap,
        /// DisplaySectionRGB fills the rectangle with a solid colour, and noDisplay leaves only the
        /// black background.
        /// </summary>
        private enum DisplayStatus : int { DisplaySection = 0, DisplaySectionRGB, noDisplay };
        /// <summary>
        /// Region to paint, in form client pixels, computed from the module indices by the two
        /// SetDisplaySection methods and read by Paint and DrawBitMap.
        /// </summary>
        private Rectangle _drawRect = new Rectangle();
        private Color _color = new Color();
        private Nova.LCT.Correction.PatternType _pattern;
        private DisplayStatus _status = DisplayStatus.noDisplay;
        /// <summary>
        /// The begin and end module indices are inclusive, so begin equal to end still covers one
        /// module.
        /// </summary>
        private int _begModCol;
        private int _begModRow;
        private int _endModCol;
        private int _endModRow;

        public delegate void delegateUpdateScreenFrm(bool show);
        public Form_ScreenCorrect(Cursor curFormShowCursor)
        {
            // Setting Visible to true and then false creates the window handle without leaving the
            // form on screen, so later Invoke calls from other threads have a handle to marshal
            // to.
            InitializeComponent();
            this.TopMost = true;
            this.Width = 2;
            this.Height = 2;
            this.Visible = true;
            this.Visible = false;
            // The cursor passed in is kept and applied whenever the pointer is over this form.
            _TransparentCursor = curFormShowCursor;
            this.Cursor = _TransparentCursor;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.HideFormToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HideFormToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(95, 26);
            // 
            // HideFormToolStripMenuItem
            // 
            this.HideFormToolStripMenuItem.Name = "HideFormToolStripMenuItem";
            this.HideFormToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.HideFormToolStripMenuItem.Text = "Hide";
            this.HideFormToolStripMenuItem.Click += new System.EventHandler(this.HideFormToolStripMenuItem_Click);
            // 
            // Form_ScreenCorrect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.WindowText;
            this.ClientSize = new System.Drawing.Size(375, 230);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmScreenCorrect";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FrmScreenCorrect";
            this.TopMost = true;
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmScreenCorrect_Paint);
            this.MouseEnter += new System.EventHandler(this.FrmScreenCorrect_MouseEnter);
            this.VisibleChanged += new System.EventHandler(this.FrmScreenCorrect_VisibleChanged);
            this.MouseLeave += new System.EventHandler(this.FrmScreenCorrect_MouseLeave);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmScreenCorrect_KeyDown);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 显示校正区域，底色为黑，坏灯点的颜色为color，根据像素点的位置做区分
        /// </summary>
        public void SetDisplaySection(int BegModCol, int BegModRow, int EndModCol, int EndModRow,int Intensity ,Nova.LCT.Correction.DisplayColorType color, Nova.LCT.Correction.PatternType Pattern)
        {
            // Only stores state and does not repaint; the caller must follow with UpdateScreenFrm
            // so Paint uses the new values.
            this._status = DisplayStatus.DisplaySection;
            this._begModCol = BegModCol;
            this._begModRow = BegModRow;
            this._endModCol = EndModCol;
            this._endModRow = EndModRow;
            // Module indices become pixels using the module size of the first chip entry only; for
            // example, 32 pixel columns per module with columns 2 to 4 gives X = 64 and Width = 32
            // * 3 = 96.
            this._drawRect.X = FrmMain.LedInf.ChipInfoList[0].controllerInfo.pixColsInMod * this._begModCol;
            this._drawRect.Y = FrmMain.LedInf.ChipInfoList[0].controllerInfo.pixRowsInMod * this._begModRow;
            this._drawRect.Width = FrmMain.LedInf.ChipInfoList[0].controllerInfo.pixColsInMod * (this._endModCol - this._begModCol + 1);
            this._drawRect.Height = FrmMain.LedInf.ChipInfoList[0].controllerInfo.pixRowsInMod * (this._endModRow - this._begModRow + 1);
            this._pattern = Pattern;
            // Each case sets a fixed combination of the red, green and blue arguments of FromArgb
            // to 255 * Intensity / 100 using integer division, so Intensity 50 gives 127. Values
            // outside 0 to 100 make a component leave 0..255, and FromArgb then throws. An
            // unlisted colour type leaves the previous colour in place.
            switch (color)
            {
                case Nova.LCT.Correction.DisplayColorType.black:
                    this._color = Color.FromArgb(0, 0, 0);
                    break;
                case Nova.LCT.Correction.DisplayColorType.blue:
                    this._color = Color.FromArgb(255*Intensity/100, 0, 0);
                    break;
                case Nova.LCT.Correction.DisplayColorType.blue_green:
                    this._color = Color.FromArgb(0, 255 * Intensity / 100, 0);
                    break;
                case Nova.LCT.Correction.DisplayColorType.blue_red:
                    this._color = Color.FromArgb(0, 0, 255 * Intensity / 100);
                    break;
                case Nova.LCT.Correction.DisplayColorType.blue_white:
                    this._color = Color.FromArgb(255 * Intensity / 100, 255 * Intensity / 100, 255 * Intensity / 100);
                    break;
                case Nova.LCT.Correction.DisplayColorType.blue_yellow:
                    this._color = Color.FromArgb(255 * Intensity / 100, 255 * Intensity / 100, 0);
                    break;
                case Nova.LCT.Correction.DisplayColorType.green_red:
                    this._color = Color.FromArgb(0, 255 * Intensity / 100, 255 * Intensity / 100);
                    break;
                case Nova.LCT.Correction.DisplayColorType.red_white:
                    this._color = Color.FromArgb(255 * Intensity / 100, 0, 255 * Intensity / 100);
                    break;
                default:
                    break;
            }
        }

        public void UpdateScreenFrm(bool show)
        {
            // A disposed form can be neither invoked nor shown, so the call returns quietly.
            if (this.IsDisposed) return;
            // Form properties may only be changed on the UI thread; calls from other threads are
            // passed to it below.
            if (!this.InvokeRequired)
            {
                if (show)
                {
                    int CtrlLeft=0;
                    int Ctrltop=0, Ctrlwidth=0, Ctrlheight=0;

                    // Position and size come from the controller size list, so the form covers the
                    // LED area on the desktop, where _drawRect's client coordinates line up with
                    // LED pixels.
                    LEDLocation.GetLedPos(FrmMain.HdwareStatusManager.CtrllerSizeInfoList,ref CtrlLeft,ref Ctrltop);
                    LEDLocation.GetLedSize(FrmMain.HdwareStatusManager.CtrllerSizeInfoList, ref Ctrlwidth, ref Ctrlheight);
                 
                    this.Width = Ctrlwidth;
                    this.Height = Ctrlheight;
                    this.Top = Ctrltop;
                    this.Left = CtrlLeft;
                    this.Show();
                    // Invalidate followed by Update forces Paint to run at once instead of waiting
                    // for the message loop.
                    this.Invalidate();
                    this.Update();
                }
                else
                {
                    this.Hide();
                }
            }
            else
            {
                // Invoke is synchronous, so the caller waits until the UI thread has shown or
                // hidden the form.
                delegateUpdateScreenFrm m = new delegateUpdateScreenFrm(UpdateScreenFrm);
                this.Invoke(m, show);
            }
        }

        /// <summary>
        /// Same flow as the other overload, except that the caller supplies the size and only the
        /// position comes from LEDLocation.
        /// </summary>
        public void UpdateScreenFrm(bool show,int width,int height)
        {
            if (this.IsDisposed) return;
            if (!this.InvokeRequired)
            {
                if (show)
                {
                    this.Width = width;
                    this.Height = height;
                    int CtrlLeft = 0;
                    int Ctrltop = 0;

                    LEDLocation.GetLedPos(FrmMain.HdwareStatusManager.CtrllerSizeInfoList, ref CtrlLeft, ref Ctrltop);
                    this.Left = CtrlLeft;
                    this.Top = Ctrltop;
               
                    this.Show();
                    this.Invalidate();
                    this.Update();
                }
                else
                {
                    this.Hide();
                }
            }
            else
            {
                this.Invoke((MethodInvoker)delegate { UpdateScreenFrm(show, width, height); });
            }
        }
        /// <summary>
        /// Like SetDisplaySection, this only stores state, but Paint fills the region with one
        /// solid colour and ignores the pattern. Each of Red, Green and Blue must be 0 to 255, or
        /// FromArgb throws.
        /// </summary>
        public void SetDisplaySectionRGB(int BegModCol, int BegModRow, int EndModCol, int EndModRow, int Red, int Green, int Blue)
        {
            this._status = DisplayStatus.DisplaySectionRGB;
            this._begModCol = BegModCol;
            this._begModRow = BegModRow;
            this._endModCol = EndModCol;
            this._endModRow = EndModRow;
            this._drawRect.X = FrmMain.LedInf.ChipInfoList[0].controllerInfo.pixColsInMod * this._begModCol;
            this._drawRect.Y = FrmMain.LedInf.ChipInfoList[0].controllerInfo.pixRowsInMod * this._begModRow;
            this._drawRect.Width = FrmMain.LedInf.ChipInfoList[0].controllerInfo.pixColsInMod * (this._endModCol - this._begModCol + 1);
            this._drawRect.Height = FrmMain.LedInf.ChipInfoList[0].controllerInfo.pixRowsInMod * (this._endModRow - this._begModRow + 1);
            this._color = Color.FromArgb(Red, Green, Blue);
        }
        /// <summary>
        /// Paint then draws only the black background; the form is not repainted until the next
        /// invalidation.
        /// </summary>
        public void KillDisplay()
        {
            this._status = DisplayStatus.noDisplay;
        }
        /// <summary>
        /// Builds a bitmap the size of _drawRect, painted with the chosen pattern in the given
        /// colour. Every pixel is fully opaque, and pixels outside the pattern are black.
        /// </summary>
        private void DrawBitMap(Color color, Nova.LCT.Correction.PatternType pattern, out Bitmap bmp)
        {
            int xlength = _drawRect.Width;
            int ylength = _drawRect.Height;

            // Four bytes per pixel, written in the order B, G, R, A, which is the memory layout of
            // Format32bppArgb used by ToBitmap.
            byte[] data = new Byte[xlength*ylength*4];

            int index = 0;
            switch (pattern)
            {
                case Nova.LCT.Correction.PatternType.AllBlock:
                    for (int y = 0; y < ylength; y++)
                    {
                        for (int x = 0; x < xlength; x++)
                        {
                            index = (y * xlength + x) * 4;
                            data[index] = color.B;
                            data[index + 1] = color.G;
                            data[index + 2] = color.R;
                            data[index + 3] = 255;
                        }
                    }
                    break;
                // Colours pixels where x + y is odd, a checkerboard whose top-left pixel is black.
                case Nova.LCT.Correction.PatternType.RowCrossAlternation:
                    for (int y = 0; y < ylength; y++)
                    {
                        for (int x = 0; x < xlength; x++)
                        {
                            index = (y * xlength + x) * 4;
                            if (y % 2 == 0 && x % 2 == 1)
                            {
                                data[index] = color.B;
                                data[index + 1] = color.G;
                                data[index + 2] = color.R;
                                data[index + 3] = 255;
                            }
                            else if (y % 2 == 1 && x % 2 == 0)
                            {
                                data[index] = color.B;
                                data[index + 1] = color.G;
                                data[index + 2] = color.R;
                                data[index + 3] = 255;
                            }
                            else
                            {
                                data[index] = 0;
                                data[index + 1] = 0;
                                data[index + 2] = 0;
                                data[index + 3] = 255;
                            }
                        }
                    }
                    break;
                // The opposite checkerboard: pixels where x + y is even are coloured, so the
                // top-left pixel (0,0) is lit.
                case Nova.LCT.Correction.PatternType.LineCross:
                    for (int y = 0; y < ylength; y++)
                    {
                        for (int x = 0; x < xlength; x++)
                        {
                            index = (y * xlength + x) * 4;
                            if (y % 2 == 0 && x % 2 == 0)
                            {
                                data[index] = color.B;
                                data[index + 1] = color.G;
                                data[index + 2] = color.R;
                                data[index + 3] = 255;
                            }
                            else if (y % 2 == 1 && x % 2 == 1)
                            {
                                data[index] = color.B;
                                data[index + 1] = color.G;
                                data[index + 2] = color.R;
                                data[index + 3] = 255;
                            }
                            else
                            {
                                data[index] = 0;
                                data[index + 1] = 0;
                                data[index + 2] = 0;
                                data[index + 3] = 255;
                            }
                        }
                    }
                    break;
                // Fills the region with black, then lights one pixel near the centre of each whole
                // module.
                case Nova.LCT.Correction.PatternType.ModuleRegionChecking:
                    for (int y = 0; y < ylength; y++)
                    {
                        for (int x = 0; x < xlength; x++)
                        {
                            index = (y * xlength + x) * 4;
                            data[index] = 0;
                            data[index + 1] = 0;
                            data[index + 2] = 0;
                            data[index + 3] = 255;
                        }
                    }
                    int xLengthP = 0;
                    int yLengthP = 0;
                    int xArrayNumber = 0;
                    int yArrayNumber = 0;
                    int xPositionBegin = 0;
                    int yPositionBegin = 0;
                    int xPosition = 0;
                    int yPosition = 0;
                    xLengthP = FrmMain.LedInf.ChipInfoList[0].controllerInfo.pixColsInMod;
                    yLengthP = FrmMain.LedInf.ChipInfoList[0].controllerInfo.pixRowsInMod;
                    // Integer division counts whole modules only; any partial module at the right
                    // or bottom edge gets no marker.
                    xArrayNumber = xlength / xLengthP;
                    yArrayNumber = ylength / yLengthP;
                    // Rounds half the module size up: 16 columns gives (int)(8.0 + 0.5) = 8 and 5
                    // columns gives (int)(2.5 + 0.5) = 3.
                    xPositionBegin = (int)(xLengthP / 2.0 + 0.5);
                    yPositionBegin = (int)(yLengthP / 2.0 + 0.5);
                    xPosition = 0;
                    yPosition = 0;

                    for (int modRow = 0; modRow < yArrayNumber; modRow++)
                    {
                        for (int modCol = 0; modCol < xArrayNumber; modCol++)
                        {
                            xPosition = xPositionBegin + xLengthP * modCol;
                            yPosition = yPositionBegin + yLengthP * modRow;
                            // The pixel offset is module start plus centre, converted to a byte
                            // index in the row-major buffer.
                            index = (yPosition * xlength + xPosition) * 4;
                            data[index] = color.B;
                            data[index + 1] = color.G;
                            data[index + 2] = color.R;
                            data[index + 3] = 255;
                        }
                    }
                    break;
                default:
                    break;
            }

            bmp = ToBitmap(data, xlength, ylength);
        }
        /// <summary>
        /// Copies the raw BGRA buffer straight into the locked bitmap memory. A single contiguous
        /// copy works because a 32bpp row is width * 4 bytes with no padding, matching the source
        /// layout.
        /// </summary>
        private static Bitmap ToBitmap(byte[] sourceData, int width, int heigh)
        {
            Bitmap bmToReturn = new Bitmap(width, heigh, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            System.Drawing.Imaging.BitmapData bmData = bmToReturn.LockBits(new Rectangle(0, 0, width, heigh), System.Drawing.Imaging.ImageLockMode.ReadWrite, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            IntPtr pNative = bmData.Scan0;
            System.Runtime.InteropServices.Marshal.Copy(sourceData, 0, pNative, sourceData.Length);
            // UnlockBits must follow the copy before the bitmap can be drawn.
            bmToReturn.UnlockBits(bmData);
            return bmToReturn;
        }
        private void FrmScreenCorrect_Paint(object sender, PaintEventArgs e)
        {
            

            // Clearing to black first means everything outside _drawRect stays black in every
            // state.
            e.Graphics.Clear(Color.Black);

            switch (_status)
            {
                case DisplayStatus.DisplaySection:
                    Bitmap bmp;
                    // The bitmap is rebuilt from the current colour and pattern on every paint.
                    DrawBitMap(this._color, this._pattern, out bmp);
                    e.Graphics.DrawImage(bmp, _drawRect);
                    break;
                case DisplayStatus.DisplaySectionRGB:
                    // The brush is disposed in finally, so its GDI resource is released even if
                    // FillRectangle throws.
                    Brush b = new SolidBrush(this._color);
                    try
                    {
                        e.Graphics.FillRectangle(b,_drawRect);
                    }
                    finally
                    {
                        if (b != null) b.Dispose();
                    }
                    break;
                case DisplayStatus.noDisplay:
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Raised after the form is hidden by Escape or by the Hide menu item, so owners can react
        /// to the user closing the display.
        /// </summary>
        public event EventHandler HideEvent;
        private void FrmScreenCorrect_KeyDown(object sender, KeyEventArgs e)
        {
            // Shows the cursor again, since it may have been hidden while over the display.
            Cursor.Show();    
            // Only Escape hides the form; any other key just shows the cursor.
            if (e.KeyCode == Keys.Escape)
            {
                this.Visible = false;
                if (HideEvent != null)
                {
                    HideEvent(this, new EventArgs());
                }
            }
            Cursor.Show();   
        }
        /// <summary>
        /// hide
        /// </summary>
        private void HideFormToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the cursor before and after hiding the form, matching the Escape path in the
            // key handler.
            Cursor.Show();
            this.Visible = false;
            if (HideEvent != null)
            {
                HideEvent(this, new EventArgs());
            }
            Cursor.Show();   
        }
        private void FrmScreenCorrect_MouseEnter(object sender, EventArgs e)
        {
        }

        private void FrmScreenCorrect_MouseLeave(object sender, EventArgs e)
        {
        }
        private void SHMouse()
        {
            // Hides the system cursor while it is inside the form's screen rectangle and shows it
            // otherwise.
            if (this.RectangleToScreen(this.ClientRectangle).Contains(Cursor.Position))
            {
                Cursor.Hide();
            }
            else
            {
                Cursor.Show();
            }
        }
        private void FrmScreenCorrect_VisibleChanged(object sender, EventArgs e)
        {
        }
    }
    
}
