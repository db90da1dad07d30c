/*
 * Holds one column of scanner boards as a list of ScannerInfo objects, created once by the
 * constructor with one new object per row.
 */
using System;
using System.Collections.Generic;

namespace LCT.Common
{
    [Serializable]
    public class ScannerColInfo
    {
        #region 扫描板最大行数（多行扫描）
        /// <summary>
        /// 扫描板最大行数(根据接收端溯源出来的一列扫描板的总行数)
        /// </summary>
        private int _rowCount;

        /// <summary>
        /// 扫描板最大行数(根据接收端溯源出来的一列扫描板的总行数)
        /// </summary>
        public int RowCount
        {
            get
            {
                return _rowCount;
            }
        }
        #endregion 扫描板最大行数（多行扫描）

        #region 扫描板列表（多行扫描）
        private List<ScannerInfo> _scannerColList = new List<ScannerInfo>();
        public List<ScannerInfo> ScannerColList
        {
            get { return _scannerColList; }
        }
        #endregion 扫描板列表（多行扫描）

        #region 构造函数

        /// <summary>
        /// A zero or negative rowCount leaves the list empty while RowCount keeps the value passed;
        /// RowCount never changes afterwards, even if the list from ScannerColList is modified.
        /// </summary>
        public ScannerColInfo(int rowCount)
        {
            this._rowCount = rowCount;
            for (int i = 0; i < _rowCount; i++)
            {
                _scannerColList.Add(new ScannerInfo());
            }
        }

        #endregion
    }
}
