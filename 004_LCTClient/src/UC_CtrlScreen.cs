using System;
using System.Windows.Forms;
using LCT.Common;
using Nova.Resource.Language;

namespace LCT.Client
{
    /// <summary>
    /// 屏体控制: normal display, black screen or locked picture (SetCtl), and the self-test
    /// patterns of the controllers, assigners and scanners (SetSelfTest), sent to every controller.
    /// FrmMain passes no replies to this screen, so on showing it takes the display mode from
    /// FrmMain.LedInf, where the ReadCtl of the parameter load put it; the language is applied
    /// there too, as FrmMain does not reload this screen's language.
    /// </summary>
    public partial class UC_CtrlScreen : UserControl
    {
        /// <summary>
        /// The self-test radios in the order of LCT.Common.SelfTest.
        /// </summary>
        private RadioButton[] _selfTestRadios;

        public UC_CtrlScreen()
        {
            InitializeComponent();

            _selfTestRadios = new RadioButton[] { radioButton_TestNormal,
                radioButton_Controller1, radioButton_Controller2, radioButton_Controller3,
                radioButton_Assigner1, radioButton_Assigner2, radioButton_Assigner3,
                radioButton_Scanner1, radioButton_Scanner2, radioButton_Scanner3 };
        }

        public void EnableControls(bool enable)
        {
            crystalButton_SetCtl.Enabled = enable;
            crystalButton_SetSelfTest.Enabled = enable;
        }

        #region 事件处理

        private void UC_CtrlScreen_VisibleChanged(object sender, EventArgs e)
        {
            if (!this.Visible)
            {
                return;
            }

            MultiLanguageUtils.UpdateLanguage(FrmMain.GetLanguageFileName(), this);

            if (FrmMain.IsHasChips())
            {
                CtrlMode mode = FrmMain.LedInf.ChipInfoList[0].ctrl;
                radioButton_Normal.Checked = mode == CtrlMode.normal;
                radioButton_Black.Checked = mode == CtrlMode.black;
                radioButton_Lock.Checked = mode == CtrlMode.Lock;
            }
        }

        private void crystalButton_SetCtl_Click(object sender, EventArgs e)
        {
            CtrlMode mode;
            if (radioButton_Normal.Checked)
            {
                mode = CtrlMode.normal;
            }
            else if (radioButton_Black.Checked)
            {
                mode = CtrlMode.black;
            }
            else if (radioButton_Lock.Checked)
            {
                mode = CtrlMode.Lock;
            }
            else
            {
                return;
            }

            if (!FrmMain.CheckChipAndNotify())
            {
                return;
            }
            for (int i = 0; i < FrmMain.LedInf.ChipCount; i++)
            {
                FrmMain.ICtrler.SetCtl((byte)i, mode);
            }
        }

        private void crystalButton_SetSelfTest_Click(object sender, EventArgs e)
        {
            int testIndex = Array.FindIndex(_selfTestRadios, delegate(RadioButton radio) { return radio.Checked; });
            if (testIndex < 0)
            {
                return;
            }

            if (!FrmMain.CheckChipAndNotify())
            {
                return;
            }
            for (int i = 0; i < FrmMain.LedInf.ChipCount; i++)
            {
                FrmMain.ICtrler.SetSelfTest((byte)i, (SelfTest)testIndex);
            }
        }

        #endregion
    }
}
