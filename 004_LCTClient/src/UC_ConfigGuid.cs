using System;
using System.Collections;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using LCT.Common;
using Nova.Resource.Language;

namespace LCT.Client
{
    /// <summary>
    /// 控制器配置向导: the controllers of FrmMain.LedInf, the screen layout of the selected one
    /// (module, scanner and panel sizes, assigner count), its assigners and position/size edited
    /// through Form_ControllerSetting, sent to the controller and read back from it. The edits are
    /// made on a copy of the controller's ChipInfo, so FrmMain.LedInf keeps what the hardware
    /// reported until the next read.
    /// </summary>
    public partial class UC_ConfigGuid : UserControl
    {
        /// <summary>
        /// Gamma of each colour and the input (X) and output (Y) range of the gamma table;
        /// FrmMain.SetGammaParam fills it from the configuration, UC_CorrectGamma builds the table
        /// from it.
        /// </summary>
        public static class GammaPara
        {
            public static float GammaR;
            public static float GammaG;
            public static float GammaB;
            public static int StartX;
            public static int EndX;
            public static int StartY;
            public static int EndY;
        }

        private ChipInfo _curChip;
        /// <summary>
        /// Controller whose ReadControllerInfo was asked for by the Read button, -1 when none; its
        /// reply gives the assigner count the assigner reads need.
        /// </summary>
        private int _readAddr = -1;
        private bool _bCanSetLightTime;
        private bool _bCanSetLast8MapingPos;
        private string _langFile;
        private string _controllerText = "控制器{0}";
        private string _assignerText = "分配器{0}: 控制板 {1}行 x {2}列, 后八口起始行 {3}";
        private string _posSizeText = "位置: ({0}, {1})  大小: {2} x {3}";

        #region Init

        public UC_ConfigGuid()
        {
            InitializeComponent();
        }

        #endregion

        #region FrmMain调用
        public void EnableControls(bool enable)
        {
            listBox_Controller.Enabled = enable;
            groupBox_ScreenInfo.Enabled = enable;
            crystalButton_AssignerSetting.Enabled = enable;
            crystalButton_Send.Enabled = enable;
            crystalButton_Read.Enabled = enable;
            numericUpDown_LightTime.Enabled = enable && _bCanSetLightTime;
            numericUpDown_Last8MapPos.Enabled = enable && _bCanSetLast8MapingPos;
        }

        /// <summary>
        /// Called for the replies of the controller: a change in the number of controllers
        /// refills the list; a read of the selected controller's layout shows the values now in
        /// FrmMain.LedInf.
        /// </summary>
        public void UpdateControl(byte addr, string info, FreamResults res)
        {
            if (FrmMain.LedInf == null)
            {
                return;
            }
            if (listBox_Controller.Items.Count != FrmMain.LedInf.ChipCount)
            {
                ShowControllers();
                return;
            }
            if (addr != listBox_Controller.SelectedIndex)
            {
                return;
            }

            switch (info)
            {
                case "ReadControllerInfo":
                    if (addr == _readAddr)
                    {
                        _readAddr = -1;
                        if (res == FreamResults.SendOK)
                        {
                            ControllerInfo ctrl = FrmMain.LedInf.ChipInfoList[addr].controllerInfo;
                            for (byte i = 0; i < ctrl.AssignerCount; i++)
                            {
                                FrmMain.ICtrler.ReadAssignerInfo(addr, i);
                                FrmMain.ICtrler.ReadAssignerConnect(addr, i);
                            }
                        }
                    }
                    LoadChip(addr);
                    break;
                case "ReadAssignerInfo":
                case "ReadAssignerConnect":
                case "ReadPos":
                case "ReadSize":
                case "ReadLightTimePerField":
                case "ReadAssignerLast8MappingStartPos":
                    LoadChip(addr);
                    break;
            }
        }

        /// <summary>
        /// Texts of this page and of Form_ControllerSetting come from the guide's own language
        /// file (NovaGuid.&lt;lang&gt;.resources).
        /// </summary>
        public void UpdateLanguage(string file)
        {
            _langFile = file;
            MultiLanguageUtils.UpdateLanguage(file, this);

            Hashtable table;
            MultiLanguageUtils.ReadLanguageResource(file, "UC_ConfigGuid_Info", out table);
            if (table.Contains("controller"))
            {
                _controllerText = (string)table["controller"];
            }
            if (table.Contains("assigner"))
            {
                _assignerText = (string)table["assigner"];
            }
            if (table.Contains("possize"))
            {
                _posSizeText = (string)table["possize"];
            }
            ShowControllers();
        }

        /// <summary>
        /// Unlocked by the hidden key sequence of the advanced user.
        /// </summary>
        public void IsCanSetLightTime(bool bCanSet)
        {
            _bCanSetLightTime = bCanSet;
            numericUpDown_LightTime.Enabled = bCanSet;
        }

        public void IsCanSetLast8MapingPos(bool bCanSet)
        {
            _bCanSetLast8MapingPos = bCanSet;
            numericUpDown_Last8MapPos.Enabled = bCanSet;
        }
        #endregion

        #region 显示
        private void ShowControllers()
        {
            int sel = listBox_Controller.SelectedIndex;
            listBox_Controller.Items.Clear();
            if (FrmMain.LedInf == null)
            {
                return;
            }
            for (int i = 0; i < FrmMain.LedInf.ChipCount; i++)
            {
                listBox_Controller.Items.Add(string.Format(_controllerText, i + 1));
            }
            if (listBox_Controller.Items.Count > 0)
            {
                listBox_Controller.SelectedIndex = (sel >= 0 && sel < listBox_Controller.Items.Count) ? sel : 0;
            }
        }

        private void LoadChip(int index)
        {
            _curChip = null;
            if (FrmMain.LedInf != null && index >= 0 && index < FrmMain.LedInf.ChipCount)
            {
                _curChip = CloneChip(FrmMain.LedInf.ChipInfoList[index]);
            }
            ShowChipInfo();
        }

        private static ChipInfo CloneChip(ChipInfo chip)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(ms, chip);
                ms.Position = 0;
                return (ChipInfo)bf.Deserialize(ms);
            }
        }

        private void ShowChipInfo()
        {
            if (_curChip == null)
            {
                listBox_Assigner.Items.Clear();
                label_PosSize.Text = "";
                return;
            }
            ControllerInfo ctrl = _curChip.controllerInfo;
            numericUpDown_PixCols.Value = ctrl.pixColsInMod;
            numericUpDown_PixRows.Value = ctrl.pixRowsInMod;
            numericUpDown_ModColsInScanner.Value = ctrl.modColsInScanner;
            numericUpDown_ModRowsInScanner.Value = ctrl.modRowsInScanner;
            numericUpDown_ModColsInPanel.Value = ctrl.modColsInPanel;
            numericUpDown_ModRowsInPanel.Value = ctrl.modRowsInPanel;
            numericUpDown_AssignerCount.Value = ctrl.AssignerCount;
            numericUpDown_LightTime.Value = _curChip.LightTimePerField;
            numericUpDown_Last8MapPos.Value = _curChip.AssignerLast8MappingStartPos;
            ShowAssigners();
        }

        private void ShowAssigners()
        {
            ControllerInfo ctrl = _curChip.controllerInfo;
            listBox_Assigner.Items.Clear();
            for (byte i = 0; i < ctrl.AssignerCount; i++)
            {
                byte cols, rows;
                AssignerConnectType connType;
                int last8StartRow;
                ctrl.GetAssignerInfo(i, out cols, out rows);
                ctrl.GetAssignerConnect(i, out connType, out last8StartRow);
                listBox_Assigner.Items.Add(string.Format(_assignerText, i + 1, rows, cols, last8StartRow));
            }
            label_PosSize.Text = string.Format(_posSizeText, ctrl.xpos, ctrl.ypos, ctrl.width, ctrl.height);
        }

        /// <summary>
        /// Puts the screen sizes and the assigner count into the working copy; new assigners take
        /// the layout of the first one (ControllerInfo.SetScreenInfo).
        /// </summary>
        private void ApplyScreenInfo()
        {
            _curChip.controllerInfo.SetScreenInfo((byte)numericUpDown_PixCols.Value, (byte)numericUpDown_PixRows.Value,
                (byte)numericUpDown_ModColsInScanner.Value, (byte)numericUpDown_ModRowsInScanner.Value,
                (byte)numericUpDown_ModColsInPanel.Value, (byte)numericUpDown_ModRowsInPanel.Value,
                (byte)numericUpDown_AssignerCount.Value);
        }
        #endregion

        #region 控件事件
        private void UC_ConfigGuid_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                ShowControllers();
            }
        }

        private void listBox_Controller_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadChip(listBox_Controller.SelectedIndex);
        }

        private void crystalButton_AssignerSetting_Click(object sender, EventArgs e)
        {
            if (_curChip == null)
            {
                return;
            }
            ApplyScreenInfo();
            using (Form_ControllerSetting dlg = new Form_ControllerSetting(Form_ControllerSetting.SettingMode.Controller, _curChip))
            {
                MultiLanguageUtils.UpdateLanguage(_langFile, dlg);
                dlg.ShowDialog(this);
            }
            ShowAssigners();
        }

        /// <summary>
        /// Sends the layout of the working copy to the selected controller: screen info first, so
        /// the controller knows its assigners before their layout and connection arrive.
        /// </summary>
        private void crystalButton_Send_Click(object sender, EventArgs e)
        {
            if (!FrmMain.CheckChipAndNotify() || _curChip == null)
            {
                return;
            }
            ApplyScreenInfo();
            byte addr = (byte)listBox_Controller.SelectedIndex;
            ControllerInfo ctrl = _curChip.controllerInfo;
            FrmMain.ICtrler.SetControllerInfo(addr, ctrl.pixColsInMod, ctrl.pixRowsInMod, ctrl.modColsInScanner, ctrl.modRowsInScanner,
                ctrl.modColsInPanel, ctrl.modRowsInPanel, ctrl.AssignerCount);
            for (byte i = 0; i < ctrl.AssignerCount; i++)
            {
                byte cols, rows;
                AssignerConnectType connType;
                int last8StartRow;
                ctrl.GetAssignerInfo(i, out cols, out rows);
                ctrl.GetAssignerConnect(i, out connType, out last8StartRow);
                FrmMain.ICtrler.SetAssignerInfo(addr, i, cols, rows);
                FrmMain.ICtrler.SetAssignerConnect(addr, i, connType, last8StartRow);
            }
            FrmMain.ICtrler.SetPos(addr, ctrl.xpos, ctrl.ypos);
            FrmMain.ICtrler.SetSize(addr, ctrl.width, ctrl.height);
            if (_bCanSetLightTime)
            {
                FrmMain.ICtrler.SetLightTimePerField(addr, (int)numericUpDown_LightTime.Value);
            }
            if (_bCanSetLast8MapingPos)
            {
                FrmMain.ICtrler.SetAssignerLast8MappingStartPos(addr, (int)numericUpDown_Last8MapPos.Value);
            }
        }

        /// <summary>
        /// The assigners are read when the controller info has come back (UpdateControl).
        /// </summary>
        private void crystalButton_Read_Click(object sender, EventArgs e)
        {
            if (!FrmMain.CheckChipAndNotify() || listBox_Controller.SelectedIndex < 0)
            {
                return;
            }
            byte addr = (byte)listBox_Controller.SelectedIndex;
            _readAddr = addr;
            FrmMain.ICtrler.ReadControllerInfo(addr);
            FrmMain.ICtrler.ReadPos(addr);
            FrmMain.ICtrler.ReadSize(addr);
            FrmMain.ICtrler.ReadLightTimePerField(addr);
            FrmMain.ICtrler.ReadAssignerLast8MappingStartPos(addr);
        }
        #endregion
    }
}
