namespace LCT.Client
{
    /// <summary>
    /// One switching the schedule has due: open or close way WayIndex of board PlcIndex.
    /// </summary>
    public class PLCOperation
    {
        public int PlcIndex;
        public int WayIndex;
        public bool IsOpen;

        public PLCOperation(int plcIndex, int wayIndex, bool isOpen)
        {
            PlcIndex = plcIndex;
            WayIndex = wayIndex;
            IsOpen = isOpen;
        }
    }
}
