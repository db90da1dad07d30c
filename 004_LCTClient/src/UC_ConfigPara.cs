/*
 * A panel for editing controller parameters. Each parameter box holds the values of one enum, and
 * the controller box lists an "all" entry plus one entry per chip in FrmMain.LedInf. The Set and
 * Read buttons send write or read commands through FrmMain.ICtrler to every address picked by
 * GetSelAddrs. Reads never fill the boxes directly: ShowParas redraws them from the selected
 * ChipInfo, both when the controller selection changes and when UpdataControls sees a successful
 * read reply. The static controller helpers and texts are shared by every box they fill.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using LCT.Common;
using Nova.Resource.Language;

namespace LCT.Client
{
    /// <summary>
    /// 系统参数: the controller's type parameters (scan, chip, decode, data group, outlet, max
    /// width, virtual mode, gray scale, scanner cascade and alignment, horizontal trans, OE bit,
    /// point scan threshold), set on and read from the selected controller or all of them.
    /// </summary>
    public partial class UC_ConfigPara : UserControl
    {
        /// <summary>
        /// Texts of the controller box, shared with UC_ConfigDebug.
        /// </summary>
        private static string _allControllerText = "所有控制器";
        /// <summary>
        /// A composite format string: {0} gets the 1-based controller number, so the chip at
        /// address 2 is listed with 3. ReloadControllers may replace both texts, and because they
        /// are static the change shows in every box filled afterward.
        /// </summary>
        private static string _controllerText = "控制器{0}";

        #region Init

        public UC_ConfigPara()
        {
            // Must run first, because FillCombo adds items to combo boxes that InitializeComponent
            // creates.
            InitializeComponent();

            // The items are the boxed enum values themselves, not strings. SelectValue's IndexOf
            // and the casts in crystalButton_Set_Click both depend on each box holding values of
            // the enum type that it is paired with here.
            FillCombo(comboBox_ScanType, typeof(ScanType));
            FillCombo(comboBox_ChipType, typeof(ChipType));
            FillCombo(comboBox_DecodeType, typeof(DecodeType));
            FillCombo(comboBox_DataGroup, typeof(DataGroupType));
            FillCombo(comboBox_OutletMode, typeof(OutletMode));
            FillCombo(comboBox_MaxWidth, typeof(MaxWidthType));
            FillCombo(comboBox_VirtualMode, typeof(VirtualModeType));
            FillCombo(comboBox_GrayScale, typeof(GrayScale));
            FillCombo(comboBox_ScannerCascade, typeof(ScannerCascadeType));
            FillCombo(comboBox_HorizontalTrans, typeof(HorizontalTransType));
            FillCombo(comboBox_OESignificantBit, typeof(OESignificantBitType));
            FillCombo(comboBox_ScannerAlignment, typeof(ScannerAlignmentType));
            FillCombo(comboBox_PointScanThreshold, typeof(PointScanThreasholdType));
        }

        /// <summary>
        /// One item per value of the enum; 0xff is the "unknown" of these enums and is left out.
        /// </summary>
        private static void FillCombo(ComboBox comboBox, Type enumType)
        {
            // Enum.GetValues returns one entry per named constant, so two names with the same
            // value come back twice. The Contains check, which compares boxed enums by type and
            // value, keeps only the first of them.
            foreach (object value in Enum.GetValues(enumType))
            {
                if (Convert.ToInt32(value) != 0xff && !comboBox.Items.Contains(value))
                {
                    comboBox.Items.Add(value);
                }
            }
        }

        #endregion

        #region FrmMain调用
        /// <summary>
        /// Disabling groupBox_Para also disables every parameter box inside it.
        /// </summary>
        public void EnableControls(bool enable)
        {
            comboBox_Controller.Enabled = enable;
            groupBox_Para.Enabled = enable;
            crystalButton_Set.Enabled = enable;
            crystalButton_Read.Enabled = enable;
        }

        /// <summary>
        /// UpdateLanguage retranslates the designer texts first. The controller entries are built
        /// at run time rather than by the designer, so they are rebuilt afterwards from the newly
        /// loaded texts.
        /// </summary>
        public void ReloadLanguage()
        {
            MultiLanguageUtils.UpdateLanguage(FrmMain.GetLanguageFileName(), this);
            ReloadControllers(comboBox_Controller);
        }
        #endregion

        #region 控制器选择 (UC_ConfigDebug uses these as well)
        /// <summary>
        /// Takes the texts of the controller box from the language file and refills the box.
        /// </summary>
        internal static void ReloadControllers(ComboBox comboBox)
        {
            Hashtable table;
            // When a key is missing from the language table, the text from the previous load, or
            // the built-in default, stays in use.
            MultiLanguageUtils.ReadLanguageResource(FrmMain.GetLanguageFileName(), "ConfigController_Info", out table);
            if (table.Contains("allcontroller"))
            {
                _allControllerText = (string)table["allcontroller"];
            }
            if (table.Contains("controller"))
            {
                _controllerText = (string)table["controller"];
            }
            ShowControllers(comboBox);
        }

        /// <summary>
        /// Entry 0 is all controllers, entry i the controller at address i - 1.
        /// </summary>
        internal static void ShowControllers(ComboBox comboBox)
        {
            // Items.Clear resets SelectedIndex, so it is saved first and restored only if it still
            // points at an entry. Example: entry 3 selected, then the chip count drops to 2, so
            // Items.Count is 3 and 3 < 3 fails; the selection falls back to entry 0, "all".
            int sel = comboBox.SelectedIndex;
            comboBox.Items.Clear();
            comboBox.Items.Add(_allControllerText);
            if (FrmMain.LedInf != null)
            {
                for (int i = 0; i < FrmMain.LedInf.ChipCount; i++)
                {
                    comboBox.Items.Add(string.Format(_controllerText, i + 1));
                }
            }
            comboBox.SelectedIndex = (sel > 0 && sel < comboBox.Items.Count) ? sel : 0;
        }

        /// <summary>
        /// A selection of 0 or less ("all", or nothing selected) yields every address from 0 to
        /// ChipCount-1; any other selection yields only sel-1. Example: ChipCount 4 and sel 2 give
        /// [1], while sel 0 gives [0,1,2,3]. In this file it is called only after
        /// CheckChipAndNotify has returned true.
        /// </summary>
        internal static List<byte> GetSelAddrs(ComboBox comboBox)
        {
            List<byte> addrs = new List<byte>();
            int sel = comboBox.SelectedIndex;
            for (int i = 0; i < FrmMain.LedInf.ChipCount; i++)
            {
                if (sel <= 0 || sel - 1 == i)
                {
                    addrs.Add((byte)i);
                }
            }
            return addrs;
        }

        /// <summary>
        /// The selected controller, the first one when all are selected; null when there is none.
        /// </summary>
        internal static ChipInfo GetSelChip(ComboBox comboBox)
        {
            LedInfo ledInf = FrmMain.LedInf;
            if (ledInf == null || ledInf.ChipCount == 0)
            {
                return null;
            }
            // SelectedIndex -1 (nothing) and 0 ("all") both map to index 0, as does any index past
            // the last chip.
            int index = comboBox.SelectedIndex - 1;
            if (index < 0 || index >= ledInf.ChipCount)
            {
                index = 0;
            }
            return ledInf.ChipInfoList[index];
        }
        #endregion

        #region 显示
        /// <summary>
        /// Shows the selected controller, the first one when all are selected.
        /// </summary>
        private void ShowParas()
        {
            ChipInfo chip = GetSelChip(comboBox_Controller);
            if (chip == null)
            {
                return;
            }
            // Each chip field is matched against the boxed enum items, so a field whose type or
            // value differs from every item leaves that box empty.
            SelectValue(comboBox_ScanType, chip.scan);
            SelectValue(comboBox_ChipType, chip.chip);
            SelectValue(comboBox_DecodeType, chip.decode);
            SelectValue(comboBox_DataGroup, chip.Datagroup);
            SelectValue(comboBox_OutletMode, chip.OutletMode);
            SelectValue(comboBox_MaxWidth, chip.MaxWidth);
            SelectValue(comboBox_VirtualMode, chip.VirtualMode);
            SelectValue(comboBox_GrayScale, chip.CurrentGrayScale);
            SelectValue(comboBox_ScannerCascade, chip.ScannerCascade);
            SelectValue(comboBox_HorizontalTrans, chip.HorizontalTrans);
            SelectValue(comboBox_OESignificantBit, chip.OESignificantBit);
            SelectValue(comboBox_ScannerAlignment, chip.ScannerAlignment);
            SelectValue(comboBox_PointScanThreshold, chip.PointScanThreashold);
        }

        /// <summary>
        /// A value that is not in the list (unknown) leaves the box empty.
        /// </summary>
        private static void SelectValue(ComboBox comboBox, object value)
        {
            // Values that FillCombo left out, such as 0xff, are not found here, so IndexOf returns
            // -1 and the selection is cleared.
            comboBox.SelectedIndex = comboBox.Items.IndexOf(value);
        }
        #endregion

        #region 控件事件
        private void UC_ConfigPara_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                // Rebuilding the list on every show picks up chip-count changes made while the
                // panel was hidden. ShowControllers keeps the earlier selection when it is still
                // in range.
                ShowControllers(comboBox_Controller);
            }
        }

        private void comboBox_Controller_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also fires when ShowControllers sets SelectedIndex, so a rebuilt list redraws the
            // parameters as well.
            ShowParas();
        }

        /// <summary>
        /// Sends every parameter that has a value; an empty box is left as it is.
        /// </summary>
        private void crystalButton_Set_Click(object sender, EventArgs e)
        {
            // When this check fails, nothing is sent and the address list is never built.
            if (!FrmMain.CheckChipAndNotify())
            {
                return;
            }
            // With "all" selected, the commands go out address by address. For each address they
            // are sent in the order of the checks below, and only for boxes that have a selection.
            foreach (byte addr in GetSelAddrs(comboBox_Controller))
            {
                if (comboBox_ScanType.SelectedItem != null)
                {
                    FrmMain.ICtrler.SetScanType(addr, (ScanType)comboBox_ScanType.SelectedItem);
                }
                if (comboBox_ChipType.SelectedItem != null)
                {
                    FrmMain.ICtrler.SetChipType(addr, (ChipType)comboBox_ChipType.SelectedItem);
                }
                if (comboBox_DecodeType.SelectedItem != null)
                {
                    FrmMain.ICtrler.SetDecodeType(addr, (DecodeType)comboBox_DecodeType.SelectedItem);
                }
                if (comboBox_DataGroup.SelectedItem != null)
                {
                    FrmMain.ICtrler.SetDataGroupType(addr, (DataGroupType)comboBox_DataGroup.SelectedItem);
                }
                if (comboBox_OutletMode.SelectedItem != null)
                {
                    FrmMain.ICtrler.SetOutletMode(addr, (OutletMode)comboBox_OutletMode.SelectedItem);
                }
                if (comboBox_MaxWidth.SelectedItem != null)
                {
                    FrmMain.ICtrler.SetMaxWidth(addr, (MaxWidthType)comboBox_MaxWidth.SelectedItem);
                }
                if (comboBox_VirtualMode.SelectedItem != null)
                {
                    FrmMain.ICtrler.SetVirtualMode(addr, (VirtualModeType)comboBox_VirtualMode.SelectedItem);
                }
                if (comboBox_GrayScale.SelectedItem != null)
                {
                    FrmMain.ICtrler.SetCurrentGrayScale(addr, (GrayScale)comboBox_GrayScale.SelectedItem);
                }
                if (comboBox_ScannerCascade.SelectedItem != null)
                {
                    FrmMain.ICtrler.SetScannerCascade(addr, (ScannerCascadeType)comboBox_ScannerCascade.SelectedItem);
                }
                if (comboBox_HorizontalTrans.SelectedItem != null)
                {
                    FrmMain.ICtrler.WriteHorizontalTrans(addr, (HorizontalTransType)comboBox_HorizontalTrans.SelectedItem);
                }
                if (comboBox_OESignificantBit.SelectedItem != null)
                {
                    FrmMain.ICtrler.WriteOESignificantBit(addr, (OESignificantBitType)comboBox_OESignificantBit.SelectedItem);
                }
                if (comboBox_ScannerAlignment.SelectedItem != null)
                {
                    FrmMain.ICtrler.WriteScannerAlignment(addr, (ScannerAlignmentType)comboBox_ScannerAlignment.SelectedItem);
                }
                if (comboBox_PointScanThreshold.SelectedItem != null)
                {
                    FrmMain.ICtrler.WritePointScanThreashold(addr, (PointScanThreasholdType)comboBox_PointScanThreshold.SelectedItem);
                }
            }
        }

        /// <summary>
        /// The gray scale has no read command; the values show as the replies come in.
        /// </summary>
        private void crystalButton_Read_Click(object sender, EventArgs e)
        {
            if (!FrmMain.CheckChipAndNotify())
            {
                return;
            }
            foreach (byte addr in GetSelAddrs(comboBox_Controller))
            {
                // These calls only issue requests and change no box. The values appear when
                // UpdataControls handles each successful reply, so a selection made but not yet
                // sent can be overwritten then.
                FrmMain.ICtrler.ReadScanType(addr);
                FrmMain.ICtrler.ReadChipType(addr);
                FrmMain.ICtrler.ReadDecodeType(addr);
                FrmMain.ICtrler.ReadDataGroupType(addr);
                FrmMain.ICtrler.ReadOutletMode(addr);
                FrmMain.ICtrler.ReadMaxWidth(addr);
                FrmMain.ICtrler.ReadVirtualMode(addr);
                FrmMain.ICtrler.ReadScannerCascade(addr);
                FrmMain.ICtrler.ReadHorizontalTrans(addr);
                FrmMain.ICtrler.ReadOESignificantBit(addr);
                FrmMain.ICtrler.ReadScannerAlignment(addr);
                FrmMain.ICtrler.ReadPointScanThreashold(addr);
            }
        }

        /// <summary>
        /// A finished read shows the values that the server now holds.
        /// </summary>
        public void UpdataControls(SyveTra.Parse.TransUpdateType transType, byte addr, string info, FreamResults res)
        {
            // Write replies do not pass this filter, because only info starting with "Read"
            // triggers a redraw. The reply's addr is not compared with the selection, so a reply
            // from any address redraws the currently selected chip. One click on Read can
            // therefore redraw the boxes up to twelve times per address.
            if (Visible && res == FreamResults.SUCCESS && info.StartsWith("Read"))
            {
                ShowParas();
            }
        }
        #endregion
    }
}
