/*
 * Builds a dialog that edits the controller mapping region and the per-assigner board row and
 * column counts held in a ChipInfo. The constructor sets up grid columns bound to a BindingSource,
 * can collapse the mapping-region column, and then UpdataControls copies the ChipInfo values into
 * the spin boxes and one list row per assigner. The OK handler writes the position, size and every
 * row's counts back into the same ChipInfo. It also derives one connection type from comparing the
 * two start-row boxes and applies it to all assigners. While the column-count cell is edited, a
 * text handler locks or unlocks the rear start-row box and can clamp the typed count to 8.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using LCT.Common;
using SyveTra.Parse;

namespace LCT.Client
{
	public class Form_ControllerSetting : System.Windows.Forms.Form
	{
        /// <summary>
        /// Order matters: InitAssignBoardList binds the grid to the list before UpdataControls
        /// fills that list, and _CurChipInfo must be assigned before UpdataControls reads it.
        /// </summary>
        public Form_ControllerSetting(SettingMode SetMode, ChipInfo CurChipInf)
        {
            InitializeComponent();
            InitAssignBoardList();
            // Only AssignBoard mode changes the layout and the title; Controller mode keeps the
            // designer layout.
            if (SetMode == SettingMode.AssignBoard)
            {
                HideControllerSettingZone();
                Text = "分配器设置";
            }
            _CurChipInfo = CurChipInf;
            UpdataControls(TransUpdateType.InitControl);
        }

        public void EnableControls(bool enable)
        {
        }
        /// <summary>
        /// TransType is not read. This reloads every control from _CurChipInfo, always resets the
        /// front start-row box to 0, and rebuilds the list from scratch, so repeated calls do not
        /// pile up rows.
        /// </summary>
        public void UpdataControls(TransUpdateType TransType)
        {
            numericUpDown_CtrX.Value = _CurChipInfo.controllerInfo.xpos;
            numericUpDown_CtrY.Value = _CurChipInfo.controllerInfo.ypos;
            numericUpDown_CtrW.Value = _CurChipInfo.controllerInfo.width;
            numericUpDown_CtrH.Value = _CurChipInfo.controllerInfo.height;
            numericUpDown_AssignCnt.Value = _CurChipInfo.controllerInfo.AssignerCount;
            numericUpDown_First8StartRow.Value = 0;
            AssignerConnectType connType = AssignerConnectType.Normal;
            int nRow = 0;
            // 只有底层硬件中有分配器，才有连接方式
            if (_CurChipInfo.controllerInfo.AssignerCount > 0)
            {
                // Only assigner 0's connection is read and shown, because the OK handler writes
                // the same type and row to every assigner. With no assigners the rear box stays at
                // 0.
                _CurChipInfo.controllerInfo.GetAssignerConnect(0, out connType, out nRow);
            }
            numericUpDown_Last8StartRow.Value = nRow;

            ClearAssignBoardList();
            uint nAssignCnt = _CurChipInfo.controllerInfo.AssignerCount;
            // GetAssignerInfo yields columns then rows, and AddAssignBoardToList takes rows then
            // columns, so the arguments are swapped on purpose to match.
            for (int i = 0; i < nAssignCnt; i++)
            {
                byte nCols, nRows;
                _CurChipInfo.controllerInfo.GetAssignerInfo((byte)i, out nCols, out nRows);
                AddAssignBoardToList(nRows, nCols);
            }
        }
        
        /// <summary>
        /// Setting this does not refresh the controls; call UpdataControls afterwards to show the
        /// new values.
        /// </summary>
        public ChipInfo CurChipInfo
        {
            get { return _CurChipInfo; }
            set { _CurChipInfo = value; }
        }

        ///////////////////////////////////////////////////////////
        //Internal
        private void HideControllerSettingZone()
        {
            // Column 0 holds the mapping-region group and is 163 pixels wide in the designer.
            // Setting it to 0 and shrinking the form by the same amount turns 393 into 230, so no
            // empty strip remains.
            TableLayoutColumnStyleCollection listStyles = tableLayoutPanel_ControllerSet.ColumnStyles;
            int w = (int)listStyles[0].Width;

            listStyles[0].Width = 0;

            Width -= w;
        }
        private void InitAssignBoardList()
        {
            dataGridView_ScanBoardList.AutoGenerateColumns = false;
            dataGridView_ScanBoardList.RowHeadersWidth = 20;
            // With the designer sizes, (212 - 20 - 40) / 2 = 76, so each count column gets 75 next
            // to the 40-pixel index column.
            int w = (dataGridView_ScanBoardList.Width - dataGridView_ScanBoardList.RowHeadersWidth - 40) / 2;

            // 序号列
            DataGridViewTextBoxColumn colIndex = new DataGridViewTextBoxColumn();
            colIndex.DataPropertyName = "Index";
            colIndex.HeaderText = _AssignBdListHeadNames[0];
            colIndex.Name = "Index";
            colIndex.ReadOnly = true;
            colIndex.Width = 40;
            dataGridView_ScanBoardList.Columns.Add(colIndex);
            // 扫描板行数列
            DataGridViewTextBoxColumn colScanBoardRows = new DataGridViewTextBoxColumn();
            colScanBoardRows.DataPropertyName = "ScanBoardRows";
            colScanBoardRows.HeaderText = _AssignBdListHeadNames[1];
            colScanBoardRows.Name = "ScanBoardRows";
            colScanBoardRows.ReadOnly = false;
            colScanBoardRows.Width = w - 1;
            dataGridView_ScanBoardList.Columns.Add(colScanBoardRows);
            // 扫描板列数列
            DataGridViewTextBoxColumn colScanBoardCols = new DataGridViewTextBoxColumn();
            colScanBoardCols.DataPropertyName = "ScanBoardCols";
            colScanBoardCols.HeaderText = _AssignBdListHeadNames[2];
            colScanBoardCols.Name = "ScanBoardCols";
            colScanBoardCols.ReadOnly = false;
            colScanBoardCols.Width = w - 1;
            dataGridView_ScanBoardList.Columns.Add(colScanBoardCols);
            dataGridView_ScanBoardList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            dataGridView_ScanBoardList.AutoGenerateColumns = false;
            dataGridView_ScanBoardList.AllowUserToAddRows = false;
            // AutoGenerateColumns is false, so only the three columns above show. Their
            // DataPropertyName values must match the AssignBoardRow property names for the cells
            // to bind.
            dataGridView_ScanBoardList.DataSource = _AssignBoardListSource;
            
        }

        private void ClearAssignBoardList()
        {
            _AssignBoardListSource.Clear();
        }
        /// <summary>
        /// The index is Count + 1, so rows are numbered from 1 in the order they are added. Removal
        /// happens only from the end, so the numbering stays contiguous. Exceptions are swallowed,
        /// and a failed add leaves the list unchanged.
        /// </summary>
        private void AddAssignBoardToList(uint Rows, uint Cols)
        {
            try
            {
                _AssignBoardListSource.Add(new AssignBoardRow((uint)_AssignBoardListSource.Count + 1, Rows, Cols));
            }
            catch (Exception)
            {
            }
        }
        
        private void Form_AssignBoardSetting_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Equal start-row boxes give Normal with row 0. Different boxes give Mirror with the rear
        /// box's row; for example, front 0 and rear 4 gives Mirror, 4. Closing the dialog comes
        /// from the button's DialogResult, not from this handler.
        /// </summary>
        private void button_OK_Click(object sender, System.EventArgs e)
        {      
            AssignerConnectType connType = AssignerConnectType.Normal;
            int row = 0;
            if (numericUpDown_First8StartRow.Value != numericUpDown_Last8StartRow.Value)
            {
                connType = AssignerConnectType.Mirror;
                row = (int)numericUpDown_Last8StartRow.Value;
            }

            // 控制器映射区域
            _CurChipInfo.controllerInfo.xpos = (int)numericUpDown_CtrX.Value;
            _CurChipInfo.controllerInfo.ypos = (int)numericUpDown_CtrY.Value;
            _CurChipInfo.controllerInfo.width = (int)numericUpDown_CtrW.Value;
            _CurChipInfo.controllerInfo.height = (int)numericUpDown_CtrH.Value;

            // 设置每个分配器带载板行列数
            try
            {
                // The loop runs to ChipInfo's AssignerCount and reads list rows by position. If
                // the list is shorter, the indexer throws and the remaining assigners keep their
                // old values, while the mapping region above is already saved. In an unchecked
                // context, counts above 255 keep only their low 8 bits in the byte casts.
                for (int i = 0; i < (int)_CurChipInfo.controllerInfo.AssignerCount; i++)
                {
                    AssignBoardRow abRow = (AssignBoardRow)_AssignBoardListSource[i];
                    _CurChipInfo.controllerInfo.SetAssignerInfo((byte)i, (byte)abRow.ScanBoardCols, (byte)abRow.ScanBoardRows);
                    _CurChipInfo.controllerInfo.SetAssignerConnect((byte)i, connType, row);
                }
            }
            catch (Exception)
            {
            }
        }

        private void button_SetAssignCount_Click(object sender, System.EventArgs e)
        {
            try
            {            
                // AllowUserToAddRows is false, so Rows.Count equals the list count with no
                // placeholder row. For example, with 3 rows and a box value of 5, this adds two
                // zeroed rows numbered 4 and 5.
                if (numericUpDown_AssignCnt.Value > dataGridView_ScanBoardList.Rows.Count)
                {
                    int addAssignerCnt = (int)numericUpDown_AssignCnt.Value - dataGridView_ScanBoardList.Rows.Count;
                    for (int i = 0; i < addAssignerCnt; i++)
                    {                        
                        AddAssignBoardToList(0, 0);
                    }
                }
                else
                {
                    int delAssignerCnt = dataGridView_ScanBoardList.Rows.Count - (int)numericUpDown_AssignCnt.Value;
                    for (int i = 0; i < delAssignerCnt; i++)
                    {                        
                        // Rows are taken off the end so the remaining indexes stay 1..N.
                        _AssignBoardListSource.RemoveAt(_AssignBoardListSource.Count - 1);
                    }                    
                }
               
            }
            catch (Exception)
            {
            }
            
        }

        /// <summary>
        /// Holds one grid row. The grid finds its three properties by name through
        /// DataPropertyName.
        /// </summary>
        private class AssignBoardRow
        {
            public uint Index
            {
                set
                {
                    _nIndex = value;
                }
                get
                {
                    return _nIndex;
                }

            }

            public uint ScanBoardRows
            {
                set
                {
                    _nScanBoardRows = value;
                }
                get
                {
                    return _nScanBoardRows;
                }

            }

            public uint ScanBoardCols
            {
                set
                {
                    _nScanBoardCols = value;
                }
                get
                {
                    return _nScanBoardCols;
                }

            }

            public AssignBoardRow(uint nIndex, uint nRows, uint nCols)
            {
                _nIndex = nIndex;
                _nScanBoardRows = nRows;
                _nScanBoardCols = nCols;
            }

            /// <summary>
            /// These start at 0 so rows added by the count button show zero rows and columns until
            /// edited.
            /// </summary>
            private uint _nIndex = 0;        // 分配器序号
            private uint _nScanBoardRows = 0;    // 行
            private uint _nScanBoardCols = 0;    // 列
        }

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds only designer-created items such as the tooltip, so it is disposed
            // only on explicit disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_ControllerSetting));
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.tableLayoutPanel_ControllerSet = new System.Windows.Forms.TableLayoutPanel();
            this.panel_Button = new System.Windows.Forms.Panel();
            this.groupBox_CtrInfo = new System.Windows.Forms.GroupBox();
            this.numericUpDown_CtrH = new Nova.Control.NoNullNumericUpDown();
            this.label_Height = new System.Windows.Forms.Label();
            this.numericUpDown_CtrW = new Nova.Control.NoNullNumericUpDown();
            this.label_CtrWidth = new System.Windows.Forms.Label();
            this.numericUpDown_CtrY = new Nova.Control.NoNullNumericUpDown();
            this.label_CtrY = new System.Windows.Forms.Label();
            this.numericUpDown_CtrX = new Nova.Control.NoNullNumericUpDown();
            this.label_CtrX = new System.Windows.Forms.Label();
            this.groupBox_AssignBdCnt = new System.Windows.Forms.GroupBox();
            this.numericUpDown_AssignCnt = new Nova.Control.NoNullNumericUpDown();
            this.button_SetAssignCount = new System.Windows.Forms.Button();
            this.label_AssignBdCnt = new System.Windows.Forms.Label();
            this.groupBox_AssignBdOutput = new System.Windows.Forms.GroupBox();
            this.label_Last8 = new System.Windows.Forms.Label();
            this.numericUpDown_Last8StartRow = new Nova.Control.NoNullNumericUpDown();
            this.numericUpDown_First8StartRow = new Nova.Control.NoNullNumericUpDown();
            this.label_First8 = new System.Windows.Forms.Label();
            this.groupBox_ScanBdSet = new System.Windows.Forms.GroupBox();
            this.dataGridView_ScanBoardList = new System.Windows.Forms.DataGridView();
            this.toolTip_AssignBsList = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel_ControllerSet.SuspendLayout();
            this.panel_Button.SuspendLayout();
            this.groupBox_CtrInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CtrH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CtrW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CtrY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CtrX)).BeginInit();
            this.groupBox_AssignBdCnt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_AssignCnt)).BeginInit();
            this.groupBox_AssignBdOutput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Last8StartRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_First8StartRow)).BeginInit();
            this.groupBox_ScanBdSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ScanBoardList)).BeginInit();
            this.SuspendLayout();
            // 
            // button_OK
            // 
            this.button_OK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_OK.BackgroundImage")));
            this.button_OK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_OK.FlatAppearance.BorderSize = 0;
            this.button_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_OK.Location = new System.Drawing.Point(47, 8);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(58, 26);
            this.button_OK.TabIndex = 8;
            this.button_OK.Text = "确定";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_Cancel.BackgroundImage")));
            this.button_Cancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.FlatAppearance.BorderSize = 0;
            this.button_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Cancel.Location = new System.Drawing.Point(133, 8);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(58, 26);
            this.button_Cancel.TabIndex = 9;
            this.button_Cancel.Text = "取消";
            this.button_Cancel.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel_ControllerSet
            // 
            this.tableLayoutPanel_ControllerSet.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel_ControllerSet.ColumnCount = 2;
            this.tableLayoutPanel_ControllerSet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 163F));
            this.tableLayoutPanel_ControllerSet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_ControllerSet.Controls.Add(this.panel_Button, 1, 3);
            this.tableLayoutPanel_ControllerSet.Controls.Add(this.groupBox_CtrInfo, 0, 0);
            this.tableLayoutPanel_ControllerSet.Controls.Add(this.groupBox_AssignBdCnt, 1, 0);
            this.tableLayoutPanel_ControllerSet.Controls.Add(this.groupBox_AssignBdOutput, 1, 2);
            this.tableLayoutPanel_ControllerSet.Controls.Add(this.groupBox_ScanBdSet, 1, 1);
            this.tableLayoutPanel_ControllerSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_ControllerSet.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_ControllerSet.Name = "tableLayoutPanel_ControllerSet";
            this.tableLayoutPanel_ControllerSet.RowCount = 5;
            this.tableLayoutPanel_ControllerSet.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 74F));
            this.tableLayoutPanel_ControllerSet.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 109F));
            this.tableLayoutPanel_ControllerSet.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_ControllerSet.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.tableLayoutPanel_ControllerSet.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 14F));
            this.tableLayoutPanel_ControllerSet.Size = new System.Drawing.Size(393, 338);
            this.tableLayoutPanel_ControllerSet.TabIndex = 10;
            // 
            // panel_Button
            // 
            this.panel_Button.Controls.Add(this.button_Cancel);
            this.panel_Button.Controls.Add(this.button_OK);
            this.panel_Button.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Button.Location = new System.Drawing.Point(166, 278);
            this.panel_Button.Name = "panel_Button";
            this.panel_Button.Size = new System.Drawing.Size(224, 43);
            this.panel_Button.TabIndex = 1;
            // 
            // groupBox_CtrInfo
            // 
            this.groupBox_CtrInfo.Controls.Add(this.numericUpDown_CtrH);
            this.groupBox_CtrInfo.Controls.Add(this.label_Height);
            this.groupBox_CtrInfo.Controls.Add(this.numericUpDown_CtrW);
            this.groupBox_CtrInfo.Controls.Add(this.label_CtrWidth);
            this.groupBox_CtrInfo.Controls.Add(this.numericUpDown_CtrY);
            this.groupBox_CtrInfo.Controls.Add(this.label_CtrY);
            this.groupBox_CtrInfo.Controls.Add(this.numericUpDown_CtrX);
            this.groupBox_CtrInfo.Controls.Add(this.label_CtrX);
            this.groupBox_CtrInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox_CtrInfo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox_CtrInfo.Location = new System.Drawing.Point(3, 17);
            this.groupBox_CtrInfo.Name = "groupBox_CtrInfo";
            this.tableLayoutPanel_ControllerSet.SetRowSpan(this.groupBox_CtrInfo, 3);
            this.groupBox_CtrInfo.Size = new System.Drawing.Size(157, 255);
            this.groupBox_CtrInfo.TabIndex = 2;
            this.groupBox_CtrInfo.TabStop = false;
            this.groupBox_CtrInfo.Text = "控制器映射区域";
            // 
            // numericUpDown_CtrH
            // 
            this.numericUpDown_CtrH.Location = new System.Drawing.Point(67, 132);
            this.numericUpDown_CtrH.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown_CtrH.Name = "numericUpDown_CtrH";
            this.numericUpDown_CtrH.Size = new System.Drawing.Size(77, 21);
            this.numericUpDown_CtrH.TabIndex = 7;
            // 
            // label_Height
            // 
            this.label_Height.Location = new System.Drawing.Point(3, 137);
            this.label_Height.Name = "label_Height";
            this.label_Height.Size = new System.Drawing.Size(52, 12);
            this.label_Height.TabIndex = 6;
            this.label_Height.Text = "高度:";
            this.label_Height.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericUpDown_CtrW
            // 
            this.numericUpDown_CtrW.Location = new System.Drawing.Point(67, 99);
            this.numericUpDown_CtrW.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown_CtrW.Name = "numericUpDown_CtrW";
            this.numericUpDown_CtrW.Size = new System.Drawing.Size(77, 21);
            this.numericUpDown_CtrW.TabIndex = 5;
            // 
            // label_CtrWidth
            // 
            this.label_CtrWidth.Location = new System.Drawing.Point(3, 105);
            this.label_CtrWidth.Name = "label_CtrWidth";
            this.label_CtrWidth.Size = new System.Drawing.Size(52, 12);
            this.label_CtrWidth.TabIndex = 4;
            this.label_CtrWidth.Text = "宽度:";
            this.label_CtrWidth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericUpDown_CtrY
            // 
            this.numericUpDown_CtrY.Location = new System.Drawing.Point(67, 66);
            this.numericUpDown_CtrY.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown_CtrY.Name = "numericUpDown_CtrY";
            this.numericUpDown_CtrY.Size = new System.Drawing.Size(77, 21);
            this.numericUpDown_CtrY.TabIndex = 3;
            // 
            // label_CtrY
            // 
            this.label_CtrY.Location = new System.Drawing.Point(3, 73);
            this.label_CtrY.Name = "label_CtrY";
            this.label_CtrY.Size = new System.Drawing.Size(58, 12);
            this.label_CtrY.TabIndex = 2;
            this.label_CtrY.Text = "Y偏移:";
            this.label_CtrY.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericUpDown_CtrX
            // 
            this.numericUpDown_CtrX.Location = new System.Drawing.Point(67, 34);
            this.numericUpDown_CtrX.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown_CtrX.Name = "numericUpDown_CtrX";
            this.numericUpDown_CtrX.Size = new System.Drawing.Size(77, 21);
            this.numericUpDown_CtrX.TabIndex = 1;
            // 
            // label_CtrX
            // 
            this.label_CtrX.Location = new System.Drawing.Point(3, 40);
            this.label_CtrX.Name = "label_CtrX";
            this.label_CtrX.Size = new System.Drawing.Size(58, 12);
            this.label_CtrX.TabIndex = 0;
            this.label_CtrX.Text = "X偏移:";
            this.label_CtrX.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox_AssignBdCnt
            // 
            this.groupBox_AssignBdCnt.Controls.Add(this.numericUpDown_AssignCnt);
            this.groupBox_AssignBdCnt.Controls.Add(this.button_SetAssignCount);
            this.groupBox_AssignBdCnt.Controls.Add(this.label_AssignBdCnt);
            this.groupBox_AssignBdCnt.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox_AssignBdCnt.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox_AssignBdCnt.Location = new System.Drawing.Point(166, 12);
            this.groupBox_AssignBdCnt.Name = "groupBox_AssignBdCnt";
            this.groupBox_AssignBdCnt.Size = new System.Drawing.Size(224, 59);
            this.groupBox_AssignBdCnt.TabIndex = 10;
            this.groupBox_AssignBdCnt.TabStop = false;
            this.groupBox_AssignBdCnt.Text = "分配器个数";
            // 
            // numericUpDown_AssignCnt
            // 
            this.numericUpDown_AssignCnt.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown_AssignCnt.Location = new System.Drawing.Point(47, 25);
            this.numericUpDown_AssignCnt.Name = "numericUpDown_AssignCnt";
            this.numericUpDown_AssignCnt.ReadOnly = true;
            this.numericUpDown_AssignCnt.Size = new System.Drawing.Size(90, 21);
            this.numericUpDown_AssignCnt.TabIndex = 6;
            // 
            // button_SetAssignCount
            // 
            this.button_SetAssignCount.Location = new System.Drawing.Point(159, 23);
            this.button_SetAssignCount.Name = "button_SetAssignCount";
            this.button_SetAssignCount.Size = new System.Drawing.Size(56, 23);
            this.button_SetAssignCount.TabIndex = 7;
            this.button_SetAssignCount.Text = "确定";
            this.button_SetAssignCount.UseVisualStyleBackColor = true;
            this.button_SetAssignCount.Visible = false;
            this.button_SetAssignCount.Click += new System.EventHandler(this.button_SetAssignCount_Click);
            // 
            // label_AssignBdCnt
            // 
            this.label_AssignBdCnt.Location = new System.Drawing.Point(6, 28);
            this.label_AssignBdCnt.Name = "label_AssignBdCnt";
            this.label_AssignBdCnt.Size = new System.Drawing.Size(35, 12);
            this.label_AssignBdCnt.TabIndex = 8;
            this.label_AssignBdCnt.Text = "个数:";
            this.label_AssignBdCnt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox_AssignBdOutput
            // 
            this.groupBox_AssignBdOutput.Controls.Add(this.label_Last8);
            this.groupBox_AssignBdOutput.Controls.Add(this.numericUpDown_Last8StartRow);
            this.groupBox_AssignBdOutput.Controls.Add(this.numericUpDown_First8StartRow);
            this.groupBox_AssignBdOutput.Controls.Add(this.label_First8);
            this.groupBox_AssignBdOutput.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox_AssignBdOutput.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox_AssignBdOutput.Location = new System.Drawing.Point(166, 186);
            this.groupBox_AssignBdOutput.Name = "groupBox_AssignBdOutput";
            this.groupBox_AssignBdOutput.Size = new System.Drawing.Size(224, 86);
            this.groupBox_AssignBdOutput.TabIndex = 3;
            this.groupBox_AssignBdOutput.TabStop = false;
            this.groupBox_AssignBdOutput.Text = "分配器输出口设置";
            // 
            // label_Last8
            // 
            this.label_Last8.Location = new System.Drawing.Point(6, 52);
            this.label_Last8.Name = "label_Last8";
            this.label_Last8.Size = new System.Drawing.Size(147, 26);
            this.label_Last8.TabIndex = 10;
            this.label_Last8.Text = "后八口带载控制板起始行:";
            this.label_Last8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDown_Last8StartRow
            // 
            this.numericUpDown_Last8StartRow.Location = new System.Drawing.Point(159, 52);
            this.numericUpDown_Last8StartRow.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown_Last8StartRow.Name = "numericUpDown_Last8StartRow";
            this.numericUpDown_Last8StartRow.Size = new System.Drawing.Size(54, 21);
            this.numericUpDown_Last8StartRow.TabIndex = 12;
            // 
            // numericUpDown_First8StartRow
            // 
            this.numericUpDown_First8StartRow.Location = new System.Drawing.Point(159, 20);
            this.numericUpDown_First8StartRow.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown_First8StartRow.Name = "numericUpDown_First8StartRow";
            this.numericUpDown_First8StartRow.Size = new System.Drawing.Size(54, 21);
            this.numericUpDown_First8StartRow.TabIndex = 10;
            // 
            // label_First8
            // 
            this.label_First8.Location = new System.Drawing.Point(5, 20);
            this.label_First8.Name = "label_First8";
            this.label_First8.Size = new System.Drawing.Size(148, 27);
            this.label_First8.TabIndex = 9;
            this.label_First8.Text = "前八口带载控制板起始行:";
            this.label_First8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox_ScanBdSet
            // 
            this.groupBox_ScanBdSet.Controls.Add(this.dataGridView_ScanBoardList);
            this.groupBox_ScanBdSet.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox_ScanBdSet.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox_ScanBdSet.Location = new System.Drawing.Point(166, 77);
            this.groupBox_ScanBdSet.Name = "groupBox_ScanBdSet";
            this.groupBox_ScanBdSet.Size = new System.Drawing.Size(224, 103);
            this.groupBox_ScanBdSet.TabIndex = 9;
            this.groupBox_ScanBdSet.TabStop = false;
            this.groupBox_ScanBdSet.Text = "分配器带载控制板行列数";
            // 
            // dataGridView_ScanBoardList
            // 
            this.dataGridView_ScanBoardList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_ScanBoardList.Location = new System.Drawing.Point(6, 20);
            this.dataGridView_ScanBoardList.Name = "dataGridView_ScanBoardList";
            this.dataGridView_ScanBoardList.RowTemplate.Height = 23;
            this.dataGridView_ScanBoardList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView_ScanBoardList.Size = new System.Drawing.Size(212, 74);
            this.dataGridView_ScanBoardList.TabIndex = 8;
            this.dataGridView_ScanBoardList.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView_ScanBoardList_EditingControlShowing);
            // 
            // Form_ControllerSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::LCT.Client.Properties.Resources.seconToolBarBack;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(393, 338);
            this.Controls.Add(this.tableLayoutPanel_ControllerSet);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Form_ControllerSetting";
            this.ShowInTaskbar = false;
            this.Text = "控制器配置";
            this.Load += new System.EventHandler(this.Form_AssignBoardSetting_Load);
            this.tableLayoutPanel_ControllerSet.ResumeLayout(false);
            this.panel_Button.ResumeLayout(false);
            this.groupBox_CtrInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CtrH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CtrW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CtrY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CtrX)).EndInit();
            this.groupBox_AssignBdCnt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_AssignCnt)).EndInit();
            this.groupBox_AssignBdOutput.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Last8StartRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_First8StartRow)).EndInit();
            this.groupBox_ScanBdSet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ScanBoardList)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_ControllerSet;
        private System.Windows.Forms.Panel panel_Button;
        private System.Windows.Forms.GroupBox groupBox_CtrInfo;
        private Nova.Control.NoNullNumericUpDown numericUpDown_CtrH;
        private System.Windows.Forms.Label label_Height;
        private Nova.Control.NoNullNumericUpDown numericUpDown_CtrW;
        private System.Windows.Forms.Label label_CtrWidth;
        private Nova.Control.NoNullNumericUpDown numericUpDown_CtrY;
        private System.Windows.Forms.Label label_CtrY;
        private Nova.Control.NoNullNumericUpDown numericUpDown_CtrX;
        private System.Windows.Forms.Label label_CtrX;
        private System.Windows.Forms.GroupBox groupBox_AssignBdOutput;
        private Nova.Control.NoNullNumericUpDown numericUpDown_AssignCnt;
        private System.Windows.Forms.DataGridView dataGridView_ScanBoardList;
        private System.Windows.Forms.Button button_SetAssignCount;
        private System.Windows.Forms.Label label_AssignBdCnt;
        private Nova.Control.NoNullNumericUpDown numericUpDown_Last8StartRow;
        private Nova.Control.NoNullNumericUpDown numericUpDown_First8StartRow;
        private System.Windows.Forms.Label label_First8;
        private System.Windows.Forms.GroupBox groupBox_ScanBdSet;
        private System.Windows.Forms.Label label_Last8;
        private System.Windows.Forms.GroupBox groupBox_AssignBdCnt;
        private System.Windows.Forms.ToolTip toolTip_AssignBsList;

        /// <summary>
        /// Only column 2, the control-board column count, gets the TextChanged hook. The column and
        /// row checks skip header positions, which report index -1.
        /// </summary>
        private void dataGridView_ScanBoardList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                if (dataGridView_ScanBoardList.CurrentCell.ColumnIndex != -1
                    && dataGridView_ScanBoardList.CurrentCell.ColumnIndex == 2
                    && dataGridView_ScanBoardList.CurrentCell.RowIndex != -1)
                {
                    (e.Control as TextBox).TextChanged += new EventHandler(ListCell_TextChanged);
                }               
            }           
            catch (Exception)
            {
                
            }
           
        }

        /// <summary>
        /// This handler checks the column again before acting. Text that does not parse as an
        /// integer is ignored.
        /// </summary>
        private void ListCell_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView_ScanBoardList.CurrentCell.ColumnIndex != 2)
                {
                    return;
                }
                
                TextBox cell = sender as TextBox;
                int ncf;
                if (!int.TryParse(cell.Text, out ncf))
                {
                    return;
                }                

                // A count of 8 or fewer lets the user edit the rear start row in steps of 1.
                if (ncf <= 8)
                {
                    numericUpDown_Last8StartRow.ReadOnly = false;
                    numericUpDown_Last8StartRow.Increment = 1;
                }
                else
                {
                    // A count above 8 is accepted only while the rear start row is 0, and then
                    // that box is locked. If a rear start row is already set, the cell text is
                    // forced back to 8. For example, typing 12 with a rear row of 3 turns the cell
                    // into "8".
                    if (numericUpDown_Last8StartRow.Value != 0)
                    {
                       ncf = 8;
                       cell.Text = ncf.ToString();
                    }
                    else
                    {
                        numericUpDown_Last8StartRow.ReadOnly = true;
                        numericUpDown_Last8StartRow.Increment = 0;
                    }
                    
                }
            }
            catch (Exception)
            {
                
            }
        }
        // enumeration
        public enum SettingMode
        {
            /// <summary>
            /// Controller keeps the full layout; only AssignBoard is tested in the constructor.
            /// </summary>
            Controller = 0,
            AssignBoard = 1
        }

        // private data members
        private ChipInfo            _CurChipInfo;
        /// <summary>
        /// One row per assigner, in assigner order. The grid, UpdataControls, the count button and
        /// the OK handler all share this list.
        /// </summary>
        private BindingSource    _AssignBoardListSource = new BindingSource();

        // private constant
        private static string[]    _AssignBdListHeadNames = { "序号", "控制板行数", "控制板列数" };
	}
}
