/*
 * A user control that lists one PLC's custom switching schedule in six groups, one per power way,
 * with a row for each day entry showing weekday, start time and stop time. UpdatePLCCustomInfo
 * rebuilds the groups and rows and keeps the schedule and note objects for later use.
 * UpdateLanguage reloads the way label and weekday names, then relabels the existing group headers
 * and weekday cells in place. The Edit button opens Form_ConfigSchedualPLC on the stored objects.
 * On OK it copies the result back under a per-PLC lock, sets IsReset and rebuilds the list. The
 * static label fields are shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

namespace LCT.Client
{
    public class UC_PLCControl_Schedual : UserControl
    {
        /// <summary>
        /// Static, so a change made by UpdateLanguage applies to every instance. Serves as the
        /// prefix of each group header.
        /// </summary>
        public static string LangRes_WayName = "电源路";
        /// <summary>
        /// Indexed by (int)DayOfWeek, with Sunday at 0. UpdateLanguage finds the cells to relabel
        /// by matching against these values, so they must equal the text currently shown.
        /// </summary>
        public static string[] LangRes_WeekDay = { "星期日", "星期一", "星期二", "星期三", "星期四", "星期五", "星期六" };
        string _lanFileName;
        List<PLCWayOperInfo> _conflictPLCWayOperInfoList = new List<PLCWayOperInfo>();
        PLCCustomOperInfo _plcOperInfo;
        PLCNoteInfo _noteInfo;
        /// <summary>
        /// One group per way index 0–5. PLCCustomList_AddItems picks a row's group by its way
        /// index, so the groups must exist before any rows are added.
        /// </summary>
        ListViewGroup[] _ListGroup = new ListViewGroup[6];
        /// <summary>
        /// Filled by ReadLanguageResource. Keys are looked up in lower case.
        /// </summary>
        System.Collections.Hashtable _hsTable;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox_CustomPLCList;
        private System.Windows.Forms.ListView listView_SpecPLCControlList;
        public System.Windows.Forms.ColumnHeader columnHeader_WayIndex;
        public System.Windows.Forms.ColumnHeader columnHeader_Date;
        public System.Windows.Forms.ColumnHeader columnHeader_StartTime;
        public System.Windows.Forms.ColumnHeader columnHeader_StopTime;
        private Nova.Control.CrystalButton crystalButton_Edit;

        public UC_PLCControl_Schedual()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox_CustomPLCList = new System.Windows.Forms.GroupBox();
            this.listView_SpecPLCControlList = new System.Windows.Forms.ListView();
            this.columnHeader_WayIndex = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Date = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_StartTime = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_StopTime = new System.Windows.Forms.ColumnHeader();
            this.crystalButton_Edit = new Nova.Control.CrystalButton();
            this.groupBox_CustomPLCList.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_CustomPLCList
            // 
            this.groupBox_CustomPLCList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_CustomPLCList.Controls.Add(this.listView_SpecPLCControlList);
            this.groupBox_CustomPLCList.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox_CustomPLCList.Location = new System.Drawing.Point(1, 2);
            this.groupBox_CustomPLCList.Name = "groupBox_CustomPLCList";
            this.groupBox_CustomPLCList.Size = new System.Drawing.Size(426, 305);
            this.groupBox_CustomPLCList.TabIndex = 5;
            this.groupBox_CustomPLCList.TabStop = false;
            this.groupBox_CustomPLCList.Text = "PLC的自定义控制列表";
            // 
            // listView_SpecPLCControlList
            // 
            this.listView_SpecPLCControlList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_WayIndex,
            this.columnHeader_Date,
            this.columnHeader_StartTime,
            this.columnHeader_StopTime});
            this.listView_SpecPLCControlList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_SpecPLCControlList.FullRowSelect = true;
            this.listView_SpecPLCControlList.Location = new System.Drawing.Point(3, 17);
            this.listView_SpecPLCControlList.Name = "listView_SpecPLCControlList";
            this.listView_SpecPLCControlList.Size = new System.Drawing.Size(420, 285);
            this.listView_SpecPLCControlList.TabIndex = 1;
            this.listView_SpecPLCControlList.UseCompatibleStateImageBehavior = false;
            this.listView_SpecPLCControlList.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader_WayIndex
            // 
            this.columnHeader_WayIndex.DisplayIndex = 3;
            this.columnHeader_WayIndex.Tag = "columnHeader_WayIndex";
            this.columnHeader_WayIndex.Text = "Way Index";
            this.columnHeader_WayIndex.Width = 0;
            // 
            // columnHeader_Date
            // 
            this.columnHeader_Date.DisplayIndex = 0;
            this.columnHeader_Date.Tag = "columnHeader_Date";
            this.columnHeader_Date.Text = "星期";
            this.columnHeader_Date.Width = 88;
            // 
            // columnHeader_StartTime
            // 
            this.columnHeader_StartTime.DisplayIndex = 1;
            this.columnHeader_StartTime.Tag = "columnHeader_StartTime";
            this.columnHeader_StartTime.Text = "启动";
            this.columnHeader_StartTime.Width = 98;
            // 
            // columnHeader_StopTime
            // 
            this.columnHeader_StopTime.DisplayIndex = 2;
            this.columnHeader_StopTime.Tag = "columnHeader_StopTime";
            this.columnHeader_StopTime.Text = "关闭";
            this.columnHeader_StopTime.Width = 120;
            // 
            // crystalButton_Edit
            // 
            this.crystalButton_Edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.crystalButton_Edit.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Edit.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_Edit.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Edit.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_Edit.ButtonCornorRadius = 3;
            this.crystalButton_Edit.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Edit.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Edit.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_Edit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_Edit.IsButtonFoucs = false;
            this.crystalButton_Edit.Location = new System.Drawing.Point(355, 313);
            this.crystalButton_Edit.Name = "crystalButton_Edit";
            this.crystalButton_Edit.Size = new System.Drawing.Size(60, 32);
            this.crystalButton_Edit.TabIndex = 90;
            this.crystalButton_Edit.Text = "编辑";
            this.crystalButton_Edit.Transparency = 50;
            this.crystalButton_Edit.UseVisualStyleBackColor = false;
            this.crystalButton_Edit.Click += new System.EventHandler(this.crystalButton_Edit_Click);
            // 
            // UC_PLCControl_Schedual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.crystalButton_Edit);
            this.Controls.Add(this.groupBox_CustomPLCList);
            this.Name = "UC_PLCControl_Schedual";
            this.Size = new System.Drawing.Size(427, 352);
            this.groupBox_CustomPLCList.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Groups are built before rows because each row is assigned to a group in _ListGroup.
        /// noteInfo is dereferenced without a null check, and its WayNote needs at least six
        /// entries.
        /// </summary>
        public void UpdatePLCCustomInfo(PLCCustomOperInfo operInf, PLCNoteInfo noteInfo)
        {
            PLCCustomList_InitGroups(noteInfo);
            PLCCustomList_InitList(operInf);

            _plcOperInfo = operInf;
            _noteInfo = noteInfo;
        }

        /// <summary>
        /// The resource is read from FrmMain.GetLanguageFileName(). lanFileName is only stored so
        /// it can be passed to the edit dialog.
        /// </summary>
        public void UpdateLanguage(string lanFileName)
        {
            Nova.Resource.Language.MultiLanguageUtils.ReadLanguageResource(FrmMain.GetLanguageFileName(),
                "TabControlCustomPLCList_info", ref _hsTable);

            if (_hsTable != null && _hsTable.Contains("LangResWayName".ToLower()))
            {
                LangRes_WayName = (string)_hsTable["LangResWayName".ToLower()];
            }
            // PLCCustomList_UpdateGroup does nothing while _noteInfo is still null, which is the
            // case before the first UpdatePLCCustomInfo call.
            PLCCustomList_UpdateGroup(_noteInfo);

            //星期的语言修改，通过比对修改前与修改后的值
            string[] strNewLangRes_WeekDay = (string[])LangRes_WeekDay.Clone();

            if (_hsTable != null && _hsTable.Contains("Mon".ToLower()))
            {
                strNewLangRes_WeekDay[(int)DayOfWeek.Monday] = (string)_hsTable["Mon".ToLower()];
            }
            if (_hsTable != null && _hsTable.Contains("Tues".ToLower()))
            {
                strNewLangRes_WeekDay[(int)DayOfWeek.Tuesday] = (string)_hsTable["Tues".ToLower()];
            }
            if (_hsTable != null && _hsTable.Contains("Wed".ToLower()))
            {
                strNewLangRes_WeekDay[(int)DayOfWeek.Wednesday] = (string)_hsTable["Wed".ToLower()];
            }
            if (_hsTable != null && _hsTable.Contains("Thur".ToLower()))
            {
                strNewLangRes_WeekDay[(int)DayOfWeek.Thursday] = (string)_hsTable["Thur".ToLower()];
            }
            if (_hsTable != null && _hsTable.Contains("Fri".ToLower()))
            {
                strNewLangRes_WeekDay[(int)DayOfWeek.Friday] = (string)_hsTable["Fri".ToLower()];
            }
            if (_hsTable != null && _hsTable.Contains("Sat".ToLower()))
            {
                strNewLangRes_WeekDay[(int)DayOfWeek.Saturday] = (string)_hsTable["Sat".ToLower()];
            }
            if (_hsTable != null && _hsTable.Contains("Sun".ToLower()))
            {
                strNewLangRes_WeekDay[(int)DayOfWeek.Sunday] = (string)_hsTable["Sun".ToLower()];
            }

            // Column 1 holds the weekday name. For example, if the table's "mon" value is
            // "Monday", a cell showing the old entry at index 1 is rewritten to "Monday".
            for (int i = 0; i < listView_SpecPLCControlList.Items.Count; i++)
            {
                for (int j = 0; j < LangRes_WeekDay.Length; ++j)
                {
                    if (listView_SpecPLCControlList.Items[i].SubItems[1].Text == LangRes_WeekDay[j])
                    {
                        listView_SpecPLCControlList.Items[i].SubItems[1].Text = strNewLangRes_WeekDay[j];
                    }
                }
            }
            // Adopting the new names makes the next language change match the translated text, and
            // new rows use them as well.
            LangRes_WeekDay = (string[])strNewLangRes_WeekDay.Clone();
            _lanFileName = lanFileName;
        }
        #region 功能函数

        /// <summary>
        /// 初始化一类电源路的分组
        /// </summary>
        private void PLCCustomList_InitGroups()
        {
            listView_SpecPLCControlList.Groups.Clear();

            // Always creates exactly six groups, one per way.
            for (int i = 0; i < 6; i++)
            {
                _ListGroup[i] = new ListViewGroup(LangRes_WayName + (i + 1).ToString());
                listView_SpecPLCControlList.Groups.Add(_ListGroup[i]);
            }
        }

        //初始化一类电源的分组及带注释
        private void PLCCustomList_InitGroups(PLCNoteInfo NoteInfo)
        {
            listView_SpecPLCControlList.Groups.Clear();
            for (int i = 0; i < 6; i++)
            {
                // An empty note gives the header LangRes_WayName + "1" for i = 0. A note "A" gives
                // LangRes_WayName + "1(A)".
                if (NoteInfo.WayNote[i] != "")
                {
                    _ListGroup[i] = new ListViewGroup(LangRes_WayName + (i + 1).ToString() + "(" + NoteInfo.WayNote[i] + ")");
                }
                else
                {
                    _ListGroup[i] = new ListViewGroup(LangRes_WayName + (i + 1).ToString());
                }
                listView_SpecPLCControlList.Groups.Add(_ListGroup[i]);
            }
        }

        /// <summary>
        /// Changes the headers of the existing groups rather than creating new ones, so rows keep
        /// their group membership. This requires _ListGroup to have been filled by
        /// PLCCustomList_InitGroups.
        /// </summary>
        private void PLCCustomList_UpdateGroup(PLCNoteInfo NoteInfo)
        {
            if (NoteInfo != null)
            {
                for (int i = 0; i < 6; i++)
                {
                    if (NoteInfo.WayNote[i] != "")
                    {
                        _ListGroup[i].Header = LangRes_WayName + (i + 1).ToString() + "(" + NoteInfo.WayNote[i] + ")";
                    }
                    else
                    {
                        _ListGroup[i].Header = LangRes_WayName + (i + 1).ToString();
                    }
                }
            }
        }
        //根据电源路的分组，产生其内容
        private void PLCCustomList_InitList(PLCCustomOperInfo PLCCustomInf)
        {
            // Rows are rebuilt from scratch on every call, so this never adds duplicates.
            listView_SpecPLCControlList.Items.Clear();

            foreach (PLCWayOperInfo wayOperInf in PLCCustomInf.WayOperInfList)
            {
                foreach (DayOperInfo dayOperInfo in wayOperInf.DayOperList)
                {
                    PLCCustomList_AddItems(wayOperInf.WayIndex, dayOperInfo);
                }
            }
        }

        /// <summary>
        /// 根据电源路的分组，增加自定义项
        /// </summary>
        /// <param name="wayIndex"></param>
        /// <param name="dayOperInf"></param>
        void PLCCustomList_AddItems(Int32 wayIndex, DayOperInfo dayOperInf)
        {
            // A way index outside 0–5 is dropped silently, because no group exists for it.
            if (wayIndex < 0 || wayIndex >= 6)
            {
                return;
            }
            // Column 0 holds the way index in a column of width 0. The times use ToLongTimeString,
            // which follows the current culture.
            ListViewItem lv = new ListViewItem(new string[] { wayIndex.ToString(), 
                                                           LangRes_WeekDay[(int)dayOperInf.weekDay], 
                                                           dayOperInf.dtOpenTime.ToLongTimeString(), 
                                                           dayOperInf.dtCloseTime.ToLongTimeString()},
                                                            _ListGroup[wayIndex]);
            listView_SpecPLCControlList.Items.Add(lv);
        }
        #endregion

        #region 界面操作事件
        /// <summary>
        /// 编辑按钮点击事件
        /// </summary>
        private void crystalButton_Edit_Click(object sender, EventArgs e)
        {
            // The dialog receives the stored objects and the stored language file name, so this
            // needs UpdatePLCCustomInfo to have run first.
            Form_ConfigSchedualPLC frmConfigSchedualPLC = new Form_ConfigSchedualPLC();
            frmConfigSchedualPLC.UpdateLanguage(_lanFileName);
            frmConfigSchedualPLC.UpdatePLCCustomInfo(_plcOperInfo, _noteInfo);
            if (frmConfigSchedualPLC.ShowDialog() == DialogResult.OK)
            {
                int plcIndex = frmConfigSchedualPLC.PLCCustomSchedualInfo.PLCIndex;
                // Holding the lock on this PLC's entry in FrmMain.PLCCurOperData keeps the copy
                // and the IsReset flag from interleaving with other code that takes the same lock.
                lock (FrmMain.PLCCurOperData[plcIndex].lockObj)
                {
                    frmConfigSchedualPLC.PLCCustomSchedualInfo.CopyTo(_plcOperInfo);
                    FrmMain.PLCCurOperData[plcIndex].IsReset = true;
                }
                // Rebuilds groups and rows from the updated _plcOperInfo.
                UpdatePLCCustomInfo(_plcOperInfo, _noteInfo);
            }
        }

        #endregion


    }
}
