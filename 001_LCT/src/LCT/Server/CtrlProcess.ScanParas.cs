/*
 * Builds command frames for LED controller parameters and PLC switch points, and queues each one
 * on a shared list. Every public method fills one FreamPack with the equipment type, command
 * group, command code, read or write direction, address, Waiting state, payload length and bytes,
 * timeout and a text label. It then appends the frame to _freamPackList while holding _listMux. No
 * method sends anything or waits for a reply: each returns as soon as the frame is queued, so read
 * results arrive through whatever drains the list. The LED methods queue nothing while _bTerminate
 * is set or _ledInfo.ChipCount is zero, while the two PLC methods queue unconditionally.
 */
using System;
using LCT.Common;
using Nova.Control.Timer;

namespace LCT.Server
{
    /// <summary>
    /// 参数设置命令发送服务
    /// </summary>
    public partial class CtrlProcess : MarshalByRefObject, IController
    {
        #region 指定字体参数
        /// <summary>
        /// 读联级指示受控扫描间隔
        /// </summary>
        /// <param name="addr">地址</param>
        public void ReadScannerCascade(byte addr)
        {
            // Each method in the 指定字体参数 region starts with this check. The method returns void
            // either way, so a caller cannot tell a dropped request from a queued one.
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                // Returning here leaves _freamPackList untouched, so no frame is created or queued
                // for this address.
                return;
            }

            //空数据包
            FreamPack packReadScannerCascade = new FreamPack();
            // Every frame in this region is set to LED equipment and the AssignFont group. Only
            // cmd, bWrite and the payload tell one parameter request from another.
            packReadScannerCascade.equp = EqupType.led;
            packReadScannerCascade.group = CommandGroups.AssignFont;
            // The AdvParaCommands value is narrowed to a byte for the frame. A parameter's read
            // and write use the same code, so the direction flag is what separates them.
            packReadScannerCascade.cmd = (byte)AdvParaCommands.CP_SCANNERCASCADE;
            // A read frame carries no payload (length 0 below). Any value the device returns is
            // handled outside this method, which returns before anything goes out.
            packReadScannerCascade.bWrite = false;
            packReadScannerCascade.addr = addr;
            // A new frame is marked Waiting before it is added, so it enters the list in that
            // state.
            packReadScannerCascade.state = FreamStates.Waiting;
            packReadScannerCascade.length = 0;
            // Every LED command in this file uses LedInfo.TIMEOUT_CMD, while the PLC frames at the
            // end use LedInfo.TIMEOUT_CMD_PLC.
            packReadScannerCascade.cmdTimeout = LedInfo.TIMEOUT_CMD;
            // The label equals the method name, so a queued frame can be traced back to the call
            // that created it.
            packReadScannerCascade.freamInfoStr = "ReadScannerCascade";

            // The lock on _listMux serialises changes to _freamPackList. As a MarshalByRefObject,
            // this class can be called on several remoting threads at once, and the list is also
            // shared with its consumer.
            lock (_listMux)
            {
                // Frames are appended at the end, so requests from one caller stay in the order
                // they were made.
                _freamPackList.Add(packReadScannerCascade);
            }
        }

        /// <summary>
        /// 设置加载子场长度
        /// </summary>
        /// <param name="addr">地址</param>
        /// <param name="withloadSubfieldLength">加载子场长度</param>
        public void SetWithload(byte addr, int withloadSubfieldLength)
        {
            // Same guard as every LED method: nothing is queued while terminating or when the chip
            // count is zero.
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }

            //空数据包
            FreamPack packSetWithload = new FreamPack();
            packSetWithload.equp = EqupType.led;
            packSetWithload.group = CommandGroups.AssignFont;
            packSetWithload.cmd = (byte)AdvParaCommands.CP_WITHLOAD;
            // The write reuses CP_WITHLOAD, the same code as ReadWithload, and bWrite = true marks
            // it as a set.
            packSetWithload.bWrite = true;
            packSetWithload.addr = addr;
            packSetWithload.state = FreamStates.Waiting;
            // The payload is two bytes, high byte first. For withloadSubfieldLength = 300
            // (0x012C), data[0] = 0x01 and data[1] = 0x2C.
            packSetWithload.length = 2;
            // In the default unchecked context the byte casts keep only the low 16 bits of the
            // int. For example, 70000 (0x11170) goes out as 0x11, 0x70, which reads back as 4464,
            // and -1 goes out as 0xFF, 0xFF.
            packSetWithload.data[0] = (byte)(withloadSubfieldLength >> 8);
            packSetWithload.data[1] = (byte)(withloadSubfieldLength);
            packSetWithload.cmdTimeout = LedInfo.TIMEOUT_CMD;
            packSetWithload.freamInfoStr = "SetWithload";

            // The frame is fully built before the lock is taken, so the lock is held only for the
            // append.
            lock (_listMux)
            {
                _freamPackList.Add(packSetWithload);
            }
        }

        /// <summary>
        /// 读加载子场长度
        /// </summary>
        /// <param name="addr">地址</param>
        public void ReadWithload(byte addr)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }

            //空数据包
            FreamPack packReadWithload = new FreamPack();
            packReadWithload.equp = EqupType.led;
            packReadWithload.group = CommandGroups.AssignFont;
            // Same CP_WITHLOAD code as SetWithload, but with bWrite false and no payload, so it
            // asks for the value instead of changing it.
            packReadWithload.cmd = (byte)AdvParaCommands.CP_WITHLOAD;
            packReadWithload.bWrite = false;
            packReadWithload.addr = addr;
            packReadWithload.state = FreamStates.Waiting;
            // A zero length means no data bytes are filled in for the read request.
            packReadWithload.length = 0;
            packReadWithload.cmdTimeout = LedInfo.TIMEOUT_CMD;
            packReadWithload.freamInfoStr = "ReadWithload";

            lock (_listMux)
            {
                _freamPackList.Add(packReadWithload);
            }
        }

        /// <summary>
        /// 设置60Hz刷新频率
        /// </summary>
        /// <param name="addr">地址</param>
        /// <param name="refresh60Hz">60Hz刷新频率</param>
        public void Set60HzRefresh(byte addr, byte refresh60Hz)
        {
            // No frame is built unless the controller is running and reports at least one chip.
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }

            //空数据包
            FreamPack packSet60HzRefresh = new FreamPack();
            packSet60HzRefresh.equp = EqupType.led;
            packSet60HzRefresh.group = CommandGroups.AssignFont;
            packSet60HzRefresh.cmd = (byte)AdvParaCommands.CP_60HZREFRESH;
            packSet60HzRefresh.bWrite = true;
            packSet60HzRefresh.addr = addr;
            packSet60HzRefresh.state = FreamStates.Waiting;
            // The payload is a single raw byte. The value is passed through unchanged, with no
            // range check in this method.
            packSet60HzRefresh.length = 1;
            // Whatever byte the caller supplies is sent as is, so 0 and 255 are both queued.
            packSet60HzRefresh.data[0] = refresh60Hz;
            packSet60HzRefresh.cmdTimeout = LedInfo.TIMEOUT_CMD;
            packSet60HzRefresh.freamInfoStr = "Set60HzRefresh";

            lock (_listMux)
            {
                _freamPackList.Add(packSet60HzRefresh);
            }
        }

        /// <summary>
        /// 读60Hz刷新频率
        /// </summary>
        /// <param name="addr">地址</param>
        public void Read60HzRefresh(byte addr)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }

            //空数据包
            FreamPack packRead60HzRefresh = new FreamPack();
            packRead60HzRefresh.equp = EqupType.led;
            packRead60HzRefresh.group = CommandGroups.AssignFont;
            // Shares CP_60HZREFRESH with Set60HzRefresh and differs from it only in direction and
            // empty payload.
            packRead60HzRefresh.cmd = (byte)AdvParaCommands.CP_60HZREFRESH;
            packRead60HzRefresh.bWrite = false;
            packRead60HzRefresh.addr = addr;
            packRead60HzRefresh.state = FreamStates.Waiting;
            packRead60HzRefresh.length = 0;
            packRead60HzRefresh.cmdTimeout = LedInfo.TIMEOUT_CMD;
            packRead60HzRefresh.freamInfoStr = "Read60HzRefresh";

            // As with the writes, only the append happens under the lock.
            lock (_listMux)
            {
                _freamPackList.Add(packRead60HzRefresh);
            }
        }

        /// <summary>
        /// 设置时分隔
        /// </summary>
        /// <param name="addr">地址</param>
        /// <param name="subfield1">子场1</param>
        /// <param name="subfield2">子场2</param>
        /// <param name="subfield3">子场3</param>
        /// <param name="subfield4">子场4</param>
        public void SetSubfield(byte addr, byte subfield1, byte subfield2, byte subfield3, byte subfield4)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }

            //空数据包
            FreamPack packSetSubfield = new FreamPack();
            packSetSubfield.equp = EqupType.led;
            packSetSubfield.group = CommandGroups.AssignFont;
            packSetSubfield.cmd = (byte)AdvParaCommands.CP_SUBFIELD;
            packSetSubfield.bWrite = true;
            packSetSubfield.addr = addr;
            packSetSubfield.state = FreamStates.Waiting;
            // The payload is four one-byte entries, one per subfield argument.
            packSetSubfield.length = 4;
            // The arguments are stored in order, subfield1 in data[0] through subfield4 in
            // data[3]. Swapping arguments therefore swaps their positions on the wire.
            packSetSubfield.data[0] = subfield1;
            packSetSubfield.data[1] = subfield2;
            packSetSubfield.data[2] = subfield3;
            packSetSubfield.data[3] = subfield4;
            packSetSubfield.cmdTimeout = LedInfo.TIMEOUT_CMD;
            packSetSubfield.freamInfoStr = "SetSubfield";

            lock (_listMux)
            {
                _freamPackList.Add(packSetSubfield);
            }
        }

        /// <summary>
        /// 读时分隔
        /// </summary>
        /// <param name="addr">地址</param>
        public void ReadSubfield(byte addr)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }

            //空数据包
            FreamPack packReadSubfield = new FreamPack();
            packReadSubfield.equp = EqupType.led;
            packReadSubfield.group = CommandGroups.AssignFont;
            // Reads CP_SUBFIELD, the code SetSubfield writes its four bytes with. The request
            // itself carries none of them.
            packReadSubfield.cmd = (byte)AdvParaCommands.CP_SUBFIELD;
            packReadSubfield.bWrite = false;
            packReadSubfield.addr = addr;
            packReadSubfield.state = FreamStates.Waiting;
            packReadSubfield.length = 0;
            packReadSubfield.cmdTimeout = LedInfo.TIMEOUT_CMD;
            packReadSubfield.freamInfoStr = "ReadSubfield";

            lock (_listMux)
            {
                _freamPackList.Add(packReadSubfield);
            }
        }

        /// <summary>
        /// 设置解码方式
        /// </summary>
        /// <param name="addr">地址</param>
        /// <param name="decode">解码方式</param>
        public void SetDecodeType(byte addr, DecodeType decode)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }

            //空数据包
            FreamPack packSetDecodeType = new FreamPack();
            packSetDecodeType.equp = EqupType.led;
            packSetDecodeType.group = CommandGroups.AssignFont;
            // The decoding type travels under CP_DECODINGTYPE, one byte wide.
            packSetDecodeType.cmd = (byte)AdvParaCommands.CP_DECODINGTYPE;
            packSetDecodeType.bWrite = true;
            packSetDecodeType.addr = addr;
            packSetDecodeType.state = FreamStates.Waiting;
            packSetDecodeType.length = 1;
            // The enum's numeric value is sent as one byte. The cast keeps only its low 8 bits, so
            // any value above 255 would be truncated.
            packSetDecodeType.data[0] = (byte)decode;
            packSetDecodeType.cmdTimeout = LedInfo.TIMEOUT_CMD;
            packSetDecodeType.freamInfoStr = "SetDecodeType";

            lock (_listMux)
            {
                _freamPackList.Add(packSetDecodeType);
            }
        }

        /// <summary>
        /// 读解码方式
        /// </summary>
        /// <param name="addr">地址</param>
        public void ReadDecodeType(byte addr)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }

            //空数据包
            FreamPack packReadDecodeType = new FreamPack();
            packReadDecodeType.equp = EqupType.led;
            packReadDecodeType.group = CommandGroups.AssignFont;
            // Read counterpart of SetDecodeType, using the same command code and no payload.
            packReadDecodeType.cmd = (byte)AdvParaCommands.CP_DECODINGTYPE;
            packReadDecodeType.bWrite = false;
            packReadDecodeType.addr = addr;
            packReadDecodeType.state = FreamStates.Waiting;
            packReadDecodeType.length = 0;
            packReadDecodeType.cmdTimeout = LedInfo.TIMEOUT_CMD;
            packReadDecodeType.freamInfoStr = "ReadDecodeType";

            lock (_listMux)
            {
                _freamPackList.Add(packReadDecodeType);
            }
        }

        /// <summary>
        /// 设置分配点数
        /// </summary>
        /// <param name="addr">地址</param>
        /// <param name="pointCountInDistribute">分配点数</param>
        public void SetPointCountInDistribute(byte addr, int pointCountInDistribute)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }

            //空数据包
            FreamPack packSetPointCountInDistribute = new FreamPack();
            packSetPointCountInDistribute.equp = EqupType.led;
            packSetPointCountInDistribute.group = CommandGroups.AssignFont;
            packSetPointCountInDistribute.cmd = (byte)AdvParaCommands.CP_POINTCOUNTINDISTRIBUTE;
            packSetPointCountInDistribute.bWrite = true;
            packSetPointCountInDistribute.addr = addr;
            packSetPointCountInDistribute.state = FreamStates.Waiting;
            // Same big-endian two-byte layout as SetWithload. For example, 1024 (0x0400) goes out
            // as 0x04, 0x00.
            packSetPointCountInDistribute.length = 2;
            // A shift by 8 followed by a byte cast keeps bits 8 to 15 of the int. Anything in bits
            // 16 and above is discarded without an error.
            packSetPointCountInDistribute.data[0] = (byte)(pointCountInDistribute >> 8);
            packSetPointCountInDistribute.data[1] = (byte)(pointCountInDistribute);
            packSetPointCountInDistribute.cmdTimeout = LedInfo.TIMEOUT_CMD;
            packSetPointCountInDistribute.freamInfoStr = "SetPointCountInDistribute";

            lock (_listMux)
            {
                _freamPackList.Add(packSetPointCountInDistribute);
            }
        }

        /// <summary>
        /// 读分配点数
        /// </summary>
        /// <param name="addr">地址</param>
        public void ReadPointCountInDistribute(byte addr)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }

            //空数据包
            FreamPack packReadPointCountInDistribute = new FreamPack();
            packReadPointCountInDistribute.equp = EqupType.led;
            packReadPointCountInDistribute.group = CommandGroups.AssignFont;
            packReadPointCountInDistribute.cmd = (byte)AdvParaCommands.CP_POINTCOUNTINDISTRIBUTE;
            packReadPointCountInDistribute.bWrite = false;
            packReadPointCountInDistribute.addr = addr;
            packReadPointCountInDistribute.state = FreamStates.Waiting;
            // The read asks for the distribute point count with an empty payload, like the other
            // reads in this region.
            packReadPointCountInDistribute.length = 0;
            packReadPointCountInDistribute.cmdTimeout = LedInfo.TIMEOUT_CMD;
            packReadPointCountInDistribute.freamInfoStr = "ReadPointCountInDistribute";

            lock (_listMux)
            {
                _freamPackList.Add(packReadPointCountInDistribute);
            }
        }

        /// <summary>
        /// 设置点间隔
        /// </summary>
        /// <param name="addr">地址</param>
        /// <param name="pointInterval">点间隔</param>
        public void SetPointInterval(byte addr, int pointInterval)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }

            //空数据包
            FreamPack packSetPointInterval = new FreamPack();
            packSetPointInterval.equp = EqupType.led;
            packSetPointInterval.group = CommandGroups.AssignFont;
            packSetPointInterval.cmd = (byte)AdvParaCommands.CP_POINTINTERVAL;
            packSetPointInterval.bWrite = true;
            packSetPointInterval.addr = addr;
            packSetPointInterval.state = FreamStates.Waiting;
            // The two bytes are again high first. 65535 goes out as 0xFF, 0xFF, and 65536 goes out
            // as 0x00, 0x00, which the frame cannot tell apart from 0.
            packSetPointInterval.length = 2;
            packSetPointInterval.data[0] = (byte)(pointInterval >> 8);
            packSetPointInterval.data[1] = (byte)(pointInterval);
            packSetPointInterval.cmdTimeout = LedInfo.TIMEOUT_CMD;
            packSetPointInterval.freamInfoStr = "SetPointInterval";

            lock (_listMux)
            {
                _freamPackList.Add(packSetPointInterval);
            }
        }

        /// <summary>
        /// 读点间隔
        /// </summary>
        /// <param name="addr">地址</param>
        public void ReadPointInterval(byte addr)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }

            //空数据包
            FreamPack packReadPointInterval = new FreamPack();
            packReadPointInterval.equp = EqupType.led;
            packReadPointInterval.group = CommandGroups.AssignFont;
            // Same CP_POINTINTERVAL code as SetPointInterval, with the read flag.
            packReadPointInterval.cmd = (byte)AdvParaCommands.CP_POINTINTERVAL;
            packReadPointInterval.bWrite = false;
            packReadPointInterval.addr = addr;
            packReadPointInterval.state = FreamStates.Waiting;
            packReadPointInterval.length = 0;
            packReadPointInterval.cmdTimeout = LedInfo.TIMEOUT_CMD;
            packReadPointInterval.freamInfoStr = "ReadPointInterval";

            lock (_listMux)
            {
                _freamPackList.Add(packReadPointInterval);
            }
        }

        /// <summary>
        /// 设置单行扫描线参数
        /// </summary>
        /// <param name="addr">地址</param>
        /// <param name="scanlinePara">单行扫描线参数</param>
        public void SetScanlinePara(byte addr, byte[] scanlinePara)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }

            // This is the number of input entries consumed. Two entries are packed into each
            // payload byte, so the frame carries 8 bytes.
            int scanlineParaLen = 16;

            // Arrays shorter than 16 entries are dropped without queuing, and entries past the
            // 16th are ignored. A null array throws NullReferenceException here, before anything
            // is queued.
            if (scanlinePara.Length < scanlineParaLen)
            {
                return;
            }

            //空数据包
            FreamPack packSetScanlinePara = new FreamPack();
            packSetScanlinePara.equp = EqupType.led;
            packSetScanlinePara.group = CommandGroups.AssignFont;
            packSetScanlinePara.cmd = (byte)AdvParaCommands.CP_SCANLINEPARA;
            packSetScanlinePara.bWrite = true;
            packSetScanlinePara.addr = addr;
            packSetScanlinePara.state = FreamStates.Waiting;
            // The length is 16 / 2 = 8, one byte per pair of entries.
            packSetScanlinePara.length = scanlineParaLen / 2;
            // Each pass packs one pair: pass 0 uses entries 0 and 1, and pass 7 uses entries 14
            // and 15.
            for (int real = 0; real < scanlineParaLen / 2; real++)
            {
                // Entry 2i+1 becomes the high nibble and entry 2i the low nibble. With
                // scanlinePara[0] = 3 and scanlinePara[1] = 5, data[0] = (5 << 4) + 3 = 0x53.
                // Convert.ToByte throws OverflowException if an odd-index entry is 16 or more (16
                // << 4 = 256) or if the sum exceeds 255. Because the exception comes before the
                // lock, the list stays unchanged.
                packSetScanlinePara.data[real] = Convert.ToByte(Convert.ToByte(scanlinePara[real * 2 + 1] << 4) + scanlinePara[real * 2]);
            }
            // The timeout is set only after the loop, so a throwing pair leaves this frame
            // unqueued.
            packSetScanlinePara.cmdTimeout = LedInfo.TIMEOUT_CMD;
            packSetScanlinePara.freamInfoStr = "SetScanlinePara";

            lock (_listMux)
            {
                _freamPackList.Add(packSetScanlinePara);
            }
        }

        /// <summary>
        /// 读单行扫描线参数
        /// </summary>
        /// <param name="addr">地址</param>
        public void ReadScanlinePara(byte addr)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }

            //空数据包
            FreamPack packReadScanlinePara = new FreamPack();
            packReadScanlinePara.equp = EqupType.led;
            packReadScanlinePara.group = CommandGroups.AssignFont;
            packReadScanlinePara.cmd = (byte)AdvParaCommands.CP_SCANLINEPARA;
            packReadScanlinePara.bWrite = false;
            packReadScanlinePara.addr = addr;
            packReadScanlinePara.state = FreamStates.Waiting;
            // The read request sends no payload, even though the matching write sends 8 packed
            // bytes.
            packReadScanlinePara.length = 0;
            packReadScanlinePara.cmdTimeout = LedInfo.TIMEOUT_CMD;
            packReadScanlinePara.freamInfoStr = "ReadScanlinePara";

            lock (_listMux)
            {
                _freamPackList.Add(packReadScanlinePara);
            }
        }

        /// <summary>
        /// 设置芯片
        /// </summary>
        /// <param name="addr">地址</param>
        /// <param name="chip">芯片</param>
        public void SetChipType(byte addr, ChipType chip)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }

            //空数据包
            FreamPack packSetChipType = new FreamPack();
            packSetChipType.equp = EqupType.led;
            packSetChipType.group = CommandGroups.AssignFont;
            // The chip type is one byte under CP_CHIPTYPE.
            packSetChipType.cmd = (byte)AdvParaCommands.CP_CHIPTYPE;
            packSetChipType.bWrite = true;
            packSetChipType.addr = addr;
            packSetChipType.state = FreamStates.Waiting;
            packSetChipType.length = 1;
            // The numeric value of ChipType is sent, truncated to its low 8 bits by the cast.
            packSetChipType.data[0] = (byte)chip;
            packSetChipType.cmdTimeout = LedInfo.TIMEOUT_CMD;
            packSetChipType.freamInfoStr = "SetChipType";

            lock (_listMux)
            {
                _freamPackList.Add(packSetChipType);
            }
        }

        /// <summary>
        /// 读芯片
        /// </summary>
        /// <param name="addr">地址</param>
        public void ReadChipType(byte addr)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }

            //空数据包
            FreamPack packReadChipType = new FreamPack();
            packReadChipType.equp = EqupType.led;
            packReadChipType.group = CommandGroups.AssignFont;
            // Read counterpart of SetChipType, with an empty payload.
            packReadChipType.cmd = (byte)AdvParaCommands.CP_CHIPTYPE;
            packReadChipType.bWrite = false;
            packReadChipType.addr = addr;
            packReadChipType.state = FreamStates.Waiting;
            packReadChipType.length = 0;
            packReadChipType.cmdTimeout = LedInfo.TIMEOUT_CMD;
            packReadChipType.freamInfoStr = "ReadChipType";

            lock (_listMux)
            {
                _freamPackList.Add(packReadChipType);
            }
        }

        /// <summary>
        /// 设置扫描类型
        /// </summary>
        /// <param name="addr">地址</param>
        /// <param name="scan">扫描类型</param>
        public void SetScanType(byte addr, ScanType scan)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }

            //空数据包
            FreamPack packSetScanType = new FreamPack();
            packSetScanType.equp = EqupType.led;
            packSetScanType.group = CommandGroups.AssignFont;
            // The scan type goes out under CP_SCANTYPE as one byte.
            packSetScanType.cmd = (byte)AdvParaCommands.CP_SCANTYPE;
            packSetScanType.bWrite = true;
            packSetScanType.addr = addr;
            packSetScanType.state = FreamStates.Waiting;
            packSetScanType.length = 1;
            // ScanType's numeric value is narrowed to a byte exactly as the other enum setters do.
            packSetScanType.data[0] = (byte)scan;
            packSetScanType.cmdTimeout = LedInfo.TIMEOUT_CMD;
            packSetScanType.freamInfoStr = "SetScanType";

            lock (_listMux)
            {
                _freamPackList.Add(packSetScanType);
            }
        }

        /// <summary>
        /// 读扫描类型
        /// </summary>
        /// <param name="addr">地址</param>
        public void ReadScanType(byte addr)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }

            //空数据包
            FreamPack packReadScanType = new FreamPack();
            packReadScanType.equp = EqupType.led;
            packReadScanType.group = CommandGroups.AssignFont;
            // Asks for the scan type using the same code the setter writes with.
            packReadScanType.cmd = (byte)AdvParaCommands.CP_SCANTYPE;
            packReadScanType.bWrite = false;
            packReadScanType.addr = addr;
            packReadScanType.state = FreamStates.Waiting;
            packReadScanType.length = 0;
            packReadScanType.cmdTimeout = LedInfo.TIMEOUT_CMD;
            packReadScanType.freamInfoStr = "ReadScanType";

            lock (_listMux)
            {
                _freamPackList.Add(packReadScanType);
            }
        }

        /// <summary>
        /// 设置单双行类型
        /// </summary>
        /// <param name="addr">地址</param>
        /// <param name="dataGroup">单双行类型</param>
        public void SetDataGroupType(byte addr, DataGroupType dataGroup)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }

            //空数据包
            FreamPack packSetDataGroupType = new FreamPack();
            packSetDataGroupType.equp = EqupType.led;
            packSetDataGroupType.group = CommandGroups.AssignFont;
            // DataGroupType is written under the CP_DATAGROUPINMOD command code.
            packSetDataGroupType.cmd = (byte)AdvParaCommands.CP_DATAGROUPINMOD;
            packSetDataGroupType.bWrite = true;
            packSetDataGroupType.addr = addr;
            packSetDataGroupType.state = FreamStates.Waiting;
            packSetDataGroupType.length = 1;
            // One byte holding the enum's numeric value.
            packSetDataGroupType.data[0] = (byte)dataGroup;
            packSetDataGroupType.cmdTimeout = LedInfo.TIMEOUT_CMD;
            packSetDataGroupType.freamInfoStr = "SetDataGroupType";

            lock (_listMux)
            {
                _freamPackList.Add(packSetDataGroupType);
            }
        }

        /// <summary>
        /// 读单双行类型
        /// </summary>
        /// <param name="addr">地址</param>
        public void ReadDataGroupType(byte addr)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }

            //空数据包
            FreamPack packReadDataGroupType = new FreamPack();
            packReadDataGroupType.equp = EqupType.led;
            packReadDataGroupType.group = CommandGroups.AssignFont;
            // Reads back the value SetDataGroupType writes, with the same command code.
            packReadDataGroupType.cmd = (byte)AdvParaCommands.CP_DATAGROUPINMOD;
            packReadDataGroupType.bWrite = false;
            packReadDataGroupType.addr = addr;
            packReadDataGroupType.state = FreamStates.Waiting;
            packReadDataGroupType.length = 0;
            packReadDataGroupType.cmdTimeout = LedInfo.TIMEOUT_CMD;
            packReadDataGroupType.freamInfoStr = "ReadDataGroupType";

            lock (_listMux)
            {
                _freamPackList.Add(packReadDataGroupType);
            }
        }

        /// <summary>
        /// 设置每场时间
        /// </summary>
        /// <param name="addr">地址</param>
        /// <param name="lightTimePerField">每场时间</param>
        public void SetLightTimePerField(byte addr, int lightTimePerField)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }

            //空数据包
            FreamPack packSetLightTimePerField = new FreamPack();
            packSetLightTimePerField.equp = EqupType.led;
            packSetLightTimePerField.group = CommandGroups.AssignFont;
            packSetLightTimePerField.cmd = (byte)AdvParaCommands.CP_LIGHTTIMEPERFIELD;
            packSetLightTimePerField.bWrite = true;
            packSetLightTimePerField.addr = addr;
            packSetLightTimePerField.state = FreamStates.Waiting;
            // Two bytes, high first. For lightTimePerField = 500 (0x01F4), data[0] = 0x01 and
            // data[1] = 0xF4.
            packSetLightTimePerField.length = 2;
            packSetLightTimePerField.data[0] = (byte)(lightTimePerField >> 8);
            packSetLightTimePerField.data[1] = (byte)(lightTimePerField);
            packSetLightTimePerField.cmdTimeout = LedInfo.TIMEOUT_CMD;
            packSetLightTimePerField.freamInfoStr = "SetLightTimePerField";

            lock (_listMux)
            {
                _freamPackList.Add(packSetLightTimePerField);
            }
        }

        /// <summary>
        /// 读每场时间
        /// </summary>
        /// <param name="addr">地址</param>
        public void ReadLightTimePerField(byte addr)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }

            //空数据包
            FreamPack packReadLightTimePerField = new FreamPack();
            packReadLightTimePerField.equp = EqupType.led;
            packReadLightTimePerField.group = CommandGroups.AssignFont;
            // Same CP_LIGHTTIMEPERFIELD code as the setter, with no payload.
            packReadLightTimePerField.cmd = (byte)AdvParaCommands.CP_LIGHTTIMEPERFIELD;
            packReadLightTimePerField.bWrite = false;
            packReadLightTimePerField.addr = addr;
            packReadLightTimePerField.state = FreamStates.Waiting;
            packReadLightTimePerField.length = 0;
            packReadLightTimePerField.cmdTimeout = LedInfo.TIMEOUT_CMD;
            packReadLightTimePerField.freamInfoStr = "ReadLightTimePerField";

            lock (_listMux)
            {
                _freamPackList.Add(packReadLightTimePerField);
            }
        }

        /// <summary>
        /// 设置点扫间隔
        /// </summary>
        /// <param name="addr">地址</param>
        /// <param name="scanInterval">点扫间隔</param>
        public void SetScanInterval(byte addr, int scanInterval)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }

            //空数据包
            FreamPack packSetScanInterval = new FreamPack();
            packSetScanInterval.equp = EqupType.led;
            packSetScanInterval.group = CommandGroups.AssignFont;
            packSetScanInterval.cmd = (byte)AdvParaCommands.CP_SCANINTERVAL;
            packSetScanInterval.bWrite = true;
            packSetScanInterval.addr = addr;
            packSetScanInterval.state = FreamStates.Waiting;
            // Two bytes, high first. For scanInterval = 256 (0x0100), data[0] = 0x01 and data[1] =
            // 0x00.
            packSetScanInterval.length = 2;
            packSetScanInterval.data[0] = (byte)(scanInterval >> 8);
            packSetScanInterval.data[1] = (byte)(scanInterval);
            packSetScanInterval.cmdTimeout = LedInfo.TIMEOUT_CMD;
            packSetScanInterval.freamInfoStr = "SetScanInterval";

            lock (_listMux)
            {
                _freamPackList.Add(packSetScanInterval);
            }
        }

        /// <summary>
        /// 读点扫间隔
        /// </summary>
        /// <param name="addr">地址</param>
        public void ReadScanInterval(byte addr)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }

            //空数据包
            FreamPack packReadScanInterval = new FreamPack();
            packReadScanInterval.equp = EqupType.led;
            packReadScanInterval.group = CommandGroups.AssignFont;
            // Read request for CP_SCANINTERVAL.
            packReadScanInterval.cmd = (byte)AdvParaCommands.CP_SCANINTERVAL;
            packReadScanInterval.bWrite = false;
            packReadScanInterval.addr = addr;
            packReadScanInterval.state = FreamStates.Waiting;
            packReadScanInterval.length = 0;
            packReadScanInterval.cmdTimeout = LedInfo.TIMEOUT_CMD;
            packReadScanInterval.freamInfoStr = "ReadScanInterval";

            lock (_listMux)
            {
                _freamPackList.Add(packReadScanInterval);
            }
        }

        /// <summary>
        /// 设置组间隔
        /// </summary>
        /// <param name="addr">地址</param>
        /// <param name="groupInterval">组间隔</param>
        public void SetGroupInterval(byte addr, int groupInterval)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }

            //空数据包
            FreamPack packSetGroupInterval = new FreamPack();
            packSetGroupInterval.equp = EqupType.led;
            packSetGroupInterval.group = CommandGroups.AssignFont;
            packSetGroupInterval.cmd = (byte)AdvParaCommands.CP_GROUPINTERVAL;
            packSetGroupInterval.bWrite = true;
            packSetGroupInterval.addr = addr;
            packSetGroupInterval.state = FreamStates.Waiting;
            // Two bytes, high first. A value under 256, such as 40 (0x0028), still takes two
            // bytes: 0x00, 0x28.
            packSetGroupInterval.length = 2;
            packSetGroupInterval.data[0] = (byte)(groupInterval >> 8);
            packSetGroupInterval.data[1] = (byte)(groupInterval);
            packSetGroupInterval.cmdTimeout = LedInfo.TIMEOUT_CMD;
            packSetGroupInterval.freamInfoStr = "SetGroupInterval";

            lock (_listMux)
            {
                _freamPackList.Add(packSetGroupInterval);
            }
        }

        /// <summary>
        /// 读组间隔
        /// </summary>
        /// <param name="addr">地址</param>
        public void ReadGroupInterval(byte addr)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }

            //空数据包
            FreamPack packReadGroupInterval = new FreamPack();
            packReadGroupInterval.equp = EqupType.led;
            packReadGroupInterval.group = CommandGroups.AssignFont;
            // Read request for CP_GROUPINTERVAL, with no payload.
            packReadGroupInterval.cmd = (byte)AdvParaCommands.CP_GROUPINTERVAL;
            packReadGroupInterval.bWrite = false;
            packReadGroupInterval.addr = addr;
            packReadGroupInterval.state = FreamStates.Waiting;
            packReadGroupInterval.length = 0;
            packReadGroupInterval.cmdTimeout = LedInfo.TIMEOUT_CMD;
            packReadGroupInterval.freamInfoStr = "ReadGroupInterval";

            lock (_listMux)
            {
                _freamPackList.Add(packReadGroupInterval);
            }
        }

        /// <summary>
        /// 设置表扫间隔
        /// </summary>
        /// <param name="addr">地址</param>
        /// <param name="tableInterval">表扫间隔</param>
        public void SetTableInterval(byte addr, int tableInterval)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }

            //空数据包
            FreamPack packSetTableInterval = new FreamPack();
            packSetTableInterval.equp = EqupType.led;
            packSetTableInterval.group = CommandGroups.AssignFont;
            packSetTableInterval.cmd = (byte)AdvParaCommands.CP_TABLEINTERVAL;
            packSetTableInterval.bWrite = true;
            packSetTableInterval.addr = addr;
            packSetTableInterval.state = FreamStates.Waiting;
            // Two bytes, high first. For tableInterval = 4660 (0x1234), data[0] = 0x12 and data[1]
            // = 0x34.
            packSetTableInterval.length = 2;
            packSetTableInterval.data[0] = (byte)(tableInterval >> 8);
            packSetTableInterval.data[1] = (byte)(tableInterval);
            packSetTableInterval.cmdTimeout = LedInfo.TIMEOUT_CMD;
            packSetTableInterval.freamInfoStr = "SetTableInterval";

            lock (_listMux)
            {
                _freamPackList.Add(packSetTableInterval);
            }
        }

        /// <summary>
        /// 读表扫间隔
        /// </summary>
        /// <param name="addr">地址</param>
        public void ReadTableInterval(byte addr)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }

            //空数据包
            FreamPack packReadTableInterval = new FreamPack();
            packReadTableInterval.equp = EqupType.led;
            packReadTableInterval.group = CommandGroups.AssignFont;
            // Read request for CP_TABLEINTERVAL.
            packReadTableInterval.cmd = (byte)AdvParaCommands.CP_TABLEINTERVAL;
            packReadTableInterval.bWrite = false;
            packReadTableInterval.addr = addr;
            packReadTableInterval.state = FreamStates.Waiting;
            packReadTableInterval.length = 0;
            packReadTableInterval.cmdTimeout = LedInfo.TIMEOUT_CMD;
            packReadTableInterval.freamInfoStr = "ReadTableInterval";

            lock (_listMux)
            {
                _freamPackList.Add(packReadTableInterval);
            }
        }

        /// <summary>
        /// 设置扫描线字符串总长
        /// </summary>
        /// <param name="addr">地址</param>
        /// <param name="scanLineStringTotalLength">扫描线字符串总长</param>
        public void SetScanLineStringTotalLength(byte addr, int scanLineStringTotalLength)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }

            //空数据包
            FreamPack packSetScanLineStringTotalLength = new FreamPack();
            packSetScanLineStringTotalLength.equp = EqupType.led;
            packSetScanLineStringTotalLength.group = CommandGroups.AssignFont;
            packSetScanLineStringTotalLength.cmd = (byte)AdvParaCommands.CP_SCANLINESTRINGTOTALLENGTH;
            packSetScanLineStringTotalLength.bWrite = true;
            packSetScanLineStringTotalLength.addr = addr;
            packSetScanLineStringTotalLength.state = FreamStates.Waiting;
            // Two bytes, high first. Values from 0 to 65535 survive the encoding exactly, and
            // larger or negative values wrap as in SetWithload.
            packSetScanLineStringTotalLength.length = 2;
            packSetScanLineStringTotalLength.data[0] = (byte)(scanLineStringTotalLength >> 8);
            packSetScanLineStringTotalLength.data[1] = (byte)(scanLineStringTotalLength);
            packSetScanLineStringTotalLength.cmdTimeout = LedInfo.TIMEOUT_CMD;
            packSetScanLineStringTotalLength.freamInfoStr = "SetScanLineStringTotalLength";

            lock (_listMux)
            {
                _freamPackList.Add(packSetScanLineStringTotalLength);
            }
        }

        /// <summary>
        /// 读扫描线字符串总长
        /// </summary>
        /// <param name="addr">地址</param>
        public void ReadScanLineStringTotalLength(byte addr)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }

            //空数据包
            FreamPack packReadScanLineStringTotalLength = new FreamPack();
            packReadScanLineStringTotalLength.equp = EqupType.led;
            packReadScanLineStringTotalLength.group = CommandGroups.AssignFont;
            // Same CP_SCANLINESTRINGTOTALLENGTH code as the setter, with the read flag.
            packReadScanLineStringTotalLength.cmd = (byte)AdvParaCommands.CP_SCANLINESTRINGTOTALLENGTH;
            packReadScanLineStringTotalLength.bWrite = false;
            packReadScanLineStringTotalLength.addr = addr;
            packReadScanLineStringTotalLength.state = FreamStates.Waiting;
            packReadScanLineStringTotalLength.length = 0;
            packReadScanLineStringTotalLength.cmdTimeout = LedInfo.TIMEOUT_CMD;
            packReadScanLineStringTotalLength.freamInfoStr = "ReadScanLineStringTotalLength";

            lock (_listMux)
            {
                _freamPackList.Add(packReadScanLineStringTotalLength);
            }
        }

        /// <summary>
        /// 设置出线模式
        /// </summary>
        /// <param name="addr">地址</param>
        /// <param name="outlet">出线模式</param>
        public void SetOutletMode(byte addr, OutletMode outlet)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }

            //空数据包
            FreamPack packSetOutletMode = new FreamPack();
            packSetOutletMode.equp = EqupType.led;
            packSetOutletMode.group = CommandGroups.AssignFont;
            packSetOutletMode.cmd = (byte)AdvParaCommands.CP_OUTLETMODE;
            packSetOutletMode.bWrite = true;
            packSetOutletMode.addr = addr;
            packSetOutletMode.state = FreamStates.Waiting;
            // The outlet mode is one byte.
            packSetOutletMode.length = 1;
            // OutletMode's numeric value is cast to a byte, keeping its low 8 bits.
            packSetOutletMode.data[0] = (byte)outlet;
            packSetOutletMode.cmdTimeout = LedInfo.TIMEOUT_CMD;
            packSetOutletMode.freamInfoStr = "SetOutletMode";

            lock (_listMux)
            {
                _freamPackList.Add(packSetOutletMode);
            }
        }

        /// <summary>
        /// 读出线模式
        /// </summary>
        /// <param name="addr">地址</param>
        public void ReadOutletMode(byte addr)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }

            //空数据包
            FreamPack packReadOutletMode = new FreamPack();
            packReadOutletMode.equp = EqupType.led;
            packReadOutletMode.group = CommandGroups.AssignFont;
            // Read counterpart of SetOutletMode.
            packReadOutletMode.cmd = (byte)AdvParaCommands.CP_OUTLETMODE;
            packReadOutletMode.bWrite = false;
            packReadOutletMode.addr = addr;
            packReadOutletMode.state = FreamStates.Waiting;
            packReadOutletMode.length = 0;
            packReadOutletMode.cmdTimeout = LedInfo.TIMEOUT_CMD;
            packReadOutletMode.freamInfoStr = "ReadOutletMode";

            lock (_listMux)
            {
                _freamPackList.Add(packReadOutletMode);
            }
        }

        /// <summary>
        /// 读控制器系统类型
        /// </summary>
        /// <param name="addr">地址</param>
        public void ReadControlSystemType(byte addr)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }

            //空数据包
            FreamPack packReadControlSystemType = new FreamPack();
            packReadControlSystemType.equp = EqupType.led;
            packReadControlSystemType.group = CommandGroups.AssignFont;
            // A read-only request under CP_SYSTEMTYPE. Like the other reads, it sends an empty
            // payload.
            packReadControlSystemType.cmd = (byte)AdvParaCommands.CP_SYSTEMTYPE;
            packReadControlSystemType.bWrite = false;
            packReadControlSystemType.addr = addr;
            packReadControlSystemType.state = FreamStates.Waiting;
            // No data bytes are filled in, so only the header fields describe the request.
            packReadControlSystemType.length = 0;
            packReadControlSystemType.cmdTimeout = LedInfo.TIMEOUT_CMD;
            packReadControlSystemType.freamInfoStr = "ReadControlSystemType";

            lock (_listMux)
            {
                _freamPackList.Add(packReadControlSystemType);
            }
        }
        #endregion

        #region PLC参数
        /// <summary>
        /// 设置道岔状态
        /// </summary>
        /// <param name="index">索引</param>
        /// <param name="switchpointNo">道岔编号</param>
        /// <param name="switchpointStatus">道岔状态</param>
        public void SetSwitchpointStatus(byte index, byte switchpointNo, SwitchpointStatusType switchpointStatus)
        {
            //空数据包
            FreamPack packSetSwitchpointStatus = new FreamPack();
            // The PLC frames skip the _bTerminate and chip-count guard, so they are queued even
            // while terminating or when no LED chips are reported.
            packSetSwitchpointStatus.equp = EqupType.plc;
            packSetSwitchpointStatus.group = CommandGroups.PLCPara;
            // The command code is the literal 1, not an AdvParaCommands value, and the status read
            // below uses the same literal.
            packSetSwitchpointStatus.cmd = 1;
            packSetSwitchpointStatus.bWrite = true;
            // The target address comes from PLCInfo.plcAddr rather than from a parameter. The
            // caller's index is carried separately in PlcIndex.
            packSetSwitchpointStatus.addr = PLCInfo.plcAddr;
            packSetSwitchpointStatus.state = FreamStates.Waiting;
            // The payload is the switch-point number followed by one status byte.
            packSetSwitchpointStatus.length = 2;
            packSetSwitchpointStatus.data[0] = switchpointNo;
            // Positive maps to 0x00 and Reverse to 0x01. Any other value leaves data[1] as the new
            // FreamPack holds it, while length still counts it as a payload byte.
            switch (switchpointStatus)
            {
                case SwitchpointStatusType.Positive:
                    packSetSwitchpointStatus.data[1] = 0x00;
                    break;
                case SwitchpointStatusType.Reverse:
                    packSetSwitchpointStatus.data[1] = 0x01;
                    break;
            }
            // PLC frames use LedInfo.TIMEOUT_CMD_PLC instead of the LED command timeout.
            packSetSwitchpointStatus.cmdTimeout = LedInfo.TIMEOUT_CMD_PLC;
            packSetSwitchpointStatus.freamInfoStr = "SetSwitchpointStatus";
            // The index is stored on the frame as PlcIndex rather than placed in the data bytes.
            packSetSwitchpointStatus.PlcIndex = index;

            // The PLC frame goes into the same list and under the same lock as the LED frames, so
            // the two kinds are queued together in call order.
            lock (_listMux)
            {
                _freamPackList.Add(packSetSwitchpointStatus);
            }
        }

        /// <summary>
        /// 读道岔状态
        /// </summary>
        /// <param name="index">索引</param>
        /// <param name="switchpointNo">道岔编号</param>
        public void ReadSwitchpointStatus(byte index, byte switchpointNo)
        {
            //空数据包
            FreamPack packReadSwitchpointStatus = new FreamPack();
            // Like SetSwitchpointStatus, this read has no termination or chip-count guard.
            packReadSwitchpointStatus.equp = EqupType.plc;
            packReadSwitchpointStatus.group = CommandGroups.PLCPara;
            packReadSwitchpointStatus.cmd = 1;
            packReadSwitchpointStatus.bWrite = false;
            packReadSwitchpointStatus.addr = PLCInfo.plcAddr;
            packReadSwitchpointStatus.state = FreamStates.Waiting;
            // Unlike the LED reads, this read carries one payload byte, the switch-point number,
            // which selects which switch point's status is asked for.
            packReadSwitchpointStatus.length = 1;
            packReadSwitchpointStatus.data[0] = switchpointNo;
            packReadSwitchpointStatus.cmdTimeout = LedInfo.TIMEOUT_CMD_PLC;
            packReadSwitchpointStatus.freamInfoStr = "ReadSwitchpointStatus";
            // PlcIndex is set as in the write, so both directions carry the caller's index on the
            // frame.
            packReadSwitchpointStatus.PlcIndex = index;

            lock (_listMux)
            {
                _freamPackList.Add(packReadSwitchpointStatus);
            }
        }
        #endregion
    }
}
