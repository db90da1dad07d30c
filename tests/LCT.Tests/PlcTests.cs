/*
 * Tests the PLC power page of the shared client end to end against the board on the configured PLC
 * line, and tests the schedule rules directly. The first test clicks through manual,
 * custom-schedule, note, clock and hardware-auto steps and waits on FrmMain.LedInf.PlcInfoList[0],
 * which the board's replies update. The custom step relies on the main window's worker to switch a
 * way at the scheduled times. The other two tests call the private GetNextPLC through reflection
 * and fill the schedule editor by hand, checking which switching comes next and how overlapping
 * entries are refused. Each wait carries a "step n" message that names the point where it timed
 * out.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LCT.Client;
using LCT.Common;
using Xunit;

namespace LCT.Tests
{
    /// <summary>
    /// Job 8, PLC power: the board list, manual switching, the weekly schedule that the main
    /// window's worker runs, notes, the board clock and timed switching, against the stand-in's
    /// board; then the schedule rules.
    /// </summary>
    [Collection("Client")]
    public class PlcTests
    {
        ClientFixture _client;

        /// <summary>
        /// The collection's shared ClientFixture is injected, so this class uses the same main
        /// window as the other "Client" tests.
        /// </summary>
        public PlcTests(ClientFixture client)
        {
            _client = client;
        }

        /// <summary>
        /// Indexes the first board's switch points from zero, so Way(0) is the page's way 1, Way(1)
        /// its way 2 and Way(2) its way 3.
        /// </summary>
        static SwitchPointInfo Way(int way)
        {
            return FrmMain.LedInf.PlcInfoList[0].SwitchPointList[way];
        }

        [Fact]
        public void PowerPageSwitchesWaysRunsTheScheduleAndSetsNotesClockAndTimes()
        {
            UC_PLC plc = Ui.Run(delegate { return PageDriver.Field<UC_PLC>(_client.Main, "_plcControl"); });
            PageDriver.Click(_client.Main, "childButton_PLCControl");
            DataGridView list = Ui.Run(delegate { return PageDriver.Field<DataGridView>(plc, "dataGridView_PLCList"); });
            // Waits up to 10 s for the page to show exactly one board, the one on the configured
            // PLC line.
            Assert.True(Ui.WaitFor(delegate { return plc.Visible && list.Rows.Count == 1; }, 10000), "step 1");
            // Column 2 of the board list shows the line name, which must equal TestLines.PlcPort.
            Assert.Equal(TestLines.PlcPort, Ui.Run(delegate { return list.Rows[0].Cells[2].Value; }));

            // Manual: all off, then way 1 on and off again, the buttons following the replies.
            UC_PLCControl_Manual manual = Ui.Run(delegate { return PageDriver.Field<UC_PLCControl_Manual>(plc, "_manualPLC"); });
            Ui.Run(delegate
            {
                // Manual is clicked only when it is not already checked, so the step works
                // whatever mode the board was left in.
                if (!PageDriver.Field<RadioButton>(plc, "radioButton_Manual").Checked)
                {
                    PageDriver.Field<RadioButton>(plc, "radioButton_Manual").PerformClick();
                }
            });
            PageDriver.Click(plc, "button_AllStop");
            // After All Stop, every switch point of the first board must report Close and the
            // manual panel must be showing.
            Assert.True(Ui.WaitFor(delegate { return manual.Visible && FrmMain.LedInf.PlcInfoList[0].SwitchPointList.TrueForAll(p => p.SwitchpointStatus == SwitchpointStatusType.Close); }, 10000), "step 2");
            // Way 1's run button is clicked only once it is enabled, because the buttons follow
            // the board's replies.
            Assert.True(Ui.WaitFor(delegate { return PageDriver.Field<Button>(manual, "button_RunWay1").Enabled; }, 10000), "step 3");
            PageDriver.Click(manual, "button_RunWay1");
            // Way 1 (index 0) must report Open, and only then does its stop button become usable.
            Assert.True(Ui.WaitFor(delegate { return Way(0).SwitchpointStatus == SwitchpointStatusType.Open && PageDriver.Field<Button>(manual, "crystalButton_StopWay1").Enabled; }, 10000), "step 4");
            PageDriver.Click(manual, "crystalButton_StopWay1");
            Assert.True(Ui.WaitFor(delegate { return Way(0).SwitchpointStatus == SwitchpointStatusType.Close && PageDriver.Field<Button>(manual, "button_RunWay1").Enabled; }, 10000), "step 5");

            // Custom: way 3 on today in 2 s and off in 3 s; the worker switches it.
            UC_PLCControl_Schedual schedual = Ui.Run(delegate { return PageDriver.Field<UC_PLCControl_Schedual>(plc, "_schedualPLC"); });
            Ui.Run(delegate { PageDriver.Field<RadioButton>(plc, "radioButton_CustomPLC").PerformClick(); });
            // The schedule panel must hold the very same object as CustomPLCInfList[0], compared
            // by reference, and that schedule must be enabled before it is edited.
            Assert.True(Ui.WaitFor(delegate { return schedual.Visible && PageDriver.Field<PLCCustomOperInfo>(schedual, "_plcOperInfo") == StaticSysData.SysConfig.CustomPLCInfList[0] && StaticSysData.SysConfig.CustomPLCInfList[0].IsEnable; }, 10000), "step 6");
            PageDriver.Press(schedual, "crystalButton_Edit");
            Form_ConfigSchedualPLC editor = Ui.WaitForForm<Form_ConfigSchedualPLC>(5000);
            // The time is read once, so the weekday box and both times come from the same moment:
            // on at now + 2 s and off at now + 3 s.
            DateTime now = DateTime.Now;
            Ui.Run(delegate
            {
                foreach (ListViewItem item in PageDriver.Field<ListView>(editor, "listView_Schedual").Items)
                {
                    item.Selected = true;
                }
                // All existing entries are selected and deleted first, so the single new entry is
                // the only one left (checked in step 7).
                PageDriver.Field<Button>(editor, "crystalButton_Delete").PerformClick();
                // Index 2 in the way list is way 3, which is Way(2) in the checks below.
                PageDriver.Field<ComboBox>(editor, "comboBox_Way").SelectedIndex = 2;
                // The weekday boxes are indexed by the DayOfWeek number, Sunday being 0, so
                // today's box is ticked.
                PageDriver.Field<CheckBox[]>(editor, "_weekDayBoxes")[(int)now.DayOfWeek].Checked = true;
                PageDriver.Field<DateTimePicker>(editor, "dateTimePicker_OpenTime").Value = now.AddSeconds(2);
                PageDriver.Field<DateTimePicker>(editor, "dateTimePicker_CloseTime").Value = now.AddSeconds(3);
                PageDriver.Field<Button>(editor, "crystalButton_Add").PerformClick();
                PageDriver.Field<Button>(editor, "crystalButton_OK").PerformClick();
            });
            Assert.True(Ui.WaitFor(delegate { return PageDriver.Field<ListView>(schedual, "listView_SpecPLCControlList").Items.Count == 1; }, 2000), "step 7");
            // Nothing here switches way 3, so its opening within 6 s and its closing afterwards
            // come from the worker running the schedule.
            Assert.True(Ui.WaitFor(delegate { return Way(2).SwitchpointStatus == SwitchpointStatusType.Open; }, 6000), "step 8");
            Assert.True(Ui.WaitFor(delegate { return Way(2).SwitchpointStatus == SwitchpointStatusType.Close; }, 6000), "step 9");

            // Notes on the board and on way 2.
            PageDriver.Press(plc, "crystalButton_SetNote");
            Form_PLCRemarkSetting remark = Ui.WaitForForm<Form_PLCRemarkSetting>(5000);
            Ui.Run(delegate
            {
                PageDriver.Field<TextBox>(remark, "textBox_PLCNote").Text = "hall";
                PageDriver.Field<TextBox>(remark, "textBox_WayNote2").Text = "fans";
                // The board note is checked in column 3 of the board list, and the way-2 note
                // later on the hardware-auto panel.
                PageDriver.Field<Button>(remark, "crystalButton_OK").PerformClick();
            });
            Assert.True(Ui.WaitFor(delegate { return "hall".Equals(list.Rows[0].Cells[3].Value); }, 2000), "step 10");

            // The board clock takes the computer's time and reads it back.
            PageDriver.Click(plc, "btn_setPowerSysTime");
            PageDriver.Click(plc, "btn_readPowerSysTime");
            // The time is taken after both clicks and compared within 5 s, which leaves room for
            // the delay between setting and reading back.
            DateTime setAt = DateTime.Now;
            Assert.True(Ui.WaitFor(delegate
            {
                DateTime shown = PageDriver.Field<DateTimePicker>(plc, "dateTimePicker_PowerSysTime").Value;
                // Only the time of day is compared, and the hour stored on the board's info must
                // equal the hour shown in the picker.
                return Math.Abs((shown.TimeOfDay - setAt.TimeOfDay).TotalSeconds) < 5 && FrmMain.LedInf.PlcInfoList[0].hour == shown.Hour;
            }, 10000), "step 11");

            // Hardware auto: way 2 runs from 07:30:00 to 22:15:05.
            UC_PLCControl_AutoControlByTimer auto = Ui.Run(delegate { return PageDriver.Field<UC_PLCControl_AutoControlByTimer>(plc, "_autoPLC"); });
            Ui.Run(delegate { PageDriver.Field<RadioButton>(plc, "radioButton_Auto").PerformClick(); });
            // Choosing Auto must show the auto panel and put the first board's workMode into
            // AutoMode.
            Assert.True(Ui.WaitFor(delegate { return auto.Visible && FrmMain.LedInf.PlcInfoList[0].workMode == WorkModeType.AutoMode; }, 10000), "step 12");
            Assert.Equal("fans", Ui.Run(delegate { return PageDriver.Field<Label>(auto, "label_Notice2").Text; }));
            Ui.Run(delegate
            {
                // The date part of these pickers is arbitrary, because the check below compares
                // only hours, minutes and seconds; 22:15:05 tests that seconds are carried too.
                PageDriver.Field<DateTimePicker>(auto, "dateTimePicker_Way2On").Value = new DateTime(2009, 1, 1, 7, 30, 0);
                PageDriver.Field<DateTimePicker>(auto, "dateTimePicker_Way2Off").Value = new DateTime(2009, 1, 1, 22, 15, 5);
                PageDriver.Field<Button>(auto, "crystalButton_ApplyAutoSet2").PerformClick();
            });
            Assert.True(Ui.WaitFor(delegate
            {
                // The way-2 controls act on Way(1), which must report 07:30:00 on and 22:15:05 off
                // within 8 s.
                SwitchPointInfo way = Way(1);
                return way.SwitchpointOnHour == 7 && way.SwitchpointOnMiniute == 30 && way.SwitchpointOnSecond == 0
                    && way.SwitchpointOffHour == 22 && way.SwitchpointOffMiniute == 15 && way.SwitchpointOffSecond == 5;
            }, 8000), "step 13");
            // Leaving custom mode for Auto has switched the custom schedule off.
            Assert.False(StaticSysData.SysConfig.CustomPLCInfList[0].IsEnable);
        }

        /// <summary>
        /// Builds one weekday entry; only the hour and minute matter, and the fixed date part is
        /// ignored by the checks.
        /// </summary>
        static DayOperInfo Day(DayOfWeek day, int openHour, int openMinute, int closeHour, int closeMinute)
        {
            DayOperInfo dayOperInf = new DayOperInfo();
            dayOperInf.weekDay = day;
            dayOperInf.dtOpenTime = new DateTime(2000, 1, 1, openHour, openMinute, 0);
            dayOperInf.dtCloseTime = new DateTime(2000, 1, 1, closeHour, closeMinute, 0);
            return dayOperInf;
        }

        /// <summary>
        /// Calls the main window's private GetNextPLC through PageDriver.Call; the two out values
        /// come back in slots 2 and 3 of the same argument array.
        /// </summary>
        bool GetNextPLC(PLCCustomOperInfo schedule, DateTime now, out List<PLCOperation> operations, out DateTime time)
        {
            object[] args = new object[] { schedule, now, null, null };
            bool found = (bool)PageDriver.Call(_client.Main, "GetNextPLC", args);
            operations = (List<PLCOperation>)args[2];
            time = (DateTime)args[3];
            return found;
        }

        /// <summary>
        /// Writes each operation as board.way plus + for open or - for close and sorts them, so for
        /// example two closes on board 1 give "1.1- 1.2-" in any list order.
        /// </summary>
        static string Describe(List<PLCOperation> operations)
        {
            List<string> parts = operations.ConvertAll(o => o.PlcIndex + "." + o.WayIndex + (o.IsOpen ? "+" : "-"));
            parts.Sort();
            return string.Join(" ", parts);
        }

        [Fact]
        public void NextScheduledSwitchingIsTheEarliestAheadAcrossTheWeek()
        {
            // The schedule is built with 1, and every operation described below carries that 1 as
            // its board index.
            PLCCustomOperInfo schedule = new PLCCustomOperInfo(1);
            List<PLCOperation> operations;
            DateTime time;
            // A schedule with no ways finds no next switching and returns false.
            Assert.False(GetNextPLC(schedule, new DateTime(2026, 12, 19, 23, 0, 0), out operations, out time));

            // Way 0 on Sunday 01:00-02:00; ways 1 and 2 on Saturday 22:00-23:30.
            for (int way = 0; way < 3; way++)
            {
                PLCWayOperInfo wayOperInf = new PLCWayOperInfo();
                wayOperInf.WayIndex = way;
                wayOperInf.DayOperList.Add(way == 0 ? Day(DayOfWeek.Sunday, 1, 0, 2, 0) : Day(DayOfWeek.Saturday, 22, 0, 23, 30));
                schedule.WayOperInfList.Add(wayOperInf);
            }

            // Saturday 23:00: later the same day, both ways at once.
            Assert.True(GetNextPLC(schedule, new DateTime(2026, 12, 19, 23, 0, 0), out operations, out time));
            Assert.Equal(new DateTime(2026, 12, 19, 23, 30, 0), time);
            Assert.Equal("1.1- 1.2-", Describe(operations));

            // Saturday 23:45: over the week's end to Sunday.
            Assert.True(GetNextPLC(schedule, new DateTime(2026, 12, 19, 23, 45, 0), out operations, out time));
            Assert.Equal(new DateTime(2026, 12, 20, 1, 0, 0), time);
            Assert.Equal("1.0+", Describe(operations));

            // Sunday 01:00 exactly: that one is done, the close follows.
            Assert.True(GetNextPLC(schedule, new DateTime(2026, 12, 20, 1, 0, 0), out operations, out time));
            Assert.Equal(new DateTime(2026, 12, 20, 2, 0, 0), time);
            Assert.Equal("1.0-", Describe(operations));

            // Sunday 03:00: nothing left on Sunday, so the coming Saturday.
            Assert.True(GetNextPLC(schedule, new DateTime(2026, 12, 20, 3, 0, 0), out operations, out time));
            Assert.Equal(new DateTime(2026, 12, 26, 22, 0, 0), time);
            Assert.Equal("1.1+ 1.2+", Describe(operations));
        }

        [Fact]
        public void ScheduleEditorKeepsOverlapsOutAndListsThemInTheWarning()
        {
            PLCCustomOperInfo schedule = new PLCCustomOperInfo(0);
            Form_ConfigSchedualPLC editor = null;
            // ShowDialog blocks until the editor closes, so it is posted, and WaitForForm tells
            // when the editor is open before the test uses it.
            Ui.Post(delegate
            {
                editor = new Form_ConfigSchedualPLC();
                editor.UpdatePLCCustomInfo(schedule, new PLCNoteInfo(0));
                editor.ShowDialog();
            });
            Assert.NotNull(Ui.WaitForForm<Form_ConfigSchedualPLC>(5000));
            CheckBox[] days = Ui.Run(delegate { return PageDriver.Field<CheckBox[]>(editor, "_weekDayBoxes"); });
            // Selects the way, ticks exactly the given weekdays (box index taken as DayOfWeek),
            // sets whole-hour open and close times and presses Add; it returns the warning if one
            // opens within 500 ms, or null.
            Func<int, DayOfWeek[], int, int, Form_Warn> add = delegate(int way, DayOfWeek[] weekDays, int openHour, int closeHour)
            {
                Ui.Run(delegate
                {
                    PageDriver.Field<ComboBox>(editor, "comboBox_Way").SelectedIndex = way;
                    foreach (CheckBox box in days)
                    {
                        box.Checked = Array.IndexOf(weekDays, (DayOfWeek)Array.IndexOf(days, box)) >= 0;
                    }
                    PageDriver.Field<DateTimePicker>(editor, "dateTimePicker_OpenTime").Value = new DateTime(2009, 1, 1, openHour, 0, 0);
                    PageDriver.Field<DateTimePicker>(editor, "dateTimePicker_CloseTime").Value = new DateTime(2009, 1, 1, closeHour, 0, 0);
                });
                PageDriver.Press(editor, "crystalButton_Add");
                return Ui.WaitForForm<Form_Warn>(500);
            };

            // The first entry, Monday 08:00-12:00 on way 0, clashes with nothing.
            Assert.Null(add(0, new[] { DayOfWeek.Monday }, 8, 12));
            // Monday overlaps 08:00-12:00 of the same way, Tuesday does not.
            Form_Warn warn = add(0, new[] { DayOfWeek.Monday, DayOfWeek.Tuesday }, 11, 14);
            Assert.NotNull(warn);
            Ui.Run(delegate
            {
                ListView conflicts = PageDriver.Field<ListView>(warn, "listView_SameList");
                // Only Monday is listed, by its localized weekday name, and the final list shows
                // the Tuesday part of the same request was still added.
                Assert.Single(conflicts.Items);
                Assert.Equal(UC_PLCControl_Schedual.LangRes_WeekDay[(int)DayOfWeek.Monday], conflicts.Items[0].Text);
                PageDriver.Field<Button>(warn, "crystalButton_OK").PerformClick();
            });
            // The same times again on Tuesday repeat an entry; on another way they are free.
            Form_Warn again = add(0, new[] { DayOfWeek.Tuesday }, 11, 14);
            Assert.NotNull(again);
            Ui.Run(delegate { again.Close(); });
            // The same hours on way 1 do not clash with way 0's entries.
            Assert.Null(add(1, new[] { DayOfWeek.Monday }, 11, 14));

            PageDriver.Click(editor, "crystalButton_OK");
            Assert.True(Ui.WaitFor(delegate { return !editor.Visible; }, 2000), "step 14");
            List<string> kept = new List<string>();
            foreach (PLCWayOperInfo wayOperInf in editor.PLCCustomSchedualInfo.WayOperInfList)
            {
                foreach (DayOperInfo dayOperInf in wayOperInf.DayOperList)
                {
                    kept.Add(wayOperInf.WayIndex + " " + dayOperInf.weekDay + " " + dayOperInf.dtOpenTime.Hour + "-" + dayOperInf.dtCloseTime.Hour);
                }
            }
            kept.Sort();
            // Exactly three entries survive, and neither the rejected Monday overlap nor the
            // repeated Tuesday entry was added.
            Assert.Equal(new[] { "0 Monday 8-12", "0 Tuesday 11-14", "1 Monday 11-14" }, kept.ToArray());
            // The edits end up in editor.PLCCustomSchedualInfo, while the schedule given to
            // UpdatePLCCustomInfo stays empty.
            Assert.Empty(schedule.WayOperInfList);
        }
    }
}
