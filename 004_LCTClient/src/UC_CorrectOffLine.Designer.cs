namespace LCT.Client
{
    partial class UC_CorrectOffLine
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox_OffLine = new System.Windows.Forms.GroupBox();
            this.label_Controller = new System.Windows.Forms.Label();
            this.comboBox_Controller = new System.Windows.Forms.ComboBox();
            this.label_CoefFile = new System.Windows.Forms.Label();
            this.textBox_CoefFile = new System.Windows.Forms.TextBox();
            this.btn_selectCoefFile = new Nova.Control.CrystalButton();
            this.btn_sendCoefs = new Nova.Control.CrystalButton();
            this.label_SendInfo = new System.Windows.Forms.Label();
            this.groupBox_OffLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_OffLine
            // 
            this.groupBox_OffLine.Controls.Add(this.label_Controller);
            this.groupBox_OffLine.Controls.Add(this.comboBox_Controller);
            this.groupBox_OffLine.Controls.Add(this.label_CoefFile);
            this.groupBox_OffLine.Controls.Add(this.textBox_CoefFile);
            this.groupBox_OffLine.Controls.Add(this.btn_selectCoefFile);
            this.groupBox_OffLine.Controls.Add(this.btn_sendCoefs);
            this.groupBox_OffLine.Controls.Add(this.label_SendInfo);
            this.groupBox_OffLine.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox_OffLine.Location = new System.Drawing.Point(18, 17);
            this.groupBox_OffLine.Name = "groupBox_OffLine";
            this.groupBox_OffLine.Size = new System.Drawing.Size(512, 150);
            this.groupBox_OffLine.TabIndex = 0;
            this.groupBox_OffLine.TabStop = false;
            this.groupBox_OffLine.Text = "脱机校正";
            // 
            // label_Controller
            // 
            this.label_Controller.AutoSize = true;
            this.label_Controller.Location = new System.Drawing.Point(20, 32);
            this.label_Controller.Name = "label_Controller";
            this.label_Controller.TabIndex = 0;
            this.label_Controller.Text = "控制器";
            // 
            // comboBox_Controller
            // 
            this.comboBox_Controller.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Controller.FormattingEnabled = true;
            this.comboBox_Controller.Location = new System.Drawing.Point(90, 28);
            this.comboBox_Controller.Name = "comboBox_Controller";
            this.comboBox_Controller.Size = new System.Drawing.Size(128, 20);
            this.comboBox_Controller.TabIndex = 1;
            // 
            // label_CoefFile
            // 
            this.label_CoefFile.AutoSize = true;
            this.label_CoefFile.Location = new System.Drawing.Point(20, 66);
            this.label_CoefFile.Name = "label_CoefFile";
            this.label_CoefFile.TabIndex = 2;
            this.label_CoefFile.Text = "系数文件";
            // 
            // textBox_CoefFile
            // 
            this.textBox_CoefFile.Location = new System.Drawing.Point(90, 62);
            this.textBox_CoefFile.Name = "textBox_CoefFile";
            this.textBox_CoefFile.Size = new System.Drawing.Size(300, 21);
            this.textBox_CoefFile.TabIndex = 3;
            // 
            // btn_selectCoefFile
            // 
            this.btn_selectCoefFile.BackColor = System.Drawing.Color.DodgerBlue;
            this.btn_selectCoefFile.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.btn_selectCoefFile.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.btn_selectCoefFile.ButtonClickColor = System.Drawing.Color.Green;
            this.btn_selectCoefFile.ButtonCornorRadius = 5;
            this.btn_selectCoefFile.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.btn_selectCoefFile.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.btn_selectCoefFile.ForeColor = System.Drawing.Color.Black;
            this.btn_selectCoefFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_selectCoefFile.IsButtonFoucs = false;
            this.btn_selectCoefFile.Location = new System.Drawing.Point(400, 56);
            this.btn_selectCoefFile.Name = "btn_selectCoefFile";
            this.btn_selectCoefFile.Size = new System.Drawing.Size(90, 33);
            this.btn_selectCoefFile.TabIndex = 4;
            this.btn_selectCoefFile.Text = "浏览...";
            this.btn_selectCoefFile.Transparency = 50;
            this.btn_selectCoefFile.UseVisualStyleBackColor = false;
            this.btn_selectCoefFile.Click += new System.EventHandler(this.btn_selectCoefFile_Click);
            // 
            // btn_sendCoefs
            // 
            this.btn_sendCoefs.BackColor = System.Drawing.Color.DodgerBlue;
            this.btn_sendCoefs.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.btn_sendCoefs.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.btn_sendCoefs.ButtonClickColor = System.Drawing.Color.Green;
            this.btn_sendCoefs.ButtonCornorRadius = 5;
            this.btn_sendCoefs.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.btn_sendCoefs.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.btn_sendCoefs.ForeColor = System.Drawing.Color.Black;
            this.btn_sendCoefs.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_sendCoefs.IsButtonFoucs = false;
            this.btn_sendCoefs.Location = new System.Drawing.Point(90, 100);
            this.btn_sendCoefs.Name = "btn_sendCoefs";
            this.btn_sendCoefs.Size = new System.Drawing.Size(90, 33);
            this.btn_sendCoefs.TabIndex = 5;
            this.btn_sendCoefs.Text = "发送";
            this.btn_sendCoefs.Transparency = 50;
            this.btn_sendCoefs.UseVisualStyleBackColor = false;
            this.btn_sendCoefs.Click += new System.EventHandler(this.btn_sendCoefs_Click);
            // 
            // label_SendInfo
            // 
            this.label_SendInfo.AutoSize = true;
            this.label_SendInfo.Location = new System.Drawing.Point(200, 110);
            this.label_SendInfo.Name = "label_SendInfo";
            this.label_SendInfo.TabIndex = 6;
            this.label_SendInfo.Text = "";
            // 
            // UC_CorrectOffLine
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupBox_OffLine);
            this.Name = "UC_CorrectOffLine";
            this.Size = new System.Drawing.Size(550, 415);
            this.VisibleChanged += new System.EventHandler(this.UC_CorrectOffLine_VisibleChanged);
            this.groupBox_OffLine.ResumeLayout(false);
            this.groupBox_OffLine.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_OffLine;
        private System.Windows.Forms.Label label_Controller;
        private System.Windows.Forms.ComboBox comboBox_Controller;
        private System.Windows.Forms.Label label_CoefFile;
        private System.Windows.Forms.TextBox textBox_CoefFile;
        private Nova.Control.CrystalButton btn_selectCoefFile;
        private Nova.Control.CrystalButton btn_sendCoefs;
        private System.Windows.Forms.Label label_SendInfo;
    }
}
