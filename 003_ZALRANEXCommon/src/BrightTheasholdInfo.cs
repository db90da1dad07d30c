/*
 * Holds serializable lux and brightness limits with a threshold count; brightness defaults to 100
 * to 200.
 */
using System;
namespace LCT.Common
{
    [Serializable]
    public class BrightTheasholdInfo
    {
        public int MaxLux = 0;
        public int MinLux = 0;
        public byte MaxBright = 200;
        public byte MinBright = 100;
        public byte ThrasholdCount = 10;
    }
}
