/*
 * Fills the line-setting boxes from Constant's lists and preselects the settings MainForm holds
 * now. The port list is read again each time the dialog is shown. OK writes the chosen values back
 * to MainForm and opens the port with logging. Cancel, or OK with no port chosen, only closes the
 * dialog.
 */
using BelriBex.tool;
using Sunny.UI;
using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Windows.Forms;

namespace BelriBex.form
{
    /// <summary>
    /// The port dialog: the system's serial ports and Constant's line settings; applying sets them
    /// on MainForm and opens the port.
    /// </summary>
    public class UartForm : Form
    {
        private readonly MainForm mainForm;
        private IContainer components = null;
        private UILabel PortLabel;
        private ComboBox PortBox;
        private UILabel BaudLabel;
        private ComboBox BaudBox;
        private UILabel ParityLabel;
        private ComboBox ParityBox;
        private UILabel DataLabel;
        private ComboBox DataBox;
        private UILabel StopLabel;
        private ComboBox StopBox;
        private UILabel FlowLabel;
        private ComboBox FlowBox;
        private UIButton OkBtn;
        private UIButton CancelBtn;

        public UartForm(MainForm mainForm)
        {
            this.mainForm = mainForm;
            InitializeComponent();
            BaudBox.Items.AddRange(Constant.BaudRateItems.ToArray());
            ParityBox.Items.AddRange(Constant.ParityItems.ToArray());
            DataBox.Items.AddRange(Constant.DataBitItems.ToArray());
            StopBox.Items.AddRange(Constant.StopBitItems.ToArray());
            FlowBox.Items.AddRange(Constant.FlowItems.ToArray());
            // Baud and data bits are matched by their text, so a BaudRate of 115200 selects the
            // item "115200".
            BaudBox.SelectedItem = mainForm.BaudRate.ToString();
            // Parity is stored as a number, so each item name is mapped through UartParityDic to
            // find the one whose value equals ParityBit; FindIndex gives -1 when none matches,
            // which leaves the box without a selection.
            ParityBox.SelectedIndex = Constant.ParityItems.FindIndex(item => Constant.UartParityDic[item] == mainForm.ParityBit);
            DataBox.SelectedItem = mainForm.DataBit.ToString();
            StopBox.SelectedIndex = Constant.StopBitItems.FindIndex(item => Constant.UartStopDic[item] == mainForm.StopBit);
            // The flow box always starts at its first item, and Btn_Click never reads it.
            FlowBox.SelectedIndex = 0;
        }

        public void SwitchLanguage()
        {
            LanguageHelper.SwitchLanguage(this, typeof(UartForm));
            Text = new ComponentResourceManager(typeof(UartForm)).GetString("$this.Text");
        }

        /// <summary>
        /// The port list is read again each time the dialog opens.
        /// </summary>
        private void UartForm_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                PortBox.Items.Clear();
                PortBox.Items.AddRange(SerialPort.GetPortNames());
                // The earlier port is selected again if it is still listed; otherwise the first
                // port is taken, and with no ports nothing is selected.
                PortBox.SelectedItem = mainForm.PortName;
                if (PortBox.SelectedIndex < 0 && PortBox.Items.Count > 0)
                {
                    PortBox.SelectedIndex = 0;
                }
            }
        }

        private void Btn_Click(object sender, EventArgs e)
        {
            // With no port selected, OK closes the dialog just like Cancel.
            if (sender == OkBtn && PortBox.SelectedItem != null)
            {
                mainForm.PortName = (string)PortBox.SelectedItem;
                mainForm.BaudRate = int.Parse((string)BaudBox.SelectedItem);
                mainForm.ParityBit = Constant.UartParityDic[(string)ParityBox.SelectedItem];
                mainForm.DataBit = Constant.DataBitDic[(string)DataBox.SelectedItem];
                mainForm.StopBit = Constant.UartStopDic[(string)StopBox.SelectedItem];
                // The settings are assigned first because OpenSerialPort reads the port name and
                // line settings from MainForm.
                mainForm.uartHelper.OpenSerialPort(true);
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UartForm));
            this.PortLabel = new UILabel();
            this.PortBox = new ComboBox();
            this.BaudLabel = new UILabel();
            this.BaudBox = new ComboBox();
            this.ParityLabel = new UILabel();
            this.ParityBox = new ComboBox();
            this.DataLabel = new UILabel();
            this.DataBox = new ComboBox();
            this.StopLabel = new UILabel();
            this.StopBox = new ComboBox();
            this.FlowLabel = new UILabel();
            this.FlowBox = new ComboBox();
            this.OkBtn = new UIButton();
            this.CancelBtn = new UIButton();
            this.SuspendLayout();
            // 
            // PortLabel
            // 
            resources.ApplyResources(this.PortLabel, "PortLabel");
            this.PortLabel.Name = "PortLabel";
            this.PortLabel.Style = UIStyle.Custom;
            // 
            // PortBox
            // 
            resources.ApplyResources(this.PortBox, "PortBox");
            this.PortBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.PortBox.Name = "PortBox";
            // 
            // BaudLabel
            // 
            resources.ApplyResources(this.BaudLabel, "BaudLabel");
            this.BaudLabel.Name = "BaudLabel";
            this.BaudLabel.Style = UIStyle.Custom;
            // 
            // BaudBox
            // 
            resources.ApplyResources(this.BaudBox, "BaudBox");
            this.BaudBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.BaudBox.Name = "BaudBox";
            // 
            // ParityLabel
            // 
            resources.ApplyResources(this.ParityLabel, "ParityLabel");
            this.ParityLabel.Name = "ParityLabel";
            this.ParityLabel.Style = UIStyle.Custom;
            // 
            // ParityBox
            // 
            resources.ApplyResources(this.ParityBox, "ParityBox");
            this.ParityBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ParityBox.Name = "ParityBox";
            // 
            // DataLabel
            // 
            resources.ApplyResources(this.DataLabel, "DataLabel");
            this.DataLabel.Name = "DataLabel";
            this.DataLabel.Style = UIStyle.Custom;
            // 
            // DataBox
            // 
            resources.ApplyResources(this.DataBox, "DataBox");
            this.DataBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.DataBox.Name = "DataBox";
            // 
            // StopLabel
            // 
            resources.ApplyResources(this.StopLabel, "StopLabel");
            this.StopLabel.Name = "StopLabel";
            this.StopLabel.Style = UIStyle.Custom;
            // 
            // StopBox
            // 
            resources.ApplyResources(this.StopBox, "StopBox");
            this.StopBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.StopBox.Name = "StopBox";
            // 
            // FlowLabel
            // 
            resources.ApplyResources(this.FlowLabel, "FlowLabel");
            this.FlowLabel.Name = "FlowLabel";
            this.FlowLabel.Style = UIStyle.Custom;
            // 
            // FlowBox
            // 
            resources.ApplyResources(this.FlowBox, "FlowBox");
            this.FlowBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.FlowBox.Name = "FlowBox";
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
            // UartForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.OkBtn);
            this.Controls.Add(this.PortBox);
            this.Controls.Add(this.PortLabel);
            this.Controls.Add(this.BaudBox);
            this.Controls.Add(this.BaudLabel);
            this.Controls.Add(this.ParityBox);
            this.Controls.Add(this.ParityLabel);
            this.Controls.Add(this.DataBox);
            this.Controls.Add(this.DataLabel);
            this.Controls.Add(this.StopBox);
            this.Controls.Add(this.StopLabel);
            this.Controls.Add(this.FlowBox);
            this.Controls.Add(this.FlowLabel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UartForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.VisibleChanged += new EventHandler(this.UartForm_VisibleChanged);
            this.ResumeLayout(false);
        }
    }
}
