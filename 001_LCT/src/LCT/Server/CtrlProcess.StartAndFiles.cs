/*
 * Part of the controller server. Commands are queued as FreamPack objects in _freamPackList, and
 * the ctrlThreadFun worker takes them off that queue. Each public request builds a pack with an
 * equipment type, command group, command byte, address, timeout and a text label, then appends it
 * under _listMux. Initalize must run first: until it clears _bTerminate, almost every queueing
 * method returns without doing anything, and most of them also refuse when no controller chip was
 * found. The Sync helpers skip the queue and send through _chipProcess on the caller's thread.
 * Port settings live in _commInfoWapper and are saved on every change.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using LCT.Common;

namespace LCT.Server
{
    /// <summary>
    /// 控制端: fields, start and stop, events, port settings, handshakes, init reads and file sends
    /// </summary>
    public partial class CtrlProcess : MarshalByRefObject, IController
    {
        #region 字段

        /// <summary>
        /// Cached controller and PLC values. ChipCount gates most queueing methods, and ChipCount
        /// with PlcCount decides what Initalize returns.
        /// </summary>
        private LedInfo _ledInfo = new LedInfo();
        /// <summary>
        /// Link to the controller chips. The Sync methods send through it directly, and Terminate
        /// and TerminateDownLoadMcuBoot close it with Terminal.
        /// </summary>
        private ChipProcess _chipProcess = new ChipProcess();
        /// <summary>
        /// PLC links, read in list order by GetCurrentPlcCommPortList. Initalize and Terminate
        /// empty it.
        /// </summary>
        private List<PLCProcess> _plcProcessList = new List<PLCProcess>();
        /// <summary>
        /// Saved port settings. The constructor loads them, and each setter below writes them back
        /// with SaveInfo.
        /// </summary>
        private CommInfoWapper _commInfoWapper = new CommInfoWapper();

        /// <summary>
        /// Command queue drained by ctrlThreadFun; every add and remove holds _listMux.
        /// </summary>
        private List<FreamPack> _freamPackList = new List<FreamPack>();
        /// <summary>
        /// Guards only _freamPackList. lock(this) in HandShake is a separate lock.
        /// </summary>
        private object _listMux = new object();
        private FreamResults _freamRes = FreamResults.NONE;

        /// <summary>
        /// Created and started in Initalize, and joined, aborted if needed, and nulled in
        /// Terminate.
        /// </summary>
        private Thread _threadCtrl;
        /// <summary>
        /// True until Initalize starts the worker, so no command is queued before that.
        /// </summary>
        private bool _bTerminate = true;
        /// <summary>
        /// Initalize sets this false and then polls it every 10 ms until the worker reports that
        /// the search is done.
        /// </summary>
        private bool _isInitComplete;
        private bool _loadCtrllerInfoComplete;
        /// <summary>
        /// Lets only one HandShake pack wait in the queue at a time. Initalize resets it, and
        /// CancelAllCmds recomputes it from the head of the queue.
        /// </summary>
        private bool _isRefuseHandShake;
        /// <summary>
        /// Reset in Initalize, and recomputed by CancelAllCmds: true only while a
        /// "ReadPortEncruptRandomCode" pack is at the head of the queue.
        /// </summary>
        private bool _isRefuseDviEncrupt;

        /// <summary>
        /// Built but not started by InitalizeDownLoadMcuBoot, and stopped by
        /// TerminateDownLoadMcuBoot.
        /// </summary>
        private Thread _threadMcu;
        /// <summary>
        /// Stays true until InitalizeDownLoadMcuBoot finds a boot loader, and
        /// TerminateDownLoadMcuBoot sets it back to true.
        /// </summary>
        private bool _bTerminateMcu = true;
        private FreamPack _downLoadMcuPack;

        /// <summary>
        /// Backing delegates of BeginTransact and CompleteTransact.
        /// </summary>
        private TransactEventHandler _beginTransact;
        private TransactEventHandler _completeTransact;
        /// <summary>
        /// Locks for the add and remove accessors of the two events, so that += and -= on the
        /// delegate fields do not race between client threads.
        /// </summary>
        private object _beginTransEventCountMutex = new object();
        private object _completeTransEventCountMutex = new object();
        private int _beginTransEventCount;
        private int _completeTransEventCount;
        private int _errBeginTransactIndex;
        private int _errBeginTransactCount;
        private int _beginEventCounter;
        private int _beginEventTime;
        private int _errCompleteTransactIndex;
        private int _errCompleteTransactCount;
        private int _completeEventCounter;
        private int _completeEventTime;

        #endregion

        public CtrlProcess()
        {
            // Loads the saved settings here, so LedCommPort, IsFindPlcAuto and the manual PLC list
            // give the stored values even before Initalize.
            _commInfoWapper.LoadInfo();
        }

        /// <summary>
        /// An infinite lease, so the published object lives as long as the server.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }

        #region 启动与退出

        /// <summary>
        /// Starts ctrlThreadFun and waits until it has searched the ports. Returns whether a
        /// controller or a PLC was found.
        /// </summary>
        public bool Initalize()
        {
            // Makes sure the server folder exists before the rest of start-up runs.
            if (!Directory.Exists(LedInfo.STR_SERVERPATH))
                Directory.CreateDirectory(LedInfo.STR_SERVERPATH);

            _ledInfo.InitLedInfo();
            // Start-up begins with no PLCs and an empty queue. The worker then fills in what it
            // finds.
            _plcProcessList.Clear();
            lock (_listMux)
            {
                _freamPackList.Clear();
            }
            _isInitComplete = false;
            _loadCtrllerInfoComplete = false;
            _isRefuseHandShake = false;
            _isRefuseDviEncrupt = false;
            // Cleared just before the thread starts. From here on the queueing methods accept
            // commands, since each of them checks this flag first.
            _bTerminate = false;

            _threadCtrl = new Thread(new ThreadStart(ctrlThreadFun));
            _threadCtrl.Start();

            // There is no time limit on this wait. The call returns only after the worker sets
            // _isInitComplete.
            while (!_isInitComplete)
            {
                Thread.Sleep(10);
            }
            // For example, no chips and two PLCs gives true, and no chips and no PLCs gives false.
            return (_ledInfo.ChipCount != 0 || _ledInfo.PlcCount != 0);
        }

        /// <summary>
        /// Stops the worker (it is aborted if it has not left within a second) and closes every
        /// port.
        /// </summary>
        public void Terminate()
        {
            // Set first, so the worker can leave its loop and the queueing methods stop adding
            // packs while shutdown runs.
            _bTerminate = true;
            Thread.Sleep(100);
            if (_threadCtrl != null)
            {
                // The worker gets 100 ms, then up to one more second to exit, before it is
                // aborted.
                if (!_threadCtrl.Join(1000))
                    _threadCtrl.Abort();
                _threadCtrl = null;
            }

            // Ports are closed only after the worker has stopped or been aborted.
            _chipProcess.Terminal();
            foreach (PLCProcess plc in _plcProcessList)
            {
                plc.Terminal();
            }
            _plcProcessList.Clear();

            // The queue is cleared last. No new packs can arrive in the meantime, because every
            // queueing method checks _bTerminate.
            lock (_listMux)
            {
                _freamPackList.Clear();
            }
        }

        /// <summary>
        /// Tells the clients that the server is closing.
        /// </summary>
        public void NotifyServerClose()
        {
            // Raised only as a completion with SUCCESS, under the label "NotifyServerClose", so
            // clients receive it like a finished transaction.
            OnCompleteTransact(this, new FreamInfoEventArgs(0xff, "NotifyServerClose", 0, FreamResults.SUCCESS));
        }

        /// <summary>
        /// Drops every queued command. The head of the queue stays, because the worker may be
        /// sending it and removes it itself when done.
        /// </summary>
        public void CancelAllCmds()
        {
            // The cancel is bracketed by a begin and a complete event under the same label,
            // "CancelAllCmds".
            OnBeginTransact(this, new FreamInfoEventArgs(0xff, "CancelAllCmds", 0, FreamResults.NONE));

            lock (_listMux)
            {
                // For example, a queue of four packs becomes RemoveRange(1, 3) and keeps only the
                // head; a queue of one or none is left as it is.
                if (_freamPackList.Count > 1)
                    _freamPackList.RemoveRange(1, _freamPackList.Count - 1);
                // ctrlThreadFun clears these flags when it handles their pack, so a dropped pack
                // must not leave them set.
                _isRefuseHandShake = (_freamPackList.Count != 0 && _freamPackList[0].freamInfoStr == "HandShake");
                _isRefuseDviEncrupt = (_freamPackList.Count != 0 && _freamPackList[0].freamInfoStr == "ReadPortEncruptRandomCode");
            }

            OnCompleteTransact(this, new FreamInfoEventArgs(0xff, "CancelAllCmds", 0, FreamResults.SUCCESS));
        }

        #endregion

        #region 事件

        /// <summary>
        /// Explicit accessors, so each subscribe and unsubscribe is done under
        /// _beginTransEventCountMutex.
        /// </summary>
        public event TransactEventHandler BeginTransact
        {
            add
            {
                lock (_beginTransEventCountMutex)
                {
                    _beginTransact += value;
                }
            }
            remove
            {
                lock (_beginTransEventCountMutex)
                {
                    _beginTransact -= value;
                }
            }
        }

        /// <summary>
        /// Same pattern as BeginTransact, under its own lock, so the two events never block each
        /// other.
        /// </summary>
        public event TransactEventHandler CompleteTransact
        {
            add
            {
                lock (_completeTransEventCountMutex)
                {
                    _completeTransact += value;
                }
            }
            remove
            {
                lock (_completeTransEventCountMutex)
                {
                    _completeTransact -= value;
                }
            }
        }

        #endregion

        #region 端口设置

        /// <summary>
        /// Snapshot of all cached controller and PLC values.
        /// </summary>
        public LedInfo RealtimeLedInfo
        {
            get { return _ledInfo; }
        }

        /// <summary>
        /// The controller port setting, a port name or "Auto"; it is saved and used at the next
        /// Initalize.
        /// </summary>
        public string LedCommPort
        {
            get { return _commInfoWapper.ChipComm.portName; }
            set
            {
                // Changes only the saved setting. The open port stays as it is until the next
                // Initalize.
                _commInfoWapper.ChipComm.portName = value;
                _commInfoWapper.SaveInfo();
            }
        }

        /// <summary>
        /// Saved at once on every set. SetManualPlcCommPortList also turns it off.
        /// </summary>
        public bool IsFindPlcAuto
        {
            get { return _commInfoWapper.IsFindPlcAuto; }
            set
            {
                _commInfoWapper.IsFindPlcAuto = value;
                _commInfoWapper.SaveInfo();
            }
        }

        /// <summary>
        /// Stores the first plcCount port names as the PLC ports and turns the automatic search
        /// off.
        /// </summary>
        public void SetManualPlcCommPortList(int plcCount, List<string> portNameList)
        {
            // The old list is cleared first, then entries 0 to plcCount-1 are copied. For example,
            // plcCount 2 with {"COM3","COM4","COM5"} stores COM3 and COM4. If plcCount is larger
            // than the list, indexing throws after the clear, and nothing is saved.
            _commInfoWapper.PlcCommList.Clear();
            for (int i = 0; i < plcCount; i++)
            {
                CommInfo ci = new CommInfo();
                ci.portName = portNameList[i];
                _commInfoWapper.PlcCommList.Add(ci);
            }
            // Giving a manual list always turns the automatic PLC search off, even when plcCount
            // is 0.
            _commInfoWapper.IsFindPlcAuto = false;
            _commInfoWapper.SaveInfo();
        }

        public void GetManualPlcCommPortList(out int plcCount, out List<string> portNameList)
        {
            // Returns the saved manual list, not the PLCs that are open now. plcCount is simply
            // the list's count.
            portNameList = new List<string>();
            foreach (CommInfo ci in _commInfoWapper.PlcCommList)
            {
                portNameList.Add(ci.portName);
            }
            plcCount = portNameList.Count;
        }

        /// <summary>
        /// The ports of the PLCs found, in PLC index order.
        /// </summary>
        public void GetCurrentPlcCommPortList(out int plcCount, out List<string> portNameList)
        {
            // Built from _plcProcessList, so it is empty before Initalize and after Terminate.
            portNameList = new List<string>();
            foreach (PLCProcess plc in _plcProcessList)
            {
                portNameList.Add(plc.CommPortName);
            }
            plcCount = portNameList.Count;
        }

        #endregion

        #region 握手

        /// <summary>
        /// Broadcast system init. The device does not answer it, so it always waits the broadcast
        /// timeout.
        /// </summary>
        private void SyncInitSys()
        {
            // The pack only gathers the fields. They go straight to _chipProcess.SendCommand on
            // the calling thread, past the queue and the worker. addr keeps its default value, as
            // in the other broadcasts here.
            FreamPack pack = new FreamPack();
            pack.equp = EqupType.LedCtrl;
            pack.group = CommandGroups.Query;
            pack.cmd = (byte)INITCommands.CP_INITSYS;
            pack.bWrite = true;
            pack.state = FreamStates.NeedGenerateAndSend;
            pack.length = 0;
            pack.cmdTimeout = LedInfo.TIMEOUT_BROADCAST;
            pack.freamInfoStr = "SyncInitSys";

            // The result is ignored, since no answer is expected.
            _chipProcess.SendCommand(pack.group, pack.cmd, pack.addr, pack.bWrite, pack.length, pack.data, pack.cmdTimeout);
        }

        /// <summary>
        /// Broadcast address arrangement; not answered either.
        /// </summary>
        private void SyncArrange()
        {
            // Built the same way as SyncInitSys, with only the command byte and label changed.
            FreamPack pack = new FreamPack();
            pack.equp = EqupType.LedCtrl;
            pack.group = CommandGroups.Query;
            pack.cmd = (byte)INITCommands.CP_ARRANGE;
            pack.bWrite = true;
            pack.state = FreamStates.NeedGenerateAndSend;
            pack.length = 0;
            pack.cmdTimeout = LedInfo.TIMEOUT_BROADCAST;
            pack.freamInfoStr = "SyncArrange";

            _chipProcess.SendCommand(pack.group, pack.cmd, pack.addr, pack.bWrite, pack.length, pack.data, pack.cmdTimeout);
        }

        /// <summary>
        /// Sends the handshake to one chip at once and returns its ack result.
        /// </summary>
        public FreamResults SyncHandShake(byte addr)
        {
            // Unlike the broadcasts, this sets addr to one chip and uses TIMEOUT_HANDSHAKE.
            FreamPack pack = new FreamPack();
            pack.equp = EqupType.LedCtrl;
            pack.group = CommandGroups.Query;
            pack.cmd = (byte)INITCommands.CP_HANDSHAKE;
            pack.addr = addr;
            pack.bWrite = true;
            pack.state = FreamStates.NeedGenerateAndSend;
            pack.length = 0;
            pack.cmdTimeout = LedInfo.TIMEOUT_HANDSHAKE;
            pack.freamInfoStr = "SyncHandShake";

            // The ack result from SendCommand is returned directly to the caller. No queue or
            // event is involved.
            return _chipProcess.SendCommand(pack.group, pack.cmd, pack.addr, pack.bWrite, pack.length, pack.data, pack.cmdTimeout);
        }

        /// <summary>
        /// Queues a handshake with one chip. Only one is queued at a time; ctrlThreadFun clears
        /// _isRefuseHandShake when it has been handled.
        /// </summary>
        public void HandShake(byte addr)
        {
            // This guard is shared by the queueing methods: nothing is queued before Initalize,
            // after Terminate, or when no chip was found. The call is dropped silently, with no
            // event.
            if (_bTerminate || _ledInfo.ChipCount == 0) return;

            // Makes the test and set of _isRefuseHandShake one step. For example, if two callers
            // arrive together, only the first queues a pack and the second returns.
            lock (this)
            {
                if (_isRefuseHandShake) return;
                _isRefuseHandShake = true;
            }

            FreamPack pack = new FreamPack();
            pack.equp = EqupType.LedCtrl;
            pack.group = CommandGroups.Query;
            pack.cmd = (byte)INITCommands.CP_HANDSHAKE;
            pack.addr = addr;
            pack.bWrite = true;
            pack.state = FreamStates.NeedGenerateAndSend;
            pack.length = 0;
            pack.cmdTimeout = LedInfo.TIMEOUT_HANDSHAKE;
            pack.freamInfoStr = "HandShake";

            lock (_listMux)
            {
                _freamPackList.Add(pack);
            }
        }

        /// <summary>
        /// Queues a handshake to the common address, to see that the line still answers.
        /// </summary>
        public void SoftwareHandshake()
        {
            // No addr is set, so it goes to the common address. It is not limited by
            // _isRefuseHandShake, so several can wait in the queue at once.
            if (_bTerminate || _ledInfo.ChipCount == 0) return;

            FreamPack pack = new FreamPack();
            pack.equp = EqupType.LedCtrl;
            pack.group = CommandGroups.Query;
            pack.cmd = (byte)INITCommands.CP_HANDSHAKE;
            pack.bWrite = true;
            pack.state = FreamStates.NeedGenerateAndSend;
            pack.length = 0;
            pack.cmdTimeout = LedInfo.TIMEOUT_BROADCAST;
            pack.freamInfoStr = "SoftwareHandshake";

            lock (_listMux)
            {
                _freamPackList.Add(pack);
            }
        }

        /// <summary>
        /// Queues the PLC handshake (cmd 0xff): ctrlThreadFun handshakes every open PLC and then
        /// searches the ports for new ones.
        /// </summary>
        public void DetectPlc()
        {
            // Checks only _bTerminate, not ChipCount, so PLC detection still works when only PLCs
            // were found.
            if (_bTerminate) return;

            FreamPack pack = new FreamPack();
            pack.equp = EqupType.PLC;
            pack.group = CommandGroups.POWEROFF_MODEL;
            pack.cmd = (byte)PLCCommands.CP_PLCHANDSHAKE;
            pack.bWrite = false;
            pack.addr = PLCInfo.plcAddr;
            // Marked SYNC rather than NeedGenerateAndSend, unlike the controller commands in this
            // file.
            pack.state = FreamStates.SYNC;
            pack.length = 0;
            pack.cmdTimeout = LedInfo.TIMEOUT_CMD_PLC;
            pack.freamInfoStr = "DetectPLC";

            lock (_listMux)
            {
                _freamPackList.Add(pack);
            }
        }

        #endregion

        #region 读版本、License、授权日期、分配器状态

        public void ReadVers(byte addr)
        {
            // The three reads below follow the same pattern: bWrite false, no payload,
            // TIMEOUT_CMD. Only the command byte and label differ.
            if (_bTerminate || _ledInfo.ChipCount == 0) return;

            FreamPack pack = new FreamPack();
            pack.equp = EqupType.LedCtrl;
            pack.group = CommandGroups.Query;
            pack.cmd = (byte)INITCommands.CP_READVERS;
            pack.addr = addr;
            pack.bWrite = false;
            pack.state = FreamStates.NeedGenerateAndSend;
            pack.length = 0;
            pack.cmdTimeout = LedInfo.TIMEOUT_CMD;
            pack.freamInfoStr = "ReadVers";

            lock (_listMux)
            {
                _freamPackList.Add(pack);
            }
        }

        public void ReadLicenseNo(byte addr)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0) return;

            FreamPack pack = new FreamPack();
            pack.equp = EqupType.LedCtrl;
            pack.group = CommandGroups.Query;
            pack.cmd = (byte)INITCommands.CP_SN;
            pack.addr = addr;
            pack.bWrite = false;
            pack.state = FreamStates.NeedGenerateAndSend;
            pack.length = 0;
            pack.cmdTimeout = LedInfo.TIMEOUT_CMD;
            pack.freamInfoStr = "ReadLicenseNo";

            lock (_listMux)
            {
                _freamPackList.Add(pack);
            }
        }

        public void ReadAccreditDate(byte addr)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0) return;

            FreamPack pack = new FreamPack();
            pack.equp = EqupType.LedCtrl;
            pack.group = CommandGroups.Query;
            pack.cmd = (byte)INITCommands.CP_READACCREDITDATE;
            pack.addr = addr;
            pack.bWrite = false;
            pack.state = FreamStates.NeedGenerateAndSend;
            pack.length = 0;
            pack.cmdTimeout = LedInfo.TIMEOUT_CMD;
            pack.freamInfoStr = "ReadAccreditDate";

            lock (_listMux)
            {
                _freamPackList.Add(pack);
            }
        }

        public void ReadAssignerStatus(byte addr, byte assignNo)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0) return;

            FreamPack pack = new FreamPack();
            pack.equp = EqupType.LedCtrl;
            pack.group = CommandGroups.Query;
            pack.cmd = (byte)INITCommands.CP_READASSIGNERSTATUS;
            pack.addr = addr;
            pack.bWrite = false;
            pack.state = FreamStates.NeedGenerateAndSend;
            // One payload byte, the assigner number, in data[0]. This relies on FreamPack
            // supplying a data buffer, since it is indexed here without being allocated.
            pack.length = 1;
            pack.data[0] = assignNo;
            pack.cmdTimeout = LedInfo.TIMEOUT_CMD;
            pack.freamInfoStr = "ReadAssignerStatus";

            lock (_listMux)
            {
                _freamPackList.Add(pack);
            }
        }

        #endregion

        #region 升级程序

        /// <summary>
        /// Broadcast reset: the controllers restart into their boot loader. It is not answered.
        /// </summary>
        public void BeginUpdateHardwareProgram()
        {
            if (_bTerminate || _ledInfo.ChipCount == 0) return;

            FreamPack pack = new FreamPack();
            pack.equp = EqupType.LedCtrl;
            // Both update commands use the MCU_CSC group. This one uses the broadcast timeout,
            // while EndUpdateHardwareProgram uses TIMEOUT_DOWNLOADMCUPROCEND.
            pack.group = CommandGroups.MCU_CSC;
            pack.cmd = (byte)McuDownLoadCommands.CP_RESET;
            pack.bWrite = true;
            pack.state = FreamStates.NeedGenerateAndSend;
            pack.length = 0;
            pack.cmdTimeout = LedInfo.TIMEOUT_BROADCAST;
            pack.freamInfoStr = "BeginUpdateHardwareProgram";

            lock (_listMux)
            {
                _freamPackList.Add(pack);
            }
        }

        /// <summary>
        /// Broadcast download end: one second later the controllers run the program.
        /// </summary>
        public void EndUpdateHardwareProgram()
        {
            if (_bTerminate || _ledInfo.ChipCount == 0) return;

            FreamPack pack = new FreamPack();
            pack.equp = EqupType.LedCtrl;
            pack.group = CommandGroups.MCU_CSC;
            pack.cmd = (byte)McuDownLoadCommands.CP_DOWNLOADEND;
            pack.bWrite = true;
            pack.state = FreamStates.NeedGenerateAndSend;
            pack.length = 0;
            pack.cmdTimeout = LedInfo.TIMEOUT_DOWNLOADMCUPROCEND;
            pack.freamInfoStr = "EndUpdateHardwareProgram";

            lock (_listMux)
            {
                _freamPackList.Add(pack);
            }
        }

        /// <summary>
        /// Looks for the MCU boot loader on the port ("Auto": on every port) and prepares the
        /// thread that DownloadMcuProgramBoot starts. The port found is closed again and stored as
        /// the chip port, because mcuThreadFun opens the stored chip port.
        /// </summary>
        public bool InitalizeDownLoadMcuBoot(string portName)
        {
            bool bFind;
            // The match with "Auto" is exact and case-sensitive. Any other string is tried as a
            // port name.
            if (portName == "Auto")
                bFind = FindMcuAuto();
            else
                bFind = FindMcu(portName);
            if (!bFind) return false;

            // The found port name is copied before Terminal closes the link. It is only changed in
            // memory here; a later SaveInfo from a setter would write it out.
            _commInfoWapper.ChipComm.portName = _chipProcess.CommPortName;
            _chipProcess.Terminal();

            // Resets the MCU stop flag before the thread object is created.
            _bTerminateMcu = false;
            _threadMcu = new Thread(new ThreadStart(mcuThreadFun));
            return true;
        }

        public void TerminateDownLoadMcuBoot()
        {
            _bTerminateMcu = true;
            if (_threadMcu != null)
            {
                // IsAlive is checked first, because the thread may never have been started, and
                // Join on an unstarted thread throws ThreadStateException.
                if (_threadMcu.IsAlive && !_threadMcu.Join(1000))
                    _threadMcu.Abort();
                _threadMcu = null;
            }
            // Closes the chip link in every case, even if no thread was created.
            _chipProcess.Terminal();
        }

        #endregion

        #region 发送文件

        public void SendSenderFile(byte addr, string filePath, int offset)
        {
            // The three offset variants differ only in command byte, timeout and label. Here the
            // caller chooses where in the file sending begins; the other file methods always pass
            // 0.
            AddFilePack(addr, FILECommands.CP_SENDER, filePath, offset, LedInfo.TIMEOUT_FILE_SENDER, "SendSenderFile");
        }

        public void SendAssignerFile(byte addr, string filePath, int offset)
        {
            AddFilePack(addr, FILECommands.CP_ASSIGNER, filePath, offset, LedInfo.TIMEOUT_FILE_ASSIGNER, "SendAssignerFile");
        }

        public void SendScannerFile(byte addr, string filePath, int offset)
        {
            AddFilePack(addr, FILECommands.CP_SCANNER, filePath, offset, LedInfo.TIMEOUT_FILE_SCANNER, "SendScannerFile");
        }

        public void SendSenderFileData(byte addr, byte[] fileData, int fileDataLen)
        {
            // The array is stored in the pack by reference. Any change the caller makes before the
            // worker sends it will be what gets sent.
            AddFileDataPack(addr, FILECommands.CP_SENDER, fileData, fileDataLen, LedInfo.TIMEOUT_FILE_SENDER, "SendSenderFileData");
        }

        public void SendAssignerFileData(byte addr, byte[] fileData, int fileDataLen)
        {
            AddFileDataPack(addr, FILECommands.CP_ASSIGNER, fileData, fileDataLen, LedInfo.TIMEOUT_FILE_ASSIGNER, "SendAssignerFileData");
        }

        public void SendScannerFileData(byte addr, byte[] fileData, int fileDataLen)
        {
            AddFileDataPack(addr, FILECommands.CP_SCANNER, fileData, fileDataLen, LedInfo.TIMEOUT_FILE_SCANNER, "SendScannerFileData");
        }

        public void SendLicenseFile(byte addr, string licenseFilePath)
        {
            AddFilePack(addr, FILECommands.CP_LICENSE, licenseFilePath, 0, LedInfo.TIMEOUT_FILE_LICENSE, "SendLicenseFile");
        }

        public void SendCoefs(byte addr, string filename)
        {
            AddFilePack(addr, FILECommands.CP_COEFS, filename, 0, LedInfo.TIMEOUT_FILE_SENDCOEF, "SendCoefs");
        }

        /// <summary>
        /// Reads the coefficients of one area into LedInfo.STR_POINTCOES_FILE. The six request
        /// bytes also head the file, and the last two give the table size (cols * rows * 18).
        /// </summary>
        public void ReadCoefs(byte addr, byte scannerColNo, byte scannerRowNo, byte pixStartCol, byte pixStartRow, byte pixSColCount, byte pixRowCount)
        {
            // Unlike SendCoefs, this uses bWrite false, which makes it a read of the same
            // FILEHANDLE CP_COEFS command.
            if (_bTerminate || _ledInfo.ChipCount == 0) return;

            FreamPack pack = new FreamPack();
            pack.equp = EqupType.LedCtrl;
            pack.group = CommandGroups.FILEHANDLE;
            pack.cmd = (byte)FILECommands.CP_COEFS;
            pack.addr = addr;
            pack.bWrite = false;
            pack.state = FreamStates.NeedGenerateAndSend;
            // Worked size: pixSColCount 4 and pixRowCount 2 give 4 * 2 * 18 = 144 bytes of table
            // after the six header bytes.
            pack.length = 6;
            pack.data[0] = scannerColNo;
            pack.data[1] = scannerRowNo;
            pack.data[2] = pixStartCol;
            pack.data[3] = pixStartRow;
            pack.data[4] = pixSColCount;
            pack.data[5] = pixRowCount;
            // Uses its own TIMEOUT_CMD_READCOES instead of a file-kind timeout.
            pack.cmdTimeout = LedInfo.TIMEOUT_CMD_READCOES;
            pack.freamInfoStr = "ReadCoefs";

            lock (_listMux)
            {
                _freamPackList.Add(pack);
            }
        }

        public void SendGammaTable(byte addr, string gammaTableFile)
        {
            AddFilePack(addr, FILECommands.CP_GAMMA, gammaTableFile, 0, LedInfo.TIMEOUT_FILE_GAMMA, "SendGammaTable");
        }

        /// <summary>
        /// Same as SendGammaTable apart from the command byte and the TIMEOUT_FILE_TIMEGAMMAS
        /// timeout.
        /// </summary>
        public void SendTimeGammaTables(byte addr, string timeGammaTableFile)
        {
            AddFilePack(addr, FILECommands.CP_TIMEGAMMA, timeGammaTableFile, 0, LedInfo.TIMEOUT_FILE_TIMEGAMMAS, "SendTimeGammaTables");
        }

        public void SendOETable(byte addr, string oeTableFilePath)
        {
            // The OE and point distribution tables both use TIMEOUT_FILE_SMALL.
            AddFilePack(addr, FILECommands.CP_OE, oeTableFilePath, 0, LedInfo.TIMEOUT_FILE_SMALL, "SendOETable");
        }

        public void SendPointDistributeTable(byte addr, string filename)
        {
            AddFilePack(addr, FILECommands.CP_POINTDISTRIBUTE, filename, 0, LedInfo.TIMEOUT_FILE_SMALL, "SendPointDistributeTable");
        }

        /// <summary>
        /// Reads the point distribution table into LedInfo.STR_POINTDISTRIBUTETABLE_FILE; its size
        /// is the cached PointCountInDistribute * 2.
        /// </summary>
        public void ReadPointDistributeTable(byte addr)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0) return;

            FreamPack pack = new FreamPack();
            pack.equp = EqupType.LedCtrl;
            pack.group = CommandGroups.FILEHANDLE;
            pack.cmd = (byte)FILECommands.CP_POINTDISTRIBUTE;
            pack.addr = addr;
            pack.bWrite = false;
            pack.state = FreamStates.NeedGenerateAndSend;
            // No payload is sent. For example, a cached PointCountInDistribute of 100 means 200
            // bytes are expected, and TIMEOUT_FILE_BIG covers the transfer.
            pack.length = 0;
            pack.cmdTimeout = LedInfo.TIMEOUT_FILE_BIG;
            pack.freamInfoStr = "ReadPointDistributeTable";

            lock (_listMux)
            {
                _freamPackList.Add(pack);
            }
        }

        /// <summary>
        /// Queues the FILEHANDLE write cmd to one chip: the file at filePath from offset on.
        /// </summary>
        private void AddFilePack(byte addr, FILECommands cmd, string filePath, int offset, long fileTimeout, string freamInfoStr)
        {
            // Same guard as the other queueing methods, so file requests are dropped silently
            // before Initalize or when no chip exists.
            if (_bTerminate || _ledInfo.ChipCount == 0) return;

            FreamPack pack = new FreamPack();
            pack.equp = EqupType.LedCtrl;
            pack.group = CommandGroups.FILEHANDLE;
            pack.cmd = (byte)cmd;
            pack.addr = addr;
            pack.bWrite = true;
            // State FILE with a path. The file is neither opened nor checked here, so a missing
            // file goes unnoticed until the worker handles the pack.
            pack.state = FreamStates.FILE;
            pack.filePath = filePath;
            pack.fileOffSet = offset;
            // Two timeouts are kept: cmdTimeout is always TIMEOUT_FILE_HANDSHAKE, and fileTimeout
            // is the one chosen by each wrapper.
            pack.cmdTimeout = LedInfo.TIMEOUT_FILE_HANDSHAKE;
            pack.fileTimeout = fileTimeout;
            pack.freamInfoStr = freamInfoStr;

            lock (_listMux)
            {
                _freamPackList.Add(pack);
            }
        }

        /// <summary>
        /// Queues the FILEHANDLE write cmd to one chip: the first fileDataLen bytes of fileData.
        /// </summary>
        private void AddFileDataPack(byte addr, FILECommands cmd, byte[] fileData, int fileDataLen, long fileTimeout, string freamInfoStr)
        {
            if (_bTerminate || _ledInfo.ChipCount == 0) return;

            FreamPack pack = new FreamPack();
            pack.equp = EqupType.LedCtrl;
            pack.group = CommandGroups.FILEHANDLE;
            pack.cmd = (byte)cmd;
            pack.addr = addr;
            pack.bWrite = true;
            // State FILEDATA instead of FILE. fileDataLen is not checked against fileData.Length
            // here.
            pack.state = FreamStates.FILEDATA;
            pack.fileData = fileData;
            pack.fileDataLen = fileDataLen;
            pack.cmdTimeout = LedInfo.TIMEOUT_FILE_HANDSHAKE;
            pack.fileTimeout = fileTimeout;
            pack.freamInfoStr = freamInfoStr;

            lock (_listMux)
            {
                _freamPackList.Add(pack);
            }
        }

        #endregion
    }
}
