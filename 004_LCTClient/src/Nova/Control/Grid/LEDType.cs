namespace Nova.Control.Grid
{
    /// <summary>
    /// The scan of a module: static, or one row in 2 to 16 lit at a time. The values follow
    /// LCT.Common.ScanType.
    /// </summary>
    public enum LEDType
    {
        Static = 0,
        Scan2,
        Scan3,
        Scan4,
        Scan5,
        Scan6,
        Scan7,
        Scan8,
        Scan9,
        Scan10,
        Scan11,
        Scan12,
        Scan13,
        Scan14,
        Scan15,
        Scan16,
        Unknown = 0xff,
    }
}
