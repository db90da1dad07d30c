namespace SyveTra.Parse
{
    /// <summary>
    /// Scanner board temperatures (°C) from which the screen should be dimmed, switched dark and
    /// switched off.
    /// </summary>
    public class TemperatureThreshold
    {
        public float DimValue;
        public float BrightoffValue;
        public float PowerOffValue;
    }
}
