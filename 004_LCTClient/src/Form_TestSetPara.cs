/*
 * Edits the grid drawing and switch-time settings of a Form_TestDisp window while it is open. The
 * constructor copies the window's current values into the controls. Each change handler then
 * writes the new value both to that window, so it takes effect at once, and to
 * StaticSysData.SysConfig as the saved default. Load applies the current language and keeps the
 * dialog inside the screen's working area.
 */
#region o
using System;
using System.Drawing;
using System.Windows.Forms;
using Nova.Resource.Language;
#endregion 

namespace LCT.Client
{
    public partial class Form_TestSetPara : Form
    {
        #region o

        // 调试 显示测试图片的主窗体
        Form_TestDisp _testDispFrm = null;

        #endregion

        #region 构造函数

        /// <summary>
        /// The ValueChanged handlers are already attached by InitializeComponent, so assigning the
        /// values below can run them. That writes the same values straight back to the window and
        /// to SysConfig. The window must be non-null, because its properties are read here with no
        /// check.
        /// </summary>
        public Form_TestSetPara(Form_TestDisp theTestDispFrm)
        {
            InitializeComponent();

            this.BackColor = Color.FromArgb(242, 248, 255); // 因为 BackColor属性关联了资源，故只能运行时改变

            _testDispFrm = theTestDispFrm;

            // 网格设置
            btn_backColor.BackColor = _testDispFrm.DyBackColor;
            btn_lineColor.BackColor = _testDispFrm.LineColor;
            numericUpDown_lineWidth.Value = _testDispFrm.LineWidth;
            numericUpDown_lineDis.Value = _testDispFrm.LineDis;

            numericUpDown_lineSped.Value = _testDispFrm.LineSpeed;

            // 混测老化切换时间
            numericUpDown_mixSwitchTime.Value = _testDispFrm.MixSwitchTime;
            numericUpDown_agingSwitchTime.Value = _testDispFrm.AgingSwitchTime;
        }

        #endregion

        #region ==========网格设置==========
        private void btn_backColor_Click(object sender, EventArgs e)
        {
            // Only OK applies a colour; Cancel leaves the button, window and config unchanged. One
            // colorDialog_test serves both colour buttons, so it opens on whichever colour was
            // last picked, not on this button's current colour.
            if(colorDialog_test.ShowDialog() == DialogResult.OK)
            {
                this.btn_backColor.BackColor = colorDialog_test.Color;
                _testDispFrm.DyBackColor = colorDialog_test.Color;
                // 保存为默认值
                StaticSysData.SysConfig.dyBackColor = colorDialog_test.Color;
                    
            }
        }

        private void btn_lineColor_Click(object sender, EventArgs e)
        {
            if (colorDialog_test.ShowDialog() == DialogResult.OK)
            {
                this.btn_lineColor.BackColor = colorDialog_test.Color;
                _testDispFrm.LineColor = colorDialog_test.Color;
                // 保存为默认值
                StaticSysData.SysConfig.lineColor = colorDialog_test.Color;
            }
        }

        private void numericUpDown_lineWidth_ValueChanged(object sender, EventArgs e)
        {
            // The decimal Value is truncated to int. The line width control has a minimum of 1, so
            // the width passed on is at least 1.
            _testDispFrm.LineWidth = (int)this.numericUpDown_lineWidth.Value;
            // 保存为默认值
            StaticSysData.SysConfig.lineWidth = (int)this.numericUpDown_lineWidth.Value;
        }

        private void numericUpDown_lineSped_ValueChanged(object sender, EventArgs e)
        {
            _testDispFrm.LineSpeed = (int)this.numericUpDown_lineSped.Value;
            // 保存为默认值
            StaticSysData.SysConfig.lineSpeed = (int)this.numericUpDown_lineSped.Value;
        }

        private void numericUpDown_lineDis_ValueChanged(object sender, EventArgs e)
        {
            _testDispFrm.LineDis = (int)this.numericUpDown_lineDis.Value;
            // 保存为默认值
            StaticSysData.SysConfig.lineDis = (int)this.numericUpDown_lineDis.Value;
        }
        #endregion ==========网格设置==========

        private void numericUpDown_mixSwitchTime_ValueChanged(object sender, EventArgs e)
        {
            _testDispFrm.MixSwitchTime = (int)this.numericUpDown_mixSwitchTime.Value;
            // 保存为默认值
            StaticSysData.SysConfig.mixSwitchTime = (int)this.numericUpDown_mixSwitchTime.Value;
        }

        private void numericUpDown_agingSwitchTime_ValueChanged(object sender, EventArgs e)
        {
            _testDispFrm.AgingSwitchTime = (int)this.numericUpDown_agingSwitchTime.Value;
            // 保存为默认值
            StaticSysData.SysConfig.agingSwitchTime = (int)this.numericUpDown_agingSwitchTime.Value;
        }

        // 自动载入语言
        private void FrmTestSetPara_Load(object sender, EventArgs e)
        {
            MultiLanguageUtils.UpdateLanguage(FrmMain.GetLanguageFileName(), this);
            // Centred on the test window here rather than after Load, so that the dialog can be
            // moved wholly onto the screen when that window is at the screen's edge.
            this.StartPosition = FormStartPosition.Manual;
            this.CenterToParent();
            Rectangle workingArea = Screen.GetWorkingArea(this);
            // Each axis is clamped first to the far edge and then to the near edge. For example,
            // with a working area from X 0 to Right 1920, a width of 400 and Left 1700, Min(1700,
            // 1520) gives 1520. When the dialog is larger than the area, the Max step keeps its
            // top-left corner visible.
            this.Location = new Point(Math.Max(workingArea.X, Math.Min(this.Left, workingArea.Right - this.Width)),
                                      Math.Max(workingArea.Y, Math.Min(this.Top, workingArea.Bottom - this.Height)));
        }
    }
}
