/*
 * Handles the server operator's transfer notifications for the main form and turns each reply into
 * status text, message-list entries, dialog updates and steps of the periodic refresh.
 * OnBeginClipTransact and OnCompleteClipTransact drop events once the form is closing.
 * CompleteTrans_UpdateControls moves itself onto the UI thread, classifies the reply by its info
 * key and TransUpdateType, updates the controller and PLC counts and the progress bar, and then
 * dispatches to the matching view. Four refresh flags (StatusRefreshing, TempretureRefreshing,
 * MonitorSensorsRefreshing, ScannerHumRefreshing) chain the status, temperature, sensor and
 * humidity stages across replies, and ResetRefreshTag clears them. The other handlers cover data
 * errors, hardware changes that resize the scanner maintenance list, server disconnects, and
 * building and switching the language menu.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.Remoting;
using System.Threading;
using System.IO;
using System.Globalization;

using LCT.Common;
using Nova.Control;
using SyveTra.Parse;
using SyveTra.UI;
using SyveTra.Communication;
using Nova.Resource.Language;
using Nova.Diagnostics;
using Nova.Windows.Forms;



namespace LCT.Client
{
    /// <summary>
    /// 主窗体,继承自IView
    /// </summary>
    public partial class FrmMain : Form, IView
    {
        /// <summary>
        /// 传输状态更新控件
        /// </summary>
        /// <param name="addr">返回值基片地址</param>
        /// <param name="info">返回值状态信息</param>
        /// <param name="res">返回值收发状态</param>
        public void CompleteTrans_UpdateControls(byte addr, string info, FreamResults res)
        {
            // Notifications can arrive on a worker thread. The else branch re-enters this method
            // through Invoke, so every control access below runs on the UI thread.
            if (!this.InvokeRequired)
            {
                // The local copies are refreshed first because ChipCount and PlcCount are read
                // from LedInf further down and compared with the previous counts.
                LedInf = ServerOperator.LedInf;
                HdwareStatusManager = ServerOperator.HdwareStatusManager;

                SetSoftName();
                #region 地址0且页键为服务关闭
                // The dialog starts with built-in text, which the "serverclosed" entry of the
                // ConnectServer resource section replaces when present. Keys are lowercased before
                // lookup, here and in every _infoTable lookup below.
                if (info == "NotifyServerClose")
                {
                    Hashtable ClostHashTable;
                    MultiLanguageUtils.ReadLanguageResource(GetLanguageFileName(), "ConnectServer", out ClostHashTable);

                    _reConnectCountDownDlg.NotifyText = "由于底层服务退出，LCT需要关闭，倒计时:";
                    if (ClostHashTable.Contains(("ServerClosed").ToLower()))
                    {
                        _reConnectCountDownDlg.NotifyText = (string)ClostHashTable[("ServerClosed").ToLower()];
                    }
                    // Three-second countdown; the dialog is centred on the main window and kept on
                    // top so it is not hidden behind it. The close that follows asks nothing.
                    _bQuitAsked = false;
                    _reConnectCountDownDlg.StartCountDown(3);
                    _reConnectCountDownDlg.Show();
                    _reConnectCountDownDlg.Left = this.Left + (this.Width - _reConnectCountDownDlg.Width) / 2;
                    _reConnectCountDownDlg.Top = this.Top + (this.Height - _reConnectCountDownDlg.Height) / 2;
                    _reConnectCountDownDlg.TopMost = true;
                    // Returning here keeps the close notice out of the message list, the counters
                    // and the status label.
                    return;
                }
                #endregion

                #region 其他地址且页键为SoftwareHandshake的
                // Handshake, firmware, authorization and license replies never update
                // the general status area; every path through this block returns.
                if (info == "SoftwareHandshake" || info == "SetDownloadFpgaOver" || info == "ReadPortEncruptRandomCode" ||
                    info == "EndUpdateHardwareProgram" || info == "ReadAuthorizePassword" ||  info == "SetAuthorizePassword" || info == "SendLicenseFile")
                {
                    // While an authority change is in progress, a password-set or license-send
                    // reply is checked here before the password dialog sees it.
                    if (_bSetAhthority)
                    {
                        if (info == "SetAuthorizePassword" || info == "SendLicenseFile")
                        {
                            // A failed reply from any chip ends the change at once. Clearing the
                            // flag sends the chips' later replies past this block to the
                            // password-dialog check instead.
                            if (res != FreamResults.SendOK)
                            {
                                _bSetAhthority = false;
                                string tempStr = "授权更改失败!";
                                if (_infoTable != null)
                                {
                                    if (_infoTable.Contains(("AuthorFailed").ToLower()))
                                        tempStr = (string)_infoTable[("AuthorFailed").ToLower()];
                                }

                                CustomMessageBox.ShowCustomMessageBox(this, tempStr, "", MessageBoxButtons.OK);
                                return;
                            }
                            // Success is reported only on the reply from the last chip for the
                            // license file; the chips are sent from ChipCount - 1 down to 0, so
                            // that is address 0.
                            if (addr == 0 && info == "SendLicenseFile")
                            {
                                _bSetAhthority = false;
                                string tempStr = "授权更改成功!";
                                if (_infoTable != null)
                                {
                                    if (_infoTable.Contains(("AuthorOK").ToLower()))
                                        tempStr = (string)_infoTable[("AuthorOK").ToLower()];
                                }

                                CustomMessageBox.ShowCustomMessageBox(this, tempStr, "", MessageBoxButtons.OK);
                                return;
                            }
                        }
                    }

                    // The password dialog gets false on the first failed SetAuthorizePassword
                    // reply. It gets true only on the reply from address ChipCount - 1, e.g.
                    // address 2 with three chips. Other replies change nothing.
                    if (_chgAuthorFrm != null)
                    {
                        if (_chgAuthorFrm.IsChangePassword)
                        {
                            if (info == "SetAuthorizePassword")
                            {
                                if (res != FreamResults.SendOK)
                                {
                                    _chgAuthorFrm.SetChangePasswordResult(false);
                                    return;
                                }
                                if (addr == LedInf.ChipCount - 1)
                                {
                                    _chgAuthorFrm.SetChangePasswordResult(true);
                                    return;
                                }
                            }
                        }
                    }
                    return;
                }
                #endregion

                #region 其他地址且页键为CancelAllCmds
                // Cancelling all commands stops any refresh chain in progress and makes the main
                // form usable again.
                if (info == "CancelAllCmds")
                {
                    ResetRefreshTag();
                    EnableControls(true);
                    return;
                }
                #endregion

                #region 其他地址且页键为ReadControlSystemType
                // The control-system type reply returns before any count, message or status text
                // changes.
                if (info == "ReadControlSystemType")
                {
                   
                    return;
                }
                #endregion

                // The old counts are kept so that changes against the LedInf values just copied in
                // can be detected, logged and used to skip unchanged poll replies.
                int nlastCtrlCount = _curCtrllerCnt;
                _curCtrllerCnt = LedInf.ChipCount;

                int nlastPLCCount = _curPLCCnt;
                _curPLCCnt = LedInf.PlcCount;

                string strInfo;

                // GetInfoType runs before the ReadAllParameters override below. The controls are
                // therefore re-enabled and loading cleared here only if GetInfoType itself yields
                // ReadParameters.
                _TransUpdateType = ServerOperator.GetInfoType(info);

                //读参数完成时设主界面为可操作状态
                if (_TransUpdateType == TransUpdateType.ReadParameters)
                {
                    EnableControls(true);
                    _bLoadingParam = false;
                }

                // ReadAllParameters is handled as a parameter read under the key
                // "loadCtrllerInfoComplete", so GetTransferInfo and the views below receive that
                // key instead.
                if (info == "ReadAllParameters")
                {
                    _TransUpdateType = TransUpdateType.ReadParameters;
                    info = "loadCtrllerInfoComplete";
                }

                if (nlastCtrlCount != _curCtrllerCnt)
                {
                    RecordErrorTrace("************控制器个数更改为:" + _curCtrllerCnt);
                }

                // Board property updates stop after the count bookkeeping, with no message or
                // status change.
                if (_TransUpdateType == TransUpdateType.UpdateBoardProper)
                    return;

                // Unchanged poll replies are dropped. DetectPLC returns when the PLC count is
                // unchanged; any other ReadStatus reply returns when the controller count is
                // unchanged. The status refresh case below therefore runs only after a controller
                // count change.
                if (info == "DetectPLC")                                // 探测放大卡个数
                {
                    if (nlastPLCCount == _curPLCCnt)
                        return;
                }
                else if (_TransUpdateType == TransUpdateType.ReadStatus)  // 检测控制器个数
                {
                    if (nlastCtrlCount == _curCtrllerCnt)
                        return;
                }
                else if (_TransUpdateType == TransUpdateType.Connet)
                {
                    // A connect reply re-enables the reconnect menu and restarts the refresh chain
                    // from a clean state.
                    ToolStripMenuItem_reConnectHardware.Enabled = true;

                    //进行刷新过程标志位的初始化
                    ResetRefreshTag();
                }

                bool bResult = (res == FreamResults.SendOK) ? true : false;
                // The localized process table is handed over before GetTransferInfo builds the
                // reply text from addr, info and res.
                ServerOperator.hsCtrllerProcess = _ctrlProcessTable;
                strInfo = ServerOperator.GetTransferInfo(addr, info, res);

                #region 刷新链表更新
                // Temperature, sensor, assigner temperature and accredit-date replies recur with
                // each refresh, so they stay out of the message list. Other replies are added in
                // green for SendOK and in red otherwise.
                if ((_TransUpdateType != TransUpdateType.ReadScanBoardTempreture)
                    && (_TransUpdateType != TransUpdateType.ReadMonitorSensorValue)
                    && (_TransUpdateType != TransUpdateType.ReadMonitorSensorExist)
                    && (info != "ReadAssignerTemperature")
                    && (info != "ReadAccreditDate"))
                {
                    AddMessageToAutoDealInfoList(strInfo, "", (bResult) ? Color.Green : Color.Red);
                }
                #endregion

                #region 以前底层返回0的判断处理实时刷新逻辑
                // These two branches make each transition run once. A zero chip count while
                // real-time reading is on turns reading off and sets the hold-on flag, so later
                // zero replies skip. When chips reappear with the hold-on flag set, reading is
                // restored. Both transitions redraw the main view as a parameter read.
                if (LedInf.ChipCount == 0)
                {
                    if (ReadRealTimeValue)
                    {
                        ReadRealTimeValue = false;
                        RefreshNoControllerHoldOn = true;
                        SetRealTimeRefreshHoldOnMessage(RefreshHoldOnType.NoController);
                        //当底层返回控制器个数为0时，刷新界面
                        //前提是实时刷新的条件为真，例：如果在放大板和箱拟机刷新过程中，即使底层返回为0也不刷新主界面
                        UpdataControls(TransUpdateType.ReadParameters, addr, info, res);
                    }
                }
                else if (LedInf.ChipCount > 0 && !ReadRealTimeValue && RefreshNoControllerHoldOn)
                {
                    RefreshNoControllerHoldOn = false;
                    ReadRealTimeValue = true;
                    ResetRefreshTag();
                    SetRealTimeRefreshHoldOnMessage(RefreshHoldOnType.NoHoldOn);
                    UpdataControls(TransUpdateType.ReadParameters, addr, info, res);
                }

                #endregion

                // Failures go to the error trace only when a trace saver exists.
                if ((res != FreamResults.SendOK) && (ErrorTraceSaver != null))
                    RecordErrorTrace("@@@@@@@@" + strInfo);

                // Any reply that gets this far ends the progress display: the timer stops, and the
                // bar is filled and then hidden.
                timer_updateProg.Enabled = false;
                toolStripProgressBar_main.Value = toolStripProgressBar_main.Maximum;
                toolStripProgressBar_main.Visible = false;

                // The status label is not overwritten while parameters are loading, or by the
                // accredit-date reply.
                if ((!_bLoadingParam) && (info != "ReadAccreditDate"))
                {
                    toolStripStatusLabel_ctrlRes.Text = strInfo;
                }

                // The PLC view is redrawn only when the PLC count changed.
                if (nlastPLCCount != _curPLCCnt)
                {
                    _plcControl.UpdataControls(TransUpdateType.ReadPlcStatus, addr, info, res);
                }

                // bAllUpdate starts true. A successful status-type reply that arrives with no
                // refresh flag set therefore completes a refresh cycle directly.
                bool bAllUpdate = true;
                bool bRealValueEnd = false;

                switch (_TransUpdateType)
                {
                    #region 状态类型的底层返回处理
                    case TransUpdateType.ReadStatus:
                    case TransUpdateType.ReadScanBoardTempreture:
                    case TransUpdateType.ReadMonitorSensorValue:
                    case TransUpdateType.ReadMonitorSensorExist:
						case TransUpdateType.ReadScanBoardHumidity://add by20130610
                        // Each successful reply advances whichever stage is active. A Read call
                        // with false continues its stage, and one with true starts the next stage.
                        // bAllUpdate reports whether all of the stage's reads are done, so each
                        // flag is its negation. Stages go status, temperature, monitor sensors,
                        // humidity, and a stage is entered only if it is enabled in SysConfig.
                        // With temperature off and the monitor card on, the end of the status
                        // stage starts ReadMonitorSensors(true) directly.
                        if (bResult)
                        {
                            if (StatusRefreshing)
                            {
                                ReadRealtimeControllerStatus(false, out bAllUpdate);
                                StatusRefreshing = !bAllUpdate;
                                if (bAllUpdate)
                                {
                                    if (StaticSysData.SysConfig.bRefreshTempInScnner) //若刷新扫描板温度，则刷新状态完成后刷新温度
                                    {
                                        ReadRealtimeTemprature(true, out bAllUpdate);
                                        TempretureRefreshing = !bAllUpdate;
                                    }
                                    else if (StaticSysData.SysConfig.bRefreshMonitorCard) //若刷新控制系统检测卡信息,则刷新状态完成后刷新监测参数
                                    {
                                        ReadMonitorSensors(true, out bAllUpdate);
                                        MonitorSensorsRefreshing = !bAllUpdate;
                                    }
                                    else if (StaticSysData.SysConfig.bRefreshHumInScnner)//则刷新状态完成后刷新湿度add by20130610
                                    {
                                        ReadRealtimeScannerHumidity(true, out bAllUpdate);
                                        ScannerHumRefreshing = !bAllUpdate;
                                    }
                                }
                            }
                            else if (TempretureRefreshing)
                            {
                                ReadRealtimeTemprature(false, out bAllUpdate);
                                TempretureRefreshing = !bAllUpdate;
                                if (bAllUpdate)
                                {
                                    if (StaticSysData.SysConfig.bRefreshMonitorCard) //若刷新控制系统检测卡信息,则刷新状态完成后刷新监测参数
                                    {
                                        ReadMonitorSensors(true, out bAllUpdate);
                                        MonitorSensorsRefreshing = !bAllUpdate;
                                    }
                                    else if (StaticSysData.SysConfig.bRefreshHumInScnner)
                                    {
                                        ReadRealtimeScannerHumidity(true, out bAllUpdate);
                                        ScannerHumRefreshing = !bAllUpdate;
                                    }
                                }
                            }
                            else if (MonitorSensorsRefreshing)
                            {
                                // The thread waits 150 ms before the next sensor read is issued.
                                // On this path the thread is the UI thread.
                                Console.WriteLine(DateTime.Now + "  FrmMain Ready MonitorSensors");
                                System.Threading.Thread.Sleep(150);
                                ReadMonitorSensors(false, out bAllUpdate);
                                MonitorSensorsRefreshing = !bAllUpdate;
                                if (bAllUpdate)	//刷新扫描板湿度 20130611 add
                                {
                                    if (StaticSysData.SysConfig.bRefreshHumInScnner)
                                    {
                                        ReadRealtimeScannerHumidity(true, out bAllUpdate);
                                        ScannerHumRefreshing = !bAllUpdate;
                                    }
                                }
                            }
							else if (ScannerHumRefreshing)//刷新扫描板湿度 20130611 add
							{
								ReadRealtimeScannerHumidity(false, out bAllUpdate);
								ScannerHumRefreshing = !bAllUpdate;
							}

                            // bAllUpdate now holds the result of the last Read call made. True
                            // means no stage is waiting for more replies.
                            if (bAllUpdate)
                            {
                                bRealValueEnd = true;
                            }

                            // Ending a cycle clears all four flags, reloads the countdown from
                            // RefreshPeriod, and copies the controller's real-time LedInfo into
                            // ServerOperator and the local field. _IsConvert is set under
                            // _LockObj, the lock that guards it.
                            if (bRealValueEnd)
                            {
                                StatusRefreshing = false;
                                TempretureRefreshing = false;
                                MonitorSensorsRefreshing = false;
                                ScannerHumRefreshing = false;//刷新扫描板湿度 20130611 add
                                ReadAllViewStatesLeftTime = StaticSysData.SysConfig.RefreshPeriod;
                                //更新LedInf信息
                                ServerOperator.LedInf = ServerOperator.ICtrler.RealtimeLedInfo;
                                LedInf = ServerOperator.LedInf;
                                lock (_LockObj)
                                {
                                    _IsConvert = true;
                                }

                                #region 恢复计算机状态
                                //-----------恢复计算机状态---------//	
                                if (ComputerWakeupStatus == true)
                                {   //计算机已休眠
                                    SetComputerWakeup(false);
                                }
                                #endregion

                                // Built-in completion text, replaced by the localized StatusReady
                                // entry when present.
                                strInfo = "刷新系统完成!";
                                if (_infoTable != null)
                                {
                                    if (_infoTable.Contains(("StatusReady").ToLower()))
                                        strInfo = (string)_infoTable[("StatusReady").ToLower()];
                                }

                                toolStripStatusLabel_ctrlRes.Text = strInfo;
                                AddMessageToAutoDealInfoList(strInfo, "", Color.Green);
                            }
                        }
                        else
                        {
                            // A failed reply aborts the whole chain. All stage flags are cleared
                            // and the countdown restarts, so the next cycle begins again with the
                            // status stage.
                            AddMessageToAutoDealInfoList(strInfo, "", Color.Red);

                            StatusRefreshing = false;
                            TempretureRefreshing = false;
                            MonitorSensorsRefreshing = false;
                            ScannerHumRefreshing = false;//刷新扫描板湿度 20130611 add
                            ReadAllViewStatesLeftTime = StaticSysData.SysConfig.RefreshPeriod;

                            strInfo = "刷新状态出现错误!";
                            if (_infoTable != null)
                            {
                                if (_infoTable.Contains(("ReadingStatusFailed").ToLower()))
                                    strInfo = (string)_infoTable[("ReadingStatusFailed").ToLower()];
                            }

                            // The label shows the localized failure text followed by GetResInfo's
                            // description of the result code.
                            toolStripStatusLabel_ctrlRes.Text = strInfo + ServerOperator.GetResInfo(res);
                            RecordErrorTrace("@@刷新状态出现错误!");
                        }
                        break;
                    #endregion
                    #region 当前选中的配置内容
                    case TransUpdateType.ReadBasicReceiveCardCfg://读基本接收卡参数
                    case TransUpdateType.ConfigBasicReceiveCard://配置基本接受卡
                        // Receive-card read and configure replies go only to the configuration
                        // guide control.
                        _ucConfigGuid.UpdateControl(addr, info, res);
                        break;
                    #endregion
                    #region 本地DB设置控件
                    case TransUpdateType.UpdateLocalDB:
                        // The screen correction is updated from the success flag before the DB
                        // dialog gets the full reply.
                        UpdataScreenCorrection(bResult);
                        _correctDB.UpdataControls(_TransUpdateType, addr, info, res);//更新DB对话框
                        break;
                    #endregion
                    #region 校正系数对话框
                    case TransUpdateType.CoefOpeation:
                        // The coefficient sub-operation is taken from the info key. Only SendCoef
                        // also redraws the main view and the configuration guide.
                        _CoefType = ServerOperator.GetCoefOperType(info);
                        UpdataCoefs(_CoefType, res);
                        if (_CoefType == CoefOperType.SendCoef)
                        {
                            this.UpdataControls(TransUpdateType.CoefOpeation, addr, info, res);
                            _ucConfigGuid.UpdateControl(addr, info, res);
                        }
                        break;
                    #endregion
                    #region PLC调节参数
                    case TransUpdateType.ReadPlcStatus:
                        // After the PLC view is redrawn, the auto-deal conditions are re-evaluated
                        // against the new PLC status.
                        UpdataControls(TransUpdateType.ReadPlcStatus, addr, info, res);
                        UpdateAutoDealCondition();
                        break;
                    #endregion
                    #region 点检功能
                    case TransUpdateType.DetectPointOption:
                        // Point-detect option replies go to the form's update. Continuous
                        // detection passes only the result code.
                        PointDetectForm.UpdataControls(TransUpdateType.DetectPointOption, addr, info, res);
                        break;
                    case TransUpdateType.ContinuePointDetect:
                        PointDetectForm.UpdatePointStatus(res);
                        break;
                    #endregion
                    #region 从箱体IC卡读取器件型号信息与箱体IC卡类型反馈
                    case TransUpdateType.ReadIC:
                        _ucConfigGuid.UpdateControl(addr, info, res);
                        // IC card replies reach three consumers: the configuration guide, the main
                        // view and the point-detect control.
                        UpdataControls(TransUpdateType.ReadIC, addr, info, res);
                        _ucPointDetect.UpdataControls(addr, info, res);//更新点检对话框
                        break;
                    #endregion

                    #region 连接及读参数完成
                    case TransUpdateType.Connet:
                    case TransUpdateType.ReadParameters:
                        // Connect is redrawn as a parameter read. Clearing _IsReconnect undoes the
                        // flag that ConnectStyleChanged sets below.
                        UpdataControls(TransUpdateType.ReadParameters, addr, info, res);
                        _ucConfigGuid.UpdateControl(addr, info, res);
                        _ucPointDetect.UpdataControls(addr, info, res);
                        //本地连接成功后会重新读实时动态值，否则会出现刷新错误
                        _IsReconnect = false;
                        break;
                    #endregion

                    #region 从控制器上载控制器所有关于LSI模组参数
                    case TransUpdateType.ReadAllLSIParam:
                        UpdataControls(TransUpdateType.ReadAllLSIParam, addr, info, res);
                        _ucConfigGuid.UpdateControl(addr, info, res);
                        break;
                    #endregion

                    #region 连接方式变化通知
                    case TransUpdateType.ConnectStyleChanged:
                        _IsReconnect = true;
                        break;
                    #endregion

                    #region 除上面所定义之外的控制器上下语句

                    default:
                        // Any other type is passed on unchanged to the main view, the
                        // configuration guide and the point-detect control.
                        UpdataControls(_TransUpdateType, addr, info, res);
                        _ucConfigGuid.UpdateControl(addr, info, res);
                        _ucPointDetect.UpdataControls(addr, info, res);
                        break;
                    #endregion
                }//switch
            }
            else
            {
                // EndUpdateHardwareProgram is dropped before marshalling. On the UI thread it
                // would reach the handshake block and return anyway, so the result is the same.
                if (info == "EndUpdateHardwareProgram")
                    return;
                // Invoke blocks until the handler has run on the UI thread. Any exception from
                // Invoke or from the handler is discarded.
                try
                {
                    object[] objParam = new object[3];
                    objParam[0] = addr;
                    objParam[1] = info;
                    objParam[2] = res;
                    Invoke(_completeClipTransUpdate, objParam);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 硬件数据紊乱后更新界面控件和状态
        /// </summary>
        /// <param name="isError">是否出错</param>
        private void OnControllerDataError(bool isError)
        {
            // Same marshalling pattern as above: off the UI thread, the method re-enters itself
            // through Invoke with the same flag.
            if (!InvokeRequired)
            {
                if (isError)
                {
                    RecordErrorTrace("@@硬件数据紊乱!");
                    this.toolStripStatusLabel_Error.Visible = true;
                    this.toolStripStatusLabel_Error.Text = "警告!--控制系统数据出错！";

                    // After a data error the refresh chain is reset, so the next cycle starts from
                    // the status stage.
                    ResetRefreshTag();
                }
                else
                {
                    RecordErrorTrace("@@硬件数据恢复正常!");
                    this.toolStripStatusLabel_Error.Visible = false;
                    this.toolStripStatusLabel_Error.Text = "";
                }
            }
            else
            {
                ControllerDataErrorDelegate controllerDataError = new ControllerDataErrorDelegate(OnControllerDataError);
                object[] objParam = new object[1];
                objParam[0] = isError;
                Invoke(controllerDataError, objParam);
            }
        }

        /// <summary>
        /// 硬件信息变化后的处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnHardwareConfigChanged(object sender, EventArgs e)
        {
            // Rebuilds the per-scanner maintenance list to match the hardware: the sum over all
            // chips of scanner columns times scanner rows.
            if (!IsHasChips())
                return;

            // nScannerCnt is the number of maintenance entries the hardware now needs.
            int nScannerCnt = 0;

            byte byScannerRows;
            byte byScannerCols;
            for (int i = 0; i < ServerOperator.LedInf.ChipCount; i++)
            {
                byScannerRows = 0;
                byScannerCols = 0;
                // Only assigner index 0 is read for each chip; e.g. 2 columns with 8 rows
                // add 16 entries.
                ServerOperator.LedInf.ChipInfoList[i].controllerInfo.GetAssignerInfo(0, out byScannerCols, out byScannerRows);
                nScannerCnt += byScannerCols * byScannerRows;
            }

            // In the else branch nRemoveCount counts entries to add. With 20 entries and 16
            // needed, 4 are removed from index 16. With 10 entries, 6 are added. With equal
            // counts, nothing is added.
            int nRemoveCount; 
            // Trim the excess from the end or append new entries, so that the list length equals
            // nScannerCnt; all entries are then reset, including those kept.
            if (_ScannerMaintainList.Count > nScannerCnt)
            {
                nRemoveCount = _ScannerMaintainList.Count - nScannerCnt;
                _ScannerMaintainList.RemoveRange(nScannerCnt, nRemoveCount);
            }
            else
            {
                nRemoveCount = nScannerCnt - _ScannerMaintainList.Count;
                for (int i = 0; i < nRemoveCount; i++)
                {
                    _ScannerMaintainList.Add(new ScannerErrorMaintainInfo());
                }
            }

            // Every entry is reset, including those kept from before, so stale error data never
            // carries over to the new layout.
            for (int i = 0; i < _ScannerMaintainList.Count; i++)
            {
                _ScannerMaintainList[i].ResetInfoValue();
            }
        }

        /// <summary>
        /// lct与server连接断开
        /// </summary>
        private void OnDisconnectedFromServerEvent(object sender, EventArgs e)
        {
            if (!this.InvokeRequired)
            {
                RecordErrorTrace("@@收到与服务断开连接的通知!");
                // One reconnect is attempted on the configured remoting port. If it fails, the
                // restart tool is launched and _bQuitAsked is cleared, so the form closes without
                // a confirmation prompt.
                if (!ServerOperator.ConnectToServer(LCTServerOperator.ConnectServerType.OnlyNew, _remotingConfig.RemotingPort))
                {
                    RecordErrorTrace("@@尝试再次和服务建立连接失败!准备重启LCT!");

                    RunRestartTool();
                    _bQuitAsked = false;
                    this.Close();
                }
                else
                {
                    // After a successful reconnect the controls and the reconnect menu are enabled
                    // again.
                    RecordErrorTrace("!!重新和服务建立连接!");
                    EnableControls(true);
                    ToolStripMenuItem_reConnectHardware.Enabled = true;
                }
            }
            else
            {
                // Off the UI thread, the handler re-enters itself through Invoke with the original
                // sender and arguments.
                EventHandler disconnectedFromServer = new EventHandler(OnDisconnectedFromServerEvent);
                object[] objParam = new object[2];
                objParam[0] = sender;
                objParam[1] = e;
                this.Invoke(disconnectedFromServer, objParam);
            }
        }

        /// <summary>
        /// 开始发送命令的事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">命令信息</param>
        public void OnBeginClipTransact(object sender, FreamInfoEventArgs e)
        {
            // Once closing has begun, transfer events are ignored so that controls being torn down
            // are not touched.
            if (_bClosing)
                return;
            BeginTrans_UpdateControls(e.Addr, e.FreamInfo, e.TimeOut);
        }

        /// <summary>
        /// 完成发送命令的事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">命令信息</param>
        public void OnCompleteClipTransact(object sender, FreamInfoEventArgs e)
        {
            if (_bClosing)
                return;
            CompleteTrans_UpdateControls(e.Addr, e.FreamInfo, e.Result);
        }

        /// <summary>
        /// 初始化刷新过程标志位
        /// </summary>
        private void ResetRefreshTag()
        {
            // Real-time reading is re-armed and the hold-on message cleared.
            // RefreshNoControllerHoldOn is left as it is.
            ReadRealTimeValue = true;
            SetRealTimeRefreshHoldOnMessage(RefreshHoldOnType.NoHoldOn);
            StatusRefreshing = false;
            TempretureRefreshing = false;
            MonitorSensorsRefreshing = false;
            ScannerHumRefreshing = false;
        }


        /// <summary>
        /// 更新多语言菜单
        /// </summary>
        /// <param name="langMenu">语言菜单</param>
        /// <param name="curLanguage">当前语言</param>
        private void InitLanguageMenu(ToolStripMenuItem langMenu, string curLanguage)
        {
            // Language files are those in the language path with the .resources extension and
            // "LCT" in the name. The culture name is the text after the last dot of the name
            // without extension, e.g. "LCT.en-US.resources" gives "en-US" and the item "English
            // (United States)(en-US)".
            ToolStripMenuItem menuItem = null;
            bool isExistCurLanguage = false;
            try
            {
                // 语言枚举
                string[] LanguageDir = Directory.GetFileSystemEntries(ConfigInfo.lANGUAGE_PATH);
                for (int i = 0; i < LanguageDir.Length; i++)
                {
                    if (Path.GetExtension(LanguageDir[i]) == ".resources" && Path.GetFileName(LanguageDir[i]).Contains("LCT"))
                    {
                        string language = Path.GetFileNameWithoutExtension(LanguageDir[i]);
                        language = language.Remove(0, language.LastIndexOf('.') + 1);
                        // The CultureInfo constructor throws for an unknown culture name. The
                        // empty catch then ends the scan, and any later files are skipped.
                        CultureInfo cultureInfo = new CultureInfo(language);
                        string langItem = cultureInfo.NativeName + '(' + language + ')';
                        ToolStripMenuItem tempMenu = new ToolStripMenuItem(langItem);
                        tempMenu.Click += new EventHandler(ChangeLanguageMenuItemMark);
                        langMenu.DropDownItems.Add(tempMenu);
                        if (language == curLanguage)
                        {
                            menuItem = tempMenu;
                            isExistCurLanguage = true;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            // If the current language was not found, or the scan failed, a default-language item
            // is added. In both cases the selected item is applied and saved through
            // ChangeLanguageMenuItemMark.
            if (!isExistCurLanguage)
            {
                menuItem = new ToolStripMenuItem(ConfigInfo.DEFAULT_lANGUAGE);
                menuItem.CheckOnClick = false;
                menuItem.Click += new EventHandler(ChangeLanguageMenuItemMark);
                langMenu.DropDownItems.Add(menuItem);
            }
            ChangeLanguageMenuItemMark(menuItem, new EventArgs());
        }

        /// <summary>
        /// 改变语言菜单符号
        /// </summary>
        /// <param name="sender">控件[langMenuI]引用</param>
        /// <param name="e">事件数据</param>
        public void ChangeLanguageMenuItemMark(object sender, EventArgs e)
        {
            // A null sender returns at once. Otherwise the sender must be a ToolStripMenuItem, as
            // must every item in the language drop-down, since the foreach casts each one.
            if (sender == null) return;
            foreach (ToolStripMenuItem item in ToolStripMenuItem_Language.DropDownItems)
            {
                item.Checked = false;
            }

            ((ToolStripMenuItem)sender).Checked = true;
            string itemName = ((ToolStripMenuItem)sender).Text;
            // The default item's text is stored as is. Other items carry the culture name in their
            // trailing parentheses.
            if (itemName == ConfigInfo.DEFAULT_lANGUAGE)
            {
                StaticSysData.SysConfig.language = itemName;
            }
            else
            {
                // LastIndexOf skips any parentheses in the native name. "English (United
                // States)(en-US)" becomes "en-US)" and then "en-US".
                itemName = itemName.Remove(0, itemName.LastIndexOf('(') + 1);
                itemName = itemName.Remove(itemName.LastIndexOf(')'));
                StaticSysData.SysConfig.language = itemName;
            }

            // The choice is saved first. After that, the process, info and auto-deal tables used
            // for the messages above are reloaded, and the form's own texts are updated.
            StaticSysData.SaveInfo();

            MultiLanguageUtils.ReadLanguageResource(GetLanguageFileName(), "CtrlProcess", out _ctrlProcessTable);//AddrId
            MultiLanguageUtils.ReadLanguageResource(GetLanguageFileName(), "frmMain_info", out _infoTable);			 //info
            MultiLanguageUtils.UpdateLanguage(GetLanguageFileName(), this);

            MultiLanguageUtils.ReadLanguageResource(GetLanguageFileName(), "SoftwareAutoDealNote", out _RecordHsTable);//加载自动处理信息语言包

            ReloadLanguage();
            // The controls are redrawn as a connect reply from address 0 with SendOK, so that the
            // texts built from the new tables appear at once.
            UpdataControls(TransUpdateType.Connet, 0, "", FreamResults.SendOK);
            UpdateAdvLogonControlsLanguage(StaticSysData.SysConfig.advLogon);
            UpdateDebugLogonControlsLanguage(StaticSysData.SysConfig.debugLogon);
            UpdateMaintainLogonControlsLanguage(StaticSysData.SysConfig.maintainLogon);//刷新状态参数

            //设置多语言
            _ucConfigGuid.UpdateLanguage(GetConfigLanguageFileName());
            SetSoftName();
        }
    }
}
