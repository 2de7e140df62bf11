using BelriBex.form;
using BelriBex.model;
using BelriBex.tool;
using BelriBex.view.mode;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BelriBex
{
    /// <summary>
    /// The main window: hosts the toolbar, the command panel, the work-mode panel and the log,
    /// holds the port settings and hands commands to the UartHelper.
    /// </summary>
    public partial class MainForm : Form
    {
        public UartHelper uartHelper;

        /// <summary>
        /// The languages that LangBox offers, in its order: 中文, English.
        /// </summary>
        private static readonly string[] Languages = { "zh", "en" };

        /// <summary>
        /// Null until a port is chosen in the port dialog.
        /// </summary>
        public string PortName { get; set; }
        public int BaudRate { get; set; } = (int)BelriBex.BaudRate.BR_115200;
        public int ParityBit { get; set; } = Constant.UartParityDic["NONE"];
        public int DataBit { get; set; } = Constant.DataBitDic["8"];
        public int StopBit { get; set; } = Constant.UartStopDic["1"];

        public MainForm()
        {
            InitializeComponent();
            Text = Config.AppName + " DTU " + Config.Version;
            uartHelper = new UartHelper(this);
            LangBox.SelectedIndex = Math.Max(0, Array.IndexOf(Languages, LanguageHelper.GetLanguage()));
            LangBox.SelectedIndexChanged += new EventHandler(LangBox_SelectedIndexChanged);
        }

        /// <summary>
        /// Saves the chosen language and gives every panel its texts.
        /// </summary>
        private void LangBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            LanguageHelper.SetDefaultLang(Languages[LangBox.SelectedIndex]);
            topPanel.SwitchLanguage();
            cmdPanel.SwitchLanguage();
            workModePanel.SwitchLanguage();
            logPanel.SwitchLanguage();
        }

        /// <summary>
        /// A bare query such as "AT+IMEI": the line ending is added and it is tagged GET.
        /// </summary>
        public void SendCmd(string cmd)
        {
            SendCmd(new CmdItem(cmd + CMD.CMD_END) { cmdSource = CmdSource.GET });
        }

        public void SendCmd(CmdItem cmd)
        {
            uartHelper.AddCmdList(new List<CmdItem>() { cmd });
        }

        public void SendCmdList(List<CmdItem> cmds)
        {
            uartHelper.AddCmdList(cmds);
        }

        public void SendLogCmd(CmdItem cmd)
        {
            SendCmd(cmd);
        }

        /// <summary>
        /// Queries the work mode and every key that the work-mode pages and the advanced settings
        /// show; the cached advanced values are dropped first.
        /// </summary>
        public void QueryAllParams()
        {
            topPanel.ClearAdvanceConfig();
            IEnumerable<string> keys = new[] { "WKMOD" }.Concat(CloudModeView.Keys).Concat(HttpdModeView.Keys)
                .Concat(MqttModeView.Keys).Concat(SettingForm.Keys).Distinct();
            SendCmdList(keys.Select(key => new CmdItem("AT+" + key + CMD.CMD_END) { cmdSource = CmdSource.GET }).ToList());
        }

        /// <summary>
        /// Writes the checked work mode and its page's values.
        /// </summary>
        public void SaveAllParams()
        {
            SendCmdList(workModePanel.GetDeviceInfo().Select(cmd => new CmdItem(cmd + CMD.CMD_END) { cmdSource = CmdSource.SET }).ToList());
        }

        public void PrintLog(LogMsgItem msg)
        {
            logPanel.PrintLog(msg);
        }

        public void SetUartState(bool state)
        {
            topPanel.SetUartState(state);
        }

        /// <summary>
        /// Hands one "+KEY:value" reply to the panels that show it, on the UI thread.
        /// </summary>
        public void ParseDeviceInfo(string cmd, string data)
        {
            Invoke(new MethodInvoker(() =>
            {
                workModePanel.ParseDeviceInfo(cmd, data);
                topPanel.ParseDeviceInfo(cmd, data);
            }));
        }
    }
}
