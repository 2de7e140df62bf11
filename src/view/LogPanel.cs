/*
 * Shows a log of sent, received and hint messages in a read-only rich text box, with a command box
 * below it whose text is sent through the parent MainForm. Two stored settings, LogSendOption and
 * LogAtOption, decide whether Enter or Ctrl+Enter sends and whether CMD.CMD_END is appended to AT
 * commands. The drop-down menu writes these settings, and they are read again on each key press
 * and each send. The CmdHex check box switches the command box between hex and plain text,
 * converting its contents each time. KeyDown sets keydowncalled, which the KeyPress that follows
 * reads to swallow the newline and send. PrintLog runs on the control's thread through Invoke and
 * writes each message as a grey header line and a coloured body.
 */
using System;
using BelriBex.LangResx;
using BelriBex.model;
using BelriBex.tool;
using System.Drawing;
using System.Windows.Forms;

namespace BelriBex.view
{
    /// <summary>  
    /// 日志面板
    /// </summary>
    public partial class LogPanel : UserControl
    {

        /// <summary>
        /// 初始化
        /// </summary>
        public LogPanel()
        {
            InitializeComponent();
            // InitView must run after InitializeComponent, because it sets Checked on menu items
            // that InitializeComponent creates.
            InitView();
        }

        ///<summary>
        ///初始化界面
        ///</summary>
        private void InitView()
        {
            // Settings are stored as strings. An empty value or "0" checks the first send item,
            // and any other value checks the second.
            string sendOption = ConfigHelper.ReadSetting("LogSendOption");
            string atOption = ConfigHelper.ReadSetting("LogAtOption");
            if (string.IsNullOrEmpty(sendOption))
            {
                ToolStripMenuItem1.Checked = true;
                ToolStripMenuItem2.Checked = false;
            }
            else if (sendOption.Equals("0"))
            {
                ToolStripMenuItem1.Checked = true;
                ToolStripMenuItem2.Checked = false;
            }
            else
            {
                ToolStripMenuItem1.Checked = false;
                ToolStripMenuItem2.Checked = true;
            }
            // The AT option is on only when the stored value is exactly "1"; an empty or missing
            // value leaves it off.
            if (string.IsNullOrEmpty(atOption))
            {
                ToolStripMenuItem3.Checked = false;
            }
            else
            {
                ToolStripMenuItem3.Checked = atOption.Equals("1");
            }
        }

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LogPanel_Load(object sender, EventArgs e)
        {
            // The parent form is looked up on Load, because ParentForm is only set once the
            // control sits in a form. If the parent is not a MainForm, mainForm stays null and
            // every `mainForm?.SendLogCmd` below does nothing.
            mainForm = this.ParentForm as MainForm;
            // Writes the start-up hint as the first line of the log.
            PrintLog(new LogMsgItem(Common.Log_tips, MsgType.Hint));
        }

        /// <summary>
        /// 发送日志指令
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SendBtn_Click(object sender, EventArgs e)
        {
            SendLogCmd();
        }

        /// <summary>
        /// 发送日志命令
        /// </summary>
        public void SendLogCmd()
        {
            // The setting is read on every send, so a change made from the menu applies at once.
            string atOption = ConfigHelper.ReadSetting("LogAtOption");
            // A command made only of spaces is not sent. For example, "   " becomes "" after the
            // spaces are removed, and the method returns.
            if (string.IsNullOrEmpty(CmdBox.Text.Replace(" ", "")))
            {
                return;
            }
            if (CmdHex.Checked)
            {
                // In hex mode, text such as "41 54" is turned into bytes and sent as a byte
                // command, without the AT terminator.
                byte[] cmdbytes = Utils.ConvertHexToBytes(CmdBox.Text);
                mainForm?.SendLogCmd(new CmdItem(cmdbytes) { cmdSource = CmdSource.LOG });
            }
            else
            {
                if ("1".Equals(atOption))
                {
                    // String.Contains is case-sensitive, so "AT+GMR" gets CMD.CMD_END appended and
                    // "at+gmr" does not. "AT" may appear anywhere in the text.
                    if (CmdBox.Text.Contains("AT"))
                    {
                        mainForm?.SendLogCmd(new CmdItem(CmdBox.Text + CMD.CMD_END) { cmdSource = CmdSource.LOG });
                    }
                    else
                    {
                        mainForm?.SendLogCmd(new CmdItem(CmdBox.Text) { cmdSource = CmdSource.LOG });
                    }
                }
                else
                {
                    mainForm?.SendLogCmd(new CmdItem(CmdBox.Text) { cmdSource = CmdSource.LOG });
                }
            }
        }

        /// <summary>
        /// 清空消息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClearBtn_Click(object sender, EventArgs e)
        {
            LogBox.Clear();
        }


        /// <summary>
        /// 按钮切换是否二进制格式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HexEnable_CheckedChanged(object sender, EventArgs e)
        {
            // An empty box is not converted, but its input filter changes all the same.
            if (CmdHex.Checked)
            {
                if (!string.IsNullOrEmpty(CmdBox.Text))
                {
                    // Switching to hex shows the current text as spaced hex pairs, so "AT" becomes
                    // "41 54". Switching back at the else branch turns the pairs back into
                    // characters.
                    CmdBox.Text = Utils.ConvertStringToHex(CmdBox.Text, " ");
                }
                InputUtil.InputOnlyHexOrSpace(CmdBox);
            }
            else
            {
                if (!string.IsNullOrEmpty(CmdBox.Text))
                {
                    CmdBox.Text = Utils.ConvertHexToString(CmdBox.Text, " ");
                }
                InputUtil.InputAll(CmdBox);
            }
            // The send key's handler runs after the filter just added, so that InputAll does not
            // undo its Handled and type the newline after the command is sent.
            CmdBox.KeyPress -= CmdBox_KeyPress;
            CmdBox.KeyPress += CmdBox_KeyPress;
        }


        /// <summary>
        /// 打印日志
        /// </summary>
        /// <param name="msg"></param>
        public void PrintLog(LogMsgItem msg)
        {
            // A null message is ignored.
            if (msg == null)
            {
                return;
            }
            // Nothing is printed when both the log text and the command text are empty or hold
            // only "\r\n" pairs. For example, LogStr "\r\n" with no command is skipped. Only whole
            // "\r\n" pairs are removed, so a lone "\n" is still printed.
            if ((string.IsNullOrEmpty(msg.LogStr) || string.IsNullOrEmpty(msg.LogStr.Replace("\r\n", "")))
                && (msg.cmd == null || string.IsNullOrEmpty(msg.cmd.GetCmdStr()) || string.IsNullOrEmpty(msg.cmd.GetCmdStr().Replace("\r\n", ""))))
            {
                return;
            }
            try
            {
                // Invoke runs the append on the thread that owns LogBox and waits until it
                // finishes. Any exception, such as one thrown before the box has a window handle,
                // is swallowed by the empty catch below, and the message is lost.
                LogBox.Invoke(new Action(() =>
                {
                    // Moving the caret to the end before setting SelectionFont and SelectionColor
                    // makes those styles apply to the text appended next.
                    LogBox.SelectionStart = LogBox.TextLength;
                    var font = LogBox.Font;
                    LogBox.SelectionFont = new Font(font.FontFamily, 8.5f, FontStyle.Regular, font.Unit, font.GdiCharSet, font.GdiVerticalFont);
                    LogBox.SelectionColor = Color.FromArgb(109, 109, 109);
                    var message = "[";
                    // Any type not listed is labelled SUCCESS.
                    message += msg.type == MsgType.TMsg ? "SEND" : (msg.type == MsgType.Rmsg ? "RECV" : (msg.type == MsgType.Hint ? "HINT" : (msg.type == MsgType.Warn ? "WARN" : (msg.type == MsgType.Fail ? "FAIL" : "SUCCESS"))));
                    message += "]";
                    // 有时间显示时间
                    if (!string.IsNullOrEmpty(msg.TimeStr))
                    {
                        message += "[";
                        message += msg.TimeStr;
                        message += "]";
                    }
                    // Only send, receive and fail messages carry command data, so only they get a
                    // Hex or Ascii tag. The tag follows the LogHex check box at the moment of
                    // printing.
                    if (msg.type == MsgType.TMsg || msg.type == MsgType.Rmsg || msg.type == MsgType.Fail)
                    {
                        if (LogHex.Checked)
                        {
                            message += "[";
                            message += "Hex";
                            message += "]";
                        }
                        else
                        {
                            message += "[";
                            message += "Ascii";
                            message += "]";
                        }
                    }
                    LogBox.AppendText(message);
                    LogBox.AppendText(Environment.NewLine);

                    // The body is 9pt bold. It is blue for send, green for receive and for any
                    // unlisted type, dark grey for hints and red for warnings and failures.
                    LogBox.SelectionFont = new Font(font.FontFamily, 9f, FontStyle.Bold, font.Unit, font.GdiCharSet, font.GdiVerticalFont);
                    LogBox.SelectionColor = msg.type == MsgType.TMsg ? Color.FromArgb(0, 0, 255) : (msg.type == MsgType.Rmsg ? Color.FromArgb(0, 128, 0) : msg.type == MsgType.Hint ? Color.FromArgb(30, 30, 30) : (msg.type == MsgType.Warn || msg.type == MsgType.Fail) ? Color.FromArgb(255, 0, 0) : Color.FromArgb(0, 128, 0));
                    if (msg.type == MsgType.TMsg || msg.type == MsgType.Rmsg || msg.type == MsgType.Fail)
                    {
                        if (LogHex.Checked)
                        {
                            // BYTES commands are already hex text, so they are printed as is. Text
                            // commands are converted, for example "AT" becomes "41 54", and so is
                            // the text of the log message when there is no command.
                            if (msg.cmd != null && msg.cmd.cmdType == CmdType.BYTES)
                            {
                                LogBox.AppendText(msg.cmd.GetCmdStr());
                            }
                            else
                            {
                                LogBox.AppendText(Utils.ConvertStringToHex(msg.cmd == null ? msg.LogStr : msg.cmd.GetCmdStr(), " "));
                            }
                        }
                        else
                        {
                            // In text mode, a message without a command prints its log text. A
                            // BYTES command is turned from hex text back into characters before it
                            // is printed.
                            if (msg.cmd == null)
                            {
                                LogBox.AppendText(msg.LogStr);
                            }
                            else
                            {
                                if (msg.cmd.cmdType == CmdType.BYTES)
                                {
                                    LogBox.AppendText(Utils.ConvertHexToString(msg.cmd.GetCmdStr(), " "));
                                }
                                else
                                {
                                    LogBox.AppendText(msg.cmd.GetCmdStr());
                                }
                            }
                        }
                    }
                    else
                    {
                        // Hint, warning and other types always print LogStr and ignore the command
                        // and LogHex. A hint that passed the empty check only through its command
                        // therefore prints an empty body.
                        LogBox.AppendText(msg.LogStr);
                    }

                    LogBox.AppendText(Environment.NewLine);

                    // Scrolls so the newest line stays in view.
                    LogBox.ScrollToCaret();
                }));
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// 切换语言
        /// </summary>
        public void SwitchLanguage()
        {
            // Re-applies the localized resources to the control tree for the current culture.
            LanguageHelper.SwitchLanguage(this, typeof(LogPanel));
            // The menu's items are not controls, so LanguageHelper does not reach them.
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(LogPanel));
            foreach (ToolStripItem item in MenuStrip.Items)
            {
                resources.ApplyResources(item, item.Name);
            }
            // Prints the tip again after the switch, so the log shows it in the new language.
            PrintLog(new LogMsgItem(Common.Log_tips, MsgType.Hint));
        }

        private void MenuBtn_Click(object sender, EventArgs e)
        {
            // The point is relative to the button. x is 0, and y adds the button's Location.Y to
            // its Height, so with Location.Y 5 and Height 30 the menu opens 35 pixels below the
            // button's top.
            MenuStrip.Show(sender as Sunny.UI.UIImageButton, new Point(0, (sender as Sunny.UI.UIImageButton).Location.Y + (sender as Sunny.UI.UIImageButton).Size.Height));
        }

        private void MenuBtn_MouseHover(object sender, EventArgs e)
        {
            // The hover colour is cleared again on MouseLeave.
            MenuBtn.BackColor = Color.FromArgb(112, 138, 216);
        }

        private void MenuBtn_MouseLeave(object sender, EventArgs e)
        {
            MenuBtn.BackColor = Color.Transparent;
        }

        private void MenuItem_Click(object sender, EventArgs e)
        {
            // Items 1 and 2 act as a radio pair and store "0" or "1". Item 3 toggles and stores
            // "1" or "0". KeyDown and SendLogCmd read these values on each use.
            var itemSender = sender as ToolStripMenuItem;
            if (itemSender == ToolStripMenuItem1)
            {
                ToolStripMenuItem1.Checked = true;
                ToolStripMenuItem2.Checked = false;
                ConfigHelper.WriteSetting("LogSendOption", "0");
            }
            else if (itemSender == ToolStripMenuItem2)
            {
                ToolStripMenuItem1.Checked = false;
                ToolStripMenuItem2.Checked = true;
                ConfigHelper.WriteSetting("LogSendOption", "1");
            }
            else if (itemSender == ToolStripMenuItem3)
            {
                ToolStripMenuItem3.Checked = !ToolStripMenuItem3.Checked;
                ConfigHelper.WriteSetting("LogAtOption", ToolStripMenuItem3.Checked ? "1" : "0");
            }
        }

        private void CmdBox_KeyDown(object sender, KeyEventArgs e)
        {
            // The flag is reset on every key down, so only the latest key decides whether the next
            // KeyPress sends.
            string sendOption = ConfigHelper.ReadSetting("LogSendOption");
            keydowncalled = false;
            if (string.IsNullOrEmpty(sendOption) || sendOption.Equals("0"))
            {
                // KeyData must match exactly, so with this option Shift+Enter or Ctrl+Enter does
                // not send; the key goes to the multiline box as usual.
                if (e.KeyData == Keys.Return)
                {
                    keydowncalled = true;
                }
            }
            else if (sendOption.Equals("1"))
            {
                ////Ctrl+回车发送消息
                if (e.KeyData == (Keys.Return | Keys.Control))
                {
                    // With option "1", only Ctrl+Enter sends and a plain Enter types a newline.
                    // Any stored value other than empty, "0" or "1" leaves both keys unable to
                    // send.
                    keydowncalled = true;
                }
            }
        }

        private void CmdBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyDown runs before KeyPress for the same key, so the flag set there decides whether
            // the newline is suppressed and the command sent.
            if (keydowncalled)
            {
                e.Handled = true; //不再输入回车
                // The command text stays in the box after sending, so it can be sent again.
                SendLogCmd();
            }
        }
    }
}
