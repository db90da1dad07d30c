using System.Diagnostics;

namespace Nova.Diagnostics
{
    /// <summary>
    /// Formatted lines to the trace listeners, under the name of their level.
    /// </summary>
    public static class HCTrace
    {
        public static readonly TraceLevel Level_Debug = TraceLevel.Verbose;

        public static void Write(TraceLevel level, string format, params object[] args)
        {
            Trace.WriteLine(string.Format(format, args), level.ToString());
        }
    }
}
