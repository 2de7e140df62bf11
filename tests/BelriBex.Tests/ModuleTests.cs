/*
 * Drives the main window's port and command controls on the Ui helper's one UI thread and checks
 * the control state and log text that follow. Each test opens a window with Ui.Open or
 * Ui.OpenOnModule and disposes it in finally through Ui.Close, which also closes a main window's
 * serial port, so the next test can open the same port again. Private controls are reached by
 * field name through reflection with Ui.Get, so a renamed field fails only when the test runs.
 * Replies are awaited by polling the log text with Ui.WaitForLog, which fails after ten seconds.
 */
using BelriBex.LangResx;
using BelriBex.form;
using BelriBex.tool;
using System;
using System.Text.RegularExpressions;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BelriBex.Tests
{
    /// <summary>
    /// The jobs that talk to the module, run from the main window against the module stand-in.
    /// </summary>
    public class ModuleTests
    {
        /// <summary>
        /// The toolbar port button's text is how these tests see the port state, compared with
        /// Common.Open_Serial or Common.Close_Serial.
        /// </summary>
        private static string UartLabel(MainForm form)
        {
            return Ui.Run(() => Ui.Get<Control>(Ui.Get<object>(form, "topPanel"), "UartBtn").Text);
        }

        /// <summary>
        /// Ui.Click raises OnClick through Invoke, so the handler has finished before this returns
        /// and IsOpen can be asserted at once.
        /// </summary>
        private static void ClickTop(MainForm form, string button)
        {
            Ui.Click(Ui.Get<object>(form, "topPanel"), button);
        }

        private static void ClickCmd(MainForm form, string button)
        {
            Ui.Click(Ui.Get<object>(form, "cmdPanel"), button);
        }

        private static void ClearLog(MainForm form)
        {
            Ui.Click(Ui.Get<object>(form, "logPanel"), "ClearBtn");
        }

        /// <summary>
        /// Opens the port dialog with a toolbar button and waits until it shows.
        /// </summary>
        private static UartForm ShowUartDialog(MainForm form, string button)
        {
            // The dialog field is read through the panel that owns it, both here and in the wait.
            object topPanel = Ui.Get<object>(form, "topPanel");
            object control = Ui.Get<object>(topPanel, button);
            // Post, not Click: the dialog is modal, so an Invoke would block until it closed.
            Ui.Post(() => Ui.Clicked(control));
            // The field is checked for null first, because it may not be set until the click has
            // run.
            Ui.WaitFor(() => Ui.Get<UartForm>(topPanel, "uartForm") != null && Ui.Get<UartForm>(topPanel, "uartForm").Visible, "the port dialog");
            return Ui.Get<UartForm>(topPanel, "uartForm");
        }

        [Fact]
        public void PortDialogListsTheStandInsPortAndOpensIt()
        {
            MainForm form = Ui.Open();
            try
            {
                UartForm dialog = ShowUartDialog(form, "UartSetBtn");
                ComboBox ports = Ui.Get<ComboBox>(dialog, "PortBox");
                // Items are read on the UI thread and cast to string, which is the type the port
                // list holds.
                Assert.Contains(Ui.Port, Ui.Run(() => ports.Items.Cast<string>()));
                Ui.Run(() => ports.SelectedItem = Ui.Port);
                Ui.Run(() => Ui.Get<ComboBox>(dialog, "BaudBox").SelectedItem = "9600");
                Ui.Click(dialog, "OkBtn");
                // Only after the dialog has closed are the chosen port and baud rate expected on
                // the form and the port open.
                Ui.WaitFor(() => !dialog.Visible, "the dialog to close");
                Assert.Equal(Ui.Port, form.PortName);
                Assert.Equal(9600, form.BaudRate);
                Assert.True(form.uartHelper.hpSerialPort.IsOpen);
                Assert.Equal(Common.Close_Serial, UartLabel(form));
                Ui.WaitForLog(form, HpMessage.MSG_OPEN_UART + " " + Ui.Port);
            }
            finally
            {
                Ui.Close(form);
            }
        }

        [Fact]
        public void PortButtonAsksForAPortThenOpensAndClosesIt()
        {
            MainForm form = Ui.Open();
            try
            {
                // The main port button, clicked with no port chosen yet, shows the same dialog,
                // and Cancel must leave the port closed.
                UartForm dialog = ShowUartDialog(form, "UartBtn");
                Ui.Click(dialog, "CancelBtn");
                Ui.WaitFor(() => !dialog.Visible, "the dialog to close");
                Assert.False(form.uartHelper.hpSerialPort.IsOpen);

                // Opening a port by this path fails, so the label stays on Open_Serial and a
                // [WARN] line is logged.
                form.PortName = "/dev/ttyUSB_missing";
                ClickTop(form, "UartBtn");
                Assert.False(form.uartHelper.hpSerialPort.IsOpen);
                Assert.Equal(Common.Open_Serial, UartLabel(form));
                Ui.WaitForLog(form, "[WARN]");

                form.PortName = Ui.Port;
                // The same button toggles: the first click opens the port, the second closes it
                // and logs MSG_CLOSE_UART.
                ClickTop(form, "UartBtn");
                Assert.True(form.uartHelper.hpSerialPort.IsOpen);
                Assert.Equal(Common.Close_Serial, UartLabel(form));
                ClickTop(form, "UartBtn");
                Assert.False(form.uartHelper.hpSerialPort.IsOpen);
                Assert.Equal(Common.Open_Serial, UartLabel(form));
                Ui.WaitForLog(form, HpMessage.MSG_CLOSE_UART);
            }
            finally
            {
                Ui.Close(form);
            }
        }

        [Fact]
        public void ConfigModeSendsPlusesThenA()
        {
            MainForm form = Ui.OpenOnModule();
            try
            {
                ClickCmd(form, "ConfigBtn");
                Ui.WaitForLog(form, "+ok");
                // Checks the order of the log: "+++" followed by a [RECV] line, then "a" with a
                // [SEND] line, then "a" with a [RECV] line, then "+ok".
                Assert.Matches(new Regex(@"\+\+\+\s*\[RECV\][^\n]*\na\s*\[SEND\][^\n]*\na\s*\[RECV\][^\n]*\n\+ok"), Ui.Log(form));
            }
            finally
            {
                Ui.Close(form);
            }
        }

        /// <summary>
        /// Each row gives the panel field, the button on it and the AT command that must appear in
        /// the log ahead of a [RECV] line and OK.
        /// </summary>
        [Theory]
        [InlineData("cmdPanel", "CommunicationBtn", "AT+ENTM")]
        [InlineData("topPanel", "RestartBtn", "AT+Z")]
        public void DataModeAndRestartAreAnsweredOk(string panel, string button, string command)
        {
            MainForm form = Ui.OpenOnModule();
            try
            {
                Ui.Click(Ui.Get<object>(form, panel), button);
                Ui.WaitForLog(form, "OK");
                // Regex.Escape is needed because the '+' in each command is a regex quantifier.
                Assert.Matches(new Regex(Regex.Escape(command) + @"\s*\[RECV\][^\n]*\n\s*OK"), Ui.Log(form));
            }
            finally
            {
                Ui.Close(form);
            }
        }

        [Fact]
        public void FactoryResetBringsAChangedValueBack()
        {
            MainForm form = Ui.OpenOnModule();
            try
            {
                form.SendCmd("AT+APN");
                Ui.WaitForLog(form, "+APN:");
                // Group 1 takes the rest of the first +APN: line, which is the value before it is
                // changed; an empty value still gives a valid check.
                string factory = Regex.Match(Ui.Log(form), @"\+APN:([^\r\n]*)").Groups[1].Value;
                // A raw CmdItem with CMD_END appended sends the setting as typed.
                form.SendCmd(new model.CmdItem("AT+APN=changed" + CMD.CMD_END));
                form.SendCmd("AT+APN");
                Ui.WaitForLog(form, "+APN:changed");
                // Clearing the log makes the wait below match only the reply that comes after the
                // reset, not the earlier +APN:changed.
                ClearLog(form);
                // The reset's own reply is not awaited; the query sent next is, and its reply has
                // to show the first value again.
                ClickCmd(form, "DefaultBtn");
                form.SendCmd("AT+APN");
                Ui.WaitForLog(form, "+APN:");
                Assert.Contains("+APN:" + factory, Ui.Log(form));
            }
            finally
            {
                Ui.Close(form);
            }
        }

        [Fact]
        public void QueriesShowTheirRepliesAndTheImeiOnTheCloudPage()
        {
            MainForm form = Ui.OpenOnModule();
            try
            {
                // All four are clicked before any wait, and each reply is then awaited on its own,
                // so their order does not matter.
                foreach (string button in new[] { "ImeiBtn", "VerBtn", "NumberBtn", "SignalBtn" })
                {
                    ClickCmd(form, button);
                }
                foreach (string reply in new[] { "+IMEI:", "+VER:", "+CNUM:", "+CSQ:" })
                {
                    Ui.WaitForLog(form, reply);
                }
                // The IMEI is read from the log and compared with the cloud page's box, found by a
                // recursive Controls.Find.
                string imei = Regex.Match(Ui.Log(form), @"\+IMEI:([^\r\n]*)").Groups[1].Value;
                object cloud = Ui.Get<object>(Ui.Get<object>(form, "workModePanel"), "cloudModeView");
                Control box = Ui.Run(() => Ui.Get<Control>(cloud, "paramPanel").Controls.Find("IMEIBox", true)[0]);
                // Without this check an empty match and an empty box would pass the equality.
                Assert.NotEmpty(imei);
                Assert.Equal(imei, Ui.Run(() => box.Text));
            }
            finally
            {
                Ui.Close(form);
            }
        }

        [Fact]
        public void LogSendsTextWithOrWithoutTheAtLineEndingAndHexAndShowsHex()
        {
            MainForm form = Ui.OpenOnModule();
            object logPanel = Ui.Get<object>(form, "logPanel");
            Control cmdBox = Ui.Get<Control>(logPanel, "CmdBox");
            // The test uses this menu item as the AT line-ending switch; clicking it toggles its
            // Checked state.
            ToolStripMenuItem atEnd = Ui.Get<ToolStripMenuItem>(logPanel, "ToolStripMenuItem3");
            // The starting state is kept so the finally block can put it back for later tests.
            bool atWasOn = Ui.Run(() => atEnd.Checked);
            try
            {
                // Turned off, so AT+VER is sent without the line ending and no +VER: reply should
                // come.
                if (atWasOn)
                {
                    Ui.Run(() => Ui.Clicked(atEnd));
                }
                Ui.Run(() => cmdBox.Text = "AT+VER");
                Ui.Click(logPanel, "SendBtn");
                Ui.WaitForLog(form, "AT+VER");
                // The pause gives a reply time to arrive; without it the absence check below could
                // pass even if a reply came late.
                Thread.Sleep(1500);
                Assert.DoesNotContain("+VER:", Ui.Log(form));

                // Enter, the send key chosen in the menu, sends too.
                Ui.Run(() => Ui.Clicked(atEnd));
                Ui.Run(() => Ui.Clicked(Ui.Get<ToolStripMenuItem>(logPanel, "ToolStripMenuItem1")));
                // Both events are raised, as a real Enter raises both, so handling in either one
                // is exercised.
                Ui.Run(() => Ui.Raise(cmdBox, "OnKeyDown", new KeyEventArgs(Keys.Return)));
                Ui.Run(() => Ui.Raise(cmdBox, "OnKeyPress", new KeyPressEventArgs('\r')));
                Ui.WaitForLog(form, "+VER:");
                // The box keeps its text after sending.
                Assert.Equal("AT+VER", Ui.Run(() => cmdBox.Text));

                // Hex sending, chosen with the box empty, takes hex digits only.
                Ui.Run(() => cmdBox.Text = "");
                Ui.Run(() => Ui.Get<CheckBox>(logPanel, "CmdHex").Checked = true);
                KeyPressEventArgs letter = new KeyPressEventArgs('x');
                Ui.Run(() => Ui.Raise(cmdBox, "OnKeyDown", new KeyEventArgs(Keys.X)));
                Ui.Run(() => Ui.Raise(cmdBox, "OnKeyPress", letter));
                // Handled set to true means the box refused the letter.
                Assert.True(letter.Handled);
                Ui.Run(() => Ui.Get<CheckBox>(logPanel, "LogHex").Checked = true);
                Ui.Run(() => cmdBox.Text = "41 54 2B 43 53 51 0D 0A");
                Ui.Click(logPanel, "SendBtn");
                // With LogHex on, the reply is logged as hex, so the wait looks for +CSQ: run
                // through the program's own converter.
                Ui.WaitForLog(form, Utils.ConvertStringToHex("+CSQ:", " "));
                Assert.Contains("[Hex]", Ui.Log(form));

                // A failure with no command is labelled as one and shown in hex.
                form.PrintLog(new model.LogMsgItem("fail", model.MsgType.Fail));
                Ui.WaitForLog(form, "[FAIL]");
                // LogHex is still on, so the message text "fail" shows as its ASCII bytes 66 61 69
                // 6C on the line after the [FAIL] label.
                Assert.Matches(new Regex(@"\[FAIL\][^\n]*\n66 61 69 6C"), Ui.Log(form));

                // Back in text sending, Enter sends without typing a newline.
                Ui.Run(() => Ui.Get<CheckBox>(logPanel, "CmdHex").Checked = false);
                KeyPressEventArgs enter = new KeyPressEventArgs('\r');
                Ui.Run(() => Ui.Raise(cmdBox, "OnKeyDown", new KeyEventArgs(Keys.Return)));
                Ui.Run(() => Ui.Raise(cmdBox, "OnKeyPress", enter));
                // Handled set to true means the '\r' was taken as the send key and not typed into
                // the box.
                Assert.True(enter.Handled);
            }
            finally
            {
                // Clicking toggles the item, so it is clicked only when its state differs from the
                // one saved at the start.
                if (Ui.Run(() => atEnd.Checked) != atWasOn)
                {
                    Ui.Run(() => Ui.Clicked(atEnd));
                }
                Ui.Close(form);
            }
        }
    }
}
