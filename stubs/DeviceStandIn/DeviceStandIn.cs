// Stand-in for the devices on the server's serial lines, for running the server where they can't
// be had: the LED controller ("led": addresses 0..n-1, groups 1,3,4,5,6,7,8,255) or one PLC power
// board ("plc": address 0x7F, group 0x80). It reads request frames on stdin and writes the replies
// on stdout; stubs/devices runs one per line under socat. It keeps what it is sent and answers the
// reads from that, else from the small state on its command line. It grants nothing: licence
// number, accredit date and password are only what was sent, else their unset value.
// --faulty N makes the boards of scanner column N report a fault in their status.
//   DeviceStandIn.exe led [--controllers N] [--assigners N] [--cols N] [--rows N] [--faulty N]
//   DeviceStandIn.exe plc [--switches N]
using System;
using System.Collections.Generic;
using System.IO;

namespace DeviceStandIn
{
    public static class Program
    {
        #region State
        private static readonly byte[] _none = new byte[0];
        private static readonly byte[] _mcuHandshake = { 0xEF, 0xFE, 0x01, 0x80, 0xC8, 0x3A, 0xFF, 0x47 };
        private static readonly byte[] _mcuHandshakeReply = { 0x5A, 0xA5, 0x03, 0x00, 0x58, 0x16, 0xC9, 0x5D };

        private static bool _isPlc;
        private static int _controllers = 1;
        private static int _assigners = 1;
        private static int _scannerCols = 2;
        private static int _scannerRows = 2;
        private static int _switches = 6;   // outputs of a PLC board: the client shows six
        private static int _faultyCol = -1;

        // What the device was sent, by "addr.group.cmd.index" (index = leading request bytes that
        // pick an assigner, a net port or a switch).
        private static Dictionary<string, byte[]> _store = new Dictionary<string, byte[]>();
        private static Random _random = new Random();
        private static Stream _out;

        private static List<byte> _buf = new List<byte>();
        private static DateTime _lastRead = DateTime.MinValue;
        // A file transfer in progress: its bytes plus the 2 check bytes, and where it goes.
        private static byte[] _file;
        private static int _fileGot;
        private static string _fileKey;
        private static byte _fileAddr;
        #endregion

        #region Command table
        // group << 8 | cmd -> { index bytes, read reply length (0: ack only), 1 if read only }
        private static readonly Dictionary<int, int[]> _led = new Dictionary<int, int[]>
        {
            { 0x0303, new[] { 0, 0, 0 } }, { 0x0304, new[] { 0, 8, 1 } }, { 0x0305, new[] { 0, 8, 1 } },
            { 0x0307, new[] { 1, 1, 1 } }, { 0x030A, new[] { 1, 2, 1 } }, { 0x030C, new[] { 0, 0, 0 } },
            { 0x030D, new[] { 0, 1, 1 } }, { 0x0310, new[] { 0, 1, 1 } }, { 0x0311, new[] { 0, 2, 1 } },
            { 0x0401, new[] { 0, 1, 0 } }, { 0x0402, new[] { 0, 1, 0 } }, { 0x0405, new[] { 0, 0, 0 } },
            { 0x0407, new[] { 0, 0, 0 } }, { 0x0408, new[] { 1, 3, 0 } }, { 0x0409, new[] { 0, 7, 0 } },
            { 0x040B, new[] { 0, 1, 0 } }, { 0x040C, new[] { 0, 0, 0 } }, { 0x040D, new[] { 0, 0, 0 } },
            { 0x040E, new[] { 1, 2, 1 } }, { 0x040F, new[] { 0, 1, 0 } }, { 0x0410, new[] { 0, 1, 0 } },
            { 0x0411, new[] { 0, 0, 0 } }, { 0x0412, new[] { 0, 16, 0 } }, { 0x0413, new[] { 0, 2, 0 } },
            { 0x0414, new[] { 0, 1, 0 } }, { 0x0415, new[] { 1, 32, 0 } }, { 0x0417, new[] { 1, 16, 0 } },
            { 0x0501, new[] { 0, 4, 0 } }, { 0x0502, new[] { 0, 4, 0 } }, { 0x0503, new[] { 0, 3, 0 } },
            { 0x0504, new[] { 0, 4, 0 } }, { 0x0505, new[] { 0, 24, 0 } }, { 0x0506, new[] { 0, 7, 0 } },
            { 0x0507, new[] { 1, 2, 0 } }, { 0x0508, new[] { 0, 3, 0 } }, { 0x0509, new[] { 0, 0, 0 } },
            { 0x050A, new[] { 0, 1, 0 } }, { 0x050C, new[] { 0, 0, 0 } },
            { 0x0601, new[] { 0, 1, 0 } }, { 0x0602, new[] { 0, 0, 0 } }, { 0x0603, new[] { 0, 0, 0 } },
            { 0x0604, new[] { 0, 0, 0 } }, { 0x0605, new[] { 0, 0, 0 } },
            { 0x0701, new[] { 0, 4, 1 } }, { 0x0704, new[] { 0, 1, 0 } }, { 0x0705, new[] { 0, 1, 0 } },
            { 0x0706, new[] { 0, 1, 0 } }, { 0x0707, new[] { 0, 1, 0 } }, { 0x0708, new[] { 0, 1, 0 } },
            { 0x0801, new[] { 0, 3, 0 } }, { 0x0802, new[] { 0, 1, 0 } }, { 0x0803, new[] { 0, 2, 0 } },
            { 0x0804, new[] { 0, 1, 0 } }, { 0x0805, new[] { 0, 4, 0 } }, { 0x0806, new[] { 0, 1, 0 } },
            { 0x0807, new[] { 0, 2, 0 } }, { 0x0808, new[] { 0, 2, 0 } }, { 0x0809, new[] { 0, 8, 0 } },
            { 0x080A, new[] { 0, 1, 0 } }, { 0x080B, new[] { 0, 1, 0 } }, { 0x080C, new[] { 0, 1, 0 } },
            { 0x080D, new[] { 0, 2, 0 } }, { 0x080E, new[] { 0, 2, 0 } }, { 0x080F, new[] { 0, 2, 0 } },
            { 0x0810, new[] { 0, 2, 0 } }, { 0x0811, new[] { 0, 2, 0 } }, { 0x0812, new[] { 0, 1, 0 } },
            { 0x0813, new[] { 0, 1, 1 } }, { 0xFF05, new[] { 0, 0, 0 } },
        };
        private static readonly Dictionary<int, int[]> _plc = new Dictionary<int, int[]>
        {
            { 0x8001, new[] { 1, 1, 0 } }, { 0x8004, new[] { 0, 1, 0 } }, { 0x8005, new[] { 1, 6, 0 } },
            { 0x8006, new[] { 0, 3, 0 } },
        };
        // Values read before anything was sent, where not all zero.
        private static readonly Dictionary<int, byte[]> _defaults = new Dictionary<int, byte[]>
        {
            { 0x0304, new byte[] { 1, 0, 1, 0, 1, 0, 1, 0 } },      // versions
            { 0x030A, new byte[] { 0x01, 0xF4 } },                   // assigner brightness 500
            { 0x0310, new byte[] { 32 } },                           // hardware id: common system
            { 0x0311, new byte[] { 0x17, 0x70 } },                   // field rate 60.00 Hz
            { 0x040B, new byte[] { 1 } },                            // max width 1024
            { 0x040E, new byte[] { 0x80, 50 } },                     // assigner temperature 25.0
            { 0x0412, Fill(16, 0xFF) },                              // password: none set
            { 0x0502, new byte[] { 0x04, 0x00, 0x03, 0x00 } },       // size 1024 x 768
            { 0x0504, Fill(4, 0xFF) },                               // bright, r, g, b
            { 0x050A, new byte[] { 2 } },                            // manual brightness
            { 0x0701, new byte[] { 0, 0, 0, 0x3F } },                // all monitor functions
            { 0x0707, new byte[] { 0xE4 } },                         // RGB mapping 0,1,2,3
            { 0x0807, new byte[] { 0x04, 0x00 } },                   // 1024 points in distribution
            { 0x080C, new byte[] { 1 } },                            // data group 1
            { 0x0813, new byte[] { 1 } },                            // assigner system
            { 0x8001, new byte[] { 1 } },                            // switch off
            { 0x8004, new byte[] { 1 } },                            // manual work mode
        };
        #endregion

        public static int Main(string[] args)
        {
            if (args.Length == 0 || (args[0] != "led" && args[0] != "plc"))
            {
                Console.Error.WriteLine("usage: DeviceStandIn.exe led|plc [--controllers N] [--assigners N] [--cols N] [--rows N] [--faulty N] [--switches N]");
                return 2;
            }
            _isPlc = args[0] == "plc";
            for (int i = 1; i + 1 < args.Length; i += 2)
            {
                int value = int.Parse(args[i + 1]);
                switch (args[i])
                {
                    case "--controllers": _controllers = value; break;
                    case "--assigners": _assigners = value; break;
                    case "--cols": _scannerCols = value; break;
                    case "--rows": _scannerRows = value; break;
                    case "--switches": _switches = value; break;
                    case "--faulty": _faultyCol = value; break;
                }
            }

            Stream input = Console.OpenStandardInput();
            _out = Console.OpenStandardOutput();
            Log("ready");
            byte[] chunk = new byte[65536];
            int n;
            while ((n = input.Read(chunk, 0, chunk.Length)) > 0)
            {
                // A frame or file cut off by the sender (it gave up waiting) is dropped after a
                // second of silence, so the next request is read from its start.
                if ((DateTime.UtcNow - _lastRead).TotalMilliseconds > 1000)
                {
                    _buf.Clear();
                    _file = null;
                }
                _lastRead = DateTime.UtcNow;
                for (int i = 0; i < n; i++)
                    Take(chunk[i]);
            }
            return 0;
        }

        #region Framing
        private static void Take(byte b)
        {
            if (_file != null)
            {
                _file[_fileGot++] = b;
                if (_fileGot == _file.Length)
                {
                    int len = _file.Length - 2;
                    int sum = 0x5555;
                    for (int i = 0; i < len; i++)
                        sum += _file[i];
                    bool ok = ((_file[len] << 8) | _file[len + 1]) == (sum & 0xFFFF);
                    if (ok)
                    {
                        byte[] data = new byte[len];
                        Array.Copy(_file, data, len);
                        if (_fileKey == Key(_fileAddr, 0x0106, _none) && len >= 6)
                            CopyCoefs(_fileAddr, data, data, 6, true);
                        else
                            _store[_fileKey] = data;
                    }
                    Log("file " + _fileKey + " " + len + " bytes" + (ok ? "" : ", bad check"));
                    _file = null;
                    Send(new byte[] { 0x01, (byte)(ok ? 0x01 : 0x03) });
                }
                return;
            }

            // 55 AA addr group cmd rw lenHi lenLo data sumHi sumLo, sum = 0x5555 + addr..data.
            _buf.Add(b);
            while (_buf.Count > 0 && _file == null)
            {
                if (_buf[0] != 0x55 || (_buf.Count > 1 && _buf[1] != 0xAA))
                {
                    _buf.RemoveAt(0);
                    continue;
                }
                if (_buf.Count < 8)
                    return;
                int len = (_buf[6] << 8) | _buf[7];
                if (len > 118)
                {
                    _buf.RemoveAt(0);
                    continue;
                }
                if (_buf.Count < 10 + len)
                    return;
                int sum = 0x5555;
                for (int i = 2; i < 8 + len; i++)
                    sum += _buf[i];
                if (_buf[8 + len] != (byte)(sum >> 8) || _buf[9 + len] != (byte)sum)
                {
                    _buf.RemoveAt(0);
                    continue;
                }
                byte[] data = _buf.GetRange(8, len).ToArray();
                byte addr = _buf[2], group = _buf[3], cmd = _buf[4];
                bool write = _buf[5] == 1;
                _buf.RemoveRange(0, 10 + len);
                Handle(addr, group, cmd, write, data);
            }
            // Bytes that followed a file command belong to the file.
            if (_file != null && _buf.Count > 0)
            {
                byte[] rest = _buf.ToArray();
                _buf.Clear();
                foreach (byte r in rest)
                    Take(r);
            }
        }

        private static void Ack()
        {
            Send(new byte[] { 0x01, 0x01 });
        }

        // 01 01 lenHi lenLo data chkHi chkLo, chk = 0x5555 + lenLo + lenHi + data.
        private static void Reply(byte[] data)
        {
            byte[] r = new byte[data.Length + 6];
            int sum = 0x5555 + (data.Length & 0xFF) + ((data.Length >> 8) & 0xFF);
            r[0] = 0x01;
            r[1] = 0x01;
            r[2] = (byte)(data.Length >> 8);
            r[3] = (byte)data.Length;
            for (int i = 0; i < data.Length; i++)
            {
                r[4 + i] = data[i];
                sum += data[i];
            }
            r[r.Length - 2] = (byte)(sum >> 8);
            r[r.Length - 1] = (byte)sum;
            Send(r);
        }

        // 01 01, 4-byte length, table, chk = 0x5555 + table.
        private static void ReplyTable(byte[] table)
        {
            byte[] r = new byte[table.Length + 8];
            int sum = 0x5555;
            r[0] = 0x01;
            r[1] = 0x01;
            r[2] = (byte)(table.Length >> 24);
            r[3] = (byte)(table.Length >> 16);
            r[4] = (byte)(table.Length >> 8);
            r[5] = (byte)table.Length;
            for (int i = 0; i < table.Length; i++)
            {
                r[6 + i] = table[i];
                sum += table[i];
            }
            r[r.Length - 2] = (byte)(sum >> 8);
            r[r.Length - 1] = (byte)sum;
            Send(r);
        }

        private static void Send(byte[] bytes)
        {
            _out.Write(bytes, 0, bytes.Length);
            _out.Flush();
        }
        #endregion

        #region Requests
        private static void Handle(byte addr, byte group, byte cmd, bool write, byte[] data)
        {
            // Frames for the other kind of device, or for a controller that isn't there, get no
            // reply at all.
            if (_isPlc ? (addr != 0x7F || group != 0x80) : (addr >= _controllers || group == 0x80))
                return;
            Log(addr + " " + group + "." + cmd + (write ? " W " : " R ") + BitConverter.ToString(data));
            int code = (group << 8) | cmd;

            if (!_isPlc)
            {
                // File and table transfers: the length first, then the bytes and their check.
                if (write && data.Length == 4 && (group == 1 || (group == 255 && (cmd == 3 || cmd == 4))))
                {
                    int len = (data[0] << 24) | (data[1] << 16) | (data[2] << 8) | data[3];
                    _file = new byte[len + 2];
                    _fileGot = 0;
                    _fileKey = Key(addr, code, _none);
                    _fileAddr = addr;
                    Ack();
                    return;
                }
                if (!write && ReplyLedReading(addr, code, data))
                    return;
                if (code == 0xFF02)
                {
                    if (Same(data, _mcuHandshake))
                        Reply(_mcuHandshakeReply);
                    return;
                }
            }
            else
            {
                if (code == 0x8002 && !write)
                {
                    Reply(new byte[] { (byte)_switches });
                    return;
                }
                if (code == 0x8003 && write && data.Length == 1)
                {
                    for (int i = 0; i < _switches; i++)
                        _store[Key(addr, 0x8001, new[] { (byte)i })] = new[] { data[0] };
                    Ack();
                    return;
                }
            }

            // Kept values: a write stores the bytes after the index, a read returns them.
            int[] spec;
            if (!(_isPlc ? _plc : _led).TryGetValue(code, out spec) || data.Length < spec[0])
                return;
            if (spec[1] == 0)
            {
                Ack();
                return;
            }
            byte[] index = new byte[spec[0]];
            Array.Copy(data, index, spec[0]);
            if (write)
            {
                if (spec[2] == 1)
                    return;
                byte[] value = new byte[data.Length - spec[0]];
                Array.Copy(data, spec[0], value, 0, value.Length);
                _store[Key(addr, code, index)] = value;
                Ack();
            }
            else
            {
                Reply(Get(addr, code, index, spec[1]));
            }
        }

        /// <summary>
        /// Reads whose reply follows from the layout or from a received file rather than from one
        /// kept value.
        /// </summary>
        private static bool ReplyLedReading(byte addr, int code, byte[] data)
        {
            switch (code)
            {
                case 0x0106:
                    // Coefficients: request [col, row, startCol, startRow, cols, rows], 18 bytes a
                    // pixel, taken from the board's table that the coefficient files filled.
                    if (data.Length < 6)
                        return false;
                    byte[] zone = new byte[data[5] * data[4] * 18];
                    CopyCoefs(addr, data, zone, 0, false);
                    ReplyTable(zone);
                    return true;
                case 0x0109:
                    byte[] count = Get(addr, 0x0807, _none, 2);
                    ReplyTable(Fit(Stored(addr, 0x0109), ((count[0] << 8) | count[1]) * 2, 0));
                    return true;
                case 0x0306:
                    // Accredit date yy mm dd: from the licence file sent (55, yy mm dd hh BCD, or
                    // 55 FF FF FF FF), else none set.
                    byte[] licence = Stored(addr, 0x0107);
                    if (licence.Length >= 4 && licence[0] == 0x55)
                        Reply(new[] { licence[1], licence[2], licence[3] });
                    else
                        Reply(new byte[3]);
                    return true;
                case 0x0308:
                    if (data.Length < 2)
                        return false;
                    Reply(Fill(Rows(addr, data[0], data[1]), data[1] == _faultyCol ? 0x00 : 0xFF));
                    return true;
                case 0x0309:
                    if (data.Length < 2)
                        return false;
                    byte[] temps = new byte[2 * Rows(addr, data[0], data[1])];
                    for (int i = 0; i < temps.Length; i += 2)
                    {
                        temps[i] = 0x80;
                        temps[i + 1] = 50;
                    }
                    Reply(temps);
                    return true;
                case 0x030B:
                    byte[] random = new byte[4];
                    _random.NextBytes(random);
                    Reply(random);
                    return true;
                case 0x030E:
                    byte[] screen = Get(addr, 0x0506, _none, 7);
                    Reply(Fill(screen[0] * screen[1] * screen[2] * screen[3] / 2, 0xFF));
                    return true;
                case 0x0702:
                    // Row count, then per row: link, work, temperature sign and value, humidity,
                    // smoke, no fans, no power meters.
                    if (data.Length < 2)
                        return false;
                    int rows = Rows(addr, data[0], data[1]);
                    byte[] sensors = new byte[2 + rows * 8];
                    sensors[0] = (byte)(rows >> 8);
                    sensors[1] = (byte)rows;
                    for (int i = 0; i < rows; i++)
                        Array.Copy(new byte[] { 1, 1, 0x80, 50, 0x80 | 45, 0x80, 0, 0 }, 0, sensors, 2 + i * 8, 8);
                    Reply(sensors);
                    return true;
                case 0x0703:
                    if (data.Length < 2)
                        return false;
                    Reply(Fill(Rows(addr, data[0], data[1]), 0x80 | 45));
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Scanners in one column of an assigner, from the screen info (BASIC 6), the assigner's
        /// scanner grid (BASIC 7) and its connection (ADV 8), laid out as the server lays them out:
        /// left-right gives every column all rows; up-down splits the rows at the start row of the
        /// lower boards, whose columns are numbered from 8.
        /// </summary>
        private static int Rows(byte addr, byte assigner, byte col)
        {
            byte[] screen = Get(addr, 0x0506, _none, 7);
            if (assigner >= screen[6])
                return 0;
            byte[] grid = Get(addr, 0x0507, new[] { assigner }, 2);
            byte[] connect = Get(addr, 0x0408, new[] { assigner }, 3);
            if (connect[0] != 1)
                return col < grid[0] ? grid[1] : 0;
            int unit = Get(addr, 0x0705, _none, 1)[0] == 1 ? screen[1] * screen[3] : screen[0] * screen[2];
            int startRow = (connect[1] << 8) | connect[2];
            int upper = unit == 0 ? 0 : (startRow + unit - 1) / unit;
            if (col < grid[0])
                return upper;
            if (col >= 8 && col < 8 + grid[0])
                return Math.Max(0, grid[1] - upper);
            return 0;
        }

        /// <summary>
        /// Each board keeps the coefficients of all its pixels, 18 bytes a pixel (zero until sent).
        /// A coefficient file is [col, row, startCol, startRow, cols, rows], then the zone's pixels
        /// row by row. Copies the zone that head[0..5] names between the board's table and zone
        /// from offset on: into the table when toTable, else out of it. Pixels outside the board
        /// or the zone's bytes are left out.
        /// </summary>
        private static void CopyCoefs(byte addr, byte[] head, byte[] zone, int offset, bool toTable)
        {
            byte[] screen = Get(addr, 0x0506, _none, 7);
            int boardCols = screen[0] * screen[2], boardRows = screen[1] * screen[3];
            string key = Key(addr, 0x0106, new[] { head[0], head[1] });
            byte[] table;
            if (!_store.TryGetValue(key, out table) || table.Length != boardCols * boardRows * 18)
                _store[key] = table = new byte[boardCols * boardRows * 18];
            for (int r = 0; r < head[5]; r++)
            {
                for (int c = 0; c < head[4]; c++)
                {
                    int at = offset + (r * head[4] + c) * 18;
                    if (head[2] + c >= boardCols || head[3] + r >= boardRows || at + 18 > zone.Length)
                        continue;
                    int cell = ((head[3] + r) * boardCols + head[2] + c) * 18;
                    if (toTable)
                        Array.Copy(zone, at, table, cell, 18);
                    else
                        Array.Copy(table, cell, zone, at, 18);
                }
            }
        }
        #endregion

        #region Kept values
        private static string Key(byte addr, int code, byte[] index)
        {
            return addr + "." + code.ToString("X4") + "." + BitConverter.ToString(index);
        }

        private static byte[] Stored(byte addr, int code)
        {
            byte[] value;
            return _store.TryGetValue(Key(addr, code, _none), out value) ? value : _none;
        }

        private static byte[] Get(byte addr, int code, byte[] index, int len)
        {
            byte[] value;
            if (!_store.TryGetValue(Key(addr, code, index), out value))
                value = Default(code, index, len);
            return Fit(value, len, 0);
        }

        private static byte[] Default(int code, byte[] index, int len)
        {
            DateTime now = DateTime.Now;
            switch (code)
            {
                case 0x0307:
                    return new[] { (byte)(index[0] < _assigners ? 0xFF : 0x00) };
                case 0x0506:
                    return new byte[] { 8, 8, 4, 4, 4, 4, (byte)_assigners };
                case 0x0507:
                    return new[] { (byte)_scannerCols, (byte)_scannerRows };
                case 0x0508:
                case 0x8006:
                    return new[] { Bcd(now.Second), Bcd(now.Minute), Bcd(now.Hour) };
            }
            byte[] value;
            return _defaults.TryGetValue(code, out value) ? value : new byte[len];
        }

        private static byte[] Fit(byte[] value, int len, byte pad)
        {
            if (value.Length == len)
                return value;
            byte[] r = Fill(len, pad);
            Array.Copy(value, r, Math.Min(len, value.Length));
            return r;
        }

        private static byte[] Fill(int len, int value)
        {
            byte[] r = new byte[len];
            for (int i = 0; i < len; i++)
                r[i] = (byte)value;
            return r;
        }

        private static bool Same(byte[] a, byte[] b)
        {
            if (a.Length != b.Length)
                return false;
            for (int i = 0; i < a.Length; i++)
                if (a[i] != b[i])
                    return false;
            return true;
        }

        private static byte Bcd(int value)
        {
            return (byte)(((value / 10) << 4) | (value % 10));
        }

        private static void Log(string line)
        {
            Console.Error.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff ") + (_isPlc ? "plc " : "led ") + line);
        }
        #endregion
    }
}
