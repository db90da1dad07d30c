/*
 * Saves per-pixel correction coefficients read back from the screen hardware into a Jet OLEDB .mdb
 * database, one zone at a time. A save click checks the chosen module or scanner-board range,
 * creates or reuses the database, turns the range into zero-based module indices and calls
 * StartSaveCoef. StartSaveCoef splits the range into UC_ManualCorrect._CoefScanZoneList and
 * requests the first zone from FrmMain.ICtrler. Each successful GetCoef reply reaches UpdataCoefs,
 * which loads the coefficient file, hands it to _saveCoefDB and requests the next zone until the
 * list runs out. _bSaveCoef gates that chain and _curCoefZone tracks its position, while the
 * SaveCoefEvent handler closes the loading form and reports the final result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Collections;

namespace LCT.Client
{
    /// <summary>
    /// View for the save-coefficients tab. The IView members are the entry points through which the
    /// main form forwards communication replies, cleanup and language reloads.
    /// </summary>
    public class UC_SaveCoef :UserControl, IView
    {
        /// <summary>
        /// Created in the Load handler from the path in textBox_savePath, and pointed at the chosen
        /// path again on each save click. Its SaveCoefEvent is the only place where the end of a
        /// save is reported.
        /// </summary>
        private SyveTra.Files.SaveCoefAsDB _saveCoefDB = null;                 // 访问数据库
        /// <summary>
        /// Reused for every zone. LoadCoefFromFile clears it and refills it with one entry per
        /// pixel before passing it to SaveCoef.
        /// </summary>
        private List<SyveTra.Communication.PointCoef> _pointCoefList = new List<SyveTra.Communication.PointCoef>();              // 读取的点系数列表
        /// <summary>
        /// Gate for UpdataCoefs. It is set only by StartSaveCoef and cleared on completion, on a
        /// read or save failure, and by the cancel button. Once it is cleared, later replies return
        /// early and no further zone is requested.
        /// </summary>
        private bool _bSaveCoef = false;                          // 指示是否保存系统亮度色度的状态信息
        /// <summary>
        /// Index into UC_ManualCorrect._CoefScanZoneList. It must point at the zone whose reply is
        /// being handled, because LoadCoefFromFile reads the size and LED start position of that
        /// zone through it.
        /// </summary>
        private int _curCoefZone = 0;                            // 当前正在处理的标定区域的索引
        /// <summary>
        /// Created only after the last zone has been read. The SaveCoefEvent handler hides and
        /// closes it, so it stays null if no save has reached its final zone.
        /// </summary>
        private Form_Loading _loadingFrm = null;

        public UC_SaveCoef()
        {           
            InitializeComponent();    

        }      
 
        #region 公共方法
        /// <summary>
        /// 使能或禁用控件
        /// </summary>
        /// <param name="enable"></param>
        public void EnableControls(bool enable)
        {
            // All three buttons follow the same flag. A caller can lock the save, path and cancel
            // actions together while another operation is running.
            this.btn_selectSavePath.Enabled = enable;
            this.btn_saveDBCoefs.Enabled = enable;
            this.btn_cancel.Enabled = enable;
        }

        /// <summary>
        /// Communicator进行数据交互的反馈
        /// </summary>
        /// <param name="TransType"></param>
        /// <param name="addr"></param>
        /// <param name="info"></param>
        /// <param name="res"></param>
        public void UpdataControls(SyveTra.Parse.TransUpdateType TransType, byte addr, string info, LCT.Common.FreamResults res)
        {
        }

        /// <summary>
        /// 数据
        /// </summary>
        /// <param name="coefOperType"></param>
        /// <param name="res"></param>
        public void UpdataCoefs(SyveTra.Parse.CoefOperType coefOperType, LCT.Common.FreamResults res)
        {
            // 只有在保存系数的状态下，才判断是否要执行系数数据的处理
            if (!_bSaveCoef)
            {
                // Replies that arrive when no save is running are ignored. This includes replies
                // for reads started by other views.
                return;
            }

            // Only GetCoef replies advance the save. Other operation types pass through without
            // effect, even while a save is active.
            if (coefOperType == SyveTra.Parse.CoefOperType.GetCoef)
            {
                // A failed hardware read ends the whole save in the else branch below. Zones
                // already handed to _saveCoefDB are not rolled back here.
                if (res == LCT.Common.FreamResults.SUCCESS)
                {   
                    // Parses the file for zone _curCoefZone and queues it in the database. This
                    // must happen before the index is advanced, because LoadCoefFromFile reads the
                    // zone size through _curCoefZone.
                    if(!LoadCoefFromFile())
                    {
                        // Clearing the flag before the message box means a reply arriving while
                        // the box is open is ignored.
                        _bSaveCoef = false;

                        // Each user message follows the same pattern: a built-in default, replaced
                        // by the entry in FrmMain._infoTable under the lower-cased key when that
                        // table exists and holds the key.
                        string InfoStr1 = "读取系数失败! ";
                        if (FrmMain._infoTable != null)
                        {
                            if (FrmMain._infoTable.Contains("ReadCoefFail".ToLower()))
                            {
                                InfoStr1 = (string)(FrmMain._infoTable["ReadCoefFail".ToLower()]);
                            }
                        }
                        FrmMain.ShowCustomMessageBox(InfoStr1);

                        return;
                    }

                    // Advancing here means the next branch tests whether the zone just saved was
                    // the last one. For example, with 3 zones, the third reply raises the index
                    // from 2 to 3, which equals Count, so the save finishes.
                    _curCoefZone++;
                                            
                    // 结束所有保存系数动作
                    if (_curCoefZone >= UC_ManualCorrect._CoefScanZoneList.Count)
                    {
                        // No further reads are issued. The loading form stays up until _saveCoefDB
                        // raises SaveCoefEvent for the last zone.
                        _bSaveCoef = false;
                        _loadingFrm = new Form_Loading();
                        // The loading form is three quarters of the group box width. With the
                        // designer width of 470 that is 352 pixels, by 40 high.
                        _loadingFrm.Size = new Size(this.groupBox_saveSize.Width * 3 / 4, 40);
                        // Centres the form horizontally over this control in screen coordinates by
                        // adding the parent form and parent container offsets. With a control
                        // width of 614 and a form width of 352, the offset is (614 - 352) / 2 =
                        // 131.
                        int locX = this.ParentForm.Location.X + this.Parent.Location.X + (this.Size.Width - this.groupBox_saveSize.Width * 3 / 4) / 2;
                        // The vertical position also adds the caption bar height, so the form
                        // lands roughly mid-height. With a height of 432 the offset is (432 - 30)
                        // / 2 = 201, plus the parent offsets.
                        int locY = this.ParentForm.Location.Y + SystemInformation.CaptionHeight + this.Parent.Location.Y + (this.Size.Height - 30) / 2;
                        _loadingFrm.Location = new Point(locX, locY);
                        string InfoStr1 = "正在保存系数，请稍候!";
                        if (FrmMain._infoTable != null)
                        {
                            if (FrmMain._infoTable.Contains("SavingCoef".ToLower()))
                            {
                                InfoStr1 = (string)(FrmMain._infoTable["SavingCoef".ToLower()]);
                            }
                        }
                        _loadingFrm.Message = InfoStr1;
                        // Show is modeless, so this handler returns and the SaveCoefEvent handler
                        // can later close the form.
                        _loadingFrm.Show();
                        // Refresh paints the message right away instead of waiting for the next
                        // idle paint.
                        _loadingFrm.Refresh();
                        
                    }
                    else
	                {
                        // Requests the next zone with the same arguments StartSaveCoef uses for
                        // zone 0. Its reply comes back into this method and continues the chain.
                        FrmMain.ICtrler.ReadCoefs(UC_ManualCorrect._CoefScanZoneList[_curCoefZone].LocInf.ControlerAddr,
                                                        UC_ManualCorrect._CoefScanZoneList[_curCoefZone].LocInf.ScanBoardColNo, UC_ManualCorrect._CoefScanZoneList[_curCoefZone].LocInf.ScanBoardRowNo,
                                                        (byte)UC_ManualCorrect._CoefScanZoneList[_curCoefZone].LocInf.pixelColNoInScanner, (byte)UC_ManualCorrect._CoefScanZoneList[_curCoefZone].LocInf.pixelRowNoInScanner,
                                                        (byte)UC_ManualCorrect._CoefScanZoneList[_curCoefZone].PixelCols, (byte)UC_ManualCorrect._CoefScanZoneList[_curCoefZone].PixelRows);
                    }
                }
                else
                {
                    // A failed GetCoef reply stops the chain. Nothing else resets _curCoefZone
                    // until the next StartSaveCoef.
                    _bSaveCoef = false;
                    string InfoStr1 = "硬件系数保存失败!";
                    if (FrmMain._infoTable != null)
                    {
                        if (FrmMain._infoTable.Contains("CoefSaveFail".ToLower()))
                        {
                            InfoStr1 = (string)(FrmMain._infoTable["CoefSaveFail".ToLower()]);
                        }
                    }
                    FrmMain.ShowCustomMessageBox(InfoStr1);
                }
            }
        }

        /// <summary>
        /// 停止保存系数
        /// </summary>
        public void ClearResource()
        {
            // _saveCoefDB is null until the Load handler has run, so the stop call is skipped for
            // a view that was never loaded.
            if (_saveCoefDB != null)
            {
                _saveCoefDB.SaveStop();
            }
 
        }

        public void ReloadLanguage()
        {
            // Only the four range labels are reloaded here. Their text depends on which save unit
            // is selected.
            UpdateReadZoneLableLanguage();
        }
        #endregion

        #region 内部处理函数
        /// <summary>
        /// Converts a zero-based scanner-board rectangle into the zero-based module rectangle it
        /// covers. The start corner is the first module of the start scanner. The end corner is the
        /// first module of the stop scanner, extended by that scanner's module width and height. It
        /// returns false when no chips are known or when either scanner cannot be located, and the
        /// out values then stay 0 or hold partial results.
        /// </summary>
        public static bool GetModuleZoneForScanBdZone(int scanBdStartCol,int scanBdStopCol,int scanBdStartRow, int scanBdStopRow,
                                       out int begModCol, out int endModCol,out int begModRow, out int endModRow)
        {
            begModCol = 0;
            begModRow = 0;
            endModCol = 0;
            endModRow = 0;
            // Without chip information the hardware layout lookups cannot be trusted, so the
            // method fails with all outputs at 0.
            if (FrmMain.LedInf.ChipCount > 0)
            {
                SyveTra.Parse.HardwareStatusManager hdwStatusMgr = FrmMain.ServerOperator.HdwareStatusManager;
                SyveTra.Parse.LEDLocation ledLocMgr = hdwStatusMgr.LedScreenLoc;

                //起始位置对应的模块
                SyveTra.Parse.LocationInfo locationInfo = new SyveTra.Parse.LocationInfo();
                // locationInfo is reused for both corners. After the second lookup it describes
                // the stop scanner, and the size lookup below relies on that.
                if (!ledLocMgr.LocateScannerByScanner(scanBdStartCol, scanBdStartRow, ref locationInfo))
                {
                    return false;
                }
                if (!ledLocMgr.LocateModulePosOfScannerInLed(locationInfo, ref begModCol, ref begModRow))
                {
                    return false;
                }

                if (!ledLocMgr.LocateScannerByScanner(scanBdStopCol, scanBdStopRow, ref locationInfo))
                {
                    return false;
                }
                if (!ledLocMgr.LocateModulePosOfScannerInLed(locationInfo, ref endModCol, ref endModRow))
                {
                    return false;
                }
                int mCol = 0, mRow = 0;
                // The size info is taken from the controller that owns the stop scanner, because
                // only the end corner is extended.
                SyveTra.Parse.ControllerSizeInfo ctrllerSizeInfo = hdwStatusMgr.CtrllerSizeInfoList[locationInfo.ControlerAddr];

                // The orientation flag decides which extent comes from the fixed per-scanner
                // module count. It also decides which one comes from the per-column
                // LoadedModColsOfScanner table.
                if (ctrllerSizeInfo.IsAssTransHorz)
                {
                    mCol = ctrllerSizeInfo.modColsInScanner;
                    if (ctrllerSizeInfo.IsAssConnectUpDown)
                    {
                        // When ScanBoardColNo exceeds 8, the table index is reduced by 8. For
                        // example, column 10 reads entry 2, and column 8 or below is used as is.
                        if (locationInfo.ScanBoardColNo > 8)
                        {
                            mRow = ctrllerSizeInfo.LoadedModColsOfScanner[locationInfo.ScanBoardColNo - 8];
                        }
                        else
                        {
                            mRow = ctrllerSizeInfo.LoadedModColsOfScanner[locationInfo.ScanBoardColNo];
                        }
                    }
                    else
                    {
                        mRow = ctrllerSizeInfo.LoadedModColsOfScanner[locationInfo.ScanBoardColNo];
                    }
                }
                else
                {
                    mRow = ctrllerSizeInfo.modRowsInScanner;
                    if (ctrllerSizeInfo.IsAssConnectUpDown)
                    {
                        if (locationInfo.ScanBoardColNo > 8)
                        {
                            mCol = ctrllerSizeInfo.LoadedModColsOfScanner[locationInfo.ScanBoardColNo - 8];
                        }
                        else
                        {
                            mCol = ctrllerSizeInfo.LoadedModColsOfScanner[locationInfo.ScanBoardColNo];
                        }
                    }
                    else
                    {
                        mCol = ctrllerSizeInfo.LoadedModColsOfScanner[locationInfo.ScanBoardColNo];
                    }
                }


                // The start position plus the extent minus one gives the last module that is still
                // included. For example, a stop scanner whose first module is at column 12 with
                // mCol 4 gives endModCol 15.
                endModCol = endModCol + mCol - 1;
                endModRow = endModRow + mRow - 1;

                return true;
            }
            return false;
        }

        /// <summary>
        /// 更新显示控件的语言
        /// </summary>
        private void UpdateReadZoneLableLanguage()
        {
            // ht stays null if the language section cannot be read. Every label then keeps its
            // current text.
            Hashtable ht = null;
            // All label texts come from the "TabCorrectDB_Labels" section of the current language
            // file. Keys are looked up in lower case.
            Nova.Resource.Language.MultiLanguageUtils.ReadLanguageResource(FrmMain.GetLanguageFileName(), "TabCorrectDB_Labels", ref ht);
            // The same four labels are reused for both units. Only the text source changes, so
            // switching the radio button relabels the range inputs without swapping controls.
            if (radioButton_ModuleUnit.Checked)
            {
                if (ht != null)
                {
                    if (ht.Contains("label_startModColNo".ToLower()))
                    {
                        this.label_startModColNo.Text = (string)(ht["label_startModColNo".ToLower()]);
                    }
                }
                if (ht != null)
                {
                    if (ht.Contains("label_startModRowNo".ToLower()))
                    {
                        this.label_startModRowNo.Text = (string)(ht["label_startModRowNo".ToLower()]);
                    }
                }
                if (ht != null)
                {
                    if (ht.Contains("label_endModColNo".ToLower()))
                    {
                        this.label_endModColNo.Text = (string)(ht["label_endModColNo".ToLower()]);
                    }
                }
                if (ht != null)
                {
                    if (ht.Contains("label_EndModRowNo".ToLower()))
                    {
                        this.label_EndModRowNo.Text = (string)(ht["label_EndModRowNo".ToLower()]);
                    }
                }
            }
            else
            {
                // Scanner-board mode writes the cabinet texts into the module-named labels.
                if (ht != null)
                {
                    if (ht.Contains("label_startCabinetColNo".ToLower()))
                    {
                        this.label_startModColNo.Text = (string)(ht["label_startCabinetColNo".ToLower()]);
                    }
                }
                if (ht != null)
                {
                    if (ht.Contains("label_startCabinetRowNo".ToLower()))
                    {
                        this.label_startModRowNo.Text = (string)(ht["label_startCabinetRowNo".ToLower()]);
                    }
                }
                if (ht != null)
                {
                    if (ht.Contains("label_endCabinetColNo".ToLower()))
                    {
                        this.label_endModColNo.Text = (string)(ht["label_endCabinetColNo".ToLower()]);
                    }
                }
                if (ht != null)
                {
                    if (ht.Contains("label_EndCabinetRowNo".ToLower()))
                    {
                        this.label_EndModRowNo.Text = (string)(ht["label_EndCabinetRowNo".ToLower()]);
                    }
                }
            }            
        }

        /// <summary>
        /// 根据保存为单位的类型，设置模块或控制板的最大及最小行列值
        /// </summary>
        private void InitControls()
        {
            // Without chips the limits are left as they are, which means the designer range of 1
            // to 5000 on first display.
            if (FrmMain.IsHasChips())
            {
                if (radioButton_ModuleUnit.Checked)
                {
                    int modCols = 0, modRows = 0;
                    // Totals the module columns and rows of the whole screen across all
                    // controllers. These totals become the upper bounds of the one-based inputs.
                    SyveTra.Parse.LEDLocation.GetLedModColsAndRows(FrmMain.HdwareStatusManager.CtrllerSizeInfoList, ref modCols, ref modRows);

                    // Standard NumericUpDown behaviour lowers Value to the new Maximum when the
                    // old value was larger, so a switch of unit can silently shrink the entered
                    // range.
                    numericUpDown_EndCol.Maximum = modCols;
                    numericUpDown_EndRow.Maximum = modRows;
                    numericUpDown_StartCol.Maximum = modCols;
                    numericUpDown_StartRow.Maximum = modRows;

                    numericUpDown_EndCol.Minimum = 1;
                    numericUpDown_EndRow.Minimum = 1;
                    numericUpDown_StartCol.Minimum = 1;
                    numericUpDown_StartRow.Minimum = 1;
                }
                else
                {           
                    numericUpDown_EndCol.Minimum = 1;
                    numericUpDown_EndRow.Minimum = 1;
                    numericUpDown_StartCol.Minimum = 1;
                    numericUpDown_StartRow.Minimum = 1;
                    // In scanner-board mode the bounds are the screen's scanner column and row
                    // counts, still one-based for the user.
                    numericUpDown_EndCol.Maximum = FrmMain.ServerOperator.HdwareStatusManager.LedScreenLoc.LedScannerCols;
                    numericUpDown_EndRow.Maximum = FrmMain.ServerOperator.HdwareStatusManager.LedScreenLoc.LedScannerRows;
                    numericUpDown_StartCol.Maximum = FrmMain.ServerOperator.HdwareStatusManager.LedScreenLoc.LedScannerCols;
                    numericUpDown_StartRow.Maximum = FrmMain.ServerOperator.HdwareStatusManager.LedScreenLoc.LedScannerRows;
                }
            }
        }
        /// <summary>
        /// Reads the pixel coefficients for zone _curCoefZone from LedInfo.STR_POINTCOES_FILE and
        /// passes them to _saveCoefDB.SaveCoef with the zone's LED start and pixel size. It returns
        /// false if the file cannot be read or SaveCoef refuses the data. Any exception is
        /// swallowed, after the stream is closed.
        /// </summary>
        private bool LoadCoefFromFile()
        {
            FileStream fs = null;
            try
            {
                fs = new FileStream(LCT.Common.LedInfo.STR_POINTCOES_FILE, FileMode.Open, FileAccess.Read);
                // The first six bytes are skipped, and pixel data is read from there on.
                fs.Seek(6, SeekOrigin.Begin);

                // One coefficient record per pixel of the zone. For example, a 16 x 8 zone needs
                // 128 records of 9 values each, which is 2304 bytes after the skip.
                int PixelCnt = UC_ManualCorrect._CoefScanZoneList[_curCoefZone].PixelCols * UC_ManualCorrect._CoefScanZoneList[_curCoefZone].PixelRows;

                _pointCoefList.Clear();

                int u16Data1 = 0;
	            int u16Data2 = 0;
                for (int i = 0;i < PixelCnt;i++)
                {
                    SyveTra.Communication.PointCoef pc=new SyveTra.Communication.PointCoef();

                    // The object is added before it is filled and then reached through
                    // _pointCoefList[i], which refers to the same object.
                    _pointCoefList.Add(pc);

                    // Each pixel holds nine 16-bit values stored low byte first.
                    for (int j = 0;j < 9;j ++)
                    {                    
                        u16Data1 = fs.ReadByte();
                        u16Data2 = fs.ReadByte();
                        u16Data2 = u16Data2 << 8;
                        // Combines the two bytes little-endian. For example, bytes 0x34 then 0x12
                        // give 0x1234, which is 4660.
                        _pointCoefList[i].coefArray[j] = (ushort)(u16Data1 + u16Data2);
                    }
                }

                // SaveCoef receives the zone's position on the LED and its pixel size. The
                // SaveCoefEvent handler later matches these same four values to detect the last
                // zone.
                if (_saveCoefDB.SaveCoef(UC_ManualCorrect._CoefScanZoneList[_curCoefZone].ledStartCol, UC_ManualCorrect._CoefScanZoneList[_curCoefZone].ledStartRow,
                                         UC_ManualCorrect._CoefScanZoneList[_curCoefZone].PixelCols, UC_ManualCorrect._CoefScanZoneList[_curCoefZone].PixelRows,
                                         _pointCoefList))
                {
                    fs.Close();

                    return true;
                }
                else
                {
                    fs.Close();

                    return false;
                }
            }
            catch
            {
                // fs is null when the open itself threw, so only a stream that was actually opened
                // is closed.
                if (fs != null)
                {
                    fs.Close();
                }

                return false;
            }
        }

        /// <summary>
        /// 创建mdb数据库
        /// </summary>
        /// <param name="DatabasePath"></param>
        /// <param name="Password"></param>
        /// <returns></returns>
        public bool CreatDatabase(string DatabasePath, string Password)
        {
            //构造ADO的Connection字符串创建数据库
            string ConnStr = "";
            // An empty password leaves the password clause out of the connection string entirely.
            // Engine Type=5 is passed in both forms.
            if (Password == string.Empty)
            {
                ConnStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + DatabasePath + ";Jet OLEDB:Engine Type=5";
            }
            else
            {
                ConnStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + DatabasePath + ";Jet OLEDB:Database password=" + Password+";Jet OLEDB:Engine Type=5";
            }
            ADOX.Catalog cat = new ADOX.CatalogClass();

            try
            {       
                // Any existing file at the path is deleted first, so a rebuild always starts from
                // an empty database.
                if (File.Exists(DatabasePath))
                {
                    File.Delete(DatabasePath);
                }
                // The catalog create is the only step whose failure is caught before a connection
                // is opened.
                cat.Create(ConnStr);
            }
            catch
            {
                cat = null;
                return false;
            }
            ADODB.Connection Conn = new ADODB.ConnectionClass();
            // The catalog needs an open connection on the new file before tables can be appended
            // to it.
            Conn.Open(ConnStr, null, null, -1);
            cat.ActiveConnection = Conn;

            // The first table has an auto-increment integer key and four integer columns for
            // module and pixel counts.
            ADOX.Table Tab = new ADOX.TableClass();
            Tab.Name = "DUTGeometry";
            ADOX.Column Col = new ADOX.ColumnClass();
            Col.ParentCatalog = cat;
            Col.Type = ADOX.DataTypeEnum.adInteger;
            Col.Name = "ModleID";
            Col.DefinedSize = 9;
            // The AutoIncrement property is set before the column is appended to the table.
            Col.Properties["AutoIncrement"].Value = true;
            Tab.Columns.Append(Col,ADOX.DataTypeEnum.adInteger,0);
            //设置列(字段)为主关键字
            Tab.Keys.Append("ModelID", ADOX.KeyTypeEnum.adKeyPrimary, Col, "", "");
            Tab.Columns.Append("ModuleCols", ADOX.DataTypeEnum.adInteger, 9);
            Tab.Columns.Append("ModuleRows", ADOX.DataTypeEnum.adInteger, 9); 
            Tab.Columns.Append("PixelCols", ADOX.DataTypeEnum.adInteger, 9);
            Tab.Columns.Append("PixelRows", ADOX.DataTypeEnum.adInteger, 9); 

            try
            {
                cat.Tables.Append(Tab);
            }
            catch 
            {
                return false;
            }

            // The second table has the same auto-increment key, four integer position columns and
            // eleven double columns x1 to x11.
            Tab = new ADOX.TableClass();
            Tab.Name = "Coefficients";
            Col = new ADOX.ColumnClass();
            Col.ParentCatalog = cat;
            Col.Type = ADOX.DataTypeEnum.adInteger;
            Col.Name = "ModleID";
            Col.DefinedSize = 9;
            Col.Properties["AutoIncrement"].Value = true;
            Tab.Columns.Append(Col, ADOX.DataTypeEnum.adInteger, 0);
            //设置列(字段)为主关键字
            Tab.Keys.Append("PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, Col, "", "");
            Tab.Columns.Append("ModuleCol", ADOX.DataTypeEnum.adInteger, 9);
            Tab.Columns.Append("ModuleRow", ADOX.DataTypeEnum.adInteger, 9);
            Tab.Columns.Append("PixelCol", ADOX.DataTypeEnum.adInteger, 9);
            Tab.Columns.Append("PixelRow", ADOX.DataTypeEnum.adInteger, 9); 
            Tab.Columns.Append("x1", ADOX.DataTypeEnum.adDouble, 9);
            Tab.Columns.Append("x2", ADOX.DataTypeEnum.adDouble, 9);
            Tab.Columns.Append("x3", ADOX.DataTypeEnum.adDouble, 9);
            Tab.Columns.Append("x4", ADOX.DataTypeEnum.adDouble, 9);
            Tab.Columns.Append("x5", ADOX.DataTypeEnum.adDouble, 9);
            Tab.Columns.Append("x6", ADOX.DataTypeEnum.adDouble, 9);
            Tab.Columns.Append("x7", ADOX.DataTypeEnum.adDouble, 9);
            Tab.Columns.Append("x8", ADOX.DataTypeEnum.adDouble, 9);
            Tab.Columns.Append("x9", ADOX.DataTypeEnum.adDouble, 9);
            Tab.Columns.Append("x10", ADOX.DataTypeEnum.adDouble, 9);
            Tab.Columns.Append("x11", ADOX.DataTypeEnum.adDouble, 9);

            try
            {
                cat.Tables.Append(Tab);
            }
            catch 
            {
                return false;
            }

            // Closes the connection before the COM wrappers are released.
            Conn.Close();

            // ReleaseComObject drops the runtime's reference to each COM wrapper, and GC.Collect
            // then sweeps any remaining wrappers.
            System.Runtime.InteropServices.Marshal.ReleaseComObject(Tab);
            System.Runtime.InteropServices.Marshal.ReleaseComObject(cat);
            System.Runtime.InteropServices.Marshal.ReleaseComObject(Conn);

            Tab = null;
            cat=null;
            GC.Collect();

            return true;
        }

        /// <summary>
        /// Begins a save over a zero-based, inclusive module rectangle. It returns false if the
        /// rectangle cannot be split into scan zones or yields none. Otherwise it arms the reply
        /// chain and sends the read for zone 0, and every later zone is requested from UpdataCoefs.
        /// </summary>
        private bool StartSaveCoef(int modStartCol, int modStartRow, int modStopCol, int modStopRow)
        {
            // Fills the static UC_ManualCorrect._CoefScanZoneList, which UpdataCoefs,
            // LoadCoefFromFile and the SaveCoefEvent handler all read afterwards. Another view
            // refilling it during a save changes what is read.
            if (!UC_ManualCorrect.DepartCorrentZone(modStartCol,modStartRow,modStopCol,modStopRow,
                                                    UC_ManualCorrect.AdjustZoneUnit.Module,true))
            {
               return false;
            }

            if (UC_ManualCorrect._CoefScanZoneList.Count <= 0)
            {
                return false;
            }

            // The database writer is started before the first hardware request, so that the reply
            // for zone 0 finds it ready.
            _saveCoefDB.SaveStart();
            // The flag and index are set before ReadCoefs, so a reply is handled even if it
            // arrives at once.
            _bSaveCoef = true;
            _curCoefZone = 0;

            // The pixel position inside the scanner and the zone's pixel size are cast to byte for
            // the request.
            FrmMain.ICtrler.ReadCoefs(UC_ManualCorrect._CoefScanZoneList[0].LocInf.ControlerAddr, 
                                            UC_ManualCorrect._CoefScanZoneList[0].LocInf.ScanBoardColNo, UC_ManualCorrect._CoefScanZoneList[0].LocInf.ScanBoardRowNo,
                                            (byte)UC_ManualCorrect._CoefScanZoneList[0].LocInf.pixelColNoInScanner, (byte)UC_ManualCorrect._CoefScanZoneList[0].LocInf.pixelRowNoInScanner,
                                            (byte)UC_ManualCorrect._CoefScanZoneList[0].PixelCols, (byte)UC_ManualCorrect._CoefScanZoneList[0].PixelRows);                              
            
            return true;
        }
        #endregion

        #region
        /// <summary>
        /// The delegate matches the handler's signature so that Invoke can call the same method
        /// again on the UI thread.
        /// </summary>
        private delegate void OnSaveCoefEventDelegate(object sender, SyveTra.Files.SaveCoefZoneInfo coefInfo, bool bSuc);
        private void OnSaveCoefDB_SaveCoefEvent(object sender, SyveTra.Files.SaveCoefZoneInfo coefInfo, bool bSuc)
        {
            // The event may be raised off the UI thread. In that case the else branch re-enters
            // this method through Invoke, so the UI work below always runs on the control's
            // thread.
            if (!this.InvokeRequired)
            {
                // A failed write ends the save from the user's point of view. The loading form, if
                // any, is closed first so it does not stay over the message box.
                if (!bSuc)
                {
                    if (_loadingFrm != null)
                    {
                        _loadingFrm.Hide();
                        _loadingFrm.Close();
                    }

                    string InfoStr1 = "硬件系数保存失败!";
                    if (FrmMain._infoTable != null)
                    {
                        if (FrmMain._infoTable.Contains("CoefSaveFail".ToLower()))
                        {
                            InfoStr1 = (string)(FrmMain._infoTable["CoefSaveFail".ToLower()]);
                        }
                    }
                    FrmMain.ShowCustomMessageBox(InfoStr1);

                    return;
                }

                // Events for earlier zones fall through with no visible effect. Only a match on
                // all four values of the last zone in the list completes the save.
                int coefZoneCount = UC_ManualCorrect._CoefScanZoneList.Count;
                // Assumes the list still holds at least one zone. StartSaveCoef only begins a save
                // after checking that it does.
                if((coefInfo.BegColNo == UC_ManualCorrect._CoefScanZoneList[coefZoneCount - 1].ledStartCol)
                   && (coefInfo.BegRowNo == UC_ManualCorrect._CoefScanZoneList[coefZoneCount - 1].ledStartRow)
                   && (coefInfo.PixelCols == UC_ManualCorrect._CoefScanZoneList[coefZoneCount - 1].PixelCols)
                   && (coefInfo.PixelRows == UC_ManualCorrect._CoefScanZoneList[coefZoneCount - 1].PixelRows))
                {
                    if (_loadingFrm != null)
                    {
                        _loadingFrm.Hide();
                        _loadingFrm.Close();
                    }

                    string InfoStr1 = "硬件系数保存完成!";
                    if (FrmMain._infoTable != null)
                    {
                        if (FrmMain._infoTable.Contains("CoefSaveSucceed".ToLower()))
                        {
                            InfoStr1 = (string)(FrmMain._infoTable["CoefSaveSucceed".ToLower()]);
                        }
                    }
                    FrmMain.ShowCustomMessageBox(InfoStr1);
                }


                
            }
            else
            {
                object[] obj = new object[3] { sender,coefInfo,bSuc };
                OnSaveCoefEventDelegate eventDel = new OnSaveCoefEventDelegate(OnSaveCoefDB_SaveCoefEvent);
                // Invoke blocks the raising thread until the UI thread has finished handling the
                // event.
                this.Invoke(eventDel, obj);
            }
        }

        #endregion

        #region UI响应函数

        private void UC_SaveCoef_Load(object sender, EventArgs e)
        {
            // A saved path from the system configuration wins. Otherwise Coef.mdb in the
            // application folder is the default.
            if (StaticSysData.SysConfig.CoefSavePath != "")
            {
                this.textBox_savePath.Text = StaticSysData.SysConfig.CoefSavePath;
            }
            else
            {
                this.textBox_savePath.Text = Application.StartupPath + "\\Coef.mdb";
            }
            _saveCoefDB = new SyveTra.Files.SaveCoefAsDB(this.textBox_savePath.Text);
            // Subscribed once per Load. This handler is the only source of the completion and
            // failure messages for database writes.
            _saveCoefDB.SaveCoefEvent += new SyveTra.Files.CoefSaveResultEventHandler(OnSaveCoefDB_SaveCoefEvent);
        }

        private void radioButton_ModuleUnit_Click(object sender, EventArgs e)
        {
            // The label texts are updated before the numeric limits, and both follow the new
            // Checked state.
            UpdateReadZoneLableLanguage();
            InitControls();
        }

        private void radioButton_Scanner_Click(object sender, EventArgs e)
        {
            UpdateReadZoneLableLanguage();
            InitControls();
        }

        private void btn_selectSavePath_Click(object sender, EventArgs e)
        {
            // The dialog only chooses the path. The database is created or reused later, on the
            // save click.
            SaveFileDialog saveFileDlg = new SaveFileDialog();

            saveFileDlg.AddExtension = true;
            string fileTypeName = "数据库文件";
            if (FrmMain._infoTable != null)
            {
                if (FrmMain._infoTable.Contains("DataBaseFile".ToLower()))
                {
                    fileTypeName = (string)(FrmMain._infoTable["DataBaseFile".ToLower()]);
                }
            }
            saveFileDlg.Filter = fileTypeName+"(*.mdb)|*.mdb";

            string dialogTitle = "选择数据库文件存储路径";
            if (FrmMain._infoTable != null)
            {
                if (FrmMain._infoTable.Contains("SelectSavePath".ToLower()))
                {
                    dialogTitle = (string)(FrmMain._infoTable["SelectSavePath".ToLower()]);
                }
            }
            saveFileDlg.Title = dialogTitle;
            saveFileDlg.FileName = StaticSysData.SysConfig.CoefSavePath;
            // With the overwrite prompt off, an existing database can be picked without a warning,
            // and the save click later asks whether to rebuild it.
            saveFileDlg.OverwritePrompt = false;
            if (saveFileDlg.ShowDialog() == DialogResult.OK)
            {
                this.textBox_savePath.Text = saveFileDlg.FileName;
                // The choice is stored in the configuration and persisted at once. _saveCoefDB
                // keeps its old path until the next save click.
                StaticSysData.SysConfig.CoefSavePath = saveFileDlg.FileName;
                StaticSysData.SaveInfo();
            }
        }

        private void btn_saveDBCoefs_Click(object sender, EventArgs e)
        {
            // Stops when there are no chips. The later steps read chip 0's module size and the
            // hardware layout.
            if (!FrmMain.CheckChipAndNotify())
            {
                return;
            }

            int beginColNo, beginRowNo, endColNo, endRowNo;
            beginColNo = (int)this.numericUpDown_StartCol.Value;
            beginRowNo = (int)this.numericUpDown_StartRow.Value;
            endColNo = (int)this.numericUpDown_EndCol.Value;
            endRowNo = (int)this.numericUpDown_EndRow.Value;

            // Only the order of the bounds is checked here. The upper limits come from
            // InitControls.
            if (beginColNo > endColNo)
            {
                string InfoStr1 = "起始列号设置不正确!";
                if (FrmMain._infoTable != null)
                {
                    if (FrmMain._infoTable.Contains("StartColError".ToLower()))
                    {
                        InfoStr1 = (string)(FrmMain._infoTable["StartColError".ToLower()]);
                    }
                }
                FrmMain.ShowCustomMessageBox(InfoStr1);

                return;
            }

            if (beginRowNo > endRowNo)
            {
                string InfoStr1 = "起始行号设置不正确!";
                if (FrmMain._infoTable != null)
                {
                    if (FrmMain._infoTable.Contains("StartRowError".ToLower()))
                    {
                        InfoStr1 = (string)(FrmMain._infoTable["StartRowError".ToLower()]);
                    }
                }
                FrmMain.ShowCustomMessageBox(InfoStr1);

                return;
            }

            bool bNewCoefDataBase = false;
            // An existing file is checked for a matching module size before the user is asked
            // whether to rebuild it.
            if (File.Exists(this.textBox_savePath.Text))
            {
                // A separate reader inspects the existing file, so _saveCoefDB is not repointed
                // before the checks pass.
                SyveTra.Files.SaveCoefAsDB existingCoefDB = new SyveTra.Files.SaveCoefAsDB(this.textBox_savePath.Text);
                // 判断数据库中的灯板与当前系统中的灯板大小信息是否一致，不一致则需要重新建库
                byte dbPixColsInMod = 0, dbPixRowsInMod = 0;
                int dbModCols = 0, dbModRows = 0;
                // If the size cannot be read from the file, the mismatch check is skipped and the
                // user is still offered the rebuild choice.
                if (existingCoefDB.GetModuleSize(ref dbPixColsInMod, ref dbPixRowsInMod, ref dbModCols, ref dbModRows))
                {
                    // Only the pixel size of a module is compared with chip 0's controller info.
                    // The stored module counts are not compared.
                    if ((dbPixColsInMod != FrmMain.LedInf.ChipInfoList[0].controllerInfo.pixColsInMod) || (dbPixRowsInMod != FrmMain.LedInf.ChipInfoList[0].controllerInfo.pixRowsInMod))
                    {
                        string InfoStr1 = "数据库的灯板大小信息与当前的系统灯板大小信息不符合，请重新选择数据库!";
                        if (FrmMain._infoTable != null)
                        {
                            if (FrmMain._infoTable.Contains("ModuleSizeNotMatch".ToLower()))
                            {
                                InfoStr1 = (string)(FrmMain._infoTable["ModuleSizeNotMatch".ToLower()]);
                            }
                        }
                        FrmMain.ShowCustomMessageBox(InfoStr1, "Error", MessageBoxButtons.OK, Nova.Windows.Forms.MessageBoxIconType.Error);

                        return;
                    }
                }

                // 指定的数据库已存在，是否要重建
                Form_SaveCoefSetting frmCoefSetting = new Form_SaveCoefSetting();
                frmCoefSetting.ShowDialog();
                // Cancel aborts. CreateNewOne rebuilds the file, and any other result keeps it and
                // appends to it.
                if (frmCoefSetting.Result == Form_SaveCoefSetting.DialogResultEx.Cancel)
                {
                    return;
                }
                else if (frmCoefSetting.Result == Form_SaveCoefSetting.DialogResultEx.CreateNewOne)
                {
                    bNewCoefDataBase = true;
                }
            }
            else
            {
                bNewCoefDataBase = true;
            }

            if (bNewCoefDataBase)
            {
                // A rebuild deletes the file first, so previously saved coefficients at this path
                // are lost.
                if (!CreatDatabase(this.textBox_savePath.Text, "<DB_PASSWORD>"))
                {
                    string InfoStr1 = "创建数据库文件失败!";
                    if (FrmMain._infoTable != null)
                    {
                        if (FrmMain._infoTable.Contains("CreateDatabaseFileFail".ToLower()))
                        {
                            InfoStr1 = (string)(FrmMain._infoTable["CreateDatabaseFileFail".ToLower()]);
                        }
                    }
                    FrmMain.ShowCustomMessageBox(InfoStr1);

                    return;
                }
                // The writer is pointed at the new path before the module size is recorded, so
                // SetModuleSize writes into the database just created.
                _saveCoefDB.SaveDBPath = this.textBox_savePath.Text;
                StaticSysData.SysConfig.CoefSavePath=this.textBox_savePath.Text;
                int modCol = 0, modRow = 0;
                SyveTra.Parse.LEDLocation.GetLedModColsAndRows(FrmMain.HdwareStatusManager.CtrllerSizeInfoList, ref modCol, ref modRow);
                // Records chip 0's module pixel size and the total module grid of the screen. This
                // is the size that later checks compare against.
                _saveCoefDB.SetModuleSize(FrmMain.LedInf.ChipInfoList[0].controllerInfo.pixColsInMod, FrmMain.LedInf.ChipInfoList[0].controllerInfo.pixRowsInMod, modCol, modRow);
            }
            else
            {
                _saveCoefDB.SaveDBPath = this.textBox_savePath.Text;
                StaticSysData.SysConfig.CoefSavePath = this.textBox_savePath.Text;
            }

            // Module mode takes the inputs as module numbers directly.
            if (radioButton_ModuleUnit.Checked)
            {
                // 从1开始的行列号转换为从0开始数组索引
                beginColNo--;
                // For example, a one-based range of columns 1 to 4 becomes indices 0 to 3.
                beginRowNo--;
                endColNo--;
                endRowNo--;               
            }
            else    // 以控制板为单位的
            {
                // Scanner-board mode converts the one-based scanner range into zero-based module
                // bounds. The out order of this call is column start, column end, row start, row
                // end.
                if (!GetModuleZoneForScanBdZone((int)this.numericUpDown_StartCol.Value - 1, (int)this.numericUpDown_EndCol.Value - 1,
                    (int)this.numericUpDown_StartRow.Value - 1, (int)this.numericUpDown_EndRow.Value - 1, out beginColNo, out endColNo, out beginRowNo, out endRowNo))
                {
                    string InfoStr1 = "无法计算出当前控制板区域包含的灯板区域信息，请重试或尝试使用模块为单位来保存!";
                    if (FrmMain._infoTable != null)
                    {
                        if (FrmMain._infoTable.Contains("LocModuleFromScanBdFailed".ToLower()))
                        {
                            InfoStr1 = (string)(FrmMain._infoTable["LocModuleFromScanBdFailed".ToLower()]);
                        }
                    }
                    FrmMain.ShowCustomMessageBox(InfoStr1);

                    return;
                }
            }            

            // The rectangle is zero-based and inclusive in both branches from here on.
            if (!StartSaveCoef(beginColNo, beginRowNo, endColNo, endRowNo))
            {
                string InfoStr1 = "硬件系数保存失败!";
                if (FrmMain._infoTable != null)
                {
                    if (FrmMain._infoTable.Contains("CoefSaveFail".ToLower()))
                    {
                        InfoStr1 = (string)(FrmMain._infoTable["CoefSaveFail".ToLower()]);
                    }
                }
                FrmMain.ShowCustomMessageBox(InfoStr1);
            }            
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // Only the gate is cleared. The next reply is then ignored and no further zone is
            // requested, but _saveCoefDB is not stopped here.
            _bSaveCoef = false;
        }

        private void UC_SaveCoef_VisibleChanged(object sender, EventArgs e)
        {
            // The limits are recomputed each time the view is shown, so they follow hardware
            // changes made while it was hidden.
            if (this.Visible)
            {
                InitControls();
            }
        }
        #endregion

        #region 组件设计器创建的代码

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container, and the base class then disposes the child
            // controls.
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
            this.textBox_savePath = new System.Windows.Forms.TextBox();
            this.label_selectSavePath = new System.Windows.Forms.Label();
            this.btn_selectSavePath = new Nova.Control.CrystalButton();
            this.radioButton_Scanner = new System.Windows.Forms.RadioButton();
            this.radioButton_ModuleUnit = new System.Windows.Forms.RadioButton();
            this.btn_saveDBCoefs = new Nova.Control.CrystalButton();
            this.btn_cancel = new Nova.Control.CrystalButton();
            this.numericUpDown_StartRow = new Nova.Control.NoNullNumericUpDown();
            this.numericUpDown_StartCol = new Nova.Control.NoNullNumericUpDown();
            this.numericUpDown_EndRow = new Nova.Control.NoNullNumericUpDown();
            this.numericUpDown_EndCol = new Nova.Control.NoNullNumericUpDown();
            this.label_startModColNo = new System.Windows.Forms.Label();
            this.label_endModColNo = new System.Windows.Forms.Label();
            this.label_startModRowNo = new System.Windows.Forms.Label();
            this.label_EndModRowNo = new System.Windows.Forms.Label();
            this.groupBox_saveSize = new System.Windows.Forms.GroupBox();
            this.label_saveUnit = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_StartRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_StartCol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_EndRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_EndCol)).BeginInit();
            this.groupBox_saveSize.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox_savePath
            // 
            this.textBox_savePath.Location = new System.Drawing.Point(102, 21);
            this.textBox_savePath.Name = "textBox_savePath";
            this.textBox_savePath.ReadOnly = true;
            this.textBox_savePath.Size = new System.Drawing.Size(390, 21);
            this.textBox_savePath.TabIndex = 1;
            // 
            // label_selectSavePath
            // 
            this.label_selectSavePath.Location = new System.Drawing.Point(22, 16);
            this.label_selectSavePath.Name = "label_selectSavePath";
            this.label_selectSavePath.Size = new System.Drawing.Size(79, 30);
            this.label_selectSavePath.TabIndex = 20;
            this.label_selectSavePath.Text = "保存路径：";
            this.label_selectSavePath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_selectSavePath
            // 
            this.btn_selectSavePath.BackColor = System.Drawing.Color.DodgerBlue;
            this.btn_selectSavePath.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.btn_selectSavePath.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.btn_selectSavePath.ButtonClickColor = System.Drawing.Color.Green;
            this.btn_selectSavePath.ButtonCornorRadius = 5;
            this.btn_selectSavePath.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.btn_selectSavePath.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.btn_selectSavePath.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btn_selectSavePath.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_selectSavePath.IsButtonFoucs = false;
            this.btn_selectSavePath.Location = new System.Drawing.Point(498, 15);
            this.btn_selectSavePath.Name = "btn_selectSavePath";
            this.btn_selectSavePath.Size = new System.Drawing.Size(41, 35);
            this.btn_selectSavePath.TabIndex = 35;
            this.btn_selectSavePath.Text = "...";
            this.btn_selectSavePath.Transparency = 50;
            this.btn_selectSavePath.UseVisualStyleBackColor = false;
            this.btn_selectSavePath.Click += new System.EventHandler(this.btn_selectSavePath_Click);
            // 
            // radioButton_Scanner
            // 
            this.radioButton_Scanner.AutoSize = true;
            this.radioButton_Scanner.Location = new System.Drawing.Point(142, 28);
            this.radioButton_Scanner.Name = "radioButton_Scanner";
            this.radioButton_Scanner.Size = new System.Drawing.Size(59, 16);
            this.radioButton_Scanner.TabIndex = 65;
            this.radioButton_Scanner.Text = "控制板";
            this.radioButton_Scanner.UseVisualStyleBackColor = true;
            this.radioButton_Scanner.Click += new System.EventHandler(this.radioButton_Scanner_Click);
            // 
            // radioButton_ModuleUnit
            // 
            this.radioButton_ModuleUnit.AutoSize = true;
            this.radioButton_ModuleUnit.Checked = true;
            this.radioButton_ModuleUnit.Location = new System.Drawing.Point(236, 28);
            this.radioButton_ModuleUnit.Name = "radioButton_ModuleUnit";
            this.radioButton_ModuleUnit.Size = new System.Drawing.Size(47, 16);
            this.radioButton_ModuleUnit.TabIndex = 64;
            this.radioButton_ModuleUnit.TabStop = true;
            this.radioButton_ModuleUnit.Text = "模块";
            this.radioButton_ModuleUnit.UseVisualStyleBackColor = true;
            this.radioButton_ModuleUnit.Click += new System.EventHandler(this.radioButton_ModuleUnit_Click);
            // 
            // btn_saveDBCoefs
            // 
            this.btn_saveDBCoefs.BackColor = System.Drawing.Color.DodgerBlue;
            this.btn_saveDBCoefs.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.btn_saveDBCoefs.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.btn_saveDBCoefs.ButtonClickColor = System.Drawing.Color.Green;
            this.btn_saveDBCoefs.ButtonCornorRadius = 5;
            this.btn_saveDBCoefs.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.btn_saveDBCoefs.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.btn_saveDBCoefs.ForeColor = System.Drawing.Color.Black;
            this.btn_saveDBCoefs.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_saveDBCoefs.IsButtonFoucs = false;
            this.btn_saveDBCoefs.Location = new System.Drawing.Point(501, 83);
            this.btn_saveDBCoefs.Name = "btn_saveDBCoefs";
            this.btn_saveDBCoefs.Size = new System.Drawing.Size(81, 35);
            this.btn_saveDBCoefs.TabIndex = 63;
            this.btn_saveDBCoefs.Text = "保存";
            this.btn_saveDBCoefs.Transparency = 50;
            this.btn_saveDBCoefs.UseVisualStyleBackColor = false;
            this.btn_saveDBCoefs.Click += new System.EventHandler(this.btn_saveDBCoefs_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.BackColor = System.Drawing.Color.DodgerBlue;
            this.btn_cancel.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.btn_cancel.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.btn_cancel.ButtonClickColor = System.Drawing.Color.Green;
            this.btn_cancel.ButtonCornorRadius = 5;
            this.btn_cancel.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.btn_cancel.ButtonSelectedColor = System.Drawing.Color.DodgerBlue;
            this.btn_cancel.ForeColor = System.Drawing.Color.Black;
            this.btn_cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_cancel.IsButtonFoucs = false;
            this.btn_cancel.Location = new System.Drawing.Point(501, 144);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(81, 35);
            this.btn_cancel.TabIndex = 62;
            this.btn_cancel.Text = "取消";
            this.btn_cancel.Transparency = 50;
            this.btn_cancel.UseVisualStyleBackColor = false;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // numericUpDown_StartRow
            // 
            this.numericUpDown_StartRow.Location = new System.Drawing.Point(142, 96);
            this.numericUpDown_StartRow.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numericUpDown_StartRow.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_StartRow.Name = "numericUpDown_StartRow";
            this.numericUpDown_StartRow.Size = new System.Drawing.Size(73, 21);
            this.numericUpDown_StartRow.TabIndex = 74;
            this.numericUpDown_StartRow.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDown_StartCol
            // 
            this.numericUpDown_StartCol.Location = new System.Drawing.Point(142, 60);
            this.numericUpDown_StartCol.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numericUpDown_StartCol.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_StartCol.Name = "numericUpDown_StartCol";
            this.numericUpDown_StartCol.Size = new System.Drawing.Size(73, 21);
            this.numericUpDown_StartCol.TabIndex = 73;
            this.numericUpDown_StartCol.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDown_EndRow
            // 
            this.numericUpDown_EndRow.Location = new System.Drawing.Point(361, 96);
            this.numericUpDown_EndRow.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numericUpDown_EndRow.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_EndRow.Name = "numericUpDown_EndRow";
            this.numericUpDown_EndRow.Size = new System.Drawing.Size(73, 21);
            this.numericUpDown_EndRow.TabIndex = 72;
            this.numericUpDown_EndRow.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDown_EndCol
            // 
            this.numericUpDown_EndCol.Location = new System.Drawing.Point(361, 60);
            this.numericUpDown_EndCol.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numericUpDown_EndCol.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_EndCol.Name = "numericUpDown_EndCol";
            this.numericUpDown_EndCol.Size = new System.Drawing.Size(73, 21);
            this.numericUpDown_EndCol.TabIndex = 71;
            this.numericUpDown_EndCol.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label_startModColNo
            // 
            this.label_startModColNo.Location = new System.Drawing.Point(24, 56);
            this.label_startModColNo.Name = "label_startModColNo";
            this.label_startModColNo.Size = new System.Drawing.Size(116, 30);
            this.label_startModColNo.TabIndex = 70;
            this.label_startModColNo.Text = "起始模块列号:";
            this.label_startModColNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_endModColNo
            // 
            this.label_endModColNo.Location = new System.Drawing.Point(243, 56);
            this.label_endModColNo.Name = "label_endModColNo";
            this.label_endModColNo.Size = new System.Drawing.Size(116, 30);
            this.label_endModColNo.TabIndex = 69;
            this.label_endModColNo.Text = "结束模块列号:";
            this.label_endModColNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_startModRowNo
            // 
            this.label_startModRowNo.Location = new System.Drawing.Point(24, 92);
            this.label_startModRowNo.Name = "label_startModRowNo";
            this.label_startModRowNo.Size = new System.Drawing.Size(116, 30);
            this.label_startModRowNo.TabIndex = 68;
            this.label_startModRowNo.Text = "起始模块行号:";
            this.label_startModRowNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_EndModRowNo
            // 
            this.label_EndModRowNo.Location = new System.Drawing.Point(243, 92);
            this.label_EndModRowNo.Name = "label_EndModRowNo";
            this.label_EndModRowNo.Size = new System.Drawing.Size(116, 30);
            this.label_EndModRowNo.TabIndex = 67;
            this.label_EndModRowNo.Text = "结束模块行号:";
            this.label_EndModRowNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox_saveSize
            // 
            this.groupBox_saveSize.Controls.Add(this.label_saveUnit);
            this.groupBox_saveSize.Controls.Add(this.radioButton_Scanner);
            this.groupBox_saveSize.Controls.Add(this.radioButton_ModuleUnit);
            this.groupBox_saveSize.Controls.Add(this.label_startModRowNo);
            this.groupBox_saveSize.Controls.Add(this.numericUpDown_StartRow);
            this.groupBox_saveSize.Controls.Add(this.label_EndModRowNo);
            this.groupBox_saveSize.Controls.Add(this.numericUpDown_StartCol);
            this.groupBox_saveSize.Controls.Add(this.label_endModColNo);
            this.groupBox_saveSize.Controls.Add(this.numericUpDown_EndRow);
            this.groupBox_saveSize.Controls.Add(this.label_startModColNo);
            this.groupBox_saveSize.Controls.Add(this.numericUpDown_EndCol);
            this.groupBox_saveSize.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox_saveSize.Location = new System.Drawing.Point(22, 57);
            this.groupBox_saveSize.Name = "groupBox_saveSize";
            this.groupBox_saveSize.Size = new System.Drawing.Size(470, 136);
            this.groupBox_saveSize.TabIndex = 75;
            this.groupBox_saveSize.TabStop = false;
            this.groupBox_saveSize.Text = "保存区域";
            // 
            // label_saveUnit
            // 
            this.label_saveUnit.AutoSize = true;
            this.label_saveUnit.Location = new System.Drawing.Point(24, 30);
            this.label_saveUnit.Name = "label_saveUnit";
            this.label_saveUnit.Size = new System.Drawing.Size(59, 12);
            this.label_saveUnit.TabIndex = 76;
            this.label_saveUnit.Text = "保存单位:";

            // 
            // UC_SaveCoef
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn_selectSavePath);
            this.Controls.Add(this.textBox_savePath);
            this.Controls.Add(this.groupBox_saveSize);
            this.Controls.Add(this.btn_saveDBCoefs);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.label_selectSavePath);
            this.Name = "UC_SaveCoef";
            this.Size = new System.Drawing.Size(614, 432);
            this.VisibleChanged += new System.EventHandler(this.UC_SaveCoef_VisibleChanged);
            this.Load += new System.EventHandler(this.UC_SaveCoef_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_StartRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_StartCol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_EndRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_EndCol)).EndInit();
            this.groupBox_saveSize.ResumeLayout(false);
            this.groupBox_saveSize.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Read-only in the designer. It is filled from the configuration on Load and from the file
        /// dialog, and its text is the path that every save uses.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_savePath;
        private System.Windows.Forms.Label label_selectSavePath;
        private Nova.Control.CrystalButton btn_selectSavePath;
        private System.Windows.Forms.RadioButton radioButton_Scanner;
        /// <summary>
        /// Checked by default. Its state decides whether the range inputs mean modules or scanner
        /// boards throughout this view.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_ModuleUnit;
        private Nova.Control.CrystalButton btn_saveDBCoefs;
        private Nova.Control.CrystalButton btn_cancel;
        /// <summary>
        /// The four range inputs are one-based. InitControls sets their minimum to 1 and their
        /// maximum from the current unit.
        /// </summary>
        private Nova.Control.NoNullNumericUpDown numericUpDown_StartRow;
        private Nova.Control.NoNullNumericUpDown numericUpDown_StartCol;
        private Nova.Control.NoNullNumericUpDown numericUpDown_EndRow;
        private Nova.Control.NoNullNumericUpDown numericUpDown_EndCol;
        private System.Windows.Forms.Label label_startModColNo;
        private System.Windows.Forms.Label label_endModColNo;
        private System.Windows.Forms.Label label_startModRowNo;
        private System.Windows.Forms.Label label_EndModRowNo;
        /// <summary>
        /// Its width sizes the loading form shown at the end of a save.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_saveSize;
        private System.Windows.Forms.Label label_saveUnit;

        #endregion
    }
}
