/*
 * Hosts the point-detection tab, which holds the red, green and blue gain settings used during
 * detection and a button that opens the detection form. Gain values are copied from
 * StaticSysData.SysConfig into the controls on load, and each change is written back and saved.
 * The button sets a flag, requests the distribution table from the controller and shows
 * FrmMain.PointDetectForm modally. UpdataControls receives named notifications; on the table
 * result it parses the table file into SysConfig.PointDistrbtColls and reports the outcome through
 * IsReadPointDistributeOK. The same method disables the gain group or the detect button depending
 * on chip type and control system type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Diagnostics;

using Nova.Control;
using Nova.Control.Grid;
using Nova.Resource.Language;
using SyveTra.UI;
using Nova.Windows.Forms;

namespace LCT.Client
{
    /// <summary>
    /// 点检操作
    /// </summary>
    public class UC_PointDetect:UserControl
    {
        /// <summary>
        /// Set by the detect button and cleared by the first ReadPointDistributeTable notification,
        /// so only a result that follows a click is processed. Notifications that arrive while it
        /// is false are ignored.
        /// </summary>
        private bool _bReadPointDistribute = false;
        /// <summary>
        /// Localized messages keyed by lower-case names and filled by ReloadLanguage. Every lookup
        /// falls back to the built-in Chinese text when the table is null or lacks the key.
        /// </summary>
        private Hashtable _hTable;
        private System.ComponentModel.IContainer components;
        private CrystalButton crystalButton_LedPointDetect;
        private GroupBox groupBox_RGBPlus;
        private CheckBox checkBox_EnableRGBPlus;
        private Panel panel_Plus;
        private NoNullNumericUpDown numericUpDown_bPlus;
        private Label label_bPlusInPtDetect;
        private NoNullNumericUpDown numericUpDown_gPlus;
        private Label label_gPlusInPtDetect;
        private NoNullNumericUpDown numericUpDown_rPlus;
        private Label label_rPlusInPtDetect;
        private FolderBrowserDialog folderBrowserDialog_PointDbtFilePath;
        private Label label_GratingNoPointDetect;

        /// <summary>
        /// 初始化
        /// </summary>
        public UC_PointDetect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the detect button is affected, and a later system-type notification in
        /// UpdataControls can set its state again.
        /// </summary>
        public void EnableControls(bool enable)
        {
            this.crystalButton_LedPointDetect.Enabled = enable;
        }

        /// <summary>
        /// 更新控件
        /// </summary>
        /// <param name="addr">指定的地址</param>
        /// <param name="info">更新信息</param>
        public void UpdataControls(byte addr, string info, Common.FreamResults res)
        {
            // The chip and system checks read only the first entry of ChipInfoList and are skipped
            // when no chips are present. The point-table branch below runs either way.
            if (FrmMain.IsHasChips())
            {
                if (info == "SetChipType" || info == "ReadChipType")
                {
                    // An ICN2037 chip turns the gain group off and also clears and saves
                    // isPlusSetted. The saved setting therefore stays off until the user enables
                    // it again with another chip type.
                    if (FrmMain.LedInf.ChipInfoList[0].chip == Common.ChipType.ICN2037)
                    {
                        groupBox_RGBPlus.Enabled = false;
                        StaticSysData.SysConfig.isPlusSetted = false;
                        StaticSysData.SaveInfo();
                    }
                    else
                    {
                        groupBox_RGBPlus.Enabled = true;
                    }
                }

                // Set and read system-type notifications count only for address 0, whereas
                // loadCtrllerInfoComplete is accepted for any address.
                if ((0 == addr && (info == "SetControlSystemType" || info == "ReadControlSystemType")) || info == "loadCtrllerInfoComplete")
                {
                    if (FrmMain.LedInf.ChipInfoList[0].SystemType == Common.CustomerControllerType.GRATING_CONTROLLER)
                    {
                        this.label_GratingNoPointDetect.Visible = true;
                        this.crystalButton_LedPointDetect.Enabled = false;
                    }
                    else
                    {
                        this.label_GratingNoPointDetect.Visible = false;
                        this.crystalButton_LedPointDetect.Enabled = true;
                    }
                }
            }

            // Clearing the flag first means a second ReadPointDistributeTable notification for the
            // same click is ignored.
            if (_bReadPointDistribute && info == "ReadPointDistributeTable")
            {
                _bReadPointDistribute = false;
                // A failed read shows an error and marks the detection form's table as not read,
                // without touching PointDistrbtColls.
                if (res != Common.FreamResults.RESULT_PASS)
                {
                    info = "读取走线数据文件失败!"; //读取走线数据文件失败!
                    if (_hTable != null && _hTable.Contains("ReadPointDbtDataFailed".ToLower())) {
                        info = (string)_hTable["ReadPointDbtDataFailed".ToLower()];
                    }
                    CustomMessageBox.ShowCustomMessageBox(this.ParentForm, info, "", MessageBoxButtons.OK, MessageBoxIconType.Error);

                    FrmMain.PointDetectForm.IsReadPointDistributeOK = false;

                    return;
                }
                if (!LoadPointDistributeFile())
                {
                    // LoadPointDistributeFile has already replaced PointDistrbtColls with a new
                    // collection, so it is reset to null here after any failure.
                    StaticSysData.SysConfig.PointDistrbtColls = null;
                    FrmMain.PointDetectForm.IsReadPointDistributeOK = false;
                    return;
                }

                FrmMain.PointDetectForm.IsReadPointDistributeOK = true;
            }
        }

        /// <summary>
        /// UI语言
        /// </summary>
        public void ReloadLanguage()
        {
            // Must run before any message lookup; until it does, _hTable stays null and the
            // Chinese fallback text is shown.
            MultiLanguageUtils.ReadLanguageResource(FrmMain.GetLanguageFileName(), "TabControl_PointDetect_Info", ref _hTable);
            MultiLanguageUtils.UpdateLanguage(FrmMain.GetLanguageFileName(), this);
        }

        /// <summary>
        /// 使用或关闭RGB增益控件
        /// </summary>
        private void EnablePlusControl(bool bEnable)
        {
            this.panel_Plus.Enabled = bEnable;
        }

        /// <summary>
        /// Reads the table file as 16-bit values, one for each point the first chip expects. It
        /// then passes them to SetModuleDistributeInfo together with the module size, group type,
        /// LED type and second-scan start. It shows a message and returns false when the length
        /// check or parsing fails. Any exception is only traced, and the method returns false
        /// without a message.
        /// </summary>
        private bool LoadPointDistributeFile()
        {
            FileStream fs = null;

            try
            {
                // A fresh collection is assigned before any check, so on a false return the config
                // holds an empty collection until the caller clears it.
                StaticSysData.SysConfig.PointDistrbtColls = new PointDistributeCollections();

                Common.ChipInfo ledChipInfo = FrmMain.ServerOperator.LedInf.ChipInfoList[0];

                fs = new FileStream(Common.LedInfo.STR_POINTDISTRIBUTETABLE_FILE, FileMode.Open, FileAccess.ReadWrite);
                int PointCountInDistribute = ledChipInfo.PointCountInDistribute;
                List<int> pointList = new List<int>(PointCountInDistribute);

                // Each point takes two bytes, so a chip expecting 100 points needs a 200-byte
                // file.
                if ((fs.Length / 2) != PointCountInDistribute)
                {
                    System.Diagnostics.Trace.WriteLine("@@@@@@@@走线文件长度:" + fs.Length);
                    System.Diagnostics.Trace.WriteLine("@@@@@@@@走线点个数:" + PointCountInDistribute);
                    fs.Close();

                    string strMsg = "走线方式信息不匹配!"; //走线方式信息不匹配!
                    if (_hTable != null && _hTable.Contains("PointDbtDataNotMatch".ToLower()))
                    {
                        strMsg = (string)_hTable["PointDbtDataNotMatch".ToLower()];
                    }
                    CustomMessageBox.ShowCustomMessageBox(this.ParentForm, strMsg, "", MessageBoxButtons.OK, MessageBoxIconType.Error);

                    return false;
                }

                byte buffer1, buffer2;
                int tempPoint;
                for (int i = 0; i < PointCountInDistribute; i++)
                {
                    buffer1 = Convert.ToByte(fs.ReadByte());
                    buffer2 = Convert.ToByte(fs.ReadByte());
                    // The second byte is the high byte: bytes 0x34 then 0x12 give 0x1234, which is
                    // 4660.
                    tempPoint = Convert.ToInt16(buffer2 << 8) + buffer1;
                    pointList.Add(tempPoint);
                }
                fs.Close();

                GroupType group;
                LEDType ledtype;

                // Only FlexFPC and ConnectorCascade count as cascaded when the data group type is
                // converted; every other scanner cascade value does not.
                bool isCascade = false;
                if (ledChipInfo.ScannerCascade == Common.ScannerCascadeType.FlexFPC
                    || ledChipInfo.ScannerCascade == Common.ScannerCascadeType.ConnectorCascade)
                {
                    isCascade = true;
                }
                else
                {
                    isCascade = false;
                }

                group = TypeConvertor.DataGroupTypeToGroupType(ledChipInfo.Datagroup, isCascade);
                ledtype = TypeConvertor.ScanTypeToLEDType(ledChipInfo.scan);

                // Offsets the first table entry by PointInterval and splits the sum into a column
                // and row of the module. For example, entry 5 plus interval 64 gives 69, and with
                // 32 columns per module that is X 5 and Y 2.
                Point secondScanStart = new Point((pointList[0] + ledChipInfo.PointInterval) % ledChipInfo.controllerInfo.pixColsInMod,
                                                  (pointList[0] + ledChipInfo.PointInterval) / ledChipInfo.controllerInfo.pixColsInMod);

                // When the data is rejected, the scan start and point count are traced before the
                // user sees the parse error.
                if (false == StaticSysData.SysConfig.PointDistrbtColls.
                    SetModuleDistributeInfo((int)ledChipInfo.controllerInfo.pixColsInMod,
                                            (int)ledChipInfo.controllerInfo.pixRowsInMod,
                                            group,
                                            ledtype, pointList, secondScanStart))
                {

                    string strMsg1 = "@@@@@@@@第二次扫描起始点:(" + secondScanStart.X + "," + secondScanStart.Y + ")";
                    System.Diagnostics.Trace.WriteLine(strMsg1);

                    strMsg1 = "@@@@@@@@走线点个数:" + PointCountInDistribute;
                    System.Diagnostics.Trace.WriteLine(strMsg1);

                    string strMsg = "走线方式数据解析失败!";
                    if (_hTable != null && _hTable.Contains("PointDbtDataParseFailed".ToLower()))
                    {
                        strMsg = (string)_hTable["PointDbtDataParseFailed".ToLower()];
                    }
                    CustomMessageBox.ShowCustomMessageBox(this.ParentForm, strMsg, "", MessageBoxButtons.OK, MessageBoxIconType.Error);

                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                // fs is still null when the exception came from opening the file, so it is closed
                // only if the open succeeded.
                if (fs != null)
                {
                    fs.Close();
                }
                System.Diagnostics.Trace.WriteLine(ex.Message);
            }

            return false;
        }

        private void crystalButton_LedPointDetect_Click(object sender, EventArgs e)
        {
            if (!FrmMain.CheckChipAndNotify())
            {
                return;
            }

            // The flag is raised before the request so that UpdataControls accepts the resulting
            // ReadPointDistributeTable notification. The detection form is then shown modally.
            this._bReadPointDistribute = true;
            FrmMain.ICtrler.ReadPointDistributeTable(0);

            FrmMain.PointDetectForm.ShowDialog();
        }

        private void TabControl_PointDetect_Load(object sender, EventArgs e)
        {
            // Setting each Value raises ValueChanged when it differs from the current value, so
            // loading can write the same setting back and save it again.
            if (StaticSysData.SysConfig != null)
            {
                this.checkBox_EnableRGBPlus.Checked = StaticSysData.SysConfig.isPlusSetted;
                this.numericUpDown_rPlus.Value = (decimal)(StaticSysData.SysConfig.rPlusInPtDetect);
                this.numericUpDown_gPlus.Value = (decimal)(StaticSysData.SysConfig.gPlusInPtDetect);
                this.numericUpDown_bPlus.Value = (decimal)(StaticSysData.SysConfig.bPlusInPtDetect);

                EnablePlusControl(StaticSysData.SysConfig.isPlusSetted);
            }
        }

        /// <summary>
        /// Click fires after the box has toggled, so Checked already holds the new state, which is
        /// saved and applied to the gain panel.
        /// </summary>
        private void checkBox_EnableRGBPlus_Click(object sender, EventArgs e)
        {
            StaticSysData.SysConfig.isPlusSetted = this.checkBox_EnableRGBPlus.Checked;
            StaticSysData.SaveInfo();

            EnablePlusControl(StaticSysData.SysConfig.isPlusSetted);
        }

        private void numericUpDown_rPlus_ValueChanged(object sender, EventArgs e)
        {
            // The designer limits each gain control to 0..255, so the cast to byte keeps the whole
            // value.
            StaticSysData.SysConfig.rPlusInPtDetect = (byte)(this.numericUpDown_rPlus.Value);
            StaticSysData.SaveInfo();
        }

        private void numericUpDown_gPlus_ValueChanged(object sender, EventArgs e)
        {
            StaticSysData.SysConfig.gPlusInPtDetect = (byte)(this.numericUpDown_gPlus.Value);
            StaticSysData.SaveInfo();
        }

        private void numericUpDown_bPlus_ValueChanged(object sender, EventArgs e)
        {
            StaticSysData.SysConfig.bPlusInPtDetect = (byte)(this.numericUpDown_bPlus.Value);
            StaticSysData.SaveInfo();
        }

        #region 组件设计器生成的代码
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
           this.crystalButton_LedPointDetect = new CrystalButton();
            this.groupBox_RGBPlus = new System.Windows.Forms.GroupBox();
            this.panel_Plus = new System.Windows.Forms.Panel();
            this.label_bPlusInPtDetect = new System.Windows.Forms.Label();
            this.label_gPlusInPtDetect = new System.Windows.Forms.Label();
            this.label_rPlusInPtDetect = new System.Windows.Forms.Label();
            this.checkBox_EnableRGBPlus = new System.Windows.Forms.CheckBox();
            this.folderBrowserDialog_PointDbtFilePath = new System.Windows.Forms.FolderBrowserDialog();
            this.label_GratingNoPointDetect = new System.Windows.Forms.Label();
            this.numericUpDown_bPlus = new NoNullNumericUpDown();
            this.numericUpDown_gPlus = new NoNullNumericUpDown();
            this.numericUpDown_rPlus = new NoNullNumericUpDown();
            this.groupBox_RGBPlus.SuspendLayout();
            this.panel_Plus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_bPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_gPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_rPlus)).BeginInit();
            this.SuspendLayout();
            // 
            // crystalButton_LedPointDetect
            // 
            this.crystalButton_LedPointDetect.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_LedPointDetect.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_LedPointDetect.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_LedPointDetect.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_LedPointDetect.ButtonCornorRadius = 3;
            this.crystalButton_LedPointDetect.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_LedPointDetect.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_LedPointDetect.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_LedPointDetect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_LedPointDetect.IsButtonFoucs = false;
            this.crystalButton_LedPointDetect.Location = new System.Drawing.Point(432, 96);
            this.crystalButton_LedPointDetect.Name = "crystalButton_LedPointDetect";
            this.crystalButton_LedPointDetect.Size = new System.Drawing.Size(141, 32);
            this.crystalButton_LedPointDetect.TabIndex = 19;
            this.crystalButton_LedPointDetect.Text = "进入灯点检测";
            this.crystalButton_LedPointDetect.Transparency = 50;
            this.crystalButton_LedPointDetect.UseVisualStyleBackColor = false;
            this.crystalButton_LedPointDetect.Click += new System.EventHandler(this.crystalButton_LedPointDetect_Click);
            // 
            // groupBox_RGBPlus
            // 
            this.groupBox_RGBPlus.Controls.Add(this.panel_Plus);
            this.groupBox_RGBPlus.Controls.Add(this.checkBox_EnableRGBPlus);
            this.groupBox_RGBPlus.ForeColor = System.Drawing.Color.Black;
            this.groupBox_RGBPlus.Location = new System.Drawing.Point(16, 13);
            this.groupBox_RGBPlus.Name = "groupBox_RGBPlus";
            this.groupBox_RGBPlus.Size = new System.Drawing.Size(580, 62);
            this.groupBox_RGBPlus.TabIndex = 21;
            this.groupBox_RGBPlus.TabStop = false;
            this.groupBox_RGBPlus.Text = "点检时电流增益设置";
            // 
            // panel_Plus
            // 
            this.panel_Plus.Controls.Add(this.numericUpDown_bPlus);
            this.panel_Plus.Controls.Add(this.label_bPlusInPtDetect);
            this.panel_Plus.Controls.Add(this.numericUpDown_gPlus);
            this.panel_Plus.Controls.Add(this.label_gPlusInPtDetect);
            this.panel_Plus.Controls.Add(this.numericUpDown_rPlus);
            this.panel_Plus.Controls.Add(this.label_rPlusInPtDetect);
            this.panel_Plus.Location = new System.Drawing.Point(99, 20);
            this.panel_Plus.Name = "panel_Plus";
            this.panel_Plus.Size = new System.Drawing.Size(475, 32);
            this.panel_Plus.TabIndex = 7;
            // 
            // label_bPlusInPtDetect
            // 
            this.label_bPlusInPtDetect.AutoSize = true;
            this.label_bPlusInPtDetect.Location = new System.Drawing.Point(305, 10);
            this.label_bPlusInPtDetect.Name = "label_bPlusInPtDetect";
            this.label_bPlusInPtDetect.Size = new System.Drawing.Size(41, 12);
            this.label_bPlusInPtDetect.TabIndex = 11;
            this.label_bPlusInPtDetect.Text = "B增益:";
            // 
            // label_gPlusInPtDetect
            // 
            this.label_gPlusInPtDetect.AutoSize = true;
            this.label_gPlusInPtDetect.Location = new System.Drawing.Point(153, 12);
            this.label_gPlusInPtDetect.Name = "label_gPlusInPtDetect";
            this.label_gPlusInPtDetect.Size = new System.Drawing.Size(41, 12);
            this.label_gPlusInPtDetect.TabIndex = 9;
            this.label_gPlusInPtDetect.Text = "G增益:";
            // 
            // label_rPlusInPtDetect
            // 
            this.label_rPlusInPtDetect.AutoSize = true;
            this.label_rPlusInPtDetect.Location = new System.Drawing.Point(5, 12);
            this.label_rPlusInPtDetect.Name = "label_rPlusInPtDetect";
            this.label_rPlusInPtDetect.Size = new System.Drawing.Size(41, 12);
            this.label_rPlusInPtDetect.TabIndex = 7;
            this.label_rPlusInPtDetect.Text = "R增益:";
            // 
            // checkBox_EnableRGBPlus
            // 
            this.checkBox_EnableRGBPlus.AutoSize = true;
            this.checkBox_EnableRGBPlus.Location = new System.Drawing.Point(15, 31);
            this.checkBox_EnableRGBPlus.Name = "checkBox_EnableRGBPlus";
            this.checkBox_EnableRGBPlus.Size = new System.Drawing.Size(48, 16);
            this.checkBox_EnableRGBPlus.TabIndex = 0;
            this.checkBox_EnableRGBPlus.Text = "使能";
            this.checkBox_EnableRGBPlus.Click += new System.EventHandler(this.checkBox_EnableRGBPlus_Click);
            // 
            // folderBrowserDialog_PointDbtFilePath
            // 
            this.folderBrowserDialog_PointDbtFilePath.ShowNewFolderButton = false;
            // 
            // label_GratingNoPointDetect
            // 
            this.label_GratingNoPointDetect.Font = new System.Drawing.Font("宋体", 10.5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_GratingNoPointDetect.Location = new System.Drawing.Point(20, 92);
            this.label_GratingNoPointDetect.Name = "label_GratingNoPointDetect";
            this.label_GratingNoPointDetect.Size = new System.Drawing.Size(406, 44);
            this.label_GratingNoPointDetect.TabIndex = 22;
            this.label_GratingNoPointDetect.Text = "光栅屏不支持点检功能!";
            this.label_GratingNoPointDetect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_GratingNoPointDetect.Visible = false;
            // 
            // numericUpDown_bPlus
            // 
            this.numericUpDown_bPlus.Location = new System.Drawing.Point(397, 6);
            this.numericUpDown_bPlus.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_bPlus.Name = "numericUpDown_bPlus";
            this.numericUpDown_bPlus.Size = new System.Drawing.Size(61, 21);
            this.numericUpDown_bPlus.TabIndex = 12;
            this.numericUpDown_bPlus.ValueChanged += new System.EventHandler(this.numericUpDown_bPlus_ValueChanged);
            // 
            // numericUpDown_gPlus
            // 
            this.numericUpDown_gPlus.Location = new System.Drawing.Point(239, 7);
            this.numericUpDown_gPlus.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_gPlus.Name = "numericUpDown_gPlus";
            this.numericUpDown_gPlus.Size = new System.Drawing.Size(61, 21);
            this.numericUpDown_gPlus.TabIndex = 10;
            this.numericUpDown_gPlus.ValueChanged += new System.EventHandler(this.numericUpDown_gPlus_ValueChanged);
            // 
            // numericUpDown_rPlus
            // 
            this.numericUpDown_rPlus.Location = new System.Drawing.Point(90, 7);
            this.numericUpDown_rPlus.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_rPlus.Name = "numericUpDown_rPlus";
            this.numericUpDown_rPlus.Size = new System.Drawing.Size(61, 21);
            this.numericUpDown_rPlus.TabIndex = 8;
            this.numericUpDown_rPlus.ValueChanged += new System.EventHandler(this.numericUpDown_rPlus_ValueChanged);
            // 
            // UC_PointDetect
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.label_GratingNoPointDetect);
            this.Controls.Add(this.groupBox_RGBPlus);
            this.Controls.Add(this.crystalButton_LedPointDetect);
            this.Name = "UC_PointDetect";
            this.Size = new System.Drawing.Size(610, 432);
            this.Load += new System.EventHandler(this.TabControl_PointDetect_Load);
            this.groupBox_RGBPlus.ResumeLayout(false);
            this.groupBox_RGBPlus.PerformLayout();
            this.panel_Plus.ResumeLayout(false);
            this.panel_Plus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_bPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_gPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_rPlus)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
