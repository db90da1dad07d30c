namespace LCT.Client
{
    partial class Form_PointDetect
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_Status = new System.Windows.Forms.Label();
            this.listView_Points = new System.Windows.Forms.ListView();
            this.columnHeader_Controller = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Assigner = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Col = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Row = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Color = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_PointNo = new System.Windows.Forms.ColumnHeader();
            this.btn_Detect = new Nova.Control.CrystalButton();
            this.btn_Close = new Nova.Control.CrystalButton();
            this.SuspendLayout();
            // 
            // label_Status
            // 
            this.label_Status.Location = new System.Drawing.Point(12, 12);
            this.label_Status.Name = "label_Status";
            this.label_Status.Size = new System.Drawing.Size(400, 20);
            this.label_Status.TabIndex = 0;
            this.label_Status.Text = "";
            // 
            // listView_Points
            // 
            this.listView_Points.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_Controller,
            this.columnHeader_Assigner,
            this.columnHeader_Col,
            this.columnHeader_Row,
            this.columnHeader_Color,
            this.columnHeader_PointNo});
            this.listView_Points.FullRowSelect = true;
            this.listView_Points.GridLines = true;
            this.listView_Points.Location = new System.Drawing.Point(12, 38);
            this.listView_Points.Name = "listView_Points";
            this.listView_Points.Size = new System.Drawing.Size(400, 300);
            this.listView_Points.TabIndex = 1;
            this.listView_Points.UseCompatibleStateImageBehavior = false;
            this.listView_Points.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader_Controller
            // 
            this.columnHeader_Controller.Name = "columnHeader_Controller";
            this.columnHeader_Controller.Text = "控制器";
            this.columnHeader_Controller.Width = 60;
            // 
            // columnHeader_Assigner
            // 
            this.columnHeader_Assigner.Name = "columnHeader_Assigner";
            this.columnHeader_Assigner.Text = "分配器";
            this.columnHeader_Assigner.Width = 60;
            // 
            // columnHeader_Col
            // 
            this.columnHeader_Col.Name = "columnHeader_Col";
            this.columnHeader_Col.Text = "列";
            this.columnHeader_Col.Width = 50;
            // 
            // columnHeader_Row
            // 
            this.columnHeader_Row.Name = "columnHeader_Row";
            this.columnHeader_Row.Text = "行";
            this.columnHeader_Row.Width = 50;
            // 
            // columnHeader_Color
            // 
            this.columnHeader_Color.Name = "columnHeader_Color";
            this.columnHeader_Color.Text = "颜色";
            this.columnHeader_Color.Width = 70;
            // 
            // columnHeader_PointNo
            // 
            this.columnHeader_PointNo.Name = "columnHeader_PointNo";
            this.columnHeader_PointNo.Text = "点序号";
            this.columnHeader_PointNo.Width = 80;
            // 
            // btn_Detect
            // 
            this.btn_Detect.BackColor = System.Drawing.Color.DodgerBlue;
            this.btn_Detect.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.btn_Detect.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.btn_Detect.ButtonClickColor = System.Drawing.Color.Green;
            this.btn_Detect.ButtonCornorRadius = 5;
            this.btn_Detect.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.btn_Detect.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.btn_Detect.ForeColor = System.Drawing.Color.Black;
            this.btn_Detect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Detect.IsButtonFoucs = false;
            this.btn_Detect.Location = new System.Drawing.Point(216, 350);
            this.btn_Detect.Name = "btn_Detect";
            this.btn_Detect.Size = new System.Drawing.Size(90, 33);
            this.btn_Detect.TabIndex = 2;
            this.btn_Detect.Text = "开始点检";
            this.btn_Detect.Transparency = 50;
            this.btn_Detect.UseVisualStyleBackColor = false;
            this.btn_Detect.Click += new System.EventHandler(this.btn_Detect_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.BackColor = System.Drawing.Color.DodgerBlue;
            this.btn_Close.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.btn_Close.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.btn_Close.ButtonClickColor = System.Drawing.Color.Green;
            this.btn_Close.ButtonCornorRadius = 5;
            this.btn_Close.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.btn_Close.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Close.ForeColor = System.Drawing.Color.Black;
            this.btn_Close.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Close.IsButtonFoucs = false;
            this.btn_Close.Location = new System.Drawing.Point(322, 350);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(90, 33);
            this.btn_Close.TabIndex = 3;
            this.btn_Close.Text = "关闭";
            this.btn_Close.Transparency = 50;
            this.btn_Close.UseVisualStyleBackColor = false;
            // 
            // Form_PointDetect
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btn_Close;
            this.ClientSize = new System.Drawing.Size(424, 395);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.btn_Detect);
            this.Controls.Add(this.listView_Points);
            this.Controls.Add(this.label_Status);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_PointDetect";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "LED点检";
            this.VisibleChanged += new System.EventHandler(this.Form_PointDetect_VisibleChanged);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label_Status;
        private System.Windows.Forms.ListView listView_Points;
        private System.Windows.Forms.ColumnHeader columnHeader_Controller;
        private System.Windows.Forms.ColumnHeader columnHeader_Assigner;
        private System.Windows.Forms.ColumnHeader columnHeader_Col;
        private System.Windows.Forms.ColumnHeader columnHeader_Row;
        private System.Windows.Forms.ColumnHeader columnHeader_Color;
        private System.Windows.Forms.ColumnHeader columnHeader_PointNo;
        private Nova.Control.CrystalButton btn_Detect;
        private Nova.Control.CrystalButton btn_Close;
    }
}
