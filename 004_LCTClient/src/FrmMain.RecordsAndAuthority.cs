/*
 * Collects the main form's logging, hold-on messaging, window housekeeping and the authority
 * (license password) workflow. WriteTextToFile appends timestamped lines and, for the maintenance
 * file, also queues the line on _WarnNoticeDlg and reveals the warning label, whose click shows
 * that dialog. RecordErrorTrace keeps one TextTraceSaver open and reopens it whenever
 * GetErrorTraceFileName returns a new name. Key presses build _curPressString, and a match with
 * INPUT_PASSWORD opens ShowAuthorityForm. That method reads chip 0's stored password and either
 * runs InitAuthor or sends the license file and passwords to every chip, then reads the result
 * back once or through timer_ReadAuthrInfo.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using Nova.Diagnostics;
using Nova.Resource.Language;
using Nova.Windows.Forms;
using Nova.Assistant;

namespace LCT.Client
{
    /// <summary>
    /// 主界面
    /// </summary>
    public partial class FrmMain : Form, IView
    {
        /// <summary>
        /// 多语言初始化错误窗口,以捕获刚初始化时发生的错误
        /// </summary>
        /// <param name="ExceptionMsg"></param>
        /// <returns></returns>
        private void InitErrorWindow(string ExceptionMsg,
                                        bool isAlert,
                                        out Form_ErrorNotice errorNotifyWnd)
        {
            // Loads the "Form_ErrorNotice" section of the current language file so the dialog's
            // texts follow the selected language.
            Hashtable langTable;
            MultiLanguageUtils.ReadLanguageResource(GetLanguageFileName(), "Form_ErrorNotice", out langTable);

            // The dialog is only built and configured here; it is handed back through
            // errorNotifyWnd, and the caller decides when to show it.
            Form_ErrorNotice dlg = new Form_ErrorNotice();
            dlg.LoadLanguageResource(langTable); // 加载多语言资源
            dlg.bAlert = isAlert;
            dlg.ExceptionMsg = ExceptionMsg;
            dlg.SoftwareName = SoftInnerName;           // 软件名
            // Two fixed report recipients are added to the dialog's recipient list.
            dlg.RecipientEmailList.Add("error.report1@mail.example");
            dlg.RecipientEmailList.Add("error.report2@mail.example");
            // Version comes from the executing assembly, as its four-part
            // "major.minor.build.revision" string.
            dlg.SoftVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();   // 版本号

            errorNotifyWnd = dlg;
        }

        /// <summary>
        /// 记录界面控件UI操作
        /// </summary>
        /// <param name="ctlType"></param>
        /// <param name="fatherName"></param>
        /// <param name="fatherText"></param>
        /// <param name="controlName"></param>
        /// <param name="controlExplanation"></param>
        /// <param name="controlValue"></param>
        /// <param name="otherExplanation"></param>
        public static void RecordUIControlsOperation(UIControlType ctlType, 
                                                     string fatherName, 
                                                     string fatherText, 
                                                     string controlName, 
                                                     string controlExplanation, 
                                                     int controlValue, 
                                                     string otherExplanation)
        {
            switch (ctlType)
            {
                case UIControlType.btn:
                    break;
                case UIControlType.textBx:
                    break;
                case UIControlType.checkBx:
                    break;
                case UIControlType.radioBx:
                    break;
                case UIControlType.comboBx:
                    break;
                case UIControlType.scrllBar:
                    break;
                case UIControlType.numericUpDown:
                    break;
                case UIControlType.dtTimePicker:
                    break;
                case UIControlType.NovaControl:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 记录运行变化信息
        /// </summary>
        /// <param name="fatherName"></param>
        /// <param name="fatherText"></param>
        /// <param name="otherExplanation"></param>
        public static void RecordRunningInformation(string fatherName, 
                                                    string fatherText,
                                                    string otherExplanation)
        {
        }

        /// <summary>
        /// Maps a hold-on reason to the shared static HoldOnMessage and ReadRealTimeValue. Each
        /// pausing case first sets a built-in Chinese text, then replaces it with the _infoTable
        /// entry when the table exists and holds the key. A null table or a missing key keeps the
        /// built-in text. Lookups lowercase the key, so the table's keys must be stored in lower
        /// case to match.
        /// </summary>
        public static void SetRealTimeRefreshHoldOnMessage(RefreshHoldOnType type)
        {
            switch (type)
            {
                case RefreshHoldOnType.CutOffPower:
                    HoldOnMessage = "刷新被内部暂停：正在执行控制板故障维护操作.";
                    if (_infoTable != null && 
                        _infoTable.Contains("OnMaintainCutoff-HoldOn".ToLower()))
                    {
                        HoldOnMessage = (string)_infoTable["OnMaintainCutoff-HoldOn".ToLower()];
                    }
                    // Clearing ReadRealTimeValue is what pauses the refresh; every pausing case
                    // does this, and only NoHoldOn sets it back to true.
                    ReadRealTimeValue = false;
                    break;
                case RefreshHoldOnType.DBSaveFlash:
                    HoldOnMessage = "刷新被内部暂停：控制系统正在固化校正系数.";
                    if (_infoTable != null && 
                        _infoTable.Contains("OnDBSaveFlash-HoldOn".ToLower()))
                    {
                        HoldOnMessage = (string)_infoTable["OnDBSaveFlash-HoldOn".ToLower()];
                    }
                    ReadRealTimeValue = false;
                    break;
                case RefreshHoldOnType.DBWriteCoef:
                    HoldOnMessage = "刷新被内部暂停：控制系统正在写入校正系数.";
                    if (_infoTable != null && 
                        _infoTable.Contains("OnDBWriteCoefficient-HoldOn".ToLower()))
                    {
                        HoldOnMessage = (string)_infoTable["OnDBWriteCoefficient-HoldOn".ToLower()];
                    }
                    ReadRealTimeValue = false;
                    break;
                case RefreshHoldOnType.LoadProgram:
                    HoldOnMessage = "刷新被内部暂停：控制系统正在重新加载程序.";
                    if (_infoTable != null && 
                        _infoTable.Contains("OnLoadFPGA-HoldOn".ToLower()))
                    {
                        HoldOnMessage = (string)_infoTable["OnLoadFPGA-HoldOn".ToLower()];
                    }
                    ReadRealTimeValue = false;
                    break;
                case RefreshHoldOnType.NoController:
                    HoldOnMessage = "刷新被内部暂停：当前没有连接到控制系统.";
                    if (_infoTable != null && 
                        _infoTable.Contains("OnLNoController-HoldOn".ToLower()))
                    {
                        HoldOnMessage = (string)_infoTable["OnLNoController-HoldOn".ToLower()];
                    }
                    ReadRealTimeValue = false;
                    break;
                case RefreshHoldOnType.Reconnect:
                    HoldOnMessage = "刷新被内部暂停：底层正在重新连接控制系统.";
                    if (_infoTable != null && 
                        _infoTable.Contains("nReconnect-HoldOn".ToLower()))
                    {
                        HoldOnMessage = (string)_infoTable["nReconnect-HoldOn".ToLower()];
                    }
                    ReadRealTimeValue = false;
                    break;
                case RefreshHoldOnType.SiteCorrection:
                    HoldOnMessage = "刷新被内部暂停：当前控制系统进入校正模式.";
                    if (_infoTable != null && 
                        _infoTable.Contains("OnSiteCrr-HoldOn".ToLower()))
                    {
                        HoldOnMessage = (string)_infoTable["OnSiteCrr-HoldOn".ToLower()];
                    }
                    ReadRealTimeValue = false;
                    break;
                case RefreshHoldOnType.PointStatus:
                    HoldOnMessage = "刷新被内部暂停：当前正处于点检模式中.";
                    if (_infoTable != null &&
                        _infoTable.Contains("OnPointStatus-HoldOn".ToLower()))
                    {
                        HoldOnMessage = (string)_infoTable["OnPointStatus-HoldOn".ToLower()];
                    }
                    ReadRealTimeValue = false;
                    break;
                // NoHoldOn empties the message and resumes real-time reading.
                case RefreshHoldOnType.NoHoldOn:
                    HoldOnMessage = "";
                    ReadRealTimeValue = true;
                    break;

                // Any other value leaves both HoldOnMessage and ReadRealTimeValue as they were.
                default:
                    break;
            }
        }

        /// <summary>
        /// Appends one line per call, formed as DateTime.Now.ToString() in the current culture, a
        /// '-' and the text. For example, "X" becomes the current time, then "-X".
        /// </summary>
        private void WriteTextToFile(string fileName, string strText)
        {
            //判断目录是否存在,不存在则首先创建目录.
            if (!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(fileName)))
            {
                // StreamWriter cannot create missing folders, so the directory of fileName is
                // created first.
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(fileName));
            }

            // The second argument true opens in append mode, so earlier records in the file are
            // kept.
            System.IO.StreamWriter wr = new System.IO.StreamWriter(fileName, true);

            wr.WriteLine(DateTime.Now.ToString() + "-" + strText);

            wr.Close();

            // What the software did by itself goes to the maintenance record; the warning notice
            // keeps it for the user and the status bar label offers it.
            if (fileName == GetMaintainFileName() && strText != "")
            {
                string notice = DateTime.Now.ToString() + "-" + strText;
                // BeginInvoke queues the dialog and label update on the UI thread without waiting
                // for it, so this method can also be called from worker threads once the form's
                // handle exists.
                this.BeginInvoke((MethodInvoker)delegate
                {
                    _WarnNoticeDlg.AddNotice(notice);
                    toolStripStatusLabel_Warning.Visible = true;
                });
            }
        }

        /// <summary>
        ///  保存跟踪信息
        /// </summary>
        /// <param name="text">需要被保存的"字符串"</param>
        private void RecordErrorTrace(string text)
        {
            // The cached name is compared with the current one on every call. When they differ,
            // including before any saver was opened, the old saver is closed with UnInitTextWrite
            // before a new one opens on the new name. This keeps only one saver writing at a time.
            if (_ErrorTraceFileName != GetErrorTraceFileName())
            {
                if (ErrorTraceSaver != null)
                {
                    ErrorTraceSaver.UnInitTextWrite();
                    ErrorTraceSaver = null;
                }

                _ErrorTraceFileName = GetErrorTraceFileName();
                // InitTextWrite must follow construction before AddText is used, which is why both
                // calls sit together here.
                ErrorTraceSaver = new TextTraceSaver(_ErrorTraceFileName, true);
                ErrorTraceSaver.InitTextWrite();
            }

            if (ErrorTraceSaver != null)
            {
                ErrorTraceSaver.AddText(text);
            }
        }

        /// <summary>
        /// 显示维护时间计算窗口
        /// </summary>
        private void ShowMaintainTimeCacuWindow()
        {
            // On the UI thread the modal dialog is shown directly. From another thread, Invoke
            // re-runs this same method on the UI thread, where InvokeRequired is false. The
            // calling thread is blocked until the dialog closes.
            if (!this.InvokeRequired)
            {
                Form_ScannerErrorMaintain frm = new Form_ScannerErrorMaintain();
                frm.ShowDialog();
                return;
            }

            this.Invoke(new ShowMaintainTimerWindowDelegate(ShowMaintainTimeCacuWindow));
        }

        /// <summary>
        /// 系统关闭策略
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // Windows sends WM_QUERYENDSESSION at logoff or shutdown. As in the other forced
            // closes in this file, _bQuitAsked is cleared before Close.
            if (m.Msg == WM_QUERYENDSESSION)
            {
                _bQuitAsked = false;
                this.Close();
            }

            // The message is still passed to the base handler, so the default reply to Windows is
            // produced after the form has closed.
            base.WndProc(ref m);
        }

        private void button_SoftInfoListClear_Click(object sender, EventArgs e)
        {
            // Only the grid's rows are removed; nothing written to files is touched.
            dataGridView_Message.Rows.Clear();
        }

        private void button_SoftInfoListSave_Click(object sender, EventArgs e)
        {
            // 设置保存文件的后缀名
            // 单击后刷新保存 文件名
            saveFileDialog_Save.FileName = "AutoDealInfo";
            // The default name and filter are set again on every click, so a name chosen in an
            // earlier save is not offered again.
            saveFileDialog_Save.Filter = "txt文件(*.txt)|*.txt";
            if (saveFileDialog_Save.ShowDialog() == DialogResult.OK)
            {
                string fileName = saveFileDialog_Save.FileName;
                // The constructor without an append flag overwrites an existing file of the chosen
                // name.
                StreamWriter wr = new StreamWriter(fileName);

                for (int i = 0, iNum = dataGridView_Message.Rows.Count; i < iNum; i++)
                {
                    // Only the first cell of each row is written, one row per line, in grid order.
                    wr.WriteLine(dataGridView_Message.Rows[i].Cells[0].Value.ToString());
                }

                wr.Close();
            }
        }

        private void FrmMain_LocationChanged(object sender, EventArgs e)
        {
            // While IsSaveLoc is set, every LocationChanged event writes the new position and
            // saves the configuration. Dragging the window therefore saves many times.
            if (IsSaveLoc)
            {
                StaticSysData.SysConfig.MainFormLeft = this.Left;
                StaticSysData.SysConfig.MainFormTop = this.Top;

                StaticSysData.SaveInfo();
            }
        }

        //更改窗口尺寸触发
        private void FrmMain_SizeChanged(object sender, EventArgs e)
        {
            // Minimized windows are excluded because minimizing legitimately shrinks the height.
            // Only a normal or maximized window below HeightMinSize counts as an unwanted shrink.
            if (this.Height < HeightMinSize && this.WindowState != FormWindowState.Minimized)
            {
                curChgSmallTimes++;
                // The restart only happens once the counter is above the limit. With a limit of 5,
                // the sixth consecutive shrink closes the window and starts the restart tool.
                if (curChgSmallTimes > MAX_CHGSMALL_TIMES)
                {
                    RecordErrorTrace("@@窗口高度连续" + curChgSmallTimes + "次被修改," +
                                        "尝试重启SyveTra来恢复......");
                    RunRestartTool();
                    _bQuitAsked = false;
                    this.Close();
                    return;
                }

                RecordErrorTrace("@@窗口高度被更改！" + this.Height);
                // The window is forced back to a fixed height of 558 pixels.
                this.Height = 558;
                return;
            }
            // Any size change that is not an unwanted shrink resets the counter, so only
            // consecutive shrinks count toward the restart.
            curChgSmallTimes = 0;
        }

        //连接
        private void reconnectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The separator lines bracket the reconnect attempt in the error trace; the closing
            // separator is only written on success.
            RecordErrorTrace("------------------------------------------------------------");
            RecordErrorTrace("@@重连服务~");

            Hashtable connectLanguage = null;
            //重新尝试连接
            if (!ConnectToServer())
            {
                // On failure the connection is torn down before the message is shown, and the
                // window then closes, asking nothing, instead of staying up without a service.
                DisconnectFromServer();

                // 读取多语言资源
                MultiLanguageUtils.ReadLanguageResource(GetLanguageFileName(), "ConnectServer", out connectLanguage);
                string strMsg = "无法连接服务，请确定服务已经启动!";
                // The built-in text is replaced by the language file's "connectfailed" entry when
                // that key exists.
                if (connectLanguage.Contains("ConnectFailed".ToLower()))
                {
                    strMsg = (string)connectLanguage["ConnectFailed".ToLower()];
                }
                ShowCustomMessageBox(strMsg);
                RecordErrorTrace("@@与服务重连失败!");
                _bQuitAsked = false;
                this.Close();
                return;
            }
            RecordErrorTrace("@@与服务重连成功！");
            RecordErrorTrace("------------------------------------------------------------");

            // Refresh tags are reset only after a successful reconnect; the failure path has
            // already closed the window.
            ResetRefreshTag();
        }

        //设置删除日志
        private void toolStripMenuItem_LogSet_Click(object sender, EventArgs e)
        {
            // The dialog is preloaded with the current settings. They are written back and saved
            // only on OK, so Cancel leaves the configuration unchanged.
            Form_DeleteLogFileSetting frmDelLogSetting = new Form_DeleteLogFileSetting();
            frmDelLogSetting.IsAutoClear = StaticSysData.SysConfig.IsAutoClearLog;
            frmDelLogSetting.LogValidDays = StaticSysData.SysConfig.LogValidDays;

            if (frmDelLogSetting.ShowDialog() == DialogResult.OK)
            {
                StaticSysData.SysConfig.IsAutoClearLog = frmDelLogSetting.IsAutoClear;
                StaticSysData.SysConfig.LogValidDays = frmDelLogSetting.LogValidDays;
                StaticSysData.SaveInfo();
            }
        }

        //告警点击响应
        private void toolStripStatusLabel_Warning_Click(object sender, EventArgs e)
        {
            {
                // The same _WarnNoticeDlg instance is reused and shown modally; its notices
                // accumulate through WriteTextToFile.
                _WarnNoticeDlg.ShowDialog();
            }
        }

        /// <summary>
        /// 鼠标指到告警的区域
        /// </summary>
        private void toolStripStatusLabel_Warning_MouseEnter(object sender, EventArgs e)
        {
            // Hovering makes the label look like a link: underlined, salmon and with a hand
            // cursor. MouseLeave restores a regular red font and the default cursor.
            toolStripStatusLabel_Warning.Font = new Font(toolStripStatusLabel_Warning.Font,
                        FontStyle.Underline);
            toolStripStatusLabel_Warning.ForeColor = Color.Salmon;
            this.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// 鼠标离开告警的区域
        /// </summary>
        private void toolStripStatusLabel_Warning_MouseLeave(object sender, EventArgs e)
        {
            toolStripStatusLabel_Warning.Font = new Font(toolStripStatusLabel_Warning.Font, 
                        FontStyle.Regular);
            toolStripStatusLabel_Warning.ForeColor = Color.Red;
            this.Cursor = Cursors.Default;
        }

        private void toolStripMenuItem_Debug_Click(object sender, EventArgs e)
        {
            // When the test window has existed before, its last position is saved first, so
            // reopening it puts it where it was left.
            if (_FormLedTest != null)
            {
                StaticSysData.SysConfig.LedTestFormX = _FormLedTest.Left;
                StaticSysData.SysConfig.LedTestFormY = _FormLedTest.Top;
                StaticSysData.SaveInfo();
            }
            // A new window is created only when none exists or the old one was disposed by
            // closing. Owner = this keeps it above the main form and minimizes it with it.
            if (_FormLedTest == null || _FormLedTest.IsDisposed)
            {
                // 如果测试窗口为空或者关闭状态，创建实例并显示
                _FormLedTest = new Form_LEDTest();
                _FormLedTest.Owner = this;
            }
            // A negative saved coordinate skips manual placement, and the window's own start
            // position is used.
            if (StaticSysData.SysConfig.LedTestFormX >= 0 &&
                StaticSysData.SysConfig.LedTestFormY >= 0)
            {
                int leftPos;
                int topPos;
                Rectangle workingArea = Screen.GetWorkingArea(this);
                // Positions near the right or bottom edge are pulled inside the working area. For
                // example, with a width of 1920 and a form width of 400, a saved X of 1850 is at
                // least 1820, so left becomes 1520. A saved X of 1000 is kept.
                if (StaticSysData.SysConfig.LedTestFormX >= workingArea.Width - 100)
                {
                    leftPos = workingArea.Width - _FormLedTest.Width;
                }
                else
                {
                    leftPos = StaticSysData.SysConfig.LedTestFormX;
                }
                if (StaticSysData.SysConfig.LedTestFormY >= workingArea.Height - 100)
                {
                    topPos = workingArea.Height - _FormLedTest.Height;
                }
                else
                {
                    topPos = StaticSysData.SysConfig.LedTestFormY;
                }
                _FormLedTest.StartPosition = FormStartPosition.Manual;
                _FormLedTest.Location = new Point(leftPos, topPos);
            }
            // Show is non-modal, and BringToFront raises an already open window instead of
            // creating a second one.
            _FormLedTest.Show();
            _FormLedTest.BringToFront();
        }


        private void FrmMain_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key sequences are only collected while advLogon is enabled in the configuration.
            if (StaticSysData.SysConfig.advLogon == false)
            {
                //如果不允许,则直接返回
                return;
            }

            // '6' and 'a' restart the buffer, and any other character is appended. Typing "6xy"
            // gives "6xy", while "6x6y" gives "6y", because the second '6' restarts it. The buffer
            // is never cleared after a match.
            switch (e.KeyChar)
            {
                case '6':
                    _curPressString = 6.ToString();
                    break;
                case 'a':
                    _curPressString = 'a'.ToString();
                    break;
                default:
                    _curPressString += e.KeyChar.ToString();
                    break;
            }

            // 如果点击的是F3密码,进入通用配置
            if (_curPressString == SPECIAL_PASSWORD)
            {
                // The special sequence acts only while _ucConfigGuid is visible, where it unlocks
                // two extra settings.
                if (_ucConfigGuid.Visible)
                {
                    _ucConfigGuid.IsCanSetLightTime(true);
                    _ucConfigGuid.IsCanSetLast8MapingPos(true);
                    return;
                }
            }
            else if (_ucHdInfo.Visible == true && IsHasChips() == true && _curPressString == INPUT_PASSWORD)
            {
                // The authority window opens only while _ucHdInfo is visible and chips are
                // present.
                ShowAuthorityForm();
            }
        }

        /// <summary>
        /// 是否含有空密码
        /// </summary>
        /// <param name="password"></param>
        private bool IsHasNoPassword(byte[] password)
        {
            // A single 255 byte anywhere in the array is enough to treat the password as empty.
            for (int i = 0; i < password.Length; i++)
            {
                // 0xFF为'255'
                if (password[i] == 255)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 获取重置的密码
        /// </summary>
        /// <returns></returns>
        private byte[] GetResetPassword()
        {
            // Sixteen 0xFF bytes form the empty password, which IsHasNoPassword recognizes. A chip
            // given this password is routed to InitAuthor on the next ShowAuthorityForm.
            byte[] password = new byte[16];
            //此值换成空密码
            for (int i = 0; i < password.Length; i++)
            {
                password[i] = 0xFF;
            }
            return password;
        }

        /// <summary>
        /// 初始化授权
        /// </summary>
        private void InitAuthor()
        {
            // The dialog works on the authority file. On OK its password string is converted to
            // bytes, and every chip, from the highest index down to 0, gets the password and the
            // license file. Both are then read back. Cancel changes nothing.
            Form_InitAuthority frm = new Form_InitAuthority();
            frm.FileNamePath = ConfigInfo.AUTHORITY_FILE;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // 接收ini返回的密码
                byte[] password;

                // 讲字符串密码转变为byte数组
                AuthorityPassword.GetPasswordBytesFromString(frm.Password, out password);
                // _bSetAhthority is raised before the chips are written.
                _bSetAhthority = true;
                // 控制卡数量
                for (int i = LedInf.ChipCount - 1; i >= 0; i--)
                {
                    // 设置，发送，读完
                    ICtrler.SetAuthorizePassword((byte)i, password);
                    ICtrler.SendLicenseFile((byte)i, ConfigInfo.AUTHORITY_FILE);
                    ICtrler.ReadAuthorizePassword((byte)i);
                    ICtrler.ReadAccreditDate((byte)i);
                }
            }
        }

        /// <summary>
        /// 显示授权窗口
        /// </summary>
        private void ShowAuthorityForm()
        {
            // 是否有芯片
            if (LedInf.ChipCount <= 0)
            {
                // With no chips there is nothing to authorize, so the method returns before
                // bAdministrator is raised.
                return;
            }
            // 存储从芯片中获取的授权
            byte[] passwordBytes;

            // 字符串是由byte数组转变过来的，所以现在从字符串转接回byte数组
            AuthorityPassword.GetRealPassword(LedInf.ChipInfoList[0].AuthorizePassword, out passwordBytes);

            // bAdministrator stays raised for the whole dialog flow and is cleared at the end of
            // the method.
            _ucHdInfo.bAdministrator = true;
            // 芯片密码是否为空
            if (IsHasNoPassword(passwordBytes))
            {
                // 如果芯片中密码为空，则初始化设备
                InitAuthor();
            }
            else
            {
                // 如果已经有了过验证，则转到下一层逻辑，进行输入密码/导入授权文件
                Form_InputUnivalPassword dlg = new Form_InputUnivalPassword();
                string strPassword = "";

                // 将芯片中的授权密码补到输入框中
                for (int i = 0; i < passwordBytes.Length; i++)
                {
                    // Each byte becomes the character with that code, so the stored password is
                    // prefilled in the input box one character per byte.
                    strPassword += Convert.ToChar(passwordBytes[i]).ToString();
                }

                dlg.PassWord = strPassword;
                // “已经存入了密码，输入密码将原有密码加入文本中”
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // 是否为文件授权, "导入文件"被点击
                    if (dlg.IsFileAhthor == true)
                    {
                        // 将授权码提交给授权文件
                        Form_ChgAuthority.WriteToFile(ConfigInfo.AUTHORITY_FILE, dlg.AuthorData);

                        // The saved authority file is sent to every chip. When IsAuthrForever is
                        // set, each chip's password is also reset to the empty pattern.
                        for (int i = LedInf.ChipCount - 1; i >= 0; i--)
                        {
                            // 首先要将在本机的授权发送到控制器中
                            ICtrler.SendLicenseFile((byte)i, ConfigInfo.AUTHORITY_FILE);

                            // 如果重置了.那么要将控制器的授权也要重置...
                            if (dlg.IsAuthrForever == true)
                            {
                                byte[] resetPassword = GetResetPassword();
                                ICtrler.SetAuthorizePassword((byte)i, resetPassword);
                            }
                        }

                        string strMsg = "授权更改成功!";
                        if (_infoTable != null && _infoTable.Contains("AuthorOK".ToLower()))
                        {
                            strMsg = (string)_infoTable["AuthorOK".ToLower()];
                        }
                        CustomMessageBox.ShowCustomMessageBox(this, strMsg);

                        //只有当芯片原授权时间段不是无限的时候才去读取....
                        if (LedInf.ChipInfoList[0].bInfinite == false)
                        {
                            _readAuthrTimes = 0;//重置读取次数
                            timer_ReadAuthrInfo.Enabled = true;
                        }
                        else
                        {
                            ICtrler.ReadAccreditDate(0);        // 首先读取授权时间范围
                        }
                    }
                    else if (dlg.InputPasswordType == Form_InputUnivalPassword.PasswordType.NormalPassword)
                    {
                        // The shared _chgAuthorFrm edits the authority file itself; the chips are
                        // only updated after it returns OK.
                        _chgAuthorFrm.FileNameWithPath = ConfigInfo.AUTHORITY_FILE;
                        if (_chgAuthorFrm.ShowDialog() == DialogResult.OK)
                        {
                            _bSetAhthority = true;
                            for (int i = LedInf.ChipCount - 1; i >= 0; i--)
                            {
                                ICtrler.SendLicenseFile((byte)i, ConfigInfo.AUTHORITY_FILE);

                                //如果选择的无限时间....
                                if (_chgAuthorFrm.IsInfiniteAuthr == true)
                                {
                                    byte[] resetPassword = GetResetPassword();
                                    ICtrler.SetAuthorizePassword((byte)i, resetPassword);
                                }
                            }

                            //只有当芯片原授权时间段不是无限的并且在此时选择无限的情况下去读取....
                            if (LedInf.ChipInfoList[0].bInfinite == false && _chgAuthorFrm.IsInfiniteAuthr == true)
                            {
                                _readAuthrTimes = 0;//重置读取次数
                                timer_ReadAuthrInfo.Enabled = true;
                            }
                            else
                            {
                                ICtrler.ReadAuthorizePassword(0);        // 首先读取授权密码
                                ICtrler.ReadAccreditDate(0);        // 首先读取授权时间范围
                            }
                        }
                    }
                    else if (dlg.InputPasswordType == Form_InputUnivalPassword.PasswordType.UnivalPassword)
                    {
                        byte[] resetPassword = GetResetPassword();

                        // The authority file is overwritten with four 0xFF bytes, and every chip
                        // gets the empty password and that file.
                        Form_ChgAuthority.WriteToFile(ConfigInfo.AUTHORITY_FILE, new byte[] { 0xFF, 0xFF, 0xFF, 0xFF });

                        for (int i = LedInf.ChipCount - 1; i >= 0; i--)
                        {
                            ICtrler.SetAuthorizePassword((byte)i, resetPassword);
                            ICtrler.SendLicenseFile((byte)i, ConfigInfo.AUTHORITY_FILE);
                        }

                        //只有当芯片原授权时间段不是无限的情况下去读取....
                        if (LedInf.ChipInfoList[0].bInfinite == false)
                        {
                            _readAuthrTimes = 0;//重置读取次数
                            timer_ReadAuthrInfo.Enabled = true;
                        }
                        else
                        {
                            ICtrler.ReadAuthorizePassword(0);        // 首先读取授权密码
                            ICtrler.ReadAccreditDate(0);        // 首先读取授权时间范围
                        }
                        // Because every chip now has the empty password, InitAuthor runs at once
                        // so a new authority can be set up.
                        InitAuthor();
                    }
                }
            }
            // Clearing bAdministrator here is reached on every path after the chip check,
            // including cancelled dialogs.
            _ucHdInfo.bAdministrator = false;
        }

        /// <summary>
        /// 刷新授权时间计时器
        /// </summary>
        private void timer_ReadAuthrInfo_Tick(object sender, EventArgs e)
        {
            //没读取一次+1
            _readAuthrTimes++;

            //如果是一界以下...则继续读取
            if (_readAuthrTimes <= TIMER_READAUTHRCOUNT)
            {
                ICtrler.ReadAuthorizePassword(0);        // 首先读取授权密码
                ICtrler.ReadAccreditDate(0);        // 首先读取授权时间范围
            }

            //否则停计时器
            else
            {
                timer_ReadAuthrInfo.Enabled = false;
            }
        }

        private void toolStripMenuItem_UserManual_Click(object sender, EventArgs e)
        {
            // 如果已经单击，在关闭上边以后
            if ((this._fileProcess != null) && !this._fileProcess.HasExited)
            {
                this._fileProcess.Kill();
            }
            
            // 如果进程为空，进行实例
            if (this._fileProcess == null)
            {
                this._fileProcess = new System.Diagnostics.Process();
            }

            try
            {
                // appStartupPath获取当前路径。StaticSysData.SysConfig.language获取语言
                this._fileProcess.StartInfo.FileName = Application.StartupPath
                                                     + "\\Help\\"
                                                     + StaticSysData.SysConfig.language
                                                     + "-Nova LED Controller System User Manual.chm";
                this._fileProcess.Start();
            }
            catch (Exception exp)
            {
                // On failure the Process object is dropped, so the next click creates a new one.
                // The message goes only to the trace output.
                this._fileProcess = null;
                System.Diagnostics.Trace.WriteLine(exp.Message);
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose, then the base Form releases its
            // own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
