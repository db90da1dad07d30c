/*
 * Drives a request/acknowledge exchange with a device over a serial port, with one background
 * worker thread and one shared frame. A caller fills `_fream` through SetCmdFream, SetFileFream or
 * SetFileDataFream, which sets a send state and clears the result. The worker loop in
 * commThreadFun writes the pending bytes in OnSend and reads replies in OnRecieve, then counts a
 * pass in WatchDog. The Send methods poll `_fream.result` every 5 ms until a parsed two-byte ack
 * or their own timeout sets it. Initalize must succeed before any Send call, and Terminal stops
 * the worker and closes the port.
 */
using System;
using System.IO.Ports;
using System.IO;
using System.Threading;
using Nova.Control.Timer;
using Nova.Diagnostics;
using LCT.Common;
using Nova.IO.CommPort;

namespace LCT.Server
{
    /// <summary>
    /// 通讯处理类
    /// </summary>
    public abstract class CommProcessBase
    {
        /// <summary>
        /// Largest number of bytes taken from the port in one OnRecieve pass.
        /// </summary>
        protected const int _RECVBUF_SIZE = 4096;
        /// <summary>
        /// Size of `_recvData`, which every Set*Fream method zeroes before a new frame goes out.
        /// </summary>
        protected const int _RECVDATABUF_SIZE = 65536;
        /// <summary>
        /// Starts true so no worker runs until Initalize opens the port, and Terminal sets it back
        /// to stop the loop.
        /// </summary>
        protected bool _terminate = true;
        protected bool _bConnect = false;
        /// <summary>
        /// Counts the ack bytes taken for the current frame: AnlasyACK fills `_ack[0]` at 0 and
        /// `_ack[1]` at 1, and ignores later bytes until a Set*Fream method resets it to 0.
        /// </summary>
        protected int _nStep;
        protected byte[] _recvBuf = new byte[_RECVBUF_SIZE];
        protected byte[] _recvData = new byte[_RECVDATABUF_SIZE];
        protected byte[] _ack = new byte[2];
        /// <summary>
        /// TraceReplay reads this as a little-endian 16-bit length, low byte first.
        /// </summary>
        protected byte[] _readLen = new byte[2];
        protected Nova.IO.CommPort.SerialPortEx _port = null;
        protected TextWriter _fsDebugTracer;
        /// <summary>
        /// The one frame shared by the caller and the worker thread, so only one exchange can be in
        /// flight at a time.
        /// </summary>
        protected Fream _fream = new Fream();
        protected HiResTimer _timer = new HiResTimer();


        protected Thread _thread;
        /// <summary>
        /// Holds the `_nWatch` value at the last received data; OnRecieve sets both to 0, so
        /// `_nWatch - _nDog` counts worker passes since data last arrived.
        /// </summary>
        protected int _nDog;
        protected int _nWatch;
        protected LedInfo _ledInfo;
        //////////////////////////////////////////////////////////////////////////
        //property
        public bool IsConnect
        {
            // Becomes true when any read returns bytes, and false once about 3000 worker passes
            // end in a read timeout with no data.
            get
            {
                return _bConnect;
            }
        }
        public string CommPortName
        {
            get
            {
                // Gives an empty name instead of failing when Initalize has not opened a port or
                // Terminal has released it.
                if (_port == null)
                    return "";
                return _port.PortName;
            }
        }
        //////////////////////////////////////////////////////////////////////////
        //临时文件结构
        public struct FileInfo
        {
            /// <summary>
            /// Path and start offset of the file that OnSend streams for a FreamFile frame.
            /// </summary>
            public string filePath;
            public int fileOffSet;
            /// <summary>
            /// Checksum sent after the file body; OnSend writes only its low 16 bits, high byte
            /// first.
            /// </summary>
            public int fileCode;
            public int fileLenExOffset;
            /// <summary>
            /// ClearFream calls this on the struct field itself, so the reset lands in the frame
            /// rather than in a copy.
            /// </summary>
            public void ResetFileInfo()
            {
                filePath = "";
                fileLenExOffset = 0;
                fileOffSet = 0;
                fileCode = 0;
            }
        }
        public struct FileData
        {
            /// <summary>
            /// Caller's buffer, held by reference and written from index 0 for fileDataLen bytes.
            /// </summary>
            public byte[] data;
            public int fileDataLen;
            public int fileDataCode;
            public void ResetFileData()
            {
                data = null;
                fileDataLen = 0;
                fileDataCode = 0;
            }
        }
        //////////////////////////////////////////////////////////////////////////
        public class Fream
        {
            /// <summary>
            /// Fixed size of `data`; SetOrder adds 10 framing bytes, so a command payload must stay
            /// at 118 bytes or fewer.
            /// </summary>
            private const int _DATASIZE = 128;
            public CommandGroups group;
            public byte cmd;
            public byte addr;
            public bool bWrite;
            public byte[] data = new byte[_DATASIZE];
            /// <summary>
            /// Tells the worker what to write next; OnSend puts it back to FreamNone after the
            /// write, whether or not the write failed.
            /// </summary>
            public FreamStates state;
            /// <summary>
            /// ResultNone means still waiting; the Send loops exit as soon as the ack parser or a
            /// timeout sets any other value.
            /// </summary>
            public FreamResults result;
            public int length;
            public FileInfo fileInfo;
            public FileData fileData;

            public Fream()
            {
                ClearFream();
            }
            /// <summary>
            /// Returns the frame to the idle state with no result, so a stale ack or state from the
            /// previous exchange is not picked up.
            /// </summary>
            public void ClearFream()
            {
                group = CommandGroups.StatusGroup;
                state = FreamStates.FreamNone;
                length = 0;
                Array.Clear(data, 0, _DATASIZE - 1);
                result = FreamResults.ResultNone;
                fileInfo.ResetFileInfo();
                fileData.ResetFileData();
            }
            /// <summary>
            /// Ends an exchange by storing the result; the Send loops watch this value to return.
            /// </summary>
            public void ResetFreamState(FreamResults newRes)
            {
                group = CommandGroups.StatusGroup;
                result = newRes;
            }
        }
        //////////////////////////////////////////////////////////////////////////
        //函数处理
        public bool Initalize(LedInfo ledInfo, string portName, int baud, Parity parity, int databit, StopBits stopbit)
        {
            // `_port` is passed as the out argument, so OpenComm assigns the field directly.
            _ledInfo = ledInfo;
            bool isOpen = false;
            isOpen = OpenComm(out _port, portName, baud, parity, databit, stopbit);
            // On a failed open no worker is started and `_terminate` stays true.
            if (!isOpen) return false;

            ///////////////////////////////////////////////////
            _terminate = false;
            ThreadStart ts = new ThreadStart(commThreadFun);
            _thread = new Thread(ts);
            _thread.Start();

            return true;

        }
        /// <summary>
        /// Sets the stop flag, waits briefly, then joins the worker for up to one second before
        /// aborting it, so the port is not closed under a running read.
        /// </summary>
        public void Terminal()
        {
            _terminate = true;
            Thread.Sleep(100);
            if (_thread != null)
            {
                if (!_thread.Join(1000))
                    _thread.Abort();
                _thread = null;
            }

            try
            {
                // Close errors are swallowed because the port is discarded right after.
                if (_port != null && _port.IsOpen)
                    _port.Close();
            }
            catch (Exception)
            {
            }
            _port = null;
        }

        /// <summary>
        /// Builds a command frame, then polls every 5 ms until the worker records an ack result.
        /// The timeout only runs once OnSend has written the frame and the state is back to
        /// FreamNone. On timeout the subclass hook runs first and ResultTimeout is returned.
        /// `timeout` is in the units of HiResTimer.Now.
        /// </summary>
        public FreamResults SendCommand(CommandGroups group, byte cmd, byte addr, bool bWrite, int datalen, byte[] data, long timeout)
        {
            SetCmdFream(group, cmd, addr, bWrite, datalen, data);
            _timer.Start();
            long begin = _timer.Now;
            while (_fream.result == FreamResults.ResultNone)
            {

                if ((_fream.state == FreamStates.FreamNone) &&
                    (_timer.Now - begin) > timeout)
                {
                    ClearCmdStatusIfTimeout();
                    _fream.ResetFreamState(FreamResults.ResultTimeout);
                    return _fream.result;
                }
                Thread.Sleep(5);

            }
            TraceReplay();
            return _fream.result;
        }
        /// <summary>
        /// Parses the stored ack again and, on success, combines `_readLen` into a little-endian
        /// length, e.g. bytes 0x10 and 0x02 give 0x0210 = 528.
        /// </summary>
        private void TraceReplay()
        {
            if (ParseAck(_ack) == FreamResults.ResultOk)
            {
                int len = _readLen[0] + (_readLen[1] << 8);
            }
        }
        /// <summary>
        /// Two-stage file upload. A write command first carries the byte count after the offset as
        /// four big-endian bytes, e.g. 0x00012345 gives 00 01 23 45. Only after an OK ack is the
        /// file body queued for the worker, followed by its checksum. The body wait counts from the
        /// moment the file is queued and calls StopWriteFile when `fileTimeout` is exceeded.
        /// </summary>
        public FreamResults SendFileCrc(CommandGroups group, byte cmd, byte addr, string filePath, long cmdTimeout, long fileTimeout, int offset, int fileCode, int fileLenExOffset)
        {
            byte[] buf = new byte[4];
            buf[0] = (byte)(fileLenExOffset >> 24);
            buf[1] = (byte)(fileLenExOffset >> 16);
            buf[2] = (byte)(fileLenExOffset >> 8);
            buf[3] = (byte)(fileLenExOffset);
            // Any result other than OK from the length command, timeout included, is reported as
            // ResultWriteACKError and the file is not sent.
            if (SendCommandNoTrace(group, cmd, addr, true, 4, buf, cmdTimeout) != FreamResults.ResultOk)
            {
                _fream.ResetFreamState(FreamResults.ResultWriteACKError);
                return _fream.result;

            }
            SetFileFream(group, cmd, addr, filePath, offset, fileCode, fileLenExOffset);
            _timer.Start();
            long begin = _timer.Now;
            while (_fream.result == FreamResults.ResultNone)
            {

                if ((_timer.Now - begin) > fileTimeout)
                {
                    _port.StopWriteFile();
                    _fream.ResetFreamState(FreamResults.ResultTimeout);
                    return _fream.result;
                }
                Thread.Sleep(5);
            }
            TraceReplay();
            return _fream.result;
        }
        /// <summary>
        /// Computes the checksum and remaining length from disk, then passes them on to
        /// SendFileCrc; a file that cannot be opened ends with ResultOpenFileError before anything
        /// is written.
        /// </summary>
        public FreamResults SendFile(CommandGroups group, byte cmd, byte addr, string filePath, long cmdTimeout, long fileTimeout, int offset)
        {
            int fileCode;
            int fileLenExOffset;
            if (!CacuFileCode(filePath, offset, out fileCode, out fileLenExOffset))
            {
                _fream.ResetFreamState(FreamResults.ResultOpenFileError);
                return _fream.result;

            }
            return SendFileCrc(group, cmd, addr, filePath, cmdTimeout, fileTimeout, offset, fileCode, fileLenExOffset);
        }
        /// <summary>
        /// 不追踪结果
        /// </summary>
        public FreamResults SendCommandNoTrace(CommandGroups group, byte cmd, byte addr, bool bWrite, int datalen, byte[] data, long timeout)
        {
            SetCmdFream(group, cmd, addr, bWrite, datalen, data);
            _timer.Start();
            long begin = _timer.Now;
            while (_fream.result == FreamResults.ResultNone)
            {

                if ((_fream.state == FreamStates.FreamNone) &&
                    (_timer.Now - begin) > timeout)
                {
                    ClearCmdStatusIfTimeout();
                    _fream.ResetFreamState(FreamResults.ResultTimeout);
                    return _fream.result;
                }
                Thread.Sleep(5);

            }
            return _fream.result;
        }
        /// <summary>
        /// Works like SendFileCrc for an in-memory buffer: the four-byte big-endian length goes
        /// first, then `fileDataLen` bytes from `fileData` and a two-byte checksum that
        /// SetFileDataFream computes.
        /// </summary>
        public FreamResults SendFileData(CommandGroups group, byte cmd, byte addr, byte[] fileData, int fileDataLen, long cmdTimeout, long fileTimeout)
        {
            byte[] buf = new byte[4];
            buf[0] = (byte)(fileDataLen >> 24);
            buf[1] = (byte)(fileDataLen >> 16);
            buf[2] = (byte)(fileDataLen >> 8);
            buf[3] = (byte)(fileDataLen);
            if (SendCommandNoTrace(group, cmd, addr, true, 4, buf, cmdTimeout) != FreamResults.ResultOk)
            {
                _fream.ResetFreamState(FreamResults.ResultWriteACKError);
                return _fream.result;

            }
            SetFileDataFream(group, cmd, addr, fileData, fileDataLen);
            _timer.Start();
            long begin = _timer.Now;
            while (_fream.result == FreamResults.ResultNone)
            {

                if ((_timer.Now - begin) > fileTimeout)
                {
                    _port.StopWriteFile();
                    _fream.ResetFreamState(FreamResults.ResultTimeout);
                    return _fream.result;
                }
                Thread.Sleep(5);
            }
            TraceReplay();
            return _fream.result;
        }

        //////////////////////////////////////////////////////////////////////////
        //Comm process
        protected bool OpenComm(out SerialPortEx port, string portName, int baud, Parity parity, int databit, StopBits stopbit)
        {
            try
            {
                port = new SerialPortEx(portName, baud, parity, databit, stopbit);
                // `_port` and `port` are the same storage here, because Initalize passes the field
                // as the out argument.
                _port.ReadTimeout = 10;
                // The 10 ms read timeout makes an empty read throw TimeoutException, which
                // OnRecieve uses to age the link.
                _port.WriteTimeout = 30000;
                _port.DtrEnable = true;
                _port.RtsEnable = true;
                _port.Open();
            }
            catch (Exception)
            {
                if (_port != null && _port.IsOpen)
                    _port.Close();
                port = null;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Each pass holds the object lock across send, receive and watchdog, so SetCmdFream cannot
        /// replace the frame in the middle of a pass. The flag is checked again after the lock so
        /// Terminal ends the thread without another sleep.
        /// </summary>
        protected void commThreadFun()
        {
            while (!_terminate)
            {
                lock (this)
                {
                    OnSend();
                    OnRecieve();
                    WatchDog();
                }
                if (_terminate)
                    return;
                Thread.Sleep(5);
            }
        }
        /// <summary>
        /// Subclasses receive each chunk of bytes read, with its length.
        /// </summary>
        protected abstract void GetOK(byte[] buf, int len);
        protected void OnRecieve()
        {
            // Zeroed each pass so bytes left from a longer earlier read do not follow a short one.
            Array.Clear(_recvBuf, 0, _RECVBUF_SIZE);
            int len = 0;
            try
            {
                len = _port.Read(_recvBuf, 0, _RECVBUF_SIZE);
                if (len > 0)
                {
                    // Any data resets the pass count since the last reception and marks the link
                    // connected.
                    _nWatch = 0;
                    _nDog = _nWatch;
                    _bConnect = true;
                    GetOK(_recvBuf, len);

                }
            }
            catch (TimeoutException)
            {
                //缓冲区没有数据
                if ((_nWatch - _nDog) > 3000)
                {
                    _nWatch = 0;
                    _nDog = _nWatch;
                    _bConnect = false;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Writes whatever the frame state asks for, once. FreamFile streams the file from its
        /// offset and then two checksum bytes. FreamClear writes the prepared command bytes.
        /// FreamFileData writes the caller's buffer and then two checksum bytes. Any other state
        /// writes nothing.
        /// </summary>
        protected void OnSend()
        {
            switch (_fream.state)
            {
                case FreamStates.FreamFile:
                    try
                    {
                        byte[] buf = new byte[2];
                        buf[0] = (byte)(_fream.fileInfo.fileCode >> 8);
                        buf[1] = (byte)(_fream.fileInfo.fileCode);
                        _port.WriteFile(_fream.fileInfo.filePath, _fream.fileInfo.fileOffSet);
                        _port.Write(buf, 0, 2);
                        // Returning to FreamNone is what lets SendCommand start counting its
                        // timeout.
                        _fream.state = FreamStates.FreamNone;
                    }
                    catch (Exception)
                    {
                        // A failed write still clears the state, so the frame is not sent again
                        // and the caller waits until its timeout.
                        _fream.state = FreamStates.FreamNone;
                    }
                    break;
                case FreamStates.FreamClear:
                    try
                    {
                        _port.Write(_fream.data, 0, _fream.length);
                        _fream.state = FreamStates.FreamNone;
                    }
                    catch (Exception)
                    {
                        _fream.state = FreamStates.FreamNone;
                    }
                    break;
                case FreamStates.FreamFileData:
                    try
                    {
                        byte[] buf = new byte[2];
                        buf[0] = (byte)(_fream.fileData.fileDataCode >> 8);
                        buf[1] = (byte)(_fream.fileData.fileDataCode);
                        _port.Write(_fream.fileData.data, 0, _fream.fileData.fileDataLen);
                        _port.Write(buf, 0, 2);
                        _fream.state = FreamStates.FreamNone;
                    }
                    catch (Exception)
                    {
                        _fream.state = FreamStates.FreamNone;
                    }
                    break;
            }
        }
        /// <summary>
        /// 看门狗
        /// </summary>
        protected void WatchDog()
        {
            // Counts worker passes; OnRecieve compares it with `_nDog` to decide when the link is
            // lost.
            _nWatch++;
        }
        /////////////////////////////////////////////////////////////////////////////////////
        protected void SetFileDataFream(CommandGroups group, byte cmd, byte addr, byte[] fileData, int fileDataLen)
        {
            _nStep = 0;
            // Clearing the reply buffer and `_nStep` makes the next two bytes read be taken as
            // this frame's ack.
            Array.Clear(_recvData, 0, _RECVDATABUF_SIZE);
            _fream.ClearFream();
            _fream.group = group;
            _fream.cmd = cmd;
            _fream.addr = addr;
            _fream.bWrite = true;
            _fream.fileData.data = fileData;
            _fream.fileData.fileDataLen = fileDataLen;
            int revise = 0;
            for (int i = 0; i < fileDataLen; i++)
            {
                revise += fileData[i];
            }
            revise += LedInfo.REVISECONST;
            _fream.fileData.fileDataCode = revise;
            _fream.state = FreamStates.FreamFileData;
        }
        /// <summary>
        /// Queues a file for the worker with a checksum and length already computed, so a caller
        /// can reuse values from CacuFileCode.
        /// </summary>
        protected void SetFileFream(CommandGroups group, byte cmd, byte addr, string filePath, int offset, int fileCode,
int fileLenExOffset)
        {
            _nStep = 0;
            Array.Clear(_recvData, 0, _RECVDATABUF_SIZE);
            _fream.ClearFream();
            _fream.group = group;
            _fream.cmd = cmd;
            _fream.addr = addr;
            _fream.bWrite = true;
            _fream.fileInfo.filePath = filePath;
            _fream.fileInfo.fileOffSet = offset;
            _fream.fileInfo.fileCode = fileCode;
            _fream.fileInfo.fileLenExOffset = fileLenExOffset;
            _fream.state = FreamStates.FreamFile;
        }
        /// <summary>
        /// Sums every byte after `offset` onto REVISECONST and reports how many there were. For a
        /// 10-byte file with offset 4, bytes 4 to 9 are added and fileLenExOffset is 6. Returns
        /// false only when the file cannot be opened.
        /// </summary>
        public bool CacuFileCode(string filePath, int offset, out int fileCode, out int fileLenExOffset)
        {
            fileCode = LedInfo.REVISECONST;
            fileLenExOffset = 0;
            FileStream file;
            try
            {
                file = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);
            }
            catch (Exception)
            {
                return false;

            }
            fileLenExOffset = (int)file.Length - offset;
            file.Seek(offset, SeekOrigin.Begin);
            for (long i = 0; i < fileLenExOffset; i++)
            {
                fileCode += file.ReadByte();
            }
            file.Close();
            return true;
        }

        /// <summary>
        /// Locks the same object as the worker loop, so a pass in progress ends before the frame is
        /// rebuilt.
        /// </summary>
        protected void SetCmdFream(CommandGroups group, byte cmd, byte addr, bool bWrite, int datalen, byte[] data)
        {
            // Waits for the worker to finish any write still in progress before the frame is replaced.
            lock (this)
            {
                _nStep = 0;
                Array.Clear(_recvData, 0, _RECVDATABUF_SIZE);
                _fream.ClearFream();
                _fream.group = group;
                _fream.cmd = cmd;
                _fream.addr = addr;
                _fream.bWrite = bWrite;
                SetOrder(group, cmd, addr, bWrite, datalen, data, ref _fream.data, out _fream.length);
                _fream.state = FreamStates.FreamClear;
            }
        }
        /// <summary>
        /// Frame layout: 0x55 0xAA, addr, group, cmd, 0x01 for write or 0x00 for read, big-endian
        /// payload length, payload, then a 16-bit checksum. The checksum sums bytes from index 2
        /// onward, adds 0x5555 and wraps in a short. Example: addr 0x01, group byte 0x02, cmd 0x03,
        /// read, no payload sums to 6, gives 0x555B, ends with 0x55 0x5B, and the frame is 10
        /// bytes.
        /// </summary>
        protected void SetOrder(CommandGroups group, byte cmd, byte addr, bool bWrite, int datalen, byte[] data, ref byte[] freamData, out int freamLen)
        {
            int i;
            int n = 0;
            short revise = 0;
            freamData[n++] = 0x55;
            freamData[n++] = 0xAA;
            freamData[n++] = addr;
            freamData[n++] = (byte)(group);
            freamData[n++] = cmd;
            if (bWrite) freamData[n++] = 0x01;
            else freamData[n++] = 0x00;
            freamData[n++] = (byte)(datalen >> 8);
            freamData[n++] = (byte)(datalen);
            for (i = 0; i < datalen; i++)
                freamData[n++] = (data[i]);
            for (i = 2; i < n; i++)
                revise += (short)(freamData[i]);
            revise += 0x5555;
            freamData[n++] = (byte)(revise >> 8);
            freamData[n++] = (byte)(revise);
            freamLen = n;
        }
        /// <summary>
        /// Hook run when a command times out after being sent; does nothing unless a subclass
        /// overrides it.
        /// </summary>
        protected virtual void ClearCmdStatusIfTimeout()
        {
        }
        /// <summary>
        /// Expected reply checksum: REVISECONST plus both bytes of the 16-bit length, plus each
        /// data byte, e.g. length 2 with data 5 and 7 adds 2, 0, 5 and 7.
        /// </summary>
        protected void CacuRevise(byte[] arry, int dataLen, out int revise)
        {
            revise = LedInfo.REVISECONST;
            revise += (byte)(dataLen);
            revise += (byte)(dataLen >> 8);
            for (int i = 0; i < dataLen; i++)
            {
                revise += arry[i];
            }
        }
        /// <summary>
        /// Compares the low 16 bits of the computed sum with the big-endian pair stored in
        /// `_recvData` just after the data.
        /// </summary>
        protected bool ReviseOk(byte[] arry, int dataLen)
        {
            int revise = 0;
            int cacuRevise = 0;
            CacuRevise(arry, dataLen, out cacuRevise);
            revise = (_recvData[dataLen] << 8) + (_recvData[dataLen + 1]);
            cacuRevise &= 0xffff;
            if (revise == cacuRevise)
                return true;
            return false;
        }

        /// <summary>
        /// Collects the first two bytes after a frame is sent; the second byte immediately settles
        /// the frame's result, which releases the waiting Send loop.
        /// </summary>
        protected void AnlasyACK(byte ch)
        {
            switch (_nStep)
            {
                case 0:
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1:
                    _nStep++;
                    _ack[1] = ch;
                    _fream.ResetFreamState(ParseAck(_ack));
                    break;
                default:
                    break;
            }


        }
        /// <summary>
        /// Maps a reply whose first byte is 0x01 and second byte is 0x01 to 0x09 onto a result
        /// code, e.g. 01 03 gives ResultDataAckError. Any other pair gives ResultUnknow; subclasses
        /// may override.
        /// </summary>
        protected virtual FreamResults ParseAck(byte[] ack)
        {
            if (ack[0] == 0x01 && ack[1] == 0x01)
            {
                return FreamResults.ResultOk;
            }
            else if (ack[0] == 0x01 && ack[1] == 0x02)
            {
                return FreamResults.ResultHeadAckError;
            }
            else if (ack[0] == 0x01 && ack[1] == 0x03)
            {
                return FreamResults.ResultDataAckError;
            }
            else if (ack[0] == 0x01 && ack[1] == 0x04)
            {
                return FreamResults.ResultDataLossAckError;
            }
            else if (ack[0] == 0x01 && ack[1] == 0x05)
            {
                return FreamResults.ResultGroupError;
            }
            else if (ack[0] == 0x01 && ack[1] == 0x06)
            {
                return FreamResults.ResultCmdError;
            }
            else if (ack[0] == 0x01 && ack[1] == 0x07)
            {
                return FreamResults.ResultAddrError;
            }
            else if (ack[0] == 0x01 && ack[1] == 0x08)
            {
                return FreamResults.ResultWriteACKError;
            }
            else if (ack[0] == 0x01 && ack[1] == 0x09)
            {
                return FreamResults.ResultReadValue;
            }
            else
            {
                return FreamResults.ResultUnknow;
            }

        }
    }
}
