/*
 * Event data carrying an address byte, an info string, a time value and a FreamResults outcome,
 * all set by the constructor and writable afterwards.
 */
using System;
namespace LCT.Common
{
    [Serializable]
    public class FreamInfoEventArgs : EventArgs
    {
        #region Private 字段

        private long _needTime;
        private FreamResults _result;
        private byte _addr = 0xFF;
        private string _freamInfo = "";
        #endregion

        public FreamInfoEventArgs(byte addr, string info, long needTime, FreamResults result)
        {
            _addr = addr;
            _freamInfo = info;
            _needTime = needTime;
            _result = result;
        }

        #region Public 属性

        public byte Addr
        {
            get { return _addr; }
            set { _addr = value; }
        }

        public string FreamInfo
        {
            get { return _freamInfo; }
            set { _freamInfo = value; }
        }

        /// <summary>
        /// TimeOut reads and writes the value the constructor received as needTime.
        /// </summary>
        public long TimeOut
        {
            get { return _needTime; }
            set { _needTime = value; }
        }

        public FreamResults Result
        {
            get { return _result; }
            set { _result = value; }
        }

        #endregion
    }
}
