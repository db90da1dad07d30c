namespace SyveTra.Communication
{
    /// <summary>
    /// A server operation on the controller at addr starts; needTime is its expected length.
    /// </summary>
    public delegate void BeginTransUpdateDelegate(byte addr, string info, long needTime);

    /// <summary>
    /// A server operation on the controller at addr has finished with res.
    /// </summary>
    public delegate void CompleteTransUpdateDelegate(byte addr, string info, global::LCT.Common.FreamResults res);

    /// <summary>
    /// The controllers' data has become wrong (isError) or is right again.
    /// </summary>
    public delegate void ControllerDataErrorDelegate(bool isError);
}
