using System;
using System.IO;
using System.Windows.Forms;
using LCT.Common;
using Nova.Resource.Language;

namespace LCT.Client
{
    /// <summary>
    /// Gamma校正: builds the gamma table from UC_ConfigGuid.GammaPara and sends it to every
    /// controller.
    /// The table file (ConfigInfo.STR_GAMATABLE_FILE) holds the red, then the green, then the blue
    /// table; each table has one unsigned 16-bit little-endian entry per input level 0-255:
    /// StartY up to StartX, EndY from EndX on, and in between
    /// StartY + (EndY - StartY) * ((level - StartX) / (EndX - StartX)) ^ gamma, rounded.
    /// FrmMain does not reload this screen's language, so it is applied on showing.
    /// </summary>
    public partial class UC_CorrectGamma : UserControl
    {
        private const int GAMMA_LEVELS = 256;

        #region Init

        public UC_CorrectGamma()
        {
            InitializeComponent();
        }

        #endregion

        #region FrmMain调用
        public void EnableControls(bool enable)
        {
            groupBox_Gamma.Enabled = enable;
            crystalButton_Send.Enabled = enable;
        }

        /// <summary>
        /// Shows the result of each controller's gamma table transfer.
        /// </summary>
        public void UpdataControls(byte addr, string info, FreamResults res)
        {
            if (info != "SendGammaTable")
            {
                return;
            }

            string key = (res == FreamResults.SendOK) ? "SendGammaTableOK" : "SendGammaTableFail";
            string text = (res == FreamResults.SendOK) ? "控制器{0}: Gamma表发送成功!" : "控制器{0}: Gamma表发送失败!";
            if (FrmMain._infoTable != null && FrmMain._infoTable.Contains(key.ToLower()))
            {
                text = (string)FrmMain._infoTable[key.ToLower()];
            }
            label_Result.Text = string.Format(text, addr + 1);
        }
        #endregion

        #region Gamma表
        private void ShowGammaPara()
        {
            numericUpDown_GammaR.Value = (decimal)UC_ConfigGuid.GammaPara.GammaR;
            numericUpDown_GammaG.Value = (decimal)UC_ConfigGuid.GammaPara.GammaG;
            numericUpDown_GammaB.Value = (decimal)UC_ConfigGuid.GammaPara.GammaB;
            label_Range.Text = string.Format("X: {0} - {1}    Y: {2} - {3}", UC_ConfigGuid.GammaPara.StartX, UC_ConfigGuid.GammaPara.EndX,
                UC_ConfigGuid.GammaPara.StartY, UC_ConfigGuid.GammaPara.EndY);
        }

        private static void WriteGammaTable(string fileName)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(fileName));
            using (BinaryWriter bw = new BinaryWriter(File.Create(fileName)))
            {
                foreach (float gamma in new float[] { UC_ConfigGuid.GammaPara.GammaR, UC_ConfigGuid.GammaPara.GammaG, UC_ConfigGuid.GammaPara.GammaB })
                {
                    for (int level = 0; level < GAMMA_LEVELS; level++)
                    {
                        bw.Write(GetGammaValue(level, gamma));
                    }
                }
            }
        }

        private static ushort GetGammaValue(int level, float gamma)
        {
            int startX = UC_ConfigGuid.GammaPara.StartX;
            int endX = UC_ConfigGuid.GammaPara.EndX;
            int startY = UC_ConfigGuid.GammaPara.StartY;
            int endY = UC_ConfigGuid.GammaPara.EndY;
            if (level <= startX)
            {
                return (ushort)startY;
            }
            if (level >= endX)
            {
                return (ushort)endY;
            }
            double x = (double)(level - startX) / (endX - startX);
            return (ushort)Math.Round(startY + (endY - startY) * Math.Pow(x, gamma));
        }
        #endregion

        #region 控件事件
        private void UC_CorrectGamma_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                MultiLanguageUtils.UpdateLanguage(FrmMain.GetLanguageFileName(), this);
                ShowGammaPara();
            }
        }

        /// <summary>
        /// The gamma values are kept in the configuration (scaled by 100, as FrmMain.SetGammaParam
        /// reads them) and in GammaPara, then the table goes to every controller.
        /// </summary>
        private void crystalButton_Send_Click(object sender, EventArgs e)
        {
            if (!FrmMain.CheckChipAndNotify())
            {
                return;
            }

            StaticSysData.SysConfig.alphaRed = (int)Math.Round(numericUpDown_GammaR.Value * 100);
            StaticSysData.SysConfig.alphaGreen = (int)Math.Round(numericUpDown_GammaG.Value * 100);
            StaticSysData.SysConfig.alphaBlue = (int)Math.Round(numericUpDown_GammaB.Value * 100);
            StaticSysData.SaveInfo();
            FrmMain.SetGammaParam();

            WriteGammaTable(ConfigInfo.STR_GAMATABLE_FILE);
            label_Result.Text = "";
            for (int i = 0; i < FrmMain.LedInf.ChipCount; i++)
            {
                FrmMain.ICtrler.SendGammaTable((byte)i, ConfigInfo.STR_GAMATABLE_FILE);
            }
        }
        #endregion
    }
}
