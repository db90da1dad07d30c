/*
 * Runs the controller's communication worker. It finds the chip and PLC serial ports, either from
 * saved names or by automatic search, reads device information, and then works through the shared
 * request queue `_freamPackList` from the front. Each request is sent to the chip process or to
 * one of the per-PLC processes according to its equipment type and state, with begin and complete
 * events raised around it. The head of the queue is removed under `_listMux` only after it has
 * been handled or has thrown. A separate one-shot MCU thread downloads a program, and
 * `CommInfoWapper` keeps the port settings as XML, which `LoadInfo` must fill before its
 * properties are used.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Remoting;
using System.IO.Ports;
using System.IO;
using System.Threading;
using System.Xml.Serialization;
using LCT.Common;

namespace LCT.Server
{
    public partial class CtrlProcess : MarshalByRefObject, IController
    {
        /// <summary>
        /// One queued request. `equp` chooses the chip or PLC branch of the loop, and for chips
        /// `state` chooses plain command, file, in-memory data or MCU program download; each mode
        /// reads only its own fields.
        /// </summary>
        class FreamPack
        {
            /// <summary>
            /// Command payloads share one fixed 128-byte buffer, and `length` is passed alongside
            /// it to `SendCommand` or `SendPlcCommand`.
            /// </summary>
            private const int _DATASIZE = 128;

            public EqupType equp;
            public CommandGroups group;
            public byte cmd;
            public bool bWrite;
            public int length;
            /// <summary>
            /// Unless the producer sets an address, requests go to `LedInfo.COMMADDR`.
            /// </summary>
            public byte addr = LedInfo.COMMADDR;
            public FreamStates state;

            /// <summary>
            /// Index into `_plcProcessList`; an index at or beyond its count makes the loop report
            /// `PROJECT_ERROR` without sending.
            /// </summary>
            public byte PlcIndex;
            public byte[] data = new byte[_DATASIZE];
            /// <summary>
            /// `filePath` serves the FILE and DOWNLOADMCUPROGRAM states, `fileOffSet` only FILE,
            /// and `fileData` with `fileDataLen` only FILEDATA.
            /// </summary>
            public string filePath = "";
            public int fileOffSet;
            public byte[] fileData;
            public int fileDataLen;

            /// <summary>
            /// Used both as event text and as a marker the loop compares against "HandShake",
            /// "ReadPortEncruptRandomCode" and "ReadDataGroupType".
            /// </summary>
            public string freamInfoStr = "";
            /// <summary>
            /// `cmdTimeout` times each command exchange and is also passed to the file sends, while
            /// `fileTimeout` is what the begin event reports for file states.
            /// </summary>
            public long cmdTimeout;
            public long fileTimeout;
        }

        private void ctrlThreadFun()
        {
            //1，建立通讯，读取必要的控制器信息
            _freamRes = FreamResults.ERROR_PARAM;

			string freamInfoStr;

			freamInfoStr = "ctrlThreadFun_beginConnect";
			// Connection-wide events use address 0xff rather than a device address.
			OnBeginTransact(this, new FreamInfoEventArgs((byte)0xff, freamInfoStr, 15000L, FreamResults.NONE));

			//当chip或Plc端口号未设置（和“Auto”不同），则重新初始化为“Auto”
			if (_commInfoWapper.ChipComm.portName != "Auto" && !IsPortValid(_commInfoWapper.ChipComm.portName))
			{
				_commInfoWapper.ChipComm.portName ="Auto";
			}
			//自动寻找chip端口
			if (_commInfoWapper.ChipComm.portName == "Auto")
				FindChipAuto();
			else FindChip(_commInfoWapper.ChipComm.portName);
			int chipcount = _ledInfo.ChipCount;

			//当环境变量保存中查找plc变量为false时，则检查plc端口设置，如果任意端口不合法，则修改为自动查找
			if (!_commInfoWapper.IsFindPlcAuto)
			{
				// A single invalid saved PLC port switches the whole PLC search to automatic, and
				// the flag is written into the settings object that `SaveInfo` stores.
				foreach (CommInfo ci in _commInfoWapper.PlcCommList)
				{
					if (!IsPortValid(ci.portName))
					{
						_commInfoWapper.IsFindPlcAuto = true;
						break;
					}
				}
			}
			//自动寻找plc端口
			if (_commInfoWapper.IsFindPlcAuto)
				FindPlcAuto();
			else FindPlc(_commInfoWapper.PlcCommList);
			int plccount = _ledInfo.PlcCount;

			freamInfoStr = "ctrlThreadFun_endConnect";
			OnCompleteTransact(this, new FreamInfoEventArgs((byte)0xff, freamInfoStr, 0, _freamRes));

            // Marked complete even when no device was found.
            _isInitComplete = true;
            //2，寻找不到控制器，退出线程循环
            if (_ledInfo.ChipCount == 0 && _ledInfo.PlcCount == 0 )
            {
                // With no devices, the loop below never runs and any queued requests are
                // discarded.
                _bTerminate = true;
                _freamPackList.Clear();
            }

            //寻找到PLC，并读取PLCInfo
            if (_ledInfo.PlcCount != 0) ReadPLCInfos();
            //寻找到控制器，读取ControllerInfo
            if( _ledInfo.ChipCount != 0 )
            {
                // Opens the controller-info progress; the matching "loadCtrllerInfoComplete" event
                // is raised by the loop once the last chip answers "ReadDataGroupType".
                OnBeginTransact(this, new FreamInfoEventArgs(0xff, "loadCtrllerInfoBegin", 40L, _freamRes));
                ReadControllerInfos();
            }

            while (!_bTerminate)
            {
				try
				{
					//3，持续循环，发送有效命令，接受回帖
					bool bEmpty = (_freamPackList.Count == 0);

					if (!bEmpty) //有需要传输的数据
					{
						// Only the head is handled per pass, so requests run strictly in queue
						// order.
						EqupType equp = _freamPackList[0].equp;
						switch (equp)
						{
							case EqupType.CHIP:
								{
									switch (_freamPackList[0].state)
									{
										case FreamStates.FREAM:
											{
												// While controller info is loading, per-request
												// begin events are held back so the single load
												// progress is not disturbed.
												if (_loadCtrllerInfoComplete)   //如果未读取完ControllerInfo的话，不再发送读取进度条信息，防止进度条执行失败
												{
													//提示执行通讯信息
													OnBeginTransact(this, new FreamInfoEventArgs(_freamPackList[0].addr,
														_freamPackList[0].freamInfoStr, _freamPackList[0].cmdTimeout, FreamResults.NONE));
												}
	
												//发送数据
												_freamRes = _chipProcess.SendCommand(_freamPackList[0].group, _freamPackList[0].cmd, _freamPackList[0].addr,
													_freamPackList[0].bWrite, _freamPackList[0].length, _freamPackList[0].data, _freamPackList[0].cmdTimeout);
											}break;

										case FreamStates.FILE://发送文件
											{
												//提示执行文件传输
												OnBeginTransact(this, new FreamInfoEventArgs(_freamPackList[0].addr,
													_freamPackList[0].freamInfoStr, _freamPackList[0].fileTimeout, FreamResults.NONE));

												_freamRes = _chipProcess.SendFile(_freamPackList[0].group, _freamPackList[0].cmd, _freamPackList[0].addr,
													_freamPackList[0].filePath, _freamPackList[0].cmdTimeout, _freamPackList[0].fileTimeout, _freamPackList[0].fileOffSet);
											} break;

										case FreamStates.FILEDATA://发送数据文件
											{
												//提示执行文件传输
												OnBeginTransact(this, new FreamInfoEventArgs(_freamPackList[0].addr,
													_freamPackList[0].freamInfoStr, _freamPackList[0].fileTimeout, FreamResults.NONE));

												_freamRes = _chipProcess.SendFileData(_freamPackList[0].group, _freamPackList[0].cmd, _freamPackList[0].addr,
													_freamPackList[0].fileData, _freamPackList[0].fileDataLen, _freamPackList[0].cmdTimeout, _freamPackList[0].fileTimeout);
											} break;

										case FreamStates.DOWNLOADMCUPROGRAM:
											{
												//提示执行文件传输
												OnBeginTransact(this, new FreamInfoEventArgs(_freamPackList[0].addr,
													_freamPackList[0].freamInfoStr, _freamPackList[0].fileTimeout, FreamResults.NONE));
												_freamRes = SyncDownloadMcuProgram(_freamPackList[0].addr,_freamPackList[0].filePath);
											} break;
									}
								}
								break;

							case EqupType.PLC:
								//提示执行PLC通讯信息
								OnBeginTransact(this, new FreamInfoEventArgs(_freamPackList[0].addr,
									_freamPackList[0].freamInfoStr, _freamPackList[0].cmdTimeout, FreamResults.NONE));

								// Handshake requests go to `HandShakePlc` and do not check
								// `PlcIndex`.
								if (_freamPackList[0].cmd == (byte)PLCCommands.CP_PLCHANDSHAKE)//握手
								{
									if (HandShakePlc()) _freamRes = FreamResults.SUCCESS;
									else _freamRes = FreamResults.COMMUNICATION_ERROR;
								}
								else if (_freamPackList[0].PlcIndex >= _plcProcessList.Count)
									_freamRes = FreamResults.PROJECT_ERROR;
								else
								{
									//发送PLC通讯命令
									_freamRes = _plcProcessList[_freamPackList[0].PlcIndex].SendPlcCommand(
										_freamPackList[0].PlcIndex, _freamPackList[0].group, _freamPackList[0].cmd, _freamPackList[0].addr,
										_freamPackList[0].bWrite, _freamPackList[0].length, _freamPackList[0].data, _freamPackList[0].cmdTimeout);
								}
								break;
						}

						// Once the matching request has run, the refusal flags are cleared under
						// the same lock as the queue.
						lock (_listMux)
						{
							//如果是握手操作或者DVI加密，则解锁
							if (_freamPackList[0].freamInfoStr == "HandShake")
								_isRefuseHandShake = false;
							if (_freamPackList[0].freamInfoStr == "ReadPortEncruptRandomCode")
								_isRefuseDviEncrupt = false;
						}

						//操作完成后提示
						if (_loadCtrllerInfoComplete || _freamRes != FreamResults.SUCCESS)
							OnCompleteTransact(this, new FreamInfoEventArgs(_freamPackList[0].addr,
						   _freamPackList[0].freamInfoStr, 0, _freamRes));

						// Loading counts as finished when "ReadDataGroupType" reaches the last
						// chip address; with `RealtimeLedInfo.ChipCount` of 3, that is address 2.
						if (!_loadCtrllerInfoComplete && _freamPackList[0].freamInfoStr == "ReadDataGroupType"
							&& _freamPackList[0].addr == RealtimeLedInfo.ChipCount - 1)
						{
							_loadCtrllerInfoComplete = true;
							OnCompleteTransact(this, new FreamInfoEventArgs(_freamPackList[0].addr, "loadCtrllerInfoComplete", 0L, FreamResults.SUCCESS));
						}

						// A PLC-only setup never meets the chip marker above, so each of its
						// requests is reported here instead.
						if (!_loadCtrllerInfoComplete && _ledInfo.ChipCount == 0 && _ledInfo.PlcCount != 0)
						{
							OnCompleteTransact(this, new FreamInfoEventArgs(_freamPackList[0].addr, _freamPackList[0].freamInfoStr, 0, _freamRes));
						}

						// The head is removed only after it has been processed, and under the same
						// lock producers use. An exception above skips this step, and the handler
						// below drops the pack instead.
						lock (_listMux)
						{
							//删除命令链表第一个元素
							_freamPackList.RemoveAt(0);
						}
					}

					// Waits 10 ms on every pass, whether or not a request was handled.
					Thread.Sleep(10);
				}
				catch (Exception)
				{
					// A request that threw is dropped without a complete event, so it cannot be
					// retried forever.
					lock (_listMux)
					{
						if (_freamPackList.Count > 0) _freamPackList.RemoveAt(0);
					}
					Thread.Sleep(10);
				}
			}
		}

        /// <summary>
        /// Tries the ports in the order the system lists them and stops at the first one whose boot
        /// handshake succeeds; no ports or no answer returns false.
        /// </summary>
        private bool FindMcuAuto()
        {
            string[] fPortNames = SerialPort.GetPortNames();
			foreach (string portName in fPortNames)
            {
				if (FindMcu(portName)) return true;
            }

            return false;
        }

        /// <summary>
        /// Opens the port with the shared static line settings. On a failed handshake it closes the
        /// port so the next candidate can be tried, and `_freamRes` keeps the handshake result.
        /// </summary>
        private bool FindMcu(string portName)
        {
            //以波特率115200启动通讯
			if (!_chipProcess.Initalize(_ledInfo, portName,
                CommInfo.baud, CommInfo.parity, CommInfo.databit, CommInfo.stopbit)) return false;

            _freamRes = SyncPrepareDownloadMcu(0, LedInfo.TIMEOUT_MCUHANDSHAKEBOOT_FAILED);
            if (_freamRes != FreamResults.SUCCESS)
            {
                _chipProcess.Terminal();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs once: opens the saved chip port without "Auto" handling, downloads the pending
        /// `_downLoadMcuPack` if there is one, then clears it. `_bTerminateMcu` is set on every
        /// path, by the early return or by `finally`.
        /// </summary>
        private void mcuThreadFun()
        {
			string freamInfoStr;
			freamInfoStr = "mcuThreadFun_beginConnect";
			OnBeginTransact(this, new FreamInfoEventArgs(0xff, freamInfoStr, 15000L,FreamResults.NONE));

            bool bOk = _chipProcess.Initalize(_ledInfo, _commInfoWapper.ChipComm.portName,
                CommInfo.baud, CommInfo.parity, CommInfo.databit, CommInfo.stopbit);
			//初始化失败，通讯线程结束；
			if (!bOk)
			{
				_bTerminateMcu = true;
				freamInfoStr = "mcuThreadFun_endConnect";
				// On failure to open the port, `_freamRes` is reported unchanged.
				OnCompleteTransact(this, new FreamInfoEventArgs(0xff, freamInfoStr, 0, _freamRes));
				return;
			}
				

            try
            {
                if (_downLoadMcuPack != null)
                {
                    OnBeginTransact(this, new FreamInfoEventArgs(_downLoadMcuPack.addr,
                        _downLoadMcuPack.freamInfoStr, _downLoadMcuPack.fileTimeout, FreamResults.NONE));

                    _freamRes = SyncDownloadMcuProgram(_downLoadMcuPack.addr, _downLoadMcuPack.filePath);

                    OnCompleteTransact(this, new FreamInfoEventArgs(_downLoadMcuPack.addr,
                        _downLoadMcuPack.freamInfoStr, 0, _freamRes));

                    _downLoadMcuPack = null;
                }

            }
            catch (Exception)
            { 
            }
            finally
            {
                _bTerminateMcu = true;
            }
        }
    }

    #region class CommInfo,SysCommInfo,CommInfoWapper
    //串口参数
    [Serializable]
    public class CommInfo
    {
        /// <summary>
        /// Only `portName` is stored per instance. `XmlSerializer` skips static fields, so baud,
        /// parity, data bits and stop bits are never written to com.bin and are shared by every
        /// port.
        /// </summary>
        public string portName = "Auto";
        public static Int32 baud = 115200;
        public static Parity parity = Parity.None;
        public static Int32 databit = 8;
        public static StopBits stopbit = StopBits.One;
    }

    [Serializable]
    public class SysCommInfo
    {
        /// <summary>
        /// These public field names become the XML element names, so renaming them stops existing
        /// files from loading their values.
        /// </summary>
        public CommInfo _chipCommInfo = new CommInfo();
		public List<CommInfo> _plcCommInfoList = new List<CommInfo>();
        /// <summary>
        /// Fresh settings search for PLCs automatically.
        /// </summary>
        public Boolean IsFindPlcAuto = true;
    }

    public class CommInfoWapper
    {
		private readonly string _configPath = LedInfo.STR_SERVERPATH + "com.bin"; //Server\com.bin

        /// <summary>
        /// The properties return the live objects, so changes made through them are what `SaveInfo`
        /// writes.
        /// </summary>
        public CommInfo ChipComm { get { return _sysCommInfo._chipCommInfo; } }
		public List<CommInfo> PlcCommList { get { return _sysCommInfo._plcCommInfoList; } } 
        public Boolean IsFindPlcAuto
        {
            get
            {
                return _sysCommInfo.IsFindPlcAuto;
            }
            set
            {
                _sysCommInfo.IsFindPlcAuto = value;
            }
        }

        private SysCommInfo _sysCommInfo;
        /// <summary>
        /// A missing file, unreadable XML or any other load error falls back to defaults without
        /// reporting it.
        /// </summary>
        public void LoadInfo()
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(SysCommInfo));
                using (Stream stream = new FileStream(_configPath,
                                          FileMode.Open,
                                          FileAccess.Read,
                                          FileShare.Read))
                {
                    _sysCommInfo = (SysCommInfo)serializer.Deserialize(stream);
                }
            }
            catch
            {
                LoadDefault();
            }
        }

        /// <summary>
        /// Creates or overwrites com.bin with the current settings; errors propagate to the caller.
        /// </summary>
        public void SaveInfo()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(SysCommInfo));
            Stream stream = new FileStream(_configPath,
                                      FileMode.Create,
                                      FileAccess.Write, FileShare.None);
            serializer.Serialize(stream, _sysCommInfo);
            stream.Close();
        }

        /// <summary>
        /// Defaults mean chip port "Auto", an empty PLC list and automatic PLC search.
        /// </summary>
        private void LoadDefault()
        {
            _sysCommInfo = new SysCommInfo();
        }
    }//end class
    #endregion
}
