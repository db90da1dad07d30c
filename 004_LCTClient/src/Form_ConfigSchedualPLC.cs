using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Nova.Resource.Language;

namespace LCT.Client
{
    /// <summary>
    /// Edits the weekly schedule of one PLC board: for a way and the ticked weekdays, Add puts an
    /// open time and a close time; Delete removes the selected entries. An added entry that
    /// repeats or overlaps an entry of the same way on the same day is not added; such entries are
    /// listed in Form_Warn. The dialog edits a copy: the caller takes PLCCustomSchedualInfo after
    /// OK.
    /// </summary>
    public partial class Form_ConfigSchedualPLC : Form
    {
        private PLCCustomOperInfo _plcCustomInfo = new PLCCustomOperInfo(0);
        /// <summary>
        /// One group per way; index 0 to 5 matches the way index.
        /// </summary>
        private ListViewGroup[] _ListGroup = new ListViewGroup[6];
        /// <summary>
        /// Indexed by DayOfWeek, Sunday = 0, as UC_PLCControl_Schedual.LangRes_WeekDay.
        /// </summary>
        private CheckBox[] _weekDayBoxes;

        /// <summary>
        /// 编辑后的自定义列表
        /// </summary>
        public PLCCustomOperInfo PLCCustomSchedualInfo
        {
            get { return _plcCustomInfo; }
        }

        public Form_ConfigSchedualPLC()
        {
            InitializeComponent();
            _weekDayBoxes = new CheckBox[] { checkBox_Sun, checkBox_Mon, checkBox_Tues, checkBox_Wed,
                                             checkBox_Thur, checkBox_Fri, checkBox_Sat };
            for (int i = 0; i < _weekDayBoxes.Length; i++)
            {
                _weekDayBoxes[i].Text = UC_PLCControl_Schedual.LangRes_WeekDay[i];
            }
        }

        public void UpdateLanguage(string lanFileName)
        {
            MultiLanguageUtils.UpdateLanguage(lanFileName, this);
        }

        /// <summary>
        /// Takes a copy of the schedule to edit, and names the ways with their notes.
        /// </summary>
        public void UpdatePLCCustomInfo(PLCCustomOperInfo operInf, PLCNoteInfo noteInfo)
        {
            _plcCustomInfo = new PLCCustomOperInfo(operInf.PLCIndex);
            operInf.CopyTo(_plcCustomInfo);

            comboBox_Way.Items.Clear();
            listView_Schedual.Groups.Clear();
            for (int i = 0; i < 6; i++)
            {
                string wayName = UC_PLCControl_Schedual.LangRes_WayName + (i + 1).ToString();
                if (noteInfo.WayNote[i] != "")
                {
                    wayName += "(" + noteInfo.WayNote[i] + ")";
                }
                comboBox_Way.Items.Add(wayName);
                _ListGroup[i] = new ListViewGroup(wayName);
                listView_Schedual.Groups.Add(_ListGroup[i]);
            }
            comboBox_Way.SelectedIndex = 0;
            ShowSchedual();
        }

        #region 功能函数
        private void ShowSchedual()
        {
            listView_Schedual.Items.Clear();
            foreach (PLCWayOperInfo wayOperInf in _plcCustomInfo.WayOperInfList)
            {
                // Only six groups exist.
                if (wayOperInf.WayIndex < 0 || wayOperInf.WayIndex >= 6)
                {
                    continue;
                }
                foreach (DayOperInfo dayOperInf in wayOperInf.DayOperList)
                {
                    ListViewItem lvi = new ListViewItem(new string[] { UC_PLCControl_Schedual.LangRes_WeekDay[(int)dayOperInf.weekDay],
                                                                       dayOperInf.dtOpenTime.ToLongTimeString(),
                                                                       dayOperInf.dtCloseTime.ToLongTimeString() },
                                                        _ListGroup[wayOperInf.WayIndex]);
                    lvi.Tag = dayOperInf;
                    listView_Schedual.Items.Add(lvi);
                }
            }
        }

        /// <summary>
        /// The schedule of the way, added to the list when it has none yet.
        /// </summary>
        private PLCWayOperInfo GetWayOperInfo(int wayIndex)
        {
            foreach (PLCWayOperInfo wayOperInf in _plcCustomInfo.WayOperInfList)
            {
                if (wayOperInf.WayIndex == wayIndex)
                {
                    return wayOperInf;
                }
            }
            PLCWayOperInfo newWayOperInf = new PLCWayOperInfo();
            newWayOperInf.WayIndex = wayIndex;
            _plcCustomInfo.WayOperInfList.Add(newWayOperInf);
            return newWayOperInf;
        }

        /// <summary>
        /// Seconds since midnight: only the time of day of an entry counts, to the second, as
        /// when the schedule runs.
        /// </summary>
        private static int GetDaySeconds(DateTime time)
        {
            return time.Hour * 3600 + time.Minute * 60 + time.Second;
        }

        /// <summary>
        /// True when the way already has an entry on the same day whose open-to-close time meets
        /// or overlaps that of dayOperInf, e.g. 08:00-12:00 and 11:00-14:00, or the same times.
        /// </summary>
        private static bool IsConflict(PLCWayOperInfo wayOperInf, DayOperInfo dayOperInf)
        {
            foreach (DayOperInfo oldDayOperInf in wayOperInf.DayOperList)
            {
                if (oldDayOperInf.weekDay == dayOperInf.weekDay &&
                    GetDaySeconds(dayOperInf.dtOpenTime) <= GetDaySeconds(oldDayOperInf.dtCloseTime) &&
                    GetDaySeconds(oldDayOperInf.dtOpenTime) <= GetDaySeconds(dayOperInf.dtCloseTime))
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region 界面操作事件
        private void crystalButton_Add_Click(object sender, EventArgs e)
        {
            int wayIndex = comboBox_Way.SelectedIndex;
            PLCWayOperInfo wayOperInf = GetWayOperInfo(wayIndex);
            PLCWayOperInfo conflictWayOperInf = new PLCWayOperInfo();
            conflictWayOperInf.WayIndex = wayIndex;

            for (int i = 0; i < _weekDayBoxes.Length; i++)
            {
                if (!_weekDayBoxes[i].Checked)
                {
                    continue;
                }
                DayOperInfo dayOperInf = new DayOperInfo();
                dayOperInf.weekDay = (DayOfWeek)i;
                dayOperInf.dtOpenTime = dateTimePicker_OpenTime.Value;
                dayOperInf.dtCloseTime = dateTimePicker_CloseTime.Value;
                if (IsConflict(wayOperInf, dayOperInf))
                {
                    conflictWayOperInf.DayOperList.Add(dayOperInf);
                }
                else
                {
                    wayOperInf.DayOperList.Add(dayOperInf);
                }
            }
            ShowSchedual();

            if (conflictWayOperInf.DayOperList.Count > 0)
            {
                Form_Warn frmWarn = new Form_Warn();
                frmWarn.GetPLCIndex(_plcCustomInfo.PLCIndex + 1);
                frmWarn.GetData(new List<PLCWayOperInfo> { conflictWayOperInf });
                frmWarn.ShowDialog(this);
            }
        }

        private void crystalButton_Delete_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lvi in listView_Schedual.SelectedItems)
            {
                foreach (PLCWayOperInfo wayOperInf in _plcCustomInfo.WayOperInfList)
                {
                    wayOperInf.DayOperList.Remove((DayOperInfo)lvi.Tag);
                }
            }
            ShowSchedual();
        }
        #endregion
    }
}
