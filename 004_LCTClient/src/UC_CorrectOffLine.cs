/*
 * Sends a coefficient file to one controller in three steps, each started by the reply to the one
 * before. The send button asks the chosen controller to enter correction mode.
 * UpdataScreenCorrection then sends the file, UpdataControls sees the file reply and asks to leave
 * correction mode, and the reply to leaving ends the send through EndSend. _sendStep, _sendAddr
 * and _bSendOK carry the state between these calls, so a reply acts only when it matches the step
 * being waited for. Real-time refresh is held from the click until the send ends or all commands
 * are cancelled.
 */
using System;
using System.Windows.Forms;
using System.IO;
using SyveTra.Parse;

namespace LCT.Client
{
    /// <summary>
    /// Offline correction: sends a coefficient file made elsewhere to the chosen controller. Each
    /// reply drives the next step: correction mode on, the file, correction mode off.
    /// </summary>
    public partial class UC_CorrectOffLine : UserControl, IView
    {
        /// <summary>
        /// Steps of a send. None means idle, and the send button starts nothing unless the step is
        /// None.
        /// </summary>
        private enum SendStep
        {
            None,
            EnterCorrection,
            SendCoefs,
            ExitCorrection,
        }

        private SendStep _sendStep = SendStep.None;
        /// <summary>
        /// Address of the controller being sent to; the file reply is taken only from this address.
        /// </summary>
        private byte _sendAddr = 0;
        /// <summary>
        /// Result of the file reply, kept until the exit reply arrives. EndSend reports this value
        /// and ignores whether leaving correction mode succeeded.
        /// </summary>
        private bool _bSendOK = false;

        public UC_CorrectOffLine()
        {
            InitializeComponent();
        }

        #region 公共方法
        /// <summary>
        /// True, after telling the user, when a scanner board of some controller has more pixels
        /// than the coefficients of the mode can cover (ConfigInfo.MAXPIXELS_LIGHTCOEF for
        /// brightness, MAXPIXELS_CHROMACOEF for chroma).
        /// </summary>
        public static bool IsPixelCountOverFlow(LCT.Common.CoefModeType coefMode)
        {
            // Chroma correction has its own limit; every other mode is checked against the
            // brightness limit.
            int maxPixels = coefMode == LCT.Common.CoefModeType.CHROMA_CORRECT ? ConfigInfo.MAXPIXELS_CHROMACOEF : ConfigInfo.MAXPIXELS_LIGHTCOEF;
            for (int i = 0; i < FrmMain.LedInf.ChipCount; i++)
            {
                LCT.Common.ControllerInfo ctrllerInfo = FrmMain.LedInf.ChipInfoList[i].controllerInfo;
                // Pixels of one scanner board: pixels per module times modules per board. For
                // example, 32x16 pixel modules in a 4x8 arrangement give 32*16*4*8 = 16384. The
                // first controller over the limit gives one message and stops the loop.
                int pixelCount = ctrllerInfo.pixColsInMod * ctrllerInfo.pixRowsInMod * ctrllerInfo.modColsInScanner * ctrllerInfo.modRowsInScanner;
                if (pixelCount > maxPixels)
                {
                    FrmMain.ShowCustomMessageBox(UC_ManualCorrect.GetInfo("PixelCountOverFlow", "控制板带载的像素点数超出了该校正方式所能校正的点数: ") + maxPixels.ToString());
                    return true;
                }
            }
            return false;
        }

        public void EnableControls(bool enable)
        {
            this.btn_selectCoefFile.Enabled = enable;
            this.btn_sendCoefs.Enabled = enable;
        }

        public void UpdataControls(TransUpdateType TransType, byte addr, string info, LCT.Common.FreamResults res)
        {
            if (TransType == TransUpdateType.ReadParameters)
            {
                InitControls();
            }

            // A cancel returns the send to idle. Any later reply to it then matches no step and is
            // ignored.
            if (info == "CancelAllCmds" && _sendStep != SendStep.None)
            {
                _sendStep = SendStep.None;
                FrmMain.SetRealTimeRefreshHoldOnMessage(FrmMain.RefreshHoldOnType.NoHoldOn);
                label_SendInfo.Text = "";
            }

            // The file has gone: correction mode is left whatever the result.
            if (info == "SendCoefs" && _sendStep == SendStep.SendCoefs && addr == _sendAddr)
            {
                // Kept rather than reported now, because correction mode must be left first.
                _bSendOK = res == LCT.Common.FreamResults.OK;
                _sendStep = SendStep.ExitCorrection;
                label_SendInfo.Text = UC_ManualCorrect.GetInfo("ExitingCorrection", "正在退出校正模式......");
                FrmMain.ICtrler.SetScreenCorrection(_sendAddr, false);
            }
        }

        /// <summary>
        /// Reply to entering or leaving correction mode.
        /// </summary>
        public void UpdataScreenCorrection(bool bSuccess)
        {
            // A reply counts only while a step is waiting for it; in None or SendCoefs it changes
            // nothing.
            if (_sendStep == SendStep.EnterCorrection)
            {
                if (!bSuccess)
                {
                    EndSend(false);
                    return;
                }
                _sendStep = SendStep.SendCoefs;
                label_SendInfo.Text = UC_ManualCorrect.GetInfo("SendingCoef", "正在发送校正系数......");
                // The path is read from the text box at this point, when the enter reply arrives.
                FrmMain.ICtrler.SendCoefs(_sendAddr, textBox_CoefFile.Text);
            }
            else if (_sendStep == SendStep.ExitCorrection)
            {
                EndSend(_bSendOK);
            }
        }

        public void ReloadLanguage()
        {
            Nova.Resource.Language.MultiLanguageUtils.UpdateLanguage(FrmMain.GetLanguageFileName(), this);
            InitControls();
        }
        #endregion

        #region 内部处理函数
        /// <summary>
        /// One entry per controller, keeping the one chosen.
        /// </summary>
        private void InitControls()
        {
            // The old selection is kept when it still fits. For example, index 3 with only 2
            // controllers now falls back to 0. With no chips the list stays empty.
            int selIndex = comboBox_Controller.SelectedIndex;
            comboBox_Controller.Items.Clear();
            if (FrmMain.IsHasChips())
            {
                for (int i = 0; i < FrmMain.LedInf.ChipCount; i++)
                {
                    comboBox_Controller.Items.Add(UC_ManualCorrect.GetInfo("CtrllerName", "控制器") + (i + 1).ToString());
                }
                comboBox_Controller.SelectedIndex = (selIndex >= 0 && selIndex < comboBox_Controller.Items.Count) ? selIndex : 0;
            }
        }

        private void EndSend(bool bSuccess)
        {
            // Returning to None first lets the send button start again.
            _sendStep = SendStep.None;
            FrmMain.SetRealTimeRefreshHoldOnMessage(FrmMain.RefreshHoldOnType.NoHoldOn);
            string temp = bSuccess ? UC_ManualCorrect.GetInfo("SendCoefSuc", "发送校正系数成功!") : UC_ManualCorrect.GetInfo("SendCoefFail", "发送校正系数失败!");
            label_SendInfo.Text = temp;
            FrmMain.ShowCustomMessageBox(temp);
        }
        #endregion

        #region UI响应函数
        private void btn_selectCoefFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDlg = new OpenFileDialog();
            openFileDlg.Filter = UC_ManualCorrect.GetInfo("CoefFile", "校正系数文件") + "(*.*)|*.*";
            if (openFileDlg.ShowDialog() == DialogResult.OK)
            {
                this.textBox_CoefFile.Text = openFileDlg.FileName;
            }
        }

        private void btn_sendCoefs_Click(object sender, EventArgs e)
        {
            // Only one send at a time; a click during a send does nothing.
            if (_sendStep != SendStep.None || !FrmMain.CheckChipAndNotify())
            {
                return;
            }
            // Both a controller and an existing file are needed before anything is sent.
            if (comboBox_Controller.SelectedIndex < 0 || !File.Exists(textBox_CoefFile.Text))
            {
                FrmMain.ShowCustomMessageBox(UC_ManualCorrect.GetInfo("SelectCoefFile", "请选择校正系数文件!"));
                return;
            }

            _sendAddr = FrmMain.LedInf.ChipInfoList[comboBox_Controller.SelectedIndex].addr;
            _sendStep = SendStep.EnterCorrection;
            // Refresh is held before the first command, so it covers the whole exchange.
            FrmMain.SetRealTimeRefreshHoldOnMessage(FrmMain.RefreshHoldOnType.DBWriteCoef);
            label_SendInfo.Text = UC_ManualCorrect.GetInfo("EnteringCorrection", "正在进入校正模式......");
            FrmMain.ICtrler.SetScreenCorrection(_sendAddr, true);
        }

        private void UC_CorrectOffLine_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                InitControls();
            }
        }
        #endregion
    }
}
