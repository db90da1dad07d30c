namespace SyveTra.Parse
{
    /// <summary>
    /// The state of a controller, assigner or scanner board as HardwareStatusManager keeps it.
    /// In order: working, its own fault (CRC error), a fault of what it drives (an assigner with
    /// a faulty board), and not known (no answer); the status views name them in that order.
    /// </summary>
    public enum WorkStatus
    {
        NORMAL,
        CRC_ERROR,
        ERROR,
        COMMUNICATION_ERROR,
    }
}
