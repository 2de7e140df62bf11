using BelriBex.tool;
using Sunny.UI;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace BelriBex.view.mode
{
    /// <summary>
    /// The MQTT page: the MQTT and Aliyun settings, and its own choice of work mode, plain MQTT or
    /// the Aliyun flavour of it.
    /// </summary>
    public class MqttModeView : ModeView
    {
        /// <summary>
        /// The WKMOD values of the two flavours; both contain "MQTT", which WorkModePanel looks for.
        /// </summary>
        private const string MqttMode = "MQTT";
        private const string AliyunMode = "ALIMQTT";

        /// <summary>
        /// The keys this page shows, in its order.
        /// </summary>
        public static readonly string[] Keys = {
            "MQTTSVR", "MQTTUSER", "MQTTPSW", "MQTTCID", "MQTTVER", "MQTTMOD", "MQTTCFG", "MQTTWILL",
            "MQTTSUBTP", "MQTTPUBTP", "SOCKRSTIM", "ALIREGION", "ALIPRODKEY", "ALIDEVNAME", "ALIDEVSEC", "ALIDEVID" };

        private Panel modePanel;
        private UIRadioButton MqttModeBtn;
        private UIRadioButton AliyunModeBtn;

        public MqttModeView()
        {
            InitializeComponent();
        }

        public override void ParseDeviceInfo(string cmd, string data)
        {
            if (cmd == "WKMOD")
            {
                AliyunModeBtn.Checked = data == AliyunMode;
                MqttModeBtn.Checked = !AliyunModeBtn.Checked;
            }
            paramPanel.ParseDeviceInfo(cmd, data);
        }

        /// <summary>
        /// WorkModePanel adds no WKMOD line for this page, so the list starts with its own.
        /// </summary>
        public override List<string> GetDeviceInfo()
        {
            List<string> retList = new List<string>() { CMD.CMD_WKMOD + "=" + (AliyunModeBtn.Checked ? AliyunMode : MqttMode) };
            retList.AddRange(paramPanel.GetDeviceInfo());
            return retList;
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MqttModeView));
            this.modePanel = new Panel();
            this.MqttModeBtn = new UIRadioButton();
            this.AliyunModeBtn = new UIRadioButton();
            this.paramPanel = new ParamPanel();
            this.modePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // modePanel
            // 
            resources.ApplyResources(this.modePanel, "modePanel");
            this.modePanel.Controls.Add(this.AliyunModeBtn);
            this.modePanel.Controls.Add(this.MqttModeBtn);
            this.modePanel.Name = "modePanel";
            // 
            // MqttModeBtn
            // 
            resources.ApplyResources(this.MqttModeBtn, "MqttModeBtn");
            this.MqttModeBtn.Checked = true;
            this.MqttModeBtn.Name = "MqttModeBtn";
            this.MqttModeBtn.Style = UIStyle.Custom;
            // 
            // AliyunModeBtn
            // 
            resources.ApplyResources(this.AliyunModeBtn, "AliyunModeBtn");
            this.AliyunModeBtn.Name = "AliyunModeBtn";
            this.AliyunModeBtn.Style = UIStyle.Custom;
            // 
            // paramPanel
            // 
            resources.ApplyResources(this.paramPanel, "paramPanel");
            this.paramPanel.Name = "paramPanel";
            this.paramPanel.AddRows(resources, Keys, false);
            // 
            // MqttModeView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.paramPanel);
            this.Controls.Add(this.modePanel);
            this.Name = "MqttModeView";
            this.modePanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
