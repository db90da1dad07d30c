/*
 * Shows a fixed-size dialog listing schedule entries that were rejected because they repeat or
 * conflict with existing ones. The constructor builds the designer layout and then six list
 * groups, one per way index. GetData walks each conflicting item's days and adds one row per day
 * to the group of that item's way. GetPLCIndex puts a number in the label at the top. Text is
 * switched to the current language when the form loads, and the OK button closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Nova.Control;
using Nova.Resource.Language;

namespace LCT.Client
{
    /// <summary>
    /// 发生时间冲突的提示对话框
    /// </summary>
    public class Form_Warn : Form
    {
        private System.ComponentModel.IContainer components;
        private ListView listView_SameList;
        private ColumnHeader columnHeader_Date;
        private ColumnHeader columnHeader_StartTime;
        private ColumnHeader columnHeader_StopTime;
        private Label lbl_Index;
        private Label label_ElapseNote;
        private CrystalButton crystalButton_OK;

        #region const member
        /// <summary>
        /// Holds the six groups built by PLCCustomList_InitGroups, where slot i is the group for
        /// way index i. Rows can only be placed after the constructor has filled this array.
        /// </summary>
        private ListViewGroup[] _ListGroup = new ListViewGroup[6];
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public Form_Warn()
        {
            InitializeComponent();
            PLCCustomList_InitGroups();
        }


        /// <summary>
        /// 获得数据
        /// </summary>
        /// <param name="_conflictPLCWayOperInfoList"></param>
        public void GetData(List<PLCWayOperInfo> _conflictPLCWayOperInfoList)
        {

            // Each DayOperList entry becomes its own row, so an item with three days adds three
            // rows under its way's group. Rows are only added and never cleared, so calling this
            // twice shows both sets.
            foreach (PLCWayOperInfo plcInfo in _conflictPLCWayOperInfoList)
            {
                foreach (DayOperInfo dayInfo in plcInfo.DayOperList)
                {
                    PLCCustomList_AddItems(plcInfo.WayIndex, dayInfo);
                }
            }
        }

        /// <summary>
        /// 显示序号
        /// </summary>
        /// <param name="index"></param>
        public void GetPLCIndex(int index)
        {
            lbl_Index.Text = index.ToString();
        }

        /// <summary>
        /// Builds one three-column row: weekday text, open time and close time, with both times in
        /// short time format. A way index outside 0..5, such as 6 or -1, is dropped silently
        /// because no group exists for it.
        /// </summary>
        private void PLCCustomList_AddItems(int wayIndex, DayOperInfo dayOperInf)
        {
            if (wayIndex < 0 || wayIndex >= 6)
            {
                return;
            }

            ListViewItem lvi;
            // The weekday enum's integer value indexes the localized weekday names, so it must lie
            // within that array.
            lvi = new ListViewItem(new string[] { UC_PLCControl_Schedual.LangRes_WeekDay[(int)dayOperInf.weekDay], dayOperInf.dtOpenTime.ToShortTimeString(), 
                dayOperInf.dtCloseTime.ToShortTimeString() }, _ListGroup[wayIndex]);
            listView_SameList.Items.Add(lvi);
        }

        /// <summary>
        /// 初始化分组
        /// </summary>
        private void PLCCustomList_InitGroups()
        {
            this.listView_SameList.Groups.Clear();
            for (int i = 0; i < 6; i++)
            {
                // Group captions count from one, so index 0 is shown as the way name followed by
                // 1.
                _ListGroup[i] = new ListViewGroup(UC_PLCControl_Schedual.LangRes_WayName + (i + 1).ToString());
                this.listView_SameList.Groups.Add(_ListGroup[i]);
            }
        }

        private void crystalButton_OK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Frm_Warn_Load(object sender, EventArgs e)
        {
            // Replaces the designer's Chinese text with the strings from the current language file
            // while the form loads.
            MultiLanguageUtils.UpdateLanguage(FrmMain.GetLanguageFileName(), this);
        }

        #region Windows 窗体设计器生成的代码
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
            this.listView_SameList = new System.Windows.Forms.ListView();
            this.columnHeader_Date = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_StartTime = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_StopTime = new System.Windows.Forms.ColumnHeader();
            this.lbl_Index = new System.Windows.Forms.Label();
            this.label_ElapseNote = new System.Windows.Forms.Label();
            this.crystalButton_OK = new CrystalButton();
            this.SuspendLayout();
            // 
            // listView_SameList
            // 
            this.listView_SameList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_Date,
            this.columnHeader_StartTime,
            this.columnHeader_StopTime});
            this.listView_SameList.Location = new System.Drawing.Point(12, 48);
            this.listView_SameList.Name = "listView_SameList";
            this.listView_SameList.Size = new System.Drawing.Size(320, 245);
            this.listView_SameList.TabIndex = 1;
            this.listView_SameList.UseCompatibleStateImageBehavior = false;
            this.listView_SameList.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader_Date
            // 
            this.columnHeader_Date.Tag = "columnHeader_Date";
            this.columnHeader_Date.Text = "星期";
            // 
            // columnHeader_StartTime
            // 
            this.columnHeader_StartTime.Tag = "columnHeader_StartTime";
            this.columnHeader_StartTime.Text = "启动时间";
            this.columnHeader_StartTime.Width = 85;
            // 
            // columnHeader_StopTime
            // 
            this.columnHeader_StopTime.Tag = "columnHeader_StopTime";
            this.columnHeader_StopTime.Text = "关闭时间";
            this.columnHeader_StopTime.Width = 85;
            // 
            // lbl_Index
            // 
            this.lbl_Index.AutoSize = true;
            this.lbl_Index.Location = new System.Drawing.Point(81, 9);
            this.lbl_Index.Name = "lbl_Index";
            this.lbl_Index.Size = new System.Drawing.Size(0, 12);
            this.lbl_Index.TabIndex = 3;
            this.lbl_Index.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ElapseNote
            // 
            this.label_ElapseNote.Location = new System.Drawing.Point(12, 6);
            this.label_ElapseNote.Name = "label_ElapseNote";
            this.label_ElapseNote.Size = new System.Drawing.Size(320, 36);
            this.label_ElapseNote.TabIndex = 4;
            this.label_ElapseNote.Text = "添加项出现以下重复或冲突，重复或冲突的项不会被添加。";
            this.label_ElapseNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // crystalButton_OK
            // 
            this.crystalButton_OK.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_OK.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_OK.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_OK.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_OK.ButtonCornorRadius = 5;
            this.crystalButton_OK.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_OK.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_OK.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_OK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_OK.IsButtonFoucs = false;
            this.crystalButton_OK.Location = new System.Drawing.Point(130, 305);
            this.crystalButton_OK.Name = "crystalButton_OK";
            this.crystalButton_OK.Size = new System.Drawing.Size(86, 32);
            this.crystalButton_OK.TabIndex = 5;
            this.crystalButton_OK.Text = "确定";
            this.crystalButton_OK.Transparency = 50;
            this.crystalButton_OK.UseVisualStyleBackColor = false;
            this.crystalButton_OK.Click += new System.EventHandler(this.crystalButton_OK_Click);
            // 
            // Form_Warn
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(347, 346);
            this.Controls.Add(this.crystalButton_OK);
            this.Controls.Add(this.label_ElapseNote);
            this.Controls.Add(this.lbl_Index);
            this.Controls.Add(this.listView_SameList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "Frm_Warn";
            this.ShowIcon = false;
            this.Text = "消息";
            this.Load += new System.EventHandler(this.Frm_Warn_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
