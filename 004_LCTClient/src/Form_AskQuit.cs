/*
 * Three-choice dialog whose buttons close it with Yes, No or Cancel through their DialogResult
 * values, where Enter means Yes and Escape means Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace LCT.Client
{
	public class Form_AskQuit : Form
	{
		private System.ComponentModel.IContainer components;

		private Label label_message;

		private Nova.Control.CrystalButton btn_quitYes;

		private Nova.Control.CrystalButton btn_quitNo;

		private Nova.Control.CrystalButton btn_quitCancel;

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
			label_message = new Label();
			btn_quitYes = new Nova.Control.CrystalButton();
			btn_quitNo = new Nova.Control.CrystalButton();
			btn_quitCancel = new Nova.Control.CrystalButton();
			SuspendLayout();
			label_message.AutoSize = true;
			label_message.Location = new Point(27, 28);
			label_message.Name = "label_message";
			label_message.Size = new Size(149, 12);
			label_message.TabIndex = 0;
			label_message.Text = "是否保存系统参数到硬件？";
			btn_quitYes.BackColor = Color.DodgerBlue;
			btn_quitYes.BottonActivatedColor = Color.LimeGreen;
			btn_quitYes.ButtonBusyBorderColor = Color.DimGray;
			btn_quitYes.ButtonClickColor = Color.Green;
			btn_quitYes.ButtonCornorRadius = 5;
			btn_quitYes.ButtonFreeBorderColor = Color.DimGray;
			btn_quitYes.ButtonSelectedColor = Color.DodgerBlue;
			btn_quitYes.DialogResult = DialogResult.Yes;
			btn_quitYes.ForeColor = Color.Black;
			btn_quitYes.ImageAlign = ContentAlignment.MiddleLeft;
			btn_quitYes.IsButtonFoucs = false;
			btn_quitYes.Location = new Point(27, 62);
			btn_quitYes.Name = "btn_quitYes";
			btn_quitYes.Size = new Size(58, 32);
			btn_quitYes.TabIndex = 4;
			btn_quitYes.Text = "是";
			btn_quitYes.Transparency = 50;
			btn_quitYes.UseVisualStyleBackColor = false;
			btn_quitNo.BackColor = Color.DodgerBlue;
			btn_quitNo.BottonActivatedColor = Color.LimeGreen;
			btn_quitNo.ButtonBusyBorderColor = Color.DimGray;
			btn_quitNo.ButtonClickColor = Color.Green;
			btn_quitNo.ButtonCornorRadius = 5;
			btn_quitNo.ButtonFreeBorderColor = Color.DimGray;
			btn_quitNo.ButtonSelectedColor = Color.DodgerBlue;
			btn_quitNo.DialogResult = DialogResult.No;
			btn_quitNo.ForeColor = Color.Black;
			btn_quitNo.ImageAlign = ContentAlignment.MiddleLeft;
			btn_quitNo.IsButtonFoucs = false;
			btn_quitNo.Location = new Point(116, 62);
			btn_quitNo.Name = "btn_quitNo";
			btn_quitNo.Size = new Size(58, 32);
			btn_quitNo.TabIndex = 5;
			btn_quitNo.Text = "否";
			btn_quitNo.Transparency = 50;
			btn_quitNo.UseVisualStyleBackColor = false;
			btn_quitCancel.BackColor = Color.DodgerBlue;
			btn_quitCancel.BottonActivatedColor = Color.LimeGreen;
			btn_quitCancel.ButtonBusyBorderColor = Color.DimGray;
			btn_quitCancel.ButtonClickColor = Color.Green;
			btn_quitCancel.ButtonCornorRadius = 5;
			btn_quitCancel.ButtonFreeBorderColor = Color.DimGray;
			btn_quitCancel.ButtonSelectedColor = Color.DodgerBlue;
			btn_quitCancel.DialogResult = DialogResult.Cancel;
			btn_quitCancel.ForeColor = Color.Black;
			btn_quitCancel.ImageAlign = ContentAlignment.MiddleLeft;
			btn_quitCancel.IsButtonFoucs = false;
			btn_quitCancel.Location = new Point(208, 62);
			btn_quitCancel.Name = "btn_quitCancel";
			btn_quitCancel.Size = new Size(58, 32);
			btn_quitCancel.TabIndex = 6;
			btn_quitCancel.Text = "取消";
			btn_quitCancel.Transparency = 50;
			btn_quitCancel.UseVisualStyleBackColor = false;
			AcceptButton = btn_quitYes;
			AutoScaleMode = AutoScaleMode.None;
			BackColor = SystemColors.InactiveCaptionText;
			CancelButton = btn_quitCancel;
			ClientSize = new Size(296, 108);
			Controls.Add(btn_quitCancel);
			Controls.Add(btn_quitNo);
			Controls.Add(btn_quitYes);
			Controls.Add(label_message);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "FrmAskQuit";
			ShowIcon = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "退出？";
			Load += FrmAskQuit_Load;
			ResumeLayout(false);
			PerformLayout();
		}

		public Form_AskQuit()
		{
			InitializeComponent();
			// Overrides the designer's background colour.
			BackColor = Color.FromArgb(242, 248, 255);
		}

		private void FrmAskQuit_Load(object sender, EventArgs e)
		{
			// Replaces the designer's name before the language update runs, so that update sees
			// this name.
			Name = "Form_AskQuit";
			Nova.Resource.Language.MultiLanguageUtils.UpdateLanguage(FrmMain.GetLanguageFileName(), this);
		}
	}
}
