/*
 * Tracks the monitoring state of one receiving card: its scanner grid size, how its scanners are
 * connected, its own temperature, three 16-entry net-port tables, and a map from column key to a
 * column of scanner boards. The constructor fixes the module geometry, SetAssignerInfo sets the
 * grid size, and SetAssignerConnect then rebuilds the column map from both, so the map is empty
 * and every per-column call fails until that last call has run. The per-column setters look up a
 * column by key, check its row count, and hand slices of raw status bytes to each ScannerInfo in
 * it; the getters return those live objects and lists.
 */
using System;
using System.Collections.Generic;

namespace LCT.Common
{
    /// <summary>
    /// 接收卡信息
    /// </summary>
    [Serializable]
    public class AssignerInfo
    {
        #region 扫描板总列数

        /// <summary>
        /// _scannerCols and _scannerRows start at 0 and change only through SetAssignerInfo; with 0
        /// columns SetAssignerConnect builds an empty map.
        /// </summary>
        private byte _scannerCols = 0;

        /// <summary>
        /// 扫描板总列数
        /// </summary>
        public byte ScannerCols
        {
            get { return _scannerCols; }
        }
        #endregion 扫描板总列数

        #region 扫描板总行数
        /// <summary>
        /// 扫描板总行数
        /// </summary>
        private byte _scannerRows = 0;
        /// <summary>
        /// 扫描板总行数
        /// </summary>
        public byte ScannerRows
        {
            get { return _scannerRows; }
        }
        #endregion 扫描板总行数

        #region 接收卡横纵走向
        /// <summary>
        /// 横纵走向
        /// </summary>
        private HorizontalTransType _horizontalTransType = HorizontalTransType.vertical;

        /// <summary>
        /// 横纵走向
        /// </summary>
        public HorizontalTransType HorizontalTrans
        {
            get { return _horizontalTransType; }
            set
            {
                if (_horizontalTransType == value)
                {
                    return;
                }
                _horizontalTransType = value;
                // Rebuilds the column map with the stored connect type and start row, because the
                // upDown split divides by module rows when vertical and by module columns
                // otherwise; setting the same value skips the rebuild. Every scanner object is
                // replaced, so earlier status and sensor data are lost.
                SetAssignerConnect(_assignerConnect, _last8StartRowNo);
            }
        }
        #endregion 接收卡横纵走向

        #region 接收卡工作状态
        /// <summary>
        /// 接收卡工作状态
        /// </summary>
        public workStatusType WorkStatus = workStatusType.unknown;
        #endregion 接收卡工作状态

        #region 设置网口数据

        /// <summary>
        /// 起始列行坐标
        /// </summary>
        public int[] NetPortStartColumnRowCoordinate = new int[16];
        /// <summary>
        /// 网口宽度信息
        /// </summary>
        public int[] NetPortWidthInfo = new int[16];
        /// <summary>
        /// 各网口带载模块数(默认值为0)
        /// </summary>
        public byte[] NetPortModulesCount = new byte[16];
        #endregion

        #region 扫描板列表（多行扫描）
        /// <summary>
        /// 接收卡带载扫描板信息
        /// </summary>
        private Dictionary<byte, ScannerColInfo> _scannerDic = new Dictionary<byte, ScannerColInfo>();
        #endregion 扫描板列表（多行扫描）


        #region 模块信息


        /// <summary>
        /// 模块列数
        /// </summary>
        public byte _pixColsInMod = 8;
        /// <summary>
        /// 模块行数
        /// </summary>
        public byte _pixRowsInMod = 8;
        /// <summary>
        /// 扫描板列数
        /// </summary>
        public byte _modColsInScanner = 4;
        /// <summary>
        /// 扫描板行数
        /// </summary>
        public byte _modRowsInScanner = 4;
        #endregion

        #region 接收卡连接方式
        /// <summary>
        /// 接收卡连接方式
        /// </summary>
        private AssignerConnectType _assignerConnect;
        /// <summary>
        /// 如果每行扫描模块跨两个接收卡带载,这个属性表示0列最下面一个扫描板的起始行
        /// </summary>
        int _last8StartRowNo;
        #endregion 

        #region 接收卡温度
        /// <summary>
        /// 接收卡温度
        /// </summary>
        private float _assignerTemperature = 25;
        public int EnovBright = 0;
        /// <summary>
        /// 温度有效标志
        /// </summary>
        public bool bAssignerTempertureValid = false;

        /// <summary>
        /// Starts at 25 and keeps the last valid reading, since an invalid reading only clears the
        /// flag.
        /// </summary>
        public float AssignerTemperature
        {
            get
            {
                return _assignerTemperature;
            }
        }

        /// <summary>
        /// Decodes the card temperature from two bytes: bit 7 of symbolPart marks the reading
        /// valid, bit 0 gives the sign, and absoluteValuePart counts half degrees. Example: 0x81
        /// and 10 give -5.0; 0x80 and 51 give 25.5. When bit 7 is clear only the flag drops and the
        /// previous temperature is kept.
        /// </summary>
        public void SetAssignerTemperature(byte symbolPart, byte absoluteValuePart)
        {
            if ((symbolPart & 0x80) == 0)
            {
                bAssignerTempertureValid = false;
                return;
            }
            else
            {
                bAssignerTempertureValid = true;
            }
            if ((symbolPart & 0x01) == 0x01)
            {
                _assignerTemperature = -absoluteValuePart * 0.5f;
            }
            else
            {
                _assignerTemperature = absoluteValuePart * 0.5f;
            }
        }
        #endregion 接收卡温度

        #region Public 方法功能

        /// <summary>
        /// 设置控制卡连接信息
        /// </summary>
        /// <param name="connectType">接收卡连接方式</param>
        /// <param name="last8StartRowNo">第8列最下面一个扫描板的起始行(为了正确解析老系统实时监控用的)</param>
        public void SetAssignerConnect(AssignerConnectType connectType, int last8StartRowNo)
        {
            _assignerConnect = connectType;
            _last8StartRowNo = last8StartRowNo;
            // Clearing first lets the rebuild reuse keys; ScannerInfo objects and lists handed out
            // earlier are no longer part of this card afterwards.
            _scannerDic.Clear();
            switch (connectType)
            {
                // leftRight builds one column per key 0 to ScannerCols-1, each holding all
                // ScannerRows boards.
                case AssignerConnectType.leftRight:
                    for (byte i = 0; i < _scannerCols; i++)
                    {
                        _scannerDic.Add(i, new ScannerColInfo(_scannerRows));
                    }
                    break;
                // upDown splits each column into an upper part under keys 0 to ScannerCols-1 and a
                // lower part under keys 8 to 8+ScannerCols-1; row01 is the upper part's board
                // count, the start row divided by the pixel height of one board, rounded up.
                case AssignerConnectType.upDown:
                    //先计算0-7列扫描板的行数
                    int row01 = 0;
                    int row89 = 0;
                    // Vertical measures board height as pixel rows per module times module rows;
                    // otherwise pixel columns times module columns is used. Example: 8 and 4 give
                    // 32, so a start row of 64 gives row01 = 2 and a start row of 70 gives 3.
                    if (_horizontalTransType == HorizontalTransType.vertical)
                    {
                        if (_last8StartRowNo % (_pixRowsInMod * (int)_modRowsInScanner) == 0)
                        {
                            row01 = _last8StartRowNo / (_pixRowsInMod * _modRowsInScanner);
                        }
                        else
                        {
                            row01 = _last8StartRowNo / (_pixRowsInMod * _modRowsInScanner) + 1;
                        }
                    }
                    else
                    {
                        if (_last8StartRowNo % (_pixColsInMod * (int)_modColsInScanner) == 0)
                        {
                            row01 = _last8StartRowNo / (_pixColsInMod * _modColsInScanner);
                        }
                        else
                        {
                            row01 = _last8StartRowNo / (_pixColsInMod * _modColsInScanner) + 1;
                        }
                    }
                    // The lower part gets the remaining rows: with ScannerRows 5 and row01 2,
                    // row89 is 3. If row01 exceeds ScannerRows the result is negative and
                    // ScannerColInfo creates no boards for those keys.
                    row89 = _scannerRows - row01;
                    for (byte i = 0; i < _scannerCols; i++)
                    {
                        _scannerDic.Add(i, new ScannerColInfo(row01));
                    }
                    // Lower-part keys start at 8, so this case expects at most 8 columns; with
                    // more, 8+i repeats a key already added above and Dictionary.Add throws
                    // ArgumentException.
                    for (byte i = 0; i < _scannerCols; i++)
                    {
                        _scannerDic.Add((byte)(8 + i), new ScannerColInfo(row89));
                    }
                    break;
                // Any other connect type leaves the map empty, so every later column lookup
                // returns false or 0.
                default:
                    break;
            }
        }

        /// <summary>
        /// Returns the values last passed to SetAssignerConnect, the same pair the HorizontalTrans
        /// setter reuses.
        /// </summary>
        public void GetAssignerConnect(out AssignerConnectType connectType, out int last8StartRowNo)
        {
            connectType = _assignerConnect;
            last8StartRowNo = _last8StartRowNo;
        }

        /// <summary>
        /// Only stores the new grid size and resets the card status to unknown; the column map is
        /// not rebuilt here, so SetAssignerConnect must be called afterwards for the new size to
        /// take effect. Passing the current size changes nothing, not even WorkStatus.
        /// </summary>
        public void SetAssignerInfo(byte sCols, byte sRows)
        {
            if (_scannerCols == sCols
                && _scannerRows == sRows)
            {
                return;
            }
            _scannerCols = sCols;
            _scannerRows = sRows;
            WorkStatus = workStatusType.unknown;
        }
        /// <summary>
        /// 设置扫描板工作状态
        /// </summary>
        /// <param name="scannerColNo">扫描板在控制卡带载的扫描板中所处列坐标</param>
        /// <param name="status">扫描板工作状态列表</param>
        /// <returns>成功返回真失败返回假</returns>
        public bool SetScannersStatus(
        byte scannerColNo
        , byte[] status
        , byte scannerRows
        )
        {
            // Fails if the column key is absent or the caller's row count differs from the
            // column's, so data for a different layout is dropped; status must then hold at least
            // RowCount bytes, one per board, read from index 0.
            if (!_scannerDic.ContainsKey(scannerColNo))
            {
                return false;
            }
            ScannerColInfo scannerCol = _scannerDic[scannerColNo];
            if (scannerCol.RowCount != scannerRows)
            {
                return false;
            }
            for (byte rowNo = 0; rowNo < scannerCol.RowCount; rowNo++)
            {
                // Each byte maps 0xFF to work, 0x00 to wrong and any other value to unknown.
                scannerCol.ScannerColList[rowNo].SetScannerStatus(status[rowNo]);
            }
            return true;
        }

        /// <summary>
        /// 设置未知扫描板
        /// </summary>
        /// <param name="scannerColNo"></param>
        public void SetScannerStatusUnknown(byte scannerColNo)
        {
            if (!_scannerDic.ContainsKey(scannerColNo))
            {
                return;
            }
            ScannerColInfo scannerCol = _scannerDic[scannerColNo];
            for (byte rowNo = 0; rowNo < scannerCol.RowCount; rowNo++)
            {
                // 0x11 is neither 0x00 nor 0xFF, so every board in the column becomes unknown; an
                // unknown key is ignored without a result.
                scannerCol.ScannerColList[rowNo].SetScannerStatus(0x11);
            }
        }
        /// <summary>
        /// 设置扫描板温度
        /// </summary>
        /// <param name="scannerColNo">扫描板在控制卡带载的扫描板中所处列坐标</param>
        /// <param name="codes">扫描板温度数据</param>
        /// <returns>成功返回真失败返回假</returns>
        public bool SetScannersTemperature(
        byte scannerColNo,
         byte[] codes,
        byte scannerRows
        )
        {
            if (!_scannerDic.ContainsKey(scannerColNo))
            {
                return false;
            }
            ScannerColInfo scannerCol = _scannerDic[scannerColNo];
            if (scannerCol.RowCount != scannerRows)
            {
                return false;
            }
            // Two bytes per board: board r reads codes[2r] as the flag-and-sign byte and
            // codes[2r+1] as the half-degree magnitude, so three boards use six bytes.
            for (byte rowNo = 0, bytePos = 0; rowNo < scannerCol.RowCount; rowNo++, bytePos += 2)
            {
                scannerCol.ScannerColList[rowNo].SetScannerTemperature(codes[bytePos], codes[bytePos + 1]);
            }
            return true;
        }

        /// <summary>
        /// 设置扫描板湿度
        /// </summary>
        /// <param name="scannerColNo">扫描板在控制卡带载的扫描板中所处列坐标</param>
        /// <param name="codes">扫描板湿度数据</param>
        /// <returns>成功返回真失败返回假</returns>
        public bool SetScannerHumity(
                byte scannerColNo,
                byte[] codes
                )
        {
            if (!_scannerDic.ContainsKey(scannerColNo))
            {
                return false;
            }
            ScannerColInfo scannerCol = _scannerDic[scannerColNo];
            // The length check asks for at least 2 × RowCount bytes; the loop then reads one byte
            // per board, codes[0] to codes[RowCount-1].
            if (codes.Length / 2 < scannerCol.RowCount)
            {
                return false;
            }
            for (byte rowNo = 0, bytePos = 0; rowNo < scannerCol.RowCount; rowNo++, bytePos++)
            {
                scannerCol.ScannerColList[rowNo].SetScannerHumity(codes[bytePos]);
            }
            return true;
        }

        /// <summary>
        /// 设置扫描板的每个点目标状态
        /// </summary>
        /// <param name="scannerColNo"></param>
        /// <param name="scannerRowNo"></param>
        /// <param name="pointStatus"></param>
        /// <param name="dataCount"></param>
        /// <returns></returns>
        public bool SetScannerPointStatus(byte scannerColNo, byte scannerRowNo, byte[] pointStatus, int dataCount)
        {
            if (!_scannerDic.ContainsKey(scannerColNo))
            {
                return false;
            }
            ScannerColInfo scannerCol = _scannerDic[scannerColNo];
            // The row index is zero-based and must be below RowCount; the raw bitmap bytes and
            // dataCount pass through unchanged.
            if (scannerRowNo >= scannerCol.RowCount)
            {
                return false;
            }
            scannerCol.ScannerColList[scannerRowNo].SetScannerPointStatus(pointStatus, dataCount);
            return true;
        }
        /// <summary>
        /// 获取扫描板的每个点目标状态
        /// </summary>
        /// <param name="scannerColNo"></param>
        /// <param name="scannerRowNo"></param>
        /// <param name="pointStatusListR"></param>
        /// <param name="pointStatusListG"></param>
        /// <param name="pointStatusListB"></param>
        /// <param name="pointStatusListRVirtual"></param>
        /// <returns></returns>
        public bool GetScannerPointStatus(byte scannerColNo, byte scannerRowNo, out List<bool> pointStatusListR, out List<bool> pointStatusListG, out List<bool> pointStatusListB, out List<bool> pointStatusListRVirtual)
        {
            // On an unknown column or an out-of-range row all four outputs are set to null and
            // false is returned.
            if (!_scannerDic.ContainsKey(scannerColNo))
            {
                pointStatusListR = null;
                pointStatusListG = null;
                pointStatusListB = null;
                pointStatusListRVirtual = null;
                return false;
            }
            ScannerColInfo scannerCol = _scannerDic[scannerColNo];
            if (scannerRowNo >= scannerCol.RowCount)
            {
                pointStatusListR = null;
                pointStatusListG = null;
                pointStatusListB = null;
                pointStatusListRVirtual = null;
                return false;
            }
            // Hands out the board's own lists, not copies; SetScannerPointStatus clears and
            // refills these same lists, so a caller holding them sees later updates.
            pointStatusListR = scannerCol.ScannerColList[scannerRowNo].PointStatusListR;
            pointStatusListG = scannerCol.ScannerColList[scannerRowNo].PointStatusListG;
            pointStatusListB = scannerCol.ScannerColList[scannerRowNo].PointStatusListB;
            pointStatusListRVirtual = scannerCol.ScannerColList[scannerRowNo].PointStatusListRVirtual;
            return true;
        }
        public bool SetScannerSensors(byte scannerColNo, byte[] codes, byte sensorBytesOfScanner)
        {
            if (!_scannerDic.ContainsKey(scannerColNo))
            {
                return false;
            }
            ScannerColInfo scannerCol = _scannerDic[scannerColNo];
            // Requires sensorBytesOfScanner bytes per board; a value of 0 makes this division
            // throw DivideByZeroException.
            if (codes.Length / sensorBytesOfScanner < scannerCol.RowCount)
            {
                return false;
            }
            // ScannerInfo.SetScannerSensors reads the buffer without keeping it, so one scratch
            // buffer serves every board in turn.
            byte[] temp = new byte[sensorBytesOfScanner];
            for (byte rowNo = 0; rowNo < scannerCol.RowCount; rowNo++)
            {
                for (int j = 0; j < sensorBytesOfScanner; j++)
                {
                    // Board r's slice starts at codes[r × size + 2], two bytes past the start of
                    // its block. Example: with 20 bytes per board, board 1 gets codes[22] to
                    // codes[41].
                    temp[j] = codes[rowNo * sensorBytesOfScanner + 2 + j];
                }
                scannerCol.ScannerColList[rowNo].SetScannerSensors(temp, sensorBytesOfScanner);
            }
            return true;
        }
        /// <summary>
        /// 设置此列扫描板的万能开关状态
        /// </summary>
        /// <param name="scannerColNo"></param>
        /// <param name="scannerRowNo"></param>
        /// <param name="no"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        public bool SetUniversalSwitchsStatus(byte scannerColNo, byte scannerRowNo, byte no, byte code)
        {
            if (!_scannerDic.ContainsKey(scannerColNo))
            {
                return false;
            }
            ScannerColInfo scannerCol = _scannerDic[scannerColNo];
            if (scannerRowNo >= scannerCol.RowCount)
            {
                return false;
            }
            // no indexes the board's switch list, and only bit 0 of code sets the switch state.
            scannerCol.ScannerColList[scannerRowNo].SetUniversalSwitchsStatus(no, code);
            return true;
        }
        public bool SetUniversalSwitchsStatusValid(byte scannerColNo, byte scannerRowNo, byte no, byte code)
        {
            if (!_scannerDic.ContainsKey(scannerColNo))
            {
                return false;
            }
            ScannerColInfo scannerCol = _scannerDic[scannerColNo];
            if (scannerRowNo >= scannerCol.RowCount)
            {
                return false;
            }
            // Same as SetUniversalSwitchsStatus, but bit 7 of code also sets the board's
            // switch-valid flag.
            scannerCol.ScannerColList[scannerRowNo].SetUniversalSwitchsStatusValid(no, code);
            return true;
        }
        #endregion

        #region 接收卡带载扫描板网口信息——老系统兼容实时监控目的而定义(一次把整列扫描板信息全部返回给上位机)

        /// <summary>
        /// 设置接收卡各网口第一行扫描板起始行列坐标
        /// </summary>
        /// <param name="Coordinate">带载扫描板网口坐标信息</param>
        /// <returns></returns>
        public bool SetAssignerNetPortStartColumnRowCoordinate(int[] Coordinate)
        {
            // Rejects null or any length other than 16, one entry per net port, leaving the stored
            // table unchanged.
            if (Coordinate == null)
                return false;
            if (Coordinate.Length != 16)
                return false;
            // Copies into the existing field array instead of keeping the caller's, so later
            // changes to Coordinate do not reach this card.
            Array.Copy(Coordinate, 0, NetPortStartColumnRowCoordinate, 0, 16);
            return true;
        }
        /// <summary>
        /// 得到接收卡各网口第一行扫描板起始行列坐标
        /// </summary>
        /// <param name="Coordinate">带载扫描板网口坐标信息</param>
        /// <returns></returns>
        public bool GetAssignerNetPortStartColumnRowCoordinate(out int[] Coordinate)
        {
            // Always succeeds and returns a fresh copy, so edits to it do not change the stored
            // table; the public field itself can still be written directly.
            Coordinate = new int[16];
            Array.Copy(NetPortStartColumnRowCoordinate, 0, Coordinate, 0, 16);
            return true;
        }

        #region 接收卡带载带载扫描板网口宽度信息
        /// <summary>
        /// 设置接收卡带载扫描板网口宽度信息
        /// </summary>
        /// <param name="curWidth">带载扫描板网口宽度信息</param>
        /// <returns></returns>
        public bool SetAssignerNetPortWidthInfo(int[] curWidth)
        {
            if (curWidth == null)
                return false;
            if (curWidth.Length != 16)
                return false;
            // Same 16-entry copy-in rule as the start coordinates.
            Array.Copy(curWidth, 0, NetPortWidthInfo, 0, 16);
            return true;
        }

        /// <summary>
        /// 获取接收卡带载扫描板网口宽度信息
        /// </summary>
        /// <param name="curWidth">带载扫描板网口宽度信息</param>
        /// <returns></returns>
        public bool GetAssignerNetPortWidthInfo(out int[] curWidth)
        {
            curWidth = new int[16];
            Array.Copy(NetPortWidthInfo, 0, curWidth, 0, 16);
            return true;
        }
        #endregion

        #region  接收卡带载带载扫描板网口模块信息
        /// <summary>
        /// 设置接收卡带载扫描板网口模块信息
        /// </summary>
        /// <param name="modulesCount">各网口带载模块数</param>
        /// <returns></returns>
        public bool SetAssignerNetPortModulesCount(byte[] modulesCount)
        {
            if (modulesCount == null)
                return false;
            if (modulesCount.Length != 16)
                return false;
            Array.Copy(modulesCount, 0, NetPortModulesCount, 0, 16);
            return true;
        }

        /// <summary>
        /// 获取接收卡带载扫描板网口模块信息
        /// </summary>
        /// <param name="modulesCount">各网口带载模块数</param>
        /// <returns></returns>
        public bool GetAssignerNetPortModulesCount(out byte[] modulesCount)
        {
            // Returns a fresh 16-byte copy; the stored counts default to 0.
            modulesCount = new byte[16];
            Array.Copy(NetPortModulesCount, 0, modulesCount, 0, 16);
            return true;
        }
        #endregion

        #endregion

        #region 老系统兼容实时监控目的而定义x

        /// <summary>
        /// Returns 0 both for a missing column and for a column with no boards.
        /// </summary>
        public int GetRowCountInScannerColList(byte scannerColNo)
        {
            if (!_scannerDic.ContainsKey(scannerColNo))
            {
                return 0;
            }
            ScannerColInfo scannerCol = _scannerDic[scannerColNo];
            return scannerCol.ScannerColList.Count;
        }

        /// <summary>
        /// Gives out the column's live list, so changing it changes this card's state.
        /// </summary>
        public bool GetScannerColList(byte scannerColNo, out List<ScannerInfo> scannerColList)
        {
            if (!_scannerDic.ContainsKey(scannerColNo))
            {
                scannerColList = null;
                return false;
            }
            ScannerColInfo scannerCol = _scannerDic[scannerColNo];
            scannerColList = scannerCol.ScannerColList;
            return true;
        }

        /// <summary>
        /// Returns the live ScannerInfo at that column and zero-based row, or null with false when
        /// either index is not found.
        /// </summary>
        public bool GetScannerInfo(byte scannerColNo, byte scannerRowNo, out ScannerInfo scanner)
        {
            if (!_scannerDic.ContainsKey(scannerColNo))
            {
                scanner = null;
                return false;
            }
            ScannerColInfo scannerCol = _scannerDic[scannerColNo];
            if (scannerRowNo >= scannerCol.RowCount)
            {
                scanner = null;
                return false;
            }
            scanner = scannerCol.ScannerColList[scannerRowNo];
            return true;
        }
        #endregion x
        #region 构造函数


        /// <summary>
        /// The module geometry set here feeds only the upDown row split; the grid size stays 0 and
        /// the column map empty until SetAssignerInfo and SetAssignerConnect run.
        /// </summary>
        public AssignerInfo(byte pixColsInMod, byte pixRowsInMod, byte modColsInScanner, byte modRowsInScanner)
        {
            _pixColsInMod = pixColsInMod;
            _pixRowsInMod = pixRowsInMod;
            _modColsInScanner = modColsInScanner;
            _modRowsInScanner = modRowsInScanner;
        }
        #endregion
    }
}
