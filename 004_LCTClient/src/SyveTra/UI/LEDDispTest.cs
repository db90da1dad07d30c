using System;
using System.Drawing;
using System.Windows.Forms;

using LCT.Client;
using LCT.Common;
using Nova.Resource.Language;

namespace SyveTra.UI
{
    /// <summary>
    /// The LED display test: each button shows its test picture (TestType) in a Form_TestDisp
    /// over the LED area of the controllers that ICtrler serves. While a picture is shown, the
    /// arrow and page keys step to the next or previous picture and Esc ends the test; the host
    /// form passes its keys to Response, and so does the picture window. The custom colour is kept
    /// in the system configuration, as are the dynamic settings, which Form_TestSetPara edits.
    /// </summary>
    public partial class LEDDispTest : UserControl
    {
        /// <summary>
        /// The pictures in the order the keys step through them.
        /// </summary>
        private static readonly TestType[] TEST_LIST = { TestType.Red, TestType.Green, TestType.Blue, TestType.White, TestType.Black,
                                                         TestType.Gray256, TestType.Gray128, TestType.Gray64, TestType.Gray32,
                                                         TestType.CustomRGB, TestType.Localizer,
                                                         TestType.DyStripe, TestType.DyMixture, TestType.DyAging };

        private IController _iCtrler;
        private Form_TestDisp _testDispFrm = new Form_TestDisp();

        public IController ICtrler
        {
            get { return _iCtrler; }
            set { _iCtrler = value; }
        }

        public LEDDispTest()
        {
            InitializeComponent();

            crystalButton_Red.Tag = TestType.Red;
            crystalButton_Green.Tag = TestType.Green;
            crystalButton_Blue.Tag = TestType.Blue;
            crystalButton_White.Tag = TestType.White;
            crystalButton_Black.Tag = TestType.Black;
            crystalButton_Gray256.Tag = TestType.Gray256;
            crystalButton_Gray128.Tag = TestType.Gray128;
            crystalButton_Gray64.Tag = TestType.Gray64;
            crystalButton_Gray32.Tag = TestType.Gray32;
            crystalButton_Localizer.Tag = TestType.Localizer;
            crystalButton_CustomRGB.Tag = TestType.CustomRGB;
            crystalButton_DyStripe.Tag = TestType.DyStripe;
            crystalButton_DyMixture.Tag = TestType.DyMixture;
            crystalButton_DyAging.Tag = TestType.DyAging;

            _testDispFrm.KeyDown += new KeyEventHandler(Response);
        }

        /// <summary>
        /// Takes the custom colour and the dynamic settings from the system configuration.
        /// </summary>
        public void LoadConfigInfo()
        {
            ConfigInfo sysConfig = StaticSysData.SysConfig;
            numericUpDown_Red.Value = sysConfig.customRed;
            numericUpDown_Green.Value = sysConfig.customGreen;
            numericUpDown_Blue.Value = sysConfig.customBlue;

            _testDispFrm.DyBackColor = sysConfig.dyBackColor;
            _testDispFrm.LineColor = sysConfig.lineColor;
            _testDispFrm.LineWidth = sysConfig.lineWidth;
            _testDispFrm.LineDis = sysConfig.lineDis;
            _testDispFrm.LineSpeed = sysConfig.lineSpeed;
            _testDispFrm.MixSwitchTime = sysConfig.mixSwitchTime;
            _testDispFrm.AgingSwitchTime = sysConfig.agingSwitchTime;
        }

        /// <summary>
        /// Stores the custom colour and saves the system configuration (the dynamic settings are
        /// already there, written by Form_TestSetPara).
        /// </summary>
        public void SaveConfigInfo()
        {
            StaticSysData.SysConfig.customRed = (int)numericUpDown_Red.Value;
            StaticSysData.SysConfig.customGreen = (int)numericUpDown_Green.Value;
            StaticSysData.SysConfig.customBlue = (int)numericUpDown_Blue.Value;
            StaticSysData.SaveInfo();
        }

        public void ReloadLanguage(string langFile)
        {
            MultiLanguageUtils.UpdateLanguage(langFile, this);
        }

        /// <summary>
        /// Ends the test and frees the picture window.
        /// </summary>
        public void Destroy()
        {
            _testDispFrm.StopTest();
            _testDispFrm.Dispose();
        }

        /// <summary>
        /// Esc ends the test; while a picture is shown, Right, Down and PageDown show the next
        /// picture, Left, Up and PageUp the previous one (both wrap around).
        /// </summary>
        public void Response(object sender, KeyEventArgs e)
        {
            int step = 0;
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    _testDispFrm.StopTest();
                    return;
                case Keys.Right:
                case Keys.Down:
                case Keys.PageDown:
                    step = 1;
                    break;
                case Keys.Left:
                case Keys.Up:
                case Keys.PageUp:
                    step = TEST_LIST.Length - 1;
                    break;
                default:
                    return;
            }
            if (_testDispFrm.CurTestType == TestType.None)
            {
                return;
            }
            int index = Array.IndexOf(TEST_LIST, _testDispFrm.CurTestType);
            ShowTest(TEST_LIST[(index + step) % TEST_LIST.Length]);
            e.Handled = true;
        }

        /// <summary>
        /// Shows the picture over the LED area the server reports now.
        /// </summary>
        private void ShowTest(TestType testType)
        {
            _testDispFrm.CustomColor = Color.FromArgb((int)numericUpDown_Red.Value, (int)numericUpDown_Green.Value, (int)numericUpDown_Blue.Value);
            _testDispFrm.ShowTest(testType, _iCtrler.RealtimeLedInfo);
        }

        #region 界面操作事件
        private void crystalButton_Test_Click(object sender, EventArgs e)
        {
            ShowTest((TestType)((Control)sender).Tag);
        }

        private void crystalButton_Stop_Click(object sender, EventArgs e)
        {
            _testDispFrm.StopTest();
        }

        private void crystalButton_SetPara_Click(object sender, EventArgs e)
        {
            Form_TestSetPara frmSetPara = new Form_TestSetPara(_testDispFrm);
            frmSetPara.ShowDialog(this.ParentForm);
            frmSetPara.Dispose();
        }
        #endregion
    }
}
