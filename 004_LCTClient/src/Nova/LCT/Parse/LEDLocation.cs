namespace Nova.LCT.Parse
{
    /// <summary>
    /// SyveTra.Parse.LEDLocation under the name the screen correction window uses for
    /// GetLedPos and GetLedSize.
    /// </summary>
    public class LEDLocation : SyveTra.Parse.LEDLocation
    {
    }
}
