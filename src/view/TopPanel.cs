/*
 * Builds a toolbar with six image buttons and four vertical separators, and routes clicks to the
 * hosting MainForm. That form is looked up in the Load event, so no button action works before the
 * control has been placed on a MainForm and loaded. Clicks either open or close the serial port
 * through MainForm's UART helper, forward query, save and restart commands, or open the UART and
 * settings dialogs. Hover and leave handlers switch each button between its blue and black icon.
 * Device replies passed to ParseDeviceInfo are moved onto the control's thread and handed to the
 * settings form.
 */
using BelriBex.LangResx;
using BelriBex.form;
using BelriBex.model;
using BelriBex.Properties;
using BelriBex.tool;
using Sunny.UI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BelriBex.view
{
    public class TopPanel : UserControl
    {
        /// <summary>
        /// Stays null until TopPanel_Load runs, and every button action reaches the device through
        /// it.
        /// </summary>
        MainForm mainForm = null;
        /// <summary>
        /// Created on the first call to ShowUartDialog and reused after that, so it keeps its state
        /// between openings.
        /// </summary>
        UartForm uartForm;
        /// <summary>
        /// Created in TopPanel_Load with the main form; ParseDeviceInfo and ClearAdvanceConfig both
        /// write into this instance.
        /// </summary>
        SettingForm settingForm;

        private System.ComponentModel.IContainer components = null;
        private UIImageButton UartBtn;
        private UIImageButton UartSetBtn;
        private UILine uiLine1;
        private UIPanel uiPanel1;
        private UIImageButton QueryBtn;
        private UIPanel uiPanel2;
        private UILine uiLine2;
        private UIImageButton SaveBtn;
        private UIPanel uiPanel3;
        private UILine uiLine3;
        private UIImageButton RestartBtn;
        private UIPanel uiPanel4;
        private UILine uiLine4;
        private UIImageButton SettingBtn;

        public TopPanel()
        {
            InitializeComponent();
            // Must come after InitializeComponent, because UartBtn only exists from that point;
            // the button starts with the "open" label.
            SetUartState(false);
        }

        private void TopPanel_Load(object sender, EventArgs e)
        {
            // ParentForm is only known once the control sits inside a form, so the lookup waits
            // for Load; a parent of another type gives null.
            this.mainForm = this.ParentForm as MainForm;
            this.settingForm = new SettingForm(mainForm);
        }

        /// <summary>
        /// 按键点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Click(object sender, EventArgs e)
        {
            UIImageButton button = (UIImageButton)sender;
            if (button == this.UartBtn)
            {
                // UartBtn toggles: the port's current IsOpen state decides whether it is opened or
                // closed.
                if (!mainForm.uartHelper.hpSerialPort.IsOpen)
                {
                    // If no port has been chosen yet, the UART dialog is shown instead of trying
                    // to open a port.
                    if (mainForm.PortName == null)
                    {
                        ShowUartDialog();
                    }
                    else
                    {

                        mainForm.uartHelper.OpenSerialPort(true);
                    }
                }
                else
                {
                    mainForm.uartHelper.CloseSerialPort(true);
                }

            }
            else if (button == this.QueryBtn)
            {
                mainForm?.QueryAllParams();

            }
            else if (button == this.SaveBtn)
            {
                mainForm?.SaveAllParams();
            }
            else if (button == this.RestartBtn)
            {
                // The restart request is a single command made of CMD_Z followed by CMD_END,
                // tagged as a SET command before it is sent.
                CmdItem cmd = new CmdItem(CMD.CMD_Z + CMD.CMD_END);
                cmd.cmdSource = CmdSource.SET;
                mainForm?.SendCmd(cmd);

            }
            else if (button == this.SettingBtn)
            {
                ShowSettingDialog();
            }
            else if (button == this.UartSetBtn)
            {
                ShowUartDialog();
            }
        }

        /// <summary>
        /// 按鍵經過事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_MouseHover(object sender, EventArgs e)
        {
            UIImageButton button = sender as UIImageButton;
            if (button == this.UartBtn)
            {
                UartBtn.Image = Resources.ic_uart_blue;
            }
            else if (button == this.UartSetBtn)
            {
                UartSetBtn.Image = Resources.ic_arrow_down_blue;
            }
            else if (button == this.QueryBtn)
            {
                QueryBtn.Image = Resources.ic_query_blue;
            }
            else if (button == this.SaveBtn)
            {
                SaveBtn.Image = Resources.ic_save_blue;
            }
            else if (button == this.RestartBtn)
            {
                RestartBtn.Image = Resources.ic_restart_blue;
            }
            else if (button == this.SettingBtn)
            {
                SettingBtn.Image = Resources.ic_setting_blue;
            }
            // Every button gets the same hover colours after its own icon change; Btn_MouseLeave
            // sets them back, so any icon added here needs a matching black icon there.
            button.ForeColor = System.Drawing.Color.FromArgb(38, 66, 149);
            button.BackColor = System.Drawing.Color.FromArgb(233, 239, 255);
        }

        /// <summary>
        /// 按鍵離開事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_MouseLeave(object sender, EventArgs e)
        {
            UIImageButton button = sender as UIImageButton;
            if (button == this.UartBtn)
            {
                UartBtn.Image = Resources.ic_uart_black;
            }
            else if (button == this.UartSetBtn)
            {
                UartSetBtn.Image = Resources.ic_arrow_down_black;
            }
            else if (button == this.QueryBtn)
            {
                QueryBtn.Image = Resources.ic_query_black;
            }
            else if (button == this.SaveBtn)
            {
                SaveBtn.Image = Resources.ic_save_black;
            }
            else if (button == this.RestartBtn)
            {
                RestartBtn.Image = Resources.ic_restart_black;
            }
            else if (button == this.SettingBtn)
            {
                SettingBtn.Image = Resources.ic_setting_black;
            }
            button.ForeColor = Color.Black;
            button.BackColor = Color.White;
        }
        /// <summary>
        /// 显示UART设置对话框
        /// </summary>
        private void ShowUartDialog()
        {
            // The form is built once, and SwitchLanguage runs before each modal ShowDialog so its
            // text follows the current language.
            if (uartForm == null)
            {
                uartForm = new UartForm(mainForm);
            }
            uartForm.SwitchLanguage();
            uartForm.ShowDialog();
        }

        /// <summary>
        /// 显示设置对话框
        /// </summary>
        private void ShowSettingDialog()
        {

            if (settingForm == null)
            {
                this.settingForm = new SettingForm();
            }
            settingForm.SwitchLanguage();
            settingForm.ShowDialog();
        }

        /// <summary>
        /// 设置UART按钮的状态。
        /// </summary>
        /// <param name="state"></param>
        public void SetUartState(bool state)
        {
            // True means the port is open, so the label offers to close it.
            if (state)
            {
                UartBtn.Text = Common.Close_Serial;
            }
            else
            {
                UartBtn.Text = Common.Open_Serial;
            }
        }

        public void ParseDeviceInfo(string cmd, string data)
        {
            // Invoke runs the switch on the thread that owns this control and blocks the caller
            // until it finishes, so the settings form is only touched from that thread.
            Invoke(new Action(() =>
            {
                switch (cmd)
                {
                    // Only these exact, case-sensitive keys reach the settings form; for example
                    // "APN" is forwarded while "apn" or any unlisted key is dropped.
                    case "CACHEN":
                    case "SAFEATEN":
                    case "UATEN":
                    case "NATEN":
                    case "NTPEN":
                    case "CMDPW":
                    case "STMSG":
                    case "APN":
                    case "RSTIM":
                    case "NTPSVR":
                    case "NTPTM":
                    case "SIGNINAT":
                    case "E":
                        settingForm?.AddCmdItem(cmd, data);
                        break;
                    default:
                        break;
                }
            }));
        }
        /// <summary>
        /// 清除所有的命令项。
        /// </summary>
        public void ClearAdvanceConfig()
        {
            // Does nothing if the settings form has not been created.
            settingForm?.cmdDic.Clear();
        }

        public void SwitchLanguage()
        {
            // After the localized resources are applied again, the UART label is worked out from
            // the port's real IsOpen state rather than from a stored flag.
            LanguageHelper.SwitchLanguage(this, typeof(TopPanel));

            if (mainForm.uartHelper.hpSerialPort.IsOpen)
            {
                UartBtn.Text = Common.Close_Serial;
            }
            else
            {
                UartBtn.Text = Common.Open_Serial;
            }
        }

        /// <summary>
        /// Releases designer components only on an explicit dispose, then lets the base class clean
        /// up the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: ApplyResources loads the localized text and geometry for each control.
        /// BeginInit and SuspendLayout calls are matched by EndInit and ResumeLayout at the end,
        /// and all six buttons share the same three event handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TopPanel));
            this.UartBtn = new Sunny.UI.UIImageButton();
            this.UartSetBtn = new Sunny.UI.UIImageButton();
            this.uiLine1 = new Sunny.UI.UILine();
            this.uiPanel1 = new Sunny.UI.UIPanel();
            this.QueryBtn = new Sunny.UI.UIImageButton();
            this.uiPanel2 = new Sunny.UI.UIPanel();
            this.uiLine2 = new Sunny.UI.UILine();
            this.SaveBtn = new Sunny.UI.UIImageButton();
            this.uiPanel3 = new Sunny.UI.UIPanel();
            this.uiLine3 = new Sunny.UI.UILine();
            this.RestartBtn = new Sunny.UI.UIImageButton();
            this.uiPanel4 = new Sunny.UI.UIPanel();
            this.uiLine4 = new Sunny.UI.UILine();
            this.SettingBtn = new Sunny.UI.UIImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.UartBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UartSetBtn)).BeginInit();
            this.uiPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.QueryBtn)).BeginInit();
            this.uiPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SaveBtn)).BeginInit();
            this.uiPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RestartBtn)).BeginInit();
            this.uiPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SettingBtn)).BeginInit();
            this.SuspendLayout();
            // 
            // UartBtn
            // 
            this.UartBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.UartBtn, "UartBtn");
            this.UartBtn.ForeColor = System.Drawing.Color.Black;
            this.UartBtn.Image = global::BelriBex.Properties.Resources.ic_uart_black;
            this.UartBtn.ImageOffset = new System.Drawing.Point(27, 3);
            this.UartBtn.Name = "UartBtn";
            this.UartBtn.StyleCustomMode = true;
            this.UartBtn.TabStop = false;
            this.UartBtn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.UartBtn.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.UartBtn.Click += new System.EventHandler(this.Btn_Click);
            this.UartBtn.MouseLeave += new System.EventHandler(this.Btn_MouseLeave);
            this.UartBtn.MouseHover += new System.EventHandler(this.Btn_MouseHover);
            // 
            // UartSetBtn
            // 
            this.UartSetBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.UartSetBtn, "UartSetBtn");
            this.UartSetBtn.Image = global::BelriBex.Properties.Resources.ic_arrow_down_black;
            this.UartSetBtn.ImageOffset = new System.Drawing.Point(1, 26);
            this.UartSetBtn.Name = "UartSetBtn";
            this.UartSetBtn.StyleCustomMode = true;
            this.UartSetBtn.TabStop = false;
            this.UartSetBtn.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.UartSetBtn.Click += new System.EventHandler(this.Btn_Click);
            this.UartSetBtn.MouseLeave += new System.EventHandler(this.Btn_MouseLeave);
            this.UartSetBtn.MouseHover += new System.EventHandler(this.Btn_MouseHover);
            // 
            // uiLine1
            // 
            this.uiLine1.Direction = Sunny.UI.UILine.LineDirection.Vertical;
            resources.ApplyResources(this.uiLine1, "uiLine1");
            this.uiLine1.LineColor = System.Drawing.Color.FromArgb(222, 230, 255);
            this.uiLine1.LineColor2 = System.Drawing.Color.FromArgb(80, 160, 255);
            this.uiLine1.Name = "uiLine1";
            this.uiLine1.Style = Sunny.UI.UIStyle.Custom;
            this.uiLine1.StyleCustomMode = true;
            this.uiLine1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiPanel1
            // 
            this.uiPanel1.Controls.Add(this.uiLine1);
            resources.ApplyResources(this.uiPanel1, "uiPanel1");
            this.uiPanel1.FillColor = System.Drawing.Color.White;
            this.uiPanel1.FillColor2 = System.Drawing.Color.White;
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.Radius = 3;
            this.uiPanel1.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiPanel1.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.uiPanel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel1.StyleCustomMode = true;
            this.uiPanel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // QueryBtn
            // 
            this.QueryBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.QueryBtn, "QueryBtn");
            this.QueryBtn.ForeColor = System.Drawing.Color.Black;
            this.QueryBtn.Image = global::BelriBex.Properties.Resources.ic_query_black;
            this.QueryBtn.ImageOffset = new System.Drawing.Point(32, 3);
            this.QueryBtn.Name = "QueryBtn";
            this.QueryBtn.StyleCustomMode = true;
            this.QueryBtn.TabStop = false;
            this.QueryBtn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.QueryBtn.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.QueryBtn.Click += new System.EventHandler(this.Btn_Click);
            this.QueryBtn.MouseLeave += new System.EventHandler(this.Btn_MouseLeave);
            this.QueryBtn.MouseHover += new System.EventHandler(this.Btn_MouseHover);
            // 
            // uiPanel2
            // 
            this.uiPanel2.Controls.Add(this.uiLine2);
            resources.ApplyResources(this.uiPanel2, "uiPanel2");
            this.uiPanel2.FillColor = System.Drawing.Color.White;
            this.uiPanel2.FillColor2 = System.Drawing.Color.White;
            this.uiPanel2.Name = "uiPanel2";
            this.uiPanel2.Radius = 3;
            this.uiPanel2.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiPanel2.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.uiPanel2.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel2.StyleCustomMode = true;
            this.uiPanel2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLine2
            // 
            this.uiLine2.Direction = Sunny.UI.UILine.LineDirection.Vertical;
            resources.ApplyResources(this.uiLine2, "uiLine2");
            this.uiLine2.LineColor = System.Drawing.Color.FromArgb(222, 230, 255);
            this.uiLine2.LineColor2 = System.Drawing.Color.FromArgb(80, 160, 255);
            this.uiLine2.Name = "uiLine2";
            this.uiLine2.Style = Sunny.UI.UIStyle.Custom;
            this.uiLine2.StyleCustomMode = true;
            this.uiLine2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // SaveBtn
            // 
            this.SaveBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.SaveBtn, "SaveBtn");
            this.SaveBtn.ForeColor = System.Drawing.Color.Black;
            this.SaveBtn.Image = global::BelriBex.Properties.Resources.ic_save_black;
            this.SaveBtn.ImageOffset = new System.Drawing.Point(32, 3);
            this.SaveBtn.Name = "SaveBtn";
            this.SaveBtn.StyleCustomMode = true;
            this.SaveBtn.TabStop = false;
            this.SaveBtn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.SaveBtn.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.SaveBtn.Click += new System.EventHandler(this.Btn_Click);
            this.SaveBtn.MouseLeave += new System.EventHandler(this.Btn_MouseLeave);
            this.SaveBtn.MouseHover += new System.EventHandler(this.Btn_MouseHover);
            // 
            // uiPanel3
            // 
            this.uiPanel3.Controls.Add(this.uiLine3);
            resources.ApplyResources(this.uiPanel3, "uiPanel3");
            this.uiPanel3.FillColor = System.Drawing.Color.White;
            this.uiPanel3.FillColor2 = System.Drawing.Color.White;
            this.uiPanel3.Name = "uiPanel3";
            this.uiPanel3.Radius = 3;
            this.uiPanel3.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiPanel3.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.uiPanel3.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel3.StyleCustomMode = true;
            this.uiPanel3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLine3
            // 
            this.uiLine3.Direction = Sunny.UI.UILine.LineDirection.Vertical;
            resources.ApplyResources(this.uiLine3, "uiLine3");
            this.uiLine3.LineColor = System.Drawing.Color.FromArgb(222, 230, 255);
            this.uiLine3.LineColor2 = System.Drawing.Color.FromArgb(80, 160, 255);
            this.uiLine3.Name = "uiLine3";
            this.uiLine3.Style = Sunny.UI.UIStyle.Custom;
            this.uiLine3.StyleCustomMode = true;
            this.uiLine3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // RestartBtn
            // 
            this.RestartBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.RestartBtn, "RestartBtn");
            this.RestartBtn.ForeColor = System.Drawing.Color.Black;
            this.RestartBtn.Image = global::BelriBex.Properties.Resources.ic_restart_black;
            this.RestartBtn.ImageOffset = new System.Drawing.Point(32, 3);
            this.RestartBtn.Name = "RestartBtn";
            this.RestartBtn.StyleCustomMode = true;
            this.RestartBtn.TabStop = false;
            this.RestartBtn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.RestartBtn.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.RestartBtn.Click += new System.EventHandler(this.Btn_Click);
            this.RestartBtn.MouseLeave += new System.EventHandler(this.Btn_MouseLeave);
            this.RestartBtn.MouseHover += new System.EventHandler(this.Btn_MouseHover);
            // 
            // uiPanel4
            // 
            this.uiPanel4.Controls.Add(this.uiLine4);
            resources.ApplyResources(this.uiPanel4, "uiPanel4");
            this.uiPanel4.FillColor = System.Drawing.Color.White;
            this.uiPanel4.FillColor2 = System.Drawing.Color.White;
            this.uiPanel4.Name = "uiPanel4";
            this.uiPanel4.Radius = 3;
            this.uiPanel4.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiPanel4.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.uiPanel4.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel4.StyleCustomMode = true;
            this.uiPanel4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel4.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLine4
            // 
            this.uiLine4.Direction = Sunny.UI.UILine.LineDirection.Vertical;
            resources.ApplyResources(this.uiLine4, "uiLine4");
            this.uiLine4.LineColor = System.Drawing.Color.FromArgb(222, 230, 255);
            this.uiLine4.LineColor2 = System.Drawing.Color.FromArgb(80, 160, 255);
            this.uiLine4.Name = "uiLine4";
            this.uiLine4.Style = Sunny.UI.UIStyle.Custom;
            this.uiLine4.StyleCustomMode = true;
            this.uiLine4.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // SettingBtn
            // 
            this.SettingBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.SettingBtn, "SettingBtn");
            this.SettingBtn.ForeColor = System.Drawing.Color.Black;
            this.SettingBtn.Image = global::BelriBex.Properties.Resources.ic_setting_black;
            this.SettingBtn.ImageOffset = new System.Drawing.Point(32, 3);
            this.SettingBtn.Name = "SettingBtn";
            this.SettingBtn.StyleCustomMode = true;
            this.SettingBtn.TabStop = false;
            this.SettingBtn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.SettingBtn.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.SettingBtn.Click += new System.EventHandler(this.Btn_Click);
            this.SettingBtn.MouseLeave += new System.EventHandler(this.Btn_MouseLeave);
            this.SettingBtn.MouseHover += new System.EventHandler(this.Btn_MouseHover);
            // 
            // TopPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.SettingBtn);
            this.Controls.Add(this.uiPanel4);
            this.Controls.Add(this.RestartBtn);
            this.Controls.Add(this.uiPanel3);
            this.Controls.Add(this.SaveBtn);
            this.Controls.Add(this.uiPanel2);
            this.Controls.Add(this.QueryBtn);
            this.Controls.Add(this.uiPanel1);
            this.Controls.Add(this.UartSetBtn);
            this.Controls.Add(this.UartBtn);
            this.Name = "TopPanel";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.TopPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.UartBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UartSetBtn)).EndInit();
            this.uiPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.QueryBtn)).EndInit();
            this.uiPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SaveBtn)).EndInit();
            this.uiPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RestartBtn)).EndInit();
            this.uiPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SettingBtn)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
