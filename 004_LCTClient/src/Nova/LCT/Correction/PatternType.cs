namespace Nova.LCT.Correction
{
    /// <summary>
    /// The pattern Form_ScreenCorrect draws over the correction area. SinglePoint, one lit pixel
    /// per module, is ModuleRegionChecking.
    /// </summary>
    public enum PatternType
    {
        AllBlock,
        RowCrossAlternation,
        LineCross,
        ModuleRegionChecking,
        SinglePoint = ModuleRegionChecking,
    }
}
