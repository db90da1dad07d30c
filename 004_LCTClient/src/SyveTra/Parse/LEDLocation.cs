using System.Collections.Generic;

namespace SyveTra.Parse
{
    /// <summary>
    /// Where the LED screen lies on the computer's desktop, each controller taking its area of it
    /// from xpos, ypos, width and height, and where the controllers' scanner boards lie on the
    /// screen. The screen's top-left corner is the least xpos and ypos of the controllers; a
    /// controller's board grid starts at the board its own corner falls in, counted in boards of
    /// that controller's size.
    /// </summary>
    public class LEDLocation
    {
        private List<ControllerSizeInfo> _sizeInfoList = new List<ControllerSizeInfo>();
        private List<int> _firstBoardColList = new List<int>();
        private List<int> _firstBoardRowList = new List<int>();
        private int _ledLeft;
        private int _ledTop;
        private int _ledScannerCols;
        private int _ledScannerRows;

        /// <summary>
        /// Columns and rows of scanner boards the whole screen spans.
        /// </summary>
        public int LedScannerCols
        {
            get { return _ledScannerCols; }
        }

        public int LedScannerRows
        {
            get { return _ledScannerRows; }
        }

        /// <summary>
        /// The top-left corner of all controller areas: the least xpos and the least ypos. With
        /// no controller, left and top are left as they are.
        /// </summary>
        public static void GetLedPos(List<ControllerSizeInfo> sizeInfoList, ref int left, ref int top)
        {
            for (int i = 0; i < sizeInfoList.Count; i++)
            {
                if (i == 0 || sizeInfoList[i].xpos < left)
                {
                    left = sizeInfoList[i].xpos;
                }
                if (i == 0 || sizeInfoList[i].ypos < top)
                {
                    top = sizeInfoList[i].ypos;
                }
            }
        }

        /// <summary>
        /// The width and height of the rectangle that holds all controller areas. With no
        /// controller, width and height are left as they are.
        /// </summary>
        public static void GetLedSize(List<ControllerSizeInfo> sizeInfoList, ref int width, ref int height)
        {
            if (sizeInfoList.Count == 0)
            {
                return;
            }
            int left = 0, top = 0;
            GetLedPos(sizeInfoList, ref left, ref top);
            int right = left, bottom = top;
            foreach (ControllerSizeInfo sizeInfo in sizeInfoList)
            {
                if (sizeInfo.xpos + sizeInfo.width > right)
                {
                    right = sizeInfo.xpos + sizeInfo.width;
                }
                if (sizeInfo.ypos + sizeInfo.height > bottom)
                {
                    bottom = sizeInfo.ypos + sizeInfo.height;
                }
            }
            width = right - left;
            height = bottom - top;
        }

        /// <summary>
        /// Modules across and down the rectangle that holds all controller areas, in the module
        /// size of the first controller. False, with 0 and 0, when there is no controller or its
        /// module size is 0.
        /// </summary>
        public static bool GetLedModColsAndRows(List<ControllerSizeInfo> sizeInfoList, out int modCols, out int modRows)
        {
            modCols = 0;
            modRows = 0;
            if (sizeInfoList.Count == 0 || sizeInfoList[0].pixColsInMod == 0 || sizeInfoList[0].pixRowsInMod == 0)
            {
                return false;
            }
            int width = 0, height = 0;
            GetLedSize(sizeInfoList, ref width, ref height);
            modCols = width / sizeInfoList[0].pixColsInMod;
            modRows = height / sizeInfoList[0].pixRowsInMod;
            return true;
        }

        /// <summary>
        /// The same for the callers that pass the counts by ref. The last parameter only tells
        /// this overload apart from the out one and is not used.
        /// </summary>
        public static bool GetLedModColsAndRows(List<ControllerSizeInfo> sizeInfoList, ref int modCols, ref int modRows, bool byRef = true)
        {
            return GetLedModColsAndRows(sizeInfoList, out modCols, out modRows);
        }

        /// <summary>
        /// Finds the controller and its board that hold the screen's board at scanCol, scanRow
        /// (counted from 0). The pixel inside the board is set to 0. False when no controller's
        /// grid holds that board.
        /// </summary>
        public bool LocateScannerByScanner(int scanCol, int scanRow, ref LocationInfo locInfo)
        {
            for (int i = 0; i < _sizeInfoList.Count; i++)
            {
                int col = scanCol - _firstBoardColList[i];
                int row = scanRow - _firstBoardRowList[i];
                if (col >= 0 && col < _sizeInfoList[i].ScannerCols && row >= 0 && row < _sizeInfoList[i].ScannerRows)
                {
                    locInfo.ControlerAddr = (byte)i;
                    locInfo.ScanBoardColNo = (byte)col;
                    locInfo.ScanBoardRowNo = (byte)row;
                    locInfo.pixelColNoInScanner = 0;
                    locInfo.pixelRowNoInScanner = 0;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The screen's board column and row (counted from 0) of the controller's board at col,
        /// row of its own grid. False when the controller or the board is not in the screen.
        /// </summary>
        public bool LocateScannerInLed(int ctrllerIndex, int col, int row, ref int scanCol, ref int scanRow)
        {
            if (ctrllerIndex >= _sizeInfoList.Count || col >= _sizeInfoList[ctrllerIndex].ScannerCols
                || row >= _sizeInfoList[ctrllerIndex].ScannerRows)
            {
                return false;
            }
            scanCol = _firstBoardColList[ctrllerIndex] + col;
            scanRow = _firstBoardRowList[ctrllerIndex] + row;
            return true;
        }

        /// <summary>
        /// The screen's module column and row (counted from 0) that hold the located pixel of the
        /// board. False when the controller or the board is not in the screen.
        /// </summary>
        public bool LocateModulePosOfScannerInLed(LocationInfo locInfo, ref int modCol, ref int modRow)
        {
            if (locInfo.ControlerAddr >= _sizeInfoList.Count)
            {
                return false;
            }
            ControllerSizeInfo sizeInfo = _sizeInfoList[locInfo.ControlerAddr];
            if (locInfo.ScanBoardColNo >= sizeInfo.ScannerCols || locInfo.ScanBoardRowNo >= sizeInfo.ScannerRows
                || sizeInfo.pixColsInMod == 0 || sizeInfo.pixRowsInMod == 0)
            {
                return false;
            }
            int pixelCol = sizeInfo.xpos - _ledLeft + locInfo.ScanBoardColNo * BoardWidth(sizeInfo) + locInfo.pixelColNoInScanner;
            int pixelRow = sizeInfo.ypos - _ledTop + locInfo.ScanBoardRowNo * BoardHeight(sizeInfo) + locInfo.pixelRowNoInScanner;
            modCol = pixelCol / sizeInfo.pixColsInMod;
            modRow = pixelRow / sizeInfo.pixRowsInMod;
            return true;
        }

        /// <summary>
        /// Takes the controllers' sizes as they are now and works out where each board grid
        /// starts and how many boards the screen spans.
        /// </summary>
        internal void UpdateLocation(List<ControllerSizeInfo> sizeInfoList)
        {
            _sizeInfoList = new List<ControllerSizeInfo>(sizeInfoList);
            _firstBoardColList.Clear();
            _firstBoardRowList.Clear();
            _ledLeft = 0;
            _ledTop = 0;
            _ledScannerCols = 0;
            _ledScannerRows = 0;
            GetLedPos(sizeInfoList, ref _ledLeft, ref _ledTop);
            foreach (ControllerSizeInfo sizeInfo in sizeInfoList)
            {
                int firstCol = BoardWidth(sizeInfo) == 0 ? 0 : (sizeInfo.xpos - _ledLeft) / BoardWidth(sizeInfo);
                int firstRow = BoardHeight(sizeInfo) == 0 ? 0 : (sizeInfo.ypos - _ledTop) / BoardHeight(sizeInfo);
                _firstBoardColList.Add(firstCol);
                _firstBoardRowList.Add(firstRow);
                if (firstCol + sizeInfo.ScannerCols > _ledScannerCols)
                {
                    _ledScannerCols = firstCol + sizeInfo.ScannerCols;
                }
                if (firstRow + sizeInfo.ScannerRows > _ledScannerRows)
                {
                    _ledScannerRows = firstRow + sizeInfo.ScannerRows;
                }
            }
        }

        private static int BoardWidth(ControllerSizeInfo sizeInfo)
        {
            return sizeInfo.modColsInScanner * sizeInfo.pixColsInMod;
        }

        private static int BoardHeight(ControllerSizeInfo sizeInfo)
        {
            return sizeInfo.modRowsInScanner * sizeInfo.pixRowsInMod;
        }
    }
}
