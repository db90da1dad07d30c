/*
 * Extends SerialPort to send a file's bytes from a given offset, reading up to 1048576 bytes at a
 * time into one reused buffer and writing each chunk to the port. Another thread can end the loop
 * by raising a lock-guarded stop flag, which is checked between chunks.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Threading;
#pragma warning disable

namespace Nova.IO.CommPort
{
    public class SerialPortEx : SerialPort
    {
        public SerialPortEx(string port, int baud, Parity parity, int dataBit, StopBits stopBit)
            : base(port, baud, parity, dataBit, stopBit)
        {
            // Both port buffers get the same 1 MiB size as the file chunks.
            WriteBufferSize = WRITEBUFFERSIZE;
            ReadBufferSize = WRITEBUFFERSIZE;
        }

        public void WriteFile(string filePath, int offSet)
        {
            // Cleared on each call, so a stop raised before WriteFile starts has no effect.
            _bStopSendFile = false;
            FileStream fs;

            try
            {
                fs = new FileStream(filePath, FileMode.Open, FileAccess.Read,
                                           FileShare.Read);
            }
            catch (Exception)
            {
                throw;
            }
            long length = fs.Length;

            fs.Seek(offSet, SeekOrigin.Begin);

            int readSum = fs.Read(_writeBuf, 0, WRITEBUFFERSIZE);
            try
            {
                while (readSum != 0 && !StopSendFile)
                {
                    this.Write(_writeBuf, 0, readSum);
                    readSum = fs.Read(_writeBuf, 0, WRITEBUFFERSIZE);
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                fs.Close();
            }
        }

        public void StopWriteFile()
        {
            StopSendFile = true;
            // The pause gives the sending loop time to see the flag; it does not wait for that
            // loop to end.
            Thread.Sleep(20);
        }

        bool StopSendFile
        {
            get { lock (this) return _bStopSendFile; }
            set { lock (this) _bStopSendFile = value; }
        }
        private const int WRITEBUFFERSIZE = 1048576;
        private bool _bStopSendFile;
        private byte[] _writeBuf = new byte[WRITEBUFFERSIZE];
    }
}
