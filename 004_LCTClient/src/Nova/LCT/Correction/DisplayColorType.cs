namespace Nova.LCT.Correction
{
    /// <summary>
    /// The colour Form_ScreenCorrect draws the pattern in. DisplayColorWhite is blue_white, the
    /// one drawn with red, green and blue all lit.
    /// </summary>
    public enum DisplayColorType
    {
        black,
        blue,
        blue_green,
        blue_red,
        blue_white,
        blue_yellow,
        green_red,
        red_white,
        DisplayColorWhite = blue_white,
    }
}
