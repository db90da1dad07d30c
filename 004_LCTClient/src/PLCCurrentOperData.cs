using System;
using System.Collections.Generic;

namespace LCT.Client
{
    /// <summary>
    /// Where the running schedule of one PLC board stands: the next switching time and what is
    /// due then. IsReset asks for them to be worked out again after the schedule was edited;
    /// lockObj guards the edit against the worker thread.
    /// </summary>
    public class PLCCurrentOperData
    {
        public object lockObj = new object();
        public bool IsReset = false;
        public bool IsHasNextOperation = false;
        public DateTime NextOperTime;
        public List<PLCOperation> PLCOperationList = new List<PLCOperation>();
    }
}
