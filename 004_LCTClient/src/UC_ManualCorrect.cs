using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using SyveTra.Parse;

namespace LCT.Client
{
    /// <summary>
    /// Manual correction of a zone of modules: the red, green and blue brightness coefficients
    /// entered are given to every pixel of the zone and sent board by board as coefficient files;
    /// the boards can then keep them (saved as custom) or undo them. Its statics split a zone into
    /// per-board zones, which UC_CorrectDB and UC_SaveCoef use as well.
    /// </summary>
    public partial class UC_ManualCorrect : UserControl, IView
    {
        /// <summary>
        /// The unit of the zone given to DepartCorrentZone.
        /// </summary>
        public enum AdjustZoneUnit
        {
            Module,
        }

        /// <summary>
        /// The part of the zone on one scanner board: the board and the first pixel inside it
        /// (LocInf), the size in pixels, and the screen pixel where it starts.
        /// </summary>
        public class CoefCorrectScannerZone
        {
            public SyveTra.Parse.LocationInfo LocInf;
            public int PixelCols;
            public int PixelRows;
            public int ledStartCol;
            public int ledStartRow;
        }

        /// <summary>
        /// The zones of the last DepartCorrentZone, in screen order (board rows from the top, each
        /// from the left).
        /// </summary>
        public static List<CoefCorrectScannerZone> _CoefScanZoneList = new List<CoefCorrectScannerZone>();
        /// <summary>
        /// The coefficient file written for one board and sent with SendCoefs: 6 header bytes
        /// (board column, board row, first pixel column and row in the board, pixel columns, pixel
        /// rows), then 9 coefficients of 2 bytes, low byte first, per pixel, row by row.
        /// </summary>
        public static string _WriteCoefFileName = ConfigInfo.APPDATA_PATH + "\\DBCoefsDir\\writeCoefs.rbf";

        /// <summary>
        /// A coefficient of 4095 leaves a colour as it is, as in the coefficient databases.
        /// </summary>
        private const int COEF_FULL = 4095;

        /// <summary>
        /// At most one of send and save runs; each reply in UpdataCoefs moves on to the next zone.
        /// </summary>
        private bool _bCoefSendOper = false;
        private bool _bCoefSaveOper = false;
        private int _curCorrectZone = 0;

        public UC_ManualCorrect()
        {
            InitializeComponent();
        }

        #region 公共方法
        /// <summary>
        /// Splits the screen zone of modules startCol..stopCol, startRow..stopRow (counted from 0,
        /// ends included; unit is the unit of these numbers) into one entry of _CoefScanZoneList
        /// per scanner board it touches, placing the boards with HardwareStatusManager's
        /// LedScreenLoc. With isPixelZone an entry holds only the board's pixels inside the zone,
        /// as coefficient files and coefficient reads need; otherwise it holds the whole board, as
        /// the commands that act on a board need. False, with the list empty, when the zone
        /// touches no board.
        /// </summary>
        public static bool DepartCorrentZone(int startCol, int startRow, int stopCol, int stopRow, AdjustZoneUnit unit, bool isPixelZone)
        {
            _CoefScanZoneList.Clear();

            LEDLocation ledLoc = FrmMain.HdwareStatusManager.LedScreenLoc;
            List<ControllerSizeInfo> sizeInfoList = FrmMain.HdwareStatusManager.CtrllerSizeInfoList;
            for (int scanRow = 0; scanRow < ledLoc.LedScannerRows; scanRow++)
            {
                for (int scanCol = 0; scanCol < ledLoc.LedScannerCols; scanCol++)
                {
                    // The board's controller and place, and the screen module of its first pixel.
                    LocationInfo locInf = new LocationInfo();
                    int modCol = 0, modRow = 0;
                    if (!ledLoc.LocateScannerByScanner(scanCol, scanRow, ref locInf)
                        || !ledLoc.LocateModulePosOfScannerInLed(locInf, ref modCol, ref modRow))
                    {
                        continue;
                    }
                    ControllerSizeInfo sizeInfo = sizeInfoList[locInf.ControlerAddr];
                    int begCol = Math.Max(startCol, modCol);
                    int endCol = Math.Min(stopCol, modCol + sizeInfo.modColsInScanner - 1);
                    int begRow = Math.Max(startRow, modRow);
                    int endRow = Math.Min(stopRow, modRow + sizeInfo.modRowsInScanner - 1);
                    if (begCol > endCol || begRow > endRow)
                    {
                        continue;
                    }
                    if (!isPixelZone)
                    {
                        begCol = modCol;
                        endCol = modCol + sizeInfo.modColsInScanner - 1;
                        begRow = modRow;
                        endRow = modRow + sizeInfo.modRowsInScanner - 1;
                    }

                    CoefCorrectScannerZone zone = new CoefCorrectScannerZone();
                    zone.LocInf = locInf;
                    zone.LocInf.pixelColNoInScanner = (begCol - modCol) * sizeInfo.pixColsInMod;
                    zone.LocInf.pixelRowNoInScanner = (begRow - modRow) * sizeInfo.pixRowsInMod;
                    zone.PixelCols = (endCol - begCol + 1) * sizeInfo.pixColsInMod;
                    zone.PixelRows = (endRow - begRow + 1) * sizeInfo.pixRowsInMod;
                    zone.ledStartCol = begCol * sizeInfo.pixColsInMod;
                    zone.ledStartRow = begRow * sizeInfo.pixRowsInMod;
                    _CoefScanZoneList.Add(zone);
                }
            }

            return _CoefScanZoneList.Count > 0;
        }

        public void EnableControls(bool enable)
        {
            this.btn_sendCoefs.Enabled = enable;
            this.btn_saveCoefs.Enabled = enable;
            this.btn_undoCoefs.Enabled = enable;
        }

        public void UpdataControls(TransUpdateType TransType, byte addr, string info, LCT.Common.FreamResults res)
        {
            if (TransType == TransUpdateType.ReadParameters)
            {
                InitControls();
            }

            // The server dropped the commands, so no reply of the run will come.
            if (info == "CancelAllCmds" && (_bCoefSendOper || _bCoefSaveOper))
            {
                StopOper();
                label_OperInfo.Text = "";
            }
        }

        /// <summary>
        /// Reply of a send or a save: the next zone's command on success, else the end of the run.
        /// </summary>
        public void UpdataCoefs(CoefOperType coefOperType, LCT.Common.FreamResults res)
        {
            if (!(_bCoefSendOper && coefOperType == CoefOperType.SEND_CORRECT)
                && !(_bCoefSaveOper && coefOperType == CoefOperType.SAVE_CORRECT))
            {
                return;
            }

            if (res != LCT.Common.FreamResults.OK)
            {
                EndOper(false);
                return;
            }

            _curCorrectZone++;
            if (_curCorrectZone >= _CoefScanZoneList.Count)
            {
                EndOper(true);
                return;
            }

            if (_bCoefSendOper)
            {
                if (!SendZone())
                {
                    EndOper(false);
                }
            }
            else
            {
                SaveZone();
            }
        }

        public void ReloadLanguage()
        {
            Nova.Resource.Language.MultiLanguageUtils.UpdateLanguage(FrmMain.GetLanguageFileName(), this);
        }

        /// <summary>
        /// Ends a run still going, leaving correction mode.
        /// </summary>
        public void Clear()
        {
            if (_bCoefSendOper || _bCoefSaveOper)
            {
                StopOper();
            }
        }
        #endregion

        #region 内部处理函数
        /// <summary>
        /// The zone inputs go from 1 to the screen's module columns and rows.
        /// </summary>
        private void InitControls()
        {
            if (FrmMain.IsHasChips())
            {
                int modCols, modRows;
                LEDLocation.GetLedModColsAndRows(FrmMain.HdwareStatusManager.CtrllerSizeInfoList, out modCols, out modRows);
                this.numericUpDown_StartCol.Maximum = modCols;
                this.numericUpDown_StartRow.Maximum = modRows;
                this.numericUpDown_EndCol.Maximum = modCols;
                this.numericUpDown_EndRow.Maximum = modRows;
            }
        }

        /// <summary>
        /// Splits the zone of the inputs into board zones; false, after a message, when the zone
        /// is reversed or touches no board.
        /// </summary>
        private bool DepartSelectedZone(bool isPixelZone)
        {
            if (numericUpDown_StartCol.Value > numericUpDown_EndCol.Value)
            {
                ShowInfo("StartColError", "起始列号设置不正确!");
                return false;
            }
            if (numericUpDown_StartRow.Value > numericUpDown_EndRow.Value)
            {
                ShowInfo("StartRowError", "起始行号设置不正确!");
                return false;
            }

            // The inputs count from 1.
            if (!DepartCorrentZone((int)numericUpDown_StartCol.Value - 1, (int)numericUpDown_StartRow.Value - 1,
                (int)numericUpDown_EndCol.Value - 1, (int)numericUpDown_EndRow.Value - 1, AdjustZoneUnit.Module, isPixelZone))
            {
                ShowInfo("DepartSelCorrectZone", "模块信息定位失败!");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes the coefficient file of the current zone, every pixel with the coefficients of
        /// the inputs (red, green and blue on themselves, nothing across), and sends it.
        /// </summary>
        private bool SendZone()
        {
            CoefCorrectScannerZone zone = _CoefScanZoneList[_curCorrectZone];
            ushort[] coefs = new ushort[9];
            coefs[0] = (ushort)(numericUpDown_Red.Value * COEF_FULL / 100);
            coefs[4] = (ushort)(numericUpDown_Green.Value * COEF_FULL / 100);
            coefs[8] = (ushort)(numericUpDown_Blue.Value * COEF_FULL / 100);
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(_WriteCoefFileName));
                using (FileStream fs = new FileStream(_WriteCoefFileName, FileMode.Create, FileAccess.Write))
                {
                    fs.WriteByte(zone.LocInf.ScanBoardColNo);
                    fs.WriteByte(zone.LocInf.ScanBoardRowNo);
                    fs.WriteByte((byte)zone.LocInf.pixelColNoInScanner);
                    fs.WriteByte((byte)zone.LocInf.pixelRowNoInScanner);
                    fs.WriteByte((byte)zone.PixelCols);
                    fs.WriteByte((byte)zone.PixelRows);
                    for (int i = 0; i < zone.PixelCols * zone.PixelRows; i++)
                    {
                        for (int k = 0; k < 9; k++)
                        {
                            fs.WriteByte((byte)coefs[k]);
                            fs.WriteByte((byte)(coefs[k] >> 8));
                        }
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }

            label_OperInfo.Text = GetInfo("DBCoef_SendingScanner", "正在发送系数到控制板: ") + (_curCorrectZone + 1).ToString();
            FrmMain.ICtrler.SendCoefs(zone.LocInf.ControlerAddr, _WriteCoefFileName);
            return true;
        }

        private void SaveZone()
        {
            CoefCorrectScannerZone zone = _CoefScanZoneList[_curCorrectZone];
            label_OperInfo.Text = GetInfo("DBCoef_SavingScanner", "正在保存系数到控制板:") + (_curCorrectZone + 1).ToString();
            FrmMain.ICtrler.SaveCoefsAsCustom(zone.LocInf.ControlerAddr, zone.LocInf.ScanBoardColNo, zone.LocInf.ScanBoardRowNo);
        }

        /// <summary>
        /// A run pauses the real-time reading and puts every controller in correction mode.
        /// </summary>
        private void BeginOper(FrmMain.RefreshHoldOnType holdOnType)
        {
            _curCorrectZone = 0;
            FrmMain.SetRealTimeRefreshHoldOnMessage(holdOnType);
            for (int i = 0; i < FrmMain.LedInf.ChipCount; ++i)
            {
                FrmMain.ICtrler.SetScreenCorrection(FrmMain.LedInf.ChipInfoList[i].addr, true);
            }
            label_ScannerCnt.Text = GetInfo("DBCoef_TotalScannerCnt", "当前共有控制板个数: ") + _CoefScanZoneList.Count.ToString();
        }

        private void StopOper()
        {
            _bCoefSendOper = false;
            _bCoefSaveOper = false;
            for (int i = 0; i < FrmMain.LedInf.ChipCount; ++i)
            {
                FrmMain.ICtrler.SetScreenCorrection(FrmMain.LedInf.ChipInfoList[i].addr, false);
            }
            FrmMain.SetRealTimeRefreshHoldOnMessage(FrmMain.RefreshHoldOnType.NoHoldOn);
        }

        private void EndOper(bool bSuccess)
        {
            bool bSend = _bCoefSendOper;
            StopOper();

            string temp;
            if (bSend)
            {
                temp = bSuccess ? GetInfo("SendCoefSuc", "发送校正系数成功!") : GetInfo("SendCoefFail", "发送校正系数失败!");
            }
            else
            {
                temp = bSuccess ? GetInfo("SaveCoefSuc", "保存系数成功!") : GetInfo("SaveCoefFail", "保存系数失败!");
            }
            label_OperInfo.Text = temp;
            FrmMain.ShowCustomMessageBox(temp);
        }

        /// <summary>
        /// The text of the key in the info table, else the built-in one; the other correction
        /// pages take their texts through it as well.
        /// </summary>
        internal static string GetInfo(string key, string defaultText)
        {
            if (FrmMain._infoTable != null && FrmMain._infoTable.Contains(key.ToLower()))
            {
                return (string)FrmMain._infoTable[key.ToLower()];
            }
            return defaultText;
        }

        private static void ShowInfo(string key, string defaultText)
        {
            FrmMain.ShowCustomMessageBox(GetInfo(key, defaultText));
        }
        #endregion

        #region UI响应函数
        private void btn_sendCoefs_Click(object sender, EventArgs e)
        {
            if (_bCoefSendOper || _bCoefSaveOper || !FrmMain.CheckChipAndNotify() || !DepartSelectedZone(true))
            {
                return;
            }

            BeginOper(FrmMain.RefreshHoldOnType.DBWriteCoef);
            _bCoefSendOper = true;
            if (!SendZone())
            {
                EndOper(false);
            }
        }

        private void btn_saveCoefs_Click(object sender, EventArgs e)
        {
            if (_bCoefSendOper || _bCoefSaveOper || !FrmMain.CheckChipAndNotify() || !DepartSelectedZone(false))
            {
                return;
            }

            BeginOper(FrmMain.RefreshHoldOnType.DBSaveFlash);
            _bCoefSaveOper = true;
            SaveZone();
        }

        /// <summary>
        /// Undo goes to every board of the zone at once.
        /// </summary>
        private void btn_undoCoefs_Click(object sender, EventArgs e)
        {
            if (_bCoefSendOper || _bCoefSaveOper || !FrmMain.CheckChipAndNotify() || !DepartSelectedZone(false))
            {
                return;
            }

            for (int i = 0; i < _CoefScanZoneList.Count; ++i)
            {
                FrmMain.ICtrler.UndoCoefs(_CoefScanZoneList[i].LocInf.ControlerAddr,
                    _CoefScanZoneList[i].LocInf.ScanBoardColNo, _CoefScanZoneList[i].LocInf.ScanBoardRowNo);
            }
        }

        private void UC_ManualCorrect_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                InitControls();
            }
        }
        #endregion
    }
}
