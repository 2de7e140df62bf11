/*
 * Lets the user pick one of three work modes (cloud/NET, HTTPD, MQTT) with radio buttons and shows
 * the matching settings view inside ViewContainer. The three views are created on Load and kept
 * for the control's lifetime; switching modes only swaps which one is hosted. Device replies flow
 * in through ParseDeviceInfo, which routes each command to the view that owns it. GetDeviceInfo
 * goes the other way, collecting command lines from the currently selected view. Load must have
 * run before ParseDeviceInfo, GetDeviceInfo or SwitchLanguage, since these call the views without
 * null checks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BelriBex.tool;
using BelriBex.view.mode;
using Sunny.UI;

namespace BelriBex.view
{
    public class WorkModePanel : UserControl
    {
        /// <summary>
        /// One view per mode, held even while detached from ViewContainer so that parsed values and
        /// language changes still reach hidden views.
        /// </summary>
        private CloudModeView cloudModeView;
        private HttpdModeView httpdModeView;
        private MqttModeView mqttModeView;

        private IContainer components;
        private UIPanel uiPanel1;
        private UILabel uiLabel1;
        private Panel panel1;
        private UIPanel ViewContainer;
        private UIRadioButton CloudBtn;
        private Panel panel2;
        private UIRadioButton MqttBtn;
        private UIRadioButton HttpdBtn;

        public WorkModePanel()
        {
            InitializeComponent();
        }

        private void WorkModePanel_Load(object sender, EventArgs e)
        {
            // All three views are built before any mode is set, so every later routing call finds
            // a live instance.
            cloudModeView = new CloudModeView { Dock = DockStyle.Fill };
            httpdModeView = new HttpdModeView { Dock = DockStyle.Fill };
            mqttModeView = new MqttModeView { Dock = DockStyle.Fill };
            // Each Set call hosts its view in ViewContainer in turn; the last call leaves the
            // cloud view shown and CloudBtn selected, matching the designer default.
            SetMqttMode();

            SetHttpdMode();
            SetCloudMode();
        }

        private void ModeBtn_Click(object sender, EventArgs e)
        {
            // A sender that is not a UIRadioButton gives null, which matches no button, so nothing
            // changes.
            UIRadioButton button = sender as UIRadioButton;
            if (button == CloudBtn)
            {
                SetCloudMode();
            }
            else if (button == HttpdBtn)
            {
                SetHttpdMode();
            }
            else if (button == MqttBtn)
            {
                SetMqttMode();
            }
        }

        /// <summary>
        /// The colors set here and in SetRadioBtnUnselected are the same ones the designer assigns
        /// at start, so both paths look alike.
        /// </summary>
        private void SetRadioBtnSelected(UIRadioButton btn)
        {
            btn.Checked = true;
            btn.RadioButtonColor = Color.FromArgb(38, 66, 149);
        }

        private void SetRadioBtnUnselected(UIRadioButton btn)
        {
            btn.Checked = false;
            btn.RadioButtonColor = Color.FromArgb(153, 153, 153);
        }

        /// <summary>
        /// Selects exactly one button and unselects the other two. Clear then Add keeps just one
        /// view in ViewContainer; Clear detaches the old view without disposing it, so it can be
        /// shown again later. The null check recreates the view if this runs before Load.
        /// </summary>
        private void SetCloudMode()
        {
            SetRadioBtnSelected(CloudBtn);
            SetRadioBtnUnselected(HttpdBtn);
            SetRadioBtnUnselected(MqttBtn);
            if (cloudModeView == null)
            {
                cloudModeView = new CloudModeView { Dock = DockStyle.Fill };
            }

            ViewContainer.Controls.Clear();
            ViewContainer.Controls.Add(cloudModeView);
        }

        private void SetHttpdMode()
        {
            SetRadioBtnUnselected(CloudBtn);
            SetRadioBtnSelected(HttpdBtn);
            SetRadioBtnUnselected(MqttBtn);
            if (httpdModeView == null)
            {
                httpdModeView = new HttpdModeView { Dock = DockStyle.Fill };
            }

            ViewContainer.Controls.Clear();
            ViewContainer.Controls.Add(httpdModeView);
        }

        private void SetMqttMode()
        {
            SetRadioBtnUnselected(CloudBtn);
            SetRadioBtnUnselected(HttpdBtn);
            SetRadioBtnSelected(MqttBtn);
            if (mqttModeView == null)
            {
                mqttModeView = new MqttModeView { Dock = DockStyle.Fill };
            }

            ViewContainer.Controls.Clear();
            ViewContainer.Controls.Add(mqttModeView);
        }


        /// <summary>
        /// Commands not listed in any case are ignored. SOCKRSTIM is the only command sent to two
        /// views (cloud and MQTT).
        /// </summary>
        public void ParseDeviceInfo(string cmd, string data)
        {
            switch (cmd)
            {
                //http相关
                case "HTPURL":
                case "HTPSV":
                case "HTPPK":
                case "HTPTP":
                case "HTPTIM":
                case "HTPHD":
                    httpdModeView.ParseDeviceInfo(cmd, data);
                    break;
                //socket相关
                case "SOCKAEN":
                case "SOCKBEN":
                case "SOCKCEN":
                case "SOCKDEN":
                case "SOCKA":
                case "SOCKB":
                case "SOCKC":
                case "SOCKD":
                case "SOCKASL":
                case "SOCKBSL":
                case "SOCKCSL":
                case "SOCKDSL":
                case "SHORTATM":
                case "SHORTBTM":
                case "SHORTCTM":
                case "SHORTDTM":
                case "SOCKRSNUM":
                case "SOCKABKEN":
                case "SOCKBBKEN":
                case "SOCKCBKEN":
                case "SOCKDBKEN":
                case "SOCKABK":
                case "SOCKBBK":
                case "SOCKCBK":
                case "SOCKDBK":
                case "REGEN":
                case "REGTP":
                case "REGDT":
                case "REGSND":
                case "CLOUD":
                case "HEARTEN":
                case "HEARTTP":
                case "HEARTDT":
                case "HEARTTM":
                case "HEARTSORT":
                    cloudModeView.ParseDeviceInfo(cmd, data);
                    break;
                case "MQTTSVR":
                case "MQTTUSER":
                case "MQTTPSW":
                case "MQTTCID":
                case "MQTTVER":
                case "MQTTMOD":
                case "MQTTCFG":
                case "MQTTWILL":
                case "MQTTSUBTP":
                case "MQTTPUBTP":
                case "ALIREGION":
                case "ALIPRODKEY":
                case "ALIDEVNAME":
                case "ALIDEVSEC":
                case "ALIDEVID":
                    mqttModeView.ParseDeviceInfo(cmd, data);
                    break;
                case "SOCKRSTIM":
                    cloudModeView.ParseDeviceInfo(cmd, data);
                    mqttModeView.ParseDeviceInfo(cmd, data);
                    break;
                //公共相关
                case "WKMOD":
                    // Switching modes replaces controls, so this runs on the UI thread through
                    // Invoke, which blocks until the switch is done. Data is tested with Contains
                    // in the order NET, HTTPD, MQTT, and a value containing none of them leaves
                    // the mode unchanged. Only in the MQTT case is WKMOD also passed on to a view.
                    this.Invoke(new Action(() =>
                    {
                        if (data.Contains("NET"))
                        {
                            SetCloudMode();
                        }
                        else if (data.Contains("HTTPD"))
                        {
                            SetHttpdMode();
                        }
                        else if (data.Contains("MQTT"))
                        {
                            SetMqttMode();
                            mqttModeView.ParseDeviceInfo(cmd, data);
                        }
                    }));
                    break;
                case "IMEI":
                case "ICCID":
                case "SN":
                    cloudModeView.ParseDeviceInfo(cmd, data);
                    break;
            }
        }

        /// <summary>
        /// The cloud and HTTPD branches add the WKMOD line themselves, for example "=NET" prefixed
        /// by CMD.CMD_WKMOD. The MQTT branch adds only what the MQTT view returns. If no button is
        /// checked, the list is empty.
        /// </summary>
        public List<string> GetDeviceInfo()
        {
            List<string> retList = new List<string>();
            if (CloudBtn.Checked)
            {
                retList.Add(CMD.CMD_WKMOD + "=NET");
                retList.AddRange(cloudModeView.GetDeviceInfo());
            }
            else if (HttpdBtn.Checked)
            {
                retList.Add(CMD.CMD_WKMOD + "=HTTPD");
                retList.AddRange(httpdModeView.GetDeviceInfo());
            }
            else if (MqttBtn.Checked)
            {
                retList.AddRange(mqttModeView.GetDeviceInfo());
            }

            return retList;
        }

        public void SwitchLanguage()
        {
            // Reapplies this panel's localized resources first, then asks each view, hidden or
            // shown, to do the same.
            LanguageHelper.SwitchLanguage(this, typeof(WorkModePanel));
            cloudModeView.SwitchLanguage();
            httpdModeView.SwitchLanguage();
            mqttModeView.SwitchLanguage();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing)
            {
                // Two of the views are always detached from ViewContainer, which then does not
                // dispose them.
                cloudModeView?.Dispose();
                httpdModeView?.Dispose();
                mqttModeView?.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout and localized text come from resources through ApplyResources. CloudBtn starts
        /// checked with the selected color, and all three buttons share ModeBtn_Click.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(WorkModePanel));
            this.uiPanel1 = new UIPanel();
            this.uiLabel1 = new UILabel();
            this.panel1 = new Panel();
            this.ViewContainer = new UIPanel();
            this.panel2 = new Panel();
            this.MqttBtn = new UIRadioButton();
            this.HttpdBtn = new UIRadioButton();
            this.CloudBtn = new UIRadioButton();
            this.uiPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiPanel1
            // 
            resources.ApplyResources(this.uiPanel1, "uiPanel1");
            this.uiPanel1.Controls.Add(this.uiLabel1);
            this.uiPanel1.FillColor = Color.FromArgb(214, 225, 255);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.RadiusSides = UICornerRadiusSides.None;
            this.uiPanel1.RectSides = ToolStripStatusLabelBorderSides.None;
            this.uiPanel1.Style = UIStyle.Custom;
            this.uiPanel1.StyleCustomMode = true;
            this.uiPanel1.TextAlignment = ContentAlignment.MiddleCenter;
            this.uiPanel1.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            // 
            // uiLabel1
            // 
            resources.ApplyResources(this.uiLabel1, "uiLabel1");
            this.uiLabel1.BackColor = Color.Transparent;
            this.uiLabel1.ForeColor = Color.FromArgb(48, 75, 154);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Style = UIStyle.Custom;
            this.uiLabel1.StyleCustomMode = true;
            this.uiLabel1.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.ViewContainer);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Name = "panel1";
            // 
            // ViewContainer
            // 
            resources.ApplyResources(this.ViewContainer, "ViewContainer");
            this.ViewContainer.FillColor = Color.White;
            this.ViewContainer.Name = "ViewContainer";
            this.ViewContainer.Radius = 2;
            this.ViewContainer.RectColor = Color.FromArgb(203, 203, 203);
            this.ViewContainer.Style = UIStyle.Custom;
            this.ViewContainer.TextAlignment = ContentAlignment.MiddleCenter;
            this.ViewContainer.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.MqttBtn);
            this.panel2.Controls.Add(this.HttpdBtn);
            this.panel2.Controls.Add(this.CloudBtn);
            this.panel2.Name = "panel2";
            // 
            // MqttBtn
            // 
            resources.ApplyResources(this.MqttBtn, "MqttBtn");
            this.MqttBtn.Cursor = Cursors.Hand;
            this.MqttBtn.Name = "MqttBtn";
            this.MqttBtn.RadioButtonColor = Color.FromArgb(153, 153, 153);
            this.MqttBtn.Style = UIStyle.Custom;
            this.MqttBtn.StyleCustomMode = true;
            this.MqttBtn.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            this.MqttBtn.Click += new EventHandler(this.ModeBtn_Click);
            // 
            // HttpdBtn
            // 
            resources.ApplyResources(this.HttpdBtn, "HttpdBtn");
            this.HttpdBtn.Cursor = Cursors.Hand;
            this.HttpdBtn.Name = "HttpdBtn";
            this.HttpdBtn.RadioButtonColor = Color.FromArgb(153, 153, 153);
            this.HttpdBtn.Style = UIStyle.Custom;
            this.HttpdBtn.StyleCustomMode = true;
            this.HttpdBtn.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            this.HttpdBtn.Click += new EventHandler(this.ModeBtn_Click);
            // 
            // CloudBtn
            // 
            resources.ApplyResources(this.CloudBtn, "CloudBtn");
            this.CloudBtn.Checked = true;
            this.CloudBtn.Cursor = Cursors.Hand;
            this.CloudBtn.Name = "CloudBtn";
            this.CloudBtn.RadioButtonColor = Color.FromArgb(38, 66, 149);
            this.CloudBtn.Style = UIStyle.Custom;
            this.CloudBtn.StyleCustomMode = true;
            this.CloudBtn.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            this.CloudBtn.Click += new EventHandler(this.ModeBtn_Click);
            // 
            // WorkModePanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.uiPanel1);
            this.Name = "WorkModePanel";
            this.Load += new EventHandler(this.WorkModePanel_Load);
            this.uiPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
