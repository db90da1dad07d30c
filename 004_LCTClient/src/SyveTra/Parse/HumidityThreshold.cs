namespace SyveTra.Parse
{
    /// <summary>
    /// Scanner board humidities (%) from which an alarm is raised and the screen switched off.
    /// </summary>
    public class HumidityThreshold
    {
        public float AlarmValue;
        public float PowerOffValue;
    }
}
