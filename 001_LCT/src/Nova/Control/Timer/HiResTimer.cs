using System.Diagnostics;

namespace Nova.Control.Timer
{
    /// <summary>
    /// High-resolution timer. Now is the time in milliseconds since the last Start.
    /// </summary>
    public class HiResTimer
    {
        private Stopwatch _watch = new Stopwatch();

        public void Start()
        {
            _watch.Restart();
        }

        public long Now
        {
            get { return _watch.ElapsedMilliseconds; }
        }
    }
}
