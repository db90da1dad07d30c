using System;
using System.Collections;
using System.Windows.Forms;
using LCT.Common;
using Nova.Resource.Language;
using SyveTra.Parse;

namespace LCT.Client
{
    /// <summary>
    /// 系统信息: one row per controller of FrmMain.LedInf with its controller, assigner, control
    /// board and MCU versions, licence (serial) number, accredit date and screen geometry. Refresh
    /// reads them again from every controller (ReadVers, ReadLicenseNo, ReadAccreditDate,
    /// ReadControllerInfo).
    /// </summary>
    public partial class UC_HdInfo : UserControl, IView
    {
        /// <summary>
        /// True while FrmMain's authority form, opened by typing "admin" on this page, runs.
        /// </summary>
        public bool bAdministrator = false;

        private string _infiniteText = "永久";

        public UC_HdInfo()
        {
            InitializeComponent();
        }

        #region IView

        public void EnableControls(bool enable)
        {
            crystalButton_Refresh.Enabled = enable;
        }

        /// <summary>
        /// Redraws the rows after the parameters were loaded and after a successful version,
        /// licence number, accredit date or controller info read.
        /// </summary>
        public void UpdataControls(TransUpdateType transType, byte addr, string info, FreamResults res)
        {
            if (transType == TransUpdateType.ReadParameters
                || (res == FreamResults.SUCCESS && (info == "ReadVers" || info == "ReadLicenseNo" || info == "ReadAccreditDate" || info == "ReadControllerInfo")))
            {
                ShowHdInfo();
            }
        }

        #endregion

        /// <summary>
        /// Section UC_HdInfo_Info holds the column headers, keyed by column name, and the text
        /// of a licence without end (Infinite).
        /// </summary>
        public void ReloadLanguage()
        {
            MultiLanguageUtils.UpdateLanguage(FrmMain.GetLanguageFileName(), this);

            Hashtable ht;
            MultiLanguageUtils.ReadLanguageResource(FrmMain.GetLanguageFileName(), "UC_HdInfo_Info", out ht);
            foreach (DataGridViewColumn column in dataGridView_HdInfo.Columns)
            {
                if (ht.Contains(column.Name.ToLower()))
                {
                    column.HeaderText = (string)ht[column.Name.ToLower()];
                }
            }
            if (ht.Contains("Infinite".ToLower()))
            {
                _infiniteText = (string)ht["Infinite".ToLower()];
            }
            ShowHdInfo();
        }

        public void Clear()
        {
            dataGridView_HdInfo.Rows.Clear();
        }

        #region 显示

        private void ShowHdInfo()
        {
            dataGridView_HdInfo.Rows.Clear();
            if (!FrmMain.IsHasChips())
            {
                return;
            }

            for (int i = 0; i < FrmMain.LedInf.ChipCount; i++)
            {
                ChipInfo chip = FrmMain.LedInf.ChipInfoList[i];
                string licenseNo = "";
                for (int j = 0; j < chip.licenseNo.Length; j++)
                {
                    // The server decodes the first three bytes from BCD and keeps the others
                    // raw, so decimal then hex gives back the digits the controller holds.
                    licenseNo += (j < 3) ? chip.licenseNo[j].ToString("D2") : chip.licenseNo[j].ToString("X2");
                }

                dataGridView_HdInfo.Rows.Add((i + 1).ToString(),
                    GetVersion(chip.ctrllerVer),
                    GetVersion(chip.assignVer),
                    GetVersion(chip.ctrlBoardVer),
                    GetVersion(chip.mcuVer),
                    licenseNo,
                    chip.bInfinite ? _infiniteText : chip.teminateDate.ToString("yyyy-MM-dd"),
                    chip.controllerInfo.pixColsInMod + "x" + chip.controllerInfo.pixRowsInMod,
                    chip.controllerInfo.modColsInScanner + "x" + chip.controllerInfo.modRowsInScanner,
                    chip.controllerInfo.AssignerCount.ToString());
            }
        }

        private static string GetVersion(byte[] ver)
        {
            return ver[0] + "." + ver[1];
        }

        #endregion

        #region 事件处理

        private void UC_HdInfo_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                ShowHdInfo();
            }
        }

        private void crystalButton_Refresh_Click(object sender, EventArgs e)
        {
            if (!FrmMain.CheckChipAndNotify())
            {
                return;
            }
            for (int i = 0; i < FrmMain.LedInf.ChipCount; i++)
            {
                FrmMain.ICtrler.ReadVers((byte)i);
                FrmMain.ICtrler.ReadLicenseNo((byte)i);
                FrmMain.ICtrler.ReadAccreditDate((byte)i);
                FrmMain.ICtrler.ReadControllerInfo((byte)i);
            }
        }

        #endregion
    }
}
