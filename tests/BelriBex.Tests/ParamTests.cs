/*
 * Runs Query all, Save all, the work-mode page buttons and the advanced settings dialog from the
 * main window and checks what the next query brings back. OpenReset opens the port and sends
 * CMD_CLEAR, and QueryAll clears the log and waits for the reply to the last entry of
 * SettingForm.Keys, taking it as the end of the round. Page boxes are found by key name plus "Box"
 * inside a page's paramPanel, and the pages are reached through the workModePanel field.
 */
using BelriBex.form;
using BelriBex.model;
using BelriBex.tool;
using Sunny.UI;
using System.Windows.Forms;
using Xunit;

namespace BelriBex.Tests
{
    /// <summary>
    /// Query all, save all, the work-mode pages and the advanced settings, from the main window
    /// against the module stand-in, which each test first resets to its factory values.
    /// </summary>
    public class ParamTests
    {
        /// <summary>
        /// The reply to CMD_CLEAR is not awaited; the commands that follow are sent after it.
        /// </summary>
        private static MainForm OpenReset()
        {
            MainForm form = Ui.OpenOnModule();
            form.SendCmd(new CmdItem(CMD.CMD_CLEAR + CMD.CMD_END));
            return form;
        }

        private static object Panel(MainForm form, string name)
        {
            return Ui.Get<object>(form, name);
        }

        private static Control Box(MainForm form, string view, string key)
        {
            object page = Ui.Get<object>(Panel(form, "workModePanel"), view);
            // Controls.Find searches nested controls; if no box has that name, the [0] throws and
            // the test fails there.
            return Ui.Run(() => Ui.Get<Control>(page, "paramPanel").Controls.Find(key + "Box", true)[0]);
        }

        private static bool Checked(MainForm form, string button)
        {
            return Ui.Run(() => Ui.Get<UIRadioButton>(Panel(form, "workModePanel"), button).Checked);
        }

        /// <summary>
        /// Query all, waiting for the last key's reply.
        /// </summary>
        private static void QueryAll(MainForm form)
        {
            // The log is cleared first so that the wait matches this round's reply and not one
            // from an earlier round.
            Ui.Click(Panel(form, "logPanel"), "ClearBtn");
            Ui.Click(Panel(form, "topPanel"), "QueryBtn");
            // For example, if the last key were "X", this waits for "+X:" in the log.
            Ui.WaitForLog(form, "+" + SettingForm.Keys[SettingForm.Keys.Length - 1] + ":");
        }

        private static void Send(MainForm form, string setting)
        {
            // Marking the item with CmdSource.SET sends it as a setting, not as a query.
            form.SendCmd(new CmdItem(setting + CMD.CMD_END) { cmdSource = CmdSource.SET });
        }

        [Fact]
        public void QueryAllFillsThePagesAndTheAdvancedValuesAndFollowsTheWorkMode()
        {
            MainForm form = OpenReset();
            try
            {
                QueryAll(form);
                // After the reset the module reports the cloud work mode, so its radio button is
                // the one checked.
                Assert.True(Checked(form, "CloudBtn"));
                // Each pair names a page field and a key whose box must be filled from its reply.
                foreach (string[] shown in new[] { new[] { "cloudModeView", "SOCKA" }, new[] { "cloudModeView", "ICCID" },
                    new[] { "httpdModeView", "HTPURL" }, new[] { "mqttModeView", "MQTTSVR" } })
                {
                    Control box = Box(form, shown[0], shown[1]);
                    string text = Ui.Run(() => box.Text);
                    Assert.NotEmpty(text);
                    // The box has to hold exactly the text that follows "+KEY:" in the log.
                    Assert.Contains("+" + shown[1] + ":" + text, Ui.Log(form));
                }
                SettingForm settings = Ui.Get<SettingForm>(Panel(form, "topPanel"), "settingForm");
                // The dialog's cmdDic gets one entry for each key in SettingForm.Keys.
                Assert.Equal(SettingForm.Keys.Length, settings.cmdDic.Count);

                // Posted, because the settings dialog opens modally.
                Ui.Post(() => Ui.Clicked(Ui.Get<object>(Panel(form, "topPanel"), "SettingBtn")));
                Ui.WaitFor(() => settings.Visible, "the advanced settings dialog");
                Control apn = Ui.Run(() => settings.Controls.Find("APNBox", true)[0]);
                Assert.Equal(settings.cmdDic["APN"], Ui.Run(() => apn.Text));
                Ui.Click(settings, "CancelBtn");

                // Setting WKMOD and querying again must move the checked radio button to the
                // matching page.
                Send(form, "AT+WKMOD=HTTPD");
                QueryAll(form);
                Assert.True(Checked(form, "HttpdBtn"));
                Assert.False(Checked(form, "CloudBtn"));
                Send(form, "AT+WKMOD=MQTT");
                QueryAll(form);
                Assert.True(Checked(form, "MqttBtn"));
            }
            finally
            {
                Ui.Close(form);
            }
        }

        [Fact]
        public void SavedPageValuesComeBackFromTheNextQuery()
        {
            MainForm form = OpenReset();
            try
            {
                QueryAll(form);
                Control socka = Box(form, "cloudModeView", "SOCKA");
                Ui.Run(() => socka.Text = "TCP,127.0.0.1,9999");
                Ui.Click(Panel(form, "topPanel"), "SaveBtn");
                // The box is emptied locally so that only the query can fill it again.
                Ui.Run(() => socka.Text = "");
                QueryAll(form);
                Assert.Equal("TCP,127.0.0.1,9999", Ui.Run(() => socka.Text));
                // Saving from the cloud page also writes WKMOD=NET.
                Assert.Contains("+WKMOD:NET", Ui.Log(form));

                // The MQTT page writes its own work mode first, here the Aliyun flavour.
                Ui.Click(Panel(form, "workModePanel"), "MqttBtn");
                object mqtt = Ui.Get<object>(Panel(form, "workModePanel"), "mqttModeView");
                Ui.Run(() => Ui.Get<UIRadioButton>(mqtt, "AliyunModeBtn").Checked = true);
                Control user = Box(form, "mqttModeView", "MQTTUSER");
                Ui.Run(() => user.Text = "saved-user");
                Ui.Click(Panel(form, "topPanel"), "SaveBtn");
                // Switching back to the cloud page before querying means the query itself has to
                // select the MQTT page.
                Ui.Click(Panel(form, "workModePanel"), "CloudBtn");
                QueryAll(form);
                Assert.True(Checked(form, "MqttBtn"));
                Assert.True(Ui.Run(() => Ui.Get<UIRadioButton>(mqtt, "AliyunModeBtn").Checked));
                Assert.Contains("+MQTTUSER:saved-user", Ui.Log(form));
            }
            finally
            {
                Ui.Close(form);
            }
        }

        [Fact]
        public void AppliedAdvancedValuesComeBackFromTheNextQuery()
        {
            MainForm form = OpenReset();
            try
            {
                QueryAll(form);
                SettingForm settings = Ui.Get<SettingForm>(Panel(form, "topPanel"), "settingForm");
                Ui.Post(() => Ui.Clicked(Ui.Get<object>(Panel(form, "topPanel"), "SettingBtn")));
                Ui.WaitFor(() => settings.Visible, "the advanced settings dialog");
                Control apn = Ui.Run(() => settings.Controls.Find("APNBox", true)[0]);
                Ui.Run(() => apn.Text = "applied.apn");
                Ui.Click(settings, "OkBtn");
                // OK applies the values and closes the dialog; the query runs only after it has
                // closed.
                Ui.WaitFor(() => !settings.Visible, "the dialog to close");
                QueryAll(form);
                Assert.Contains("+APN:applied.apn", Ui.Log(form));
                // The query also refreshes the dialog's cmdDic with the applied value.
                Assert.Equal("applied.apn", settings.cmdDic["APN"]);
            }
            finally
            {
                Ui.Close(form);
            }
        }

        [Fact]
        public void SwitchingPagesKeepsTypedValues()
        {
            // No port is opened; the test checks only the pages' own state.
            MainForm form = Ui.Open();
            try
            {
                Ui.Click(Panel(form, "workModePanel"), "HttpdBtn");
                Control url = Box(form, "httpdModeView", "HTPURL");
                Ui.Run(() => url.Text = "/typed");
                Ui.Click(Panel(form, "workModePanel"), "MqttBtn");
                Ui.Click(Panel(form, "workModePanel"), "HttpdBtn");
                Assert.Equal("/typed", Ui.Run(() => url.Text));
                Assert.True(Ui.Run(() => url.Visible));
                // GetDeviceInfo builds its commands from the values on the page, so the typed URL
                // appears in it.
                Assert.Contains("AT+HTPURL=/typed", Ui.Run(() => Ui.Get<view.WorkModePanel>(form, "workModePanel").GetDeviceInfo()));
            }
            finally
            {
                Ui.Close(form);
            }
        }
    }
}
