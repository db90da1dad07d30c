namespace SyveTra.Parse
{
    /// <summary>
    /// A place on the screen as the hardware addresses it: the controller, the board's column
    /// (assigner port) and row in that controller's board grid, and a pixel inside the board.
    /// </summary>
    public class LocationInfo
    {
        public byte ControlerAddr;
        public byte ScanBoardColNo;
        public byte ScanBoardRowNo;
        public int pixelColNoInScanner;
        public int pixelRowNoInScanner;
    }
}
