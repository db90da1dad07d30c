/*
 * Holds one shared TextDebugSaver, built for Log\LCTServer.txt under LedInfo.STR_SERVERPATH with a
 * false argument, plus two static flags that start false.
 */
using Nova.Diagnostics;

using LCT.Common;

namespace LCT.Server
{
    public static class DebugSaveWapper
    {
        public static TextDebugSaver TextSaver =
            new TextDebugSaver(LedInfo.STR_SERVERPATH + "Log\\LCTServer.txt", false);

        public static bool bTerminate = false;
        public static bool bOpen = false;
    }
}
