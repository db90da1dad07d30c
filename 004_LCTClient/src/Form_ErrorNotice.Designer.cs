namespace LCT.Client
{
    partial class Form_ErrorNotice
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label_Title = new System.Windows.Forms.Label();
            this.textBox_Message = new System.Windows.Forms.TextBox();
            this.label_Recipient = new System.Windows.Forms.Label();
            this.label_RecipientList = new System.Windows.Forms.Label();
            this.crystalButton_Continue = new Nova.Control.CrystalButton();
            this.crystalButton_Quit = new Nova.Control.CrystalButton();
            this.SuspendLayout();
            // 
            // label_Title
            // 
            this.label_Title.Location = new System.Drawing.Point(12, 9);
            this.label_Title.Name = "label_Title";
            this.label_Title.Size = new System.Drawing.Size(456, 36);
            this.label_Title.TabIndex = 0;
            this.label_Title.Text = "程序运行时发生错误：";
            this.label_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_Message
            // 
            this.textBox_Message.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Message.BackColor = System.Drawing.Color.White;
            this.textBox_Message.Location = new System.Drawing.Point(12, 48);
            this.textBox_Message.Multiline = true;
            this.textBox_Message.Name = "textBox_Message";
            this.textBox_Message.ReadOnly = true;
            this.textBox_Message.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_Message.Size = new System.Drawing.Size(456, 180);
            this.textBox_Message.TabIndex = 1;
            this.textBox_Message.WordWrap = false;
            // 
            // label_Recipient
            // 
            this.label_Recipient.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_Recipient.Location = new System.Drawing.Point(12, 236);
            this.label_Recipient.Name = "label_Recipient";
            this.label_Recipient.Size = new System.Drawing.Size(110, 20);
            this.label_Recipient.TabIndex = 2;
            this.label_Recipient.Text = "错误报告收件人:";
            this.label_Recipient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_RecipientList
            // 
            this.label_RecipientList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_RecipientList.Location = new System.Drawing.Point(128, 236);
            this.label_RecipientList.Name = "label_RecipientList";
            this.label_RecipientList.Size = new System.Drawing.Size(340, 20);
            this.label_RecipientList.TabIndex = 3;
            this.label_RecipientList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // crystalButton_Continue
            // 
            this.crystalButton_Continue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.crystalButton_Continue.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Continue.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_Continue.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Continue.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_Continue.ButtonCornorRadius = 5;
            this.crystalButton_Continue.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Continue.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Continue.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.crystalButton_Continue.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_Continue.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_Continue.IsButtonFoucs = false;
            this.crystalButton_Continue.Location = new System.Drawing.Point(282, 264);
            this.crystalButton_Continue.Name = "crystalButton_Continue";
            this.crystalButton_Continue.Size = new System.Drawing.Size(90, 32);
            this.crystalButton_Continue.TabIndex = 4;
            this.crystalButton_Continue.Text = "继续";
            this.crystalButton_Continue.Transparency = 50;
            this.crystalButton_Continue.UseVisualStyleBackColor = false;
            // 
            // crystalButton_Quit
            // 
            this.crystalButton_Quit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.crystalButton_Quit.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Quit.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_Quit.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Quit.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_Quit.ButtonCornorRadius = 5;
            this.crystalButton_Quit.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Quit.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Quit.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.crystalButton_Quit.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_Quit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_Quit.IsButtonFoucs = false;
            this.crystalButton_Quit.Location = new System.Drawing.Point(378, 264);
            this.crystalButton_Quit.Name = "crystalButton_Quit";
            this.crystalButton_Quit.Size = new System.Drawing.Size(90, 32);
            this.crystalButton_Quit.TabIndex = 5;
            this.crystalButton_Quit.Text = "退出程序";
            this.crystalButton_Quit.Transparency = 50;
            this.crystalButton_Quit.UseVisualStyleBackColor = false;
            // 
            // Form_ErrorNotice
            // 
            this.AcceptButton = this.crystalButton_Continue;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(248)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(480, 308);
            this.Controls.Add(this.crystalButton_Quit);
            this.Controls.Add(this.crystalButton_Continue);
            this.Controls.Add(this.label_RecipientList);
            this.Controls.Add(this.label_Recipient);
            this.Controls.Add(this.textBox_Message);
            this.Controls.Add(this.label_Title);
            this.MinimizeBox = false;
            this.Name = "Form_ErrorNotice";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "错误提示";
            this.Load += new System.EventHandler(this.Form_ErrorNotice_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_Title;
        private System.Windows.Forms.TextBox textBox_Message;
        private System.Windows.Forms.Label label_Recipient;
        private System.Windows.Forms.Label label_RecipientList;
        private Nova.Control.CrystalButton crystalButton_Continue;
        private Nova.Control.CrystalButton crystalButton_Quit;
    }
}
