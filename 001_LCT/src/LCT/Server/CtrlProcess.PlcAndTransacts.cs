/*
 * Builds PLC command frames for switch points, work mode and clock, and queues them under _listMux
 * for later sending; it also fans transaction begin and complete events out to subscribers and
 * finds chips and PLCs on the serial ports. Most PLC methods fill a FreamPack with the PLC
 * address, the POWEROFF_MODEL group, a command byte, bWrite, length and data, tag it with the PLC
 * index and append it to _freamPackList. Only SyncReadSwitchPointCount sends at once, through
 * _plcProcessList. The synchronous dispatchers and the two CallBack methods share error fields
 * that track one failing subscriber position, count its failures and drop it after five. Discovery
 * opens chip and PLC processes, probes them and registers what answers in _ledInfo, and
 * ReadControllerInfos and ReadPLCInfos then issue reads sized by those counts.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using System.Threading;
using System.Diagnostics;
using System.IO.Ports;

using Nova.Control.Timer;
using LCT;
using LCT.Common;

namespace LCT.Server
{
    public partial class CtrlProcess : MarshalByRefObject, IController
    {
        /// <summary>
        /// Queues a write that turns every switch point of the PLC at this index on or off. Data
        /// byte 0 is 0x00 for ON and 0x01 for OFF. The frame is only added to the shared queue here
        /// and is sent later, so the method returns before the PLC answers.
        /// </summary>
        public void SetAllSwitchpointStatus(byte index, SwitchpointStatusType switchpointStatus)
        {
            FreamPack freamPack = new FreamPack();

            freamPack.equp = EqupType.PLC;
            freamPack.group = CommandGroups.POWEROFF_MODEL;
            freamPack.cmd = (byte)POWEROFF_MODEL_CMDS.CMD_CONTROL_SWITCHPOINT;
            freamPack.bWrite = true;
            freamPack.addr = PLCInfo.plcAddr;
            freamPack.state = FreamStates.SYNC;
            freamPack.length = 0x01;

            // A value other than ON or OFF leaves data[0] as FreamPack's constructor set it, while
            // length still declares one data byte.
            switch (switchpointStatus)
            { 
                case SwitchpointStatusType.ON :
                    freamPack.data[0] = 0x00;
                    break;
                case SwitchpointStatusType.OFF :
                    freamPack.data[0] = 0x01;
                    break;
            }

            freamPack.cmdTimeout = LedInfo.TIMEOUT_CMD_PLC;
            freamPack.freamInfoStr = "SetAllSwitchpointStatus";
            freamPack.PlcIndex = index;
        
            //添加到指令队列中
            lock (_listMux)
            {
                // The lock is held only for the Add, so queuing never waits on the PLC. Every
                // enqueue in this file uses the same _listMux.
                _freamPackList.Add(freamPack);

                Trace.WriteLine("@@@@@@@@@@@@@@@@@@@@@@@添加了电源PLC操作命令SetAllSwitchpointStatus！！！");
            }
        }

        /// <summary>
        /// Builds the same read frame as ReadSwitchPointCount, but sends it at once and returns the
        /// FreamResults, leaving the queue untouched. The caller blocks until the PLC answers or
        /// cmdTimeout passes. FindPlc and HandShakePlcOpened use the result as a presence probe.
        /// </summary>
        private FreamResults SyncReadSwitchPointCount(byte index)
        {
            FreamPack freamPack = new FreamPack();

            freamPack.equp = EqupType.PLC;
            freamPack.group = CommandGroups.POWEROFF_MODEL;
            freamPack.cmd = (byte)POWEROFF_MODEL_CMDS.CMD_GET_VALID_SWITCHPOINT;
            freamPack.addr = PLCInfo.plcAddr;
            freamPack.bWrite = false;
            freamPack.state = FreamStates.SYNC;
            freamPack.length = 0x00;
            freamPack.cmdTimeout = LedInfo.TIMEOUT_CMD_PLC;
            freamPack.freamInfoStr = "SyncReadSwitchPointCount";
            freamPack.PlcIndex = index;

            // index must be a valid position in _plcProcessList, or the indexer throws. Of the
            // fields set above, only group, cmd, addr, bWrite, length, data and cmdTimeout are
            // passed on; equp, state, freamInfoStr and PlcIndex stay on the unused frame.
            return _plcProcessList[index].SendPlcCommand(
                    index, freamPack.group, freamPack.cmd, freamPack.addr, freamPack.bWrite,
                    freamPack.length, freamPack.data, freamPack.cmdTimeout);

        }

        /// <summary>
        /// Queued form of the switch-point-count read. It has no data bytes (length 0), and its
        /// reply is handled wherever the queue is drained, not here.
        /// </summary>
        public void ReadSwitchPointCount(byte index)
        {
            FreamPack freamPack = new FreamPack();

            freamPack.equp = EqupType.PLC;
            freamPack.group = CommandGroups.POWEROFF_MODEL;
            freamPack.cmd = (byte)POWEROFF_MODEL_CMDS.CMD_GET_VALID_SWITCHPOINT;
            freamPack.bWrite = false;
            freamPack.addr = PLCInfo.plcAddr;
            freamPack.state = FreamStates.SYNC;
            freamPack.length = 0x00;
            freamPack.cmdTimeout = LedInfo.TIMEOUT_CMD_PLC;
            freamPack.freamInfoStr = "ReadSwitchPointCount";
            freamPack.PlcIndex = index;

            //添加到指令队列中
            lock (_listMux)
            {
                _freamPackList.Add(freamPack);
            }
        }

        /// <summary>
        /// Queues a one-byte work-mode write: AUTO goes out as 0x00 and MANUAL as 0x01. A value
        /// that is neither leaves data[0] at its constructed value.
        /// </summary>
        public void SetWorkMode(byte index, WorkModeType workMode)
        {
                FreamPack freamPack = new FreamPack();

                freamPack.equp = EqupType.PLC;
                freamPack.group = CommandGroups.POWEROFF_MODEL;
                freamPack.cmd = (byte)POWEROFF_MODEL_CMDS.CMD_SET_PLC_WORK_MODE;
                freamPack.bWrite = true;
                freamPack.addr = PLCInfo.plcAddr;
                freamPack.state = FreamStates.SYNC;
                freamPack.length = 0x01;

                switch (workMode)
                {
                    case WorkModeType.AUTO:
                        freamPack.data[0] = 0x00;
                        break;
                    case WorkModeType.MANUAL:
                        freamPack.data[0] = 0x01;
                        break;
                }

                freamPack.cmdTimeout = LedInfo.TIMEOUT_CMD_PLC;
                freamPack.freamInfoStr = "SetWorkMode";
                freamPack.PlcIndex = index;

                //添加到指令队列中
                lock (_listMux)
                {
                    _freamPackList.Add(freamPack);
                }
        }

        /// <summary>
        /// Uses the same command byte as SetWorkMode, with bWrite false and no data, so bWrite
        /// alone tells the read from the write. ReadSwitchPointWorkTime and ReadPlcTime pair with
        /// their setters the same way.
        /// </summary>
        public void ReadWorkMode(byte index)
        {
            FreamPack freamPack = new FreamPack();

            freamPack.equp = EqupType.PLC;
            freamPack.group = CommandGroups.POWEROFF_MODEL;
            freamPack.cmd = (byte)POWEROFF_MODEL_CMDS.CMD_SET_PLC_WORK_MODE;
            freamPack.bWrite = false;
            freamPack.addr = PLCInfo.plcAddr;
            freamPack.state = FreamStates.SYNC;
            freamPack.length = 0x00;

            freamPack.cmdTimeout = LedInfo.TIMEOUT_CMD_PLC;
            freamPack.freamInfoStr = "ReadWorkMode";
            freamPack.PlcIndex = index;

            //添加到指令队列中
            lock (_listMux)
            {
                _freamPackList.Add(freamPack);
            }        
        }

        /// <summary>
        /// Parameters arrive off-time first, but the frame puts the switch point number first, then
        /// the on time, then the off time, each as seconds, minutes, hours converted by
        /// CommonUtils.INT2BCD.
        /// </summary>
        public void SetSwitchPointWorkTime(byte index, byte switchpointNo,
                 byte offSecond, byte offMinute, byte offHour, byte onSecond, byte onMinute, byte onHour)
        {

            FreamPack freamPack = new FreamPack();

            freamPack.equp = EqupType.PLC;
            freamPack.group = CommandGroups.POWEROFF_MODEL;
            freamPack.cmd = (byte)POWEROFF_MODEL_CMDS.CMD_SET_SWITCHPOINT_WORK_TIME;
            freamPack.bWrite = true;
            freamPack.addr = PLCInfo.plcAddr;
            freamPack.state = FreamStates.SYNC;
            freamPack.length = 0x07;

            // Example: switch point 2, on at 08:30:00 and off at 18:00:00 gives data[0] = 2,
            // data[1..3] from 0, 30, 8 and data[4..6] from 0, 0, 18. length 7 covers exactly these
            // bytes.
            freamPack.data[0] = switchpointNo;
            freamPack.data[1] = CommonUtils.INT2BCD(onSecond);
            freamPack.data[2] = CommonUtils.INT2BCD(onMinute);
            freamPack.data[3] = CommonUtils.INT2BCD(onHour);
            freamPack.data[4] = CommonUtils.INT2BCD(offSecond);
            freamPack.data[5] = CommonUtils.INT2BCD(offMinute);
            freamPack.data[6] = CommonUtils.INT2BCD(offHour);

            freamPack.cmdTimeout = LedInfo.TIMEOUT_CMD_PLC;
            freamPack.freamInfoStr = "SetSwitchPointWorkTime";
            freamPack.PlcIndex = index;

            //添加到指令队列中
            lock (_listMux)
            {
                _freamPackList.Add(freamPack);
            }         

        }

        /// <summary>
        /// The read carries the switch point number in data[0], so length is 1 even though nothing
        /// is written.
        /// </summary>
        public void ReadSwitchPointWorkTime(byte index, byte switchpointNo)
        {
            FreamPack freamPack = new FreamPack();

            freamPack.equp = EqupType.PLC;
            freamPack.group = CommandGroups.POWEROFF_MODEL;
            freamPack.cmd = (byte)POWEROFF_MODEL_CMDS.CMD_SET_SWITCHPOINT_WORK_TIME;
            freamPack.bWrite = false;
            freamPack.addr = PLCInfo.plcAddr;
            freamPack.state = FreamStates.SYNC;
            freamPack.length = 0x01;
            freamPack.data[0] = switchpointNo;

            freamPack.cmdTimeout = LedInfo.TIMEOUT_CMD_PLC;
            freamPack.freamInfoStr = "ReadSwitchPointWorkTime";
            freamPack.PlcIndex = index;

            //添加到指令队列中
            lock (_listMux)
            {
                _freamPackList.Add(freamPack);
            }         

        }

        /// <summary>
        /// Queues a three-byte clock write in seconds, minutes, hours order, the reverse of the
        /// parameter order. No range check is made here. Example: hour 14, minute 5, second 30 put
        /// INT2BCD(30) in data[0], INT2BCD(5) in data[1] and INT2BCD(14) in data[2].
        /// </summary>
        public void SetPlcTime(byte index, int hour, int minute, int second)
        {

            FreamPack freamPack = new FreamPack();

            freamPack.equp = EqupType.PLC;
            freamPack.group = CommandGroups.POWEROFF_MODEL;
            freamPack.cmd = (byte)POWEROFF_MODEL_CMDS.CMD_SET_PLC_TIME;
            freamPack.bWrite = true;
            freamPack.addr = PLCInfo.plcAddr;
            freamPack.state = FreamStates.SYNC;
            freamPack.length = 0x03;

            freamPack.data[0] = CommonUtils.INT2BCD(second);
            freamPack.data[1] = CommonUtils.INT2BCD(minute);
            freamPack.data[2] = CommonUtils.INT2BCD(hour);
            
            freamPack.cmdTimeout = LedInfo.TIMEOUT_CMD_PLC;
            freamPack.freamInfoStr = "SetPlcTime";
            freamPack.PlcIndex = index;

            //添加到指令队列中
            lock (_listMux)
            {
                _freamPackList.Add(freamPack);
            }          

        }

        /// <summary>
        /// Clock read with no data bytes; the time arrives in a later reply, not as a return value.
        /// </summary>
        public void ReadPlcTime(byte index)
        {
            FreamPack freamPack = new FreamPack();

            freamPack.equp = EqupType.PLC;
            freamPack.group = CommandGroups.POWEROFF_MODEL;
            freamPack.cmd = (byte)POWEROFF_MODEL_CMDS.CMD_SET_PLC_TIME;
            freamPack.bWrite = false;
            freamPack.addr = PLCInfo.plcAddr;
            freamPack.state = FreamStates.SYNC;
            freamPack.length = 0x00;

            freamPack.cmdTimeout = LedInfo.TIMEOUT_CMD_PLC;
            freamPack.freamInfoStr = "ReadPlcTime";
            freamPack.PlcIndex = index;

            //添加到指令队列中
            lock (_listMux)
            {
                _freamPackList.Add(freamPack);
            }          
        }

        #region ---------------------------------- 事件调用启动端 ----------------------------------

        //异步回调
        private void OnBeginTransactCallBack(IAsyncResult asyncResult)
        {
            // Ends one asynchronous begin-transaction call. AsyncState must hold the subscriber's
            // 1-based position as a boxed int. The unboxing sits inside try, so a bad state lands
            // in the catch with index still 0. EndInvoke rethrows whatever the subscriber threw,
            // and that drives the failure tracking below.
            AsyncResult result = (AsyncResult)asyncResult;
            TransactEventHandler handler = (TransactEventHandler)result.AsyncDelegate;
            int index = 0;

            try
            {
                index =  (int)asyncResult.AsyncState;
                handler.EndInvoke(asyncResult);

                // A success from the tracked position clears the slot. For removal, five failures
                // of that position must therefore come with no success of it in between.
                if (_errBeginTransactIndex == index)
                {
                    _errBeginTransactIndex = 0;
                    _errBeginTransactCount = 0;
                }
            }
            catch (Exception ex)
            {
                //第几个订阅者
                if (_errBeginTransactIndex == 0)
                {
                    // Only one position is tracked at a time, and 0 means none. The first failure
                    // claims the slot with count 1 and restarts the round counters.
                    _errBeginTransactIndex = index;
                    _errBeginTransactCount = 1;
                    _beginEventCounter = 0;
                    _beginEventTime = 1;
                }
                else if (_errBeginTransactIndex == index)
                { 
                     //错误次数计数
                    _errBeginTransactCount++;
                    // Another failure of the tracked position adds to its count and starts a new
                    // round.
                    _beginEventCounter = 0;
                    _beginEventTime++;
                }
                else
                {
                    // A failure at a different position never takes over the slot. It adds to
                    // _beginEventCounter, and once the counter reaches the subscriber count each
                    // further one adds a round. After five rounds the slot is cleared for another
                    // position. Example: three subscribers, slot held by 2 at round 1; three
                    // failures at 3 bring round 2, and two more bring round 4.
                    _beginEventCounter++;
                    if (_beginEventCounter >= _beginTransEventCount)
                    {
                        _beginEventTime++;
                    }

                    if (_beginEventTime >= 5)
                    {
                        _errBeginTransactIndex = 0;
                        _errBeginTransactCount = 0;
                    }

                    Trace.WriteLine(">>>>>>>>>>OnBeginTransact: 事件订阅者查询轮次" + _beginEventTime);

                    // A foreign failure returns here, so it is neither logged with its message nor
                    // counted toward removal.
                    return;
                }

                Trace.WriteLine(">>>>>>>>>>OnBeginTransact: 事件订阅者"+index+"发生错误,错误次数：" + _errBeginTransactCount);
                Trace.WriteLine(">>>>>>>>>>OnBeginTransact错误信息：" + ex.Message);

                //错误次数超过5次，移除事件
                if (_errBeginTransactCount >= 5)
                {
                    // Position 1, the first subscriber, is never removed; only its tracking is
                    // reset. Any other position is unsubscribed and the begin count lowered, under
                    // _beginTransEventCountMutex.
                    if (index != 1)
                    {
                        lock (_beginTransEventCountMutex)
                        {
                            _beginTransEventCount--;
                            _beginTransact -= handler;
                        }
                        Trace.WriteLine("@@@@@@@@@@@@@@@@@@@@移除一个事件订阅者：OnBeginTransact");
                    }
                    // The slot is cleared after five failures whether or not anything was removed,
                    // so a kept position 1 starts counting again from zero.
                    _errBeginTransactIndex = 0;
                    _errBeginTransactCount = 0;
                }
            }
        }

        //异步回调
        private void OnCompleteTransactCallBack(IAsyncResult asyncResult)
        {
            // Same tracking as OnBeginTransactCallBack, kept in the complete-side fields.
            AsyncResult result = (AsyncResult)asyncResult;
            TransactEventHandler handler = (TransactEventHandler)result.AsyncDelegate;
            int index = 0;

            try
            {
                index = (int)asyncResult.AsyncState;
                handler.EndInvoke(asyncResult);

                if (_errCompleteTransactIndex == index)
                {
                    _errCompleteTransactIndex = 0;
                    _errCompleteTransactCount = 0;
                }
            }
            catch (Exception ex)
            {
                //第几个订阅者
                if (_errCompleteTransactIndex == 0)
                {
                    _errCompleteTransactIndex = index;
                    _errCompleteTransactCount = 1;
                    _completeEventCounter = 0;
                    _completeEventTime = 1;
                }
                else if (_errCompleteTransactIndex == index)
                {
                    //错误次数计数
                    _errCompleteTransactCount++;
                    _completeEventCounter = 0;
                    _completeEventTime++;
                }
                else
                {
                    _completeEventCounter++;
                    // In this callback the round counter is compared with the begin-side
                    // subscriber count.
                    if (_completeEventCounter >= _beginTransEventCount)
                    {
                        _completeEventTime++;
                    }

                    if (_completeEventTime >= 5)
                    {
                        _errCompleteTransactIndex = 0;
                        _errCompleteTransactCount = 0;
                    }

                    Trace.WriteLine(">>>>>>>>>>OnCompleteTransact: 事件订阅者查询轮次" + _completeEventTime);

                    return;
                }

                Trace.WriteLine(">>>>>>>>>>OnCompleteTransact: 事件订阅者" + index + "发生错误,错误次数：" + _errCompleteTransactCount);
                Trace.WriteLine(">>>>>>>>>>OnCompleteTransact错误信息：" + ex.Message);

                //错误次数超过5次，移除事件
                if (_errCompleteTransactCount >= 5)
                {
                    if (index != 1)
                    {
                        lock (_beginTransEventCountMutex)
                        {
                            // A complete subscriber is removed only while there are more complete
                            // subscribers than begin subscribers. Otherwise the method returns
                            // before the reset below, so the count stays at five or more and the
                            // next failure of that position tries removal again.
                            if (_completeTransEventCount <= _beginTransEventCount)
                            {
                                Trace.WriteLine(">>>>>>>>>>不能移除OnCompleteTransact！BeginTransact上的事件数目：" + _beginTransEventCount);
                                return;
                            }
                        }

                        // The comparison above uses the begin mutex and the removal uses the
                        // complete mutex; the two locks are taken one after the other, never
                        // nested.
                        lock (_completeTransEventCountMutex)
                        {
                            _completeTransEventCount--;
                            _completeTransact -= handler;
                        }
                        Trace.WriteLine("@@@@@@@@@@@@@@@@@@@@移除一个事件订阅者：OnCompleteTransact");
                    }
                    _errCompleteTransactIndex = 0;
                    _errCompleteTransactCount = 0;
                }
            }
        }

        //判断是否为GUI程序存在的标志
        private bool IsIgnoreTransact(FreamResults res, string info)
        {
            // True only for a successful frame whose info string is ReadPortEncruptRandomCode or
            // SendValidCode. The dispatchers then stop after the first subscriber that handled the
            // event without throwing.
            if ((info == "ReadPortEncruptRandomCode"  ||
                info == "SendValidCode") && res == FreamResults.SUCCESS)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Calls each begin subscriber synchronously on the caller's thread, in invocation-list
        /// order, numbering them from 1. The list is copied first, so a handler removed during the
        /// loop still runs in this pass. A subscriber that throws goes through the shared failure
        /// tracking, and the loop moves on to the next one.
        /// </summary>
        private void OnBeginTransact(object sender, FreamInfoEventArgs e)
        {
            if (_beginTransact != null)
            {
                TransactEventHandler handler = null;
                Delegate[] invokedDelegates = _beginTransact.GetInvocationList();
                int index = 0;

                lock (_beginTransEventCountMutex)
                {
                    // The count is refreshed from the copy on every call, and the round logic
                    // below compares against it.
                    _beginTransEventCount = invokedDelegates.Length;
                }

                index = 1;
                foreach (Delegate del in invokedDelegates)
                {
                    try
                    {
                        handler = (TransactEventHandler)del;
                        handler(sender, e);

                        if (_errBeginTransactIndex == index)
                        {
                            _errBeginTransactIndex = 0;
                            _errBeginTransactCount = 0;
                        }

                        // For an ignorable result the loop stops after the first subscriber that
                        // did not throw. Subscribers that threw before it do not stop the pass.
                        if (IsIgnoreTransact(e.Result, e.FreamInfo))
                        {
                            index++;
                            break;
                        }

                    }
                    catch (Exception ex)
                    {
                        //第几个订阅者
                        if (_errBeginTransactIndex == 0)
                        {
                            // Same single-slot tracking as in OnBeginTransactCallBack, but driven
                            // by exceptions thrown directly by the subscriber.
                            _errBeginTransactIndex = index;
                            _errBeginTransactCount = 1;
                            _beginEventCounter = 0;
                            _beginEventTime = 1;
                        }
                        else if (_errBeginTransactIndex == index)
                        { 
                             //错误次数计数
                            _errBeginTransactCount++;
                            _beginEventCounter = 0;
                            _beginEventTime++;
                        }
                        else
                        {
                            _beginEventCounter++;
                            if (_beginEventCounter >= _beginTransEventCount)
                            {
                                _beginEventTime++;
                            }

                            if (_beginEventTime >= 5)
                            {
                                _errBeginTransactIndex = 0;
                                _errBeginTransactCount = 0;
                            }

                            Trace.WriteLine(">>>>>>>>>>OnBeginTransact: 事件订阅者查询轮次" + _beginEventTime);

                            // continue skips the logging and removal below, so index is advanced
                            // here instead of at the bottom of the loop.
                            index++;
                            continue;
                        }
                        Trace.WriteLine(">>>>>>>>>>OnBeginTransact: 事件订阅者"+index+"发生错误,错误次数：" + _errBeginTransactCount);
                        Trace.WriteLine(">>>>>>>>>>OnBeginTransact错误信息：" + ex.Message);

                        //错误次数超过5次，移除事件
                        if (_errBeginTransactCount >= 5)
                        {
                            // handler still refers to the delegate that just threw, so -=
                            // unsubscribes exactly that one. Position 1 is kept, and the copied
                            // array carries the pass on through the remaining subscribers.
                            if (index != 1)
                            {
                                lock (_beginTransEventCountMutex)
                                {
                                    _beginTransEventCount--;
                                    _beginTransact -= handler;
                                }
                                Trace.WriteLine("@@@@@@@@@@@@@@@@@@@@移除一个事件订阅者：OnBeginTransact");
                            }
                            _errBeginTransactIndex = 0;
                            _errBeginTransactCount = 0;
                        }
                    }

                    // Position numbers follow the copied list. A removal therefore shifts the
                    // numbers of later subscribers on the next call.
                    index++;
                }
            }
        }

        /// <summary>
        /// Calls each complete-transaction subscriber one after another. Its failures are tracked
        /// in the complete-side fields, the same way as OnBeginTransact, and removal acts on
        /// _completeTransact.
        /// </summary>
        private void OnCompleteTransact(object sender, FreamInfoEventArgs e)
        {
            if (_completeTransact != null)
            {
                TransactEventHandler handler = null;
                Delegate[] invokedDelegates = _completeTransact.GetInvocationList();
                int index = 0;

                lock (_completeTransEventCountMutex)
                {
                    _completeTransEventCount = invokedDelegates.Length;
                }

                index = 1;
                foreach (Delegate del in invokedDelegates)
                {
                    try
                    {
                        handler = (TransactEventHandler)del;
                        handler(sender, e);

                        // A success from the tracked position resets its count, as on the begin
                        // side.
                        if (_errCompleteTransactIndex == index)
                        {
                            _errCompleteTransactIndex = 0;
                            _errCompleteTransactCount = 0;
                        }

                        if (IsIgnoreTransact(e.Result, e.FreamInfo))
                        {
                            index++;
                            break;
                        }

                    }
                    catch (Exception ex)
                    {
                        //第几个订阅者
                        if (_errCompleteTransactIndex == 0)
                        {
                            _errCompleteTransactIndex = index;
                            _errCompleteTransactCount = 1;
                            _completeEventCounter = 0;
                            _completeEventTime = 1;
                        }
                        else if (_errCompleteTransactIndex == index)
                        { 
                            //错误次数计数
                            _errCompleteTransactCount++;
                            _completeEventCounter = 0;
                            _completeEventTime++;
                        }
                        else
                        {
                            _completeEventCounter++;
                            // Here the round threshold is the complete-side count set at the start
                            // of this call.
                            if (_completeEventCounter >= _completeTransEventCount)
                            {
                                _completeEventTime++;
                            }

                            if (_completeEventTime >= 5)
                            {
                                _errCompleteTransactIndex = 0;
                                _errCompleteTransactCount = 0;
                            }

                            Trace.WriteLine(">>>>>>>>>>OnCompleteTransact: 事件订阅者查询轮次" + _completeEventTime);

                            index++;
                            continue;
                        }

                        Trace.WriteLine(">>>>>>>>>>OnCompleteTransact: 事件订阅者"+index+"发生错误,错误次数：" + _errCompleteTransactCount);
                        Trace.WriteLine(">>>>>>>>>>OnCompleteTransact错误信息：" + ex.Message);

                        //错误次数超过5次，移除事件
                        if (_errCompleteTransactCount >= 5)
                        {
                            // In this method removal does not check the begin-side count first,
                            // unlike OnCompleteTransactCallBack.
                            if (index != 1)
                            {
                                lock (_completeTransEventCountMutex)
                                {
                                    _completeTransEventCount--;
                                    _completeTransact -= handler;
                                }
                                Trace.WriteLine("@@@@@@@@@@@@@@@@@@@@移除一个事件订阅者：OnCompleteTransact");
                            }
                            _errCompleteTransactIndex = 0;
                            _errCompleteTransactCount = 0;
                        }
                    }
                    index++;
                }
            }
        }

        /// <summary>
        /// Starts each begin subscriber with BeginInvoke, passing a null callback and null state.
        /// Results are never ended here, so exceptions inside subscribers do not reach this method.
        /// Only an exception from BeginInvoke itself removes a subscriber, at once and with no
        /// counting.
        /// </summary>
        private void AnsyOnBeginTransact(object sender, FreamInfoEventArgs e)
        {
            if (_beginTransact != null)
            {
                TransactEventHandler handler = null;
                Delegate[] invokedDelegates = _beginTransact.GetInvocationList();
                int index = 1;

                foreach (Delegate del in invokedDelegates)
                {
                    try
                    {
                        handler = (TransactEventHandler)del;
                        handler.BeginInvoke(sender, e, null, null);
                    }
                    catch
                    {
                        _beginTransact -= handler;
                    }

                    index++;
                }
            }
        }

        /// <summary>
        /// Asynchronous counterpart for complete subscribers, with the same immediate removal when
        /// BeginInvoke throws.
        /// </summary>
        private void AnsyOnCompleteTransact(object sender, FreamInfoEventArgs e)
        {
            if (_completeTransact != null)
            {
                TransactEventHandler handler = null;
                Delegate[] invokedDelegates = _completeTransact.GetInvocationList();
                int index = 1;

                foreach (Delegate del in invokedDelegates)
                {
                    try
                    {
                        handler = (TransactEventHandler)del;
                        handler.BeginInvoke(sender, e, null, null);
                    }
                    catch
                    {
                        _completeTransact -= handler;
                    }

                    index++;
                }                
            }
        }
        #endregion

        /// <summary>
        /// Exact, case-sensitive match against the port names that SerialPort.GetPortNames reports
        /// at the moment of the call.
        /// </summary>
        private bool IsPortValid(string port)
        {
            string[] ports; 

            ports = SerialPort.GetPortNames();
            foreach (string p in ports)
            {
                if (port == p)
                {
                    return true;
                }
            }

            return false;
        }
        /// <summary>
        /// Tries the ports in the order GetPortNames returns them and stops at the first where
        /// FindChip succeeds, so at most one chip port stays open.
        /// </summary>
        private bool FindChipAuto()
        {
            string[] ports;

            ports = SerialPort.GetPortNames();
            foreach (string p in ports)
            {
                if (FindChip(p))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Opens the shared _chipProcess on portName with the CommInfo line settings. It then
        /// retries init, arrange and a handshake to chip 0 until one answers or TIMEOUT_HANDSHAKE
        /// passes. On failure it calls Terminal so the next port can be tried.
        /// </summary>
        private bool FindChip(string portName)
        {
            if(!_chipProcess.Initalize(_ledInfo, 
                portName,
                CommInfo.baud,
                CommInfo.parity,
                CommInfo.databit, 
                CommInfo.stopbit))
            {
                return false;
            }   

            // Seeding with TIMEOUT makes the loop body run at least once.
            _freamRes =  FreamResults.TIMEOUT;
            
            Nova.Control.Timer.HiResTimer timer = new Nova.Control.Timer.HiResTimer();

            timer.Start();
            // Elapsed time is measured from here on the high-resolution timer, so the deadline
            // covers every retry, not a single one.
            long begin = timer.Now;
            while (_freamRes != FreamResults.SUCCESS)
            {
                SyncInitSys();
                SyncArrange();
                Thread.Sleep(10);
                _freamRes = SyncHandShake(0);
                // The retry ends on success or timeout, whichever comes first. A handshake that
                // keeps failing costs at least 10 ms per attempt.
                if (_freamRes == FreamResults.SUCCESS ||
                    timer.Now - begin > LedInfo.TIMEOUT_HANDSHAKE)
                {
                    break;
                }
            }

            if (_freamRes == FreamResults.SUCCESS)
            {
                // Chip 0 answered. Addresses 1 to 19 are then probed in order, and each answer
                // adds one more chip.
                _ledInfo.AddChip();
                
                // Example: chips answer at 0, 1 and 2 but not at 3. AddChip runs three times in
                // all and the loop breaks at i = 3. At most 20 chips can be registered.
                for (byte i = 1; i < 20; i++)
                {
                    if (SyncHandShake(i) != FreamResults.SUCCESS)
                    {
                        // _freamRes already holds SUCCESS from chip 0. A silent address only ends
                        // the scan and does not fail the search.
                        _freamRes = FreamResults.SUCCESS;
                        break;
                    }
                    else
                    {
                        _ledInfo.AddChip();
                    }
                }

                return true;
            }
            else
            {
                _chipProcess.Terminal();
                return false;
            }

        }

        /// <summary>
        /// Calls FindPlc on every port name, without skipping any, and returns how many answered.
        /// Each success adds one PLC to both _ledInfo and _plcProcessList.
        /// </summary>
        private int FindPlcAuto()
        {
            int ret = 0;
            string[] ports;

            ports = SerialPort.GetPortNames();
            foreach (string port in ports)
            {
                if (FindPlc(port, CommInfo.baud, CommInfo.parity, CommInfo.databit, CommInfo.stopbit))
                {
                    ret++;
                }
            }

            return ret;
        }

        /// <summary>
        /// Every entry is tried even after a failure, so all reachable PLCs get registered. The
        /// result is true only if each entry answered, and true for an empty list. Only portName
        /// comes from the entry; the other line settings are the shared CommInfo values.
        /// </summary>
        private bool FindPlc(List<CommInfo> plcList)
        {
            int i = 0;
            bool bAllFound = true;

            foreach (CommInfo plc in plcList)
            {
                if (!FindPlc(plc.portName, CommInfo.baud, CommInfo.parity, CommInfo.databit, CommInfo.stopbit))
                {
                    bAllFound = false;
                }
                else
                {
                    i++;
                }
            }

            return bAllFound;
        }

        /// <summary>
        /// Registers the PLC before probing it, because SyncReadSwitchPointCount finds it by
        /// position PlcCount - 1 in _plcProcessList. If the probe fails, the process is closed and
        /// both registrations are undone, so the list and PlcCount stay in step.
        /// </summary>
        private bool FindPlc(string portName, int baud, Parity parity, int databit, StopBits stopbit)
        {
            PLCProcess plcProcess = new PLCProcess();

            if (!plcProcess.Initalize(_ledInfo, portName, baud, parity, databit, stopbit))
            {
                return false;
            }
            _ledInfo.AddPlc();
            _plcProcessList.Add(plcProcess);

            // Example: with two PLCs known, a third port opens, PlcCount becomes 3 and position 2
            // is probed.
            if (SyncReadSwitchPointCount((byte)(_ledInfo.PlcCount - 1)) == FreamResults.SUCCESS)
            {
                return true;
            }

            plcProcess.Terminal();
            _plcProcessList.Remove(plcProcess);
            _ledInfo.DelPlc(_ledInfo.PlcCount - 1);
            return false;
        }

        private void ReadControllerInfos()
        {
            // Cleared before any read starts; nothing in this method sets it again.
            _loadCtrllerInfoComplete = false;

            #region ------------------ 读取Chip的信息 -----------------
            if (_ledInfo.ChipCount != 0)
            {
                //读取Controller,Assigner Info
                for (byte index = 0; index < _ledInfo.ChipCount; index++)
                {
                    // The assigner loop below reads AssignerCount from ChipInfoList right after
                    // this synchronous call returns, so the call has to come first.
                    SyncReadControllerInfo(index);

                    for (byte i = 0; i < _ledInfo.ChipInfoList[index].controllerInfo.AssignerCount; i++)
                    {
                        SyncReadAssignerInfo(index, i);
                    }
                }

                //读取Chip所有信息
                for (byte index = 0; index < _ledInfo.ChipCount; index++)
                {
                    //每一个Assigner的参数
                    for (byte i = 0; i < _ledInfo.ChipInfoList[index].controllerInfo.AssignerCount; i++)
                    {
                        // The second pass starts only after every chip's controller and assigner
                        // info has been read. For each chip it reads the assigner-level values
                        // first, then the chip-wide settings.
                        ReadAssignerConnect(index, i);
                        ReadAssignerBrightness(index, i);
                        ReadAssignerTemperature(index, i);
                    }

                    ReadPointScanThreashold(index);

                    ReadValidFunctions(index);

                    ReadVirtualMode(index);

                    ReadVers(index);

                    ReadLicenseNo(index);

                    ReadAccreditDate(index);

                    ReadBrightAutoAdjustType(index);

                    ReadBrightTheashold(index);

                    ReadScreenCorrection(index);

                    ReadEnableCoefs(index);

                    ReadCoefsMode(index);

                    ReadMcuTime(index);

                    ReadPos(index);

                    ReadCtl(index);

                    ReadSize(index);

                    ReadTimeParas(index);

                    ReadBright(index);

                    ReadRGBCurrentPlus(index);

                    ReadTimeParas(index);

                    ReadMaxWidth(index);

                    ReadFieldRate(index);

                    ReadHardwareIdentificationType(index);

                    ReadPointScanThreashold(index);

                    ReadHorizontalTrans(index);

                    ReadOESignificantBit(index);

                    ReadRGBMapping(index);

                    ReadScannerAlignment(index);

                    ReadShiftClock(index);

                    ReadScannerCascade(index);

                    ReadWithload(index);

                    Read60HzRefresh(index);

                    ReadSubfield(index);

                    ReadDecodeType(index);

                    ReadPointCountInDistribute(index);

                    ReadPointInterval(index);

                    ReadScanlinePara(index);

                    ReadChipType(index);

                    ReadScanType(index);

                    ReadLightTimePerField(index);

                    ReadFieldRate(index);

                    ReadAuthorizePassword(index);

                    ReadAssignerLast8MappingStartPos(index);

                    ReadAutoLoadProgramAfterPowerOff(index);

                    ReadScanLineStringTotalLength(index);

                    ReadControlSystemType(index);

                    ReadAssingerNetPortStartColumnRowCoordinate(index,0);

                    ReadAssignerNetPortModulesCount(index, 0);

                    ReadDataGroupType(index);

                }
            }
            #endregion
        }

        private void ReadPLCInfos()
        {
            //如果有PLC，读PLC信息
            if (_ledInfo.PlcCount != 0)
            {
                // For each PLC, mode and clock reads are issued first, then status and work time
                // for each switch point. They go out through the queue, so results arrive later.
                for (byte index = 0; index < _ledInfo.PlcCount; index++)
                {
                    ReadWorkMode(index);
                    ReadPlcTime(index);
                    // The bound is read from PlcInfoList when this loop starts, so
                    // SwitchpointCount must already be filled. Example: two PLCs with four switch
                    // points each give 2 × (2 + 4 × 2) = 20 requests.
                    for (byte i = 0; i < _ledInfo.PlcInfoList[index].SwitchpointCount; i++)
                    {
                        ReadSwitchpointStatus(index, i);
                        ReadSwitchPointWorkTime(index, i);
                    }
                }
            }        
        }

        private bool HandShakePlcOpened(byte plcIndex)
        {
            // A synchronous switch-point-count read serves as the liveness check for the PLC at
            // plcIndex.
            if (SyncReadSwitchPointCount(plcIndex) == FreamResults.SUCCESS)
            {
                return true;
            }

            return false;
        }

        private bool HandShakePlcOpened()
        {
            int i = 0;
            bool bAllAnswered = true;

            // Every opened PLC is probed, and one failure makes the result false. The index passed
            // is the number of successful probes so far, so when all answer the positions are 0,
            // 1, 2 in list order.
            foreach (PLCProcess plc in _plcProcessList)
            {
                if(!HandShakePlcOpened((byte)i))
                {
                    bAllAnswered = false;
                }
                else
                {
                    i++;
                }
            }

            return bAllAnswered;
        }
        /// <summary>
        /// Returns false if any opened PLC fails to answer. Otherwise it runs a full port scan with
        /// FindPlcAuto, which can register more PLCs, and returns true only when that scan finds
        /// none.
        /// </summary>
        private bool HandShakePlc()
        {
            // first handshak availble PLC
            if (!HandShakePlcOpened())
            {
                return false;
            }

            // no plc port found
            if (FindPlcAuto() == 0)
            {
                return true;
            }

            return false;
        }
    }
}
