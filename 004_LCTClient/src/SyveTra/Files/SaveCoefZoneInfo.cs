namespace SyveTra.Files
{
    /// <summary>
    /// A zone of coefficients SaveCoefAsDB has written: its first screen pixel column and row
    /// and its size in pixels.
    /// </summary>
    public class SaveCoefZoneInfo
    {
        public int BegColNo;
        public int BegRowNo;
        public int PixelCols;
        public int PixelRows;
    }

    /// <summary>
    /// A zone has been written to the database (bSuc) or could not be.
    /// </summary>
    public delegate void CoefSaveResultEventHandler(object sender, SaveCoefZoneInfo coefInfo, bool bSuc);
}
