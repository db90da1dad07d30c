/*
 * Drives the client's correction pages by their private field names, then checks two things: what
 * the LED controller's device log received, and what coefficient files were written. Before each
 * action a test takes a mark, which is the log's current length. It then waits until the requests
 * logged after the mark, filtered to the expected ones, match them in order. CoefFile and
 * ReadCoefFile share one file layout: six header bytes, then nine 16-bit little-endian values per
 * pixel. LoadAsRead fills the upload page's grid and range fields the way a database read would,
 * so sending and file writing can run without a database. UC_ManualCorrect's zone list and written
 * file, and FrmMain.LedInf, are static state shared between steps, so each check reads them right
 * after the call that sets them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using LCT.Client;
using LCT.Common;
using Xunit;

namespace LCT.Tests
{
    /// <summary>
    /// The correction screens of the Correct panel, against the server and the stand-in's
    /// controller: 2x2 scanner boards of 4x4 modules of 8x8 pixels, so modules 0..7 across and
    /// down, boards 32x32 pixels.
    /// </summary>
    [Collection("Client")]
    public class CorrectionTests
    {
        /// <summary>
        /// The fixture shared by the "Client" collection; every page here opens in its Main window.
        /// </summary>
        ClientFixture _client;

        public CorrectionTests(ClientFixture client)
        {
            _client = client;
        }

        #region Driving the screens
        /// <summary>
        /// Shows the page of the Correct panel, after the advanced logon.
        /// </summary>
        T ShowPage<T>(string field, string pageType) where T : Control
        {
            // The page's navigation button is named "childButton_" plus pageType, and field names
            // the main window's member that holds the page.
            return PageDriver.ShowPage<T>(_client.Main, field, PageDriver.Logon(_client.Main, "ToolStripMenuItem_advanceLogon", "childButton_" + pageType), null);
        }
        #endregion

        #region What reached the stand-in
        /// <summary>
        /// The requests to controller 0 after the mark, as "group.cmd W|R data" or "file ...".
        /// </summary>
        static List<string> LogSince(int mark)
        {
            // Lines of 17 characters or fewer are dropped, and the first 17 characters of the rest
            // are cut. A remaining "0 " prefix for controller 0 is also removed, so a tail of "0
            // 6.3 W 00-00" becomes "6.3 W 00-00".
            return TestLines.DeviceLog(TestLines.LedPort).Skip(mark).Where(l => l.Length > 17)
                .Select(l => l.Substring(17)).Select(l => l.StartsWith("0 ") ? l.Substring(2) : l).ToList();
        }

        static int LogMark()
        {
            // The mark is the current line count, so LogSince later skips everything logged before
            // the action under test.
            return TestLines.DeviceLog(TestLines.LedPort).Length;
        }

        static bool LogHolds(int mark, params string[] requests)
        {
            // Requests not in the list are ignored, but the listed ones must appear in exactly
            // this order and number. A request listed twice must be logged twice, and an extra
            // copy fails the match. Polls for up to 10 seconds.
            return Ui.WaitFor(() => LogSince(mark).Where(requests.Contains).SequenceEqual(requests), 10000);
        }
        #endregion

        #region Coefficient files
        /// <summary>
        /// A coefficient file for the zone of a board: its 6 header bytes, then coef(pixel, k) for
        /// the 9 coefficients of each pixel of the zone, row by row, low byte first.
        /// </summary>
        static string CoefFile(string name, byte[] head, Func<int, int, int> coef)
        {
            string path = TestLines.TempFile(name);
            using (FileStream fs = new FileStream(path, FileMode.Create))
            {
                fs.Write(head, 0, 6);
                // The pixel count is head[4] * head[5]. A 32x32 header gives 1024 * 9 * 2 + 6 =
                // 18438 bytes and an 8x8 header gives 1158, the sizes the file transfers log.
                for (int i = 0; i < head[4] * head[5]; i++)
                {
                    for (int k = 0; k < 9; k++)
                    {
                        // Low byte first: 2000 is written as 0xD0 then 0x07. Bits above the
                        // sixteenth are dropped.
                        fs.WriteByte((byte)coef(i, k));
                        fs.WriteByte((byte)(coef(i, k) >> 8));
                    }
                }
            }
            return path;
        }

        /// <summary>
        /// The header of a coefficient file and the coefficients of its pixel.
        /// </summary>
        static string ReadCoefFile(string path, int pixel)
        {
            byte[] bytes = File.ReadAllBytes(path);
            // Pixel p starts at byte 6 + 18p, so pixel 1023 of a 32x32 file starts at 18420. The
            // header prints as hyphenated hex, so a size of 32 shows as "20".
            return BitConverter.ToString(bytes, 0, 6) + ":" + string.Join(",",
                Enumerable.Range(0, 9).Select(k => bytes[6 + pixel * 18 + 2 * k] | bytes[7 + pixel * 18 + 2 * k] << 8));
        }

        /// <summary>
        /// Leaves the upload screen as a read of the database leaves it (OleDb can't read one
        /// here): the rows of database modules 0..dbCols-1, 0..dbRows-1 in the grid, indexed by
        /// pixel, and the ranges of the read. kind is 1 for BriraRia 2.0 and after (x1..x11),
        /// 0 for before 2.0 (the nine CoeffColor columns); value(modCol, modRow, pixCol, pixRow,
        /// column) is each coefficient column's value.
        /// </summary>
        static void LoadAsRead(UC_CorrectDB page, int kind, int dbCols, int dbRows, bool moduleUnit, int leftExcur, int desStartCol, Func<int, int, int, int, int, double> value)
        {
            // Kind 1 gives 11 columns, x1..x11. Kind 0 gives nine CoeffColor{c}Led{l} columns with
            // c outer and l inner: RedLedRed, RedLedGrn, RedLedBlu, GrnLedRed and so on. The last
            // argument of value is the 0-based index into this array.
            string[] coefColumns = kind == 1 ? Enumerable.Range(1, 11).Select(x => "x" + x).ToArray()
                : new[] { "Red", "Grn", "Blu" }.SelectMany(c => new[] { "Red", "Grn", "Blu" }.Select(l => "CoeffColor" + c + "Led" + l)).ToArray();
            DataSet dataSet = new DataSet();
            DataTable table = dataSet.Tables.Add("Coefficients");
            foreach (string column in new[] { "ModuleCol", "ModuleRow", "PixelCol", "PixelRow" })
            {
                table.Columns.Add(column, typeof(int));
            }
            foreach (string column in coefColumns)
            {
                table.Columns.Add(column, typeof(double));
            }
            // Rows are added by module row, module column, pixel row, then pixel column. Each
            // module's 64 pixels are therefore consecutive, and in a 2x1 read, row i is module i /
            // 64, pixel i % 64.
            for (int mr = 0; mr < dbRows; mr++)
                for (int mc = 0; mc < dbCols; mc++)
                    for (int pr = 0; pr < 8; pr++)
                        for (int pc = 0; pc < 8; pc++)
                            table.Rows.Add(new object[] { mc, mr, pc, pr }.Concat(coefColumns.Select((c, x) => (object)value(mc, mr, pc, pr, x))).ToArray());

            // Mono's grid binds only the columns it has when its source is set, and fails to
            // follow its source's changes once bound.
            DataGridView grid = PageDriver.Field<DataGridView>(page, "dataGridView_SelectedPart");
            BindingSource source = PageDriver.Field<BindingSource>(page, "coefficientsBindingSource");
            grid.DataSource = null;
            source.DataSource = null;
            // InitDBCoefficientList runs for the chosen kind while both data sources are null,
            // before the new data set is bound.
            PageDriver.SetField(page, "_curSoftType", kind);
            PageDriver.Call(page, "InitDBCoefficientList", PageDriver.Field<object>(page, "_curSoftType"));
            grid.DataSource = null;
            source.DataSource = dataSet;
            source.DataMember = table.TableName;
            grid.DataSource = source;
            // The page finds a grid row by the key GetPixelKey builds from the four position
            // cells. The map is rebuilt from the bound grid, so each index matches the grid's row.
            Dictionary<string, int> coefLoc = PageDriver.Field<Dictionary<string, int>>(page, "_coefLocDic");
            coefLoc.Clear();
            for (int i = 0; i < table.Rows.Count; i++)
            {
                DataGridViewRow row = grid.Rows[i];
                coefLoc[(string)PageDriver.Call(page, "GetPixelKey", row.Cells[0].Value, row.Cells[1].Value, row.Cells[2].Value, row.Cells[3].Value)] = i;
            }
            // The ranges copy the read. Database columns 0..dbCols-1 and rows 0..dbRows-1 go to
            // screen columns desStartCol..desStartCol+dbCols-1 from row 0; for example, dbCols 2
            // with desStartCol 3 gives screen columns 3..4. moduleUnit decides whether these count
            // modules or boards.
            PageDriver.SetField(page, "_bModuleUnit", moduleUnit);
            PageDriver.SetField(page, "_DBStartCol", 0);
            PageDriver.SetField(page, "_DBStartRow", 0);
            PageDriver.SetField(page, "_DBStopCol", dbCols - 1);
            PageDriver.SetField(page, "_DBStopRow", dbRows - 1);
            PageDriver.SetField(page, "_leftExcur", leftExcur);
            PageDriver.SetField(page, "_desStartCol", desStartCol);
            PageDriver.SetField(page, "_desStartRow", 0);
            PageDriver.SetField(page, "_desStopCol", desStartCol + dbCols - 1);
            PageDriver.SetField(page, "_desStopRow", dbRows - 1);
            PageDriver.Field<Button>(page, "btn_sendDBCoefs").Enabled = true;
        }
        #endregion

        #region Jobs
        [Fact]
        public void OnlineCorrectionModeCoefsAndBoardOperations()
        {
            UC_CorrectScreen page = ShowPage<UC_CorrectScreen>("_correctOnLine", "Correction_Online");
            Label correctInfo = Ui.Run(() => PageDriver.Field<Label>(page, "label_CorrectInfo"));
            // Waits up to 30 seconds for the screen correction group to become usable before
            // toggling.
            Assert.True(Ui.WaitFor(() => PageDriver.Field<Control>(page, "groupBox_ScreenCorrect").Enabled, 30000));
            // Entering correction mode must show the mode message, set bScreenCorrect in the
            // realtime info and show the correction form.
            PageDriver.Toggle(PageDriver.Field<CheckBox>(page, "checkBox_ScreenCorrection"));
            Assert.True(Ui.WaitFor(() => correctInfo.Text == "已进入校正模式", 5000));
            Assert.True(FrmMain.ICtrler.RealtimeLedInfo.ChipInfoList[0].bScreenCorrect);
            Assert.True(Ui.Run(() => PageDriver.Field<Form>(page, "_screenCorrectFrm").Visible));

            CheckBox enable = Ui.Run(() => PageDriver.Field<CheckBox>(page, "checkBox_EnableCoefs"));
            // A checked box is cleared first, so DISABLE is seen and the toggle that follows
            // always ends enabled.
            Ui.Run(delegate
            {
                if (enable.Checked)
                {
                    PageDriver.Toggle(enable);
                }
            });
            Assert.True(Ui.WaitFor(() => FrmMain.LedInf.ChipInfoList[0].coefEnable == CoefEnableType.DISABLE, 5000));
            Ui.Run(delegate
            {
                PageDriver.Toggle(enable);
                PageDriver.Field<RadioButton>(page, "radioButton_ChromaCoef").PerformClick();
            });
            Assert.True(Ui.WaitFor(() => FrmMain.LedInf.ChipInfoList[0].coefEnable == CoefEnableType.ENABLE
                && FrmMain.LedInf.ChipInfoList[0].coefMode == CoefModeType.CHROMA_CORRECT, 5000));

            // Save-as-custom, undo, return to initial and save-as-initial log 6.3, 6.2, 6.4 and
            // 6.5 in that order. Each goes to all four boards, listed column then row: 00-00,
            // 01-00, 00-01, 01-01.
            int mark = LogMark();
            PageDriver.Press(page, "btn_saveCoefsAsCustom");
            Assert.Equal("保存系数成功!", PageDriver.AnswerMessageBox(10000));
            PageDriver.Press(page, "btn_undoCoefs");
            PageDriver.Press(page, "btn_returnInitCoefs");
            PageDriver.Press(page, "btn_saveCoefsAsInit");
            string[] boards = { "00-00", "01-00", "00-01", "01-01" };
            Assert.True(LogHolds(mark, new[] { "6.3", "6.2", "6.4", "6.5" }.SelectMany(cmd => boards.Select(b => cmd + " W " + b)).ToArray()));

            // Leaving the mode reverses all three effects checked on entry.
            PageDriver.Toggle(PageDriver.Field<CheckBox>(page, "checkBox_ScreenCorrection"));
            Assert.True(Ui.WaitFor(() => correctInfo.Text == "已退出校正模式", 5000));
            Assert.False(FrmMain.ICtrler.RealtimeLedInfo.ChipInfoList[0].bScreenCorrect);
            Assert.False(Ui.Run(() => PageDriver.Field<Form>(page, "_screenCorrectFrm").Visible));
        }

        [Fact]
        public void OfflineCorrectionSendsTheFileInCorrectionMode()
        {
            UC_CorrectOffLine page = ShowPage<UC_CorrectOffLine>("_correctOffLine", "Correction_OffLine");
            // The 32x32 header makes an 18438-byte file in which each pixel's first coefficient is
            // 2000 and the rest are 0.
            string file = CoefFile("offline.rbf", new byte[] { 0, 1, 0, 0, 32, 32 }, (i, k) => k == 0 ? 2000 : 0);
            Ui.Run(() => PageDriver.Field<TextBox>(page, "textBox_CoefFile").Text = file);
            int mark = LogMark();
            PageDriver.Press(page, "btn_sendCoefs");
            Assert.Equal("发送校正系数成功!", PageDriver.AnswerMessageBox(20000));
            // The single file transfer must sit between 6.1 W 01 and 6.1 W 00.
            Assert.True(LogHolds(mark, "6.1 W 01", "file 0.0106. 18438 bytes", "6.1 W 00"));
        }

        [Fact]
        public void UploadFromCoefficientDatabaseSendsSavesAndUndoesBoardByBoard()
        {
            UC_CorrectDB page = ShowPage<UC_CorrectDB>("_correctDB", "Correction_Upload");
            string db = TestLines.TempFile("upload.mdb");
            // An empty file as the database makes the read fail with the OleDb message, so the
            // grid is filled by LoadAsRead below.
            File.WriteAllBytes(db, new byte[0]);
            Ui.Run(() => PageDriver.Field<TextBox>(page, "textBox_selectDB").Text = db);
            PageDriver.Press(page, "btn_readDB");
            Assert.Equal("读取失败！原因:OleDb is not implemented.", PageDriver.AnswerMessageBox(5000));

            // Brightness coefficients are switched on only when off, so the controller ends
            // enabled in BRIGHT_CORRECT either way.
            Ui.Run(delegate
            {
                CheckBox light = PageDriver.Field<CheckBox>(page, "checkBox_LightCoef");
                if (!light.Checked)
                {
                    PageDriver.Toggle(light);
                }
            });
            Assert.True(Ui.WaitFor(() => FrmMain.LedInf.ChipInfoList[0].coefEnable == CoefEnableType.ENABLE
                && FrmMain.LedInf.ChipInfoList[0].coefMode == CoefModeType.BRIGHT_CORRECT, 5000));

            // Database modules 0..1 of row 0, 3 modules to the right: screen modules 3 and 4, on
            // boards (0,0) and (1,0).
            Ui.Run(() => LoadAsRead(page, 1, 2, 1, true, 3, 3, (mc, mr, pc, pr, x) => (mc * 64 + pr * 8 + pc) / 200.0 + x / 2000.0));
            int mark = LogMark();
            PageDriver.Press(page, "btn_sendDBCoefs");
            Assert.Equal("发送校正系数成功!", PageDriver.AnswerMessageBox(20000));
            // One 8x8 zone per touched board, so two files of 64 * 18 + 6 = 1158 bytes within one
            // 6.1 bracket.
            Assert.True(LogHolds(mark, "6.1 W 01", "file 0.0106. 1158 bytes", "file 0.0106. 1158 bytes", "6.1 W 00"));
            // Board (1,0) starts at screen module 4, database module 1, whose pixels are numbered
            // from the opposite corner: its pixel 0 is the database's pixel 7,7.
            Assert.Equal("01-00-00-00-08-08:2600,2608,2616,2602,2610,2618,2604,2612,2620", ReadCoefFile(UC_ManualCorrect._WriteCoefFileName, 0));

            // Cancel logs 6.2 to the two touched boards only. Save then logs 6.3 to the same two
            // inside a 6.1 W 01 / 6.1 W 00 bracket.
            mark = LogMark();
            PageDriver.Press(page, "btn_cancelDBCoefs");
            PageDriver.Press(page, "btn_saveDBCoefs");
            Assert.Equal("保存系数成功!", PageDriver.AnswerMessageBox(20000));
            Assert.True(LogHolds(mark, "6.2 W 00-00", "6.2 W 01-00", "6.1 W 01", "6.3 W 00-00", "6.3 W 01-00", "6.1 W 00"));
        }

        [Fact]
        public void SaveCoefficientsReadsEachZoneFromTheBoards()
        {
            int mark = LogMark();
            // Board (1,1) gets row * 1000 + column * 10 + k for pixel i = row * 32 + column; for
            // example, pixel 33 (row 1, column 1) gets 1010 + k.
            FrmMain.ICtrler.SendCoefs(0, CoefFile("board11.rbf", new byte[] { 1, 1, 0, 0, 32, 32 }, (i, k) => i / 32 * 1000 + i % 32 * 10 + k));
            Assert.True(LogHolds(mark, "file 0.0106. 18438 bytes"));
            string db = TestLines.TempFile("save.mdb");
            File.WriteAllBytes(db, new byte[0]);
            UC_SaveCoef page = ShowPage<UC_SaveCoef>("_correctCoefSave", "Correction_SaveCoef");
            Ui.Run(() => PageDriver.Field<TextBox>(page, "textBox_savePath").Text = db);

            // Modules 4..5 across and 3..6 down (from 1) lie on all four boards.
            Ui.Run(delegate
            {
                PageDriver.SetValue(page, "numericUpDown_EndCol", 5);
                PageDriver.SetValue(page, "numericUpDown_StartCol", 4);
                PageDriver.SetValue(page, "numericUpDown_EndRow", 6);
                PageDriver.SetValue(page, "numericUpDown_StartRow", 3);
            });
            // Modules 4..5 and 3..6 counted from 1 are 0-based columns 3..4 and rows 2..5. On
            // board 00-00 that is pixel column 24, row 16, 8 wide and 16 high, logged in hex as
            // "00-00-18-10-08-10".
            mark = LogMark();
            PageDriver.Press(page, "btn_saveDBCoefs");
            Form_SaveCoefSetting setting = Ui.WaitForForm<Form_SaveCoefSetting>(5000);
            PageDriver.Click(setting, "button_OK");
            // The .mdb can't be written here (OleDb): each zone read is told as not saved.
            for (int i = 0; i < 4; i++)
            {
                Assert.Equal("硬件系数保存失败!", PageDriver.AnswerMessageBox(10000));
            }
            Assert.True(LogHolds(mark, "1.6 R 00-00-18-10-08-10", "1.6 R 01-00-00-10-08-10", "1.6 R 00-01-18-00-08-10", "1.6 R 01-01-00-00-08-10"));
            // The file is read only after every loading form has closed. Zone pixel 8 is the first
            // pixel of the second row of the 8-wide zone, board pixel (0,1), so its values are
            // 1000 + k. The list holds 8 * 16 = 128 points, and the last is row 15, column 7:
            // 15000 + 70 + k.
            Assert.True(Ui.WaitFor(() => !Application.OpenForms.OfType<Form_Loading>().Any(f => f.Visible), 5000));
            // The last zone: board (1,1) from its first pixel, 8 across and 16 down.
            Assert.Equal("01-01-00-00-08-10:1000,1001,1002,1003,1004,1005,1006,1007,1008", ReadCoefFile(LedInfo.STR_POINTCOES_FILE, 8));
            List<SyveTra.Communication.PointCoef> pointCoefs = Ui.Run(() => PageDriver.Field<List<SyveTra.Communication.PointCoef>>(page, "_pointCoefList"));
            Assert.Equal(128, pointCoefs.Count);
            Assert.Equal(new ushort[] { 15070, 15071, 15072, 15073, 15074, 15075, 15076, 15077, 15078 }, pointCoefs[127].coefArray);
        }

        [Fact]
        public void ManualCorrectionSendsSavesAndUndoesTheZone()
        {
            UC_ManualCorrect page = ShowPage<UC_ManualCorrect>("_correctManual", "Correction_Manual");
            Ui.Run(delegate
            {
                PageDriver.SetValue(page, "numericUpDown_EndCol", 8);
                PageDriver.SetValue(page, "numericUpDown_EndRow", 8);
                PageDriver.SetValue(page, "numericUpDown_Red", 50);
            });
            int mark = LogMark();
            // Sends four full-board files of 18438 bytes each inside one 6.1 bracket.
            PageDriver.Press(page, "btn_sendCoefs");
            Assert.Equal("发送校正系数成功!", PageDriver.AnswerMessageBox(30000));
            Assert.True(LogHolds(mark, "6.1 W 01", "file 0.0106. 18438 bytes", "file 0.0106. 18438 bytes",
                "file 0.0106. 18438 bytes", "file 0.0106. 18438 bytes", "6.1 W 00"));
            // Pixel 1023 is the last pixel of board (1,1), the last file written; its header 20-20
            // is 32x32. With red at 50, the first coefficient reads 2047 against 4095 in the other
            // two diagonal places.
            Assert.Equal("01-01-00-00-20-20:2047,0,0,0,4095,0,0,0,4095", ReadCoefFile(UC_ManualCorrect._WriteCoefFileName, 1023));

            // Save logs 6.3 to all four boards inside the 6.1 bracket; undo logs 6.2 to them after
            // the bracket closes.
            mark = LogMark();
            PageDriver.Press(page, "btn_saveCoefs");
            Assert.Equal("保存系数成功!", PageDriver.AnswerMessageBox(10000));
            PageDriver.Press(page, "btn_undoCoefs");
            Assert.True(LogHolds(mark, "6.1 W 01", "6.3 W 00-00", "6.3 W 01-00", "6.3 W 00-01", "6.3 W 01-01", "6.1 W 00",
                "6.2 W 00-00", "6.2 W 01-00", "6.2 W 00-01", "6.2 W 01-01"));
        }
        #endregion

        #region Rules
        static string Zones()
        {
            // Each zone prints as board column and row, then its start pixel in the board, its
            // size, and its start on the whole screen. For example, "10@0,16:8x16@32,16" is board
            // (1,0) from its pixel 0,16, 8 by 16, at screen pixel 32,16.
            return string.Join(" ", UC_ManualCorrect._CoefScanZoneList.Select(z => string.Format("{0}{1}@{2},{3}:{4}x{5}@{6},{7}",
                z.LocInf.ScanBoardColNo, z.LocInf.ScanBoardRowNo, z.LocInf.pixelColNoInScanner, z.LocInf.pixelRowNoInScanner,
                z.PixelCols, z.PixelRows, z.ledStartCol, z.ledStartRow)));
        }

        [Fact]
        public void ZonesSplitIntoTheBoardsTheyTouch()
        {
            Ui.Run(delegate
            {
                // Inside one board; across the four boards' corners; the pixels or whole boards.
                Assert.True(UC_ManualCorrect.DepartCorrentZone(1, 1, 2, 2, UC_ManualCorrect.AdjustZoneUnit.Module, true));
                // Modules 1..2 are pixels 8..23, all on board 00.
                Assert.Equal("00@8,8:16x16@8,8", Zones());
                Assert.True(UC_ManualCorrect.DepartCorrentZone(3, 2, 4, 4, UC_ManualCorrect.AdjustZoneUnit.Module, true));
                // Module column 3 is pixels 24..31 of the left boards, and column 4 is pixels 0..7
                // of the right ones. Rows 2..3 are 16 rows on the top boards, and row 4 is 8 rows
                // on the bottom ones.
                Assert.Equal("00@24,16:8x16@24,16 10@0,16:8x16@32,16 01@24,0:8x8@24,32 11@0,0:8x8@32,32", Zones());
                Assert.True(UC_ManualCorrect.DepartCorrentZone(3, 2, 4, 4, UC_ManualCorrect.AdjustZoneUnit.Module, false));
                // With the last argument false, each touched board is taken whole, 32x32.
                Assert.Equal("00@0,0:32x32@0,0 10@0,0:32x32@32,0 01@0,0:32x32@0,32 11@0,0:32x32@32,32", Zones());
                // The last module; past the boards.
                Assert.True(UC_ManualCorrect.DepartCorrentZone(7, 7, 7, 7, UC_ManualCorrect.AdjustZoneUnit.Module, true));
                Assert.Equal("11@24,24:8x8@56,56", Zones());
                // Module 8 lies past the 8 modules across, so the split fails and leaves the zone
                // list empty.
                Assert.False(UC_ManualCorrect.DepartCorrentZone(8, 0, 9, 7, UC_ManualCorrect.AdjustZoneUnit.Module, true));
                Assert.Empty(UC_ManualCorrect._CoefScanZoneList);

                // Boards as units: from the first module of the first board to the last of the last.
                int begCol, endCol, begRow, endRow;
                // The arguments are board columns 1..1 and board rows 0..1. Each board is 4
                // modules wide and high, so the modules are columns 4..7 and rows 0..7.
                Assert.True(UC_SaveCoef.GetModuleZoneForScanBdZone(1, 1, 0, 1, out begCol, out endCol, out begRow, out endRow));
                Assert.Equal(new[] { 4, 7, 0, 7 }, new[] { begCol, endCol, begRow, endRow });
                // Board column 2 lies outside the 2x2 boards.
                Assert.False(UC_SaveCoef.GetModuleZoneForScanBdZone(0, 2, 0, 0, out begCol, out endCol, out begRow, out endRow));
            });
        }

        /// <summary>
        /// IsPixelCountOverFlow for a controller whose boards have modCols x modRows modules of
        /// 8x8 pixels, shown on a copy of the controller info, which events may replace meanwhile.
        /// </summary>
        static bool OverflowWith(byte modCols, byte modRows, CoefModeType mode)
        {
            LedInfo shown = FrmMain.LedInf;
            using (MemoryStream stream = new MemoryStream())
            {
                BinaryFormatter formatter = new BinaryFormatter();
                // The serialize and deserialize round trip gives a deep copy, so changing its
                // module counts leaves the object in shown untouched. The finally block restores
                // that object even when the check throws.
                formatter.Serialize(stream, shown);
                stream.Position = 0;
                FrmMain.LedInf = (LedInfo)formatter.Deserialize(stream);
            }
            // A board carries modCols * 8 by modRows * 8 pixels; for example, 8x8 modules give
            // 4096 and 9x8 give 4608.
            FrmMain.LedInf.ChipInfoList[0].controllerInfo._modColsInScanner = modCols;
            FrmMain.LedInf.ChipInfoList[0].controllerInfo._modRowsInScanner = modRows;
            try
            {
                return UC_CorrectOffLine.IsPixelCountOverFlow(mode);
            }
            finally
            {
                FrmMain.LedInf = shown;
            }
        }

        [Fact]
        public void PixelCountOverflowIsEachModesLimit()
        {
            bool[] overflow = new bool[4];
            // Posted rather than run, because each overflow raises a message box that the test
            // thread must answer. The calls without overflow raise none.
            Ui.Post(delegate
            {
                overflow[0] = OverflowWith(8, 8, CoefModeType.CHROMA_CORRECT);
                overflow[1] = OverflowWith(16, 16, CoefModeType.BRIGHT_CORRECT);
                overflow[2] = OverflowWith(9, 8, CoefModeType.CHROMA_CORRECT);
                overflow[3] = OverflowWith(17, 16, CoefModeType.BRIGHT_CORRECT);
            });
            // 9x8 modules give 4608 pixels, above the chroma limit of 4096. 17x16 give 136 * 128 =
            // 17408, above the brightness limit of 16384, which 16x16 meets exactly.
            Assert.Equal("控制板带载的像素点数超出了该校正方式所能校正的点数: 4096", PageDriver.AnswerMessageBox(5000));
            Assert.Equal("控制板带载的像素点数超出了该校正方式所能校正的点数: 16384", PageDriver.AnswerMessageBox(5000));
            // Waits for the last call to finish before comparing all four results.
            Assert.True(Ui.WaitFor(() => overflow[3], 5000));
            Assert.Equal(new[] { false, false, true, true }, overflow);
        }

        [Fact]
        public void UploadFileTakesEachScreenPixelsDatabasePixel()
        {
            UC_CorrectDB page = ShowPage<UC_CorrectDB>("_correctDB", "Correction_Upload");
            string file = TestLines.TempFile("layout.rbf");
            bool[] written = new bool[2];
            Ui.Post(delegate
            {
                // Board unit, 1 board to the right: database modules 0..3 are screen modules 4..7
                // of board (1,0). Before 2.0: pixels not mirrored, entries from the 3x3 columns.
                LoadAsRead(page, 0, 4, 4, false, 1, 4, (mc, mr, pc, pr, x) => (mr * 4 + mc) / 20.0 + (pr * 8 + pc) / 2000.0 + x / 100.0);
                // Screen modules 4..7 by 0..3 make a single zone, the whole of board (1,0).
                UC_ManualCorrect.DepartCorrentZone(4, 0, 7, 3, UC_ManualCorrect.AdjustZoneUnit.Module, true);
                written[0] = (bool)PageDriver.Call(page, "SaveCoefFile", file, UC_ManualCorrect._CoefScanZoneList[0]);
            });
            // No message box may appear while the file is written.
            Assert.Null(PageDriver.AnswerMessageBox(1000));
            // Pixel 41 = 32 + 9 is board row 1, column 9: database module 1,0, pixel 1,1. Its nine
            // entries rise in column order 0, 3, 6, 1, 4, 7, 2, 5, 8.
            Assert.True(Ui.WaitFor(() => written[0], 5000));
            // Pixel 9,1 of the board: database module 1,0, pixel 1,1.
            Assert.Equal("01-00-00-00-20-20:223,346,468,264,386,509,305,427,550", ReadCoefFile(file, 41));

            // Only brightness: the other six are 0.
            Ui.Run(delegate
            {
                // Only-brightness keeps places 0, 4 and 8 (223, 386 and 550) and writes 0 to the
                // rest. The box is cleared again afterwards.
                PageDriver.Field<CheckBox>(page, "checkBox_OnlyLightCoef").Checked = true;
                written[1] = (bool)PageDriver.Call(page, "SaveCoefFile", file, UC_ManualCorrect._CoefScanZoneList[0]);
                PageDriver.Field<CheckBox>(page, "checkBox_OnlyLightCoef").Checked = false;
            });
            Assert.True(written[1]);
            Assert.Equal("01-00-00-00-20-20:223,0,0,0,386,0,0,0,550", ReadCoefFile(file, 41));
        }
        #endregion
    }
}
