using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using SyveTra.Parse;

namespace LCT.Client
{
    /// <summary>
    /// LED point detection, opened by UC_PointDetect while it reads the point distribution table:
    /// once the table is read, puts every controller in point detection mode (with the RGB gain
    /// of the detection settings when set), reads the point status of every scanner board one by
    /// one, leaves the mode and lists the points found not lit.
    /// </summary>
    public partial class Form_PointDetect : Form, IView
    {
        /// <summary>
        /// A scanner board as the point status read addresses it, and whether its read succeeded.
        /// </summary>
        private class ScannerAddr
        {
            public int ChipIndex;
            public byte AssignerNo;
            public byte ColNo;
            public byte RowNo;
            public bool IsReadOK;
        }

        private List<ScannerAddr> _scannerList = new List<ScannerAddr>();
        private int _curScanner = 0;
        /// <summary>
        /// From the start until the end of a detection; the begin replies still awaited, and
        /// whether one failed.
        /// </summary>
        private bool _bDetecting = false;
        private int _beginReplies = 0;
        private bool _bBeginFailed = false;
        private bool _bReadPointDistributeOK = false;
        private bool _bEnable = true;
        private Hashtable _hTable = new Hashtable();
        /// <summary>
        /// Each controller's own RGB gain, as it was before the detection gain was written.
        /// </summary>
        private List<byte[]> _ownCurrentPlus = new List<byte[]>();

        public Form_PointDetect()
        {
            InitializeComponent();
        }

        #region 公共方法
        /// <summary>
        /// The result of reading the point distribution table; detection can start only after a
        /// successful read.
        /// </summary>
        public bool IsReadPointDistributeOK
        {
            set
            {
                _bReadPointDistributeOK = value;
                label_Status.Text = value ? GetText("PointDistributeOK", "走线数据读取完成，可以开始点检。") : GetText("PointDistributeFailed", "走线数据读取失败，无法点检!");
                UpdateDetectButton();
            }
        }

        public void EnableControls(bool enable)
        {
            _bEnable = enable;
            UpdateDetectButton();
        }

        /// <summary>
        /// Replies to the point detection mode: once every controller has begun, the first board
        /// is read.
        /// </summary>
        public void UpdataControls(TransUpdateType TransType, byte addr, string info, LCT.Common.FreamResults res)
        {
            if (info == "CancelAllCmds" && _bDetecting)
            {
                EndDetect();
                label_Status.Text = "";
                return;
            }

            if (info != "SetPointDetectMode" || !_bDetecting || _beginReplies == 0)
            {
                return;
            }
            if (res != LCT.Common.FreamResults.OK)
            {
                _bBeginFailed = true;
            }
            _beginReplies--;
            if (_beginReplies > 0)
            {
                return;
            }
            if (_bBeginFailed)
            {
                EndDetect();
                label_Status.Text = GetText("BeginDetectFailed", "进入点检模式失败!");
                return;
            }
            ReadScannerPointStatus();
        }

        /// <summary>
        /// Reply of a board's point status read: the next board, or after the last the end of the
        /// detection and the list of points.
        /// </summary>
        public void UpdatePointStatus(LCT.Common.FreamResults res)
        {
            if (!_bDetecting || _beginReplies > 0)
            {
                return;
            }
            _scannerList[_curScanner].IsReadOK = res == LCT.Common.FreamResults.OK;
            _curScanner++;
            if (_curScanner < _scannerList.Count)
            {
                ReadScannerPointStatus();
                return;
            }
            EndDetect();
            ShowPointStatus();
        }

        public void ReloadLanguage()
        {
            Nova.Resource.Language.MultiLanguageUtils.UpdateLanguage(FrmMain.GetLanguageFileName(), this);
            Nova.Resource.Language.MultiLanguageUtils.ReadLanguageResource(FrmMain.GetLanguageFileName(), "Form_PointDetect_Info", out _hTable);
            foreach (ColumnHeader column in listView_Points.Columns)
            {
                column.Text = GetText(column.Name, column.Text);
            }
        }
        #endregion

        #region 内部处理函数
        private void UpdateDetectButton()
        {
            btn_Detect.Enabled = _bEnable && _bReadPointDistributeOK && !_bDetecting;
        }

        /// <summary>
        /// Every scanner board of every controller: the columns of each assigner (those from 8
        /// on drive the lower half when the assigner is connected up and down) and their rows.
        /// </summary>
        private void BuildScannerList()
        {
            _scannerList.Clear();
            for (int i = 0; i < FrmMain.LedInf.ChipCount; i++)
            {
                LCT.Common.ControllerInfo ctrllerInfo = FrmMain.LedInf.ChipInfoList[i].controllerInfo;
                for (byte assignerNo = 0; assignerNo < ctrllerInfo.AssignerCount; assignerNo++)
                {
                    byte cols, rows;
                    ctrllerInfo.GetAssignerInfo(assignerNo, out cols, out rows);
                    for (int col = 0; col < 8 + cols; col++)
                    {
                        int colRows = ctrllerInfo.GetRowCountInScannerCol(assignerNo, (byte)col);
                        for (int row = 0; row < colRows; row++)
                        {
                            ScannerAddr scanner = new ScannerAddr();
                            scanner.ChipIndex = i;
                            scanner.AssignerNo = assignerNo;
                            scanner.ColNo = (byte)col;
                            scanner.RowNo = (byte)row;
                            _scannerList.Add(scanner);
                        }
                    }
                }
            }
        }

        private void ReadScannerPointStatus()
        {
            ScannerAddr scanner = _scannerList[_curScanner];
            label_Status.Text = GetText("ReadingPointStatus", "正在读取控制板点检状态: ") + (_curScanner + 1).ToString() + "/" + _scannerList.Count.ToString();
            FrmMain.ICtrler.ReadPointStatusOfScanner(FrmMain.LedInf.ChipInfoList[scanner.ChipIndex].addr, scanner.AssignerNo, scanner.ColNo, scanner.RowNo);
        }

        /// <summary>
        /// Leaves point detection mode, restoring the controllers' own RGB gain if the detection
        /// changed it, and resumes the real-time reading.
        /// </summary>
        private void EndDetect()
        {
            _bDetecting = false;
            _beginReplies = 0;
            for (int i = 0; i < FrmMain.LedInf.ChipCount; i++)
            {
                LCT.Common.ChipInfo chipInfo = FrmMain.LedInf.ChipInfoList[i];
                FrmMain.ICtrler.SetPointDetectMode(chipInfo.addr, LCT.Common.PointDetectModeType.endDetect);
                if (StaticSysData.SysConfig.isPlusSetted)
                {
                    byte[] plus = _ownCurrentPlus[i];
                    FrmMain.ICtrler.SetRGBCurrentPlus(chipInfo.addr, plus[0], plus[1], plus[2]);
                }
            }
            FrmMain.SetRealTimeRefreshHoldOnMessage(FrmMain.RefreshHoldOnType.NoHoldOn);
            UpdateDetectButton();
        }

        /// <summary>
        /// Lists, from the server's current data, every point of the boards read that is not lit
        /// (red, green, blue, virtual), numbered from 1, and the boards whose read failed.
        /// </summary>
        private void ShowPointStatus()
        {
            LCT.Common.LedInfo ledInf = FrmMain.ICtrler.RealtimeLedInfo;
            string[] colorNames = new string[] {
                GetText("Red", "红"), GetText("Green", "绿"), GetText("Blue", "蓝"), GetText("Virtual", "虚拟") };
            int faultCount = 0;

            listView_Points.BeginUpdate();
            listView_Points.Items.Clear();
            foreach (ScannerAddr scanner in _scannerList)
            {
                string[] scannerText = new string[] { (scanner.ChipIndex + 1).ToString(), (scanner.AssignerNo + 1).ToString(),
                    (scanner.ColNo + 1).ToString(), (scanner.RowNo + 1).ToString() };
                if (!scanner.IsReadOK)
                {
                    AddPointItem(scannerText, GetText("ReadFailed", "读取失败"), "");
                    continue;
                }

                List<bool>[] statusLists = new List<bool>[4];
                ledInf.ChipInfoList[scanner.ChipIndex].controllerInfo.GetScannerPointStatus(scanner.AssignerNo, scanner.ColNo, scanner.RowNo,
                    out statusLists[0], out statusLists[1], out statusLists[2], out statusLists[3]);
                for (int c = 0; c < statusLists.Length; c++)
                {
                    if (statusLists[c] == null)
                    {
                        continue;
                    }
                    for (int k = 0; k < statusLists[c].Count; k++)
                    {
                        if (!statusLists[c][k])
                        {
                            AddPointItem(scannerText, colorNames[c], (k + 1).ToString());
                            faultCount++;
                        }
                    }
                }
            }
            listView_Points.EndUpdate();

            label_Status.Text = GetText("DetectOver", "点检完成，坏点个数: ") + faultCount.ToString();
        }

        private void AddPointItem(string[] scannerText, string color, string pointNo)
        {
            ListViewItem item = new ListViewItem(scannerText);
            item.SubItems.Add(color);
            item.SubItems.Add(pointNo);
            listView_Points.Items.Add(item);
        }

        private string GetText(string key, string defaultText)
        {
            if (_hTable.Contains(key.ToLower()))
            {
                return (string)_hTable[key.ToLower()];
            }
            return defaultText;
        }
        #endregion

        #region UI响应函数
        /// <summary>
        /// Each opening waits for the table read that UC_PointDetect has just started.
        /// </summary>
        private void Form_PointDetect_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible && !_bDetecting)
            {
                _bReadPointDistributeOK = false;
                label_Status.Text = GetText("ReadingPointDistribute", "正在读取走线数据......");
                UpdateDetectButton();
            }
        }

        /// <summary>
        /// Pauses the real-time reading and puts every controller in point detection mode, with
        /// the detection RGB gain when it is set.
        /// </summary>
        private void btn_Detect_Click(object sender, EventArgs e)
        {
            if (!FrmMain.CheckChipAndNotify())
            {
                return;
            }
            BuildScannerList();
            if (_scannerList.Count == 0)
            {
                return;
            }

            listView_Points.Items.Clear();
            _bDetecting = true;
            _curScanner = 0;
            _bBeginFailed = false;
            _beginReplies = FrmMain.LedInf.ChipCount;
            UpdateDetectButton();
            FrmMain.SetRealTimeRefreshHoldOnMessage(FrmMain.RefreshHoldOnType.PointStatus);
            label_Status.Text = GetText("BeginDetect", "正在进入点检模式......");
            _ownCurrentPlus.Clear();
            for (int i = 0; i < FrmMain.LedInf.ChipCount; i++)
            {
                LCT.Common.ChipInfo chipInfo = FrmMain.LedInf.ChipInfoList[i];
                _ownCurrentPlus.Add(new byte[] { chipInfo.redCurrentPlus, chipInfo.greenCurrentPlus, chipInfo.blueCurrentPlus });
                byte addr = chipInfo.addr;
                if (StaticSysData.SysConfig.isPlusSetted)
                {
                    FrmMain.ICtrler.SetRGBCurrentPlus(addr, StaticSysData.SysConfig.rPlusInPtDetect,
                        StaticSysData.SysConfig.gPlusInPtDetect, StaticSysData.SysConfig.bPlusInPtDetect);
                }
                FrmMain.ICtrler.SetPointDetectMode(addr, LCT.Common.PointDetectModeType.beginDetect);
            }
        }
        #endregion
    }
}
