using System;
using System.Drawing;
using System.Windows.Forms;

using LCT.Common;

namespace LCT.Client
{
    /// <summary>
    /// The test pictures of the LED display test, drawn in a borderless top-most window over the
    /// LED area of the desktop (the rectangle that holds every controller's xpos, ypos, width and
    /// height). The static pictures are plain colours, gray ramps, a custom colour and the
    /// localizer grid; the dynamic ones are moved or switched by a timer: DyStripe moves lines of
    /// LineColor, LineWidth pixels wide and LineDis pixels apart, over DyBackColor by one pixel
    /// every LineSpeed ms; DyMixture switches through the colours and gray ramps every
    /// MixSwitchTime ms; DyAging switches through red, green, blue and white every
    /// AgingSwitchTime ms.
    /// </summary>
    public partial class Form_TestDisp : Form
    {
        private static readonly TestType[] MIXTURE_LIST = { TestType.Red, TestType.Green, TestType.Blue, TestType.White, TestType.Black,
                                                            TestType.Gray256, TestType.Gray128, TestType.Gray64, TestType.Gray32 };
        private static readonly TestType[] AGING_LIST = { TestType.Red, TestType.Green, TestType.Blue, TestType.White };

        private TestType _testType = TestType.None;
        /// <summary>
        /// Timer ticks since the picture was shown: the stripe offset, or the step in the mixture
        /// and aging lists.
        /// </summary>
        private int _step;
        private LedInfo _ledInf;
        private Rectangle _ledArea;

        private Color _dyBackColor = Color.Black;
        private Color _lineColor = Color.White;
        private int _lineWidth = 1;
        private int _lineDis = 10;
        private int _lineSpeed = 200;
        private int _mixSwitchTime = 2000;
        private int _agingSwitchTime = 2000;

        #region 属性
        public Color DyBackColor
        {
            get { return _dyBackColor; }
            set { _dyBackColor = value; Invalidate(); }
        }

        public Color LineColor
        {
            get { return _lineColor; }
            set { _lineColor = value; Invalidate(); }
        }

        public int LineWidth
        {
            get { return _lineWidth; }
            set { _lineWidth = value; Invalidate(); }
        }

        public int LineDis
        {
            get { return _lineDis; }
            set { _lineDis = value; Invalidate(); }
        }

        /// <summary>
        /// Milliseconds between two one-pixel moves of the stripes.
        /// </summary>
        public int LineSpeed
        {
            get { return _lineSpeed; }
            set { _lineSpeed = value; SetTimerInterval(); }
        }

        public int MixSwitchTime
        {
            get { return _mixSwitchTime; }
            set { _mixSwitchTime = value; SetTimerInterval(); }
        }

        public int AgingSwitchTime
        {
            get { return _agingSwitchTime; }
            set { _agingSwitchTime = value; SetTimerInterval(); }
        }

        /// <summary>
        /// The colour of the CustomRGB picture, set before ShowTest.
        /// </summary>
        public Color CustomColor { get; set; } = Color.White;

        /// <summary>
        /// The picture shown, None while hidden.
        /// </summary>
        public TestType CurTestType
        {
            get { return _testType; }
        }
        #endregion

        public Form_TestDisp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the picture over the LED area of ledInf's controllers.
        /// </summary>
        public void ShowTest(TestType testType, LedInfo ledInf)
        {
            _testType = testType;
            _ledInf = ledInf;
            _step = 0;
            _ledArea = GetLedArea(ledInf);
            Bounds = _ledArea;

            SetTimerInterval();
            timer_Disp.Enabled = (testType == TestType.DyStripe || testType == TestType.DyMixture || testType == TestType.DyAging);

            Show();
            Invalidate();
        }

        /// <summary>
        /// Stops the timer and hides the picture.
        /// </summary>
        public void StopTest()
        {
            timer_Disp.Stop();
            _testType = TestType.None;
            Hide();
        }

        #region 功能函数
        private static Rectangle GetLedArea(LedInfo ledInf)
        {
            Rectangle area = Rectangle.Empty;
            for (int i = 0; i < ledInf.ChipCount; i++)
            {
                ControllerInfo ctrllerInf = ledInf.ChipInfoList[i].controllerInfo;
                Rectangle rect = new Rectangle(ctrllerInf.xpos, ctrllerInf.ypos, ctrllerInf.width, ctrllerInf.height);
                area = (i == 0) ? rect : Rectangle.Union(area, rect);
            }
            return area;
        }

        private void SetTimerInterval()
        {
            int interval;
            switch (_testType)
            {
                case TestType.DyMixture:
                    interval = _mixSwitchTime;
                    break;
                case TestType.DyAging:
                    interval = _agingSwitchTime;
                    break;
                default:
                    interval = _lineSpeed;
                    break;
            }
            // The speed box allows 0, which a timer does not take.
            timer_Disp.Interval = interval > 0 ? interval : 1;
        }

        /// <summary>
        /// A ramp of levels bands from black to white across the width.
        /// </summary>
        private void DrawGrayScale(Graphics g, int levels)
        {
            int width = ClientSize.Width;
            for (int i = 0; i < levels; i++)
            {
                int gray = i * 255 / (levels - 1);
                int x = i * width / levels;
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(gray, gray, gray)))
                {
                    g.FillRectangle(brush, x, 0, (i + 1) * width / levels - x, ClientSize.Height);
                }
            }
        }

        private void DrawStripe(Graphics g)
        {
            g.Clear(_dyBackColor);
            int period = _lineWidth + _lineDis;
            int offset = _step % period;
            using (SolidBrush brush = new SolidBrush(_lineColor))
            {
                for (int x = offset - period; x < ClientSize.Width; x += period)
                {
                    g.FillRectangle(brush, x, 0, _lineWidth, ClientSize.Height);
                }
                for (int y = offset - period; y < ClientSize.Height; y += period)
                {
                    g.FillRectangle(brush, 0, y, ClientSize.Width, _lineWidth);
                }
            }
        }

        /// <summary>
        /// For each controller: its module grid, its panel grid over it and the column,row number
        /// (from 1) of each panel, in the localizer colours of the system configuration.
        /// </summary>
        private void DrawLocalizer(Graphics g)
        {
            ConfigInfo sysConfig = StaticSysData.SysConfig;
            g.Clear(sysConfig.backcolor);
            using (SolidBrush moduleBrush = new SolidBrush(sysConfig.moduleLineColor))
            using (SolidBrush panelBrush = new SolidBrush(sysConfig.panelLineColor))
            using (SolidBrush fontBrush = new SolidBrush(sysConfig.locatefontcolor))
            using (Font font = new Font(sysConfig.locatefontname, sysConfig.locatefontsize))
            {
                for (int i = 0; i < _ledInf.ChipCount; i++)
                {
                    ControllerInfo ctrllerInf = _ledInf.ChipInfoList[i].controllerInfo;
                    int left = ctrllerInf.xpos - _ledArea.X;
                    int top = ctrllerInf.ypos - _ledArea.Y;
                    int modWidth = ctrllerInf.pixColsInMod;
                    int modHeight = ctrllerInf.pixRowsInMod;
                    int panelWidth = modWidth * ctrllerInf.modColsInPanel;
                    int panelHeight = modHeight * ctrllerInf.modRowsInPanel;
                    // A controller without a module size has no grid to draw.
                    if (panelWidth <= 0 || panelHeight <= 0)
                    {
                        continue;
                    }

                    for (int x = 0; x < ctrllerInf.width; x += modWidth)
                    {
                        g.FillRectangle(moduleBrush, left + x, top, sysConfig.moduleLineWidth, ctrllerInf.height);
                    }
                    for (int y = 0; y < ctrllerInf.height; y += modHeight)
                    {
                        g.FillRectangle(moduleBrush, left, top + y, ctrllerInf.width, sysConfig.moduleLineWidth);
                    }
                    for (int x = 0; x < ctrllerInf.width; x += panelWidth)
                    {
                        g.FillRectangle(panelBrush, left + x, top, sysConfig.panelLineWidth, ctrllerInf.height);
                    }
                    for (int y = 0; y < ctrllerInf.height; y += panelHeight)
                    {
                        g.FillRectangle(panelBrush, left, top + y, ctrllerInf.width, sysConfig.panelLineWidth);
                    }
                    for (int x = 0; x < ctrllerInf.width; x += panelWidth)
                    {
                        for (int y = 0; y < ctrllerInf.height; y += panelHeight)
                        {
                            g.DrawString((x / panelWidth + 1).ToString() + "," + (y / panelHeight + 1).ToString(), font, fontBrush,
                                         left + x + sysConfig.panelLineWidth, top + y + sysConfig.panelLineWidth);
                        }
                    }
                }
            }
        }
        #endregion

        #region 界面操作事件
        /// <summary>
        /// The window is kept for the next picture: closing it by hand only ends the test.
        /// </summary>
        private void Form_TestDisp_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                StopTest();
            }
        }

        private void timer_Disp_Tick(object sender, EventArgs e)
        {
            _step++;
            Invalidate();
        }

        private void Form_TestDisp_Paint(object sender, PaintEventArgs e)
        {
            TestType showType = _testType;
            if (_testType == TestType.DyMixture)
            {
                showType = MIXTURE_LIST[_step % MIXTURE_LIST.Length];
            }
            else if (_testType == TestType.DyAging)
            {
                showType = AGING_LIST[_step % AGING_LIST.Length];
            }

            switch (showType)
            {
                case TestType.Red:
                    e.Graphics.Clear(Color.FromArgb(255, 0, 0));
                    break;
                case TestType.Green:
                    e.Graphics.Clear(Color.FromArgb(0, 255, 0));
                    break;
                case TestType.Blue:
                    e.Graphics.Clear(Color.FromArgb(0, 0, 255));
                    break;
                case TestType.White:
                    e.Graphics.Clear(Color.FromArgb(255, 255, 255));
                    break;
                case TestType.Gray256:
                    DrawGrayScale(e.Graphics, 256);
                    break;
                case TestType.Gray128:
                    DrawGrayScale(e.Graphics, 128);
                    break;
                case TestType.Gray64:
                    DrawGrayScale(e.Graphics, 64);
                    break;
                case TestType.Gray32:
                    DrawGrayScale(e.Graphics, 32);
                    break;
                case TestType.CustomRGB:
                    e.Graphics.Clear(CustomColor);
                    break;
                case TestType.Localizer:
                    DrawLocalizer(e.Graphics);
                    break;
                case TestType.DyStripe:
                    DrawStripe(e.Graphics);
                    break;
                case TestType.Black:
                default:
                    e.Graphics.Clear(Color.FromArgb(0, 0, 0));
                    break;
            }
        }
        #endregion
    }
}
