/*
 * Parses a PLC's replies to PLCINFO commands byte by byte and stores the outcome in the PLCInfo
 * entry of _ledInfo.PlcInfoList chosen by SendPlcCommand. SendPlcCommand records that index and
 * sends through the base class. GetOK then hands each received byte to a parser chosen by the
 * current frame's command code and write flag. Every parser steps the inherited _nStep counter
 * through the shared _ack, _readLen and _recvData buffers, then ends the frame with
 * _fream.ResetFreamState. Write replies carry only a two-byte ack, after which the values sent in
 * _fream.data are stored. Read replies add a two-byte length and data that must pass ReviseOk
 * before they are stored.
 */
using LCT.Common;

namespace LCT.Server
{
    public class PLCProcess : CommProcessBase
    {
        /// <summary>
        /// Position in _ledInfo.PlcInfoList that every reply parser updates. Only the latest value
        /// is kept, so a reply is stored against the PLC named by the most recent SendPlcCommand
        /// call.
        /// </summary>
        private int _plcIndex;

        public FreamResults SendPlcCommand(int plcIndex, CommandGroups group, byte cmd,
                byte addr, bool bWrite, int datalen, byte[] data, long timeout)
        {
            // Stored before base.SendCommand runs, so the index is already in place when reply
            // bytes reach GetOK; the result is whatever the base send returns.
            this._plcIndex = plcIndex;
            return base.SendCommand(group, cmd, addr, bWrite, datalen, data, timeout);
        }
        /// <summary>
        /// Each of the first len bytes of buf goes to the parser on its own, and all parse progress
        /// lives in fields, so a reply split across several calls resumes at the saved _nStep.
        /// </summary>
        protected override void GetOK(byte[] buf, int len)
        {
            byte ch;
            for (int i = 0; i < len; i++)
            {
                ch = buf[i];
                // The group is checked for every byte; bytes that arrive while the frame belongs
                // to any group other than PLCINFO are dropped.
                switch (_fream.group)
                {
                    case CommandGroups.PLCINFO:
                        GetPlcOK(ch);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Selects the parser by _fream.cmd. Commands 1, 4, 5 and 6 split on bWrite. Command 2 is
        /// always parsed as a read and 3 as a write. Any other command code leaves the byte
        /// unparsed.
        /// </summary>
        private void GetPlcOK(byte ch)
        {
            switch (_fream.cmd)
            {
                case 1:
                    if (_fream.bWrite)
                    {
                        AnlasySetSwitchpoint(ch);
                    }
                    else
                    {
                        AnlasyReadSwitchpoint(ch);
                    }
                    break;
                // Command 2 has no write form here, so every reply is parsed as a count read.
                case 2:
                    AnlasyReadSwitchpointCount(ch);
                    break;
                case 3:
                    AnlasySetAllSwitchpoint(ch);
                    break;
                case 4:
                    if (_fream.bWrite)
                    {
                        AnlasySetWorkMode(ch);
                    }
                    else
                    {
                        AnlasyReadWorkMode(ch);
                    }
                    break;
                case 5:
                    if (_fream.bWrite)
                    {
                        AnlasySetSwitchPointWorkTime(ch);
                    }
                    else
                    {
                        AnlasyReadSwitchPointWorkTime(ch);
                    }
                    break;
                case 6:
                    if (_fream.bWrite)
                    {
                        AnlasySetPlcTime(ch);
                    }
                    else
                    {
                        AnlasyReadPlcTime(ch);
                    }
                    break;
            }
        }
        //写开关点状态
        private void AnlasySetSwitchpoint(byte ch)
        {
            // A write reply is just two ack bytes, taken at steps 0 and 1; _nStep then moves past
            // every case, so further bytes fall to default and are ignored.
            switch (_nStep)
            {
                case 0:
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1:
                    _nStep++;
                    _ack[1] = ch;

                    // The cache changes only on ACKOK, using what was sent: _fream.data[8] is the
                    // switchpoint index and _fream.data[9] the state, where 0 maps to ON and 1 to
                    // OFF; any other state byte leaves the status as it was.
                    if (ParseAck(_ack) == FreamResults.ACKOK)
                    {
                        PLCInfo plc = _ledInfo.PlcInfoList[_plcIndex];
                        if (_fream.data[9] == 0)
                        {
                            plc.SwitchPointList[_fream.data[8]].SwitchpointStatus = SwitchpointStatusType.ON;
                        }
                        else if (_fream.data[9] == 1)
                        {
                            plc.SwitchPointList[_fream.data[8]].SwitchpointStatus = SwitchpointStatusType.OFF;
                        }
                    }

                    // The frame always ends with the ack's own result, so a rejected write reports
                    // that result and leaves the cache untouched.
                    _fream.ResetFreamState(ParseAck(_ack));
                    break;
                default:
                    break;
            }
        }
        //读开关点状态
        private void AnlasyReadSwitchpoint(byte ch)
        {
            // The reply must announce this many data bytes; _recvData then takes ACKLEN + 2 bytes,
            // here at steps 4 to 6.
            const int ACKLEN = 1;
            switch (_nStep)
            {
                case 0:
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1:
                    _nStep++;
                    _ack[1] = ch;

                    // A failed ack ends the frame at once. On ACKOK nothing more happens here, and
                    // since _nStep is already 2 the next byte is read as the length high byte.
                    if (ParseAck(_ack) != FreamResults.ACKOK)
                    {
                        _fream.ResetFreamState(ParseAck(_ack));
                    }
                    else
                    {
                        break;
                    }
                    break;
                case 2:
                    // _readLen holds the announced length, high byte first.
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int len;
                    // Big-endian length: bytes 0x00, 0x01 give (0 << 8) + 1 = 1, which matches
                    // ACKLEN; any other value resets the frame with FREAM.
                    len = (_readLen[0] << 8) + _readLen[1];
                    if (ACKLEN != len)
                    {
                        _fream.ResetFreamState(FreamResults.FREAM);
                    }

                    _nStep++;
                    break;
                case 4:
                    // Only _recvData[0] is stored as the value; the two bytes after it are used
                    // only by the ReviseOk call.
                    _recvData[0] = ch;
                    _nStep++;
                    break;
                case 5:
                    _recvData[1] = ch;
                    _nStep++;
                    break;
                case 6:
                    // _nStep is advanced first so that any byte after this final step falls to
                    // default and is ignored.
                    _nStep++;
                    _recvData[2] = ch;
                    // ReviseOk gets the collected bytes and ACKLEN; a false result ends the frame
                    // with REVISEERR and the cache is not touched.
                    if (!ReviseOk(_recvData, ACKLEN))
                    {
                        _fream.ResetFreamState(FreamResults.REVISEERR);
                    }
                    else
                    {
                        PLCInfo plc = _ledInfo.PlcInfoList[_plcIndex];
                        // The index sent in _fream.data[8] must be below the SwitchpointCount
                        // learned through command 2; otherwise UNFINDSWITCHPOINT ends the frame
                        // before SwitchPointList is indexed.
                        if (_fream.data[8] >= plc.SwitchpointCount)
                        {
                            _fream.ResetFreamState(FreamResults.UNFINDSWITCHPOINT);
                            break;
                        }
                        // Same mapping as the write: 0 is ON and 1 is OFF. Any other value ends
                        // the frame with UNFINDSWITCHPOINT and keeps the cached status.
                        if (_recvData[0] == 0)
                        {
                            plc.SwitchPointList[_fream.data[8]].SwitchpointStatus = SwitchpointStatusType.ON;
                        }
                        else if (_recvData[0] == 1)
                        {
                            plc.SwitchPointList[_fream.data[8]].SwitchpointStatus = SwitchpointStatusType.OFF;
                        }
                        else
                        {
                            _fream.ResetFreamState(FreamResults.UNFINDSWITCHPOINT);
                            break;
                        }
                        // ACKOK is reported only after the status has been stored.
                        _fream.ResetFreamState(FreamResults.ACKOK);
                    }
                    break;
                default:
                    break;
            }
        }
        //读开关点总数
        private void AnlasyReadSwitchpointCount(byte ch)
        {
            // One data byte, so the reported count is limited to 0 through 255.
            const int ACKLEN = 1;
            switch (_nStep)
            {
                case 0:
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1:
                    _nStep++;
                    _ack[1] = ch;

                    // As in every read parser, a failed ack ends the frame, while ACKOK moves on
                    // to the length bytes.
                    if (ParseAck(_ack) != FreamResults.ACKOK)
                    {
                        _fream.ResetFreamState(ParseAck(_ack));
                    }
                    else
                    {
                        break;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int len;
                    len = (_readLen[0] << 8) + _readLen[1];
                    // A correct count reply announces 0x00, 0x01, a length of 1.
                    if (ACKLEN != len)
                    {
                        _fream.ResetFreamState(FreamResults.FREAM);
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
                    // _recvData[0] is the count; _recvData[1] and [2] serve only the ReviseOk
                    // call.
                    if (!ReviseOk(_recvData, ACKLEN))
                    {
                        _fream.ResetFreamState(FreamResults.REVISEERR);
                    }
                    else
                    {
                        PLCInfo plc = _ledInfo.PlcInfoList[_plcIndex];
                        // This count bounds the index checks in the read parsers for commands 1
                        // and 5 and both loops of command 3, so SwitchPointList needs at least
                        // this many entries.
                        plc.SwitchpointCount = _recvData[0];
                        _fream.ResetFreamState(FreamResults.ACKOK);
                    }
                    break;
                default:
                    break;
            }
        }
        //写全部开关点状态
        private void AnlasySetAllSwitchpoint(byte ch)
        {
            // Command 3 replies, like the other writes, are only the two ack bytes.
            switch (_nStep)
            {
                case 0:
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1:
                    _nStep++;
                    _ack[1] = ch;

                    if (ParseAck(_ack) == FreamResults.ACKOK)
                    {
                        PLCInfo plc = _ledInfo.PlcInfoList[_plcIndex];
                        // _fream.data[8] holds one state for every point: 0 sets the first
                        // SwitchpointCount entries ON, 1 sets them OFF, and any other value
                        // changes nothing.
                        if (_fream.data[8] == 0)
                        {
                            for (int i = 0; i < plc.SwitchpointCount; i++)
                            {
                                plc.SwitchPointList[i].SwitchpointStatus = SwitchpointStatusType.ON;
                            }
                        }
                        else if (_fream.data[8] == 1)
                        {
                            for (int i = 0; i < plc.SwitchpointCount; i++)
                            {
                                plc.SwitchPointList[i].SwitchpointStatus = SwitchpointStatusType.OFF;
                            }
                        }
                    }

                    // The ack result ends the frame whether or not any status was changed.
                    _fream.ResetFreamState(ParseAck(_ack));
                    break;
                default:
                    break;
            }
        }

        //写工作模式
        private void AnlasySetWorkMode(byte ch)
        {
            // Work-mode writes are acknowledged with two bytes only.
            switch (_nStep)
            {
                case 0:
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1:
                    _nStep++;
                    _ack[1] = ch;

                    if (ParseAck(_ack) == FreamResults.ACKOK)
                    {
                        PLCInfo plc = _ledInfo.PlcInfoList[_plcIndex];
                        // _fream.data[8] is the mode that was sent: 0 maps to TIMED and 1 to
                        // CUSTOM; any other value leaves workMode as it was.
                        if (_fream.data[8] == 0)
                        {
                            plc.workMode = WorkModeType.TIMED;
                        }
                        else if (_fream.data[8] == 1)
                        {
                            plc.workMode = WorkModeType.CUSTOM;
                        }
                    }

                    _fream.ResetFreamState(ParseAck(_ack));
                    break;
                default:
                    break;
            }
        }
        //读工作模式
        private void AnlasyReadWorkMode(byte ch)
        {
            // One data byte carries the mode, so steps 4 to 6 fill _recvData[0..2].
            const int ACKLEN = 1;
            switch (_nStep)
            {
                case 0:
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1:
                    _nStep++;
                    _ack[1] = ch;

                    if (ParseAck(_ack) != FreamResults.ACKOK)
                    {
                        _fream.ResetFreamState(ParseAck(_ack));
                    }
                    else
                    {
                        break;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int len;
                    len = (_readLen[0] << 8) + _readLen[1];
                    // A mismatch from the expected 1 resets the frame with FREAM.
                    if (ACKLEN != len)
                    {
                        _fream.ResetFreamState(FreamResults.FREAM);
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
                    if (!ReviseOk(_recvData, ACKLEN))
                    {
                        _fream.ResetFreamState(FreamResults.REVISEERR);
                    }
                    else
                    {
                        PLCInfo plc = _ledInfo.PlcInfoList[_plcIndex];
                        // The reply byte uses the same 0 TIMED, 1 CUSTOM mapping as the write. Any
                        // other value ends the frame with UNFINDSWITCHPOINT and keeps the cached
                        // mode.
                        if (_recvData[0] == 0)
                        {
                            plc.workMode = WorkModeType.TIMED;
                        }
                        else if (_recvData[0] == 1)
                        {
                            plc.workMode = WorkModeType.CUSTOM;
                        }
                        else
                        {
                            _fream.ResetFreamState(FreamResults.UNFINDSWITCHPOINT);
                            break;
                        }
                        _fream.ResetFreamState(FreamResults.ACKOK);
                    }
                    break;
                default:
                    break;
            }
        }
        //写开关点工作时间
        private void AnlasySetSwitchPointWorkTime(byte ch)
        {
            // The work-time write is acknowledged with two bytes only.
            switch (_nStep)
            {
                case 0:
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1:
                    _nStep++;
                    _ack[1] = ch;

                    if (ParseAck(_ack) == FreamResults.ACKOK)
                    {
                        // On ACKOK the six bytes sent after the index byte _fream.data[8] are
                        // stored. data[9] to [11] are the on second, minute and hour, and data[12]
                        // to [14] the off second, minute and hour. Each goes through
                        // CommonUtils.BCD2INT and is cast to byte.
                        PLCInfo plc = _ledInfo.PlcInfoList[_plcIndex];
                        plc.SwitchPointList[_fream.data[8]].SwitchpointOnSecond =
                                                  (byte)CommonUtils.BCD2INT(_fream.data[9]);
                        plc.SwitchPointList[_fream.data[8]].SwitchpointOnMiniute =
                                                  (byte)CommonUtils.BCD2INT(_fream.data[10]);
                        plc.SwitchPointList[_fream.data[8]].SwitchpointOnHour =
                                                  (byte)CommonUtils.BCD2INT(_fream.data[11]);
                        plc.SwitchPointList[_fream.data[8]].SwitchpointOffSecond =
                                                  (byte)CommonUtils.BCD2INT(_fream.data[12]);
                        plc.SwitchPointList[_fream.data[8]].SwitchpointOffMiniute =
                                                  (byte)CommonUtils.BCD2INT(_fream.data[13]);
                        plc.SwitchPointList[_fream.data[8]].SwitchpointOffHour =
                                                  (byte)CommonUtils.BCD2INT(_fream.data[14]);
                    }
                    // The ack result ends the frame whether or not the times were stored.
                    _fream.ResetFreamState(ParseAck(_ack));
                    break;
                default:
                    break;
            }
        }
        //读开关点工作时间
        private void AnlasyReadSwitchPointWorkTime(byte ch)
        {
            // Six data bytes, so steps 4 to 11 fill _recvData[0..7]; step 11 is the last and runs
            // the check.
            const int ACKLEN = 6;
            switch (_nStep)
            {
                case 0:
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1:
                    _nStep++;
                    _ack[1] = ch;

                    if (ParseAck(_ack) != FreamResults.ACKOK)
                    {
                        _fream.ResetFreamState(ParseAck(_ack));
                    }
                    else
                    {
                        break;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int len;
                    len = (_readLen[0] << 8) + _readLen[1];
                    // A correct reply announces 0x00, 0x06, that is (0 << 8) + 6 = 6.
                    if (ACKLEN != len)
                    {
                        _fream.ResetFreamState(FreamResults.FREAM);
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
                // _recvData[0..5] are the six time values; [6] and [7], collected at steps 10 and
                // 11, serve only the ReviseOk call.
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
                    _nStep++;
                    _recvData[7] = ch;
                    // Step 11 is reached only after all eight bytes, so ReviseOk always sees a
                    // complete _recvData[0..7].
                    if (!ReviseOk(_recvData, ACKLEN))
                    {
                        _fream.ResetFreamState(FreamResults.REVISEERR);
                    }
                    else
                    {
                        PLCInfo plc = _ledInfo.PlcInfoList[_plcIndex];
                        // As for command 1, the index from _fream.data[8] is checked against
                        // SwitchpointCount before SwitchPointList is indexed.
                        if (_fream.data[8] >= plc.SwitchpointCount)
                        {
                            _fream.ResetFreamState(FreamResults.UNFINDSWITCHPOINT);
                            break;
                        }
                        else
                        {
                            // The reply follows the write's layout: on second, minute, hour, then
                            // off second, minute, hour, each through BCD2INT.
                            plc.SwitchPointList[_fream.data[8]].SwitchpointOnSecond =
                                                      (byte)CommonUtils.BCD2INT(_recvData[0]);
                            plc.SwitchPointList[_fream.data[8]].SwitchpointOnMiniute =
                                                      (byte)CommonUtils.BCD2INT(_recvData[1]);
                            plc.SwitchPointList[_fream.data[8]].SwitchpointOnHour =
                                                      (byte)CommonUtils.BCD2INT(_recvData[2]);
                            plc.SwitchPointList[_fream.data[8]].SwitchpointOffSecond =
                                                      (byte)CommonUtils.BCD2INT(_recvData[3]);
                            plc.SwitchPointList[_fream.data[8]].SwitchpointOffMiniute =
                                                      (byte)CommonUtils.BCD2INT(_recvData[4]);
                            plc.SwitchPointList[_fream.data[8]].SwitchpointOffHour =
                                                      (byte)CommonUtils.BCD2INT(_recvData[5]);
                            // ACKOK is reported only once all six fields are stored.
                            _fream.ResetFreamState(FreamResults.ACKOK);
                        }
                    }
                    break;
                default:
                    break;
            }
        }
        //写PLC时间
        private void AnlasySetPlcTime(byte ch)
        {
            // Writing the PLC time gets a two-byte ack only.
            switch (_nStep)
            {
                case 0:
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1:
                    _nStep++;
                    _ack[1] = ch;

                    if (ParseAck(_ack) == FreamResults.ACKOK)
                    {
                        // On ACKOK, the sent bytes _fream.data[8], [9] and [10] become second,
                        // minute and hour, each through BCD2INT.
                        PLCInfo plc = _ledInfo.PlcInfoList[_plcIndex];
                        plc.second = (byte)CommonUtils.BCD2INT(_fream.data[8]);
                        plc.minute = (byte)CommonUtils.BCD2INT(_fream.data[9]);
                        plc.hour = (byte)CommonUtils.BCD2INT(_fream.data[10]);
                    }
                    _fream.ResetFreamState(ParseAck(_ack));
                    break;
                default:
                    break;
            }
        }
        //读PLC时间
        private void AnlasyReadPlcTime(byte ch)
        {
            // Three data bytes, so steps 4 to 8 fill _recvData[0..4].
            const int ACKLEN = 3;
            switch (_nStep)
            {
                case 0:
                    _nStep++;
                    _ack[0] = ch;
                    break;
                case 1:
                    _nStep++;
                    _ack[1] = ch;

                    if (ParseAck(_ack) != FreamResults.ACKOK)
                    {
                        _fream.ResetFreamState(ParseAck(_ack));
                    }
                    else
                    {
                        break;
                    }
                    break;
                case 2:
                    _readLen[0] = ch;
                    _nStep++;
                    break;
                case 3:
                    _readLen[1] = ch;
                    int len;
                    len = (_readLen[0] << 8) + _readLen[1];
                    // A correct reply announces 0x00, 0x03; any other length resets the frame with
                    // FREAM.
                    if (ACKLEN != len)
                    {
                        _fream.ResetFreamState(FreamResults.FREAM);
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
                    // _recvData[3] and [4] are used only by this check; the time itself is in
                    // bytes 0 to 2.
                    if (!ReviseOk(_recvData, ACKLEN))
                    {
                        _fream.ResetFreamState(FreamResults.REVISEERR);
                    }
                    else
                    {
                        PLCInfo plc = _ledInfo.PlcInfoList[_plcIndex];
                        // Bytes 0, 1 and 2 are second, minute and hour, the same order the write
                        // sends.
                        plc.second = (byte)CommonUtils.BCD2INT(_recvData[0]);
                        plc.minute = (byte)CommonUtils.BCD2INT(_recvData[1]);
                        plc.hour = (byte)CommonUtils.BCD2INT(_recvData[2]);
                        _fream.ResetFreamState(FreamResults.ACKOK);
                    }
                    break;
                default:
                    break;
            }
        }
    }
}
