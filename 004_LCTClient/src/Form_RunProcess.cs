/*
 * A borderless, screen-centred form that shows a picture above a one-line status label. The caller
 * pushes progress text into the label through SetRunMessage. On load, the picture is replaced with
 * the file at FrmMain.MainPicturePath when that file exists.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace LCT.Client
{
    public class Form_RunProcess : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Main;
        private System.Windows.Forms.PictureBox pictureBox_Main;
        private System.Windows.Forms.Label label_RunProcess;

        public Form_RunProcess()
        {
            InitializeComponent();
        }

        public void SetRunMessage(string strMessage)
        {
            this.label_RunProcess.Text = strMessage;

            // Refresh repaints the form at once, so the new text shows even if the caller keeps
            // the UI thread busy right after this call.
            Refresh();
        }

        private void Form_RunProcess_Load(object sender, EventArgs e)
        {
            try
            {
                // When the file is missing, the image set in InitializeComponent stays.
                if (File.Exists(FrmMain.MainPicturePath))
                {
                    pictureBox_Main.BackgroundImage = Image.FromFile(FrmMain.MainPicturePath);
                }
            }
            catch (Exception ex)
            {
                // A failed image load is only traced, and the form still opens with the built-in
                // image.
                Trace.WriteLine("Form_RunProcess_Load--" + ex.Message);
            }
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
            this.tableLayoutPanel_Main = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox_Main = new System.Windows.Forms.PictureBox();
            this.label_RunProcess = new System.Windows.Forms.Label();
            this.tableLayoutPanel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_Main
            // 
            this.tableLayoutPanel_Main.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel_Main.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel_Main.ColumnCount = 2;
            this.tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_Main.Controls.Add(this.pictureBox_Main, 0, 0);
            this.tableLayoutPanel_Main.Controls.Add(this.label_RunProcess, 0, 1);
            this.tableLayoutPanel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Main.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_Main.Name = "tableLayoutPanel_Main";
            this.tableLayoutPanel_Main.RowCount = 2;
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90.90909F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090909F));
            this.tableLayoutPanel_Main.Size = new System.Drawing.Size(442, 352);
            this.tableLayoutPanel_Main.TabIndex = 0;
            // 
            // pictureBox_Main
            // 
            this.pictureBox_Main.BackgroundImage = global::LCT.Client.Properties.Resources.main;
            this.pictureBox_Main.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tableLayoutPanel_Main.SetColumnSpan(this.pictureBox_Main, 2);
            this.pictureBox_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_Main.Location = new System.Drawing.Point(1, 1);
            this.pictureBox_Main.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_Main.Name = "pictureBox_Main";
            this.pictureBox_Main.Size = new System.Drawing.Size(440, 317);
            this.pictureBox_Main.TabIndex = 0;
            this.pictureBox_Main.TabStop = false;
            // 
            // label_RunProcess
            // 
            this.label_RunProcess.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tableLayoutPanel_Main.SetColumnSpan(this.label_RunProcess, 2);
            this.label_RunProcess.Location = new System.Drawing.Point(4, 320);
            this.label_RunProcess.Name = "label_RunProcess";
            this.label_RunProcess.Size = new System.Drawing.Size(426, 29);
            this.label_RunProcess.TabIndex = 1;
            this.label_RunProcess.Text = "label1";
            this.label_RunProcess.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Form_RunProcess
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(442, 352);
            this.Controls.Add(this.tableLayoutPanel_Main);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form_RunProcess";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LCT2009";
            this.Load += new System.EventHandler(this.Form_RunProcess_Load);
            this.tableLayoutPanel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Main)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
