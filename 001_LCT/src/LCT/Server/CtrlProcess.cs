/*
 * Builds query and setting command frames for LED controller hardware and adds them to a shared
 * outgoing list, one frame per call. Every public method first returns without doing anything if
 * `_bTerminate` is set or `_ledInfo.ChipCount` is zero. Otherwise it fills a new `FreamPack` with
 * a command code, target address, read/write flag, payload length, payload bytes, timeout and a
 * log label. The frame is marked `NeedGenerateAndSend` and appended to `_freamPackList` under
 * `_listMux`. No method sends, waits or returns a reply, so results come back only through
 * whatever later processes that list.
 */
using System;
using System.Threading;
using LCT.Common;
using Nova.Control.Timer;

namespace LCT.Server
{
    public partial class CtrlProcess : MarshalByRefObject, IController
    {
        #region 读比例尺统计信息

        /// <summary>
        /// Queues a read of one scanner column's status behind a given assigner. The two-byte
        /// payload is assigner number then the column number within that assigner. The caller
        /// supplies the timeout, for cases where the default is too short or too long.
        /// </summary>
        public void ReadScannerColStatus(byte addr, byte assignerNo, byte scannerColNoOfAssigner, long timeout)
        {
            // This guard repeats in every method: after termination, or before any chip is known,
            // a call is silently dropped. Callers get no error and no frame.
            if (_bTerminate || _ledInfo.ChipCount == 0) return;

            FreamPack pack = new FreamPack();
            pack.equp = EqupType.LedCtrl;
            pack.group = CommandGroups.Query;
            pack.cmd = (byte)LedCmd.ctl_read_scannerColStatus_assigner;
            pack.addr = addr;
            pack.bWrite = false;
            // `NeedGenerateAndSend` is the initial state given to every frame built in this class.
            // `length` tells how many leading bytes of `data` are payload, so it must match the
            // bytes written below.
            pack.state = FreamStates.NeedGenerateAndSend;
            pack.length = 2;
            pack.data[0] = assignerNo;
            pack.data[1] = scannerColNoOfAssigner;
            pack.cmdTimeout = timeout;
            pack.freamInfoStr = "ReadScannerColStatus";

            //加入队列
            lock (_listMux)
            {
                // `_freamPackList` is shared with other threads, so every append is done under
                // `_listMux`. Code that reads or removes frames must take the same lock.
                _freamPackList.Add(pack);
            }
        }

        /// <summary>
        /// Convenience overload that uses `LedInfo.TIMEOUT_SCANNERSTATUS` as the timeout.
        /// </summary>
        public void ReadScannerColStatus(byte addr, byte assignerNo, byte scannerColNoOfAssigner)
        {
            ReadScannerColStatus(addr, assignerNo, scannerColNoOfAssigner, LedInfo.TIMEOUT_SCANNERSTATUS);
        }

        #endregion

        #region 读比例尺的单扫描卡温度信息

        /// <summary>
        /// Queues a temperature read for one scanner column of an assigner. It uses the same
        /// two-byte payload layout as `ReadScannerColStatus`: assigner number, then column number.
        /// </summary>
        public void ReadScannerColTemperature(byte addr, byte assignerNo, byte scannerColNoOfAssigner, long timeout)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0) return;
            FreamPack pack = new FreamPack();
            pack.equp = EqupType.LedCtrl;
            pack.group = CommandGroups.Query;
            pack.cmd = (byte)LedCmd.ctl_read_scannerColTemperature_assigner;
            pack.addr = addr;
            pack.bWrite = false;
            pack.state = FreamStates.NeedGenerateAndSend;
            pack.length = 2;
            pack.data[0] = assignerNo;
            pack.data[1] = scannerColNoOfAssigner;
            pack.cmdTimeout = timeout;
            pack.freamInfoStr = "ReadScannerColTemperature";

            //加入队列
            lock (_listMux)
            {
                _freamPackList.Add(pack);
            }
        }

        /// <summary>
        /// Convenience overload that uses `LedInfo.TIMEOUT_SCANNERCOLTEMP` as the timeout.
        /// </summary>
        public void ReadScannerColTemperature(byte addr, byte assignerNo, byte scannerColNoOfAssigner)
        {
            ReadScannerColTemperature(addr, assignerNo, scannerColNoOfAssigner, LedInfo.TIMEOUT_SCANNERCOLTEMP);
        }

        #endregion

        #region 读比例尺的单箱体亮度

        /// <summary>
        /// Queues a brightness read for a single assigner. The one-byte payload is the assigner
        /// number, and the timeout is the general `TIMEOUT_CMD`.
        /// </summary>
        public void ReadAssignerBrightness(byte addr, byte assignNo)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0) return;
            FreamPack pack = new FreamPack();
            pack.equp = EqupType.LedCtrl;
            pack.group = CommandGroups.Query;
            pack.cmd = (byte)LedCmd.ctl_read_assignerBrightness;
            pack.addr = addr;
            pack.bWrite = false;
            pack.state = FreamStates.NeedGenerateAndSend;
            pack.length = 1;
            pack.data[0] = assignNo;
            pack.cmdTimeout = LedInfo.TIMEOUT_CMD;
            pack.freamInfoStr = "ReadAssignerBrightness";

            //加入队列
            lock (_listMux)
            {
                _freamPackList.Add(pack);
            }
        }

        #endregion

        #region 向端口机读取访问随机码

        /// <summary>
        /// Queues a zero-length query for the random code, guarded so that repeated calls do not
        /// pile up duplicate queries.
        /// </summary>
        public void ReadPortEncruptRandomCode(byte addr)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0) return;

            // The check and the set of `_isRefuseDviEncrupt` happen under one lock, so two
            // concurrent callers cannot both see false and both queue a query. While the flag
            // stays true, every later call returns here without queuing. The lock is on `this`,
            // not `_listMux`, so this guard is separate from the list lock.
            lock (this)
            {
                if (_isRefuseDviEncrupt) return;
                _isRefuseDviEncrupt = true;//避免多次添加查询随机码
            }

            // The flag is already true at this point, so the frame built below is the only one
            // this call sequence adds until the flag is cleared again.
            FreamPack pack = new FreamPack();
            pack.equp = EqupType.LedCtrl;
            pack.group = CommandGroups.Query;
            pack.cmd = (byte)LedCmd.ctl_rw_encryptRandomCode;
            pack.addr = addr;
            pack.bWrite = false;
            pack.state = FreamStates.NeedGenerateAndSend;
            pack.length = 0;
            pack.cmdTimeout = LedInfo.TIMEOUT_CMD;
            pack.freamInfoStr = "ReadPortEncruptRandomCode";

            //加入队列
            lock (_listMux)
            {
                _freamPackList.Add(pack);
            }
        }

        #endregion

        #region 设置访问加密工作方式   是否在计算机端读SN

        /// <summary>
        /// Records the encryption work mode in `_ledInfo` before anything is sent, because
        /// `SendValidCode` later reads that stored mode to choose its fifth payload byte.
        /// </summary>
        public void SetEncrypetWorkMode(EncryptWorkModeType encryptWorkMode)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0) return;

            _ledInfo.EncryptWokeMode = encryptWorkMode;
            // Only the `InitSN` mode triggers an immediate random-code query, sent to address 0.
            // That query is still subject to the `_isRefuseDviEncrupt` guard in
            // `ReadPortEncruptRandomCode`, so it may be skipped.
            if (encryptWorkMode == EncryptWorkModeType.InitSN)
            {
                ReadPortEncruptRandomCode((byte)0);
            }
        }

        #endregion

        #region 读访问加密工作方式 视频

        /// <summary>
        /// Queues a zero-length read of the encryption work mode. It uses the same command code as
        /// the write path, with `bWrite` false selecting the read direction.
        /// </summary>
        public void ReadEncrypetWorkMode(byte addr)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0) return;

            FreamPack pack = new FreamPack();
            pack.equp = EqupType.LedCtrl;
            pack.group = CommandGroups.Query;
            pack.cmd = (byte)LedCmd.ctl_rw_encryptWorkMode;//read
            pack.addr = addr;
            pack.bWrite = false;
            pack.state = FreamStates.NeedGenerateAndSend;
            pack.length = 0;
            pack.cmdTimeout = LedInfo.TIMEOUT_CMD;
            pack.freamInfoStr = "ReadEncrypetWorkMode";

            //加入队列
            lock (_listMux)
            {
                _freamPackList.Add(pack);
            }
        }

        #endregion

        #region 发送有效信号

        /// <summary>
        /// Queues a five-byte write: four bytes of `validCode`, then one byte taken from the stored
        /// encryption work mode. `validCode` must hold at least four bytes; a shorter array throws
        /// `IndexOutOfRangeException` in the copy loop. Any bytes beyond the fourth are ignored.
        /// </summary>
        public void SendValidCode(byte addr, byte[] validCode)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0) return;

            FreamPack pack = new FreamPack();
            pack.equp = EqupType.LedCtrl;
            pack.group = CommandGroups.Query;
            pack.cmd = (byte)LedCmd.ctl_write_validCode;
            pack.addr = addr;
            pack.bWrite = true;
            pack.state = FreamStates.NeedGenerateAndSend;
            pack.length = 5;
            int i;
            for (i = 0; i < 4; i++)
            {
                pack.data[i] = validCode[i];
            }
            // The mode is read from `_ledInfo` here, so it is whatever `SetEncrypetWorkMode` last
            // stored, not a parameter of this call.
            EncryptWorkModeType encryptWorkMode = _ledInfo.EncryptWokeMode;
            // `InitSN` maps to 0 and `ComputerInputSN` maps to 1. Any other mode value leaves
            // `data[4]` untouched by this method, but `length` still counts it as payload.
            switch (encryptWorkMode)
            {
                case EncryptWorkModeType.InitSN:
                    pack.data[4] = 0;
                    break;

                case EncryptWorkModeType.ComputerInputSN:
                    pack.data[4] = 1;
                    break;
            }
            pack.cmdTimeout = LedInfo.TIMEOUT_CMD;
            pack.freamInfoStr = "SendValidCode";

            //加入队列
            lock (_listMux)
            {
                _freamPackList.Add(pack);
            }
        }
        #endregion

        #region 读扫描板上所有点的状态

        /// <summary>
        /// Queues a read of every point's status on one scanner board. The three-byte payload is
        /// assigner number, then scanner column, then scanner row within that assigner. It uses its
        /// own timeout, `TIMEOUT_FILE_READPOINTSTATUSOFSCANNER`, instead of the general command
        /// timeout.
        /// </summary>
        public void ReadPointStatusOfScanner(byte addr, byte assignNo, byte scannerColNoOfAssigner,
            byte scannerRowNoOfAssigner)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0) return;

            FreamPack pack = new FreamPack();
            pack.equp = EqupType.LedCtrl;
            pack.group = CommandGroups.Query;
            pack.cmd = (byte)LedCmd.ctl_read_pointStatusOfScanner_assigner;
            pack.addr = addr;
            pack.bWrite = false;
            pack.state = FreamStates.NeedGenerateAndSend;
            pack.length = 3;
            pack.data[0] = assignNo;
            pack.data[1] = scannerColNoOfAssigner;
            pack.data[2] = scannerRowNoOfAssigner;
            pack.cmdTimeout = LedInfo.TIMEOUT_FILE_READPOINTSTATUSOFSCANNER;
            pack.freamInfoStr = "ReadPointStatusOfScanner";

            //加入队列
            lock (_listMux)
            {
                _freamPackList.Add(pack);
            }
        }

        #endregion

        #region 读硬件标识类型    端口机上是0不区分驱动ic类型的，其他为区别ic类型

        /// <summary>
        /// Queues a zero-length query for the hardware identification type. Per the region note,
        /// the port unit reports 0 here, meaning it does not distinguish driver IC type.
        /// </summary>
        public void ReadHardwareIdentificationType(byte addr)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0) return;

            FreamPack pack = new FreamPack();
            pack.equp = EqupType.LedCtrl;
            pack.group = CommandGroups.Query;
            pack.cmd = (byte)LedCmd.ctl_read_hardWareIdentificationType;
            pack.addr = addr;
            pack.bWrite = false;
            pack.state = FreamStates.NeedGenerateAndSend;
            pack.length = 0;
            pack.cmdTimeout = LedInfo.TIMEOUT_CMD;
            pack.freamInfoStr = "ReadHardwareIdentificationType";

            //加入队列
            lock (_listMux)
            {
                _freamPackList.Add(pack);
            }
        }

        #endregion

        #region 读场频
        /// <summary>
        /// Queues a zero-length read of the field (frame) rate from the given address.
        /// </summary>
        public void ReadFieldRate(byte addr)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0) return;

            FreamPack pack = new FreamPack();
            pack.equp = EqupType.LedCtrl;
            pack.group = CommandGroups.Query;
            pack.cmd = (byte)LedCmd.ctl_read_fieldFrame;
            pack.addr = addr;
            pack.bWrite = false;
            pack.state = FreamStates.NeedGenerateAndSend;
            pack.length = 0;
            pack.cmdTimeout = LedInfo.TIMEOUT_CMD;
            pack.freamInfoStr = "ReadFieldRate";

            //加入队列
            lock (_listMux)
            {
                _freamPackList.Add(pack);
            }
        }

        #endregion

        #region 控制箱体屏显模式
        /// <summary>
        /// Queues a one-byte write of the display control mode, sending the enum value cast
        /// directly to a byte.
        /// </summary>
        public void SetCtl(byte addr, CtrlMode ctrl)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0) return;

            FreamPack pack = new FreamPack();
            pack.equp = EqupType.LedCtrl;
            pack.group = CommandGroups.Set;
            pack.cmd = (byte)LedCmd.ctl_rw_ctl;
            pack.bWrite = true;
            pack.addr = addr;
            pack.state = FreamStates.NeedGenerateAndSend;
            pack.length = 1;
            pack.cmdTimeout = LedInfo.TIMEOUT_CMD;
            pack.data[0] = (byte)ctrl;
            // The switch only picks the log label. A `CtrlMode` value outside `normal`, `black`
            // and `Lock` is still sent, just without a label set here.
            switch (ctrl)
            {
                case CtrlMode.normal:
                    pack.freamInfoStr = "SetCtl_normal";
                    break;

                case CtrlMode.black:
                    pack.freamInfoStr = "SetCtl_black";
                    break;

                case CtrlMode.Lock:
                    pack.freamInfoStr = "SetCtl_lock";
                    break;
            }
            //加入队列
            lock (_listMux)
            {
                _freamPackList.Add(pack);
            }
        }

        /// <summary>
        /// Read counterpart of `SetCtl`. It uses the same command and group, with `bWrite` false
        /// and no payload.
        /// </summary>
        public void ReadCtl(byte addr)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0) return;
            FreamPack pack = new FreamPack();
            pack.equp = EqupType.LedCtrl;
            pack.group = CommandGroups.Set;
            pack.cmd = (byte)LedCmd.ctl_rw_ctl;
            pack.bWrite = false;
            pack.addr = addr;
            pack.state = FreamStates.NeedGenerateAndSend;
            pack.length = 0;
            pack.cmdTimeout = LedInfo.TIMEOUT_CMD;
            pack.freamInfoStr = "ReadCtl";

            //加入队列
            lock (_listMux)
            {
                _freamPackList.Add(pack);
            }
        }
        #endregion

        #region 使能/禁止上传校正系数存储
        /// <summary>
        /// Queues a one-byte write that enables or disables storing uploaded correction
        /// coefficients. The payload is the `CoefEnableType` value cast to a byte, and the switch
        /// only chooses the log label.
        /// </summary>
        public void SetEnableCoefs(byte addr, CoefEnableType coefEnable)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0) return;

            FreamPack pack = new FreamPack();
            pack.equp = EqupType.LedCtrl;
            pack.group = CommandGroups.Set;
            pack.cmd = (byte)LedCmd.ctl_rw_enableCoefs;
            pack.bWrite = true;
            pack.addr = addr;
            pack.state = FreamStates.NeedGenerateAndSend;
            pack.length = 1;
            pack.cmdTimeout = LedInfo.TIMEOUT_CMD;
            pack.data[0] = (byte)coefEnable;
            switch (coefEnable)
            {
                case CoefEnableType.Disable:
                    pack.freamInfoStr = "SetEnableCoefs_disable";
                    break;

                case CoefEnableType.Enable:
                    pack.freamInfoStr = "SetEnableCoefs_enable";
                    break;
            }

            //加入队列
            lock (_listMux)
            {
                _freamPackList.Add(pack);
            }
        }

        /// <summary>
        /// Zero-length read of the coefficient-storage enable state, using the same command as
        /// `SetEnableCoefs` with `bWrite` false.
        /// </summary>
        public void ReadEnableCoefs(byte addr)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0) return;

            FreamPack pack = new FreamPack();
            pack.equp = EqupType.LedCtrl;
            pack.group = CommandGroups.Set;
            pack.cmd = (byte)LedCmd.ctl_rw_enableCoefs;
            pack.bWrite = false;
            pack.addr = addr;
            pack.state = FreamStates.NeedGenerateAndSend;
            pack.length = 0;
            pack.cmdTimeout = LedInfo.TIMEOUT_CMD;
            pack.freamInfoStr = "ReadEnableCoefs";

            //加入队列
            lock (_listMux)
            {
                _freamPackList.Add(pack);
            }
        }
        #endregion

        #region 设置自测模式
        /// <summary>
        /// Queues a self-test command whose single payload byte is chosen by the switch below
        /// rather than cast from the enum. Controller tests use 0 to 3, assigner tests use 0x10 to
        /// 0x12, and scanner tests use 0x20 to 0x22. The upper hex digit therefore groups the board
        /// level and the lower digit picks the test within it.
        /// </summary>
        public void SetSelfTest(byte addr, SelfTest testType)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0) return;

            FreamPack pack = new FreamPack();
            pack.equp = EqupType.LedCtrl;
            pack.group = CommandGroups.Set;
            pack.cmd = (byte)LedCmd.ctl_selfTest;
            pack.bWrite = true;
            pack.addr = addr;
            pack.state = FreamStates.NeedGenerateAndSend;
            pack.length = 1;
            pack.cmdTimeout = LedInfo.TIMEOUT_CMD;

            // Example: `SelfTest.assigner2` sends 0x11, which is 17 decimal. A `testType` not
            // listed here still queues the frame, with neither `data[0]` nor the label set by this
            // method.
            switch (testType)
            {
                case SelfTest.normal:
                    pack.freamInfoStr = "SetSelfTest_normal";
                    pack.data[0] = 0;
                    break;

                case SelfTest.controller1:
                    pack.freamInfoStr = "SetSelfTest_controller1";
                    pack.data[0] = 1;
                    break;

                case SelfTest.controller2:
                    pack.freamInfoStr = "SetSelfTest_controller2";
                    pack.data[0] = 2;
                    break;

                case SelfTest.controller3:
                    pack.freamInfoStr = "SetSelfTest_controller3";
                    pack.data[0] = 3;
                    break;

                case SelfTest.assigner1:
                    pack.freamInfoStr = "SetSelfTest_assigner1";
                    pack.data[0] = 0x10;
                    break;

                case SelfTest.assigner2:
                    pack.freamInfoStr = "SetSelfTest_assigner2";
                    pack.data[0] = 0x11;
                    break;

                case SelfTest.assigner3:
                    pack.freamInfoStr = "SetSelfTest_assigner3";
                    pack.data[0] = 0x12;
                    break;

                case SelfTest.scanner1:
                    pack.freamInfoStr = "SetSelfTest_scanner1";
                    pack.data[0] = 0x20;
                    break;

                case SelfTest.scanner2:
                    pack.freamInfoStr = "SetSelfTest_scanner2";
                    pack.data[0] = 0x21;
                    break;

                case SelfTest.scanner3:
                    pack.freamInfoStr = "SetSelfTest_scanner3";
                    pack.data[0] = 0x22;
                    break;
            }

            //加入队列
            lock (_listMux)
            {
                _freamPackList.Add(pack);
            }
        }
        #endregion

        #region 保存所有参数到flash
        /// <summary>
        /// Queues a zero-length write asking the device to save its parameters to flash. It uses
        /// the ordinary `TIMEOUT_CMD`, unlike `ReturnInitSetting`, which uses the long-operation
        /// timeout.
        /// </summary>
        public void SaveParasToFlash(byte addr)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0) return;

            FreamPack pack = new FreamPack();
            pack.equp = EqupType.LedCtrl;
            pack.group = CommandGroups.Set;
            pack.cmd = (byte)LedCmd.ctl_saveParasFlash;
            pack.bWrite = true;
            pack.addr = addr;
            pack.state = FreamStates.NeedGenerateAndSend;
            pack.length = 0;
            pack.cmdTimeout = LedInfo.TIMEOUT_CMD;
            pack.freamInfoStr = "SaveParasToFlash";

            //加入队列
            lock (_listMux)
            {
                _freamPackList.Add(pack);
            }
        }
        #endregion

        #region 端口机连接箱体数量设置
        /// <summary>
        /// Queues a four-byte write for an assigner's connection setting. The payload is the
        /// assigner number, a connect flag (`Normal` = 0, `Refuse` = 1), and the start row number
        /// as two bytes.
        /// </summary>
        public void SetAssignerConnect(byte addr, byte assignerNo, AssignerConnectType assignerConnect, int startRowNo)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0) return;

            FreamPack pack = new FreamPack();
            pack.equp = EqupType.LedCtrl;
            pack.group = CommandGroups.Set;
            pack.cmd = (byte)LedCmd.ctl_rw_assignerConnect;
            pack.bWrite = true;
            pack.addr = addr;
            pack.state = FreamStates.NeedGenerateAndSend;
            pack.length = 4;
            pack.cmdTimeout = LedInfo.TIMEOUT_CMD;
            pack.data[0] = assignerNo;

            // An `AssignerConnectType` other than `Normal` or `Refuse` leaves `data[1]` unset by
            // this method.
            switch (assignerConnect)
            {
                case AssignerConnectType.Normal:
                    pack.data[1] = 0;
                    break;

                case AssignerConnectType.Refuse:
                    pack.data[1] = 1;
                    break;
            }

            // `startRowNo` is sent high byte first, and only its low 16 bits survive. Example: 300
            // becomes 0x01, 0x2C. Example: 70000 (0x11170) becomes 0x11, 0x70, so the top bits are
            // silently dropped.
            pack.data[2] = (byte)(startRowNo >> 8);
            pack.data[3] = (byte)(startRowNo);

            pack.freamInfoStr = "SetAssignerConnect";

            //加入队列
            lock (_listMux)
            {
                _freamPackList.Add(pack);
            }
        }

        /// <summary>
        /// Queues a read of one assigner's connection setting. The single payload byte selects the
        /// assigner, and the reply direction is set by `bWrite` false.
        /// </summary>
        public void ReadAssignerConnect(byte addr,byte assignerNo)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0) return;
            FreamPack pack = new FreamPack();
            pack.equp = EqupType.LedCtrl;
            pack.group = CommandGroups.Set;
            pack.cmd = (byte)LedCmd.ctl_rw_assignerConnect;
            pack.bWrite = false;
            pack.addr = addr;
            pack.state = FreamStates.NeedGenerateAndSend;
            pack.length = 1;
            pack.data[0] = assignerNo;
            pack.cmdTimeout = LedInfo.TIMEOUT_CMD;
            pack.freamInfoStr = "ReadAssignerConnect";

            //加入队列
            lock (_listMux)
            {
                _freamPackList.Add(pack);
            }
        }
        #endregion

        #region 设置亮度调整系数
        /// <summary>
        /// Queues a seven-byte write of the brightness-adjustment thresholds. The layout is
        /// `MaxLux` and `MinLux` as two bytes each, then three single bytes.
        /// </summary>
        public void SetBrightTheashold(byte addr, BrightTheasholdInfo brightTheashold)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0) return;

            FreamPack pack = new FreamPack();
            pack.equp = EqupType.LedCtrl;
            pack.group = CommandGroups.Set;
            pack.cmd = (byte)LedCmd.ctl_rw_brightTheashold;
            pack.bWrite = true;
            pack.addr = addr;
            pack.state = FreamStates.NeedGenerateAndSend;
            pack.length = 7;
            pack.cmdTimeout = LedInfo.TIMEOUT_CMD;
            // Each lux value goes high byte first, and only its low 16 bits are kept. Example:
            // `MaxLux` = 1000 becomes 0x03, 0xE8 in `data[0]` and `data[1]`.
            pack.data[0] = (byte)(brightTheashold.MaxLux >> 8);
            pack.data[1] = (byte)(brightTheashold.MaxLux);
            pack.data[2] = (byte)(brightTheashold.MinLux >> 8);
            pack.data[3] = (byte)(brightTheashold.MinLux);
            // MaxBright, MinBright and ThrasholdCount are one byte each.
            pack.data[4] = brightTheashold.MaxBright;
            pack.data[5] = brightTheashold.MinBright;
            pack.data[6] = brightTheashold.ThrasholdCount;
            pack.freamInfoStr = "SetBrightTheashold";
            //加入队列
            lock (_listMux)
            {
                _freamPackList.Add(pack);
            }

        }

        /// <summary>
        /// Zero-length read of the brightness thresholds, using the same command code as the write
        /// with `bWrite` false.
        /// </summary>
        public void ReadBrightTheashold(byte addr)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0) return;

            FreamPack pack = new FreamPack();
            pack.equp = EqupType.LedCtrl;
            pack.group = CommandGroups.Set;
            pack.cmd = (byte)LedCmd.ctl_rw_brightTheashold;
            pack.bWrite = false;
            pack.addr = addr;
            pack.state = FreamStates.NeedGenerateAndSend;
            pack.length = 0;
            pack.cmdTimeout = LedInfo.TIMEOUT_CMD;
            pack.freamInfoStr = "ReadBrightTheashold";

            //加入队列
            lock (_listMux)
            {
                _freamPackList.Add(pack);
            }
        }
        #endregion

        #region 最大设定宽度,0为没有设定
        /// <summary>
        /// Queues a one-byte write of the maximum width setting, casting `MaxWidthType` straight to
        /// a byte. Per the region note, 0 means no width is set.
        /// </summary>
        public void SetMaxWidth(byte addr, MaxWidthType maxWidth)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0) return;

            FreamPack pack = new FreamPack();
            pack.equp = EqupType.LedCtrl;
            pack.group = CommandGroups.Set;
            pack.cmd = (byte)LedCmd.ctl_rw_maxWidth;
            pack.bWrite = true;
            pack.addr = addr;
            pack.state = FreamStates.NeedGenerateAndSend;
            pack.length = 1;
            pack.data[0] = (byte)maxWidth;
            pack.cmdTimeout = LedInfo.TIMEOUT_CMD;
            pack.freamInfoStr = "SetMaxWidth";

            //加入队列
            lock (_listMux)
            {
                _freamPackList.Add(pack);
            }
        }

        /// <summary>
        /// Zero-length read of the maximum width setting, using the same command code with `bWrite`
        /// false.
        /// </summary>
        public void ReadMaxWidth(byte addr)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0) return;

            FreamPack pack = new FreamPack();
            pack.equp = EqupType.LedCtrl;
            pack.group = CommandGroups.Set;
            pack.cmd = (byte)LedCmd.ctl_rw_maxWidth;
            pack.bWrite = false;
            pack.addr = addr;
            pack.state = FreamStates.NeedGenerateAndSend;
            pack.length = 0;
            pack.cmdTimeout = LedInfo.TIMEOUT_CMD;
            pack.freamInfoStr = "ReadMaxWidth";

            //加入队列
            lock (_listMux)
            {
                _freamPackList.Add(pack);
            }
        }

        /// <summary>
        /// Queues a zero-length command that returns the device to its initial settings. It gets
        /// `TIMEOUT_CMD_LONGOPER` because the device also writes parameters to flash before
        /// replying, and the ordinary timeout would be too short.
        /// </summary>
        public void ReturnInitSetting(byte addr)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0) return;

            FreamPack pack = new FreamPack();
            pack.equp = EqupType.LedCtrl;
            pack.group = CommandGroups.Set;
            pack.cmd = (byte)LedCmd.ctl_return_initLedSetting;
            pack.bWrite = true;
            pack.addr = addr;
            pack.state = FreamStates.NeedGenerateAndSend;
            pack.length = 0;
            pack.cmdTimeout = LedInfo.TIMEOUT_CMD_LONGOPER;//将参数存入flash所需时间
            pack.freamInfoStr = "ReturnInitSetting";

            //加入队列
            lock (_listMux)
            {
                _freamPackList.Add(pack);
            }
        }

        #endregion

        #region 点检测模式
        /// <summary>
        /// Queues a one-byte write of the point detection mode: `normal` sends 0 and `fix` sends 1.
        /// Any other `PointDetectModeType` value leaves `data[0]` unset by this method, while
        /// `length` stays 1.
        /// </summary>
        public void SetPointDetectMode(byte addr, PointDetectModeType mode)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0) return;

            FreamPack pack = new FreamPack();
            pack.equp = EqupType.LedCtrl;
            pack.group = CommandGroups.Set;
            pack.cmd = (byte)LedCmd.ctl_rw_pointDetectMode;
            pack.bWrite = true;
            pack.addr = addr;
            pack.state = FreamStates.NeedGenerateAndSend;
            pack.length = 1;
            switch (mode)
            {
                case PointDetectModeType.normal:
                    pack.data[0] = 0;
                    break;

                case PointDetectModeType.fix:
                    pack.data[0] = 1;
                    break;

            }
            pack.cmdTimeout = LedInfo.TIMEOUT_CMD;
            pack.freamInfoStr = "SetPointDetectMode";

            //加入队列
            lock (_listMux)
            {
                _freamPackList.Add(pack);
            }

        }

        #endregion

        #region 读端口机的单箱体温度
        /// <summary>
        /// Queues a temperature read for one assigner behind the port unit. The single payload byte
        /// is the assigner number, and the command uses the general command timeout.
        /// </summary>
        public void ReadAssignerTemperature(byte addr, byte assignerNo)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0) return;
            FreamPack pack = new FreamPack();
            pack.equp = EqupType.LedCtrl;
            pack.group = CommandGroups.Set;
            pack.cmd = (byte)LedCmd.ctl_read_assignerTemperature;
            pack.bWrite = false;
            pack.addr = addr;
            pack.state = FreamStates.NeedGenerateAndSend;
            pack.length = 1;
            pack.data[0] = assignerNo;
            pack.cmdTimeout = LedInfo.TIMEOUT_CMD;
            pack.freamInfoStr = "ReadAssignerTemperature";

            //加入队列
            lock (_listMux)
            {
                _freamPackList.Add(pack);
            }
        }
        #endregion

        #region 虚拟模式
        /// <summary>
        /// Queues a one-byte write of the virtual mode, casting the `VirtualModeType` value
        /// directly to the payload byte.
        /// </summary>
        public void SetVirtualMode(byte addr, VirtualModeType mode)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0) return;

            FreamPack pack = new FreamPack();
            pack.equp = EqupType.LedCtrl;
            pack.group = CommandGroups.Set;
            pack.cmd = (byte)LedCmd.ctl_rw_virtualMode;
            pack.bWrite = true;
            pack.addr = addr;
            pack.state = FreamStates.NeedGenerateAndSend;
            pack.length = 1;
            pack.data[0] = (byte)mode;
            pack.cmdTimeout = LedInfo.TIMEOUT_CMD;
            pack.freamInfoStr = "SetVirtualMode";

            //加入队列
            lock (_listMux)
            {
                _freamPackList.Add(pack);
            }
        }

        /// <summary>
        /// Zero-length read of the virtual mode, using the same command code as `SetVirtualMode`
        /// with `bWrite` false.
        /// </summary>
        public void ReadVirtualMode(byte addr)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0) return;
            FreamPack pack = new FreamPack();
            pack.equp = EqupType.LedCtrl;
            pack.group = CommandGroups.Set;
            pack.cmd = (byte)LedCmd.ctl_rw_virtualMode;
            pack.bWrite = false;
            pack.addr = addr;
            pack.state = FreamStates.NeedGenerateAndSend;
            pack.length = 0;
            pack.cmdTimeout = LedInfo.TIMEOUT_CMD;
            pack.freamInfoStr = "ReadVirtualMode";

            //加入队列
            lock (_listMux)
            {
                _freamPackList.Add(pack);
            }
        }
        #endregion

        #region 读写单元板亮度校正模式
        /// <summary>
        /// Queues a one-byte write of the unit board's brightness correction mode, casting
        /// `CoefModeType` directly to the payload byte.
        /// </summary>
        public void SetCoefsMode(byte addr, CoefModeType coefMode)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0) return;// 普通模式下传入的是0，低亮模式传入的是1

            FreamPack pack = new FreamPack();
            pack.equp = EqupType.LedCtrl;
            pack.group = CommandGroups.Set;
            pack.cmd = (byte)LedCmd.ctl_rw_coefsMode;
            pack.bWrite = true;
            pack.addr = addr;
            pack.state = FreamStates.NeedGenerateAndSend;
            pack.length = 1;
            pack.cmdTimeout = LedInfo.TIMEOUT_CMD;
            pack.data[0] = (byte)coefMode;
            pack.freamInfoStr = "SetCoefsMode";

            //加入队列
            lock (_listMux)
            {
                _freamPackList.Add(pack);
            }
        }

        /// <summary>
        /// Zero-length read of the correction mode, using the same command code as `SetCoefsMode`
        /// with `bWrite` false.
        /// </summary>
        public void ReadCoefsMode(byte addr)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0) return;

            FreamPack pack = new FreamPack();
            pack.equp = EqupType.LedCtrl;
            pack.group = CommandGroups.Set;
            pack.cmd = (byte)LedCmd.ctl_rw_coefsMode;
            pack.bWrite = false;
            pack.addr = addr;
            pack.state = FreamStates.NeedGenerateAndSend;
            pack.length = 0;
            pack.cmdTimeout = LedInfo.TIMEOUT_CMD;
            pack.freamInfoStr = "ReadCoefsMode";

            //加入队列
            lock (_listMux)
            {
                _freamPackList.Add(pack);
            }
        }
        #endregion

        #region   读写灰度等级
        /// <summary>
        /// Queues a one-byte write of the current gray-scale level, casting the `GrayScale` value
        /// directly to the payload byte. The trailing note on the guard line lists 8-, 10- and
        /// 12-bit data as the levels.
        /// </summary>
        public void SetCurrentGrayScale(byte addr, GrayScale grayScale)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0) return;//8bit data 10bit data 12bit data
            FreamPack pack = new FreamPack();
            pack.equp = EqupType.LedCtrl;
            pack.group = CommandGroups.Set;
            pack.cmd = (byte)LedCmd.ctl_rw_currentGrayScale;
            pack.bWrite = true;
            pack.addr = addr;
            pack.state = FreamStates.NeedGenerateAndSend;
            pack.length = 1;
            pack.cmdTimeout = LedInfo.TIMEOUT_CMD;
            pack.data[0] = (byte)grayScale;
            pack.freamInfoStr = "SetCurrentGrayScale";

            //加入队列
            lock (_listMux)
            {
                _freamPackList.Add(pack);
            }
        }
        #endregion

        #region 设置授权口令
        /// <summary>
        /// Queues a sixteen-byte write of the authorization password.
        /// </summary>
        public void SetAuthorizePassword(byte addr,byte[] password)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0) return;
            // Any password that is not exactly 16 bytes is dropped silently, with no frame and no
            // error. A null `password` throws here, because `.Length` is read before any check for
            // null.
            if (password.Length != 16) return;
            FreamPack pack = new FreamPack();
            pack.equp = EqupType.LedCtrl;
            pack.group = CommandGroups.Set;
            pack.cmd = (byte)LedCmd.ctl_rw_authorizePassword;
            pack.bWrite = true;
            pack.addr = addr;
            pack.state = FreamStates.NeedGenerateAndSend;
            pack.length = 16;
            pack.cmdTimeout = LedInfo.TIMEOUT_CMD;
            // Copies the 16 password bytes into the start of the frame's payload buffer, so the
            // frame holds its own copy. Changing the caller's array after this line does not
            // affect the queued frame.
            Array.Copy(password,0,pack.data,0,16);
            pack.freamInfoStr = "SetAuthorizePassword";

            //加入队列
            lock (_listMux)
            {
                _freamPackList.Add(pack);
            }
        }

        /// <summary>
        /// Zero-length read of the authorization password, using the same command code as
        /// `SetAuthorizePassword` with `bWrite` false.
        /// </summary>
        public void ReadAuthorizePassword(byte addr)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0) return;

            FreamPack pack = new FreamPack();
            pack.equp = EqupType.LedCtrl;
            pack.group = CommandGroups.Set;
            pack.cmd = (byte)LedCmd.ctl_rw_authorizePassword;
            pack.bWrite = false;
            pack.addr = addr;
            pack.state = FreamStates.NeedGenerateAndSend;
            pack.length = 0;
            pack.cmdTimeout = LedInfo.TIMEOUT_CMD;
            pack.freamInfoStr = "ReadAuthorizePassword";

            //加入队列
            lock (_listMux)
            {
                _freamPackList.Add(pack);
            }
        }
        #endregion
    }
}
