namespace SyveTra.Parse
{
    /// <summary>
    /// What a server operation does with the hardware, told by its name.
    /// </summary>
    public enum TransInfoType
    {
        Read,
        Write,
        Send,
        Other,
    }

    public static class LCTServerMethodParse
    {
        /// <summary>
        /// Names beginning with Read or SyncRead read, with Set or Write write, with Send send
        /// data or files; the rest (hand shakes, notices) are Other.
        /// </summary>
        public static TransInfoType GetTransInfoType(string info)
        {
            if (info.StartsWith("Read") || info.StartsWith("SyncRead"))
            {
                return TransInfoType.Read;
            }
            if (info.StartsWith("Set") || info.StartsWith("Write"))
            {
                return TransInfoType.Write;
            }
            if (info.StartsWith("Send"))
            {
                return TransInfoType.Send;
            }
            return TransInfoType.Other;
        }
    }
}
