/*
 * Holds the module's reported advanced values in cmdDic, filled through AddCmdItem, and pushes
 * every key in Keys to paramPanel each time the dialog becomes visible. Its rows are built from
 * Keys in InitializeComponent. OK copies the entered values into cmdDic and sends paramPanel's
 * commands to MainForm as SET items. Either button closes the dialog.
 */
using BelriBex.model;
using BelriBex.tool;
using BelriBex.view;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace BelriBex.form
{
    /// <summary>
    /// The advanced settings dialog: shows the module's cached advanced values and writes the
    /// filled ones as settings.
    /// </summary>
    public class SettingForm : Form
    {
        /// <summary>
        /// The advanced keys that TopPanel routes here, in the dialog's order.
        /// </summary>
        public static readonly string[] Keys = {
            "CACHEN", "SAFEATEN", "UATEN", "NATEN", "NTPEN", "CMDPW", "STMSG", "APN", "RSTIM", "NTPSVR", "NTPTM", "SIGNINAT", "E" };

        /// <summary>
        /// The module's replies by key, as reported; the dialog shows them each time it opens.
        /// </summary>
        public Dictionary<string, string> cmdDic = new Dictionary<string, string>();

        private readonly MainForm mainForm;
        private IContainer components = null;
        private ParamPanel paramPanel;
        private UIPanel uiPanel1;
        private UIButton OkBtn;
        private UIButton CancelBtn;

        public SettingForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Built with the parameterless constructor, mainForm stays null, and OK then only updates
        /// cmdDic without sending anything.
        /// </summary>
        public SettingForm(MainForm mainForm) : this()
        {
            this.mainForm = mainForm;
        }

        public void AddCmdItem(string cmd, string data)
        {
            // A later reply for the same key replaces the earlier one.
            cmdDic[cmd] = data;
        }

        public void SwitchLanguage()
        {
            LanguageHelper.SwitchLanguage(this, typeof(SettingForm));
            Text = new ComponentResourceManager(typeof(SettingForm)).GetString("$this.Text");
        }

        private void SettingForm_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                foreach (string key in Keys)
                {
                    string data;
                    // A key never reported gets "", so its row shows empty instead of text left
                    // from an earlier showing.
                    paramPanel.ParseDeviceInfo(key, cmdDic.TryGetValue(key, out data) ? data : "");
                }
            }
        }

        private void Btn_Click(object sender, EventArgs e)
        {
            if (sender == OkBtn)
            {
                // cmdDic takes the entered values before sending, so the next showing displays
                // them even if the module has not replied yet.
                paramPanel.GetValues().ForEach(item => cmdDic[item.Key] = item.Value);
                mainForm?.SendCmdList(paramPanel.GetDeviceInfo().Select(cmd => new CmdItem(cmd + CMD.CMD_END) { cmdSource = CmdSource.SET }).ToList());
            }
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SettingForm));
            this.paramPanel = new ParamPanel();
            this.uiPanel1 = new UIPanel();
            this.OkBtn = new UIButton();
            this.CancelBtn = new UIButton();
            this.uiPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paramPanel
            // 
            resources.ApplyResources(this.paramPanel, "paramPanel");
            this.paramPanel.Name = "paramPanel";
            this.paramPanel.AddRows(resources, Keys, false);
            // 
            // uiPanel1
            // 
            resources.ApplyResources(this.uiPanel1, "uiPanel1");
            this.uiPanel1.Controls.Add(this.CancelBtn);
            this.uiPanel1.Controls.Add(this.OkBtn);
            this.uiPanel1.FillColor = System.Drawing.Color.FromArgb(233, 239, 255);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.RectSides = ToolStripStatusLabelBorderSides.None;
            this.uiPanel1.Style = UIStyle.Custom;
            // 
            // OkBtn
            // 
            resources.ApplyResources(this.OkBtn, "OkBtn");
            this.OkBtn.Cursor = Cursors.Hand;
            this.OkBtn.FillColor = System.Drawing.Color.White;
            this.OkBtn.FillHoverColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.OkBtn.ForeColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.OkBtn.Name = "OkBtn";
            this.OkBtn.RectColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.OkBtn.Style = UIStyle.Custom;
            this.OkBtn.Click += new EventHandler(this.Btn_Click);
            // 
            // CancelBtn
            // 
            resources.ApplyResources(this.CancelBtn, "CancelBtn");
            this.CancelBtn.Cursor = Cursors.Hand;
            this.CancelBtn.FillColor = System.Drawing.Color.White;
            this.CancelBtn.FillHoverColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.CancelBtn.ForeColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.RectColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.CancelBtn.Style = UIStyle.Custom;
            this.CancelBtn.Click += new EventHandler(this.Btn_Click);
            // 
            // SettingForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.paramPanel);
            this.Controls.Add(this.uiPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.VisibleChanged += new EventHandler(this.SettingForm_VisibleChanged);
            this.uiPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
