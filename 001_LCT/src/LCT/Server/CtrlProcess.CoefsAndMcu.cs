/*
 * Builds command frames for the chip and scanner boards and either queues them or sends them at
 * once. The public read, write and set methods each fill a FreamPack with a command group, command
 * code, board address, direction flag, payload and timeout. They append it to _freamPackList under
 * _listMux and return without waiting, and they do nothing while _bTerminate is set or no chips
 * are known. The private Sync methods call _chipProcess directly and return its FreamResults.
 * SyncDownloadMcuProgram converts an Intel HEX file into two binary files and computes a code and
 * length for each, then resets the board and repeats a handshake until it succeeds or times out,
 * then sends both files and an end command in that order.
 */
using System;
using System.Runtime.Remoting.Lifetime;
using System.IO;

using Nova;
using Nova.Control.Timer;

using LCT.Common;
using LCT.Server;
using System.Linq;
using System.Globalization;

namespace LCT.Server
{
    #region CtrlProcess
    /// <summary>
    /// 控制端
    /// </summary>
    public partial class CtrlProcess : MarshalByRefObject, IController
    {
        #region StartDown
        /// <summary>
        /// 撤销coef值为初始值
        /// </summary>
        public void UndoCoefs(byte addr, byte scannerCol, byte scannerRow)
        {
            // Guard shared by every queued command here: after termination, or while no chip has
            // been counted, the call returns silently and queues nothing, so the caller gets no
            // error and no frame.
            if (_bTerminate || _ledInfo.ChipCount == 0)
                return;

            FreamPack fream = new FreamPack();

            // Coefficient commands use the Special_CSC group with a two-byte payload, scanner
            // column then scanner row, so length 2 must match the two bytes placed in data.
            fream.equp = EqupType.Equp_McuCounts;
            fream.group = CommandGroups.Special_CSC;
            fream.cmd = (byte)CommandDescriptions.Special_UndoCoefs;
            fream.bWrite = true;
            fream.addr = addr;
            fream.state = FreamStates.State_TRAN_COMMAND;
            fream.length = 2;
            fream.data[0] = scannerCol;
            fream.data[1] = scannerRow;
            fream.cmdTimeout = LedInfo.TIMEOUT_CMD;
            fream.freamInfoStr = "UndoCoefs";

            // Every add in this file goes through _listMux, so concurrent callers cannot
            // interleave list updates; the method returns before any reply from the board exists.
            lock (_listMux)
            {
                _freamPackList.Add(fream);
            }
        }
        /// <summary>
        /// 保存coef值为custom值
        /// </summary>
        public void SaveCoefsAsCustom(byte addr, byte scannerCol, byte scannerRow)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
                return;

            FreamPack fream = new FreamPack();

            fream.equp = EqupType.Equp_McuCounts;
            fream.group = CommandGroups.Special_CSC;
            // Same frame shape as UndoCoefs; only the command code and info string differ, so the
            // column and row order must be kept identical across these four methods.
            fream.cmd = (byte)CommandDescriptions.Special_SaveCoefsAsCustom;
            fream.bWrite = true;
            fream.addr = addr;
            fream.state = FreamStates.State_TRAN_COMMAND;
            fream.length = 2;
            fream.data[0] = scannerCol;
            fream.data[1] = scannerRow;
            fream.cmdTimeout = LedInfo.TIMEOUT_CMD;
            fream.freamInfoStr = "SaveCoefsAsCustom";

            lock (_listMux)
            {
                _freamPackList.Add(fream);
            }
        }
        /// <summary>
        /// 还原coef值到preSelected值
        /// </summary>
        public void ReturnInitCoefs(byte addr, byte scannerCol, byte scannerRow)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
                return;

            FreamPack fream = new FreamPack();

            fream.equp = EqupType.Equp_McuCounts;
            fream.group = CommandGroups.Special_CSC;
            // Again the command code alone distinguishes this from the other coefficient commands;
            // the column and row payload is unchanged.
            fream.cmd = (byte)CommandDescriptions.Special_ReturnInitCoefs;
            fream.bWrite = true;
            fream.addr = addr;
            fream.state = FreamStates.State_TRAN_COMMAND;
            fream.length = 2;
            fream.data[0] = scannerCol;
            fream.data[1] = scannerRow;
            fream.cmdTimeout = LedInfo.TIMEOUT_CMD;
            fream.freamInfoStr = "ReturnInitCoefs";

            lock (_listMux)
            {
                _freamPackList.Add(fream);
            }
        }
        /// <summary>
        /// 保存coef值为preSelected值
        /// </summary>
        public void SaveCoefsAsInit(byte addr, byte scannerCol, byte scannerRow)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
                return;

            FreamPack fream = new FreamPack();

            fream.equp = EqupType.Equp_McuCounts;
            fream.group = CommandGroups.Special_CSC;
            // Write frame with the same column and row payload as the other three coefficient
            // commands.
            fream.cmd = (byte)CommandDescriptions.Special_SaveCoefsAsInit;
            fream.bWrite = true;
            fream.addr = addr;
            fream.state = FreamStates.State_TRAN_COMMAND;
            fream.length = 2;
            fream.data[0] = scannerCol;
            fream.data[1] = scannerRow;
            fream.cmdTimeout = LedInfo.TIMEOUT_CMD;
            fream.freamInfoStr = "SaveCoefsAsInit";

            lock (_listMux)
            {
                _freamPackList.Add(fream);
            }
        }
        /// <summary>
        /// 读validfunctions
        /// </summary>
        public void ReadValidFunctions(byte addr)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
                return;

            FreamPack fream = new FreamPack();

            fream.equp = EqupType.Equp_McuCounts;
            // Scanner queries use the Special_CSC_Scanner group rather than Special_CSC; this read
            // carries no payload, so the address alone selects the target.
            fream.group = CommandGroups.Special_CSC_Scanner;
            fream.cmd = (byte)CommandDescriptions.Special_ReadValidFunctions;
            fream.bWrite = false;
            fream.addr = addr;
            fream.state = FreamStates.State_TRAN_COMMAND;
            fream.length = 0;
            fream.cmdTimeout = LedInfo.TIMEOUT_CMD;
            fream.freamInfoStr = "ReadValidFunctions";

            lock (_listMux)
            {
                _freamPackList.Add(fream);
            }
        }
        /// <summary>
        /// 读列温度传感器的值
        /// </summary>
        public void ReadColSensors(byte addr, byte assignerNo, byte scannerColNo, long timeout)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
                return;

            FreamPack fream = new FreamPack();

            fream.equp = EqupType.Equp_McuCounts;
            fream.group = CommandGroups.Special_CSC_Scanner;
            fream.cmd = (byte)CommandDescriptions.Special_ReadColSensors;
            fream.bWrite = false;
            fream.addr = addr;
            fream.state = FreamStates.State_TRAN_COMMAND;
            fream.length = 2;
            fream.data[0] = assignerNo;
            fream.data[1] = scannerColNo;
            // The caller's timeout replaces TIMEOUT_CMD for this frame only; the payload is the
            // assigner number followed by the scanner column number.
            fream.cmdTimeout = timeout;
            fream.freamInfoStr = "ReadColSensors";

            lock (_listMux)
            {
                _freamPackList.Add(fream);
            }
        }
        /// <summary>
        /// 读列温度传感器的值，默认超时
        /// </summary>
        public void ReadColSensors(byte addr, byte assignerNo, byte scannerColNo)
        {
            // Convenience overload that fills in TIMEOUT_COLSENSORS and otherwise builds the
            // identical frame.
            this.ReadColSensors(addr, assignerNo, scannerColNo, LedInfo.TIMEOUT_COLSENSORS);
        }

        /// <summary>
        /// 读列温度和湿度
        /// </summary>
        public void ReadScannerColHumity(byte addr, byte assignerNo, byte scannerColNo, long timeout)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
                return;

            FreamPack fream = new FreamPack();

            fream.equp = EqupType.Equp_McuCounts;
            fream.group = CommandGroups.Special_CSC_Scanner;
            // Payload layout matches ReadColSensors, assigner then column; only the command code
            // and the default timeout used by the overload differ.
            fream.cmd = (byte)CommandDescriptions.Special_ReadColHumity;
            fream.bWrite = false;
            fream.addr = addr;
            fream.state = FreamStates.State_TRAN_COMMAND;
            fream.length = 2;
            fream.data[0] = assignerNo;
            fream.data[1] = scannerColNo;
            fream.cmdTimeout = timeout;
            fream.freamInfoStr = "ReadScannerColHumity";

            lock (_listMux)
            {
                _freamPackList.Add(fream);
            }
        }

        /// <summary>
        /// 读列温度和湿度，默认超时
        /// </summary>
        public void ReadScannerColHumity(byte addr, byte assignerNo, byte scannerColNo)
        {
            // Convenience overload that supplies TIMEOUT_COLHUMITY as the timeout.
            this.ReadScannerColHumity(addr, assignerNo, scannerColNo, LedInfo.TIMEOUT_COLHUMITY);
        }

        /// <summary>
        /// 读点扫补偿
        /// </summary>
        public void ReadPointScanThreashold(byte addr)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
                return;

            FreamPack fream = new FreamPack();

            fream.equp = EqupType.Equp_McuCounts;
            fream.group = CommandGroups.Special_CSC_Scanner;
            // Read of the point-scan setting with no payload and the standard command timeout.
            fream.cmd = (byte)CommandDescriptions.Special_ReadColPointScan;
            fream.bWrite = false;
            fream.addr = addr;
            fream.state = FreamStates.State_TRAN_COMMAND;
            fream.length = 0;
            fream.cmdTimeout = LedInfo.TIMEOUT_CMD;
            fream.freamInfoStr = "ReadPointScanThreashold";

            lock (_listMux)
            {
                _freamPackList.Add(fream);
            }
        }

        /// <summary>
        /// 写点扫补偿
        /// </summary>
        public void WritePointScanThreashold(byte addr, PointScanThreasholdType pointScanThreashold)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
                return;


            FreamPack fream = new FreamPack();

            fream.equp = EqupType.Equp_McuCounts;
            fream.group = CommandGroups.Special_CSC_Scanner;
            // The write reuses the read's command code; bWrite set to true is the only thing that
            // makes this frame a write.
            fream.cmd = (byte)CommandDescriptions.Special_ReadColPointScan;
            fream.bWrite = true;
            fream.addr = addr;
            fream.state = FreamStates.State_TRAN_COMMAND;
            fream.length = 1;

            // Enum to wire value: One gives 0, Two gives 1, Three gives 2, NoPointScan gives 3.
            // Any other value assigns nothing to data[0] here while length still announces one
            // byte.
            switch (pointScanThreashold)
            {
                case PointScanThreasholdType.One:
                    fream.data[0] = (byte)0;
                    break;
                case PointScanThreasholdType.Two:
                    fream.data[0] = (byte)1;
                    break;
                case PointScanThreasholdType.Three:
                    fream.data[0] = (byte)2;
                    break;
                case PointScanThreasholdType.NoPointScan:
                    fream.data[0] = (byte)3;
                    break;
                default:
                    break;
            }

            fream.cmdTimeout = LedInfo.TIMEOUT_CMD;
            fream.freamInfoStr = "WritePointScanThreashold";

            lock (_listMux)
            {
                _freamPackList.Add(fream);
            }
        }

        /// <summary>
        /// 读水平补偿
        /// </summary>
        public void ReadHorizontalTrans(byte addr)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
                return;

            FreamPack fream = new FreamPack();

            fream.equp = EqupType.Equp_McuCounts;
            fream.group = CommandGroups.Special_CSC_Scanner;
            // Read with no payload; the matching write below shares this command code.
            fream.cmd = (byte)CommandDescriptions.Special_ReadColHortrans;
            fream.bWrite = false;
            fream.addr = addr;
            fream.state = FreamStates.State_TRAN_COMMAND;
            fream.length = 0;
            fream.cmdTimeout = LedInfo.TIMEOUT_CMD;
            fream.freamInfoStr = "ReadHorizontalTrans";

            lock (_listMux)
            {
                _freamPackList.Add(fream);
            }
        }

        /// <summary>
        /// 写水平补偿
        /// </summary>
        public void WriteHorizontalTrans(byte addr, HorizontalTransType horizontalTrans)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
                return;

            FreamPack fream = new FreamPack();

            fream.equp = EqupType.Equp_McuCounts;
            fream.group = CommandGroups.Special_CSC_Scanner;
            // Shares the read's command code, so the write direction comes only from bWrite.
            fream.cmd = (byte)CommandDescriptions.Special_ReadColHortrans;
            fream.bWrite = true;
            fream.addr = addr;
            fream.state = FreamStates.State_TRAN_COMMAND;
            fream.length = 1;

            // Enum to wire value: No gives 0 and Yes gives 1; any other value assigns nothing to
            // data[0] while length stays 1.
            switch (horizontalTrans)
            {
                case HorizontalTransType.No:
                    fream.data[0] = (byte)0;
                    break;
                case HorizontalTransType.Yes:
                    fream.data[0] = (byte)1;
                    break;
                default:
                    break;
            }

            fream.cmdTimeout = LedInfo.TIMEOUT_CMD;
            fream.freamInfoStr = "WriteHorizontalTrans";

            lock (_listMux)
            {
                _freamPackList.Add(fream);
            }
        }

        /// <summary>
        /// 读取OE有效位
        /// </summary>
        public void ReadOESignificantBit(byte addr)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
                return;

            FreamPack fream = new FreamPack();

            fream.equp = EqupType.Equp_McuCounts;
            fream.group = CommandGroups.Special_CSC_Scanner;
            // Unlike point-scan and horizontal compensation, OE significant bits have separate
            // read and write command codes.
            fream.cmd = (byte)CommandDescriptions.Special_ReadOESignificantBit;
            fream.bWrite = false;
            fream.addr = addr;
            fream.state = FreamStates.State_TRAN_COMMAND;
            fream.length = 0;
            fream.cmdTimeout = LedInfo.TIMEOUT_CMD;
            fream.freamInfoStr = "ReadOESignificantBit";

            lock (_listMux)
            {
                _freamPackList.Add(fream);
            }
        }

        /// <summary>
        /// 写OE有效位
        /// </summary>
        public void WriteOESignificantBit(byte addr, OESignificantBitType significantBit)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
                return;

            FreamPack fream = new FreamPack();

            fream.equp = EqupType.Equp_McuCounts;
            fream.group = CommandGroups.Special_CSC_Scanner;
            // Dedicated write command code, paired with the read code used by
            // ReadOESignificantBit.
            fream.cmd = (byte)CommandDescriptions.Special_WriteOESignificantBit;
            fream.bWrite = true;
            fream.addr = addr;
            fream.state = FreamStates.State_TRAN_COMMAND;
            fream.length = 1;

            // The wire value is inverted relative to the enum names: Eight is sent as 1 and Nine
            // as 0. Keep this mapping in step with whatever decodes the read reply.
            switch (significantBit)
            {
                case OESignificantBitType.Eight:
                    fream.data[0] = (byte)1;
                    break;
                case OESignificantBitType.Nine:
                    fream.data[0] = (byte)0;
                    break;
                default:
                    break;
            }

            fream.cmdTimeout = LedInfo.TIMEOUT_CMD;
            fream.freamInfoStr = "WriteOESignificantBit";

            lock (_listMux)
            {
                _freamPackList.Add(fream);
            }
        }

        /// <summary>
        /// 读matchmode,RGB映射
        /// </summary>
        public void ReadRGBMapping(byte addr)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
                return;

            FreamPack fream = new FreamPack();

            fream.equp = EqupType.Equp_McuCounts;
            fream.group = CommandGroups.Special_CSC_Scanner;
            // Read with no payload; the reply is expected to carry the same packed byte that
            // WriteRGBMapping builds.
            fream.cmd = (byte)CommandDescriptions.Special_ReadMatchMode;
            fream.bWrite = false;
            fream.addr = addr;
            fream.state = FreamStates.State_TRAN_COMMAND;
            fream.length = 0;
            fream.cmdTimeout = LedInfo.TIMEOUT_CMD;
            fream.freamInfoStr = "ReadRGBMapping";

            lock (_listMux)
            {
                _freamPackList.Add(fream);
            }
        }

        /// <summary>
        /// 写matchmode,RGB映射
        /// </summary>
        public void WriteRGBMapping(byte addr, byte m0, byte m1, byte m2, byte m3)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
                return;

            FreamPack fream = new FreamPack();

            fream.equp = EqupType.Equp_McuCounts;
            fream.group = CommandGroups.Special_CSC_Scanner;
            fream.cmd = (byte)CommandDescriptions.Special_WriteMatchMode;
            fream.bWrite = true;
            fream.addr = addr;
            fream.state = FreamStates.State_TRAN_COMMAND;
            fream.length = 1;
            // Each of m0 to m3 is masked to its low two bits and packed into one byte, m0 in bits
            // 0 and 1 up to m3 in bits 6 and 7. Example: m0=1, m1=2, m2=0, m3=3 gives 1 + 8 + 0 +
            // 192 = 201 (0xC9). Higher bits of each argument are dropped.
            fream.data[0] = (byte)((m0 & 3) + ((m1 & 3) << 2) + ((m2 & 3) << 4) + ((m3 & 3) << 6));
            fream.cmdTimeout = LedInfo.TIMEOUT_CMD;
            fream.freamInfoStr = "WriteRGBMapping";

            lock (_listMux)
            {
                _freamPackList.Add(fream);
            }
        }

        /// <summary>
        /// 读扫描板排列方式
        /// </summary>
        public void ReadScannerAlignment(byte addr)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
                return;

            FreamPack fream = new FreamPack();

            fream.equp = EqupType.Equp_McuCounts;
            fream.group = CommandGroups.Special_CSC_Scanner;
            // Read with no payload and the standard command timeout.
            fream.cmd = (byte)CommandDescriptions.Special_ReadScannerAlignment;
            fream.bWrite = false;
            fream.addr = addr;
            fream.state = FreamStates.State_TRAN_COMMAND;
            fream.length = 0;
            fream.cmdTimeout = LedInfo.TIMEOUT_CMD;
            fream.freamInfoStr = "ReadScannerAlignment";

            lock (_listMux)
            {
                _freamPackList.Add(fream);
            }
        }

        /// <summary>
        /// 写扫描板排列方式
        /// </summary>
        public void WriteScannerAlignment(byte addr, ScannerAlignmentType scannerAlignment)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
                return;

            FreamPack fream = new FreamPack();

            fream.equp = EqupType.Equp_McuCounts;
            fream.group = CommandGroups.Special_CSC_Scanner;
            fream.cmd = (byte)CommandDescriptions.Special_WriteScannerAlignment;
            fream.bWrite = true;
            fream.addr = addr;
            fream.state = FreamStates.State_TRAN_COMMAND;
            fream.length = 1;
            // The enum's numeric value is sent as-is, so renumbering ScannerAlignmentType changes
            // what the board receives.
            fream.data[0] = (byte)scannerAlignment;
            fream.cmdTimeout = LedInfo.TIMEOUT_CMD;
            fream.freamInfoStr = "WriteScannerAlignment";

            lock (_listMux)
            {
                _freamPackList.Add(fream);
            }
        }
        #endregion //StartDown

        #region StartMcuDownProc
        #region StartDown
        /// <summary>
        /// 下载前chipboard复位
        /// </summary>
        private void SyncReset(byte addr)
        {
            // Sent straight through _chipProcess rather than queued; only group, cmd, addr,
            // bWrite, length, data and timeout reach SendCommand. The result is discarded, so a
            // failed reset only shows up through the handshake that follows in
            // SyncPrepareDownloadMcu.
            FreamPack fream = new FreamPack();
            fream.equp = EqupType.Equp_McuCounts;
            fream.group = CommandGroups.MCU_CSC;
            fream.cmd = (byte)CommandDescriptions.MCU_Reset;
            fream.addr = addr;
            fream.bWrite = true;
            fream.state = FreamStates.State_TRAN_COMMAND;
            fream.length = 0;
            fream.cmdTimeout = LedInfo.TIMEOUT_MCUHANDSHAKE;
            fream.freamInfoStr = "SyncReset";

            _chipProcess.SendCommand(fream.group, fream.cmd, fream.addr,
                                    fream.bWrite, fream.length, fream.data, fream.cmdTimeout);
        }
        /// <summary>
        /// 数据线连接确认
        /// </summary>
        private FreamResults SyncHandShakeMcu(byte addr)
        {
            FreamPack fream = new FreamPack();
            fream.equp = EqupType.Equp_McuCounts;
            fream.group = CommandGroups.MCU_CSC;
            fream.cmd = (byte)CommandDescriptions.MCU_HandShake;
            fream.addr = addr;
            fream.bWrite = true;
            fream.state = FreamStates.State_TRAN_COMMAND;
            fream.length = 8;
            // The eight payload bytes are a fixed pattern sent verbatim; length 8 must match their
            // count.
            fream.data[0] = 0xef;
            fream.data[1] = 0xfe;
            fream.data[2] = 0x01;
            fream.data[3] = 0x80;
            fream.data[4] = 0xc8;
            fream.data[5] = 0x3a;
            fream.data[6] = 0xff;
            fream.data[7] = 0x47;
            fream.cmdTimeout = LedInfo.TIMEOUT_MCUHANDSHAKE;
            fream.freamInfoStr = "SyncHandShakeMcu";

            // The raw SendCommand result is returned; SyncPrepareDownloadMcu retries on anything
            // other than RES_Ok.
            return _chipProcess.SendCommand(fream.group, fream.cmd, fream.addr,
                                fream.bWrite, fream.length, fream.data, fream.cmdTimeout);
        }

        /// <summary>
        /// Sends the converted MCU binary through SendFileCrc. fileCode and fileLenExOffset must
        /// come from CacuFileCode run on the same file with MCU_FILE_OFFSET, as
        /// SyncDownloadMcuProgram does, because that same offset is passed here.
        /// </summary>
        private FreamResults SyncSendMcuFile(byte addr, string filePath, int fileCode, int fileLenExOffset)
        {
            FreamPack fream = new FreamPack();
            fream.equp = EqupType.Equp_McuCounts;
            fream.group = CommandGroups.MCU_CSC;
            fream.cmd = (byte)CommandDescriptions.MCU_FileMcu;
            fream.addr = addr;
            fream.filePath = filePath;
            fream.fileOffSet = LedInfo.MCU_FILE_OFFSET;
            // Two separate timeouts go to SendFileCrc: cmdTimeout with the handshake constant, and
            // fileTimeout with the constant for this file.
            fream.cmdTimeout = LedInfo.TIMEOUT_FILE_HANDSHAKE;
            fream.fileTimeout = LedInfo.TIMEOUT_FILE_MCUFILE;
            fream.state = FreamStates.State_SEND_FILE;
            fream.freamInfoStr = "SyncSendMcuFile";

            return _chipProcess.SendFileCrc(fream.group, fream.cmd, fream.addr,
                                                       fream.filePath, fream.cmdTimeout, fream.fileTimeout, fream.fileOffSet,
                                                       fileCode, fileLenExOffset);

        }

        /// <summary>
        /// Same transfer as SyncSendMcuFile, but with the interrupt command, MCU_INTERRUPUT_OFFSET
        /// and its own file timeout. The code and length must be computed with that offset.
        /// </summary>
        private FreamResults SyncSendMcuInterrupt(byte addr, string filePath, int fileCode, int fileLenExOffset)
        {
            FreamPack fream = new FreamPack();
            fream.equp = EqupType.Equp_McuCounts;
            fream.group = CommandGroups.MCU_CSC;
            fream.cmd = (byte)CommandDescriptions.MCU_FileInterrupt;
            fream.addr = addr;
            fream.filePath = filePath;
            fream.fileOffSet = LedInfo.MCU_INTERRUPUT_OFFSET;
            fream.cmdTimeout = LedInfo.TIMEOUT_FILE_HANDSHAKE;
            fream.fileTimeout = LedInfo.TIMEOUT_FILE_MCUINTERRUPT;
            fream.state = FreamStates.State_SEND_FILE;
            fream.freamInfoStr = "SyncSendMcuInterrupt";

            return _chipProcess.SendFileCrc(fream.group, fream.cmd, fream.addr,
                                                        fream.filePath, fream.cmdTimeout, fream.fileTimeout, fream.fileOffSet,
                                                        fileCode, fileLenExOffset);
        }

        /// <summary>
        /// Final step of the transfer; no payload, and it uses its own longer end-of-download
        /// timeout constant.
        /// </summary>
        private FreamResults SyncDownloadEnd(byte addr)
        {
            FreamPack fream = new FreamPack();
            fream.equp = EqupType.Equp_McuCounts;
            fream.group = CommandGroups.MCU_CSC;
            fream.cmd = (byte)CommandDescriptions.MCU_FileEnd;
            fream.addr = addr;
            fream.bWrite = true;
            fream.state = FreamStates.State_TRAN_COMMAND;
            fream.length = 0;
            fream.cmdTimeout = LedInfo.TIMEOUT_DOWNLOADMCUPROCEND;
            fream.freamInfoStr = "SyncDownloadEnd";

            return _chipProcess.SendCommand(fream.group, fream.cmd, fream.addr,
                                fream.bWrite, fream.length, fream.data, fream.cmdTimeout);
        }
        #endregion //StartDown

        /// <summary>
        /// 在一数组中查找一个数值
        /// </summary>
        private bool IsDataInArry(int x, int[] arry)
        {
            // Linear scan that stops at the first match; an empty array yields false, and a null
            // array throws when foreach starts.
            bool bFind = false;
            foreach (int y in arry)
            {
                if (y == x)
                {
                    bFind = true;
                    break;
                }
            }
            return bFind;
        }

        /// <summary>
        /// 解析mcu.hex
        /// </summary>
        private bool ParseMcuHex(string hexFile, string mcuFile, string vecFile)
        {
            // bRes becomes true only when an end-of-file record is accepted, so a file without
            // one, or one stopped early, returns false.
            bool bRes = false;

            FileStream fileHex = null;
            // If the hex file cannot be opened, false is returned before either output file is
            // created.
            try
            {
                fileHex = new System.IO.FileStream(hexFile,
                    System.IO.FileMode.Open, System.IO.FileAccess.Read);
            }

            catch
            {
                return bRes;
            }

            BinaryReader reader = new System.IO.BinaryReader(fileHex);
            // FileMode.Create truncates any existing output; from here on both outputs exist on
            // disk even if parsing later fails.
            FileStream fileMcu = new FileStream(mcuFile, System.IO.FileMode.Create, System.IO.FileAccess.Write);
            FileStream fileVec = new FileStream(vecFile, System.IO.FileMode.Create, System.IO.FileAccess.Write);

            // fileTemp tracks which output the current data record is written to, chosen per
            // record from its address.
            FileStream fileTemp = fileMcu;
            bool bFiled = false;
            byte totalCrc = 0;
            // The only low addresses routed to the vector file: 3 and every eighth address after
            // it, up to 59.
            int[] vecInfo = { 3, 11, 19, 27, 35, 43, 51, 59 };

            // Characters other than ':' (such as line breaks) are skipped. After ':' the record
            // follows Intel HEX: two hex digits of byte count, four of address, two of record
            // type.
            while (reader.PeekChar() != -1)
            {
                if (reader.ReadChar() == ':')
                {
                    byte length = Byte.Parse(String.Concat("", reader.ReadChar(), reader.ReadChar()),
                                System.Globalization.NumberStyles.HexNumber);

                    int offset = Int32.Parse(String.Concat("", reader.ReadChar(), reader.ReadChar(), reader.ReadChar(), reader.ReadChar()),
                                System.Globalization.NumberStyles.HexNumber);

                    char ch1 = reader.ReadChar();
                    char ch2 = reader.ReadChar();

                    // Record type 00 is a data record.
                    if ((ch1 == '0') && (ch2 == '0'))
                    {
                        int mcuOffSet = 0x0c00;

                        int baseAddr;
                        // Routing by address: 0 goes to the MCU file at 0; addresses of 0x0C03 or
                        // more go to the MCU file rebased by 0x0C00; vecInfo addresses go to the
                        // vector file unchanged. Any other address, such as 0x0C01 or 0x0030, ends
                        // parsing with false.
                        if (offset == 0)
                        {
                            baseAddr = offset;
                            fileTemp = fileMcu;
                        }
                        else if (offset >= mcuOffSet + 3)
                        {
                            // Example: a record at 0x0C10 is written at position 0x0010 of the MCU
                            // file.
                            baseAddr = offset - mcuOffSet;
                            fileTemp = fileMcu;
                        }
                        else if (IsDataInArry(offset, vecInfo))
                        {
                            baseAddr = offset;
                            fileTemp = fileVec;
                        }
                        else
                        {
                            // Unroutable address: all streams are closed and false is returned,
                            // leaving whatever was already written in the outputs.
                            fileTemp.Close();
                            fileMcu.Close();
                            fileVec.Close();
                            reader.Close();
                            fileHex.Close();
                            return bRes;
                        }

                        // Seeking per record places each record's bytes at its own address,
                        // whatever order the records come in.
                        fileTemp.Seek(baseAddr, System.IO.SeekOrigin.Begin);

                        // The checksum sum starts with count and both address bytes; the record
                        // type 00 adds nothing, so it is left out.
                        totalCrc = (byte)(length + (byte)offset + (byte)(offset >> 8));

                        for (int i = 0; i < length; i++)
                        {
                            string str = String.Concat("", reader.ReadChar(), reader.ReadChar());
                            byte data = Byte.Parse(str, System.Globalization.NumberStyles.HexNumber);

                            totalCrc += data;
                            fileTemp.WriteByte(data);
                        }

                        // Two's complement of the low byte of the sum, as Intel HEX defines.
                        // Example: count 1, address 0x0003, data 0x02 gives 1+3+0+2=6, then 0xFA,
                        // which must equal the record's checksum.
                        totalCrc = (byte)(~totalCrc + 1);

                        byte dataCrc = Byte.Parse(String.Concat("", reader.ReadChar(), reader.ReadChar()),
                                        System.Globalization.NumberStyles.HexNumber);

                        // A checksum mismatch stops parsing; the result stays false unless an
                        // end-of-file record was already accepted.
                        if (totalCrc != dataCrc)
                        {
                            bFiled = true;
                            break;
                        }
                    }

                    else if ((ch1 == '0') && (ch2 == '1'))
                    {
                        // Type 01 is end of file. Its byte count is zero, so these two digits are
                        // its checksum, which is FF in the standard record :00000001FF; any other
                        // value fails.
                        byte data = Byte.Parse(String.Concat("", reader.ReadChar(), reader.ReadChar()),
                                        System.Globalization.NumberStyles.HexNumber);

                        if (data != 0xff)
                        {
                            bFiled = true;
                            break;
                        }
                        // The reader jumps to the last two bytes of the hex file, and those raw
                        // bytes are appended after the current end of the MCU file before success
                        // is recorded.
                        reader.BaseStream.Seek(reader.BaseStream.Length - 2, System.IO.SeekOrigin.Begin);


                        fileMcu.Seek(0, System.IO.SeekOrigin.End);
                        fileMcu.WriteByte(reader.ReadByte());
                        fileMcu.WriteByte(reader.ReadByte());

                        bRes = true;
                    }

                    else
                    {
                        // Any other record type, such as an extended-address record, stops
                        // parsing.
                        bFiled = true;
                        break;
                    }

                }

            }

            // Common exit after the loop ends or breaks; each output stream is closed before
            // returning.
            fileTemp.Close();
            fileMcu.Close();
            fileVec.Close();
            reader.Close();
            fileHex.Close();

            return bRes;
        }

        /// <summary>
        /// 同步下载准备工作
        /// </summary>
        private FreamResults SyncPrepareDownloadMcu(byte addr, long timeoutMcuHandShakeFailed)
        {
            // A reset is sent first, then the handshake is repeated until it succeeds or the
            // deadline passes.
            FreamResults eResult = FreamResults.RES_None;
            SyncReset(addr);
            HiResTimer hrTimer = new HiResTimer();
            hrTimer.Start();
            long lStartTime = hrTimer.Now;

            int count = 0;

            // The elapsed time is checked only after a failed handshake, so at least one handshake
            // is always tried. Elapsed is HiResTimer.Now minus the start, compared with the
            // argument in that timer's units.
            while (eResult != FreamResults.RES_Ok)
            {
                count++;
                eResult = SyncHandShakeMcu(addr);
                if (eResult == FreamResults.RES_Ok)
                    break;

                if (hrTimer.Now - lStartTime > timeoutMcuHandShakeFailed)
                {
                    eResult = FreamResults.RES_McuConnectTimeout;
                    break;
                }
            }
            return eResult;
        }
        /// <summary>
        /// 同步下载McuProgram
        /// </summary>
        private FreamResults SyncDownloadMcuProgramBoot(byte addr, int mcuFileCode, int mcuFileLenExOffset,
                                                        int interruptFileCode, int interruptFileLenExOffset)
        {
            // Strict order: MCU file, then interrupt file, then end command. The first failure
            // returns a step-specific code and skips the later steps.
            FreamResults eResult = FreamResults.RES_Ok;

            // These paths are the LedInfo constants that ParseMcuHex writes in
            // SyncDownloadMcuProgram, so conversion must run before this method.
            string mcuFile = LedInfo.STR_MCU_FILE;
            string interruptFile = LedInfo.STR_MCUINTERRUPT_FILE;

            eResult = SyncSendMcuFile(addr, mcuFile, mcuFileCode, mcuFileLenExOffset);
            if (eResult != FreamResults.RES_Ok)
                return FreamResults.RES_McuFileFailed;

            eResult = SyncSendMcuInterrupt(addr, interruptFile, interruptFileCode, interruptFileLenExOffset);
            if (eResult != FreamResults.RES_Ok)
                return FreamResults.RES_McuInterruptFailed;

            eResult = SyncDownloadEnd(addr);

            if (eResult != FreamResults.RES_Ok)
                return FreamResults.RES_McuEndFailed;

            return FreamResults.RES_Ok;
        }

        /// <summary>
        /// 下载McuProgram的引导程序
        /// </summary>
        public void DownloadMcuProgramBoot(byte addr, string mcuProgramFile)
        {
            // Only _bTerminateMcu is checked here, not ChipCount, and the request is held in the
            // single field _downLoadMcuPack rather than the queue.
            if (_bTerminateMcu)
                return;

            _downLoadMcuPack = new FreamPack();
            _downLoadMcuPack.equp = EqupType.Equp_McuCounts;
            _downLoadMcuPack.addr = addr;
            _downLoadMcuPack.state = FreamStates.State_DOWNLOAD_MCUPROGRAM;
            _downLoadMcuPack.filePath = mcuProgramFile;
            _downLoadMcuPack.fileTimeout = LedInfo.TIMEOUT_DOWNLOADMCUPROC;
            _downLoadMcuPack.freamInfoStr = "DownloadMcuProgramBoot";
            // _downLoadMcuPack is fully filled before _threadMcu is started.
            _threadMcu.Start();
        }
        /// <summary>
        /// 下载McuProgram
        /// </summary>
        public void DownloadMcuProgram(byte addr, string mcuProgramFile)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
                return;

            // No group, command or payload is set; state DOWNLOAD_MCUPROGRAM and filePath carry
            // the request, with the long download timeout.
            FreamPack fream = new FreamPack();
            fream.equp = EqupType.Equp_McuCounts;
            fream.addr = addr;
            fream.state = FreamStates.State_DOWNLOAD_MCUPROGRAM;
            fream.filePath = mcuProgramFile;
            fream.fileTimeout = LedInfo.TIMEOUT_DOWNLOADMCUPROC; ;
            fream.freamInfoStr = "DownloadMcuProgram";

            lock (_listMux)
            {
                _freamPackList.Add(fream);
            }
        }

        /// <summary>
        /// Full download sequence. Conversion and code failures both return RES_CacuFileCodeFailed;
        /// later failures pass through the codes from SyncPrepareDownloadMcu and
        /// SyncDownloadMcuProgramBoot.
        /// </summary>
        private FreamResults SyncDownloadMcuProgram(byte addr, string mcuProgramFile)
        {

            // The vector output of ParseMcuHex is the interrupt file.
            string mcuFile = LedInfo.STR_MCU_FILE;
            string interruptFile = LedInfo.STR_MCUINTERRUPT_FILE;

            // If parsing fails, the download stops before the board is touched.
            if (!ParseMcuHex(mcuProgramFile, mcuFile, interruptFile))
                return FreamResults.RES_CacuFileCodeFailed;

            int mcuFileCode, mcuFileLenExOffset;
            // Each file's code and length are computed with the same offset that its send step
            // later passes to SendFileCrc.
            if (!_chipProcess.CacuFileCode(mcuFile, LedInfo.MCU_FILE_OFFSET, out mcuFileCode, out mcuFileLenExOffset))
                return FreamResults.RES_CacuFileCodeFailed;

            int interruptFileCode, interruptFileLenExOffset;
            if (!_chipProcess.CacuFileCode(interruptFile, LedInfo.MCU_INTERRUPUT_OFFSET, out interruptFileCode, out interruptFileLenExOffset))
                return FreamResults.RES_CacuFileCodeFailed;

            // The board is reset and contacted only after both files are converted and coded.
            FreamResults eResult = FreamResults.RES_Ok;

            //连接确认
            eResult = SyncPrepareDownloadMcu(addr, LedInfo.TIMEOUT_MCUHANDSHAKE_FAILED);
            if (eResult != FreamResults.RES_Ok)
                return eResult;

            //开始下载
            eResult = SyncDownloadMcuProgramBoot(addr, mcuFileCode, mcuFileLenExOffset,
                              interruptFileCode, interruptFileLenExOffset);

            // Any failure code from the transfer is returned unchanged.
            if (eResult != FreamResults.RES_Ok)
                return eResult;

            return FreamResults.RES_Ok;
        }
        #endregion  //StartMcuDownProc

        #region oe,scanner上的时钟参数、级联参数
        /// <summary>
        /// 设置扫描板时钟
        /// </summary>
        public void SetShiftClock(byte addr,
            byte shiftClockFrequency, byte shiftClockPhase, byte shiftClockDutycycle)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
                return;

            FreamPack fream = new FreamPack();

            fream.equp = EqupType.Equp_McuCounts;
            // Group and command share the same name here; the three payload bytes are frequency,
            // phase and duty cycle, in that order.
            fream.group = CommandGroups.Special_CSC_Shift_Clock;
            fream.cmd = (byte)CommandDescriptions.Special_CSC_Shift_Clock;
            fream.bWrite = true;
            fream.addr = addr;
            fream.state = FreamStates.State_TRAN_COMMAND;
            fream.length = 3;
            fream.data[0] = shiftClockFrequency;
            fream.data[1] = shiftClockPhase;
            fream.data[2] = shiftClockDutycycle;
            fream.cmdTimeout = LedInfo.TIMEOUT_CMD;
            fream.freamInfoStr = "SetShiftClock";

            lock (_listMux)
            {
                _freamPackList.Add(fream);
            }
        }

        /// <summary>
        /// 读OE、Scanner上的SHIFT CLOCK参数
        /// </summary>
        public void ReadShiftClock(byte addr)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
                return;

            FreamPack fream = new FreamPack();

            fream.equp = EqupType.Equp_McuCounts;
            // Same group and command as SetShiftClock; bWrite false and an empty payload make it a
            // read.
            fream.group = CommandGroups.Special_CSC_Shift_Clock;
            fream.cmd = (byte)CommandDescriptions.Special_CSC_Shift_Clock;
            fream.bWrite = false;
            fream.addr = addr;
            fream.state = FreamStates.State_TRAN_COMMAND;
            fream.length = 0;
            fream.cmdTimeout = LedInfo.TIMEOUT_CMD;
            fream.freamInfoStr = "ReadShiftClock";

            lock (_listMux)
            {
                _freamPackList.Add(fream);
            }
        }

        /// <summary>
        /// 设置扫描板级联参数
        /// </summary>
        public void SetScannerCascade(byte addr, ScannerCascadeType scannerCascade)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0)
                return;

            FreamPack fream = new FreamPack();

            fream.equp = EqupType.Equp_McuCounts;
            fream.group = CommandGroups.Special_CSC_CasCade;
            fream.cmd = (byte)CommandDescriptions.Special_CSC_CasCade;
            fream.bWrite = true;
            fream.addr = addr;
            fream.state = FreamStates.State_TRAN_COMMAND;
            fream.length = 1;
            // The cascade enum's numeric value is sent directly as the single payload byte.
            fream.data[0] = (byte)scannerCascade;
            fream.cmdTimeout = LedInfo.TIMEOUT_CMD;
            fream.freamInfoStr = "SetScannerCascade";

            lock (_listMux)
            {
                _freamPackList.Add(fream);
            }

        }
        #endregion
    }
    #endregion //CtrlProcess


}
