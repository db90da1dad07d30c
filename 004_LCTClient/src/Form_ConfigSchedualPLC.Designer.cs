namespace LCT.Client
{
    partial class Form_ConfigSchedualPLC
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.groupBox_Add = new System.Windows.Forms.GroupBox();
            this.label_Way = new System.Windows.Forms.Label();
            this.comboBox_Way = new System.Windows.Forms.ComboBox();
            this.checkBox_Sun = new System.Windows.Forms.CheckBox();
            this.checkBox_Mon = new System.Windows.Forms.CheckBox();
            this.checkBox_Tues = new System.Windows.Forms.CheckBox();
            this.checkBox_Wed = new System.Windows.Forms.CheckBox();
            this.checkBox_Thur = new System.Windows.Forms.CheckBox();
            this.checkBox_Fri = new System.Windows.Forms.CheckBox();
            this.checkBox_Sat = new System.Windows.Forms.CheckBox();
            this.label_OpenTime = new System.Windows.Forms.Label();
            this.dateTimePicker_OpenTime = new System.Windows.Forms.DateTimePicker();
            this.label_CloseTime = new System.Windows.Forms.Label();
            this.dateTimePicker_CloseTime = new System.Windows.Forms.DateTimePicker();
            this.crystalButton_Add = new Nova.Control.CrystalButton();
            this.listView_Schedual = new System.Windows.Forms.ListView();
            this.columnHeader_Date = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_StartTime = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_StopTime = new System.Windows.Forms.ColumnHeader();
            this.crystalButton_Delete = new Nova.Control.CrystalButton();
            this.crystalButton_OK = new Nova.Control.CrystalButton();
            this.crystalButton_Cancel = new Nova.Control.CrystalButton();
            this.groupBox_Add.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Add
            // 
            this.groupBox_Add.Controls.Add(this.label_Way);
            this.groupBox_Add.Controls.Add(this.comboBox_Way);
            this.groupBox_Add.Controls.Add(this.checkBox_Sun);
            this.groupBox_Add.Controls.Add(this.checkBox_Mon);
            this.groupBox_Add.Controls.Add(this.checkBox_Tues);
            this.groupBox_Add.Controls.Add(this.checkBox_Wed);
            this.groupBox_Add.Controls.Add(this.checkBox_Thur);
            this.groupBox_Add.Controls.Add(this.checkBox_Fri);
            this.groupBox_Add.Controls.Add(this.checkBox_Sat);
            this.groupBox_Add.Controls.Add(this.label_OpenTime);
            this.groupBox_Add.Controls.Add(this.dateTimePicker_OpenTime);
            this.groupBox_Add.Controls.Add(this.label_CloseTime);
            this.groupBox_Add.Controls.Add(this.dateTimePicker_CloseTime);
            this.groupBox_Add.Controls.Add(this.crystalButton_Add);
            this.groupBox_Add.Location = new System.Drawing.Point(12, 8);
            this.groupBox_Add.Name = "groupBox_Add";
            this.groupBox_Add.Size = new System.Drawing.Size(436, 126);
            this.groupBox_Add.TabIndex = 0;
            this.groupBox_Add.TabStop = false;
            this.groupBox_Add.Text = "添加";
            // 
            // label_Way
            // 
            this.label_Way.Location = new System.Drawing.Point(10, 20);
            this.label_Way.Name = "label_Way";
            this.label_Way.Size = new System.Drawing.Size(64, 21);
            this.label_Way.TabIndex = 0;
            this.label_Way.Text = "电源路：";
            this.label_Way.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_Way
            // 
            this.comboBox_Way.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Way.FormattingEnabled = true;
            this.comboBox_Way.Location = new System.Drawing.Point(80, 20);
            this.comboBox_Way.Name = "comboBox_Way";
            this.comboBox_Way.Size = new System.Drawing.Size(200, 20);
            this.comboBox_Way.TabIndex = 1;
            // 
            // checkBox_Sun
            // 
            this.checkBox_Sun.Location = new System.Drawing.Point(10, 52);
            this.checkBox_Sun.Name = "checkBox_Sun";
            this.checkBox_Sun.Size = new System.Drawing.Size(60, 20);
            this.checkBox_Sun.TabIndex = 2;
            this.checkBox_Sun.Text = "星期日";
            this.checkBox_Sun.UseVisualStyleBackColor = true;
            // 
            // checkBox_Mon
            // 
            this.checkBox_Mon.Location = new System.Drawing.Point(70, 52);
            this.checkBox_Mon.Name = "checkBox_Mon";
            this.checkBox_Mon.Size = new System.Drawing.Size(60, 20);
            this.checkBox_Mon.TabIndex = 3;
            this.checkBox_Mon.Text = "星期一";
            this.checkBox_Mon.UseVisualStyleBackColor = true;
            // 
            // checkBox_Tues
            // 
            this.checkBox_Tues.Location = new System.Drawing.Point(130, 52);
            this.checkBox_Tues.Name = "checkBox_Tues";
            this.checkBox_Tues.Size = new System.Drawing.Size(60, 20);
            this.checkBox_Tues.TabIndex = 4;
            this.checkBox_Tues.Text = "星期二";
            this.checkBox_Tues.UseVisualStyleBackColor = true;
            // 
            // checkBox_Wed
            // 
            this.checkBox_Wed.Location = new System.Drawing.Point(190, 52);
            this.checkBox_Wed.Name = "checkBox_Wed";
            this.checkBox_Wed.Size = new System.Drawing.Size(60, 20);
            this.checkBox_Wed.TabIndex = 5;
            this.checkBox_Wed.Text = "星期三";
            this.checkBox_Wed.UseVisualStyleBackColor = true;
            // 
            // checkBox_Thur
            // 
            this.checkBox_Thur.Location = new System.Drawing.Point(250, 52);
            this.checkBox_Thur.Name = "checkBox_Thur";
            this.checkBox_Thur.Size = new System.Drawing.Size(60, 20);
            this.checkBox_Thur.TabIndex = 6;
            this.checkBox_Thur.Text = "星期四";
            this.checkBox_Thur.UseVisualStyleBackColor = true;
            // 
            // checkBox_Fri
            // 
            this.checkBox_Fri.Location = new System.Drawing.Point(310, 52);
            this.checkBox_Fri.Name = "checkBox_Fri";
            this.checkBox_Fri.Size = new System.Drawing.Size(60, 20);
            this.checkBox_Fri.TabIndex = 7;
            this.checkBox_Fri.Text = "星期五";
            this.checkBox_Fri.UseVisualStyleBackColor = true;
            // 
            // checkBox_Sat
            // 
            this.checkBox_Sat.Location = new System.Drawing.Point(370, 52);
            this.checkBox_Sat.Name = "checkBox_Sat";
            this.checkBox_Sat.Size = new System.Drawing.Size(60, 20);
            this.checkBox_Sat.TabIndex = 8;
            this.checkBox_Sat.Text = "星期六";
            this.checkBox_Sat.UseVisualStyleBackColor = true;
            // 
            // label_OpenTime
            // 
            this.label_OpenTime.Location = new System.Drawing.Point(10, 86);
            this.label_OpenTime.Name = "label_OpenTime";
            this.label_OpenTime.Size = new System.Drawing.Size(70, 21);
            this.label_OpenTime.TabIndex = 9;
            this.label_OpenTime.Text = "启动时间：";
            this.label_OpenTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dateTimePicker_OpenTime
            // 
            this.dateTimePicker_OpenTime.CustomFormat = "HH:mm:ss";
            this.dateTimePicker_OpenTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_OpenTime.Location = new System.Drawing.Point(80, 86);
            this.dateTimePicker_OpenTime.Name = "dateTimePicker_OpenTime";
            this.dateTimePicker_OpenTime.ShowUpDown = true;
            this.dateTimePicker_OpenTime.Size = new System.Drawing.Size(90, 21);
            this.dateTimePicker_OpenTime.TabIndex = 10;
            // 
            // label_CloseTime
            // 
            this.label_CloseTime.Location = new System.Drawing.Point(182, 86);
            this.label_CloseTime.Name = "label_CloseTime";
            this.label_CloseTime.Size = new System.Drawing.Size(70, 21);
            this.label_CloseTime.TabIndex = 11;
            this.label_CloseTime.Text = "关闭时间：";
            this.label_CloseTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dateTimePicker_CloseTime
            // 
            this.dateTimePicker_CloseTime.CustomFormat = "HH:mm:ss";
            this.dateTimePicker_CloseTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_CloseTime.Location = new System.Drawing.Point(252, 86);
            this.dateTimePicker_CloseTime.Name = "dateTimePicker_CloseTime";
            this.dateTimePicker_CloseTime.ShowUpDown = true;
            this.dateTimePicker_CloseTime.Size = new System.Drawing.Size(90, 21);
            this.dateTimePicker_CloseTime.TabIndex = 12;
            // 
            // crystalButton_Add
            // 
            this.crystalButton_Add.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Add.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_Add.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Add.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_Add.ButtonCornorRadius = 3;
            this.crystalButton_Add.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Add.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Add.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_Add.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_Add.IsButtonFoucs = false;
            this.crystalButton_Add.Location = new System.Drawing.Point(350, 80);
            this.crystalButton_Add.Name = "crystalButton_Add";
            this.crystalButton_Add.Size = new System.Drawing.Size(75, 32);
            this.crystalButton_Add.TabIndex = 13;
            this.crystalButton_Add.Text = "添加";
            this.crystalButton_Add.Transparency = 50;
            this.crystalButton_Add.UseVisualStyleBackColor = false;
            this.crystalButton_Add.Click += new System.EventHandler(this.crystalButton_Add_Click);
            // 
            // listView_Schedual
            // 
            this.listView_Schedual.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_Date,
            this.columnHeader_StartTime,
            this.columnHeader_StopTime});
            this.listView_Schedual.FullRowSelect = true;
            this.listView_Schedual.HideSelection = false;
            this.listView_Schedual.Location = new System.Drawing.Point(12, 142);
            this.listView_Schedual.Name = "listView_Schedual";
            this.listView_Schedual.Size = new System.Drawing.Size(436, 210);
            this.listView_Schedual.TabIndex = 1;
            this.listView_Schedual.UseCompatibleStateImageBehavior = false;
            this.listView_Schedual.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader_Date
            // 
            this.columnHeader_Date.Text = "星期";
            this.columnHeader_Date.Width = 100;
            // 
            // columnHeader_StartTime
            // 
            this.columnHeader_StartTime.Text = "启动时间";
            this.columnHeader_StartTime.Width = 120;
            // 
            // columnHeader_StopTime
            // 
            this.columnHeader_StopTime.Text = "关闭时间";
            this.columnHeader_StopTime.Width = 120;
            // 
            // crystalButton_Delete
            // 
            this.crystalButton_Delete.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Delete.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_Delete.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Delete.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_Delete.ButtonCornorRadius = 3;
            this.crystalButton_Delete.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Delete.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Delete.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_Delete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_Delete.IsButtonFoucs = false;
            this.crystalButton_Delete.Location = new System.Drawing.Point(12, 362);
            this.crystalButton_Delete.Name = "crystalButton_Delete";
            this.crystalButton_Delete.Size = new System.Drawing.Size(75, 32);
            this.crystalButton_Delete.TabIndex = 2;
            this.crystalButton_Delete.Text = "删除";
            this.crystalButton_Delete.Transparency = 50;
            this.crystalButton_Delete.UseVisualStyleBackColor = false;
            this.crystalButton_Delete.Click += new System.EventHandler(this.crystalButton_Delete_Click);
            // 
            // crystalButton_OK
            // 
            this.crystalButton_OK.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_OK.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_OK.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_OK.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_OK.ButtonCornorRadius = 3;
            this.crystalButton_OK.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_OK.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.crystalButton_OK.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_OK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_OK.IsButtonFoucs = false;
            this.crystalButton_OK.Location = new System.Drawing.Point(282, 362);
            this.crystalButton_OK.Name = "crystalButton_OK";
            this.crystalButton_OK.Size = new System.Drawing.Size(75, 32);
            this.crystalButton_OK.TabIndex = 3;
            this.crystalButton_OK.Text = "确定";
            this.crystalButton_OK.Transparency = 50;
            this.crystalButton_OK.UseVisualStyleBackColor = false;
            // 
            // crystalButton_Cancel
            // 
            this.crystalButton_Cancel.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Cancel.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_Cancel.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Cancel.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_Cancel.ButtonCornorRadius = 3;
            this.crystalButton_Cancel.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Cancel.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.crystalButton_Cancel.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_Cancel.IsButtonFoucs = false;
            this.crystalButton_Cancel.Location = new System.Drawing.Point(373, 362);
            this.crystalButton_Cancel.Name = "crystalButton_Cancel";
            this.crystalButton_Cancel.Size = new System.Drawing.Size(75, 32);
            this.crystalButton_Cancel.TabIndex = 4;
            this.crystalButton_Cancel.Text = "取消";
            this.crystalButton_Cancel.Transparency = 50;
            this.crystalButton_Cancel.UseVisualStyleBackColor = false;
            // 
            // Form_ConfigSchedualPLC
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.crystalButton_Cancel;
            this.ClientSize = new System.Drawing.Size(460, 406);
            this.Controls.Add(this.crystalButton_Cancel);
            this.Controls.Add(this.crystalButton_OK);
            this.Controls.Add(this.crystalButton_Delete);
            this.Controls.Add(this.listView_Schedual);
            this.Controls.Add(this.groupBox_Add);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_ConfigSchedualPLC";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "自定义控制列表设置";
            this.groupBox_Add.ResumeLayout(false);
            this.groupBox_Add.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_Add;
        private System.Windows.Forms.Label label_Way;
        private System.Windows.Forms.ComboBox comboBox_Way;
        private System.Windows.Forms.CheckBox checkBox_Sun;
        private System.Windows.Forms.CheckBox checkBox_Mon;
        private System.Windows.Forms.CheckBox checkBox_Tues;
        private System.Windows.Forms.CheckBox checkBox_Wed;
        private System.Windows.Forms.CheckBox checkBox_Thur;
        private System.Windows.Forms.CheckBox checkBox_Fri;
        private System.Windows.Forms.CheckBox checkBox_Sat;
        private System.Windows.Forms.Label label_OpenTime;
        private System.Windows.Forms.DateTimePicker dateTimePicker_OpenTime;
        private System.Windows.Forms.Label label_CloseTime;
        private System.Windows.Forms.DateTimePicker dateTimePicker_CloseTime;
        private Nova.Control.CrystalButton crystalButton_Add;
        private System.Windows.Forms.ListView listView_Schedual;
        private System.Windows.Forms.ColumnHeader columnHeader_Date;
        private System.Windows.Forms.ColumnHeader columnHeader_StartTime;
        private System.Windows.Forms.ColumnHeader columnHeader_StopTime;
        private Nova.Control.CrystalButton crystalButton_Delete;
        private Nova.Control.CrystalButton crystalButton_OK;
        private Nova.Control.CrystalButton crystalButton_Cancel;
    }
}
