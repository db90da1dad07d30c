/*
 * Decodes controller-card reply bytes, one per call, into cached settings. GetOK routes each byte
 * by _fream.group to a group parser, which picks a handler by _fream.cmd and, for most commands,
 * by _fream.bWrite. Read handlers count bytes in _nStep and gather the ack, length, payload and
 * check bytes in the shared _ack, _readLen and _recvData buffers, then store decoded values in the
 * ChipInfo at _fream.addr or on _ledInfo. Set handlers read only the ack and, when it succeeds,
 * cache the values they sent in _fream.data. Both table reads stream to disk through _fsRead,
 * which ClearCmdStatusIfTimeout closes if a reply stops early.
 */
using System;
using LCT.Common;
using System.IO;

namespace LCT.Server
{
    /// <summary>
    /// Decodes controller-card replies one byte per call. _nStep counts the bytes already taken
    /// from the current reply, and every handler below is a switch on it. Most replies are laid out
    /// as two ack bytes, a two-byte big-endian length, the payload, then two check bytes.
    /// </summary>
    public class ChipProcess : CommProcessBase
    {
        /// <summary>
        /// The constructor does no work. The field initializers set _readFileRevise to its start
        /// value and leave _fsRead null with _bReadFileOpend false, so no file is held until a
        /// table read passes its length check.
        /// </summary>
        public ChipProcess()
        {
        }

        /// <summary>
        /// Running checksum for a table being read to file. It starts from REVISECONST and each
        /// data byte is added in 16-bit arithmetic, so the sum wraps instead of growing.
        /// </summary>
        private short _readFileRevise = (short)LedInfo.REVISECONST;
        /// <summary>
        /// Field rate stored whenever a field-rate read fails, so the card never keeps a stale or
        /// partial value.
        /// </summary>
        private const int DEFAULT_FIELDRATE = 6000;

        /// <summary>
        /// Open only while a correction table is streaming to disk. _bReadFileOpend says whether it
        /// must be closed.
        /// </summary>
        private FileStream _fsRead;
        /// <summary>
        /// Defaults to false, so ClearReadFileRes does nothing before the first table read. Each
        /// table read sets it only after its FileStream constructor has returned, so a stream that
        /// never opened is never closed.
        /// </summary>
        private bool _bReadFileOpend;

        /// <summary>
        /// Closes the table file if one is open. Safe to call repeatedly because the flag is
        /// cleared after the first close.
        /// </summary>
        private void ClearReadFileRes()
        {
            // The flag, not a null test on _fsRead, decides whether to close. _fsRead still points
            // at the last stream after that stream has been closed, so a null test would not tell
            // an open stream from a finished one.
            if (_bReadFileOpend)
            {
                // Close flushes the bytes written with WriteByte and releases the FileShare.None
                // lock, so other code can open the table file once this returns.
                _fsRead.Close();
                // Cleared right after Close, so the catch blocks, the end-of-table step and the
                // timeout handler can each call this method without closing the same stream twice.
                _bReadFileOpend = false;
            }
        }

        /// <summary>
        /// A file-read reply that stops part way would leave the output file open and locked
        /// (FileShare.None). This releases it when the command times out.
        /// </summary>
        protected override void ClearCmdStatusIfTimeout()
        {
            // Only the read direction of the file group can hold a file. A write of command 6 or 9
            // expects an ack alone and never opens _fsRead, and no other group in this class
            // writes to disk, so a timeout elsewhere needs no cleanup here.
            if (_fream.group == CommandGroups.FILEHANDLE && _fream.bWrite == false)
            {
                // Only commands 6 and 9 open a file, and only in their read direction.
                if (_fream.cmd == 6
                    || _fream.cmd == 9)
                {
                    // If the last table byte had already arrived, the file was closed at that
                    // point and the flag is false, so this call does nothing.
                    ClearReadFileRes();
                }
            }
        }

        /// <summary>
        /// Each received byte goes to the parser for the current command group. A handler can
        /// change _fream.group in the middle of a buffer, which sends the rest of that buffer
        /// elsewhere. HANDSHARK has no case here, so bytes arriving after a table read are not
        /// parsed by this method.
        /// </summary>
        protected override void GetOK(byte[] buf, int len)
        {
            // The loop is bounded by len, not buf.Length, so bytes past the count actually
            // received are ignored. Each byte is dispatched on its own, so a reply split across
            // several calls decodes the same as one that arrives whole, as long as _nStep and the
            // buffers are not changed between calls.
            for (int i = 0; i < len; i++)
            {
                // ch is the only input a handler receives. Everything learned from earlier bytes
                // of the same reply lives in _nStep, _ack, _readLen and _recvData.
                byte ch = buf[i];

                switch (_fream.group)
                {
                    // File group: ack-only replies for most commands, plus the coefficient and
                    // point distribution table reads that write to disk.
                    case CommandGroups.FILEHANDLE:
                        this.GetFileOK(ch);
                        break;
                    // Init group: version, licence, expiry date, scanner column status and the
                    // other status reads.
                    case CommandGroups.INITCARD:
                        this.GetInitOK(ch);
                        break;
                    // Advanced group: mostly pairs of set and read handlers chosen by command
                    // number and bWrite.
                    case CommandGroups.ADVANCEPARA:
                        this.GetAdvanceOK(ch);
                        break;
                    // Basic group: position, size, brightness, current gain, time and related
                    // settings.
                    case CommandGroups.BASICPARA:
                        this.GetBasicOK(ch);
                        break;
                    // Correction group, in which only command 1 carries a value.
                    case CommandGroups.CORRECTIONDATA:
                        this.GetCorrectionOK(ch);
                        break;
                    // Download group, with a handshake that must return a fixed byte sequence and
                    // several ack-only steps.
                    case CommandGroups.DOWNLOADMCU:
                        this.GetDownloadMcuOK(ch);
                        break;
                    // Monitor group: capability flags, sensors and humidity reads, plus set and
                    // read pairs for display options.
                    case CommandGroups.MONITOR:
                        this.GetMonitorOK(ch);
                        break;
                    // Advanced-parameter group: scan output settings, all set and read pairs
                    // except command 19.
                    case CommandGroups.ADVPARAS:
                        this.GetAdvParaOK(ch);
                        break;
                }
            }
        }

        /// <summary>
        /// File group: commands 6 and 9 carry a table back when reading. Every other command, and
        /// both of those when writing, returns only an ack.
        /// </summary>
        private void GetFileOK(byte ch)
        {
            // Commands outside 1 to 9 have no case, so their reply bytes are dropped without any
            // frame result being set.
            switch (_fream.cmd)
            {
                // These seven commands expect only the two ack bytes, which the shared AnlasyACK
                // decodes.
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 7:
                case 8:
                    this.AnlasyACK(ch);
                    break;
                case 6:
                    // Writing the coefficient table is answered with an ack alone; only the read
                    // direction carries the table back.
                    if (_fream.bWrite)
                        this.AnlasyACK(ch);
                    else
                        this.AnlasyReadCoes(ch);
                    break;
                case 9:
                    // Same split for the point distribution table: a write gets an ack, and a read
                    // streams the table to disk.
                    if (_fream.bWrite)
                        this.AnlasyACK(ch);
                    else
                        this.AnlasyReadPointDistribute(ch);
                    break;
            }
        }

        /// <summary>
        /// Reads the coefficient table into STR_POINTCOES_FILE. Its size comes from request bytes
        /// 12 and 13: bytes[13] * bytes[12] * 18. For example 4 and 8 give 576 data bytes.
        /// </summary>
        private void AnlasyReadCoes(byte ch)
        {
            ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];

            // Step layout: 0..1 ack, 2..5 a four-byte length, then table bytes from step 6 to step
            // N + 5 for an N-byte table, then the two check bytes at steps N + 6 and N + 7.
            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    // The first ack byte is only stored here; it is judged together with the
                    // second at step 1, since ParseAck needs both.
                    _ack[0] = ch;
                    break;
                case 1:
                    _nStep++;
                    _ack[1] = ch;
                    // A failing ack ends the frame before any length is read, so no file is
                    // created or truncated and any earlier table file survives.
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        // ParseAck is called a second time so the frame carries the exact error
                        // the two ack bytes decode to, rather than one generic failure code.
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    // This reply's length field is four bytes, so it is buffered in _recvData
                    // rather than the two-byte _readLen that the fixed-size replies use.
                    _recvData[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _recvData[1] = ch;
                    _nStep++;
                    break;
                case 4:
                    _recvData[2] = ch;
                    _nStep++;
                    break;
                // The fourth length byte completes the length. For example bytes 0x00 0x00 0x02
                // 0x40 give 2 * 256 + 64 = 576, which passes when request bytes 12 and 13 are 8
                // and 4, since 4 * 8 * 18 = 576.
                case 5:
                    _recvData[3] = ch;
                    _nStep++;
                    // The table length is four bytes, big-endian, not the two-byte length used by
                    // the fixed-size replies.
                    int readLen = (_recvData[0] << 24) + (_recvData[1] << 16) + (_recvData[2] << 8) + _recvData[3];
                    // The card must announce exactly the size this side asked for. Otherwise no
                    // file is created and the frame ends with READ_LEN_NOT_MATCH.
                    if (readLen != _fream.data[13] * _fream.data[12] * 18)
                    {
                        // Returning before the try leaves the file on disk untouched, so a
                        // previous table file survives a length mismatch.
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                        return;
                    }
                    try
                    {
                        // Closes any stream left from an earlier read before its path is opened
                        // again with FileMode.Create.
                        this.ClearReadFileRes();
                        // FileMode.Create truncates an existing file, so a previous table is lost
                        // as soon as a new read passes the length check. FileShare.None keeps
                        // every other opener out until the stream is closed.
                        _fsRead = new FileStream(LedInfo.STR_POINTCOES_FILE, FileMode.Create, FileAccess.Write, FileShare.None);
                        // Set only once the constructor has returned, so an open that throws
                        // leaves the flag false and the catch block below closes nothing.
                        _bReadFileOpend = true;

                        // The checksum restarts for each table so sums from an earlier read do not
                        // carry over.
                        _readFileRevise = (short)LedInfo.REVISECONST;
                        // The file starts with a 6-byte header copied from request bytes 8..13,
                        // which include the two size bytes. This lets a reader of the file find
                        // the table size without the request.
                        byte[] head = new byte[6];
                        head[0] = _fream.data[8];
                        head[1] = _fream.data[9];
                        head[2] = _fream.data[10];
                        head[3] = _fream.data[11];
                        head[4] = _fream.data[12];
                        head[5] = _fream.data[13];
                        // The header is written before the first table byte and is not added to
                        // _readFileRevise, so the card's checksum is compared against the table
                        // bytes alone.
                        _fsRead.Write(head, 0, 6);
                    }
                    catch (Exception)
                    {
                        // If the header write threw, the flag is already true and the stream is
                        // closed here; if the open itself threw, the flag is still false and this
                        // call does nothing.
                        this.ClearReadFileRes();
                        _fream.ResetFreamState(FreamResults.CANNNOT_CREATE_FILE);
                    }
                    break;
                default:
                    // From step 6 on, _nStep - 5 is the 1-based index of the table byte. Byte 1
                    // arrives at step 6 and byte N at step N + 5.
                    if (_nStep - 5 < _fream.data[13] * _fream.data[12] * 18)
                    {
                        // Table bytes go straight to the stream one at a time; the whole table is
                        // never held in memory, so a large table costs no more RAM than a small
                        // one.
                        _fsRead.WriteByte(ch);
                        // Compound assignment on a short wraps at 16 bits. For example 0x7FFF plus
                        // 0x01 gives -32768, which still compares equal to the short built from
                        // check bytes 0x80 0x00.
                        _readFileRevise += ch;
                        _nStep++;
                    }
                    else if (_nStep - 5 == _fream.data[13] * _fream.data[12] * 18)
                    {
                        // The last table byte is written and summed like the others, then the file
                        // is closed at once, before the two check bytes arrive.
                        _fsRead.WriteByte(ch);
                        _readFileRevise += ch;

                        // Closing here means the file on disk is complete even when the checksum
                        // later fails; only the frame result reports REVISE_ERR, and the file is
                        // left in place.
                        this.ClearReadFileRes();
                        _nStep++;
                    }
                    else if (_nStep - 5 == _fream.data[13] * _fream.data[12] * 18 + 1)
                    {
                        // First check byte, the high byte of the card's 16-bit sum. The length
                        // bytes in _recvData are no longer needed, so index 0 is reused.
                        _recvData[0] = ch;
                        _nStep++;
                    }
                    else if (_nStep - 5 == _fream.data[13] * _fream.data[12] * 18 + 2)
                    {
                        _recvData[1] = ch;

                        // Moves the frame out of the file group before the result is set, so any
                        // further bytes are not taken as more table data.
                        _fream.group = CommandGroups.HANDSHARK;

                        // Example: check bytes 0x12 0x34 give 0x1234, compared with the wrapped
                        // local sum.
                        short fileRevise = (short)((_recvData[0] << 8) + _recvData[1]);
                        // Both sides are signed shorts, so wire values from 0x8000 to 0xFFFF match
                        // a negative wrapped sum. For example a sum that wrapped to -1 matches
                        // check bytes 0xFF 0xFF.
                        if (_readFileRevise == fileRevise)
                        {
                            // SUCCESS is reported only after the file has been closed and the sum
                            // matched, so a caller seeing it can open the table file at once.
                            _fream.ResetFreamState(FreamResults.SUCCESS);
                        }
                        else
                        {
                            _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Reads the point distribution table into STR_POINTDISTRIBUTETABLE_FILE. Unlike the
        /// coefficient file it has no header, and its size comes from the cached
        /// PointCountInDistribute rather than from the request.
        /// </summary>
        private void AnlasyReadPointDistribute(byte ch)
        {
            ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
            // Two bytes per point. For example 100 points give 200 data bytes.
            int pointCountInDistribute = info.PointCountInDistribute * 2;

            // Same step layout as the coefficient read: ack at 0..1, four length bytes at 2..5,
            // table bytes from step 6, then two check bytes.
            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1:
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _recvData[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _recvData[1] = ch;
                    _nStep++;
                    break;
                case 4:
                    _recvData[2] = ch;
                    _nStep++;
                    break;
                case 5:
                    _recvData[3] = ch;
                    _nStep++;
                    int readLen = (_recvData[0] << 24) + (_recvData[1] << 16) + (_recvData[2] << 8) + _recvData[3];
                    // The expected size comes from the cached PointCountInDistribute, which the
                    // advanced-parameter command 7 handlers store. If that cache does not match
                    // what the card holds, this check fails and no file is opened.
                    if (readLen != pointCountInDistribute)
                    {
                        // On a mismatch no file is opened, so an earlier distribution table file
                        // stays as it was.
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                        return;
                    }

                    // Any earlier stream is closed before the flag is set and the file is
                    // reopened.
                    this.ClearReadFileRes();

                    try
                    {
                        // No header is written, so byte 0 of this file is the first table byte,
                        // unlike the coefficient file with its 6-byte prefix.
                        _fsRead = new FileStream(LedInfo.STR_POINTDISTRIBUTETABLE_FILE, FileMode.Create, FileAccess.Write, FileShare.None);
                        _bReadFileOpend = true;
                    }
                    catch (Exception)
                    {
                        this.ClearReadFileRes();
                        _fream.ResetFreamState(FreamResults.CANNNOT_CREATE_FILE);
                    }

                    // The checksum starts counting after the length field, so only table bytes are
                    // summed.
                    _readFileRevise = (short)LedInfo.REVISECONST;
                    break;
                default:
                    // Same indexing as the coefficient read: _nStep - 5 is the 1-based data byte
                    // index, and the two check bytes follow the last one.
                    if (_nStep - 5 < pointCountInDistribute)
                    {
                        // Each table byte is appended and summed; _nStep itself counts them, so no
                        // separate index is kept.
                        _fsRead.WriteByte(ch);
                        _readFileRevise += ch;
                        _nStep++;
                    }
                    else if (_nStep - 5 == pointCountInDistribute)
                    {
                        _fsRead.WriteByte(ch);
                        _readFileRevise += ch;

                        // The file is complete and closed here, before the checksum is known, so a
                        // later REVISE_ERR still leaves a full table on disk.
                        this.ClearReadFileRes();

                        _nStep++;
                    }
                    else if (_nStep - 5 == pointCountInDistribute + 1)
                    {
                        // First check byte, stored in _recvData[0], which held a length byte
                        // earlier and is free again.
                        _recvData[0] = ch;
                        _nStep++;
                    }
                    else if (_nStep - 5 == pointCountInDistribute + 2)
                    {
                        _recvData[1] = ch;

                        // Leaving the file group first means any further bytes in the same buffer
                        // are no longer routed to this method, so they cannot be taken as table
                        // data.
                        _fream.group = CommandGroups.HANDSHARK;

                        // Example: a wrapped sum of -2 matches check bytes 0xFF 0xFE, since
                        // (short)0xFFFE is -2.
                        short fileRevise = (short)((_recvData[0] << 8) + _recvData[1]);
                        if (_readFileRevise == fileRevise)
                        {
                            _fream.ResetFreamState(FreamResults.SUCCESS);
                        }
                        else
                        {
                            _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Init group. Commands 3 and 12 return only an ack; each other command has its own fixed
        /// or variable payload.
        /// </summary>
        private void GetInitOK(byte ch)
        {
            // Commands 1, 2 and 15 have no case, so their reply bytes are dropped with no frame
            // result set.
            switch (_fream.cmd)
            {
                // Commands 3 and 12 expect only the two ack bytes, decoded by the shared
                // AnlasyACK.
                case 3:
                case 12:
                    this.AnlasyACK(ch);
                    break;
                case 4:
                    this.AnlasyReadVers(ch);
                    break;
                case 5:
                    this.AnlasyReadLicense(ch);
                    break;
                case 6:
                    this.AnlasyReadAccreditDate(ch);
                    break;
                case 7:
                    this.AnlasyReadAssignStatus(ch);
                    break;
                case 8:
                    this.AnlasyReadScannerColStatus(ch);
                    break;
                case 9:
                    this.AnlasyReadScannerColTemperature(ch);
                    break;
                case 10:
                    this.AnlasyReadAssignerBrightness(ch);
                    break;
                case 11:
                    this.AnlasyReadEncruptRandom(ch);
                    break;
                case 13:
                    this.AnlasyReadEncruptMode(ch);
                    break;
                case 14:
                    this.AnlasyReadPointStatusOfScanner(ch);
                    break;
                case 16:
                    this.AnlasyReadHardwareIdentificationType(ch);
                    break;
                case 17:
                    this.AnlasyReadFieldRate(ch);
                    break;
            }
        }

        /// <summary>
        /// Version reply is 8 bytes: controller, assigner, control board and MCU versions, two
        /// bytes each. Steps 4..13 fill _recvData[0..9], meaning 8 payload bytes plus 2 check
        /// bytes.
        /// </summary>
        private void AnlasyReadVers(byte ch)
        {
            // Fixed payload size; the reply's own length field must equal it, or
            // READ_LEN_NOT_MATCH is reported.
            int dataLen = 8;

            // Steps 0..1 ack, 2..3 length, 4..11 payload and 12..13 check bytes, one byte per
            // step, so the reply is complete on its 14th byte.
            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    // On a failed ack nothing is cached; the frame takes the error ParseAck
                    // decoded, and the stored versions keep their old values.
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    // High byte of the big-endian length; the low byte arrives at step 3.
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    // Length is two bytes, big-endian. For example 0x00 0x08 gives 8.
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    // Payload bytes land at index _nStep - 4, so step 4 fills _recvData[0] and
                    // step 11 fills _recvData[7], leaving 8 and 9 for the check bytes.
                    _recvData[0] = ch;
                    _nStep++;
                    break;
                case 5:
                    _recvData[1] = ch;
                    _nStep++;
                    break;
                case 6:
                    _recvData[2] = ch;
                    _nStep++;
                    break;
                case 7:
                    _recvData[3] = ch;
                    _nStep++;
                    break;
                case 8:
                    _recvData[4] = ch;
                    _nStep++;
                    break;
                case 9:
                    _recvData[5] = ch;
                    _nStep++;
                    break;
                case 10:
                    _recvData[6] = ch;
                    _nStep++;
                    break;
                case 11:
                    _recvData[7] = ch;
                    _nStep++;
                    break;
                case 12:
                    _recvData[8] = ch;
                    _nStep++;
                    break;
                case 13:
                    // The second check byte completes the reply. No _nStep increment follows,
                    // because the frame ends here in every branch.
                    _recvData[9] = ch;
                    // ReviseOk is given the payload length. The two check bytes sit right after it
                    // in _recvData, at dataLen and dataLen + 1.
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    // ChipInfo is only updated after the checksum passes, so a corrupt reply
                    // leaves the old values in place.
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    info.ctrllerVer[0] = _recvData[0];
                    info.ctrllerVer[1] = _recvData[1];
                    info.assignVer[0] = _recvData[2];
                    info.assignVer[1] = _recvData[3];
                    info.ctrlBoardVer[0] = _recvData[4];
                    info.ctrlBoardVer[1] = _recvData[5];
                    info.mcuVer[0] = _recvData[6];
                    info.mcuVer[1] = _recvData[7];
                    // SUCCESS is reported only after all eight bytes are stored, so a caller that
                    // sees it can read all four versions together.
                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }

        }

        /// <summary>
        /// Licence reply is 8 bytes. Only the first three are BCD; the other five are stored raw.
        /// </summary>
        private void AnlasyReadLicense(byte ch)
        {
            // Eight payload bytes, so steps 4..11 hold data and 12..13 the check bytes, the same
            // layout as the version read.
            int dataLen = 8;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    // Example: length bytes 0x00 0x08 give 8 and pass; 0x01 0x00 gives 256 and is
                    // reported as READ_LEN_NOT_MATCH.
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _recvData[0] = ch;
                    _nStep++;
                    break;
                case 5:
                    _recvData[1] = ch;
                    _nStep++;
                    break;
                case 6:
                    _recvData[2] = ch;
                    _nStep++;
                    break;
                case 7:
                    _recvData[3] = ch;
                    _nStep++;
                    break;
                case 8:
                    _recvData[4] = ch;
                    _nStep++;
                    break;
                case 9:
                    _recvData[5] = ch;
                    _nStep++;
                    break;
                case 10:
                    _recvData[6] = ch;
                    _nStep++;
                    break;
                case 11:
                    _recvData[7] = ch;
                    _nStep++;
                    break;
                case 12:
                    _recvData[8] = ch;
                    _nStep++;
                    break;
                case 13:
                    _recvData[9] = ch;
                    // The checksum covers the eight payload bytes, and the BCD conversions below
                    // run only after it passes, so a corrupt byte cannot reach Convert.ToByte.
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    // BCD byte to number: 0x25 becomes 25. Convert.ToByte throws if the result is
                    // above 255.
                    info.licenseNo[0] = Convert.ToByte(CommonUtils.BCD2INT(_recvData[0]));
                    // Example: 0x19 becomes 19 and 0x07 becomes 7.
                    info.licenseNo[1] = Convert.ToByte(CommonUtils.BCD2INT(_recvData[1]));
                    info.licenseNo[2] = Convert.ToByte(CommonUtils.BCD2INT(_recvData[2]));
                    // Bytes 3..7 are copied exactly as sent, with no BCD conversion.
                    info.licenseNo[3] = _recvData[3];
                    info.licenseNo[4] = _recvData[4];
                    info.licenseNo[5] = _recvData[5];
                    info.licenseNo[6] = _recvData[6];
                    info.licenseNo[7] = _recvData[7];
                    // SUCCESS follows the last copy, so all eight licence bytes come from the same
                    // reply.
                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        /// <summary>
        /// Expiry date reply is 3 bytes: year offset, month and day, each in BCD.
        /// </summary>
        private void AnlasyReadAccreditDate(byte ch)
        {
            // Three payload bytes, so steps 4..6 hold the date and 7..8 the check bytes; the reply
            // is complete at step 8.
            int dataLen = 3;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _recvData[0] = ch;
                    _nStep++;
                    break;
                case 5:
                    _recvData[1] = ch;
                    _nStep++;
                    break;
                case 6:
                    _recvData[2] = ch;
                    _nStep++;
                    break;
                case 7:
                    _recvData[3] = ch;
                    _nStep++;
                    break;
                case 8:
                    _recvData[4] = ch;
                    // The checksum covers the three date bytes only; the all-0xFF test runs after
                    // it passes, so a corrupt reply cannot be read as never expiring.
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];

                    // All three bytes 0xFF means the licence never expires; no date is parsed
                    // then.
                    if (_recvData[0] == 0xff && _recvData[1] == 0xff && _recvData[2] == 0xff)
                    {
                        // teminateDate is not written in this branch, so it keeps whatever value
                        // it held before.
                        info.bInfinite = true;
                    }
                    else
                    {
                        info.bInfinite = false;
                        try
                        {
                            // The BCD year is an offset from 2000. For example 0x25 0x06 0x30
                            // gives 2025-6-30.
                            int year = 2000 + CommonUtils.BCD2INT(_recvData[0]);
                            // Example: 0x09 0x01 0x05 gives the string 2009-1-5, which matches the
                            // yyyy-M-d format.
                            string teStr = year + "-" + CommonUtils.BCD2INT(_recvData[1]) + "-" + CommonUtils.BCD2INT(_recvData[2]);
                            // BCD2INT gives numbers without a leading zero, so one- and two-digit
                            // months and days must all be accepted.
                            string[] fmts = { "yyyy-MM-dd", "yyyy-M-d", "yyyy-M-dd", "yyyy-MM-d" };
                            // InvariantCulture fixes how digits and separators are read regardless
                            // of the machine's regional settings. AllowWhiteSpaces has no effect
                            // on this string, which is built without spaces.
                            info.teminateDate = DateTime.ParseExact(teStr, fmts, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AllowWhiteSpaces);
                        }
                        catch (System.Exception)
                        {
                            // A date that does not exist, such as month 13, ends the frame with
                            // DATE_PARSE_ERR. bInfinite stays false.
                            _fream.ResetFreamState(FreamResults.DATE_PARSE_ERR);
                            return;
                        }
                    }
                    // Reached both for the never-expires case and after a date has parsed.
                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        /// <summary>
        /// Reads one status byte for the assigner whose number is request byte 8.
        /// </summary>
        private void AnlasyReadAssignStatus(byte ch)
        {
            // One status byte, so the reply is complete at step 6 after one data byte and two
            // check bytes.
            int dataLen = 1;
            // Fetched before the switch because the failure paths at steps 1 and 3 write to the
            // controller info, as the success path does.
            ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        // On a failed ack or wrong length, the assigner is marked BaudDetect
                        // instead of keeping its last status.
                        info.controllerInfo.SetAssignerStatus(_fream.data[8], (byte)AssignerStatus.BaudDetect);
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                        // Same fallback for a length mismatch; request byte 8 selects which
                        // assigner is marked.
                        info.controllerInfo.SetAssignerStatus(_fream.data[8], (byte)AssignerStatus.BaudDetect);
                    }
                    _nStep++;
                    break;
                case 4:
                    _recvData[0] = ch;
                    _nStep++;
                    break;
                case 5:
                    _recvData[1] = ch;
                    _nStep++;
                    break;
                case 6:
                    _recvData[2] = ch;
                    // A checksum failure reports REVISE_ERR without touching the assigner's
                    // status, unlike the ack and length failures above.
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    // The raw status byte is passed on as received, with request byte 8 naming the
                    // assigner.
                    info.controllerInfo.SetAssignerStatus(_fream.data[8], _recvData[0]);
                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        /// <summary>
        /// Reads one status byte per row of the scanner column given by request bytes 8 (assigner)
        /// and 9 (port). The payload length is therefore the row count.
        /// </summary>
        private void AnlasyReadScannerColStatus(byte ch)
        {
            // Fetched before the switch so the failure paths can reset this column's status as
            // well as the success path storing it.
            ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        // The column named by request bytes 8 and 9 goes through
                        // SetScannerStatusUnknown on a failed ack, a length mismatch or an
                        // oversize length, but not on a checksum failure.
                        info.controllerInfo.SetScannerStatusUnknown(_fream.data[8], _fream.data[9]);
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    // The expected length comes from the cached layout, so the layout must be
                    // loaded before this command is sent.
                    byte rowCountInScannerCol = info.controllerInfo.GetRowCountInScannerCol(_fream.data[8], _fream.data[9]);
                    // Example: a cached row count of 12 needs length bytes 0x00 0x0C. A byte row
                    // count is compared with an int length, so any length above 255 can never
                    // match.
                    if (rowCountInScannerCol != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                        info.controllerInfo.SetScannerStatusUnknown(_fream.data[8], _fream.data[9]);
                    }
                    _nStep++;
                    break;
                default:
                    // Variable-length payload. Step s stores at _recvData[s - 4], and the frame
                    // completes on the second check byte, when s - 3 == nDataLen + 2. For example
                    // nDataLen 10 fills indices 0..11 and ends at step 15.
                    int nDataLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    // Stops before writing past _recvData when the announced length plus its two
                    // check bytes would not fit.
                    if (nDataLen + 2 > _recvData.Length)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                        info.controllerInfo.SetScannerStatusUnknown(_fream.data[8], _fream.data[9]);
                        return;
                    }
                    // The guard keeps every store within the payload and its two check bytes,
                    // indices 0 to nDataLen + 1.
                    if (_nStep - 3 <= nDataLen + 2)
                    {
                        _recvData[_nStep - 4] = ch;
                    }

                    // With nDataLen 0 the reply is complete at step 5 after just the two check
                    // bytes, and a count of 0 is passed on.
                    if (_nStep - 3 == nDataLen + 2)
                    {
                        if (!this.ReviseOk(_recvData, nDataLen))
                        {
                            _fream.ResetFreamState(FreamResults.REVISE_ERR);
                            return;
                        }
                        // The buffer is passed with nDataLen as the number of valid bytes; the two
                        // check bytes sit just past that count.
                        info.controllerInfo.SetScannerStatus(_fream.data[8], _fream.data[9], _recvData, (byte)nDataLen);
                        _fream.ResetFreamState(FreamResults.SUCCESS);
                    }
                    else
                    {
                        // Steps advance only until the second check byte; the completing step does
                        // not increment _nStep.
                        _nStep++;
                    }
                    break;
            }
        }

        /// <summary>
        /// Reads two bytes of temperature per row for the addressed scanner column.
        /// </summary>
        private void AnlasyReadScannerColTemperature(byte ch)
        {
            ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    // Request bytes 8 and 9 name the assigner and port, the same column addressing
                    // as the status read.
                    byte rowCountInScannerCol = info.controllerInfo.GetRowCountInScannerCol(_fream.data[8], _fream.data[9]);
                    // The length is twice the row count. For example 32 bytes means 16 rows. The
                    // cast drops the half from an odd length.
                    if (rowCountInScannerCol != (byte)(readLen * 0.5))
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                default:
                    int nDataLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    // Same size guard as the status read: the payload plus two check bytes must
                    // fit in _recvData.
                    if (nDataLen + 2 > _recvData.Length)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                        return;
                    }
                    if (_nStep - 3 <= nDataLen + 2)
                    {
                        // Example: 4 rows give nDataLen 8, indices 0..7 for temperatures and 8..9
                        // for the check bytes, so the reply is complete at step 13.
                        _recvData[_nStep - 4] = ch;
                    }

                    if (_nStep - 3 == nDataLen + 2)
                    {
                        if (!this.ReviseOk(_recvData, nDataLen))
                        {
                            _fream.ResetFreamState(FreamResults.REVISE_ERR);
                            return;
                        }
                        // The row count passed on is half the byte length, matching two bytes per
                        // row.
                        info.controllerInfo.SetScannersTemperature(_fream.data[8], _fream.data[9], _recvData, (byte)(nDataLen * 0.5));
                        // SUCCESS follows the store, so the column's temperatures are in place
                        // when the result is reported.
                        _fream.ResetFreamState(FreamResults.SUCCESS);
                    }
                    else
                    {
                        _nStep++;
                    }
                    break;
            }
        }

        /// <summary>
        /// Brightness reply: a 16-bit big-endian value for the assigner named in request byte 8.
        /// </summary>
        private void AnlasyReadAssignerBrightness(byte ch)
        {
            // Two payload bytes, so steps 4..5 hold the value and 6..7 the check bytes.
            int dataLen = 2;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _recvData[0] = ch;
                    _nStep++;
                    break;
                case 5:
                    _recvData[1] = ch;
                    _nStep++;
                    break;
                case 6:
                    _recvData[2] = ch;
                    _nStep++;
                    break;
                case 7:
                    _recvData[3] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    // Example: 0x01 0x2C gives 256 + 44 = 300.
                    int nBright = (_recvData[0] << 8) + _recvData[1];
                    // The assigner comes from request byte 8; the reply carries only the
                    // brightness value.
                    info.controllerInfo.SetAssignerEnovBright(_fream.data[8], nBright);

                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        /// <summary>
        /// Reads the 4-byte random code used by port encryption.
        /// </summary>
        private void AnlasyReadEncruptRandom(byte ch)
        {
            // Four payload bytes, so the reply is complete at step 9 with its check bytes in
            // _recvData[4..5].
            int dataLen = 4;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _recvData[0] = ch;
                    _nStep++;
                    break;
                case 5:
                    _recvData[1] = ch;
                    _nStep++;
                    break;
                case 6:
                    _recvData[2] = ch;
                    _nStep++;
                    break;
                case 7:
                    _recvData[3] = ch;
                    _nStep++;
                    break;
                case 8:
                    _recvData[4] = ch;
                    _nStep++;
                    break;
                case 9:
                    _recvData[5] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    // The four bytes are copied in the order received, with no byte swapping, so
                    // byte 0 of the reply is element 0 of the code.
                    info.portEncruptRandomCode[0] = _recvData[0];
                    info.portEncruptRandomCode[1] = _recvData[1];
                    info.portEncruptRandomCode[2] = _recvData[2];
                    info.portEncruptRandomCode[3] = _recvData[3];
                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        /// <summary>
        /// Any nonzero mode byte counts as encrypted; only 0 means normal.
        /// </summary>
        private void AnlasyReadEncruptMode(byte ch)
        {
            // One mode byte; the reply is complete at step 6.
            int dataLen = 1;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _recvData[0] = ch;
                    _nStep++;
                    break;
                case 5:
                    _recvData[1] = ch;
                    _nStep++;
                    break;
                case 6:
                    _recvData[2] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    // Example: 0x00 gives Normal, while 0x01 and 0xFF both give Encrupt.
                    if (_recvData[0] == 0)
                    {
                        // The mode lives on _ledInfo, not on the ChipInfo at _fream.addr, so each
                        // read overwrites one shared value whatever address was queried.
                        _ledInfo.EncryptWokeMode = EncryptWorkModeType.Normal;
                    }
                    else
                    {
                        _ledInfo.EncryptWokeMode = EncryptWorkModeType.Encrupt;
                    }
                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        /// <summary>
        /// Reads the pixel status of one scanner, addressed by request bytes 8..10.
        /// </summary>
        private void AnlasyReadPointStatusOfScanner(byte ch)
        {
            ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    // The length is checked against scanner geometry cached in the controller
                    // info, so those four counts must be loaded before this command is sent.
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    // Pixel count of a scanner: module columns × module rows × pixel columns ×
                    // pixel rows.
                    int nScannerPointCount = Convert.ToInt32(info.controllerInfo.modColsInScanner * info.controllerInfo.modRowsInScanner * info.controllerInfo.pixColsInMod * info.controllerInfo.pixRowsInMod);
                    // Four bits per pixel. For example 2×2 modules of 16×16 pixels is 1024 points
                    // and 512 bytes.
                    if ((nScannerPointCount * 4) / 8 != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                default:
                    int nDataLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    // Example: a 512-byte payload needs _recvData to hold at least 514 bytes,
                    // otherwise the frame ends here with READ_LEN_NOT_MATCH.
                    if (nDataLen + 2 > _recvData.Length)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                        return;
                    }
                    if (_nStep - 3 <= nDataLen + 2)
                    {
                        _recvData[_nStep - 4] = ch;
                    }

                    if (_nStep - 3 == nDataLen + 2)
                    {
                        if (!this.ReviseOk(_recvData, nDataLen))
                        {
                            _fream.ResetFreamState(FreamResults.REVISE_ERR);
                            return;
                        }
                        // Request bytes 8, 9 and 10 address the scanner. nDataLen is passed as an
                        // int here, whereas the column reads pass their counts as bytes.
                        info.controllerInfo.SetScannerPointStatus(_fream.data[8], _fream.data[9], _fream.data[10], _recvData, nDataLen);
                        _fream.ResetFreamState(FreamResults.SUCCESS);
                    }
                    else
                    {
                        _nStep++;
                    }
                    break;
            }
        }

        /// <summary>
        /// Reads one byte naming the hardware type and stores it on _ledInfo rather than on the
        /// per-address ChipInfo. The reply is complete at step 6 after the byte and two check
        /// bytes.
        /// </summary>
        private void AnlasyReadHardwareIdentificationType(byte ch)
        {
            int dataLen = 1;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _recvData[0] = ch;
                    _nStep++;
                    break;
                case 5:
                    _recvData[1] = ch;
                    _nStep++;
                    break;
                case 6:
                    _recvData[2] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    // Enum.Parse accepts any numeric string, so IsDefined is what turns an unknown
                    // code into UNDEFINED and COMMAND_VALUE_ERR.
                    object hdType = Enum.Parse(typeof(HardWareIdentificationType), _recvData[0].ToString());
                    if (Enum.IsDefined(typeof(HardWareIdentificationType), hdType))
                    {
                        // Stored on _ledInfo, so the last card read decides the value for every
                        // address.
                        _ledInfo.HardWareIdentification = (HardWareIdentificationType)hdType;
                    }
                    else
                    {
                        _ledInfo.HardWareIdentification = HardWareIdentificationType.UNDEFINED;
                        _fream.ResetFreamState(FreamResults.COMMAND_VALUE_ERR);
                        return;
                    }
                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        /// <summary>
        /// Field rate is a 16-bit big-endian value. Any failure stores DEFAULT_FIELDRATE.
        /// </summary>
        private void AnlasyReadFieldRate(byte ch)
        {
            int dataLen = 2;
            // Fetched before the switch so every failure branch can store DEFAULT_FIELDRATE.
            ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        info.FieldRate = DEFAULT_FIELDRATE;
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                        // A length mismatch stores the default at once, before any payload byte
                        // arrives.
                        info.FieldRate = DEFAULT_FIELDRATE;
                    }
                    _nStep++;
                    break;
                case 4:
                    _recvData[0] = ch;
                    _nStep++;
                    break;
                case 5:
                    _recvData[1] = ch;
                    _nStep++;
                    break;
                case 6:
                    _recvData[2] = ch;
                    _nStep++;
                    break;
                case 7:
                    _recvData[3] = ch;
                    // Example: payload 0x0F 0xA0 gives a field rate of 15 * 256 + 160 = 4000.
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        info.FieldRate = DEFAULT_FIELDRATE;
                        return;
                    }
                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    // The value is stored only on this path; every failure path above writes
                    // DEFAULT_FIELDRATE instead.
                    info.FieldRate = (_recvData[0] << 8) + _recvData[1];
                    break;
            }
        }

        /// <summary>
        /// Advanced group. Most commands read when bWrite is false and write otherwise. Command 14
        /// only reads, and command 17 parses nothing on a read.
        /// </summary>
        private void GetAdvanceOK(byte ch)
        {
            // Commands 3, 4, 6, 10 and 22 have no case, so their reply bytes are dropped with no
            // frame result set.
            switch (_fream.cmd)
            {
                case 1:
                    if (_fream.bWrite)
                        this.AnlasySetCtrl(ch);
                    else
                        this.AnlasyReadCtrl(ch);
                    break;
                case 2:
                    if (_fream.bWrite)
                        this.AnlasySetEnableCoefs(ch);
                    else
                        this.AnlasyReadEnableCoefs(ch);
                    break;
                case 8:
                    if (_fream.bWrite)
                        this.AnlasySetAssignerConnect(ch);
                    else
                        this.AnlasyReadAssignerConnect(ch);
                    break;
                case 9:
                    if (_fream.bWrite)
                        this.AnlasySetBrightThreashold(ch);
                    else
                        this.AnlasyReadBrightThreashold(ch);
                    break;
                case 11:
                    if (_fream.bWrite)
                        this.AnlasySetMaxWidth(ch);
                    else
                        this.AnlasyReadMaxWidth(ch);
                    break;
                case 14:
                    this.AnlasyReadAssignerTemperature(ch);
                    break;
                case 15:
                    if (_fream.bWrite)
                        this.AnlasySetVirtualMode(ch);
                    else
                        this.AnlasyReadVirtualMode(ch);
                    break;
                case 16:
                    if (_fream.bWrite)
                        this.AnlasySetCoefsMode(ch);
                    else
                        this.AnlasyReadCoefsMode(ch);
                    break;
                case 17:
                    if (_fream.bWrite)
                        this.AnlasySetCurrentGrayScale(ch);
                    break;
                case 18:
                    if (_fream.bWrite)
                        this.AnlasySetAuthorizePassword(ch);
                    else
                        this.AnlasyReadAuthorizePassword(ch);
                    break;
                case 19:
                    if (_fream.bWrite)
                        this.AnlasySetAssignerLast8MappingStartPos(ch);
                    else
                        this.AnlasyReadAssignerLast8MappingStartPos(ch);
                    break;
                case 20:
                    if (_fream.bWrite)
                        this.AnlasySetAutoLoadProgramAfterPowerOff(ch);
                    else
                        this.AnlasyReadAutoLoadProgramAfterPowerOff(ch);
                    break;
                case 21:
                    if (_fream.bWrite)
                        this.AnlasySetAssingerNetPortStartColumnRowCoordinate(ch);
                    else
                        this.AnlasyReadAssingerNetPortStartColumnRowCoordinate(ch);
                    break;
                case 23:
                    if (_fream.bWrite)
                        this.AnlasySetAssignerNetPortModulesCount(ch);
                    else
                        this.AnlasyReadAssignerNetPortModulesCount(ch);
                    break;
                // These four commands expect only the two ack bytes.
                case 5:
                case 7:
                case 12:
                case 13:
                    this.AnlasyACK(ch);
                    break;
            }
        }

        //设置控制系统
        private void AnlasySetCtrl(byte ch)
        {
            // A set reply is just the two ack bytes; the value to cache comes from request byte 8,
            // which the card has just accepted.
            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    // The value is cached only once the card confirms the write, so a refused
                    // write leaves the cache as it was.
                    if (this.ParseAck(_ack) == FreamResults.SUCCESS)
                    {
                        ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                        // Numeric codes outside CtrlMode are cached as UNDEFINED, and
                        // COMMAND_VALUE_ERR replaces the ack result.
                        object ctrl = Enum.Parse(typeof(CtrlMode), _fream.data[8].ToString());
                        if (Enum.IsDefined(typeof(CtrlMode), ctrl))
                        {
                            info.ctrl = (CtrlMode)ctrl;
                        }
                        else
                        {
                            info.ctrl = CtrlMode.UNDEFINED;
                            _fream.ResetFreamState(FreamResults.COMMAND_VALUE_ERR);
                            return;
                        }
                    }
                    // On a failed ack, nothing is cached and the ack's error becomes the frame
                    // result.
                    _fream.ResetFreamState(this.ParseAck(_ack));
                    break;
            }
        }

        //读取控制系统
        private void AnlasyReadCtrl(byte ch)
        {
            // One mode byte; the reply is complete at step 6 after the byte and two check bytes.
            int dataLen = 1;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _recvData[0] = ch;
                    _nStep++;
                    break;
                case 5:
                    _recvData[1] = ch;
                    _nStep++;
                    break;
                case 6:
                    _nStep++;
                    _recvData[2] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    // Example: a byte 2 becomes the string "2". If 2 is a CtrlMode value it is
                    // cached; otherwise UNDEFINED is cached and COMMAND_VALUE_ERR is reported.
                    object ctrl = Enum.Parse(typeof(CtrlMode), _recvData[0].ToString());
                    if (Enum.IsDefined(typeof(CtrlMode), ctrl))
                    {
                        info.ctrl = (CtrlMode)ctrl;
                    }
                    else
                    {
                        info.ctrl = CtrlMode.UNDEFINED;
                        _fream.ResetFreamState(FreamResults.COMMAND_VALUE_ERR);
                        return;
                    }
                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        //设置修正系数
        private void AnlasySetEnableCoefs(byte ch)
        {
            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    // Only after a successful ack is request byte 8 checked and cached as a
                    // CoefEnableType.
                    if (this.ParseAck(_ack) == FreamResults.SUCCESS)
                    {
                        ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                        object enable = Enum.Parse(typeof(CoefEnableType), _fream.data[8].ToString());
                        if (Enum.IsDefined(typeof(CoefEnableType), enable))
                        {
                            info.coefEnable = (CoefEnableType)enable;
                        }
                        else
                        {
                            info.coefEnable = CoefEnableType.UNDEFINED;
                            // COMMAND_VALUE_ERR replaces SUCCESS even though the card accepted the
                            // write, so the caller learns that the cache now holds UNDEFINED.
                            _fream.ResetFreamState(FreamResults.COMMAND_VALUE_ERR);
                            return;
                        }
                    }
                    _fream.ResetFreamState(this.ParseAck(_ack));
                    break;
            }
        }

        //读取修正系数
        private void AnlasyReadEnableCoefs(byte ch)
        {
            // One enable byte; the reply is complete at step 6.
            int dataLen = 1;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _recvData[0] = ch;
                    _nStep++;
                    break;
                case 5:
                    _recvData[1] = ch;
                    _nStep++;
                    break;
                case 6:
                    _nStep++;
                    _recvData[2] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    // Same parse-then-check rule as the set form, applied to the byte from the
                    // card.
                    object enable = Enum.Parse(typeof(CoefEnableType), _recvData[0].ToString());
                    if (Enum.IsDefined(typeof(CoefEnableType), enable))
                    {
                        info.coefEnable = (CoefEnableType)enable;
                    }
                    else
                    {
                        info.coefEnable = CoefEnableType.UNDEFINED;
                        _fream.ResetFreamState(FreamResults.COMMAND_VALUE_ERR);
                        return;
                    }
                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        //设置分配器状态
        private void AnlasySetAssignerConnect(byte ch)
        {
            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) == FreamResults.SUCCESS)
                    {
                        ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                        AssignerConnectType connect = AssignerConnectType.CONNECTED;
                        // Only 1 means disconnected. 0 and any other value keep the default
                        // CONNECTED.
                        switch (_fream.data[9])
                        {
                            case 0:
                                {
                                    connect = AssignerConnectType.CONNECTED;
                                }
                                break;
                            case 1:
                                {
                                    connect = AssignerConnectType.DISCONNECTED;
                                }
                                break;
                        }
                        // Distance is request bytes 10..11, big-endian. For example 0x00 0x64
                        // gives 100.
                        int nDistance = (_fream.data[10] << 8) + _fream.data[11];
                        // Request byte 8 picks the assigner whose state and distance are stored.
                        info.controllerInfo.SetAssignerConnect(_fream.data[8], connect, nDistance);
                    }
                    _fream.ResetFreamState(this.ParseAck(_ack));
                    break;
            }
        }

        //读取分配器状态
        private void AnlasyReadAssignerConnect(byte ch)
        {
            // Three payload bytes: the state, then a two-byte distance; the reply is complete at
            // step 8.
            int dataLen = 3;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _recvData[0] = ch;
                    _nStep++;
                    break;
                case 5:
                    _recvData[1] = ch;
                    _nStep++;
                    break;
                case 6:
                    _recvData[2] = ch;
                    _nStep++;
                    break;
                case 7:
                    _recvData[3] = ch;
                    _nStep++;
                    break;
                case 8:
                    _nStep++;
                    _recvData[4] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    AssignerConnectType connect = AssignerConnectType.CONNECTED;
                    // As in the set form, only 1 means DISCONNECTED; any other byte keeps the
                    // default CONNECTED.
                    switch (_recvData[0])
                    {
                        case 0:
                            {
                                connect = AssignerConnectType.CONNECTED;
                            }
                            break;
                        case 1:
                            {
                                connect = AssignerConnectType.DISCONNECTED;
                            }
                            break;
                    }
                    // Example: 0x01 0xF4 gives 256 + 244 = 500.
                    int nDistance = (_recvData[1] << 8) + _recvData[2];
                    // The assigner number comes from request byte 8, since the three reply bytes
                    // hold only state and distance.
                    info.controllerInfo.SetAssignerConnect(_fream.data[8], connect, nDistance);

                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        //设置亮度转照度的分段阈值参数
        private void AnlasySetBrightThreashold(byte ch)
        {
            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) == FreamResults.SUCCESS)
                    {
                        ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                        // Lux limits are 16-bit big-endian from bytes 8..11; the brightness limits
                        // and the count are single bytes 12..14. For example 0x03 0xE8 gives
                        // MaxLux 1000.
                        info.brightTheashold.MaxLux = (_fream.data[8] << 8) + _fream.data[9];
                        info.brightTheashold.MinLux = (_fream.data[10] << 8) + _fream.data[11];
                        info.brightTheashold.MaxBright = _fream.data[12];
                        info.brightTheashold.MinBright = _fream.data[13];
                        info.brightTheashold.ThrasholdCount = _fream.data[14];
                    }
                    _fream.ResetFreamState(this.ParseAck(_ack));
                    break;
            }
        }

        //读取亮度转照度的分段阈值参数
        private void AnlasyReadBrightThreashold(byte ch)
        {
            // Seven payload bytes in the same order as the set request, so the reply is complete
            // at step 12.
            int dataLen = 7;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _recvData[0] = ch;
                    _nStep++;
                    break;
                case 5:
                    _recvData[1] = ch;
                    _nStep++;
                    break;
                case 6:
                    _recvData[2] = ch;
                    _nStep++;
                    break;
                case 7:
                    _recvData[3] = ch;
                    _nStep++;
                    break;
                case 8:
                    _recvData[4] = ch;
                    _nStep++;
                    break;
                case 9:
                    _recvData[5] = ch;
                    _nStep++;
                    break;
                case 10:
                    _recvData[6] = ch;
                    _nStep++;
                    break;
                case 11:
                    _recvData[7] = ch;
                    _nStep++;
                    break;
                case 12:
                    _nStep++;
                    _recvData[8] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    // Same layout as the set form: two 16-bit lux values, then three single bytes.
                    info.brightTheashold.MaxLux = (_recvData[0] << 8) + _recvData[1];
                    info.brightTheashold.MinLux = (_recvData[2] << 8) + _recvData[3];
                    info.brightTheashold.MaxBright = _recvData[4];
                    info.brightTheashold.MinBright = _recvData[5];
                    info.brightTheashold.ThrasholdCount = _recvData[6];

                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        //设置分配器最大宽度
        private void AnlasySetMaxWidth(byte ch)
        {
            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) == FreamResults.SUCCESS)
                    {
                        ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                        // An unknown width code leaves MaxWidth as it was and the ack's own result
                        // is reported, with no COMMAND_VALUE_ERR.
                        object width = Enum.Parse(typeof(MaxWidthType), _fream.data[8].ToString());
                        if (Enum.IsDefined(typeof(MaxWidthType), width))
                        {
                            info.MaxWidth = (MaxWidthType)width;
                        }
                    }
                    _fream.ResetFreamState(this.ParseAck(_ack));
                    break;
            }
        }

        //读取分配器最大宽度
        private void AnlasyReadMaxWidth(byte ch)
        {
            int dataLen = 1;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _nStep++;
                    _recvData[0] = ch;
                    break;
                case 5:
                    _nStep++;
                    _recvData[1] = ch;
                    break;
                case 6:
                    _nStep++;
                    _recvData[2] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    object width = Enum.Parse(typeof(MaxWidthType), _recvData[0].ToString());
                    // As in the set form, an unknown code leaves MaxWidth unchanged and the read
                    // still reports SUCCESS.
                    if (Enum.IsDefined(typeof(MaxWidthType), width))
                    {
                        info.MaxWidth = (MaxWidthType)width;
                    }

                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        //读取分配器温度
        private void AnlasyReadAssignerTemperature(byte ch)
        {
            // Two payload bytes, handed on separately rather than combined into one number.
            int dataLen = 2;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _nStep++;
                    _recvData[0] = ch;
                    break;
                case 5:
                    _nStep++;
                    _recvData[1] = ch;
                    break;
                case 6:
                    _nStep++;
                    _recvData[2] = ch;
                    break;
                case 7:
                    _nStep++;
                    _recvData[3] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    // Request byte 8 names the assigner; the two reply bytes go to
                    // SetAssignerTemperature unchanged.
                    info.controllerInfo.SetAssignerTemperature(_fream.data[8], _recvData[0], _recvData[1]);

                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        //设置虚实像素模式
        private void AnlasySetVirtualMode(byte ch)
        {
            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) == FreamResults.SUCCESS)
                    {
                        ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                        // Request byte 8 is parsed only after the ack succeeds; an unlisted code
                        // caches UNDEFINED and reports COMMAND_VALUE_ERR.
                        object virtualMode = Enum.Parse(typeof(VirtualModeType), _fream.data[8].ToString());
                        if (Enum.IsDefined(typeof(VirtualModeType), virtualMode))
                        {
                            info.VirtualMode = (VirtualModeType)virtualMode;
                        }
                        else
                        {
                            info.VirtualMode = VirtualModeType.UNDEFINED;
                            _fream.ResetFreamState(FreamResults.COMMAND_VALUE_ERR);
                            return;
                        }
                    }
                    _fream.ResetFreamState(this.ParseAck(_ack));
                    break;
            }
        }

        //读取虚实像素模式
        private void AnlasyReadVirtualMode(byte ch)
        {
            // One mode byte; the reply is complete at step 6.
            int dataLen = 1;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _recvData[0] = ch;
                    _nStep++;
                    break;
                case 5:
                    _recvData[1] = ch;
                    _nStep++;
                    break;
                case 6:
                    _nStep++;
                    _recvData[2] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    // Same parse-then-check rule as the set form, applied to the reply byte.
                    object virtualMode = Enum.Parse(typeof(VirtualModeType), _recvData[0].ToString());
                    if (Enum.IsDefined(typeof(VirtualModeType), virtualMode))
                    {
                        info.VirtualMode = (VirtualModeType)virtualMode;
                    }
                    else
                    {
                        info.VirtualMode = VirtualModeType.UNDEFINED;
                        _fream.ResetFreamState(FreamResults.COMMAND_VALUE_ERR);
                        return;
                    }

                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        //设置自动修正模式
        private void AnlasySetCoefsMode(byte ch)
        {
            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) == FreamResults.SUCCESS)
                    {
                        ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                        // Same rule as the other enum setters: a listed code is cached, and an
                        // unlisted one caches UNDEFINED and reports COMMAND_VALUE_ERR.
                        object coefMode = Enum.Parse(typeof(CoefModeType), _fream.data[8].ToString());
                        if (Enum.IsDefined(typeof(CoefModeType), coefMode))
                        {
                            info.coefMode = (CoefModeType)coefMode;
                        }
                        else
                        {
                            info.coefMode = CoefModeType.UNDEFINED;
                            _fream.ResetFreamState(FreamResults.COMMAND_VALUE_ERR);
                            return;
                        }
                    }
                    _fream.ResetFreamState(this.ParseAck(_ack));
                    break;
            }
        }

        //读取自动修正模式
        private void AnlasyReadCoefsMode(byte ch)
        {
            // One mode byte; the reply is complete at step 6.
            int dataLen = 1;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _recvData[0] = ch;
                    _nStep++;
                    break;
                case 5:
                    _recvData[1] = ch;
                    _nStep++;
                    break;
                case 6:
                    _nStep++;
                    _recvData[2] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    // Reply byte 0 goes through the same check as the set form's request byte.
                    object coefMode = Enum.Parse(typeof(CoefModeType), _recvData[0].ToString());
                    if (Enum.IsDefined(typeof(CoefModeType), coefMode))
                    {
                        info.coefMode = (CoefModeType)coefMode;
                    }
                    else
                    {
                        info.coefMode = CoefModeType.UNDEFINED;
                        _fream.ResetFreamState(FreamResults.COMMAND_VALUE_ERR);
                        return;
                    }

                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        //设置当前灰阶
        private void AnlasySetCurrentGrayScale(byte ch)
        {
            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) == FreamResults.SUCCESS)
                    {
                        ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                        // Only a set form exists for command 17; a read of it never reaches this
                        // method.
                        object grayScale = Enum.Parse(typeof(GrayScale), _fream.data[8].ToString());
                        if (Enum.IsDefined(typeof(GrayScale), grayScale))
                        {
                            info.CurrentGrayScale = (GrayScale)grayScale;
                        }
                        else
                        {
                            info.CurrentGrayScale = GrayScale.UNDEFINED;
                            _fream.ResetFreamState(FreamResults.COMMAND_VALUE_ERR);
                            return;
                        }
                    }
                    _fream.ResetFreamState(this.ParseAck(_ack));
                    break;
            }
        }

        //设置授权密码
        private void AnlasySetAuthorizePassword(byte ch)
        {
            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) == FreamResults.SUCCESS)
                    {
                        ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                        // Copies 16 bytes from request offset 8, so Array.Copy throws unless the
                        // request holds at least 24 bytes and AuthorizePassword has room for 16.
                        Array.Copy(_fream.data, 8, info.AuthorizePassword, 0, 16);
                    }
                    _fream.ResetFreamState(this.ParseAck(_ack));
                    break;
            }
        }

        //读取授权密码
        private void AnlasyReadAuthorizePassword(byte ch)
        {
            // Sixteen payload bytes plus two check bytes fill _recvData[0..17]; the reply is
            // complete at step 21.
            int dataLen = 16;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _recvData[0] = ch;
                    _nStep++;
                    break;
                case 5:
                    _recvData[1] = ch;
                    _nStep++;
                    break;
                case 6:
                    _recvData[2] = ch;
                    _nStep++;
                    break;
                case 7:
                    _recvData[3] = ch;
                    _nStep++;
                    break;
                case 8:
                    _recvData[4] = ch;
                    _nStep++;
                    break;
                case 9:
                    _recvData[5] = ch;
                    _nStep++;
                    break;
                case 10:
                    _recvData[6] = ch;
                    _nStep++;
                    break;
                case 11:
                    _recvData[7] = ch;
                    _nStep++;
                    break;
                case 12:
                    _nStep++;
                    _recvData[8] = ch;
                    break;
                case 13:
                    _nStep++;
                    _recvData[9] = ch;
                    break;
                case 14:
                    _nStep++;
                    _recvData[10] = ch;
                    break;
                case 15:
                    _nStep++;
                    _recvData[11] = ch;
                    break;
                case 16:
                    _nStep++;
                    _recvData[12] = ch;
                    break;
                case 17:
                    _nStep++;
                    _recvData[13] = ch;
                    break;
                case 18:
                    _nStep++;
                    _recvData[14] = ch;
                    break;
                case 19:
                    _nStep++;
                    _recvData[15] = ch;
                    break;
                case 20:
                    _nStep++;
                    _recvData[16] = ch;
                    break;
                case 21:
                    _nStep++;
                    _recvData[17] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    // Only the 16 payload bytes are copied; the check bytes at 16..17 stay behind.
                    Array.Copy(_recvData, 0, info.AuthorizePassword, 0, 16);

                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        //设置分配器最后8个接口的起始位置
        private void AnlasySetAssignerLast8MappingStartPos(byte ch)
        {
            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) == FreamResults.SUCCESS)
                    {
                        ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                        // Example: 0x00 0x80 gives 128.
                        info.AssignerLast8MappingStartPos = (_fream.data[8] << 8) + _fream.data[9];
                    }
                    _fream.ResetFreamState(this.ParseAck(_ack));
                    break;
            }
        }

        //读取分配器最后8个接口的起始位置
        private void AnlasyReadAssignerLast8MappingStartPos(byte ch)
        {
            // Two payload bytes; the reply is complete at step 7.
            int dataLen = 2;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _recvData[0] = ch;
                    _nStep++;
                    break;
                case 5:
                    _recvData[1] = ch;
                    _nStep++;
                    break;
                case 6:
                    _recvData[2] = ch;
                    _nStep++;
                    break;
                case 7:
                    _nStep++;
                    _recvData[3] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    // Same big-endian rule as the set form. For example 0x01 0x00 gives 256.
                    info.AssignerLast8MappingStartPos = (_recvData[0] << 8) + _recvData[1];

                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        //设置上电自动加载节目
        private void AnlasySetAutoLoadProgramAfterPowerOff(byte ch)
        {
            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) == FreamResults.SUCCESS)
                    {
                        ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                        // Any nonzero request byte enables the setting; only 0 disables it.
                        if (_fream.data[8] != 0)
                        {
                            info.IsAllowAutoLoadProgramAfterPowerOff = true;
                        }
                        else
                        {
                            info.IsAllowAutoLoadProgramAfterPowerOff = false;
                        }
                    }
                    _fream.ResetFreamState(this.ParseAck(_ack));
                    break;
            }
        }

        //读取上电自动加载节目
        private void AnlasyReadAutoLoadProgramAfterPowerOff(byte ch)
        {
            // One flag byte; the reply is complete at step 6.
            int dataLen = 1;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _recvData[0] = ch;
                    _nStep++;
                    break;
                case 5:
                    _recvData[1] = ch;
                    _nStep++;
                    break;
                case 6:
                    _recvData[2] = ch;
                    _nStep++;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    // Same rule for the reply byte: 0 is off, anything else is on.
                    if (_recvData[0] != 0)
                    {
                        info.IsAllowAutoLoadProgramAfterPowerOff = true;
                    }
                    else
                    {
                        info.IsAllowAutoLoadProgramAfterPowerOff = false;
                    }
                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        //设置分配器子网端口每个子网起始行列坐标
        private void AnlasySetAssingerNetPortStartColumnRowCoordinate(byte ch)
        {
            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) == FreamResults.SUCCESS)
                    {
                        ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                        byte assignerNo = _fream.data[8];
                        // 32 request bytes from offset 9, after the assigner number at offset 8,
                        // make 16 big-endian pairs.
                        byte[] buf = new byte[32];
                        Array.Copy(_fream.data, 9, buf, 0, 32);
                        int[] coordinateArray = new int[16];

                        // index always equals j, so pair j reads buf[2j] and buf[2j + 1]; the last
                        // pair reads buf[30] and buf[31].
                        int index = 0;
                        for (int j = 0; j < coordinateArray.Length; j++)
                        {
                            // Pair j is buf[2j] (high byte) and buf[2j+1] (low byte). For example
                            // 0x01 0x40 gives 320.
                            coordinateArray[j] = (buf[index * 2] << 8) + buf[index * 2 + 1];
                            index++;
                        }
                        info.controllerInfo.SetAssignerNetPortStartColumnRowCoordinate(assignerNo, coordinateArray);
                    }
                    _fream.ResetFreamState(this.ParseAck(_ack));
                    break;
            }
        }

        //读取分配器子网端口每个子网起始行列坐标
        private void AnlasyReadAssingerNetPortStartColumnRowCoordinate(byte ch)
        {
            // 32 payload bytes; the reply is complete at step 37 with the check bytes at
            // _recvData[32..33].
            int dataLen = 32;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _recvData[0] = ch;
                    _nStep++;
                    break;
                case 5:
                    _recvData[1] = ch;
                    _nStep++;
                    break;
                case 6:
                    _recvData[2] = ch;
                    _nStep++;
                    break;
                case 7:
                    _recvData[3] = ch;
                    _nStep++;
                    break;
                case 8:
                    _recvData[4] = ch;
                    _nStep++;
                    break;
                case 9:
                    _recvData[5] = ch;
                    _nStep++;
                    break;
                case 10:
                    _recvData[6] = ch;
                    _nStep++;
                    break;
                case 11:
                    _recvData[7] = ch;
                    _nStep++;
                    break;
                case 12:
                    _recvData[8] = ch;
                    _nStep++;
                    break;
                case 13:
                    _recvData[9] = ch;
                    _nStep++;
                    break;
                case 14:
                    _recvData[10] = ch;
                    _nStep++;
                    break;
                case 15:
                    _recvData[11] = ch;
                    _nStep++;
                    break;
                case 16:
                    _recvData[12] = ch;
                    _nStep++;
                    break;
                case 17:
                    _recvData[13] = ch;
                    _nStep++;
                    break;
                case 18:
                    _recvData[14] = ch;
                    _nStep++;
                    break;
                case 19:
                    _recvData[15] = ch;
                    _nStep++;
                    break;
                case 20:
                    _recvData[16] = ch;
                    _nStep++;
                    break;
                case 21:
                    _recvData[17] = ch;
                    _nStep++;
                    break;
                case 22:
                    _recvData[18] = ch;
                    _nStep++;
                    break;
                case 23:
                    _recvData[19] = ch;
                    _nStep++;
                    break;
                case 24:
                    _recvData[20] = ch;
                    _nStep++;
                    break;
                case 25:
                    _recvData[21] = ch;
                    _nStep++;
                    break;
                case 26:
                    _recvData[22] = ch;
                    _nStep++;
                    break;
                case 27:
                    _recvData[23] = ch;
                    _nStep++;
                    break;
                case 28:
                    _recvData[24] = ch;
                    _nStep++;
                    break;
                case 29:
                    _recvData[25] = ch;
                    _nStep++;
                    break;
                case 30:
                    _recvData[26] = ch;
                    _nStep++;
                    break;
                case 31:
                    _recvData[27] = ch;
                    _nStep++;
                    break;
                case 32:
                    _recvData[28] = ch;
                    _nStep++;
                    break;
                case 33:
                    _recvData[29] = ch;
                    _nStep++;
                    break;
                case 34:
                    _recvData[30] = ch;
                    _nStep++;
                    break;
                case 35:
                    _recvData[31] = ch;
                    _nStep++;
                    break;
                case 36:
                    _recvData[32] = ch;
                    _nStep++;
                    break;
                case 37:
                    _recvData[33] = ch;
                    _nStep++;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    byte[] buf = new byte[32];
                    // The payload is copied out first so the pairs are decoded from a buffer of
                    // exactly 32 bytes, without the check bytes.
                    Array.Copy(_recvData, 0, buf, 0, 32);
                    int[] coordinateArray = new int[16];

                    int index = 0;
                    for (int j = 0; j < coordinateArray.Length; j++)
                    {
                        // Same decoding as the set form. For example 0x00 0x10 gives 16.
                        coordinateArray[j] = (buf[index * 2] << 8) + buf[index * 2 + 1];
                        index++;
                    }
                    // The assigner comes from request byte 8; the reply holds only the 16 values.
                    info.controllerInfo.SetAssignerNetPortStartColumnRowCoordinate(_fream.data[8], coordinateArray);

                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        //设置分配器子网端口每个子网模组数
        private void AnlasySetAssignerNetPortModulesCount(byte ch)
        {
            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) == FreamResults.SUCCESS)
                    {
                        ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                        byte assignerNo = _fream.data[8];
                        byte[] modulesCountArray = new byte[16];
                        // 16 single-byte counts from request offset 9 are stored without
                        // conversion.
                        Array.Copy(_fream.data, 9, modulesCountArray, 0, 16);
                        info.controllerInfo.SetAssignerNetPortModulesCount(assignerNo, modulesCountArray);
                    }
                    _fream.ResetFreamState(this.ParseAck(_ack));
                    break;
            }
        }

        //读取分配器子网端口每个子网模组数
        private void AnlasyReadAssignerNetPortModulesCount(byte ch)
        {
            // Sixteen payload bytes; the reply is complete at step 21 with the check bytes at
            // _recvData[16..17].
            int dataLen = 16;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _recvData[0] = ch;
                    _nStep++;
                    break;
                case 5:
                    _recvData[1] = ch;
                    _nStep++;
                    break;
                case 6:
                    _recvData[2] = ch;
                    _nStep++;
                    break;
                case 7:
                    _recvData[3] = ch;
                    _nStep++;
                    break;
                case 8:
                    _recvData[4] = ch;
                    _nStep++;
                    break;
                case 9:
                    _recvData[5] = ch;
                    _nStep++;
                    break;
                case 10:
                    _recvData[6] = ch;
                    _nStep++;
                    break;
                case 11:
                    _recvData[7] = ch;
                    _nStep++;
                    break;
                case 12:
                    _recvData[8] = ch;
                    _nStep++;
                    break;
                case 13:
                    _recvData[9] = ch;
                    _nStep++;
                    break;
                case 14:
                    _recvData[10] = ch;
                    _nStep++;
                    break;
                case 15:
                    _recvData[11] = ch;
                    _nStep++;
                    break;
                case 16:
                    _recvData[12] = ch;
                    _nStep++;
                    break;
                case 17:
                    _recvData[13] = ch;
                    _nStep++;
                    break;
                case 18:
                    _recvData[14] = ch;
                    _nStep++;
                    break;
                case 19:
                    _recvData[15] = ch;
                    _nStep++;
                    break;
                case 20:
                    _recvData[16] = ch;
                    _nStep++;
                    break;
                case 21:
                    _recvData[17] = ch;
                    _nStep++;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    byte[] modulesCountArray = new byte[16];
                    // Only the first 16 bytes are copied, leaving the check bytes behind.
                    Array.Copy(_recvData, 0, modulesCountArray, 0, 16);
                    info.controllerInfo.SetAssignerNetPortModulesCount(_fream.data[8], modulesCountArray);

                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        /// <summary>
        /// Basic group. Commands 9 and 12 return only an ack; the others pair a set parser with a
        /// read parser.
        /// </summary>
        private void GetBasicOK(byte ch)
        {
            // Command 11 has no case, so its reply bytes are dropped with no frame result set.
            switch (_fream.cmd)
            {
                case 1:
                    if (_fream.bWrite)
                        this.AnlasySetPos(ch);
                    else
                        this.AnlasyReadPos(ch);
                    break;
                case 2:
                    if (_fream.bWrite)
                        this.AnlasySetSize(ch);
                    else
                        this.AnlasyReadSize(ch);
                    break;
                case 3:
                    if (_fream.bWrite)
                        this.AnlasySetCurrentPlus(ch);
                    else
                        this.AnlasyReadCurrentPlus(ch);
                    break;

                case 4:
                    if (_fream.bWrite)
                        this.AnlasySetBright(ch);
                    else
                        this.AnlasyReadBright(ch);
                    break;
                case 5:
                    if (_fream.bWrite)
                        this.AnlasySetTimeParas(ch);
                    else
                        this.AnlasyReadTimeParas(ch);
                    break;
                case 6:
                    if (_fream.bWrite)
                        this.AnlasySetScreenInfo(ch);
                    else
                        this.AnlasyReadScreenInfo(ch);
                    break;
                case 7:
                    if (_fream.bWrite)
                        this.AnlasySetAssignInfo(ch);
                    else
                        this.AnlasyReadAssignInfo(ch);
                    break;
                case 8:
                    if (_fream.bWrite)
                        this.AnlasySetTime(ch);
                    else
                        this.AnlasyReadTime(ch);
                    break;
                case 10:
                    if (_fream.bWrite)
                        this.AnlasySetBrightAutoAdjustType(ch);
                    else
                        this.AnlasyReadBrightAutoAdjustType(ch);
                    break;
                case 9:
                case 12:
                    this.AnlasyACK(ch);
                    break;
            }
        }

        //设置坐标
        private void AnlasySetPos(byte ch)
        {
            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) == FreamResults.SUCCESS)
                    {
                        ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                        // Positions and sizes are two bytes each, big-endian. For example 0x02
                        // 0x00 gives 512.
                        info.controllerInfo.xpos = (_fream.data[8] << 8) + _fream.data[9];
                        // Example: 0x00 0x40 gives ypos 64.
                        info.controllerInfo.ypos = (_fream.data[10] << 8) + _fream.data[11];
                    }
                    _fream.ResetFreamState(this.ParseAck(_ack));
                    break;
            }
        }

        //读取坐标
        private void AnlasyReadPos(byte ch)
        {
            // Four payload bytes, x then y, each big-endian; the reply is complete at step 9.
            int dataLen = 4;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _nStep++;
                    _recvData[0] = ch;
                    break;
                case 5:
                    _nStep++;
                    _recvData[1] = ch;
                    break;
                case 6:
                    _nStep++;
                    _recvData[2] = ch;
                    break;
                case 7:
                    _nStep++;
                    _recvData[3] = ch;
                    break;
                case 8:
                    _nStep++;
                    _recvData[4] = ch;
                    break;
                case 9:
                    _nStep++;
                    _recvData[5] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    // Example: 0x01 0x00 0x00 0x40 gives xpos 256 and ypos 64.
                    info.controllerInfo.xpos = (_recvData[0] << 8) + _recvData[1];
                    info.controllerInfo.ypos = (_recvData[2] << 8) + _recvData[3];
                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        //设置尺寸
        private void AnlasySetSize(byte ch)
        {
            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) == FreamResults.SUCCESS)
                    {
                        ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                        // Width and height use the same big-endian pairs as the position, from
                        // request bytes 8..11.
                        info.controllerInfo.width = (_fream.data[8] << 8) + _fream.data[9];
                        info.controllerInfo.height = (_fream.data[10] << 8) + _fream.data[11];
                    }
                    _fream.ResetFreamState(this.ParseAck(_ack));
                    break;
            }
        }

        //读取尺寸
        private void AnlasyReadSize(byte ch)
        {
            // Four payload bytes, width then height; the reply is complete at step 9.
            int dataLen = 4;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _nStep++;
                    _recvData[0] = ch;
                    break;
                case 5:
                    _nStep++;
                    _recvData[1] = ch;
                    break;
                case 6:
                    _nStep++;
                    _recvData[2] = ch;
                    break;
                case 7:
                    _nStep++;
                    _recvData[3] = ch;
                    break;
                case 8:
                    _nStep++;
                    _recvData[4] = ch;
                    break;
                case 9:
                    _nStep++;
                    _recvData[5] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    // Example: 0x00 0x80 0x00 0x40 gives width 128 and height 64.
                    info.controllerInfo.width = (_recvData[0] << 8) + _recvData[1];
                    info.controllerInfo.height = (_recvData[2] << 8) + _recvData[3];
                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        //设置亮度
        private void AnlasySetBright(byte ch)
        {
            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) == FreamResults.SUCCESS)
                    {
                        ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                        // Request bytes 8..11: overall brightness, then red, green and blue.
                        info.bright = _fream.data[8];
                        info.red = _fream.data[9];
                        info.green = _fream.data[10];
                        info.blue = _fream.data[11];
                    }
                    _fream.ResetFreamState(this.ParseAck(_ack));
                    break;
            }
        }

        //读取亮度
        private void AnlasyReadBright(byte ch)
        {
            // Four single-byte values in the same order as the set request; the reply is complete
            // at step 9.
            int dataLen = 4;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _nStep++;
                    _recvData[0] = ch;
                    break;
                case 5:
                    _nStep++;
                    _recvData[1] = ch;
                    break;
                case 6:
                    _nStep++;
                    _recvData[2] = ch;
                    break;
                case 7:
                    _nStep++;
                    _recvData[3] = ch;
                    break;
                case 8:
                    _nStep++;
                    _recvData[4] = ch;
                    break;
                case 9:
                    _nStep++;
                    _recvData[5] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    // Each byte is stored as is; none is combined or scaled.
                    info.bright = _recvData[0];
                    info.red = _recvData[1];
                    info.green = _recvData[2];
                    info.blue = _recvData[3];
                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        //设置电流增益
        private void AnlasySetCurrentPlus(byte ch)
        {
            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) == FreamResults.SUCCESS)
                    {
                        ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                        // Request bytes 8..10 hold the red, green and blue gains in that order,
                        // one byte each.
                        info.redCurrentPlus = _fream.data[8];
                        info.greenCurrentPlus = _fream.data[9];
                        info.blueCurrentPlus = _fream.data[10];
                    }
                    _fream.ResetFreamState(this.ParseAck(_ack));
                    break;
            }
        }

        //读取电流增益
        private void AnlasyReadCurrentPlus(byte ch)
        {
            // Three gain bytes; the reply is complete at step 8.
            int dataLen = 3;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _nStep++;
                    _recvData[0] = ch;
                    break;
                case 5:
                    _nStep++;
                    _recvData[1] = ch;
                    break;
                case 6:
                    _nStep++;
                    _recvData[2] = ch;
                    break;
                case 7:
                    _nStep++;
                    _recvData[3] = ch;
                    break;
                case 8:
                    _nStep++;
                    _recvData[4] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    info.redCurrentPlus = _recvData[0];
                    info.greenCurrentPlus = _recvData[1];
                    info.blueCurrentPlus = _recvData[2];
                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        //设置时间
        private void AnlasySetTime(byte ch)
        {
            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) == FreamResults.SUCCESS)
                    {
                        ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                        // Time bytes are BCD in the order seconds, minutes, hours.
                        info.second = Convert.ToByte(CommonUtils.BCD2INT(_fream.data[8]));
                        // Example: 0x59 becomes 59 minutes, and an hour byte of 0x23 becomes 23.
                        info.minute = Convert.ToByte(CommonUtils.BCD2INT(_fream.data[9]));
                        info.hour = Convert.ToByte(CommonUtils.BCD2INT(_fream.data[10]));
                    }
                    _fream.ResetFreamState(this.ParseAck(_ack));
                    break;
            }
        }

        //读取时
        private void AnlasyReadTime(byte ch)
        {
            // Three BCD bytes, seconds first; the reply is complete at step 8.
            int dataLen = 3;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _recvData[0] = ch;
                    _nStep++;
                    break;
                case 5:
                    _recvData[1] = ch;
                    _nStep++;
                    break;
                case 6:
                    _recvData[2] = ch;
                    _nStep++;
                    break;
                case 7:
                    _recvData[3] = ch;
                    _nStep++;
                    break;
                case 8:
                    _recvData[4] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    // Same order and conversion as the set form. For example 0x05 0x30 0x12 gives
                    // 12:30:05.
                    info.second = Convert.ToByte(CommonUtils.BCD2INT(_recvData[0]));
                    info.minute = Convert.ToByte(CommonUtils.BCD2INT(_recvData[1]));
                    info.hour = Convert.ToByte(CommonUtils.BCD2INT(_recvData[2]));

                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        //设置屏幕信息
        private void AnlasySetScreenInfo(byte ch)
        {
            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) == FreamResults.SUCCESS)
                    {
                        ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                        // Seven request bytes 8..14 are passed in order to SetScreenInfo, which
                        // decides what each one means.
                        info.controllerInfo.SetScreenInfo(_fream.data[8],
                            _fream.data[9],
                            _fream.data[10],
                            _fream.data[11],
                            _fream.data[12],
                            _fream.data[13],
                            _fream.data[14]);
                    }
                    _fream.ResetFreamState(this.ParseAck(_ack));
                    break;
            }
        }

        //读取屏幕信息
        private void AnlasyReadScreenInfo(byte ch)
        {
            // Seven payload bytes in the same order as the set request; the reply is complete at
            // step 12.
            int dataLen = 7;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _nStep++;
                    _recvData[0] = ch;
                    break;
                case 5:
                    _nStep++;
                    _recvData[1] = ch;
                    break;
                case 6:
                    _nStep++;
                    _recvData[2] = ch;
                    break;
                case 7:
                    _nStep++;
                    _recvData[3] = ch;
                    break;
                case 8:
                    _nStep++;
                    _recvData[4] = ch;
                    break;
                case 9:
                    _nStep++;
                    _recvData[5] = ch;
                    break;
                case 10:
                    _nStep++;
                    _recvData[6] = ch;
                    break;
                case 11:
                    _nStep++;
                    _recvData[7] = ch;
                    break;
                case 12:
                    _nStep++;
                    _recvData[8] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    info.controllerInfo.SetScreenInfo(_recvData[0]
                        , _recvData[1]
                        , _recvData[2]
                        , _recvData[3]
                        , _recvData[4]
                        , _recvData[5]
                        , _recvData[6]);
                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        //设置分配器信息
        private void AnlasySetAssignInfo(byte ch)
        {
            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) == FreamResults.SUCCESS)
                    {
                        ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                        // Byte 8 names the assigner; bytes 9 and 10 are the two values stored for
                        // it.
                        info.controllerInfo.SetAssignerInfo(_fream.data[8],
                            _fream.data[9],
                            _fream.data[10]);
                    }
                    _fream.ResetFreamState(this.ParseAck(_ack));
                    break;
            }
        }

        //读取分配器信息
        private void AnlasyReadAssignInfo(byte ch)
        {
            // Two payload bytes; the assigner number is not in the reply and is taken from request
            // byte 8.
            int dataLen = 2;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _nStep++;
                    _recvData[0] = ch;
                    break;
                case 5:
                    _nStep++;
                    _recvData[1] = ch;
                    break;
                case 6:
                    _nStep++;
                    _recvData[2] = ch;
                    break;
                case 7:
                    _nStep++;
                    _recvData[3] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    info.controllerInfo.SetAssignerInfo(_fream.data[8],
                        _recvData[0],
                        _recvData[1]);
                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        //设置时间段
        private void AnlasySetTimeParas(byte ch)
        {
            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) == FreamResults.SUCCESS)
                    {
                        ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                        // Request layout: bytes 8..19 are six BCD minute and hour pairs, minute
                        // first; 20..25 are six brightness bytes; 26..31 are six gamma bytes.
                        info.timePara1.minute = Convert.ToByte(CommonUtils.BCD2INT(_fream.data[8]));
                        // Example: minute byte 0x30 and hour byte 0x18 set period 1 to 18:30.
                        info.timePara1.hour = Convert.ToByte(CommonUtils.BCD2INT(_fream.data[9]));
                        info.timePara2.minute = Convert.ToByte(CommonUtils.BCD2INT(_fream.data[10]));
                        info.timePara2.hour = Convert.ToByte(CommonUtils.BCD2INT(_fream.data[11]));
                        info.timePara3.minute = Convert.ToByte(CommonUtils.BCD2INT(_fream.data[12]));
                        info.timePara3.hour = Convert.ToByte(CommonUtils.BCD2INT(_fream.data[13]));
                        info.timePara4.minute = Convert.ToByte(CommonUtils.BCD2INT(_fream.data[14]));
                        info.timePara4.hour = Convert.ToByte(CommonUtils.BCD2INT(_fream.data[15]));
                        info.timePara5.minute = Convert.ToByte(CommonUtils.BCD2INT(_fream.data[16]));
                        info.timePara5.hour = Convert.ToByte(CommonUtils.BCD2INT(_fream.data[17]));
                        info.timePara6.minute = Convert.ToByte(CommonUtils.BCD2INT(_fream.data[18]));
                        info.timePara6.hour = Convert.ToByte(CommonUtils.BCD2INT(_fream.data[19]));
                        // Brightness and gamma are raw bytes, not BCD.
                        info.timePara1.bright = _fream.data[20];
                        info.timePara2.bright = _fream.data[21];
                        info.timePara3.bright = _fream.data[22];
                        info.timePara4.bright = _fream.data[23];
                        info.timePara5.bright = _fream.data[24];
                        info.timePara6.bright = _fream.data[25];
                        info.timePara1.gamma = _fream.data[26];
                        info.timePara2.gamma = _fream.data[27];
                        info.timePara3.gamma = _fream.data[28];
                        info.timePara4.gamma = _fream.data[29];
                        info.timePara5.gamma = _fream.data[30];
                        info.timePara6.gamma = _fream.data[31];
                    }
                    _fream.ResetFreamState(this.ParseAck(_ack));
                    break;
            }
        }

        //读取时间段
        private void AnlasyReadTimeParas(byte ch)
        {
            // 24 payload bytes in the same order as the set request; the reply is complete at step
            // 29.
            int dataLen = 24;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _nStep++;
                    _recvData[0] = ch;
                    break;
                case 5:
                    _nStep++;
                    _recvData[1] = ch;
                    break;
                case 6:
                    _nStep++;
                    _recvData[2] = ch;
                    break;
                case 7:
                    _nStep++;
                    _recvData[3] = ch;
                    break;
                case 8:
                    _nStep++;
                    _recvData[4] = ch;
                    break;
                case 9:
                    _nStep++;
                    _recvData[5] = ch;
                    break;
                case 10:
                    _nStep++;
                    _recvData[6] = ch;
                    break;
                case 11:
                    _nStep++;
                    _recvData[7] = ch;
                    break;
                case 12:
                    _nStep++;
                    _recvData[8] = ch;
                    break;
                case 13:
                    _nStep++;
                    _recvData[9] = ch;
                    break;
                case 14:
                    _nStep++;
                    _recvData[10] = ch;
                    break;
                case 15:
                    _nStep++;
                    _recvData[11] = ch;
                    break;
                case 16:
                    _nStep++;
                    _recvData[12] = ch;
                    break;
                case 17:
                    _nStep++;
                    _recvData[13] = ch;
                    break;
                case 18:
                    _nStep++;
                    _recvData[14] = ch;
                    break;
                case 19:
                    _nStep++;
                    _recvData[15] = ch;
                    break;
                case 20:
                    _nStep++;
                    _recvData[16] = ch;
                    break;
                case 21:
                    _nStep++;
                    _recvData[17] = ch;
                    break;
                case 22:
                    _nStep++;
                    _recvData[18] = ch;
                    break;
                case 23:
                    _nStep++;
                    _recvData[19] = ch;
                    break;
                case 24:
                    _nStep++;
                    _recvData[20] = ch;
                    break;
                case 25:
                    _nStep++;
                    _recvData[21] = ch;
                    break;
                case 26:
                    _nStep++;
                    _recvData[22] = ch;
                    break;
                case 27:
                    _nStep++;
                    _recvData[23] = ch;
                    break;
                case 28:
                    _nStep++;
                    _recvData[24] = ch;
                    break;
                case 29:
                    _nStep++;
                    _recvData[25] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    // Same layout as the set request moved to offset 0: pairs at 0..11, brightness
                    // at 12..17 and gamma at 18..23.
                    info.timePara1.minute = Convert.ToByte(CommonUtils.BCD2INT(_recvData[0]));
                    info.timePara1.hour = Convert.ToByte(CommonUtils.BCD2INT(_recvData[1]));
                    info.timePara2.minute = Convert.ToByte(CommonUtils.BCD2INT(_recvData[2]));
                    info.timePara2.hour = Convert.ToByte(CommonUtils.BCD2INT(_recvData[3]));
                    info.timePara3.minute = Convert.ToByte(CommonUtils.BCD2INT(_recvData[4]));
                    info.timePara3.hour = Convert.ToByte(CommonUtils.BCD2INT(_recvData[5]));
                    info.timePara4.minute = Convert.ToByte(CommonUtils.BCD2INT(_recvData[6]));
                    info.timePara4.hour = Convert.ToByte(CommonUtils.BCD2INT(_recvData[7]));
                    info.timePara5.minute = Convert.ToByte(CommonUtils.BCD2INT(_recvData[8]));
                    info.timePara5.hour = Convert.ToByte(CommonUtils.BCD2INT(_recvData[9]));
                    info.timePara6.minute = Convert.ToByte(CommonUtils.BCD2INT(_recvData[10]));
                    info.timePara6.hour = Convert.ToByte(CommonUtils.BCD2INT(_recvData[11]));
                    info.timePara1.bright = _recvData[12];
                    info.timePara2.bright = _recvData[13];
                    info.timePara3.bright = _recvData[14];
                    info.timePara4.bright = _recvData[15];
                    info.timePara5.bright = _recvData[16];
                    info.timePara6.bright = _recvData[17];
                    info.timePara1.gamma = _recvData[18];
                    info.timePara2.gamma = _recvData[19];
                    info.timePara3.gamma = _recvData[20];
                    info.timePara4.gamma = _recvData[21];
                    info.timePara5.gamma = _recvData[22];
                    info.timePara6.gamma = _recvData[23];

                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        //设置亮度自动调整模式
        private void AnlasySetBrightAutoAdjustType(byte ch)
        {
            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) == FreamResults.SUCCESS)
                    {
                        ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                        // Same rule as the other enum setters: an unlisted code caches UNDEFINED
                        // and reports COMMAND_VALUE_ERR in place of the ack result.
                        object type = Enum.Parse(typeof(BrightAutoAdjustType), _fream.data[8].ToString());
                        if (Enum.IsDefined(typeof(BrightAutoAdjustType), type))
                        {
                            info.BrightAutoAdjust = (BrightAutoAdjustType)type;
                        }
                        else
                        {
                            info.BrightAutoAdjust = BrightAutoAdjustType.UNDEFINED;
                            _fream.ResetFreamState(FreamResults.COMMAND_VALUE_ERR);
                            return;
                        }
                    }
                    _fream.ResetFreamState(this.ParseAck(_ack));
                    break;
            }
        }

        //读取亮度自动调整模式
        private void AnlasyReadBrightAutoAdjustType(byte ch)
        {
            // One mode byte; the reply is complete at step 6.
            int dataLen = 1;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _nStep++;
                    _recvData[0] = ch;
                    break;
                case 5:
                    _nStep++;
                    _recvData[1] = ch;
                    break;
                case 6:
                    _nStep++;
                    _recvData[2] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    // Reply byte 0 is parsed and checked the same way as the set form's request
                    // byte.
                    object type = Enum.Parse(typeof(BrightAutoAdjustType), _recvData[0].ToString());
                    if (Enum.IsDefined(typeof(BrightAutoAdjustType), type))
                    {
                        info.BrightAutoAdjust = (BrightAutoAdjustType)type;
                    }
                    else
                    {
                        info.BrightAutoAdjust = BrightAutoAdjustType.UNDEFINED;
                        _fream.ResetFreamState(FreamResults.COMMAND_VALUE_ERR);
                        return;
                    }
                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        /// <summary>
        /// Correction group. Only command 1 has a payload; 2..5 return an ack.
        /// </summary>
        private void GetCorrectionOK(byte ch)
        {
            // Commands other than 1..5 have no case, so their bytes are dropped.
            switch (_fream.cmd)
            {
                case 1:
                    if (_fream.bWrite)
                        this.AnlasySetScreenCorrection(ch);
                    else
                        this.AnlasyReadScreenCorrection(ch);
                    break;
                case 2:
                case 3:
                case 4:
                case 5:
                    this.AnlasyACK(ch);
                    break;
            }
        }

        //设置屏幕修正系数使能
        private void AnlasySetScreenCorrection(byte ch)
        {
            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) == FreamResults.SUCCESS)
                    {
                        ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                        // Only the value 1 counts as enabled; every other value is off.
                        if (_fream.data[8] == 1)
                        {
                            info.bScreenCorrect = true;
                        }
                        else
                        {
                            info.bScreenCorrect = false;
                        }
                    }
                    _fream.ResetFreamState(this.ParseAck(_ack));
                    break;
            }
        }

        //读取屏幕修正系数使能
        private void AnlasyReadScreenCorrection(byte ch)
        {
            // One enable byte; the reply is complete at step 6.
            int dataLen = 1;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _nStep++;
                    _recvData[0] = ch;
                    break;
                case 5:
                    _nStep++;
                    _recvData[1] = ch;
                    break;
                case 6:
                    _nStep++;
                    _recvData[2] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    // Example: 1 enables correction, while 0 or 2 both disable it.
                    if (_recvData[0] == 1)
                    {
                        info.bScreenCorrect = true;
                    }
                    else
                    {
                        info.bScreenCorrect = false;
                    }
                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        /// <summary>
        /// Monitor group. Commands 1..3 only read; 4..8 have set and read forms.
        /// </summary>
        private void GetMonitorOK(byte ch)
        {
            // Commands other than 1..8 have no case, so their bytes are dropped.
            switch (_fream.cmd)
            {
                case 1:
                    this.AnlasyReadValidFunctions(ch);
                    break;
                case 2:
                    this.AnlasyReadColSensors(ch);
                    break;
                case 3:
                    this.AnlasyReadScannerColHumity(ch);
                    break;
                case 4:
                    if (_fream.bWrite)
                        this.AnlasySetPointScanThreashold(ch);
                    else
                        this.AnlasyReadPointScanThreashold(ch);
                    break;
                case 5:
                    if (_fream.bWrite)
                        this.AnlasySetHorizontalTrans(ch);
                    else
                        this.AnlasyReadHorizontalTrans(ch);
                    break;
                case 6:
                    if (_fream.bWrite)
                        this.AnlasySetOESignificantBit(ch);
                    else
                        this.AnlasyReadOESignificantBit(ch);
                    break;
                case 7:
                    if (_fream.bWrite)
                        this.AnlasySetRGBMapping(ch);
                    else
                        this.AnlasyReadRGBMapping(ch);
                    break;
                case 8:
                    if (_fream.bWrite)
                        this.AnlasySetScannerAlignment(ch);
                    else
                        this.AnlasyReadScannerAlignment(ch);
                    break;
            }
        }

        /// <summary>
        /// Clears the feature flags when the capability read fails, so features from an earlier
        /// card are not shown.
        /// </summary>
        private void InvalidAllFunctions()
        {
            // Uses the same address as the failed read, so only that card's flags are cleared.
            ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
            info.bBackUpPlayer = false;
            info.bSetSensorCount = false;
            info.bSmartBrightAdjust = false;
            info.bMonitorStatus = false;
            info.bEnvionmentTemperature = false;
        }

        /// <summary>
        /// Capability reply is 4 bytes; only the flags in _recvData[3] are used.
        /// </summary>
        private void AnlasyReadValidFunctions(byte ch)
        {
            int dataLen = 4;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        this.InvalidAllFunctions();
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        // A length mismatch clears the flags too, before any payload arrives.
                        this.InvalidAllFunctions();
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _nStep++;
                    _recvData[0] = ch;
                    break;
                case 5:
                    _nStep++;
                    _recvData[1] = ch;
                    break;
                case 6:
                    _nStep++;
                    _recvData[2] = ch;
                    break;
                case 7:
                    _nStep++;
                    _recvData[3] = ch;
                    break;
                case 8:
                    _nStep++;
                    _recvData[4] = ch;
                    break;
                case 9:
                    _nStep++;
                    _recvData[5] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        // A checksum failure also clears the flags, so only a verified reply can
                        // turn a feature on.
                        this.InvalidAllFunctions();
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    // Bit meanings: 0x01 backup player, 0x02 sensor count, 0x04 smart brightness,
                    // 0x08 status monitor, 0x10 environment temperature, 0x20 scanner humidity.
                    if ((_recvData[3] & 0x01) == 0)
                    {
                        info.bBackUpPlayer = false;
                    }
                    else
                    {
                        info.bBackUpPlayer = true;
                    }
                    if ((_recvData[3] & 0x02) == 0)
                    {
                        info.bSetSensorCount = false;
                    }
                    else
                    {
                        info.bSetSensorCount = true;
                    }
                    if ((_recvData[3] & 0x04) == 0)
                    {
                        info.bSmartBrightAdjust = false;
                    }
                    else
                    {
                        info.bSmartBrightAdjust = true;
                    }
                    if ((_recvData[3] & 0x08) == 0)
                    {
                        info.bMonitorStatus = false;
                    }
                    else
                    {
                        info.bMonitorStatus = true;
                    }
                    if ((_recvData[3] & 0x10) == 0)
                    {
                        info.bEnvionmentTemperature = false;
                    }
                    else
                    {
                        info.bEnvionmentTemperature = true;
                    }
                    if ((_recvData[3] & 0x20) == 0)
                    {
                        info.bScannerHumity = false;
                    }
                    else
                    {
                        info.bScannerHumity = true;
                    }
                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        /// <summary>
        /// The payload length is not checked until the check bytes arrive. Its size is validated
        /// against the row count carried inside it.
        /// </summary>
        private void AnlasyReadColSensors(byte ch)
        {
            ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    // There is no length check at step 3; the size is tested against _recvData on
                    // each byte and against the row count after the checksum.
                    _nStep++;
                    break;
                default:
                    int nDataLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (nDataLen + 2 > _recvData.Length)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                        return;
                    }
                    if (_nStep - 3 <= nDataLen + 2)
                    {
                        _recvData[_nStep - 4] = ch;
                    }

                    if (_nStep - 3 == nDataLen + 2)
                    {
                        if (!this.ReviseOk(_recvData, nDataLen))
                        {
                            _fream.ResetFreamState(FreamResults.REVISE_ERR);
                            return;
                        }
                        // The first two payload bytes give a big-endian row count, which must
                        // equal the cached row count for the column.
                        int count = (_recvData[0] << 8) + _recvData[1];
                        // Request bytes 8 and 9 address the column, as in the other column reads.
                        byte assignerNo = _fream.data[8];
                        byte portNo = _fream.data[9];
                        byte rowNum = info.controllerInfo.GetRowCountInScannerCol(assignerNo, portNo);
                        if (count != rowNum)
                        {
                            _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                            return;
                        }
                        int lenvalue = 0;
                        if (count == 0)
                        {
                            lenvalue = 0;
                        }
                        else
                        {
                            // The remaining bytes are split evenly among the rows. For example 66
                            // bytes with 16 rows gives (66 - 2) / 16 = 4 bytes per row. A count of
                            // 0 skips the division and stores nothing.
                            lenvalue = (nDataLen - 2) / count;
                            // The full _recvData is passed, starting with the two count bytes,
                            // along with the per-row byte size.
                            info.controllerInfo.SetScannerSensors(assignerNo, portNo, _recvData, (byte)lenvalue);
                        }
                        _fream.ResetFreamState(FreamResults.SUCCESS);
                    }
                    else
                    {
                        _nStep++;
                    }
                    break;
            }
        }

        /// <summary>
        /// One humidity byte per row, so the whole payload length must equal the row count.
        /// </summary>
        private void AnlasyReadScannerColHumity(byte ch)
        {
            ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    _nStep++;
                    break;
                default:
                    int nDataLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (nDataLen + 2 > _recvData.Length)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                        return;
                    }
                    if (_nStep - 3 <= nDataLen + 2)
                    {
                        _recvData[_nStep - 4] = ch;
                    }

                    if (_nStep - 3 == nDataLen + 2)
                    {
                        if (!this.ReviseOk(_recvData, nDataLen))
                        {
                            _fream.ResetFreamState(FreamResults.REVISE_ERR);
                            return;
                        }
                        byte assignerNo = _fream.data[8];
                        byte portNo = _fream.data[9];
                        byte rowNum = info.controllerInfo.GetRowCountInScannerCol(assignerNo, portNo);
                        // Example: 16 rows need a 16-byte payload. The check runs only after the
                        // checksum, so a wrong size is found only once the whole reply has
                        // arrived.
                        if (nDataLen != rowNum)
                        {
                            _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                            return;
                        }
                        // No count is passed; the buffer goes on alone, with the row count implied
                        // by the cached layout.
                        info.controllerInfo.SetScannerHumity(assignerNo, portNo, _recvData);
                        _fream.ResetFreamState(FreamResults.SUCCESS);
                    }
                    else
                    {
                        _nStep++;
                    }
                    break;
            }
        }

        /// <summary>
        /// Set form of monitor command 4. Once the card acks, request byte 8 is parsed and checked
        /// like the other enum setters.
        /// </summary>
        private void AnlasySetPointScanThreashold(byte ch)
        {
            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) == FreamResults.SUCCESS)
                    {
                        ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                        // Unknown codes become UNDEFINED with COMMAND_VALUE_ERR, as in the other
                        // enum setters.
                        object type = Enum.Parse(typeof(PointScanThreasholdType), _fream.data[8].ToString());
                        if (Enum.IsDefined(typeof(PointScanThreasholdType), type))
                        {
                            info.PointScanThreashold = (PointScanThreasholdType)type;
                        }
                        else
                        {
                            info.PointScanThreashold = PointScanThreasholdType.UNDEFINED;
                            _fream.ResetFreamState(FreamResults.COMMAND_VALUE_ERR);
                            return;
                        }
                    }
                    _fream.ResetFreamState(this.ParseAck(_ack));
                    break;
            }
        }

        /// <summary>
        /// Read form of monitor command 4. One payload byte, decoded with the same parse-then-check
        /// rule; the reply is complete at step 6.
        /// </summary>
        private void AnlasyReadPointScanThreashold(byte ch)
        {
            int dataLen = 1;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _recvData[0] = ch;
                    _nStep++;
                    break;
                case 5:
                    _recvData[1] = ch;
                    _nStep++;
                    break;
                case 6:
                    _nStep++;
                    _recvData[2] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    object type = Enum.Parse(typeof(PointScanThreasholdType), _recvData[0].ToString());
                    if (Enum.IsDefined(typeof(PointScanThreasholdType), type))
                    {
                        info.PointScanThreashold = (PointScanThreasholdType)type;
                    }
                    else
                    {
                        info.PointScanThreashold = PointScanThreasholdType.UNDEFINED;
                        _fream.ResetFreamState(FreamResults.COMMAND_VALUE_ERR);
                        return;
                    }
                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        /// <summary>
        /// Set form of monitor command 5. Request byte 8 is parsed into HorizontalTransType and
        /// stored whether or not it is a named value, with no COMMAND_VALUE_ERR path.
        /// </summary>
        private void AnlasySetHorizontalTrans(byte ch)
        {
            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) == FreamResults.SUCCESS)
                    {
                        ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                        info.HorizontalTrans = (HorizontalTransType)Enum.Parse(typeof(HorizontalTransType), _fream.data[8].ToString());
                    }
                    _fream.ResetFreamState(this.ParseAck(_ack));
                    break;
            }
        }

        /// <summary>
        /// Read form of monitor command 5. One payload byte, stored with the same parse as the set
        /// form; the reply is complete at step 6.
        /// </summary>
        private void AnlasyReadHorizontalTrans(byte ch)
        {
            int dataLen = 1;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _recvData[0] = ch;
                    _nStep++;
                    break;
                case 5:
                    _recvData[1] = ch;
                    _nStep++;
                    break;
                case 6:
                    _nStep++;
                    _recvData[2] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    info.HorizontalTrans = (HorizontalTransType)Enum.Parse(typeof(HorizontalTransType), _recvData[0].ToString());
                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        /// <summary>
        /// Set form of monitor command 6. Request byte 8 is parsed into OESignificantBitType and
        /// stored as parsed after a successful ack.
        /// </summary>
        private void AnlasySetOESignificantBit(byte ch)
        {
            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) == FreamResults.SUCCESS)
                    {
                        ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                        info.OESignificantBit = (OESignificantBitType)Enum.Parse(typeof(OESignificantBitType), _fream.data[8].ToString());
                    }
                    _fream.ResetFreamState(this.ParseAck(_ack));
                    break;
            }
        }

        /// <summary>
        /// Read form of monitor command 6. One payload byte, parsed the same way as the set form;
        /// the reply is complete at step 6.
        /// </summary>
        private void AnlasyReadOESignificantBit(byte ch)
        {
            int dataLen = 1;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _recvData[0] = ch;
                    _nStep++;
                    break;
                case 5:
                    _recvData[1] = ch;
                    _nStep++;
                    break;
                case 6:
                    _nStep++;
                    _recvData[2] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    info.OESignificantBit = (OESignificantBitType)Enum.Parse(typeof(OESignificantBitType), _recvData[0].ToString());
                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        /// <summary>
        /// Set form of monitor command 7. After the card acks, it caches four 2-bit mapping fields
        /// from request byte 8.
        /// </summary>
        private void AnlasySetRGBMapping(byte ch)
        {
            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) == FreamResults.SUCCESS)
                    {
                        ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                        // Request byte 8 packs four 2-bit mappings, with M0 in the lowest bits.
                        // For example 0xE4 gives M0..M3 = 0, 1, 2, 3.
                        info.RGBMapping_M0 = Convert.ToByte(_fream.data[8] & 0x3);
                        info.RGBMapping_M1 = Convert.ToByte((_fream.data[8] >> 2) & 0x3);
                        info.RGBMapping_M2 = Convert.ToByte((_fream.data[8] >> 4) & 0x3);
                        info.RGBMapping_M3 = Convert.ToByte((_fream.data[8] >> 6) & 0x3);
                    }
                    _fream.ResetFreamState(this.ParseAck(_ack));
                    break;
            }
        }

        /// <summary>
        /// Read form of monitor command 7. One packed payload byte; the reply is complete at step
        /// 6.
        /// </summary>
        private void AnlasyReadRGBMapping(byte ch)
        {
            int dataLen = 1;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _recvData[0] = ch;
                    _nStep++;
                    break;
                case 5:
                    _recvData[1] = ch;
                    _nStep++;
                    break;
                case 6:
                    _nStep++;
                    _recvData[2] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    // Same 2-bit packing as the set command, lowest bits first.
                    info.RGBMapping_M0 = Convert.ToByte(_recvData[0] & 0x3);
                    info.RGBMapping_M1 = Convert.ToByte((_recvData[0] >> 2) & 0x3);
                    info.RGBMapping_M2 = Convert.ToByte((_recvData[0] >> 4) & 0x3);
                    info.RGBMapping_M3 = Convert.ToByte((_recvData[0] >> 6) & 0x3);
                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        /// <summary>
        /// Set form of monitor command 8. Request byte 8 is parsed into ScannerAlignmentType and
        /// stored as parsed after a successful ack.
        /// </summary>
        private void AnlasySetScannerAlignment(byte ch)
        {
            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) == FreamResults.SUCCESS)
                    {
                        ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                        info.ScannerAlignment = (ScannerAlignmentType)Enum.Parse(typeof(ScannerAlignmentType), _fream.data[8].ToString());
                    }
                    _fream.ResetFreamState(this.ParseAck(_ack));
                    break;
            }
        }

        /// <summary>
        /// Read form of monitor command 8. One payload byte parsed into ScannerAlignmentType; the
        /// reply is complete at step 6.
        /// </summary>
        private void AnlasyReadScannerAlignment(byte ch)
        {
            int dataLen = 1;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _recvData[0] = ch;
                    _nStep++;
                    break;
                case 5:
                    _recvData[1] = ch;
                    _nStep++;
                    break;
                case 6:
                    _nStep++;
                    _recvData[2] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    info.ScannerAlignment = (ScannerAlignmentType)Enum.Parse(typeof(ScannerAlignmentType), _recvData[0].ToString());
                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        /// <summary>
        /// Download group. Command 2 is a handshake with a fixed reply, commands 3..5 return only
        /// an ack, and any other command has no case.
        /// </summary>
        private void GetDownloadMcuOK(byte ch)
        {
            switch (_fream.cmd)
            {
                case 3:
                case 4:
                case 5:
                    this.AnlasyACK(ch);
                    break;
                case 2:
                    this.AnlasyHandshakeMcu(ch);
                    break;
            }
        }

        /// <summary>
        /// Handshake reply is 8 bytes that must equal a fixed sequence. It is checked only after
        /// the checksum passes.
        /// </summary>
        private void AnlasyHandshakeMcu(byte ch)
        {
            // Eight payload bytes; the reply is complete at step 13, like the version read.
            int dataLen = 8;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _recvData[0] = ch;
                    _nStep++;
                    break;
                case 5:
                    _recvData[1] = ch;
                    _nStep++;
                    break;
                case 6:
                    _recvData[2] = ch;
                    _nStep++;
                    break;
                case 7:
                    _recvData[3] = ch;
                    _nStep++;
                    break;
                case 8:
                    _recvData[4] = ch;
                    _nStep++;
                    break;
                case 9:
                    _recvData[5] = ch;
                    _nStep++;
                    break;
                case 10:
                    _recvData[6] = ch;
                    _nStep++;
                    break;
                case 11:
                    _recvData[7] = ch;
                    _nStep++;
                    break;
                case 12:
                    _recvData[8] = ch;
                    _nStep++;
                    break;
                case 13:
                    _recvData[9] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    // Any byte that differs ends the frame with DSP_RETURN_ERR. The bytes are
                    // checked in order, so the first mismatch decides the result.
                    if (_recvData[0] != 0x5A)
                    {
                        _fream.ResetFreamState(FreamResults.DSP_RETURN_ERR);
                        return;
                    }
                    if (_recvData[1] != 0xA5)
                    {
                        _fream.ResetFreamState(FreamResults.DSP_RETURN_ERR);
                        return;
                    }
                    if (_recvData[2] != 0x03)
                    {
                        _fream.ResetFreamState(FreamResults.DSP_RETURN_ERR);
                        return;
                    }
                    if (_recvData[3] != 0x00)
                    {
                        _fream.ResetFreamState(FreamResults.DSP_RETURN_ERR);
                        return;
                    }
                    if (_recvData[4] != 0x58)
                    {
                        _fream.ResetFreamState(FreamResults.DSP_RETURN_ERR);
                        return;
                    }
                    if (_recvData[5] != 0x16)
                    {
                        _fream.ResetFreamState(FreamResults.DSP_RETURN_ERR);
                        return;
                    }
                    if (_recvData[6] != 0xC9)
                    {
                        _fream.ResetFreamState(FreamResults.DSP_RETURN_ERR);
                        return;
                    }
                    if (_recvData[7] != 0x5D)
                    {
                        _fream.ResetFreamState(FreamResults.DSP_RETURN_ERR);
                        return;
                    }

                    // SUCCESS only when every one of the eight bytes matched.
                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        /// <summary>
        /// Advanced-parameter group. Command 19 only reads; the others pair a set parser with a
        /// read parser.
        /// </summary>
        private void GetAdvParaOK(byte ch)
        {
            // Commands outside 1..19 have no case, so their bytes are dropped.
            switch (_fream.cmd)
            {
                case 1:
                    if (_fream.bWrite)
                        this.AnlasySetShiftClock(ch);
                    else
                        this.AnlasyReadShiftClock(ch);
                    break;
                case 2:
                    if (_fream.bWrite)
                        this.AnlasySetScannerCascade(ch);
                    else
                        this.AnlasyReadScannerCascade(ch);
                    break;
                case 3:
                    if (_fream.bWrite)
                        this.AnlasySetWithload(ch);
                    else
                        this.AnlasyReadWithload(ch);
                    break;
                case 4:
                    if (_fream.bWrite)
                        this.AnlasySet60HzRefresh(ch);
                    else
                        this.AnlasyRead60HzRefresh(ch);
                    break;
                case 5:
                    if (_fream.bWrite)
                        this.AnlasySetSubfield(ch);
                    else
                        this.AnlasyReadSubfield(ch);
                    break;
                case 6:
                    if (_fream.bWrite)
                        this.AnlasySetDecodeType(ch);
                    else
                        this.AnlasyReadDecodeType(ch);
                    break;
                case 7:
                    if (_fream.bWrite)
                        this.AnlasySetPointCountInDistribute(ch);
                    else
                        this.AnlasyReadPointCountInDistribute(ch);
                    break;
                case 8:
                    if (_fream.bWrite)
                        this.AnlasySetPointInterval(ch);
                    else
                        this.AnlasyReadPointInterval(ch);
                    break;
                case 9:
                    if (_fream.bWrite)
                        this.AnlasySetScanlinePara(ch);
                    else
                        this.AnlasyReadScanlinePara(ch);
                    break;
                case 10:
                    if (_fream.bWrite)
                        this.AnlasySetChipType(ch);
                    else
                        this.AnlasyReadChipType(ch);
                    break;
                case 11:
                    if (_fream.bWrite)
                        this.AnlasySetScanType(ch);
                    else
                        this.AnlasyReadScanType(ch);
                    break;
                case 12:
                    if (_fream.bWrite)
                        this.AnlasySetDataGroupType(ch);
                    else
                        this.AnlasyReadDataGroupType(ch);
                    break;
                case 13:
                    if (_fream.bWrite)
                        this.AnlasySetLightTimePerField(ch);
                    else
                        this.AnlasyReadLightTimePerField(ch);
                    break;
                case 14:
                    if (_fream.bWrite)
                        this.AnlasySetScanInterval(ch);
                    else
                        this.AnlasyReadScanInterval(ch);
                    break;
                case 15:
                    if (_fream.bWrite)
                        this.AnlasySetGroupInterval(ch);
                    else
                        this.AnlasyReadGroupInterval(ch);
                    break;
                case 16:
                    if (_fream.bWrite)
                        this.AnlasySetTableInterval(ch);
                    else
                        this.AnlasyReadTableInterval(ch);
                    break;
                case 17:
                    if (_fream.bWrite)
                        this.AnlasySetScanLineStringTotalLength(ch);
                    else
                        this.AnlasyReadScanLineStringTotalLength(ch);
                    break;
                case 18:
                    if (_fream.bWrite)
                        this.AnlasySetOutletMode(ch);
                    else
                        this.AnlasyReadOutletMode(ch);
                    break;
                case 19:
                    // A write of command 19 has no handler, so its reply bytes are dropped.
                    if (!_fream.bWrite)
                        this.AnlasyReadControlSystemType(ch);
                    break;
            }
        }

        //设置转移时钟
        private void AnlasySetShiftClock(byte ch)
        {
            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) == FreamResults.SUCCESS)
                    {
                        ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                        // Request bytes 8..10: shift clock frequency, phase and duty cycle.
                        info.ShiftClockFrequency = _fream.data[8];
                        info.ShiftClockPhase = _fream.data[9];
                        info.ShiftClockDutycycle = _fream.data[10];
                    }
                    _fream.ResetFreamState(this.ParseAck(_ack));
                    break;
            }
        }

        //读取转移时钟
        private void AnlasyReadShiftClock(byte ch)
        {
            // Three payload bytes in the same order as the set request; the reply is complete at
            // step 8.
            int dataLen = 3;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _recvData[0] = ch;
                    _nStep++;
                    break;
                case 5:
                    _recvData[1] = ch;
                    _nStep++;
                    break;
                case 6:
                    _recvData[2] = ch;
                    _nStep++;
                    break;
                case 7:
                    _recvData[3] = ch;
                    _nStep++;
                    break;
                case 8:
                    _nStep++;
                    _recvData[4] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    // Each byte is stored as received; frequency, phase and duty cycle are not
                    // scaled.
                    info.ShiftClockFrequency = _recvData[0];
                    info.ShiftClockPhase = _recvData[1];
                    info.ShiftClockDutycycle = _recvData[2];
                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        //设置扫描级联数
        private void AnlasySetScannerCascade(byte ch)
        {
            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) == FreamResults.SUCCESS)
                    {
                        ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                        // Enum.Parse on a numeric string does not throw for unlisted values. The
                        // catch only covers a failed parse, and any value that parses is cached.
                        try
                        {
                            info.ScannerCascade = (ScannerCascadeType)Enum.Parse(typeof(ScannerCascadeType), _fream.data[8].ToString());
                        }
                        catch
                        {
                            _fream.ResetFreamState(FreamResults.COMMAND_VALUE_ERR);
                            return;
                        }
                    }
                    _fream.ResetFreamState(this.ParseAck(_ack));
                    break;
            }
        }

        //读取扫描级联数
        private void AnlasyReadScannerCascade(byte ch)
        {
            // One cascade byte; the reply is complete at step 6.
            int dataLen = 1;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _recvData[0] = ch;
                    _nStep++;
                    break;
                case 5:
                    _recvData[1] = ch;
                    _nStep++;
                    break;
                case 6:
                    _nStep++;
                    _recvData[2] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    // A parse that throws leaves ScannerCascade as it was and reports
                    // COMMAND_VALUE_ERR.
                    try
                    {
                        info.ScannerCascade = (ScannerCascadeType)Enum.Parse(typeof(ScannerCascadeType), _recvData[0].ToString());
                    }
                    catch
                    {
                        _fream.ResetFreamState(FreamResults.COMMAND_VALUE_ERR);
                        return;
                    }
                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        //设置负载子场
        private void AnlasySetWithload(byte ch)
        {
            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) == FreamResults.SUCCESS)
                    {
                        ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                        // Subfield length is request bytes 8..9, big-endian.
                        info.WithloadSubfieldLength = (_fream.data[8] << 8) + _fream.data[9];
                    }
                    _fream.ResetFreamState(this.ParseAck(_ack));
                    break;
            }
        }

        //读取负载子场
        private void AnlasyReadWithload(byte ch)
        {
            // Two payload bytes; the reply is complete at step 7.
            int dataLen = 2;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _recvData[0] = ch;
                    _nStep++;
                    break;
                case 5:
                    _recvData[1] = ch;
                    _nStep++;
                    break;
                case 6:
                    _recvData[2] = ch;
                    _nStep++;
                    break;
                case 7:
                    _nStep++;
                    _recvData[3] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    // Example: 0x02 0x58 gives 512 + 88 = 600.
                    info.WithloadSubfieldLength = (_recvData[0] << 8) + _recvData[1];

                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        //设置60Hz扫描
        private void AnlasySet60HzRefresh(byte ch)
        {
            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) == FreamResults.SUCCESS)
                    {
                        ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                        // Stored as the raw byte, without any enum check.
                        info.Refresh60Hz = _fream.data[8];
                    }
                    _fream.ResetFreamState(this.ParseAck(_ack));
                    break;
            }
        }

        //读取60Hz扫描
        private void AnlasyRead60HzRefresh(byte ch)
        {
            // One payload byte; the reply is complete at step 6.
            int dataLen = 1;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _recvData[0] = ch;
                    _nStep++;
                    break;
                case 5:
                    _recvData[1] = ch;
                    _nStep++;
                    break;
                case 6:
                    _nStep++;
                    _recvData[2] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    // Same raw byte as the set form.
                    info.Refresh60Hz = _recvData[0];

                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        //设置子场
        private void AnlasySetSubfield(byte ch)
        {
            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) == FreamResults.SUCCESS)
                    {
                        ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                        // Four subfield values, one request byte each from offset 8.
                        info.Subfield1 = _fream.data[8];
                        info.Subfield2 = _fream.data[9];
                        info.Subfield3 = _fream.data[10];
                        info.Subfield4 = _fream.data[11];
                    }
                    _fream.ResetFreamState(this.ParseAck(_ack));
                    break;
            }
        }

        //读取子场
        private void AnlasyReadSubfield(byte ch)
        {
            // Four payload bytes; the reply is complete at step 9.
            int dataLen = 4;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _recvData[0] = ch;
                    _nStep++;
                    break;
                case 5:
                    _recvData[1] = ch;
                    _nStep++;
                    break;
                case 6:
                    _recvData[2] = ch;
                    _nStep++;
                    break;
                case 7:
                    _recvData[3] = ch;
                    _nStep++;
                    break;
                case 8:
                    _recvData[4] = ch;
                    _nStep++;
                    break;
                case 9:
                    _nStep++;
                    _recvData[5] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    // Same order as the set request: subfields 1 to 4 come from bytes 0 to 3.
                    info.Subfield1 = _recvData[0];
                    info.Subfield2 = _recvData[1];
                    info.Subfield3 = _recvData[2];
                    info.Subfield4 = _recvData[3];
                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        //设置译码
        private void AnlasySetDecodeType(byte ch)
        {
            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) == FreamResults.SUCCESS)
                    {
                        ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                        object decode = Enum.Parse(typeof(DecodeType), _fream.data[8].ToString());
                        if (Enum.IsDefined(typeof(DecodeType), decode))
                        {
                            info.decode = (DecodeType)decode;
                        }
                        else
                        {
                            // The error is reported before UNDEFINED is cached; both happen before
                            // the return, so the order has no effect on the outcome.
                            _fream.ResetFreamState(FreamResults.COMMAND_VALUE_ERR);
                            info.decode = DecodeType.UNDEFINED;
                            return;
                        }
                    }
                    _fream.ResetFreamState(this.ParseAck(_ack));
                    break;
            }
        }

        //读取译码
        private void AnlasyReadDecodeType(byte ch)
        {
            // One decode byte; the reply is complete at step 6.
            int dataLen = 1;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _recvData[0] = ch;
                    _nStep++;
                    break;
                case 5:
                    _recvData[1] = ch;
                    _nStep++;
                    break;
                case 6:
                    _nStep++;
                    _recvData[2] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    // Same parse-then-check rule as the set form, with UNDEFINED cached for an
                    // unlisted code.
                    object decode = Enum.Parse(typeof(DecodeType), _recvData[0].ToString());
                    if (Enum.IsDefined(typeof(DecodeType), decode))
                    {
                        info.decode = (DecodeType)decode;
                    }
                    else
                    {
                        _fream.ResetFreamState(FreamResults.COMMAND_VALUE_ERR);
                        info.decode = DecodeType.UNDEFINED;
                        return;
                    }
                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        //设置表分布点数
        private void AnlasySetPointCountInDistribute(byte ch)
        {
            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) == FreamResults.SUCCESS)
                    {
                        ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                        // Point count is big-endian. The point distribution read sizes its table
                        // from this cached value, at 2 bytes per point.
                        info.PointCountInDistribute = (_fream.data[8] << 8) + _fream.data[9];
                    }
                    _fream.ResetFreamState(this.ParseAck(_ack));
                    break;
            }
        }

        //读取表分布点数
        private void AnlasyReadPointCountInDistribute(byte ch)
        {
            // Two payload bytes; the reply is complete at step 7.
            int dataLen = 2;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _recvData[0] = ch;
                    _nStep++;
                    break;
                case 5:
                    _recvData[1] = ch;
                    _nStep++;
                    break;
                case 6:
                    _recvData[2] = ch;
                    _nStep++;
                    break;
                case 7:
                    _nStep++;
                    _recvData[3] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    // Example: 0x01 0x00 gives 256 points, so a later distribution table read
                    // expects 512 bytes.
                    info.PointCountInDistribute = (_recvData[0] << 8) + _recvData[1];
                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        //设置点间隔
        private void AnlasySetPointInterval(byte ch)
        {
            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) == FreamResults.SUCCESS)
                    {
                        ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                        // Big-endian, request bytes 8..9. For example 0x00 0x0A gives 10.
                        info.PointInterval = (_fream.data[8] << 8) + _fream.data[9];
                    }
                    _fream.ResetFreamState(this.ParseAck(_ack));
                    break;
            }
        }

        //读取点间隔
        private void AnlasyReadPointInterval(byte ch)
        {
            // Two payload bytes; the reply is complete at step 7.
            int dataLen = 2;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _recvData[0] = ch;
                    _nStep++;
                    break;
                case 5:
                    _recvData[1] = ch;
                    _nStep++;
                    break;
                case 6:
                    _recvData[2] = ch;
                    _nStep++;
                    break;
                case 7:
                    _nStep++;
                    _recvData[3] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    // Same big-endian decoding as the set form.
                    info.PointInterval = (_recvData[0] << 8) + _recvData[1];
                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        //设置扫描行参数
        private void AnlasySetScanlinePara(byte ch)
        {
            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) == FreamResults.SUCCESS)
                    {
                        ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                        // Each request byte packs two 4-bit values, the low nibble first. For
                        // example 0x3A gives 10 and then 3. The array length sets how many bytes
                        // are read.
                        for (int i = 0; i < info.ScanlinePara.Length / 2; i++)
                        {
                            info.ScanlinePara[2 * i] = Convert.ToByte(_fream.data[8 + i] & 0x0F);
                            info.ScanlinePara[2 * i + 1] = Convert.ToByte(_fream.data[8 + i] >> 4);
                        }
                    }
                    _fream.ResetFreamState(this.ParseAck(_ack));
                    break;
            }
        }

        //读取扫描行参数
        private void AnlasyReadScanlinePara(byte ch)
        {
            // Eight packed bytes fill a ScanlinePara array of 16 entries. The loop bound assumes
            // the array has twice as many entries as the payload has bytes.
            int dataLen = 8;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _recvData[0] = ch;
                    _nStep++;
                    break;
                case 5:
                    _recvData[1] = ch;
                    _nStep++;
                    break;
                case 6:
                    _recvData[2] = ch;
                    _nStep++;
                    break;
                case 7:
                    _recvData[3] = ch;
                    _nStep++;
                    break;
                case 8:
                    _recvData[4] = ch;
                    _nStep++;
                    break;
                case 9:
                    _recvData[5] = ch;
                    _nStep++;
                    break;
                case 10:
                    _recvData[6] = ch;
                    _nStep++;
                    break;
                case 11:
                    _recvData[7] = ch;
                    _nStep++;
                    break;
                case 12:
                    _recvData[8] = ch;
                    _nStep++;
                    break;
                case 13:
                    _recvData[9] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    for (int i = 0; i < info.ScanlinePara.Length / 2; i++)
                    {
                        // Example: _recvData[0] = 0x21 gives ScanlinePara[0] = 1 and
                        // ScanlinePara[1] = 2.
                        info.ScanlinePara[2 * i] = Convert.ToByte(_recvData[i] & 0x0F);
                        info.ScanlinePara[2 * i + 1] = Convert.ToByte(_recvData[i] >> 4);
                    }
                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        //设置芯片类型
        private void AnlasySetChipType(byte ch)
        {
            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) == FreamResults.SUCCESS)
                    {
                        ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                        // Same parse-then-check rule: a listed ChipType is cached, and an unlisted
                        // code caches UNDEFINED and reports COMMAND_VALUE_ERR.
                        object chip = Enum.Parse(typeof(ChipType), _fream.data[8].ToString());
                        if (Enum.IsDefined(typeof(ChipType), chip))
                        {
                            info.chip = (ChipType)chip;
                        }
                        else
                        {
                            info.chip = ChipType.UNDEFINED;
                            _fream.ResetFreamState(FreamResults.COMMAND_VALUE_ERR);
                            return;
                        }
                    }
                    _fream.ResetFreamState(this.ParseAck(_ack));
                    break;
            }
        }

        //读取芯片类型
        private void AnlasyReadChipType(byte ch)
        {
            // One chip-type byte; the reply is complete at step 6.
            int dataLen = 1;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _recvData[0] = ch;
                    _nStep++;
                    break;
                case 5:
                    _recvData[1] = ch;
                    _nStep++;
                    break;
                case 6:
                    _nStep++;
                    _recvData[2] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    // Reply byte 0 goes through the same check as the set form.
                    object chip = Enum.Parse(typeof(ChipType), _recvData[0].ToString());
                    if (Enum.IsDefined(typeof(ChipType), chip))
                    {
                        info.chip = (ChipType)chip;
                    }
                    else
                    {
                        info.chip = ChipType.UNDEFINED;
                        _fream.ResetFreamState(FreamResults.COMMAND_VALUE_ERR);
                        return;
                    }

                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        //设置扫描方式
        private void AnlasySetScanType(byte ch)
        {
            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) == FreamResults.SUCCESS)
                    {
                        ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                        // Same rule for ScanType: a listed code is cached, and an unlisted one
                        // caches UNDEFINED with COMMAND_VALUE_ERR.
                        object scanType = Enum.Parse(typeof(ScanType), _fream.data[8].ToString());
                        if (Enum.IsDefined(typeof(ScanType), scanType))
                        {
                            info.scan = (ScanType)scanType;
                        }
                        else
                        {
                            info.scan = ScanType.UNDEFINED;
                            _fream.ResetFreamState(FreamResults.COMMAND_VALUE_ERR);
                            return;
                        }
                    }
                    _fream.ResetFreamState(this.ParseAck(_ack));
                    break;
            }
        }

        //读取扫描方式
        private void AnlasyReadScanType(byte ch)
        {
            // One scan-type byte; the reply is complete at step 6.
            int dataLen = 1;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _recvData[0] = ch;
                    _nStep++;
                    break;
                case 5:
                    _recvData[1] = ch;
                    _nStep++;
                    break;
                case 6:
                    _nStep++;
                    _recvData[2] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    // Same rule for the reply byte.
                    object scanType = Enum.Parse(typeof(ScanType), _recvData[0].ToString());
                    if (Enum.IsDefined(typeof(ScanType), scanType))
                    {
                        info.scan = (ScanType)scanType;
                    }
                    else
                    {
                        info.scan = ScanType.UNDEFINED;
                        _fream.ResetFreamState(FreamResults.COMMAND_VALUE_ERR);
                        return;
                    }
                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        //设置数据组关系
        private void AnlasySetDataGroupType(byte ch)
        {
            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) == FreamResults.SUCCESS)
                    {
                        ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                        // Same rule for DataGroupType, stored in Datagroup.
                        object dataGroup = Enum.Parse(typeof(DataGroupType), _fream.data[8].ToString());
                        if (Enum.IsDefined(typeof(DataGroupType), dataGroup))
                        {
                            info.Datagroup = (DataGroupType)dataGroup;
                        }
                        else
                        {
                            info.Datagroup = DataGroupType.UNDEFINED;
                            _fream.ResetFreamState(FreamResults.COMMAND_VALUE_ERR);
                            return;
                        }
                    }
                    _fream.ResetFreamState(this.ParseAck(_ack));
                    break;
            }
        }

        //读取数据组关系
        private void AnlasyReadDataGroupType(byte ch)
        {
            // One data-group byte; the reply is complete at step 6.
            int dataLen = 1;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _recvData[0] = ch;
                    _nStep++;
                    break;
                case 5:
                    _recvData[1] = ch;
                    _nStep++;
                    break;
                case 6:
                    _nStep++;
                    _recvData[2] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    // Same rule for the reply byte.
                    object dataGroup = Enum.Parse(typeof(DataGroupType), _recvData[0].ToString());
                    if (Enum.IsDefined(typeof(DataGroupType), dataGroup))
                    {
                        info.Datagroup = (DataGroupType)dataGroup;
                    }
                    else
                    {
                        info.Datagroup = DataGroupType.UNDEFINED;
                        _fream.ResetFreamState(FreamResults.COMMAND_VALUE_ERR);
                        return;
                    }
                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        //设置每场占用时间
        private void AnlasySetLightTimePerField(byte ch)
        {
            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) == FreamResults.SUCCESS)
                    {
                        ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                        // The timing values in this group are all 16-bit big-endian, taken from
                        // request bytes 8..9 or from reply bytes 0..1.
                        info.LightTimePerField = (_fream.data[8] << 8) + _fream.data[9];
                    }
                    _fream.ResetFreamState(this.ParseAck(_ack));
                    break;
            }
        }

        //读取每场占用时间
        private void AnlasyReadLightTimePerField(byte ch)
        {
            // Two payload bytes; the reply is complete at step 7.
            int dataLen = 2;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _recvData[0] = ch;
                    _nStep++;
                    break;
                case 5:
                    _recvData[1] = ch;
                    _nStep++;
                    break;
                case 6:
                    _recvData[2] = ch;
                    _nStep++;
                    break;
                case 7:
                    _nStep++;
                    _recvData[3] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    // Example: 0x03 0xE8 gives 1000.
                    info.LightTimePerField = (_recvData[0] << 8) + _recvData[1];
                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        //设置扫描间隔
        private void AnlasySetScanInterval(byte ch)
        {
            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) == FreamResults.SUCCESS)
                    {
                        ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                        // Request bytes 8..9, big-endian. For example 0x00 0x08 gives 8.
                        info.ScanInterval = (_fream.data[8] << 8) + _fream.data[9];
                    }
                    _fream.ResetFreamState(this.ParseAck(_ack));
                    break;
            }
        }

        //读取扫描间隔
        private void AnlasyReadScanInterval(byte ch)
        {
            // Two payload bytes; the reply is complete at step 7.
            int dataLen = 2;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _recvData[0] = ch;
                    _nStep++;
                    break;
                case 5:
                    _recvData[1] = ch;
                    _nStep++;
                    break;
                case 6:
                    _recvData[2] = ch;
                    _nStep++;
                    break;
                case 7:
                    _nStep++;
                    _recvData[3] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    // Example: 0x00 0x20 gives 32.
                    info.ScanInterval = (_recvData[0] << 8) + _recvData[1];
                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        //设置组间隔
        private void AnlasySetGroupInterval(byte ch)
        {
            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) == FreamResults.SUCCESS)
                    {
                        ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                        // Request bytes 8..9, big-endian. For example 0x01 0x2C gives 300.
                        info.GroupInterval = (_fream.data[8] << 8) + _fream.data[9];
                    }
                    _fream.ResetFreamState(this.ParseAck(_ack));
                    break;
            }
        }

        //读取组间隔
        private void AnlasyReadGroupInterval(byte ch)
        {
            // Two payload bytes; the reply is complete at step 7.
            int dataLen = 2;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _recvData[0] = ch;
                    _nStep++;
                    break;
                case 5:
                    _recvData[1] = ch;
                    _nStep++;
                    break;
                case 6:
                    _recvData[2] = ch;
                    _nStep++;
                    break;
                case 7:
                    _nStep++;
                    _recvData[3] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    // Same big-endian decoding as the set form.
                    info.GroupInterval = (_recvData[0] << 8) + _recvData[1];
                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        //设置表间隔
        private void AnlasySetTableInterval(byte ch)
        {
            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) == FreamResults.SUCCESS)
                    {
                        ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                        // Request bytes 8..9, big-endian. For example 0x00 0xFF gives 255.
                        info.TableInterval = (_fream.data[8] << 8) + _fream.data[9];
                    }
                    _fream.ResetFreamState(this.ParseAck(_ack));
                    break;
            }
        }

        //读取表间隔
        private void AnlasyReadTableInterval(byte ch)
        {
            // Two payload bytes; the reply is complete at step 7.
            int dataLen = 2;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _recvData[0] = ch;
                    _nStep++;
                    break;
                case 5:
                    _recvData[1] = ch;
                    _nStep++;
                    break;
                case 6:
                    _recvData[2] = ch;
                    _nStep++;
                    break;
                case 7:
                    _nStep++;
                    _recvData[3] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    // Same big-endian decoding as the set form.
                    info.TableInterval = (_recvData[0] << 8) + _recvData[1];
                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        //设置扫描线串总长度
        private void AnlasySetScanLineStringTotalLength(byte ch)
        {
            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) == FreamResults.SUCCESS)
                    {
                        ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                        // Request bytes 8..9, big-endian. For example 0x04 0x00 gives 1024.
                        info.ScanLineStringTotalLength = (_fream.data[8] << 8) + _fream.data[9];
                    }
                    _fream.ResetFreamState(this.ParseAck(_ack));
                    break;
            }
        }

        //读取扫描线串总长度
        private void AnlasyReadScanLineStringTotalLength(byte ch)
        {
            // Two payload bytes; the reply is complete at step 7.
            int dataLen = 2;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _recvData[0] = ch;
                    _nStep++;
                    break;
                case 5:
                    _recvData[1] = ch;
                    _nStep++;
                    break;
                case 6:
                    _recvData[2] = ch;
                    _nStep++;
                    break;
                case 7:
                    _nStep++;
                    _recvData[3] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    // Same big-endian decoding as the set form.
                    info.ScanLineStringTotalLength = (_recvData[0] << 8) + _recvData[1];
                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        //设置出端方式
        private void AnlasySetOutletMode(byte ch)
        {
            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) == FreamResults.SUCCESS)
                    {
                        ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                        // Same rule for OutletMode: a listed code is cached, and an unlisted one
                        // caches UNDEFINED and reports COMMAND_VALUE_ERR.
                        object outletMode = Enum.Parse(typeof(OutletMode), _fream.data[8].ToString());
                        if (Enum.IsDefined(typeof(OutletMode), outletMode))
                        {
                            info.OutletMode = (OutletMode)outletMode;
                        }
                        else
                        {
                            info.OutletMode = OutletMode.UNDEFINED;
                            _fream.ResetFreamState(FreamResults.COMMAND_VALUE_ERR);
                            return;
                        }
                    }
                    _fream.ResetFreamState(this.ParseAck(_ack));
                    break;
            }
        }

        //读取出端方式
        private void AnlasyReadOutletMode(byte ch)
        {
            // One outlet-mode byte; the reply is complete at step 6.
            int dataLen = 1;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                    }
                    _nStep++;
                    break;
                case 4:
                    _recvData[0] = ch;
                    _nStep++;
                    break;
                case 5:
                    _recvData[1] = ch;
                    _nStep++;
                    break;
                case 6:
                    _nStep++;
                    _recvData[2] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    // Same rule for the reply byte.
                    object outletMode = Enum.Parse(typeof(OutletMode), _recvData[0].ToString());
                    if (Enum.IsDefined(typeof(OutletMode), outletMode))
                    {
                        info.OutletMode = (OutletMode)outletMode;
                    }
                    else
                    {
                        info.OutletMode = OutletMode.UNDEFINED;
                        _fream.ResetFreamState(FreamResults.COMMAND_VALUE_ERR);
                        return;
                    }
                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }

        //读取控制系统类型
        private void AnlasyReadControlSystemType(byte ch)
        {
            int dataLen = 1;

            switch (_nStep)
            {
                case 0://确认码1
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1://确认码2
                    _nStep++;
                    _ack[1] = ch;
                    // Every failure path falls back to AssignerSystem, so a failed read never
                    // keeps the type from an earlier read.
                    if (this.ParseAck(_ack) != FreamResults.SUCCESS)
                    {
                        _fream.ResetFreamState(this.ParseAck(_ack));
                        ChipInfo chipInfo = _ledInfo.ChipInfoList[_fream.addr];
                        chipInfo.SystemType = ControlSystemType.AssignerSystem;
                        return;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int readLen = Convert.ToInt32((_readLen[0] << 8) + _readLen[1]);
                    if (dataLen != readLen)
                    {
                        _fream.ResetFreamState(FreamResults.READ_LEN_NOT_MATCH);
                        ChipInfo chipInfo = _ledInfo.ChipInfoList[_fream.addr];
                        chipInfo.SystemType = ControlSystemType.AssignerSystem;
                    }
                    _nStep++;
                    break;
                case 4:
                    _recvData[0] = ch;
                    _nStep++;
                    break;
                case 5:
                    _recvData[1] = ch;
                    _nStep++;
                    break;
                case 6:
                    _nStep++;
                    _recvData[2] = ch;
                    if (!this.ReviseOk(_recvData, dataLen))
                    {
                        _fream.ResetFreamState(FreamResults.REVISE_ERR);
                        ChipInfo chipInfo = _ledInfo.ChipInfoList[_fream.addr];
                        chipInfo.SystemType = ControlSystemType.AssignerSystem;
                        return;
                    }
                    ChipInfo info = _ledInfo.ChipInfoList[_fream.addr];
                    // Only the exact value 128 selects DualClockSystem; for example 127 or 129
                    // give AssignerSystem.
                    if (_recvData[0] == 128)
                    {
                        info.SystemType = ControlSystemType.DualClockSystem;
                    }
                    else
                    {
                        info.SystemType = ControlSystemType.AssignerSystem;
                    }
                    _fream.ResetFreamState(FreamResults.SUCCESS);
                    break;
            }
        }
    }
}
