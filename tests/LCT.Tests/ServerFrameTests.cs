/*
 * Checks how the server builds and parses frames without opening a port. Two nested subclasses
 * call the inherited SetCmdFream to build a request in _fream, then GetOK to parse reply bytes
 * against it, so a Reply or Exchange must follow a request on the same object. The remaining tests
 * drive CtrlProcess directly. They read its private pack list through PageDriver reflection
 * helpers to check what the public calls queue, how HandShake and CancelAllCmds change that queue,
 * and how its events cope with handlers that throw.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using LCT.Common;
using LCT.Server;
using Xunit;

namespace LCT.Tests
{
    public class ServerFrameTests
    {
        /// <summary>
        /// Sets up a request as SendCommand does, then feeds reply bytes as the port reader does.
        /// </summary>
        class Chip : ChipProcess
        {
            /// <summary>
            /// Sets the inherited _ledInfo, so a parsed reply writes into the LedInfo the test
            /// holds and later asserts on.
            /// </summary>
            public Chip(LedInfo led) { _ledInfo = led; }
            /// <summary>
            /// Returns only the first _fream.length bytes of the frame buffer, so the expected
            /// arrays are compared with the frame as built and nothing past it.
            /// </summary>
            public byte[] Request(CommandGroups g, byte cmd, byte addr, bool write, params byte[] data)
            {
                SetCmdFream(g, cmd, addr, write, data.Length, data);
                return _fream.data.Take(_fream.length).ToArray();
            }
            /// <summary>
            /// GetOK gets the whole reply and its length at once and leaves its outcome in
            /// _fream.result, which is returned.
            /// </summary>
            public FreamResults Reply(params byte[] reply)
            {
                GetOK(reply, reply.Length);
                return _fream.result;
            }
        }

        /// <summary>
        /// Its requests always use PLCInfo.plcAddr, so tests give only group, command, write flag,
        /// length, payload and reply.
        /// </summary>
        class Plc : PLCProcess
        {
            public Plc(LedInfo led) { _ledInfo = led; }
            public FreamResults Exchange(CommandGroups g, byte cmd, bool write, int len, byte[] data, params byte[] reply)
            {
                SetCmdFream(g, cmd, PLCInfo.plcAddr, write, len, data);
                GetOK(reply, reply.Length);
                return _fream.result;
            }
        }

        /// <summary>
        /// One chip is enough for the tests that read ChipInfoList[0].
        /// </summary>
        static LedInfo OneChip()
        {
            LedInfo led = new LedInfo();
            led.AddChip();
            return led;
        }

        /// <summary>
        /// The third request writes a one-byte payload, so its frame is 11 bytes where the two
        /// reads without payload are 10.
        /// </summary>
        [Fact]
        public void RequestFrameHasHeaderLengthAndChecksum()
        {
            Chip chip = new Chip(OneChip());
            Assert.Equal(new byte[] { 0x55, 0xAA, 0x00, 0x05, 0x06, 0x00, 0x00, 0x00, 0x55, 0x60 },
                chip.Request(CommandGroups.CG_BASIC, 6, 0, false));
            Assert.Equal(new byte[] { 0x55, 0xAA, 0x7F, 0x80, 0x02, 0x00, 0x00, 0x00, 0x56, 0x56 },
                chip.Request(CommandGroups.CG_PLC, 2, PLCInfo.plcAddr, false));
            Assert.Equal(new byte[] { 0x55, 0xAA, 0x01, 0x04, 0x01, 0x01, 0x00, 0x01, 0x02, 0x55, 0x5F },
                chip.Request(CommandGroups.CG_ADVANCE, 1, 1, true, 2));
        }

        /// <summary>
        /// A fresh request comes before each reply, so every reply is checked against its own
        /// request. A first byte of 0x02 gives ResultUnknow, whatever the second byte is.
        /// </summary>
        [Fact]
        public void AckBytesMapToResults()
        {
            Chip chip = new Chip(OneChip());
            chip.Request(CommandGroups.CG_INIT, 3, 0, true);
            Assert.Equal(FreamResults.SUCCESS, chip.Reply(0x01, 0x01));
            chip.Request(CommandGroups.CG_INIT, 3, 0, true);
            Assert.Equal(FreamResults.ResultGroupError, chip.Reply(0x01, 0x05));
            chip.Request(CommandGroups.CG_INIT, 3, 0, true);
            Assert.Equal(FreamResults.ResultWriteACKError, chip.Reply(0x01, 0x08));
            chip.Request(CommandGroups.CG_INIT, 3, 0, true);
            Assert.Equal(FreamResults.ResultUnknow, chip.Reply(0x02, 0x01));
        }

        [Fact]
        public void RepliesUpdateTheCacheOnlyWhenChecked()
        {
            LedInfo led = OneChip();
            Chip chip = new Chip(led);
            ControllerInfo ctl = led.ChipInfoList[0].controllerInfo;

            chip.Request(CommandGroups.CG_BASIC, 6, 0, false);
            // This reply differs from the next one only in its last byte. GetOK reports REVISE_ERR
            // and pixColsInMod keeps 8, so a rejected reply leaves the cache alone.
            Assert.Equal(FreamResults.REVISE_ERR, chip.Reply(0x01, 0x01, 0x00, 0x07, 16, 8, 2, 2, 2, 2, 3, 0x55, 0x7D));
            Assert.Equal(8, ctl.pixColsInMod);
            chip.Request(CommandGroups.CG_BASIC, 6, 0, false);
            Assert.Equal(FreamResults.SUCCESS, chip.Reply(0x01, 0x01, 0x00, 0x07, 16, 8, 2, 2, 2, 2, 3, 0x55, 0x7F));
            Assert.Equal(16, ctl.pixColsInMod);
            Assert.Equal(3, ctl.AssignerCount);

            // A set takes its value from the request payload once the ack is ok.
            chip.Request(CommandGroups.CG_ADVANCE, 11, 0, true, (byte)MaxWidthType.width1536);
            Assert.Equal(FreamResults.SUCCESS, chip.Reply(0x01, 0x01));
            Assert.Equal(MaxWidthType.width1536, led.ChipInfoList[0].MaxWidth);

            // The PLC entry has to exist before the reply is parsed, or PlcInfoList[0] would not
            // be there to update. A good PLC read yields ACKOK, not SUCCESS.
            led.AddPlc();
            Plc plc = new Plc(led);
            Assert.Equal(FreamResults.ACKOK, plc.Exchange(CommandGroups.CG_PLC, 2, false, 0, new byte[0], 0x01, 0x01, 0x00, 0x01, 0x05, 0x55, 0x5B));
            Assert.Equal(5, led.PlcInfoList[0].SwitchpointCount);
        }

        [Fact]
        public void CallsQueuePacksTheWorkerSendsAndParses()
        {
            CtrlProcess ctrl = new CtrlProcess();
            // A null lease means the remoting runtime never expires this object.
            Assert.Null(ctrl.InitializeLifetimeService());
            ctrl.RealtimeLedInfo.AddChip();
            ctrl.RealtimeLedInfo.AddPlc();
            ctrl.RealtimeLedInfo.PlcInfoList[0].SwitchpointCount = 2;
            PageDriver.SetField(ctrl, "_bTerminate", false);

            ctrl.SetCtl(0, CtrlMode.black);
            ctrl.SendSenderFile(0, "sender.bin", 4);
            ctrl.SetAllSwitchpointStatus(0, SwitchpointStatusType.ON);
            IList packs = PageDriver.Field<IList>(ctrl, "_freamPackList");
            // Each of the three calls adds exactly one pack, in call order.
            Assert.Equal(3, packs.Count);

            Assert.Equal(EqupType.CHIP, PageDriver.Field<object>(packs[0], "equp"));
            Assert.Equal(FreamStates.FREAM, PageDriver.Field<object>(packs[0], "state"));
            Assert.Equal(CommandGroups.CG_ADVANCE, PageDriver.Field<object>(packs[0], "group"));
            Assert.Equal((byte)1, PageDriver.Field<object>(packs[0], "cmd"));

            Assert.Equal(EqupType.CHIP, PageDriver.Field<object>(packs[1], "equp"));
            Assert.Equal(FreamStates.FILE, PageDriver.Field<object>(packs[1], "state"));
            Assert.Equal(CommandGroups.CG_FILE, PageDriver.Field<object>(packs[1], "group"));
            Assert.Equal((byte)1, PageDriver.Field<object>(packs[1], "cmd"));
            // The offset 4 is the third argument given to SendSenderFile.
            Assert.Equal(4, PageDriver.Field<object>(packs[1], "fileOffSet"));

            // The all-switches pack, sent as the worker sends it, switches the cached points on.
            Assert.Equal(EqupType.PLC, PageDriver.Field<object>(packs[2], "equp"));
            // The queued pack's own group, command, write flag, length and payload are replayed
            // through the PLC frame code, as the worker would send them.
            Plc plc = new Plc(ctrl.RealtimeLedInfo);
            Assert.Equal(FreamResults.ACKOK, plc.Exchange(PageDriver.Field<CommandGroups>(packs[2], "group"), PageDriver.Field<byte>(packs[2], "cmd"),
                PageDriver.Field<bool>(packs[2], "bWrite"), PageDriver.Field<int>(packs[2], "length"), PageDriver.Field<byte[]>(packs[2], "data"), 0x01, 0x01));
            // SwitchpointCount was set to 2, so SwitchPointList[1] is the last point the
            // all-switches write reaches.
            Assert.Equal(SwitchpointStatusType.ON, ctrl.RealtimeLedInfo.PlcInfoList[0].SwitchPointList[1].SwitchpointStatus);

            // One handshake at a time; cancelling drops all but the head and frees the handshake.
            ctrl.HandShake(0);
            // The second call queues nothing: three packs plus one handshake make 4.
            ctrl.HandShake(0);
            Assert.Equal(4, packs.Count);
            ctrl.CancelAllCmds();
            // Only the head pack stays. After that, a new handshake is accepted again and brings
            // the count to 2.
            Assert.Single(packs);
            ctrl.HandShake(0);
            Assert.Equal(2, packs.Count);
        }

        [Fact]
        public void TableReadsEndWithCannotCreateFileWhenTheFileCannotBeMade()
        {
            // A folder where a table file goes keeps the file from being created.
            string[] files = { LedInfo.STR_POINTCOES_FILE, LedInfo.STR_POINTDISTRIBUTETABLE_FILE };
            foreach (string file in files)
            {
                // The old file is deleted first, because Directory.CreateDirectory throws if a
                // file already exists at that path.
                File.Delete(file);
                Directory.CreateDirectory(file);
            }
            try
            {
                Chip chip = new Chip(OneChip());
                // Both FILEHANDLE reads, command 6 with a payload and command 9 without, must fail
                // when they try to create their table files.
                chip.Request(CommandGroups.FILEHANDLE, 6, 0, false, 1, 1, 0, 0, 1, 1);
                Assert.Equal(FreamResults.CANNNOT_CREATE_FILE, chip.Reply(0x01, 0x01, 0x00, 0x00, 0x00, 18));
                chip = new Chip(OneChip());
                chip.Request(CommandGroups.FILEHANDLE, 9, 0, false);
                Assert.Equal(FreamResults.CANNNOT_CREATE_FILE, chip.Reply(0x01, 0x01, 0x00, 0x00, 0x08, 0x00));
            }
            finally
            {
                // Removes the blocking folders, so later tests and runs can create the table
                // files.
                foreach (string file in files)
                {
                    Directory.Delete(file);
                }
            }
        }

        /// <summary>
        /// Seven cancels each raise CompleteTransact and BeginTransact once. The counters show
        /// which handlers ran.
        /// </summary>
        [Fact]
        public void FailingSubscriberIsDroppedAfterFiveErrorsAndTheOthersStillGetEachEvent()
        {
            CtrlProcess ctrl = new CtrlProcess();
            int good = 0, bad = 0, last = 0, begun = 0;
            ctrl.CompleteTransact += (s, e) => good++;
            ctrl.CompleteTransact += (s, e) => { bad++; throw new InvalidOperationException(); };
            ctrl.CompleteTransact += (s, e) => { throw new InvalidOperationException(); };
            ctrl.CompleteTransact += (s, e) => last++;
            ctrl.BeginTransact += (s, e) => { throw new InvalidOperationException(); };
            ctrl.BeginTransact += (s, e) => { throw new InvalidOperationException(); };
            ctrl.BeginTransact += (s, e) => begun++;
            for (int i = 0; i < 7; i++)
            {
                // Each call raises both events once, so every handler that is not dropped counts
                // to 7.
                ctrl.CancelAllCmds();
            }
            Assert.Equal(7, good);
            // This handler throws on each call and stops being called after its fifth error.
            Assert.Equal(5, bad);
            // The last handler gets all seven events, even though two handlers before it throw.
            Assert.Equal(7, last);
            // BeginTransact reaches its third handler every time, even though both handlers ahead
            // of it throw.
            Assert.Equal(7, begun);
        }
    }
}
