/*
 * Builds command frames that set or read device parameters and queues them. The parameters include
 * splitter mapping and port layout, position and size, brightness, timed brightness schedules,
 * clock, reconfiguration and screen correction. Each public method fills a new FreamPack with
 * group, command, direction, target address, payload length, payload bytes and timeout, then
 * appends it to _freamPackList while holding _listMux. These methods return before any reply
 * arrives. Each public method first returns silently when _bTerminate is set or _ledInfo.ChipCount
 * is zero. The two private Sync readers skip both the guard and the list and send straight through
 * _chipProcess.SendCommand, handing its FreamResults back to the caller.
 */
using System;
using LCT.Common;
using Nova.Control.Timer;
using Nova.Diagnostics;

namespace LCT.Server
{
    public partial class CtrlProcess : MarshalByRefObject, IController
    {
        /// <summary>
        /// 设置分屏器相当于发送卡第一片芯片的起始地址(也即区分虚拟屏芯片)
        /// </summary>
        /// <param name="addr"></param>
        /// <param name="mapingStartPos"></param>
        public void SetAssignerLast8MappingStartPos(byte addr, int mapingStartPos)
        {
            #region 退出后禁用命令
            // Once shutdown has begun, or when no chips are counted, the request is dropped
            // without an error or a queued frame, so a caller can't tell from this method whether
            // anything will be sent.
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }
            #endregion
            // A fresh frame per call, so frames already waiting in the list are never changed by
            // later calls.
            FreamPack fp = new FreamPack();

            fp.equp = EqupType.CONTROL;
            fp.group = CommandGroups.EXTENDCTRL;
            // The write and the matching read below share this group and command byte, and differ
            // only in bWrite and the payload that follows.
            fp.cmd = (byte)ADVCommands.CP_LAST8MAPPINGSTARTPOS;
            fp.bWrite = true;
            fp.addr = addr;
            fp.state = FreamStates.TARGADRR_NONE;
            fp.length = 2;
            // The value is sent as 16 bits, high byte first: 291 (0x0123) gives data[0]=0x01 and
            // data[1]=0x23. Bits above the low 16 are discarded, so 65536 goes out as 0x00 0x00.
            fp.data[0] = (byte)(mapingStartPos >> 8);
            fp.data[1] = (byte)mapingStartPos;
            fp.cmdTimeout = LedInfo.TIMEOUT_CMD;
            fp.freamInfoStr = "SetAssignerLast8MappingStartPos";

            // The frame is fully built before it is added, and the lock keeps concurrent callers
            // from adding to the list at the same time.
            lock (_listMux)
            {
                _freamPackList.Add(fp);
            }
        }

        /// <summary>
        /// Read request for the mapping start position: same command as the setter with bWrite
        /// false and an empty payload.
        /// </summary>
        public void ReadAssignerLast8MappingStartPos(byte addr)
        {
            #region 退出后禁用命令
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }
            #endregion

            FreamPack fp = new FreamPack();

            fp.equp = EqupType.CONTROL;
            fp.group = CommandGroups.EXTENDCTRL;
            fp.cmd = (byte)ADVCommands.CP_LAST8MAPPINGSTARTPOS;
            fp.bWrite = false;
            fp.addr = addr;
            fp.state = FreamStates.TARGADRR_NONE;
            // Zero length means no payload bytes are sent for this read.
            fp.length = 0;
            fp.cmdTimeout = LedInfo.TIMEOUT_CMD;
            fp.freamInfoStr = "ReadAssignerLast8MappingStartPos";

            lock (_listMux)
            {
                _freamPackList.Add(fp);
            }
        }

        /// <summary>
        /// 设置是否支持断电后自动加载节目
        /// </summary>
        /// <param name="addr"></param>
        /// <param name="IsAllow"></param>
        public void SetAutoLoadProgramAfterPowerOff(byte addr, bool IsAllow)
        {
            #region 退出后禁用命令
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }
            #endregion
            FreamPack fp = new FreamPack();

            fp.equp = EqupType.CONTROL;
            fp.group = CommandGroups.EXTENDCTRL;
            fp.cmd = (byte)ADVCommands.CP_AUTOLOADPROGRAMAFTERPOWEROFF;
            fp.bWrite = true;
            fp.addr = addr;
            fp.state = FreamStates.TARGADRR_NONE;
            fp.length = 1;
            // The bool goes out as a single byte, 1 for allowed and 0 for not.
            if (IsAllow) fp.data[0] = 1;
            else fp.data[0] = 0;
            fp.cmdTimeout = LedInfo.TIMEOUT_CMD;
            fp.freamInfoStr = "SetAutoLoadProgramAfterPowerOff";

            lock (_listMux)
            {
                _freamPackList.Add(fp);
            }
        }

        /// <summary>
        /// Reads back the auto-load flag written by SetAutoLoadProgramAfterPowerOff, with no
        /// payload.
        /// </summary>
        public void ReadAutoLoadProgramAfterPowerOff(byte addr)
        {
            #region 退出后禁用命令
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }
            #endregion

            FreamPack fp = new FreamPack();

            fp.equp = EqupType.CONTROL;
            fp.group = CommandGroups.EXTENDCTRL;
            fp.cmd = (byte)ADVCommands.CP_AUTOLOADPROGRAMAFTERPOWEROFF;
            fp.bWrite = false;
            fp.addr = addr;
            fp.state = FreamStates.TARGADRR_NONE;
            fp.length = 0;
            fp.cmdTimeout = LedInfo.TIMEOUT_CMD;
            fp.freamInfoStr = "ReadAutoLoadProgramAfterPowerOff";

            lock (_listMux)
            {
                _freamPackList.Add(fp);
            }
        }

        /// <summary>
        /// 设置分屏器网口的起始坐标
        /// </summary>
        /// <param name="addr"></param>
        /// <param name="assignerNo"></param>
        /// <param name="Coordinate"></param>
        public void SetAssingerNetPortStartColumnRowCoordinate(byte addr, byte assignerNo, int[] Coordinate)
        {
            #region 退出后禁用命令
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }
            #endregion
            // Exactly 16 coordinates are required. Any other count returns without queuing
            // anything, and a null array throws NullReferenceException on Length before the check.
            if (Coordinate.Length != 16) return;
            // Each coordinate becomes two bytes, high byte first, in a 32-byte buffer. For
            // example, Coordinate[0]=640 (0x0280) gives bCoordinate[0]=0x02 and
            // bCoordinate[1]=0x80. The counter i always equals temp, so slot i*2 belongs to
            // coordinate temp.
            byte[] bCoordinate = new byte[32];
            int i = 0;
            for (int temp = 0; temp < Coordinate.Length; temp++)
            {
                bCoordinate[i * 2] = (byte)(Coordinate[temp] >> 8);
                bCoordinate[i * 2 + 1] = (byte)Coordinate[temp];
                i++;
            }
            FreamPack fp = new FreamPack();

            fp.equp = EqupType.CONTROL;
            fp.group = CommandGroups.EXTENDCTRL;
            fp.cmd = (byte)ADVCommands.CP_ASSIGNERNETPORTSTARTCOLUMNROWCOORDINATE;
            fp.bWrite = true;
            fp.addr = addr;
            fp.state = FreamStates.TARGADRR_NONE;
            // Payload is one selector byte plus 32 coordinate bytes, 33 in all. assignerNo sits at
            // data[0] and the coordinates are copied from offset 1, so Array.Copy throws if
            // fp.data holds fewer than 33 bytes.
            fp.length = 33;
            fp.data[0] = assignerNo;
            Array.Copy(bCoordinate, 0, fp.data,1, 32);
            fp.cmdTimeout = LedInfo.TIMEOUT_CMD;
            fp.freamInfoStr = "SetAssingerNetPortStartColumnRowCoordinate";

            lock (_listMux)
            {
                _freamPackList.Add(fp);
            }
        }

        /// <summary>
        /// Reads the coordinates of one splitter only. assignerNo is the single payload byte, which
        /// is why the length is 1 rather than 0.
        /// </summary>
        public void ReadAssingerNetPortStartColumnRowCoordinate(byte addr, byte assignerNo)
        {
            #region 退出后禁用命令
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }
            #endregion

            FreamPack fp = new FreamPack();

            fp.equp = EqupType.CONTROL;
            fp.group = CommandGroups.EXTENDCTRL;
            fp.cmd = (byte)ADVCommands.CP_ASSIGNERNETPORTSTARTCOLUMNROWCOORDINATE;
            fp.bWrite = false;
            fp.addr = addr;
            fp.state = FreamStates.TARGADRR_NONE;
            fp.length = 1;
            fp.data[0] = assignerNo;
            fp.cmdTimeout = LedInfo.TIMEOUT_CMD;
            fp.freamInfoStr = "ReadAssingerNetPortStartColumnRowCoordinate";

            lock (_listMux)
            {
                _freamPackList.Add(fp);
            }
        }

        /// <summary>
        /// 设置分屏器网口带载数量
        /// </summary>
        /// <param name="addr"></param>
        /// <param name="assignerNo"></param>
        /// <param name="modulesCount"></param>
        public void SetAssignerNetPortModulesCount(byte addr, byte assignerNo, byte[] modulesCount)
        {
            #region 退出后禁用命令
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }
            #endregion
            // Exactly 16 one-byte counts are required, one per port, so each count is limited to
            // 0–255 by the byte type. A wrong length returns silently, and null throws on Length.
            if (modulesCount.Length != 16) return;
            FreamPack fp = new FreamPack();

            fp.equp = EqupType.CONTROL;
            fp.group = CommandGroups.EXTENDCTRL;
            fp.cmd = (byte)ADVCommands.CP_ASSIGNERNETPORTMODULESCOUNT;
            fp.bWrite = true;
            fp.addr = addr;
            fp.state = FreamStates.TARGADRR_NONE;
            // 17 bytes: data[0] is the splitter number and data[1..16] are the counts, copied in
            // array order.
            fp.length = 17;
            fp.data[0] = assignerNo;
            Array.Copy(modulesCount, 0, fp.data, 1,16);
            fp.cmdTimeout = LedInfo.TIMEOUT_CMD;
            fp.freamInfoStr = "SetAssignerNetPortModulesCount";

            lock (_listMux)
            {
                _freamPackList.Add(fp);
            }
        }

        /// <summary>
        /// Reads the port counts for the splitter chosen by assignerNo, sent as the one payload
        /// byte.
        /// </summary>
        public void ReadAssignerNetPortModulesCount(byte addr, byte assignerNo)
        {
            #region 退出后禁用命令
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }
            #endregion

            FreamPack fp = new FreamPack();

            fp.equp = EqupType.CONTROL;
            fp.group = CommandGroups.EXTENDCTRL;
            fp.cmd = (byte)ADVCommands.CP_ASSIGNERNETPORTMODULESCOUNT;
            fp.bWrite = false;
            fp.addr = addr;
            fp.state = FreamStates.TARGADRR_NONE;
            fp.length = 1;
            fp.data[0] = assignerNo;
            fp.cmdTimeout = LedInfo.TIMEOUT_CMD;
            fp.freamInfoStr = "ReadAssignerNetPortModulesCount";

            lock (_listMux)
            {
                _freamPackList.Add(fp);
            }
        }

        /// <summary>
        /// Unlike the splitter commands above, this one and the ones that follow use the MANUALTEST
        /// group with BASICCommands codes.
        /// </summary>
        public void SetPos(byte addr, int xpos, int ypos)
        {
            #region 退出后禁用命令
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }
            #endregion

            FreamPack fp = new FreamPack();

            fp.equp = EqupType.CONTROL;
            fp.group = CommandGroups.MANUALTEST;
            fp.cmd = (byte)BASICCommands.CP_POS;
            fp.bWrite = true;
            fp.addr = addr;
            fp.state = FreamStates.TARGADRR_NONE;
            fp.length = 4;
            // Four bytes: x then y, each high byte first. xpos=300 (0x012C) with ypos=16 gives
            // 0x01 0x2C 0x00 0x10. Values above 65535 lose their upper bits.
            fp.data[0] = (byte)(xpos >> 8);
            fp.data[1] = (byte)xpos;
            fp.data[2] = (byte)(ypos >> 8);
            fp.data[3] = (byte)ypos;
            fp.cmdTimeout = LedInfo.TIMEOUT_CMD;
            fp.freamInfoStr = "SetPos";

            lock (_listMux)
            {
                _freamPackList.Add(fp);
            }
        }

        /// <summary>
        /// Read request for the position, with an empty payload.
        /// </summary>
        public void ReadPos(byte addr)
        {
            #region 退出后禁用命令
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }
            #endregion

            FreamPack fp = new FreamPack();

            fp.equp = EqupType.CONTROL;
            fp.group = CommandGroups.MANUALTEST;
            fp.cmd = (byte)BASICCommands.CP_POS;
            fp.bWrite = false;
            fp.addr = addr;
            fp.state = FreamStates.TARGADRR_NONE;
            fp.length = 0;
            fp.cmdTimeout = LedInfo.TIMEOUT_CMD;
            fp.freamInfoStr = "ReadPos";
            lock (_listMux)
            {
                _freamPackList.Add(fp);
            }
        }

        /// <summary>
        /// Same four-byte layout as SetPos, with width in data[0..1] and height in data[2..3], each
        /// high byte first.
        /// </summary>
        public void SetSize(byte addr, int width, int height)
        {
            #region 退出后禁用命令
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }
            #endregion

            FreamPack fp = new FreamPack();

            fp.equp = EqupType.CONTROL;
            fp.group = CommandGroups.MANUALTEST;
            fp.cmd = (byte)BASICCommands.CP_SIZE;
            fp.bWrite = true;
            fp.addr = addr;
            fp.state = FreamStates.TARGADRR_NONE;
            fp.length = 4;
            fp.data[0] = (byte)(width >> 8);
            fp.data[1] = (byte)width;
            fp.data[2] = (byte)(height >> 8);
            fp.data[3] = (byte)height;
            fp.cmdTimeout = LedInfo.TIMEOUT_CMD;
            fp.freamInfoStr = "SetSize";

            lock (_listMux)
            {
                _freamPackList.Add(fp);
            }
        }

        /// <summary>
        /// Read request for the size, with an empty payload.
        /// </summary>
        public void ReadSize(byte addr)
        {
            #region 退出后禁用命令
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }
            #endregion

            FreamPack fp = new FreamPack();

            fp.equp = EqupType.CONTROL;
            fp.group = CommandGroups.MANUALTEST;
            fp.cmd = (byte)BASICCommands.CP_SIZE;
            fp.bWrite = false;
            fp.addr = addr;
            fp.state = FreamStates.TARGADRR_NONE;
            fp.length = 0;
            fp.cmdTimeout = LedInfo.TIMEOUT_CMD;
            fp.freamInfoStr = "ReadSize";

            lock (_listMux)
            {
                _freamPackList.Add(fp);
            }
        }

        /// <summary>
        /// 设置扫描电流增强(放弃了, 一般用不上)
        /// 分 255 档降低驱动电流的属性化调节功能:0 代表不降低驱动电流,255 代表驱动电流只有 100%*(60/255)=23.53%
        /// 最大驱动电流由系统默认 MBI 的设置而定,属性化调节功能建议只用在降低驱动电流,若用于增加驱动电流,会导致负载过大而影响 PWM 发光波形。
        /// </summary>
        /// <param name="addr"></param>
        /// <param name="rPlus"></param>
        /// <param name="gPlus"></param>
        /// <param name="bPlus"></param>
        public void SetRGBCurrentPlus(byte addr, byte rPlus, byte gPlus, byte bPlus)
        {
            #region 退出后禁用命令
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }
            #endregion

            FreamPack fp = new FreamPack();

            fp.equp = EqupType.CONTROL;
            fp.group = CommandGroups.MANUALTEST;
            fp.cmd = (byte)BASICCommands.CP_RGBPLUS;
            fp.bWrite = true;
            fp.addr = addr;
            fp.state = FreamStates.TARGADRR_NONE;
            fp.length = 3;
            // Three raw bytes in red, green, blue order, with no scaling applied here.
            fp.data[0] = rPlus;
            fp.data[1] = gPlus;
            fp.data[2] = bPlus;
            fp.cmdTimeout = LedInfo.TIMEOUT_CMD;
            fp.freamInfoStr = "SetRGBCurrentPlus";

            lock (_listMux)
            {
                _freamPackList.Add(fp);
            }
        }

        /// <summary>
        /// Reads back the three current-adjust bytes, with no payload.
        /// </summary>
        public void ReadRGBCurrentPlus(byte addr)
        {
            #region 退出后禁用命令
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }
            #endregion

            FreamPack fp = new FreamPack();

            fp.equp = EqupType.CONTROL;
            fp.group = CommandGroups.MANUALTEST;
            fp.cmd = (byte)BASICCommands.CP_RGBPLUS;
            fp.bWrite = false;
            fp.addr = addr;
            fp.state = FreamStates.TARGADRR_NONE;
            fp.length = 0;
            fp.cmdTimeout = LedInfo.TIMEOUT_CMD;
            fp.freamInfoStr = "ReadRGBCurrentPlus";

            lock (_listMux)
            {
                _freamPackList.Add(fp);
            }
        }

        /// <summary>
        /// The overall brightness and the three color values are each sent as one raw byte.
        /// </summary>
        public void SetBright(byte addr, byte bright, byte red, byte green, byte blue)
        {
            #region 退出后禁用命令
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }
            #endregion

            FreamPack fp = new FreamPack();

            fp.equp = EqupType.CONTROL;
            fp.group = CommandGroups.MANUALTEST;
            fp.cmd = (byte)BASICCommands.CP_BRIGHT;
            fp.bWrite = true;
            fp.addr = addr;
            fp.state = FreamStates.TARGADRR_NONE;
            fp.length = 4;
            // Order on the wire: overall brightness first, then red, green, blue.
            fp.data[0] = bright;
            fp.data[1] = red;
            fp.data[2] = green;
            fp.data[3] = blue;
            fp.cmdTimeout = LedInfo.TIMEOUT_CMD;
            fp.freamInfoStr = "SetBright";

            lock (_listMux)
            {
                _freamPackList.Add(fp);
            }
        }

        /// <summary>
        /// Read request for the brightness bytes, with no payload.
        /// </summary>
        public void ReadBright(byte addr)
        {
            #region 退出后禁用命令
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }
            #endregion

            FreamPack fp = new FreamPack();

            fp.equp = EqupType.CONTROL;
            fp.group = CommandGroups.MANUALTEST;
            fp.cmd = (byte)BASICCommands.CP_BRIGHT;
            fp.bWrite = false;
            fp.addr = addr;
            fp.state = FreamStates.TARGADRR_NONE;
            fp.length = 0;
            fp.cmdTimeout = LedInfo.TIMEOUT_CMD;
            fp.freamInfoStr = "ReadBright";

            lock (_listMux)
            {
                _freamPackList.Add(fp);
            }
        }

        /// <summary>
        /// Takes exactly six schedule entries. Each must be non-null, because its fields are read
        /// unconditionally below.
        /// </summary>
        public void SetTimeParas(byte addr, TimeParas timePara1, TimeParas timePara2, TimeParas timePara3, TimeParas timePara4, TimeParas timePara5, TimeParas timePara6)
        {
            #region 退出后禁用命令
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }
            #endregion

            FreamPack fp = new FreamPack();

            fp.equp = EqupType.CONTROL;
            fp.group = CommandGroups.MANUALTEST;
            fp.cmd = (byte)BASICCommands.CP_TIMEPARAS;
            fp.bWrite = true;
            fp.addr = addr;
            fp.state = FreamStates.TARGADRR_NONE;
            // The 24 bytes are grouped by field rather than by entry. Bytes 0–11 hold minute/hour
            // pairs, 12–17 the six brightness bytes, and 18–23 the six gamma bytes. timePara3, for
            // example, lands in data[4], data[5], data[14] and data[20].
            fp.length = 24;
            // Minute comes before hour in every pair, and both go through CommonUtils.INT2BCD,
            // while bright and gamma below are copied as raw bytes.
            fp.data[0] = CommonUtils.INT2BCD(timePara1.minute);
            fp.data[1] = CommonUtils.INT2BCD(timePara1.hour);
            fp.data[2] = CommonUtils.INT2BCD(timePara2.minute);
            fp.data[3] = CommonUtils.INT2BCD(timePara2.hour);
            fp.data[4] = CommonUtils.INT2BCD(timePara3.minute);
            fp.data[5] = CommonUtils.INT2BCD(timePara3.hour);
            fp.data[6] = CommonUtils.INT2BCD(timePara4.minute);
            fp.data[7] = CommonUtils.INT2BCD(timePara4.hour);
            fp.data[8] = CommonUtils.INT2BCD(timePara5.minute);
            fp.data[9] = CommonUtils.INT2BCD(timePara5.hour);
            fp.data[10] = CommonUtils.INT2BCD(timePara6.minute);
            fp.data[11] = CommonUtils.INT2BCD(timePara6.hour);
            fp.data[12] = timePara1.bright;
            fp.data[13] = timePara2.bright;
            fp.data[14] = timePara3.bright;
            fp.data[15] = timePara4.bright;
            fp.data[16] = timePara5.bright;
            fp.data[17] = timePara6.bright;
            fp.data[18] = timePara1.gamma;
            fp.data[19] = timePara2.gamma;
            fp.data[20] = timePara3.gamma;
            fp.data[21] = timePara4.gamma;
            fp.data[22] = timePara5.gamma;
            fp.data[23] = timePara6.gamma;
            fp.cmdTimeout = LedInfo.TIMEOUT_CMD;
            fp.freamInfoStr = "SetTimeParas";

            lock (_listMux)
            {
                _freamPackList.Add(fp);
            }
        }

        /// <summary>
        /// Read request for the six-entry schedule, with an empty payload.
        /// </summary>
        public void ReadTimeParas(byte addr)
        {
            #region 退出后禁用命令
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }
            #endregion

            FreamPack fp = new FreamPack();

            fp.equp = EqupType.CONTROL;
            fp.group = CommandGroups.MANUALTEST;
            fp.cmd = (byte)BASICCommands.CP_TIMEPARAS;
            fp.bWrite = false;
            fp.addr = addr;
            fp.state = FreamStates.TARGADRR_NONE;
            fp.length = 0;
            fp.cmdTimeout = LedInfo.TIMEOUT_CMD;
            fp.freamInfoStr = "ReadTimeParas";

            lock (_listMux)
            {
                _freamPackList.Add(fp);
            }
        }

        /// <summary>
        /// Sends the screen layout description sent to the device at addr as seven single bytes.
        /// </summary>
        public void SetControllerInfo(byte addr, byte pixColsInMod, byte pixRowsInMod, byte modColsInScan, byte modRowsInScan, byte modCosInPanel, byte modRowsInPanel, byte assignCount)
        {
            #region 退出后禁用命令
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }
            #endregion

            FreamPack fp = new FreamPack();

            fp.equp = EqupType.CONTROL;
            fp.group = CommandGroups.MANUALTEST;
            fp.cmd = (byte)BASICCommands.CP_SCRINFO;
            fp.bWrite = true;
            fp.addr = addr;
            fp.state = FreamStates.TARGADRR_NONE;
            // data[0..6] follow the parameter order exactly: module pixel columns and rows, scan
            // module columns and rows, panel module columns and rows, then assignCount.
            fp.length = 7;
            fp.data[0] = pixColsInMod;
            fp.data[1] = pixRowsInMod;
            fp.data[2] = modColsInScan;
            fp.data[3] = modRowsInScan;
            fp.data[4] = modCosInPanel;
            fp.data[5] = modRowsInPanel;
            fp.data[6] = assignCount;
            fp.cmdTimeout = LedInfo.TIMEOUT_CMD;
            fp.freamInfoStr = "SetControllerInfo";

            lock (_listMux)
            {
                _freamPackList.Add(fp);
            }
        }

        /// <summary>
        /// Queued read of the layout, answered asynchronously. SyncReadControllerInfo is the
        /// blocking variant of the same request.
        /// </summary>
        public void ReadControllerInfo(byte addr)
        {
            #region 退出后禁用命令
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return ;
            }
            #endregion

            FreamPack fp = new FreamPack();

            fp.equp = EqupType.CONTROL;
            fp.group = CommandGroups.MANUALTEST;
            fp.cmd = (byte)BASICCommands.CP_SCRINFO;
            fp.bWrite = false;
            fp.addr = addr;
            fp.state = FreamStates.TARGADRR_NONE;
            fp.length = 0;
            fp.cmdTimeout = LedInfo.TIMEOUT_CMD;
            fp.freamInfoStr = "ReadControllerInfo";

            lock (_listMux)
            {
                _freamPackList.Add(fp);
            }
        }

        /// <summary>
        /// Builds the same read frame as ReadControllerInfo, but skips the termination and
        /// ChipCount guard and the queue. It passes only group, cmd, addr, bWrite, length, data and
        /// cmdTimeout to _chipProcess.SendCommand and returns its FreamResults, so equp, state and
        /// freamInfoStr set here never reach that call.
        /// </summary>
        FreamResults SyncReadControllerInfo(byte addr) {
            FreamPack fp = new FreamPack();

            fp.equp = EqupType.CONTROL;
            fp.group = CommandGroups.MANUALTEST;
            fp.cmd = (byte)BASICCommands.CP_SCRINFO;
            fp.addr = addr;
            fp.bWrite = false;
            fp.state = FreamStates.TARGADRR_NONE;
            fp.length = 0;
            fp.cmdTimeout = LedInfo.TIMEOUT_CMD;
            fp.freamInfoStr = "SyncReadControllerInfo";

            return _chipProcess.SendCommand(fp.group, fp.cmd, fp.addr, fp.bWrite, fp.length, fp.data, fp.cmdTimeout);
        }

        /// <summary>
        /// Three bytes: splitter number, then its scan column and row counts.
        /// </summary>
        public void SetAssignerInfo(byte addr, byte assignNo, byte scanCols, byte scanRows)
        {
            #region 退出后禁用命令
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }
            #endregion

            FreamPack fp = new FreamPack();

            fp.equp = EqupType.CONTROL;
            fp.group = CommandGroups.MANUALTEST;
            fp.cmd = (byte)BASICCommands.CP_ASSIGNERINFO;
            fp.bWrite = true;
            fp.addr = addr;
            fp.state = FreamStates.TARGADRR_NONE;
            fp.length = 3;
            fp.data[0] = assignNo;
            fp.data[1] = scanCols;
            fp.data[2] = scanRows;
            fp.cmdTimeout = LedInfo.TIMEOUT_CMD;
            fp.freamInfoStr = "SetAssignerInfo";

            lock (_listMux)
            {
                _freamPackList.Add(fp);
            }
        }

        /// <summary>
        /// Reads one splitter's info. assignNo is the single payload byte that selects it.
        /// </summary>
        public void ReadAssignerInfo(byte addr, byte assignNo)
        {
            #region 退出后禁用命令
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return ;
            }
            #endregion

            FreamPack fp = new FreamPack();

            fp.equp = EqupType.CONTROL;
            fp.group = CommandGroups.MANUALTEST;
            fp.cmd = (byte)BASICCommands.CP_ASSIGNERINFO;
            fp.bWrite = false;
            fp.addr = addr;
            fp.state = FreamStates.TARGADRR_NONE;
            fp.length = 1;
            fp.data[0] = assignNo;
            fp.cmdTimeout = LedInfo.TIMEOUT_CMD;
            fp.freamInfoStr = "ReadAssignerInfo";

            lock (_listMux)
            {
                _freamPackList.Add(fp);
            }
        }

        /// <summary>
        /// Blocking form of ReadAssignerInfo with the same one-byte selector payload. Like
        /// SyncReadControllerInfo, it sends directly and returns the result without checking
        /// _bTerminate or ChipCount.
        /// </summary>
        FreamResults SyncReadAssignerInfo(byte addr, byte assignNo)
        {
            FreamPack fp = new FreamPack();

            fp.equp = EqupType.CONTROL;
            fp.group = CommandGroups.MANUALTEST;
            fp.cmd = (byte)BASICCommands.CP_ASSIGNERINFO;
            fp.addr = addr;
            fp.bWrite = false;
            fp.state = FreamStates.TARGADRR_NONE;
            fp.length = 1;
            fp.data[0] = assignNo;
            fp.cmdTimeout = LedInfo.TIMEOUT_CMD;
            fp.freamInfoStr = "SyncReadAssignerInfo";

            return _chipProcess.SendCommand(fp.group, fp.cmd, fp.addr, fp.bWrite, fp.length, fp.data, fp.cmdTimeout);
        }

        /// <summary>
        /// Sets the clock on the device at addr. No range checks are done here, so any int reaches
        /// CommonUtils.INT2BCD as given.
        /// </summary>
        public void SetMcuTime(byte addr, int hour, int minute, int second)
        {
            #region 退出后禁用命令
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }
            #endregion

            FreamPack fp = new FreamPack();

            fp.equp = EqupType.CONTROL;
            fp.group = CommandGroups.MANUALTEST;
            fp.cmd = (byte)BASICCommands.CP_MCUTIME;
            fp.bWrite = true;
            fp.addr = addr;
            fp.state = FreamStates.TARGADRR_NONE;
            fp.length = 3;
            // Order on the wire is second, minute, hour, the reverse of the parameter order.
            fp.data[0] = CommonUtils.INT2BCD(second);
            fp.data[1] = CommonUtils.INT2BCD(minute);
            fp.data[2] = CommonUtils.INT2BCD(hour);
            fp.cmdTimeout = LedInfo.TIMEOUT_CMD;
            fp.freamInfoStr = "SetMcuTime";

            lock (_listMux)
            {
                _freamPackList.Add(fp);
            }
        }

        /// <summary>
        /// Read request for the clock, with an empty payload.
        /// </summary>
        public void ReadMcuTime(byte addr)
        {
            #region 退出后禁用命令
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }
            #endregion

            FreamPack fp = new FreamPack();

            fp.equp = EqupType.CONTROL;
            fp.group = CommandGroups.MANUALTEST;
            fp.cmd = (byte)BASICCommands.CP_MCUTIME;
            fp.bWrite = false;
            fp.addr = addr;
            fp.state = FreamStates.TARGADRR_NONE;
            fp.length = 0;
            fp.cmdTimeout = LedInfo.TIMEOUT_CMD;
            fp.freamInfoStr = "ReadMcuTime";

            lock (_listMux)
            {
                _freamPackList.Add(fp);
            }
        }

        /// <summary>
        /// Asks the device at addr to reconfigure one stage, chosen by equp, with a one-byte code.
        /// </summary>
        public void SetReconfig(byte addr, Reconfig equp)
        {
            #region 退出后禁用命令
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }
            #endregion

            FreamPack fp = new FreamPack();

            fp.equp = EqupType.CONTROL;
            fp.group = CommandGroups.MANUALTEST;
            fp.cmd = (byte)BASICCommands.CP_RECONFIG;
            fp.bWrite = true;
            fp.addr = addr;
            fp.state = FreamStates.TARGADRR_NONE;
            fp.length = 1;
            // This command uses its own timeout constant, TIMEOUT_CMD_RECONFIG, instead of
            // TIMEOUT_CMD.
            fp.cmdTimeout = LedInfo.TIMEOUT_CMD_RECONFIG;

            // SENDER maps to 0x01, ASSIGNER to 0x02 and SCANNER to 0x03. For any other Reconfig
            // value no case matches, so data[0] and freamInfoStr are not set here, yet the frame
            // is still queued with length 1.
            switch (equp)
            {
                case Reconfig.SENDER:
                    fp.freamInfoStr = "SetReconfig_sender";
                    fp.data[0] = 0x01;
                    break;

                case Reconfig.ASSIGNER:
                    fp.freamInfoStr = "SetReconfig_assigner";
                    fp.data[0] = 0x02;
                    break;

                case Reconfig.SCANNER:
                    fp.freamInfoStr = "SetReconfig_scanner";
                    fp.data[0] = 0x03;
                    break;
            }

            lock (_listMux)
            {
                _freamPackList.Add(fp);
            }
        }

        public void SetBrightAutoAdjustType(byte addr, BrightAutoAdjustType brightAutoAdjust)
        {
            #region 退出后禁用命令
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }
            #endregion

            FreamPack fp = new FreamPack();

            fp.equp = EqupType.CONTROL;
            fp.group = CommandGroups.MANUALTEST;
            fp.cmd = (byte)BASICCommands.CP_BRIGHTADJUSTTYPE;
            fp.bWrite = true;
            fp.addr = addr;
            fp.state = FreamStates.TARGADRR_NONE;
            fp.length = 1;
            fp.cmdTimeout = LedInfo.TIMEOUT_CMD;
            fp.freamInfoStr = "SetBrightAutoAdjustType";
            // The enum's numeric value is cast straight into the payload byte, so renumbering
            // BrightAutoAdjustType changes what the device receives.
            fp.data[0] = (byte)brightAutoAdjust;

            switch (brightAutoAdjust)
            {
                case BrightAutoAdjustType.AUTO_MODE_A:
                    break;

                case BrightAutoAdjustType.AUTO_MODE_B:
                    break;

                case BrightAutoAdjustType.COEF_ADJUST:
                    break;
            }
            lock (_listMux)
            {
                _freamPackList.Add(fp);
            }
        }

        /// <summary>
        /// Read request for the brightness adjust type, with no payload.
        /// </summary>
        public void ReadBrightAutoAdjustType(byte addr)
        {
            #region 退出后禁用命令
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }
            #endregion

            FreamPack fp = new FreamPack();

            fp.equp = EqupType.CONTROL;
            fp.group = CommandGroups.MANUALTEST;
            fp.cmd = (byte)BASICCommands.CP_BRIGHTADJUSTTYPE;
            fp.bWrite = false;
            fp.addr = addr;
            fp.state = FreamStates.TARGADRR_NONE;
            fp.length = 0;
            fp.cmdTimeout = LedInfo.TIMEOUT_CMD;
            fp.freamInfoStr = "ReadBrightAutoAdjustType";

            lock (_listMux)
            {
                _freamPackList.Add(fp);
            }
        }

        /// <summary>
        /// Write with zero length: the command byte alone carries the meaning, and no data follows.
        /// </summary>
        public void SetDownloadFpgaOver(byte addr)
        {
            #region 退出后禁用命令
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }
            #endregion

            FreamPack fp = new FreamPack();

            fp.equp = EqupType.CONTROL;
            fp.group = CommandGroups.MANUALTEST;
            fp.cmd = (byte)BASICCommands.CP_FPGAOVER;
            fp.bWrite = true;
            fp.addr = addr;
            fp.state = FreamStates.TARGADRR_NONE;
            fp.length = 0;
            fp.cmdTimeout = LedInfo.TIMEOUT_CMD;
            fp.freamInfoStr = "SetDownloadFpgaOver";

            lock (_listMux)
            {
                _freamPackList.Add(fp);
            }
        }

        /// <summary>
        /// This command sits in the EXTENDMANUALTEST group with a CORRECTIONCommands code.
        /// </summary>
        public void SetScreenCorrection(byte addr, bool screenCorrection)
        {
            #region 退出后禁用命令
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }
            #endregion

            FreamPack fp = new FreamPack();

            fp.equp = EqupType.CONTROL;
            fp.group = CommandGroups.EXTENDMANUALTEST;
            fp.cmd = (byte)CORRECTIONCommands.CP_SCREENCORRECTION;
            fp.bWrite = true;
            fp.addr = addr;
            fp.state = FreamStates.TARGADRR_NONE;
            fp.length = 1;
            fp.cmdTimeout = LedInfo.TIMEOUT_CMD;

            // true sends 1 and is labelled "_begin", while false sends 0 and is labelled "_end",
            // so the label in freamInfoStr tells the two apart.
            if (screenCorrection)
            {
                fp.data[0] = 1;
                fp.freamInfoStr = "SetScreenCorrection_begin";
            }
            else
            {
                fp.data[0] = 0;
                fp.freamInfoStr = "SetScreenCorrection_end";
            }

            lock (_listMux)
            {
                _freamPackList.Add(fp);
            }
        }

        /// <summary>
        /// Reads back the correction state set by SetScreenCorrection, with no payload.
        /// </summary>
        public void ReadScreenCorrection(byte addr)
        {
            #region 退出后禁用命令
            if (_bTerminate || _ledInfo.ChipCount == 0)
            {
                return;
            }
            #endregion

            FreamPack fp = new FreamPack();

            fp.equp = EqupType.CONTROL;
            fp.group = CommandGroups.EXTENDMANUALTEST;
            fp.cmd = (byte)CORRECTIONCommands.CP_SCREENCORRECTION;
            fp.bWrite = false;
            fp.addr = addr;
            fp.state = FreamStates.TARGADRR_NONE;
            fp.length = 0;
            fp.cmdTimeout = LedInfo.TIMEOUT_CMD;

            fp.freamInfoStr = "ReadScreenCorrection";

            lock (_listMux)
            {
                _freamPackList.Add(fp);
            }
        }
    }
}
