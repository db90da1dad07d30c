namespace SyveTra.Parse
{
    /// <summary>
    /// The size of one controller's part of the screen: its area on the desktop (xpos, ypos,
    /// width, height in pixels), the module and scanner board sizes, and its board grid of
    /// ScannerCols columns (assigner ports) by ScannerRows boards.
    /// </summary>
    public class ControllerSizeInfo
    {
        public int xpos;
        public int ypos;
        public int width;
        public int height;
        public byte modColsInScanner;
        public byte modRowsInScanner;
        public byte pixColsInMod;
        public byte pixRowsInMod;
        public byte ScannerCols;
        public byte ScannerRows;

        /// <summary>
        /// Whether the assigner ports run across the screen (rows of boards) rather than down it,
        /// and whether the ports from 8 on drive the lower half. Both stay false unless set.
        /// </summary>
        public bool IsAssTransHorz = false;
        public bool IsAssConnectUpDown = false;

        /// <summary>
        /// For each assigner port, the modules a board of that port holds across the port's
        /// direction: modColsInScanner, or modRowsInScanner when the ports run across. Filled by
        /// HardwareStatusManager.UpdateHardwareInfo.
        /// </summary>
        public int[] LoadedModColsOfScanner = new int[16];

        /// <summary>
        /// True when the area, the module and board sizes and the board grid are all the same.
        /// </summary>
        public bool Equal(ControllerSizeInfo other)
        {
            return other != null
                && xpos == other.xpos && ypos == other.ypos
                && width == other.width && height == other.height
                && modColsInScanner == other.modColsInScanner && modRowsInScanner == other.modRowsInScanner
                && pixColsInMod == other.pixColsInMod && pixRowsInMod == other.pixRowsInMod
                && ScannerCols == other.ScannerCols && ScannerRows == other.ScannerRows;
        }

        internal ControllerSizeInfo Copy()
        {
            ControllerSizeInfo copy = (ControllerSizeInfo)MemberwiseClone();
            copy.LoadedModColsOfScanner = (int[])LoadedModColsOfScanner.Clone();
            return copy;
        }
    }
}
