/*
 * Runs a background polling loop for the main form. The loop turns the latest controller, assigner
 * and scanner readings held in LedInf into per-device entries in HdwareStatusManager: status,
 * temperature, humidity, smoke, fans and power. It also appends scanner fault positions to a log
 * file. It counts repeated scanner CRC errors per scanner and, once the configured limit is
 * reached, switches off the configured power control boards and shows a countdown window. It also
 * runs a weekly open/close schedule for each enabled power controller, using GetNextPLC to find
 * the next due switch actions, and prunes dated log files. State it shares includes _IsConvert
 * under _LockObj, the maintenance counters and flags, and the PLCCurOperData entries guarded by
 * their own lockObj.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using LCT.Common;
using SyveTra.Parse;
using Nova.Diagnostics;
using Nova.Assistant;

namespace LCT.Client
{
    /// <summary>
    /// 主界面窗口
    /// </summary>
    public partial class FrmMain : Form, IView
    {
        /// <summary>
        /// 用于接受和处理通信Logger状态通知的线程过程
        /// </summary>
        private void StatesToManagerProc()
        {
            // The loop wakes every 200 ms and ends once _ThreadExitEvent is signalled, because
            // WaitOne then returns true. The status conversion runs only when _IsConvert is set.
            // The maintenance follow-up, the custom power schedule and the log pruning run on
            // every pass.
            while (!_ThreadExitEvent.WaitOne(200, false))
            {
                // Any exception in a pass is written to the error trace and skips the rest of that
                // pass. The while loop then goes on to the next pass, so bad data from one device
                // does not stop polling.
                try
                {
                    if (_IsConvert)
                    {
                        lock (_LockObj)
                        {
                            // The flag is cleared before the conversion starts. If it is set again
                            // while this pass runs, the next pass converts again instead of the
                            // update being lost.
                            _IsConvert = false;
                        }
                        // fMax, fAvg and HotCnt collect the maximum, the running sum and the count
                        // of valid temperatures across all controllers in this pass. Because fMax
                        // starts at 0, temperatures below zero never raise it.
                        float fMax = 0;

                        int HotCnt = 0;
                        float fAvg = 0;

                        // bSetValue records that at least one scanner under the current controller
                        // reported CRC_ERROR, and bCtrllerValue that the assigner itself did. Both
                        // are reset for each controller.
                        bool bSetValue = false, bCtrllerValue = false;
                        // Flat scanner index that keeps counting across all controllers, row
                        // addresses and columns, and addresses _ScannerMaintainList entry by
                        // entry. For example, with two controllers of 3 and 4 scanners, the second
                        // controller's scanners use indexes 3 to 6.
                        int HardwareDeviceCount = 0;
                        // One status object is reused for every scanner, so its sensor fields and
                        // lists are reset before being filled. wkStatus is not reset, so a work
                        // status outside the three mapped cases keeps the value left by the
                        // previous scanner.
                        ScannerStatusInfo scannerErrInfo = new ScannerStatusInfo();
                        // These hold the out values of GetAssignerInfo for whichever controller is
                        // being processed. TotalRowCount is recomputed for each controller before
                        // it is used.
                        byte GoPortCount, ScannerGroupCount, TotalRowCount;
                        List<ScannerInfo> ScannerColList;
                        // A timestamped separator line is appended to the scanner error file at
                        // the start of each conversion. The fault positions that
                        // RecordScannerError writes during this pass follow it.
                        WriteTextToFile(GetScannerErrorFileName(), DateTime.Now.ToString()+"******************");

                        //控制器个数
                        for (int iChip = 0; iChip < LedInf.ChipCount; iChip++)
                        {
                            //控制器级状态设置
                            bSetValue = false;
                            bCtrllerValue = false;

                            // Only assigner index 0 of each controller is queried for its
                            // connection type, work status, layout and temperature.
                            AssignerConnectType emType;
                            int last8StartRowNo;
                            LedInf.ChipInfoList[iChip].controllerInfo.GetAssignerConnect(0, out emType, out last8StartRowNo);
                            workStatusType workStatus;
                            // workStatus is the assigner's own state. It gates both the scanner
                            // fault logging and the assigner status reported further down.
                            LedInf.ChipInfoList[iChip].controllerInfo.GetAssignerStatus(0, out workStatus);
                            //通讯成功时
                            if (LedInf.ChipInfoList[iChip].controllerInfo.GetAssignerInfo(0, out GoPortCount, out ScannerGroupCount))
                            {
                                // Reached only when GetAssignerInfo succeeded. Otherwise the whole
                                // controller is skipped: none of its scanner, assigner, controller
                                // or temperature entries are updated in this pass, and
                                // HardwareDeviceCount does not advance for it. In dual gigabit
                                // mode, 4 GO ports give TotalRowCount 8, and the byte cast wraps
                                // if GoPortCount exceeds 127.
                                if (emType == AssignerConnectType.DuaGigabitCommunication)
                                {
                                    //一个GO口控制2行扫面板
                                    TotalRowCount = (byte)(GoPortCount * 2);
                                }
                                else
                                {
                                    //一个GO口只控制1行扫面板
                                    TotalRowCount = GoPortCount;
                                }
                                //行（GO口扫描板行数）
                                for (byte ctrllerAddr = 0; ctrllerAddr < TotalRowCount; ctrllerAddr++)
                                {
                                    byte ScannerGroup;  //扫描板所在的组数
                                    // In dual gigabit mode the upper half of the row addresses
                                    // maps to scanner groups starting at 8. With GoPortCount 4,
                                    // ctrllerAddr 0 to 3 read groups 0 to 3, and ctrllerAddr 4 to
                                    // 7 read groups 8 to 11.
                                    if (emType == AssignerConnectType.DuaGigabitCommunication && ctrllerAddr >= GoPortCount)
                                    {
                                        ScannerGroup = (byte)(8 + ctrllerAddr - GoPortCount);
                                        // ScannerColList is read fresh for each row address, and
                                        // its count sets how many scanners this row reports.
                                        LedInf.ChipInfoList[iChip].controllerInfo.GetScannerColList(0, ScannerGroup, out ScannerColList);
                                    }
                                    else
                                    {
                                        ScannerGroup = ctrllerAddr;
                                        // In single mode the row address is used directly as the
                                        // group number.
                                        LedInf.ChipInfoList[iChip].controllerInfo.GetScannerColList(0, ScannerGroup, out ScannerColList);
                                    }
                                    //列（GO口组扫描板组内个数）
                                    for (int j = 0; j < ScannerColList.Count; j++)
                                    {
                                        //扫描板状态信息
                                        scannerErrInfo.column = ScannerGroup;
                                        // column holds the scanner group and row holds the index j
                                        // within that group's list.
                                        scannerErrInfo.row = j;
                                        scannerErrInfo.ScanSmoke.IsValid = false;
                                        scannerErrInfo.ScanTemperature.IsValid = false;
                                        scannerErrInfo.ScanLinkStatus.IsValid = false;
                                        scannerErrInfo.ScanHumidity.IsValid = false;
                                        // The fan and power lists are rebuilt from scratch for
                                        // each scanner below; without this they would keep growing
                                        // across scanners.
                                        scannerErrInfo.FanInfoList.Clear();
                                        scannerErrInfo.PowerInfoList.Clear();

                                        //（暂时忽略）此处为单个扫描模块的工作状态设置，由于当前的工作状态归属到组内单个扫描板就算出错也属正常现象
                                        if (StaticSysData.SysConfig.bRefreshStatus)
                                        {
                                            // Work statuses are mapped only when bRefreshStatus is
                                            // on; otherwise every scanner is reported as
                                            // COMMUNICATION_ERROR.
                                            switch (ScannerColList[j].WorkStatus)
                                            {
                                                case workStatusType.COMMUNICATION_ERROR://通讯错误
                                                    scannerErrInfo.wkStatus = WorkStatus.COMMUNICATION_ERROR;
                                                    break;
                                                case workStatusType.NORMAL://正常
                                                    scannerErrInfo.wkStatus = WorkStatus.NORMAL;
                                                    // A NORMAL reading with auto maintenance on clears
                                                    // the scanner's error and restart counts. A scanner
                                                    // must therefore keep reporting CRC errors, with no
                                                    // NORMAL reading in between, to reach
                                                    // ErrorThreshold.
                                                    if (StaticSysData.SysConfig.ScannerErrorMaintain)//自动维护
                                                    {
                                                        // The bounds check lets _ScannerMaintainList be
                                                        // shorter than the number of scanners; scanners past
                                                        // its end are simply not tracked.
                                                        if (HardwareDeviceCount < _ScannerMaintainList.Count)
                                                        {
                                                            _ScannerMaintainList[HardwareDeviceCount].ErrorTimes = 0;
                                                            _ScannerMaintainList[HardwareDeviceCount].RestartTimes = 0;
                                                        }

                                                    }
                                                    break;
                                                case workStatusType.CRC_ERROR://错误
                                                    scannerErrInfo.wkStatus = WorkStatus.CRC_ERROR;
                                                    // Any CRC error under this controller later turns a
                                                    // NORMAL assigner status into ERROR.
                                                    bSetValue = true;

                                                    //分配器通讯正常时，记录故障控制板位置
                                                    if (workStatus == workStatusType.NORMAL)
                                                    {
                                                        // The position is logged only while the assigner
                                                        // itself reports NORMAL. Scanner errors seen while
                                                        // the assigner link is not normal therefore leave no
                                                        // record.
                                                        RecordScannerError(iChip, ctrllerAddr, j);
                                                    }

                                                    if (StaticSysData.SysConfig.ScannerErrorMaintain)
                                                    {
                                                        // The same gate applies to counting: ErrorTimes
                                                        // grows only when auto maintenance is on and the
                                                        // assigner is NORMAL. COMMUNICATION_ERROR readings
                                                        // neither grow nor clear it.
                                                        if (workStatus == workStatusType.NORMAL)
                                                        {
                                                            if (HardwareDeviceCount < _ScannerMaintainList.Count)
                                                            {
                                                                _ScannerMaintainList[HardwareDeviceCount].ErrorTimes++;
                                                            }
                                                        }
                                                    }
                                                    break;
                                                // Statuses other than the three mapped ones count
                                                // toward neither fault logging nor maintenance.
                                                default:
                                                    break;
                                            }
                                        }
                                        else
                                        {
                                            scannerErrInfo.wkStatus = WorkStatus.COMMUNICATION_ERROR;
                                        }

                                        //先判断温湿度插入在扫描板还是监控板
                                        if (ScannerColList[j].Temperature.IsValid && StaticSysData.SysConfig.bRefreshMonitorCard)
                                        {
                                            // The monitor card reading is preferred when it is
                                            // valid and monitor refresh is on. Otherwise the
                                            // scanner's own sensor is used when it is valid and
                                            // bRefreshTempInScnner is on. Either source feeds
                                            // fMax, fAvg and HotCnt; with neither, the temperature
                                            // stays invalid.
                                            scannerErrInfo.ScanTemperature.IsValid = true;
                                            scannerErrInfo.ScanTemperature.fValue = ScannerColList[j].Temperature.SensorData;
                                            fMax = Math.Max(fMax, scannerErrInfo.ScanTemperature.fValue);
                                            fAvg = fAvg + scannerErrInfo.ScanTemperature.fValue;
                                            HotCnt++;
                                        }
                                        //温湿度也可以插入在扫描板里面
                                        else if (ScannerColList[j].bScannerTemperatureValid && StaticSysData.SysConfig.bRefreshTempInScnner)
                                        {
                                            scannerErrInfo.ScanTemperature.IsValid = true;
                                            scannerErrInfo.ScanTemperature.fValue = ScannerColList[j].ScannerTemperature;
                                            fMax = Math.Max(fMax, scannerErrInfo.ScanTemperature.fValue);
                                            fAvg = fAvg + scannerErrInfo.ScanTemperature.fValue;
                                            HotCnt++;
                                        }
                                        else
                                        {
                                            scannerErrInfo.ScanTemperature.IsValid = false;
                                        }


                                        //先判断温湿度插入在扫描板还是监控板
                                        //湿度
                                        if (ScannerColList[j].Humidity.IsValid && StaticSysData.SysConfig.bRefreshMonitorCard)
                                        {
                                            // Humidity follows the same order of preference as
                                            // temperature but is not added to any aggregate.
                                            scannerErrInfo.ScanHumidity.IsValid = true;
                                            scannerErrInfo.ScanHumidity.fValue = ScannerColList[j].Humidity.SensorData;
                                        }
                                        //湿度也可以插入在扫描板里面
                                        else if (ScannerColList[j].bScannerHumityValid && StaticSysData.SysConfig.bRefreshHumInScnner)
                                        {
                                            scannerErrInfo.ScanHumidity.IsValid = true;
                                            scannerErrInfo.ScanHumidity.fValue = ScannerColList[j].ScannerHumity;
                                        }
                                        else
                                        {
                                            scannerErrInfo.ScanHumidity.IsValid = false;
                                        }

                                        if (StaticSysData.SysConfig.bRefreshMonitorCard)
                                        {
                                            //烟雾
                                            scannerErrInfo.ScanSmoke.IsValid = ScannerColList[j].IsSmokeValid;
                                            // Smoke, fans and power are filled only when
                                            // bRefreshMonitorCard is on. The smoke alert flag is
                                            // turned into a number through Convert.ToSingle.
                                            scannerErrInfo.ScanSmoke.fValue = Convert.ToSingle(ScannerColList[j].IsSmokeAlert);


                                            //风扇状态
                                            for (int n = 0; n < StaticSysData.SysConfig.FanCntInMonitorBoard; n++)
                                            {
                                                // The list always gets exactly FanCntInMonitorBoard
                                                // entries. Missing slots are padded as invalid with
                                                // value 0, and reported fans beyond the configured
                                                // count are dropped. Example: with 3 configured and
                                                // 2 reported, entries 0 and 1 are copied and entry 2
                                                // is invalid.
                                                SyveTra.Parse.ValueInfo fanInfo = new SyveTra.Parse.ValueInfo();
                                                if (n < ScannerColList[j].FanList.Count)
                                                {
                                                    fanInfo.IsValid = ScannerColList[j].FanList[n].IsValid;
                                                    // The fan reading is truncated to a whole number
                                                    // before being stored, so 1234.7 becomes 1234.
                                                    fanInfo.fValue = (int)ScannerColList[j].FanList[n].SensorData;
                                                }
                                                else
                                                {
                                                    fanInfo.IsValid = false;
                                                    fanInfo.fValue = 0;
                                                }

                                                scannerErrInfo.FanInfoList.Add(fanInfo);
                                            }

                                            //电源状态
                                            for (int n = 0; n < StaticSysData.SysConfig.PowerCntInMonitorBoard; n++)
                                            {
                                                // Power entries are padded and trimmed to
                                                // PowerCntInMonitorBoard in the same way as fans,
                                                // but the reading is stored without truncation.
                                                SyveTra.Parse.ValueInfo PowerInfo = new SyveTra.Parse.ValueInfo();
                                                if (n < ScannerColList[j].PowerList.Count)
                                                {
                                                    PowerInfo.IsValid = ScannerColList[j].PowerList[n].IsValid;
                                                    PowerInfo.fValue = ScannerColList[j].PowerList[n].SensorData;
                                                }
                                                else
                                                {
                                                    PowerInfo.IsValid = false;
                                                    PowerInfo.fValue = 0;
                                                }
                                                scannerErrInfo.PowerInfoList.Add(PowerInfo);
                                            }
                                        }
                                        else
                                        {
                                            // With monitor refresh off, the fan and power lists
                                            // stay empty from the reset above and smoke is marked
                                            // invalid.
                                            scannerErrInfo.ScanSmoke.IsValid = false;
                                        }
                                        // The scanner is reported under its controller index
                                        // before the shared object is reset for the next scanner.
                                        HdwareStatusManager.SetHardwareScannerStatus(iChip, scannerErrInfo);
                                        // Advancing after every scanner keeps this index aligned
                                        // with the flat order in which scanners are visited.
                                        HardwareDeviceCount++;
                                    }
                                }
                                // COMMUNICATION_ERROR and CRC_ERROR pass through unchanged. NORMAL
                                // becomes ERROR if any scanner below had a CRC error, and any
                                // other value keeps this default NORMAL. With refresh off the
                                // assigner is reported as COMMUNICATION_ERROR.
                                WorkStatus AssignerStatus = WorkStatus.NORMAL;
                                if (StaticSysData.SysConfig.bRefreshStatus)
                                {
                                    switch (workStatus)
                                    {
                                        case workStatusType.COMMUNICATION_ERROR:
                                            AssignerStatus = WorkStatus.COMMUNICATION_ERROR;
                                            break;
                                        case workStatusType.NORMAL:
                                            if (bSetValue)
                                            {
                                                AssignerStatus = WorkStatus.ERROR;
                                            }
                                            else
                                            {
                                                AssignerStatus = WorkStatus.NORMAL;
                                            }
                                            break;
                                        case workStatusType.CRC_ERROR:
                                            AssignerStatus = WorkStatus.CRC_ERROR;
                                            // An assigner CRC error also reports the controller
                                            // itself as ERROR; every other case reports the
                                            // controller as NORMAL.
                                            bCtrllerValue = true;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                else
                                {
                                    AssignerStatus = WorkStatus.COMMUNICATION_ERROR;
                                }

                                //分配器状态设置
                                HdwareStatusManager.SetHardwareAssignerStatus(iChip, AssignerStatus);

                                //控制器状态设置
                                if (bCtrllerValue)
                                {
                                    // Controller status depends only on the assigner CRC flag, not
                                    // on scanner errors.
                                    HdwareStatusManager.SetHardwareCtrllerStatus(iChip, WorkStatus.ERROR);
                                }
                                else
                                {
                                    HdwareStatusManager.SetHardwareCtrllerStatus(iChip, WorkStatus.NORMAL);
                                }
                                bool bTempValid = false;
                                float fTemperature = 0;
                                // When refresh is off, bTempValid and fTemperature stay false and 0, so
                                // the manager receives an invalid temperature.
                                if (StaticSysData.SysConfig.bRefreshTempInScnner)//判断是否刷新控制板温度
                                    LedInf.ChipInfoList[iChip].controllerInfo.GetAssignerTemperature(0, out bTempValid, out fTemperature);
                                HdwareStatusManager.SetAssignerTemperature(iChip, bTempValid, fTemperature);

                            }

                        }
                        //告警阀值设置
                        HdwareStatusManager.TemperThreshold.DimValue = 50;
                        // These temperature and humidity thresholds are assigned fixed values on
                        // every conversion before UpdateScannerStatus runs, so any other value
                        // stored in them is replaced each pass.
                        HdwareStatusManager.TemperThreshold.BrightoffValue = 60;
                        HdwareStatusManager.TemperThreshold.PowerOffValue = 70;
                        HdwareStatusManager.HumThreshold.AlarmValue = 50;
                        HdwareStatusManager.HumThreshold.PowerOffValue = 80;
                        //更新故障
                        HdwareStatusManager.UpdateScannerStatus();




                        // The maintenance check runs only when auto maintenance is on, no
                        // maintenance is already in progress, and at least one power controller is
                        // configured for restart.
                        string AllRecordString = "";
                        //如果启动了扫描板故障维护窗口
                        if (StaticSysData.SysConfig.ScannerErrorMaintain && !stcIsErrorMaintaining
                            && StaticSysData.SysConfig.RestartPLCIndexList.Count > 0)
                        {
                            // With IsAutoResetRestartTimes on, the serial restart counter returns
                            // to 0 once every tracked scanner has an error count of 0. That
                            // happens after NORMAL readings or after the counts are cleared when a
                            // restart starts.
                            if (StaticSysData.SysConfig.IsAutoResetRestartTimes)
                            {
                                //当前维护故障次数为0时，判断并重新检测状态
                                bool IsErrorZero = true;
                                // An empty _ScannerMaintainList counts as all zero here.
                                for (int i = 0; i < _ScannerMaintainList.Count; i++)
                                {
                                    if (_ScannerMaintainList[i].ErrorTimes > 0)
                                    {
                                        IsErrorZero = false;
                                        break;
                                    }
                                }
                                if (IsErrorZero)
                                {
                                    stcCurSerialRestartTimes = 0;
                                    _ucMaintain.SetCurrentRestartTimes(stcCurSerialRestartTimes);
                                }
                            }
                            AllRecordString = "";
                            bool bFind = false;
                            // A restart is looked for only while fewer than RestartThreshold
                            // restarts have been done in a row, and only if some scanner has
                            // reached ErrorThreshold. For example, with ErrorThreshold 3 a scanner
                            // needs three counted CRC passes.
                            if (stcCurSerialRestartTimes < StaticSysData.SysConfig.RestartThreshold)
                            {
                                for (int i = 0; i < _ScannerMaintainList.Count; i++)
                                {
                                    if (_ScannerMaintainList[i].ErrorTimes >= StaticSysData.SysConfig.ErrorThreshold)
                                    {
                                        bFind = true;
                                        break;
                                    }
                                }
                            }
                            if (bFind)//扫描板的故障次数达到了 报错阈值----就开电源关电源
                            {

                                // An empty line is written to the maintenance log first, to
                                // separate this restart's entries.
                                WriteTextToFile(GetMaintainFileName(), "");

                                //开始控制板故障重启维护操作

                                AllRecordString = "开始控制板故障重启维护!";
                                // A message uses the replacement text from _RecordHsTable when the
                                // table holds the lower-cased key, and the built-in text
                                // otherwise. Every message below follows this pattern.
                                if (_RecordHsTable != null && _RecordHsTable.Contains("ScannerErrorMaintain".ToLower()))
                                {
                                    AllRecordString = (string)_RecordHsTable["ScannerErrorMaintain".ToLower()];
                                }
                                AddMessageToAutoDealInfoList(AllRecordString, "", Color.Blue);
                                WriteTextToFile(GetMaintainFileName(), AllRecordString);

                                // All error counts are cleared as soon as a restart starts, so a
                                // further restart needs the counts to build up again from 0.
                                for (int i = 0; i < _ScannerMaintainList.Count; i++)
                                {
                                    _ScannerMaintainList[i].ErrorTimes = 0; //成功执行维护操作后马上清除该计数
                                }

                                //已经维护的次数是 stcCurSerialRestartTimes
                                AllRecordString = "当前已维护次数:" + stcCurSerialRestartTimes.ToString();
                                if (_RecordHsTable != null && _RecordHsTable.Contains("CurrentMaintainTimes".ToLower()))
                                {
                                    AllRecordString = (string)_RecordHsTable["CurrentMaintainTimes".ToLower()] + stcCurSerialRestartTimes.ToString();
                                }
                                AddMessageToAutoDealInfoList(AllRecordString, "", Color.Blue);
                                WriteTextToFile(GetMaintainFileName(), AllRecordString);

                                // Tracks whether any switch-off command was actually sent in this
                                // restart.
                                bool IsAutoMaintain = false;
                                //依次重启配置的PLC
                                for (int i = 0; i < StaticSysData.SysConfig.RestartPLCIndexList.Count; i++)
                                {
                                    // An index at or beyond LedInf.PlcCount is reported in red
                                    // with its 1-based number and skipped without the pause.
                                    byte PLCIndex = (byte)StaticSysData.SysConfig.RestartPLCIndexList[i];
                                    //防止配置的序号比PLC数量大
                                    if (PLCIndex >= LedInf.PlcCount)
                                    {
                                        AllRecordString = "无指定PLC, 序号:" + (PLCIndex + 1).ToString();
                                        if (_RecordHsTable != null && _RecordHsTable.Contains("NoPLC".ToLower()))
                                        {
                                            AllRecordString = (string)_RecordHsTable["NoPLC".ToLower()] + (PLCIndex + 1).ToString();
                                        }
                                        // The "!!Error-" prefix is passed separately to the
                                        // message list and prepended to the log line.
                                        AddMessageToAutoDealInfoList(AllRecordString, "!!Error-", Color.Red);
                                        WriteTextToFile(GetMaintainFileName(), "!!Error-" + AllRecordString);
                                        continue;
                                    }
                                    //第2次开始，每次操作之前要sleep一定的时间
                                    if (i > 0)
                                    {
                                        // POWER_OPER_INTERVAL is waited before every valid entry
                                        // except list position 0. If entry 0 is invalid, entry 1
                                        // still waits.
                                        Thread.Sleep(POWER_OPER_INTERVAL);
                                    }
                                    
                                        //关闭全控制板电源
                                    ICtrler.SetAllSwitchpointStatus(PLCIndex, SwitchpointStatusType.Close);
                                    // Set only once a switch-off command has been sent; messages
                                    // show the index plus 1.
                                    IsAutoMaintain = true;
                                    AllRecordString = "关闭电源控制板，序号:" + (PLCIndex + 1).ToString();
                                    if (_RecordHsTable != null && _RecordHsTable.Contains("ClosePLC".ToLower()))
                                    {
                                        AllRecordString = (string)_RecordHsTable["ClosePLC".ToLower()] + (PLCIndex + 1).ToString();
                                    }
                                    AddMessageToAutoDealInfoList(AllRecordString, "", Color.Blue);
                                    WriteTextToFile(GetMaintainFileName(), AllRecordString);

                                }

                                // The restart counter advances even when every configured index
                                // was invalid and nothing was switched off.
                                stcCurSerialRestartTimes++;
                                _ucMaintain.SetCurrentRestartTimes(stcCurSerialRestartTimes);
                                //是否有故障维护
                                if (IsAutoMaintain)
                                {
                                    // While this flag stays set, the maintenance check above is
                                    // skipped on later passes.
                                    stcIsErrorMaintaining = true;
                                    //防止线程访问界面失败，一定要在ShowMaintainTimeCacuWindow之前
                                    ReadRealTimeValue = false;
                                    //显示倒计时
                                    SetRealTimeRefreshHoldOnMessage(RefreshHoldOnType.CutOffPower);
                                    ShowMaintainTimeCacuWindow();
                                }
                            }
                        }
                    }

                    // Checked on every pass, independent of _IsConvert, so the maintenance
                    // follow-up runs even when no new status has arrived.
                    if (stcIsMaintainStartPower && stcIsErrorMaintaining)
                    {
                        //故障维护:控制电源打开以后继续检测
                        UpdataMaintainPowerOperation();
                    }
                    // text is reused for every message in the schedule section.
                    string text = "";
                    //PLC开关处理
                    if (StaticSysData.SysConfig.CustomPLCInfList != null)
                    {
                        // Only controllers with an enabled entry at the same index in
                        // CustomPLCInfList are scheduled. A shorter list leaves the remaining
                        // controllers unscheduled.
                        for (int PLCIndex = 0; PLCIndex < LedInf.PlcCount; PLCIndex++)
                        {
                            if ( StaticSysData.SysConfig.CustomPLCInfList.Count > PLCIndex && StaticSysData.SysConfig.CustomPLCInfList[PLCIndex].IsEnable)
                            {
                                lock (PLCCurOperData[PLCIndex].lockObj)
                                {
                                    // A reset request drops any pending batch under the same lock,
                                    // so the lookup branch computes a fresh one from the changed
                                    // schedule.
                                    if (PLCCurOperData[PLCIndex].IsReset)
                                    {
                                        System.Diagnostics.Trace.WriteLine("********PLC-" + PLCIndex.ToString() + "自定义列表被重新设置，需要重新获取下一个操作项！");
                                        PLCCurOperData[PLCIndex].IsHasNextOperation = false;
                                        PLCCurOperData[PLCIndex].IsReset = false;
                                    }
                                }
                                // On each pass a controller either runs or waits on its pending
                                // batch, or looks up the next one; lookup and execution never
                                // happen for one controller in the same pass.
                                if (PLCCurOperData[PLCIndex].IsHasNextOperation)
                                {
                                    // Pending actions run once the current time reaches
                                    // NextOperTime and no reconnection is under way. While
                                    // _IsReconnect is set they wait for a later pass, so they can
                                    // run after their scheduled time.
                                    if (DateTime.Now.CompareTo(PLCCurOperData[PLCIndex].NextOperTime) >= 0 && !_IsReconnect)
                                    {
                                        text = "开始进行PLC自定义控制......";
                                        if (_RecordHsTable != null && _RecordHsTable.Contains("CustomPLC".ToLower()))
                                        {
                                            text = (string)_RecordHsTable["CustomPLC".ToLower()];
                                        }
                                        AddMessageToAutoDealInfoList(text, "", Color.SpringGreen);
                                        WriteTextToFile(GetMaintainFileName(), text);

                                        for (int i = 0; i < PLCCurOperData[PLCIndex].PLCOperationList.Count; i++)
                                        {
                                            // Each action is announced before any check. Its
                                            // target is looked up by the action's own PlcIndex in
                                            // LedInf.PlcInfoList.
                                            PLCOperation Oper = PLCCurOperData[PLCIndex].PLCOperationList[i];
                                            if (Oper.IsOpen)
                                            {
                                                text = "开启电源控制板，序号:" + (Oper.PlcIndex + 1).ToString();
                                                if (_RecordHsTable != null && _RecordHsTable.Contains("OpenPLC".ToLower()))
                                                {
                                                    text = (string)_RecordHsTable["OpenPLC".ToLower()] + (Oper.PlcIndex + 1).ToString();
                                                }
                                                string tempText = ",开启电源控制板路数:" + (Oper.WayIndex + 1).ToString();
                                                if (_RecordHsTable != null && _RecordHsTable.Contains("OpenPLCWay".ToLower()))
                                                {
                                                    tempText =  "," + (string)_RecordHsTable["OpenPLCWay".ToLower()] + (Oper.WayIndex + 1).ToString();
                                                }
                                                AddMessageToAutoDealInfoList(text + tempText, "", Color.SpringGreen);
                                                WriteTextToFile(GetMaintainFileName(), text + tempText);
                                            }
                                            else
                                            {
                                                text = "关闭电源控制板，序号:" + (Oper.PlcIndex + 1).ToString();
                                                if (_RecordHsTable != null && _RecordHsTable.Contains("ClosePLC".ToLower()))
                                                {
                                                    text = (string)_RecordHsTable["ClosePLC".ToLower()] + (Oper.PlcIndex + 1).ToString();
                                                }
                                                string tempText = ",关闭电源控制板路数:" + (Oper.WayIndex + 1).ToString();
                                                if (_RecordHsTable != null && _RecordHsTable.Contains("ClosePLCWay".ToLower()))
                                                {
                                                    tempText = "," + (string)_RecordHsTable["ClosePLCWay".ToLower()] + (Oper.WayIndex + 1).ToString();
                                                }
                                                AddMessageToAutoDealInfoList(text + tempText, "", Color.SpringGreen);
                                                WriteTextToFile(GetMaintainFileName(),  text + tempText);
                                            }

                                            // A target controller in AutoMode rejects the action
                                            // with a red message, and no command is sent.
                                            if (LedInf.PlcInfoList[Oper.PlcIndex].workMode == WorkModeType.AutoMode)
                                            {
                                                //当前PLC工作在自动模式时，客户端发送命令无效
                                                text = "操作失败：当前PLC为自动模式，无法手动操作！";
                                                if (_RecordHsTable != null && _RecordHsTable.Contains("PLCError_AutoMode".ToLower()))
                                                {
                                                    text = (string)_RecordHsTable["PLCError_AutoMode".ToLower()];
                                                }
                                                AddMessageToAutoDealInfoList(text, "!!Error-", Color.Red);
                                                WriteTextToFile(GetMaintainFileName(), "!!Error-" + text);
                                                continue;
                                            }
                                            // Only the single way given by WayIndex is switched:
                                            // open actions send Open and close actions send Close.
                                            ICtrler.SetSwitchpointStatus((byte)Oper.PlcIndex, (byte)Oper.WayIndex,
                                                    Oper.IsOpen ? SwitchpointStatusType.Open : SwitchpointStatusType.Close);


                                            text = "操作完成!";
                                            if (_RecordHsTable != null && _RecordHsTable.Contains("PLC_OperOver".ToLower()))
                                            {
                                                text = (string)_RecordHsTable["PLC_OperOver".ToLower()];
                                            }
                                            AddMessageToAutoDealInfoList(text, "", Color.SpringGreen);
                                            WriteTextToFile(GetMaintainFileName(), text);

                                        }
                                        // Clearing the flag after the batch makes the next pass
                                        // look up the following action time. A batch whose actions
                                        // were all rejected is still treated as done.
                                        PLCCurOperData[PLCIndex].IsHasNextOperation = false;
                                    }
                                }
                                else
                                {

                                    lock (PLCCurOperData[PLCIndex].lockObj)
                                    {
                                        // GetNextPLC writes the action list and time straight into
                                        // the entry under its lock. When nothing is scheduled the
                                        // flag stays false, and the lookup repeats on every pass.
                                        PLCCurOperData[PLCIndex].IsHasNextOperation = GetNextPLC(StaticSysData.SysConfig.CustomPLCInfList[PLCIndex],
                                            DateTime.Now, out PLCCurOperData[PLCIndex].PLCOperationList, out PLCCurOperData[PLCIndex].NextOperTime);
                                        System.Diagnostics.Trace.WriteLine("********PLC获取下一个自定义电源列表操作项，结果:" + PLCCurOperData[PLCIndex].IsHasNextOperation.ToString());
                                        if (PLCCurOperData[PLCIndex].IsHasNextOperation)
                                        {
                                            System.Diagnostics.Trace.WriteLine("********PLC下一次操作时间:" + PLCCurOperData[PLCIndex].NextOperTime.ToString());
                                            System.Diagnostics.Trace.WriteLine("********PLC操作项:--------------Begin");
                                            for (int i = 0; i < PLCCurOperData[PLCIndex].PLCOperationList.Count; i++)
                                            {
                                                PLCOperation Oper = PLCCurOperData[PLCIndex].PLCOperationList[i];
                                                System.Diagnostics.Trace.WriteLine("********PLC" + (Oper.IsOpen?"开启":"关闭") + "序号:"+ Oper.PlcIndex+";路数:"+Oper.WayIndex);
                                            }
                                            System.Diagnostics.Trace.WriteLine("********PLC操作项----------------End");
                                        }
                                    }
                                }

                            }



                        }
                    }

                    // With IsAutoClearLog on, four record folders are pruned every pass: the
                    // Error, ScannerError and PLCOper subfolders and the record root itself.
                    if (StaticSysData.SysConfig.IsAutoClearLog)
                    {
                        string strRecordPath = ConfigInfo.APP_RECORD_PATH + "\\Error";
                        DeleteInvalidLogFiles(strRecordPath);
                        strRecordPath = ConfigInfo.APP_RECORD_PATH + "\\ScannerError";
                        DeleteInvalidLogFiles(strRecordPath);
                        strRecordPath = ConfigInfo.APP_RECORD_PATH + "\\PLCOper";
                        DeleteInvalidLogFiles(strRecordPath);
                        strRecordPath = ConfigInfo.APP_RECORD_PATH;
                        DeleteInvalidLogFiles(strRecordPath);
                    }
                }
                catch (Exception err)
                {
                    RecordErrorTrace("@@StatesToManagerProc:" + err.Message);
                }

            }
        }
        /// <summary>
        /// 记录扫描板故障
        /// </summary>
        /// <param name="ctrllerAddr"></param>
        /// <param name="col"></param>
        /// <param name="row"></param>
        private void RecordScannerError(int ctrllerAddr,int col, int row)
        {
            // The caller passes the controller index, row address and scanner index. The text
            // therefore shows the scanner index plus 1 first and the row address plus 1 second.
            // For example, chip 0, row address 2 and scanner 4 give controller 0 at position
            // (5,3).
            string strData = "控制器"+ ctrllerAddr.ToString() + "-存在故障控制板行列位置(" + (row + 1).ToString() + "," + (col + 1).ToString() + ")";

            string pathName = GetScannerErrorFileName();
            // The folder is created when missing, and the file is opened in append mode, so
            // entries from all passes accumulate in the file named by GetScannerErrorFileName.
            if (!Directory.Exists(System.IO.Path.GetDirectoryName(pathName)))
            {
                Directory.CreateDirectory(System.IO.Path.GetDirectoryName(pathName));
            }
            StreamWriter sr = new StreamWriter(pathName, true);
            sr.WriteLine(strData);
            sr.Close();
        }
        private void DeleteInvalidLogFiles(string DirectoryName)
        {
            // Deletes files in one folder whose names carry a date older than LogValidDays.
            DirectoryInfo info;
            FileSystemInfo[] fsyinfo;
            try
            {                
                info = new DirectoryInfo(DirectoryName);
                // A missing or unreadable folder makes the listing throw, and the method then
                // returns without deleting anything.
                fsyinfo = info.GetFileSystemInfos();
            }
            catch
            {
                return;
            }
            // A folder with no entries is left untouched.
            if (fsyinfo != null && fsyinfo.Length > 0)
            {
                for (int i = 0; i < fsyinfo.Length; i++)
                {
                    // Entries flagged as directories are skipped, so pruning does not descend into
                    // subfolders.
                    if ((fsyinfo[i].Attributes & System.IO.FileAttributes.Directory) != System.IO.FileAttributes.Directory)
                    {
                        // The date comes from the part after the first underscore, or from the
                        // whole name when there is none. It must split on '-' into exactly three
                        // integers, read as year, month and day. For a name like prefix_Y-M-D only
                        // Y-M-D is used, and any further underscore section is ignored. Names that
                        // do not fit are kept.
                        string[] strDateTemp =Path.GetFileNameWithoutExtension(fsyinfo[i].FullName).Split('_');
                        if (strDateTemp.Length >= 1)
                        {
                            string[] strDate;
                            if (strDateTemp.Length > 1)
                                strDate = strDateTemp[1].Split('-');
                            else
                                strDate = strDateTemp[0].Split('-');

                            int nYear,nMonth,nDay;
                            if (strDate.Length == 3 &&
                                int.TryParse(strDate[0], out nYear) && 
                                int.TryParse(strDate[1], out nMonth) &&
                                int.TryParse(strDate[2], out nDay))
                            {
                                // A month or day out of range makes this constructor throw. The
                                // exception leaves the method and is caught by the polling loop,
                                // which skips the rest of that pass's pruning.
                                DateTime OldDateTime = new DateTime(nYear, nMonth, nDay);
                                TimeSpan Tstemp = DateTime.Now.Subtract(OldDateTime);
                                // Age is measured from midnight of the parsed day. With
                                // LogValidDays 30, a file dated 30 days back is deleted once the
                                // day has begun; at 10:00 its age is about 30.42 days.
                                if (Tstemp.TotalDays > StaticSysData.SysConfig.LogValidDays)
                                {
                                    SystemAssistanter.DeleteFile(fsyinfo[i].FullName);
                                }

                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// 在当前的自定义电源操作列表中获取下一次操作列表
        /// </summary>
        /// <param name="plcOperInf">自定义电源操作列表</param>
        /// <param name="dtCurTime">当前时间</param>
        /// <param name="OperationList">操作列表</param>
        /// <param name="dtOperTime">操作时间</param>
        /// <returns>是否已找出下一个操作列表</returns>
        private bool GetNextPLC(PLCCustomOperInfo plcOperInf, DateTime dtCurTime, out List<PLCOperation> OperationList , out DateTime dtOperTime)
        {
            // Step one takes every open and close time of every way and weekday entry and keeps
            // the earliest occurrence strictly after dtCurTime. Step two walks the entries again
            // and collects every action that falls on that time. With no entries it returns false,
            // an empty list and the default DateTime.
            dtOperTime = new DateTime();
            bool bFind = false;
            OperationList = new List<PLCOperation>();
            DateTime dtTemp;
            DayOperInfo dayOperInf;
            //先获取最近的时间和最近的打开和关闭路数
            //第1步在列表中将每一个星期和每一个路数进行循环

            for (int j = 0; j < plcOperInf.WayOperInfList.Count; j++)
            {
                for (int k = 0; k < plcOperInf.WayOperInfList[j].DayOperList.Count; k++)
                {
                    dayOperInf = plcOperInf.WayOperInfList[j].DayOperList[k];
                    //比较打开时间
                    dtTemp = new DateTime(dtCurTime.Year, dtCurTime.Month, dtCurTime.Day, dayOperInf.dtOpenTime.Hour, dayOperInf.dtOpenTime.Minute, dayOperInf.dtOpenTime.Second);
                    if (dayOperInf.weekDay > dtCurTime.DayOfWeek)
                    {
                        dtTemp = dtTemp.AddDays(dayOperInf.weekDay - dtCurTime.DayOfWeek);
                    }
                    else if (dayOperInf.weekDay < dtCurTime.DayOfWeek)
                    {
                        dtTemp = dtTemp.AddDays(7 + dayOperInf.weekDay - dtCurTime.DayOfWeek);
                    }
                    else
                    {
                        // On the entry's own weekday, a time at or before now moves a week ahead.
                        // Wednesday 09:00 seen at Wednesday 10:00 becomes next Wednesday, while
                        // Wednesday 11:00 stays today.
                        if (dtTemp.CompareTo(dtCurTime) <= 0)
                        {
                            dtTemp = dtTemp.AddDays(7);//加7天
                        }
                    }
                    //第1个比较
                    if (!bFind)
                    {
                        if (dtTemp.CompareTo(dtCurTime) > 0)
                        {
                            dtOperTime = dtTemp;
                            bFind = true;
                        }
                    }
                    else
                    {
                        if (dtTemp.CompareTo(dtOperTime) < 0 && dtTemp.CompareTo(dtCurTime) > 0)
                        {
                            dtOperTime = dtTemp;
                        }
                    }

                    //比较关闭时间
                    dtTemp = new DateTime(dtCurTime.Year, dtCurTime.Month, dtCurTime.Day, dayOperInf.dtCloseTime.Hour, dayOperInf.dtCloseTime.Minute, dayOperInf.dtCloseTime.Second);
                    if (dayOperInf.weekDay > dtCurTime.DayOfWeek)
                    {
                        dtTemp = dtTemp.AddDays(dayOperInf.weekDay - dtCurTime.DayOfWeek);
                    }
                    else if (dayOperInf.weekDay < dtCurTime.DayOfWeek)
                    {
                        dtTemp = dtTemp.AddDays(7 + dayOperInf.weekDay - dtCurTime.DayOfWeek);
                    }
                    else
                    {
                        if (dtTemp.CompareTo(dtCurTime) <= 0)
                        {
                            dtTemp = dtTemp.AddDays(7);//加7天
                        }
                    }
                    //第1个比较
                    if (!bFind)
                    {
                        if (dtTemp.CompareTo(dtCurTime) > 0)
                        {
                            dtOperTime = dtTemp;
                            bFind = true;
                        }
                    }
                    else
                    {
                        if (dtTemp.CompareTo(dtOperTime) < 0 && dtTemp.CompareTo(dtCurTime) > 0)
                        {
                            dtOperTime = dtTemp;
                        }
                    }
                }
            }
            // False also results when the schedule has no ways or no weekday entries, and
            // OperationList stays empty.
            if (!bFind)
            {
                return false;
            }

            if (dtOperTime.CompareTo(dtCurTime) <= 0)
            {
                return false;
            }


            //第2步在全列表中获取一个列表
            {
                for (int j = 0; j < plcOperInf.WayOperInfList.Count; j++)
                {
                    for (int k = 0; k < plcOperInf.WayOperInfList[j].DayOperList.Count; k++)
                    {
                        dayOperInf = plcOperInf.WayOperInfList[j].DayOperList[k];
                        bool bDeal = true;
                        // Two rounds per entry: first the open time with bDeal true, then the
                        // close time with bDeal false. bDeal also becomes the open flag of any
                        // action added.
                        for (int l = 0; l < 2; l++)
                        {
                            if (bDeal)
                            {
                                dtTemp = new DateTime(dtCurTime.Year, dtCurTime.Month, dtCurTime.Day, dayOperInf.dtOpenTime.Hour, dayOperInf.dtOpenTime.Minute, dayOperInf.dtOpenTime.Second);
                            }
                            else
                            {
                                dtTemp = new DateTime(dtCurTime.Year, dtCurTime.Month, dtCurTime.Day, dayOperInf.dtCloseTime.Hour, dayOperInf.dtCloseTime.Minute, dayOperInf.dtCloseTime.Second);
                            }
                            if (dayOperInf.weekDay > dtCurTime.DayOfWeek)
                            {
                                dtTemp = dtTemp.AddDays(dayOperInf.weekDay - dtCurTime.DayOfWeek);
                            }
                            else if (dayOperInf.weekDay == dtCurTime.DayOfWeek)
                            {
                                //时、分、秒
                                if (dtTemp.TimeOfDay.CompareTo(dtCurTime.TimeOfDay) < 0)
                                {
                                    // On the same weekday only a time strictly earlier than now
                                    // moves a week ahead. A time equal to now stays today but
                                    // cannot match dtOperTime, which lies strictly after now.
                                    dtTemp = dtTemp.AddDays(7 + dayOperInf.weekDay - dtCurTime.DayOfWeek);
                                }
                            }
                            else
                            {
                                dtTemp = dtTemp.AddDays(7 + dayOperInf.weekDay - dtCurTime.DayOfWeek);
                            }

                            // Every open or close landing exactly on the chosen time becomes an
                            // action. Several ways, or an open and a close of one way, can share
                            // one batch, with an entry's open listed before its close.
                            if (dtTemp.CompareTo(dtOperTime) == 0)
                            {
                                OperationList.Add(new PLCOperation(plcOperInf.PLCIndex, plcOperInf.WayOperInfList[j].WayIndex, bDeal));
                            }
                            bDeal = false;
                        }
                    }
                }
            }
            // Reaching here means at least one action matched, because the chosen time came from
            // these same entries.
            return true;
        }

        /// <summary>
        /// 创建一个测试用的屏幕信息
        /// </summary>
        /// <returns>Led信息</returns>
        private LedInfo CreateTestLedInfo()
        {
            // Returns a LedInfo with whatever contents its parameterless constructor gives.
            return new LedInfo();
        }
        /// <summary>
        /// 判断控制器结构信息是否异常
        /// </summary>
        bool IsControlerInfoValid(LedInfo ledInf)
        {
            // The layout is invalid when any controller reports 2 or more assigners, or any
            // assigner's first GetAssignerInfo value exceeds 16. The result also drives the error
            // label in the status strip.
            bool bValid = true;
            for (byte iChip = 0; iChip < ledInf.ChipCount; iChip++)
            {
                if (ledInf.ChipInfoList[iChip].controllerInfo.AssignerCount >= 2)//分配器的个数太大 认为分配器从机地址识别错误
                {
                    bValid = false;
                    break;
                }
                for (byte cntIndex = 0; cntIndex < ledInf.ChipInfoList[iChip].controllerInfo.AssignerCount; cntIndex++)
                {
                    byte colInCnt, rowInCnt;
                    ledInf.ChipInfoList[iChip].controllerInfo.GetAssignerInfo(cntIndex, out colInCnt, out rowInCnt);
                    if (colInCnt > 16)//分配器的个数太大 认为分配器从机地址识别错误
                    {
                        bValid = false;
                        // This break leaves only the assigner loop, so later controllers are still
                        // visited, though bValid stays false.
                        break;
                    }
                }
            }

            //当控制器信息异常时，记录控制器结构信息
            if (!bValid)
            {
                // On invalid data the layout of every controller is dumped to
                // CtrllerErrorRecord.txt in the application data Log folder. The writer is opened
                // without append, so each invalid check replaces the previous dump.
                string pathName = ConfigInfo.APPDATA_PATH + @"\Log\";
                if (!Directory.Exists(pathName))
                {
                    Directory.CreateDirectory(pathName);
                }
                StreamWriter sr = new StreamWriter(pathName + "CtrllerErrorRecord.txt");
                for (int iChip = 0; iChip < ledInf.ChipCount; iChip++)
                {
                    sr.WriteLine("********************************************************************");
                    sr.WriteLine("控制器-----" + iChip.ToString());
                    sr.WriteLine("----分配器个数-----" + ledInf.ChipInfoList[iChip].controllerInfo.AssignerCount.ToString());
                    sr.WriteLine("----显示信息-------");
                    sr.WriteLine("        模块像素列数--" + ledInf.ChipInfoList[iChip].controllerInfo.pixColsInMod.ToString() + ",模块像素行数" + ledInf.ChipInfoList[iChip].controllerInfo.pixRowsInMod.ToString());
                    sr.WriteLine("        控制板模块列数--" + ledInf.ChipInfoList[iChip].controllerInfo.modColsInScanner.ToString() + ",控制板模块行数" + ledInf.ChipInfoList[iChip].controllerInfo.modRowsInScanner.ToString());
                    sr.WriteLine("----分配器信息--------");
                    for (byte j = 0; j < ledInf.ChipInfoList[iChip].controllerInfo.AssignerCount; j++)
                    {
                        sr.WriteLine("---------------分配器" + j.ToString());
                        byte colInCnt, rowInCnt;
                        ledInf.ChipInfoList[iChip].controllerInfo.GetAssignerInfo(j, out colInCnt, out rowInCnt);
                        sr.WriteLine("                    控制板列数--" + colInCnt.ToString() + ",控制板行数" + rowInCnt.ToString());
                    }
                }
                sr.Close();
                // The warning label is shown while the data is invalid, and hidden with empty text
                // on the next valid check.
                toolStripStatusLabel_Error.Visible = true;
                toolStripStatusLabel_Error.Text="警告!--控制系统数据出错！";
            }
            else
            {
                toolStripStatusLabel_Error.Visible = false;
                toolStripStatusLabel_Error.Text = "";
            }
            return bValid;
        }

        /// <summary>
        /// UI异常处理器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <param name="ExceptionMsg"></param>
        private void UIExceptionHandlerDelegate(object sender, Exception e, string ExceptionMsg)
        {
            // The error is traced first, then a modal error window is shown. If the user closes it
            // with Abort, the process is killed at once; otherwise the UI keeps running.
            RecordErrorTrace("@@" + ExceptionMsg);
            Form_ErrorNotice frm;
            InitErrorWindow(ExceptionMsg, true, out frm);
            if (frm.ShowDialog() == DialogResult.Abort)
            {
                Process.GetCurrentProcess().Kill();
            }
        }
        /// <summary>
        /// 非UI异常处理器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <param name="ExceptionMsg"></param>
        private void NonUIExceptionHandlerDelegate(object sender, Exception e, string ExceptionMsg)
        {
            // Like the UI handler, but the window is created with the non-UI flag and its result
            // is ignored, so this handler never kills the process.
            RecordErrorTrace("@@" + ExceptionMsg);
            Form_ErrorNotice frm;
            InitErrorWindow(ExceptionMsg, false, out frm);
            frm.ShowDialog();
        }
    }
}
