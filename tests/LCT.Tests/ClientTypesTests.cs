/*
 * Unit tests for client data types that need no running form. They cover how HardwareStatusManager
 * copies sizes and board states, how LEDLocation maps screen-wide board positions onto controllers
 * placed side by side, whether the shipped language files give the sections the code reads, and
 * whether PLC schedules survive saving and loading through StaticSysData. Size gives the first two
 * tests one module geometry. Keys parses a language file by hand so its sections can be compared
 * with what MultiLanguageUtils returns. The last test saves the system configuration and loads it
 * again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LCT.Client;
using Nova.Resource.Language;
using SyveTra.Parse;
using Xunit;

namespace LCT.Tests
{
    public class ClientTypesTests
    {
        static string LangFile(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Lang", name);
        }

        /// <summary>
        /// For example, Size(100, 2, 3) gives a controller starting at x 100 that is 64 pixels wide
        /// and 48 high; ypos is left at its default.
        /// </summary>
        static ControllerSizeInfo Size(int xpos, byte scannerCols, byte scannerRows)
        {
            // 8x8 pixel modules, 4x2 modules a board: boards are 32 pixels wide and 16 high.
            ControllerSizeInfo size = new ControllerSizeInfo();
            size.xpos = xpos;
            size.width = scannerCols * 32;
            size.height = scannerRows * 16;
            size.pixColsInMod = 8;
            size.pixRowsInMod = 8;
            size.modColsInScanner = 4;
            size.modRowsInScanner = 2;
            size.ScannerCols = scannerCols;
            size.ScannerRows = scannerRows;
            return size;
        }

        [Fact]
        public void StatusManagerKeepsCopiesPerControllerAndBoard()
        {
            HardwareStatusManager manager = new HardwareStatusManager();
            ControllerSizeInfo size = Size(0, 2, 3);
            manager.AddHardware(size);
            manager.AddHardware(size);
            size.ScannerCols = 9;
            Assert.Equal(2, manager.CtrllerCount);
            // The change to ScannerCols after adding does not reach the stored entry, which still
            // reads 2, so AddHardware keeps its own copy.
            Assert.Equal(2, manager.CtrllerSizeInfoList[1].ScannerCols);

            // The worker thread passes one object for every board, changing it in between.
            ScannerStatusInfo board = new ScannerStatusInfo();
            board.column = 0;
            board.row = 1;
            board.wkStatus = WorkStatus.CRC_ERROR;
            board.FanInfoList.Add(new ValueInfo { IsValid = true, fValue = 1500 });
            manager.SetHardwareScannerStatus(1, board);
            board.row = 2;
            board.wkStatus = WorkStatus.NORMAL;
            board.FanInfoList.Clear();
            // This second call adds board (0,2). Clearing the fans on the passed object leaves the
            // stored first board at 1500, so each board is stored as a copy.
            manager.SetHardwareScannerStatus(1, board);
            Assert.Equal(1500, manager.CtrllerStatusList[1].ScannerStatusList[0].FanInfoList[0].fValue);
            board.row = 1;
            board.wkStatus = WorkStatus.COMMUNICATION_ERROR;
            // Board (0,1) again: the asserts below expect it to replace the first entry, keeping
            // the count at 2 with COMMUNICATION_ERROR.
            manager.SetHardwareScannerStatus(1, board);
            // There is no controller 5 among two; the asserts below still find controller 0
            // without boards.
            manager.SetHardwareScannerStatus(5, board);
            manager.SetHardwareAssignerStatus(1, WorkStatus.ERROR);
            manager.SetHardwareCtrllerStatus(1, WorkStatus.NORMAL);

            List<ScannerStatusInfo> boards = manager.CtrllerStatusList[1].ScannerStatusList;
            Assert.Equal(2, boards.Count);
            Assert.Equal(WorkStatus.COMMUNICATION_ERROR, boards[0].wkStatus);
            Assert.Equal(WorkStatus.NORMAL, boards[1].wkStatus);
            Assert.Empty(manager.CtrllerStatusList[0].ScannerStatusList);
            Assert.Equal(WorkStatus.COMMUNICATION_ERROR, manager.CtrllerStatusList[0].AssignerStatus);
            Assert.Equal(WorkStatus.ERROR, manager.CtrllerStatusList[1].AssignerStatus);

            // ModifyHardwareStatusManager compares a fetched copy with the chip's size and sets it
            // back when they differ; a new layout forgets the board states.
            ControllerSizeInfo current = new ControllerSizeInfo();
            // The size arrives as a copy through ref: raising ScannerRows on it leaves the stored
            // entry different, as the next assert checks.
            manager.GetHardwareSizeInfo(1, ref current);
            Assert.True(current.Equal(Size(0, 2, 3)));
            current.ScannerRows = 4;
            Assert.False(current.Equal(manager.CtrllerSizeInfoList[1]));
            manager.SetHardwareSizeInfo(1, current);
            // The asserts read the new row count after UpdateHardwareInfo. The 4 expected for
            // LoadedModColsOfScanner[0] matches the four module columns a board has in Size. The
            // board states are expected to be gone.
            manager.UpdateHardwareInfo();
            Assert.Equal(4, manager.CtrllerSizeInfoList[1].ScannerRows);
            Assert.Equal(4, manager.CtrllerSizeInfoList[1].LoadedModColsOfScanner[0]);
            Assert.Empty(manager.CtrllerStatusList[1].ScannerStatusList);

            // Called without an argument, it drops one controller, leaving one size and one status
            // entry.
            manager.RemoveHardware();
            Assert.Equal(1, manager.CtrllerCount);
            Assert.Single(manager.CtrllerStatusList);
        }

        [Fact]
        public void LedLocationFindsBoardsAndModulesAcrossControllers()
        {
            // Controller 0: 2x3 boards at x 100; controller 1: 1x2 boards right of it at x 164.
            HardwareStatusManager manager = new HardwareStatusManager();
            ControllerSizeInfo left = Size(100, 2, 3);
            left.ypos = 20;
            ControllerSizeInfo right = Size(164, 1, 2);
            right.ypos = 20;
            manager.AddHardware(left);
            manager.AddHardware(right);
            // Left is 64x48 at x 100, so right starts where it ends, at x 164. The screen is
            // therefore 2+1 board columns wide, and as tall as the taller controller's 3 rows.
            manager.UpdateHardwareInfo();

            LEDLocation loc = manager.LedScreenLoc;
            Assert.Equal(3, loc.LedScannerCols);
            Assert.Equal(3, loc.LedScannerRows);

            LocationInfo info = new LocationInfo();
            // Screen board column 2 is the right controller's column 0. Modules: column 2*4 = 8,
            // row 1*2 = 2.
            Assert.True(loc.LocateScannerByScanner(2, 1, ref info));
            Assert.Equal(1, info.ControlerAddr);
            Assert.Equal(0, info.ScanBoardColNo);
            Assert.Equal(1, info.ScanBoardRowNo);
            int modCol = -1, modRow = -1;
            Assert.True(loc.LocateModulePosOfScannerInLed(info, ref modCol, ref modRow));
            Assert.Equal(8, modCol);
            Assert.Equal(2, modRow);

            Assert.True(loc.LocateScannerByScanner(1, 2, ref info));
            Assert.Equal(0, info.ControlerAddr);
            info.pixelColNoInScanner = 9;
            // Left controller board (1,2). Pixel column 9 lies in the board's second 8-pixel
            // module, so the module column is 1*4+1 = 5 and the row is 2*2 = 4.
            Assert.True(loc.LocateModulePosOfScannerInLed(info, ref modCol, ref modRow));
            Assert.Equal(5, modCol);
            Assert.Equal(4, modRow);
            // The right controller has only rows 0 and 1, so screen slot (2,2) has no board.
            Assert.False(loc.LocateScannerByScanner(2, 2, ref info));
            // Controller address 2 does not exist among two controllers, so locating the module
            // fails.
            info.ControlerAddr = 2;
            Assert.False(loc.LocateModulePosOfScannerInLed(info, ref modCol, ref modRow));

            // UC_CorrectDB asks with out, UC_SaveCoef with ref; 96 x 48 pixels are 12 x 6 modules.
            int cols, rows;
            Assert.True(LEDLocation.GetLedModColsAndRows(manager.CtrllerSizeInfoList, out cols, out rows));
            Assert.Equal(12, cols);
            Assert.Equal(6, rows);
            int refCols = 0, refRows = 0;
            // This overload's return value is not checked here, only the filled count.
            LEDLocation.GetLedModColsAndRows(manager.CtrllerSizeInfoList, ref refCols, ref refRows);
            Assert.Equal(12, refCols);
            // With no controllers there is no size to report, so the call returns false.
            Assert.False(LEDLocation.GetLedModColsAndRows(new List<ControllerSizeInfo>(), out cols, out rows));
        }

        [Fact]
        public void ShippedLanguageFilesGiveTheSectionsTheCodeReads()
        {
            Hashtable table;
            MultiLanguageUtils.ReadLanguageResource(LangFile("LCT.zh-CN.resources"), "frmMain_info", out table);
            // Keys are looked up in lower case, so the reader is expected to store them lowered.
            // The trailing space in the next value is part of the file text.
            Assert.Equal("当前无控制系统!", table["NoController".ToLower()]);
            Assert.Equal("读取系数失败! ", table["ReadCoefFail".ToLower()]);
            Assert.False(table.Contains("ServerClosed".ToLower()));

            Hashtable refTable = null;
            // The ref overload is handed a null table and must fill it.
            MultiLanguageUtils.ReadLanguageResource(LangFile("LCT.en-US.resources"), "Form_InputUnivalPassword", ref refTable);
            Assert.Equal("Invalid password!", refTable["InvalidPassword".ToLower()]);

            // The built-in language gives a file name with < and >, and a missing section or file
            // gives an empty table, never null.
            MultiLanguageUtils.ReadLanguageResource(LangFile("LCT." + ConfigInfo.DEFAULT_lANGUAGE + ".resources"), "Logon", out table);
            Assert.Empty(table);
            MultiLanguageUtils.ReadLanguageResource(LangFile("LCT.zh-CN.resources"), "NoSuchSection", out table);
            Assert.Empty(table);

            // Switching languages must find every key of one file in the other.
            Dictionary<string, List<string>> zh = Keys(LangFile("LCT.zh-CN.resources"));
            Dictionary<string, List<string>> en = Keys(LangFile("LCT.en-US.resources"));
            // Both files must have the same section names; order is ignored here by sorting.
            Assert.Equal(zh.Keys.OrderBy(k => k), en.Keys.OrderBy(k => k));
            foreach (string section in zh.Keys)
            {
                // Within each section, the key lists must match in order as well as content.
                Assert.Equal(zh[section], en[section]);
                MultiLanguageUtils.ReadLanguageResource(LangFile("LCT.en-US.resources"), section, out table);
                // A duplicated key in a section would make the reader's count smaller than the
                // parsed list, failing here.
                Assert.Equal(en[section].Count, table.Count);
            }
        }

        /// <summary>
        /// Any line starting with [ opens a section named by its trimmed brackets. Any other line
        /// with = adds the text before the first = as a key, with case and spaces kept. A key line
        /// before the first section would hit a null list, and a repeated section name throws from
        /// Dictionary.Add.
        /// </summary>
        static Dictionary<string, List<string>> Keys(string file)
        {
            Dictionary<string, List<string>> keys = new Dictionary<string, List<string>>();
            List<string> current = null;
            foreach (string line in File.ReadAllLines(file))
            {
                if (line.StartsWith("["))
                {
                    current = new List<string>();
                    keys.Add(line.Trim('[', ']'), current);
                }
                else if (line.Contains("="))
                {
                    current.Add(line.Substring(0, line.IndexOf('=')));
                }
            }
            return keys;
        }

        [Fact]
        public void PlcScheduleSurvivesSaveAndLoadOfSysInfo()
        {
            // Loading first makes SysConfig available before its two lists are replaced.
            StaticSysData.LoadInfo();
            PLCCustomOperInfo custom = new PLCCustomOperInfo(1);
            custom.IsEnable = true;
            PLCWayOperInfo way = new PLCWayOperInfo();
            way.WayIndex = 3;
            DayOperInfo day = new DayOperInfo();
            day.weekDay = DayOfWeek.Friday;
            day.dtOpenTime = new DateTime(2000, 1, 1, 7, 30, 0);
            day.dtCloseTime = new DateTime(2000, 1, 1, 22, 0, 5);
            way.DayOperList.Add(day);
            custom.WayOperInfList.Add(way);
            PLCNoteInfo note = new PLCNoteInfo(1);
            // A new note each run shows that this run's save is what is loaded.
            string noteText = Guid.NewGuid().ToString();
            note.PLCNote = noteText;
            note.WayNote[5] = "fans";

            // The schedule page copies the edited schedule into the stored one.
            PLCCustomOperInfo stored = new PLCCustomOperInfo(1);
            custom.CopyTo(stored);
            day.weekDay = DayOfWeek.Monday;
            // Changing the edited day after CopyTo leaves the stored one on Friday, so the copy
            // reaches down to the day entries.
            Assert.Equal(DayOfWeek.Friday, stored.WayOperInfList[0].DayOperList[0].weekDay);

            // The edited schedule goes second, after a PLC 0 entry, so both its position and its
            // PLCIndex are checked after loading.
            StaticSysData.SysConfig.CustomPLCInfList = new List<PLCCustomOperInfo> { new PLCCustomOperInfo(0), stored };
            StaticSysData.SysConfig.PLCNoteInfList = new List<PLCNoteInfo> { note };
            StaticSysData.SaveInfo();
            ConfigInfo saved = StaticSysData.SysConfig;

            StaticSysData.LoadInfo();
            // Loading must build a new ConfigInfo, so the values below come from what was saved,
            // not from the same object.
            Assert.NotSame(saved, StaticSysData.SysConfig);
            List<PLCCustomOperInfo> loaded = StaticSysData.SysConfig.CustomPLCInfList;
            Assert.Equal(2, loaded.Count);
            Assert.True(loaded[1].IsEnable);
            Assert.Equal(1, loaded[1].PLCIndex);
            DayOperInfo loadedDay = loaded[1].WayOperInfList[0].DayOperList[0];
            Assert.Equal(3, loaded[1].WayOperInfList[0].WayIndex);
            Assert.Equal(DayOfWeek.Friday, loadedDay.weekDay);
            // Only the time of day is compared, with the 5 seconds included; the date part is not
            // checked.
            Assert.Equal(new TimeSpan(22, 0, 5), loadedDay.dtCloseTime.TimeOfDay);
            Assert.Equal("fans", StaticSysData.SysConfig.PLCNoteInfList[0].WayNote[5]);
            Assert.Equal(noteText, StaticSysData.SysConfig.PLCNoteInfList[0].PLCNote);
        }
    }
}
