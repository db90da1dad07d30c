using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Nova.Resource.Language;
using Nova.Windows.Forms;
using SyveTra.Parse;

namespace LCT.Client
{
    /// <summary>
    /// 维护: saving the controllers' parameters to flash (SaveParasToFlash), returning them to
    /// the factory settings (ReturnInitSetting), and the scanner error maintenance that FrmMain's
    /// worker runs: whether it runs, the error count that starts it, the most restarts in a row,
    /// how long the power stays off, the PLC boards it switches off and on, and whether the
    /// restart count goes back to 0 once no errors are pending. The worker reports its restart
    /// count through SetCurrentRestartTimes.
    /// </summary>
    public partial class UC_Maintain : UserControl
    {
        public UC_Maintain()
        {
            InitializeComponent();
        }

        public void EnableControls(bool enable)
        {
            crystalButton_SaveToFlash.Enabled = enable;
            crystalButton_ReturnInit.Enabled = enable;
        }

        /// <summary>
        /// Lists the PLC boards again when the parameters were loaded or a PLC reply changed
        /// their number.
        /// </summary>
        public void UpdataControls(TransUpdateType transType)
        {
            if (transType != TransUpdateType.ReadParameters && transType != TransUpdateType.ReadPlcStatus)
            {
                return;
            }
            if (checkedListBox_RestartPLC.Items.Count != GetPlcCount())
            {
                UpdatePLCList();
            }
        }

        public void ReloadLanguage()
        {
            MultiLanguageUtils.UpdateLanguage(FrmMain.GetLanguageFileName(), this);
        }

        /// <summary>
        /// Called from FrmMain's worker thread, so the label is set on the UI thread.
        /// </summary>
        public void SetCurrentRestartTimes(int times)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<int>(SetCurrentRestartTimes), times);
                return;
            }
            label_CurRestartTimesValue.Text = times.ToString();
        }

        #region 显示

        private static int GetPlcCount()
        {
            return (FrmMain.LedInf == null) ? 0 : FrmMain.LedInf.PlcCount;
        }

        /// <summary>
        /// One item per PLC board, numbered from 1, checked when the board is in
        /// RestartPLCIndexList.
        /// </summary>
        private void UpdatePLCList()
        {
            checkedListBox_RestartPLC.Items.Clear();
            for (int i = 0; i < GetPlcCount(); i++)
            {
                checkedListBox_RestartPLC.Items.Add((i + 1).ToString(), StaticSysData.SysConfig.RestartPLCIndexList.Contains(i));
            }
        }

        #endregion

        #region 事件处理

        private void UC_Maintain_VisibleChanged(object sender, EventArgs e)
        {
            if (!this.Visible)
            {
                return;
            }

            ConfigInfo config = StaticSysData.SysConfig;
            checkBox_ScannerErrorMaintain.Checked = config.ScannerErrorMaintain;
            numericUpDown_ErrorThreshold.Value = config.ErrorThreshold;
            numericUpDown_RestartThreshold.Value = config.RestartThreshold;
            numericUpDown_RestartInterval.Value = config.RestartInterval;
            checkBox_AutoReset.Checked = config.IsAutoResetRestartTimes;
            label_CurRestartTimesValue.Text = FrmMain.stcCurSerialRestartTimes.ToString();
            UpdatePLCList();
        }

        /// <summary>
        /// Stores the maintenance settings. Boards in the list that are not connected now keep
        /// their place in RestartPLCIndexList.
        /// </summary>
        private void crystalButton_Apply_Click(object sender, EventArgs e)
        {
            ConfigInfo config = StaticSysData.SysConfig;
            config.ScannerErrorMaintain = checkBox_ScannerErrorMaintain.Checked;
            config.ErrorThreshold = (int)numericUpDown_ErrorThreshold.Value;
            config.RestartThreshold = (int)numericUpDown_RestartThreshold.Value;
            config.RestartInterval = (int)numericUpDown_RestartInterval.Value;
            config.IsAutoResetRestartTimes = checkBox_AutoReset.Checked;

            List<int> plcIndexList = config.RestartPLCIndexList.FindAll(delegate(int index) { return index >= checkedListBox_RestartPLC.Items.Count; });
            foreach (int index in checkedListBox_RestartPLC.CheckedIndices)
            {
                plcIndexList.Add(index);
            }
            plcIndexList.Sort();
            config.RestartPLCIndexList = plcIndexList;
            StaticSysData.SaveInfo();

            string appSuccess = "应用成功!";
            if (FrmMain._infoTable != null && FrmMain._infoTable.Contains("ApplyOK".ToLower()))
            {
                appSuccess = (string)FrmMain._infoTable["ApplyOK".ToLower()];
            }
            CustomMessageBox.ShowCustomMessageBox(this.ParentForm, appSuccess);
        }

        private void crystalButton_SaveToFlash_Click(object sender, EventArgs e)
        {
            if (!FrmMain.CheckChipAndNotify())
            {
                return;
            }
            for (int i = 0; i < FrmMain.LedInf.ChipCount; i++)
            {
                FrmMain.ICtrler.SaveParasToFlash((byte)i);
            }
        }

        private void crystalButton_ReturnInit_Click(object sender, EventArgs e)
        {
            if (!FrmMain.CheckChipAndNotify())
            {
                return;
            }
            for (int i = 0; i < FrmMain.LedInf.ChipCount; i++)
            {
                FrmMain.ICtrler.ReturnInitSetting((byte)i);
            }
        }

        #endregion
    }
}
