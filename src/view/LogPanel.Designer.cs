using System;
using System.ComponentModel;

namespace BelriBex.view
{
    /// <summary>  
    /// 日志面板
    /// </summary>
    public partial class LogPanel
    {

        /// <summary>
        /// 主页面
        /// </summary>
        MainForm mainForm;

        /// <summary>
        /// 释放标志
        /// </summary>
        bool keydowncalled = false;


        /// <summary>
        /// Only MenuStrip is created with this container, so disposing it here also disposes the
        /// context menu, which is not a child control.
        /// </summary>
        private IContainer components;
        private Sunny.UI.UIPanel Panel1;
        private System.Windows.Forms.SplitContainer SplitContainer;
        private Sunny.UI.UIPanel Panel2;
        private Sunny.UI.UIPanel Panel3;
        private Sunny.UI.UIRichTextBox LogBox;
        private Sunny.UI.UITextBox CmdBox;
        private Sunny.UI.UIPanel uiPanel3;
        private System.Windows.Forms.CheckBox CmdHex;
        private Sunny.UI.UIPanel uiPanel4;
        private Sunny.UI.UILabel SendCountLabel;
        private Sunny.UI.UIPanel uiPanel2;
        private Sunny.UI.UIPanel uiPanel1;
        private Sunny.UI.UILabel uiLabel3;
        private Sunny.UI.UILabel RecvCountLabel;
        private Sunny.UI.UIButton ClearBtn;
        private Sunny.UI.UIButton SendBtn;
        private System.Windows.Forms.ContextMenuStrip MenuStrip;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private Sunny.UI.UIImageButton MenuBtn;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox LogHex;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Child controls are disposed by the base class. This only releases components that
            // are not in the Controls tree.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs even when disposing is false, so the base class can release its handle on every
            // path.
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogPanel));
            this.SplitContainer = new System.Windows.Forms.SplitContainer();
            this.LogBox = new Sunny.UI.UIRichTextBox();
            this.Panel2 = new Sunny.UI.UIPanel();
            this.uiPanel2 = new Sunny.UI.UIPanel();
            this.ClearBtn = new Sunny.UI.UIButton();
            this.uiPanel1 = new Sunny.UI.UIPanel();
            this.RecvCountLabel = new Sunny.UI.UILabel();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.CmdBox = new Sunny.UI.UITextBox();
            this.Panel3 = new Sunny.UI.UIPanel();
            this.uiPanel4 = new Sunny.UI.UIPanel();
            this.MenuBtn = new Sunny.UI.UIImageButton();
            this.SendBtn = new Sunny.UI.UIButton();
            this.uiPanel3 = new Sunny.UI.UIPanel();
            this.SendCountLabel = new Sunny.UI.UILabel();
            this.CmdHex = new System.Windows.Forms.CheckBox();
            this.Panel1 = new Sunny.UI.UIPanel();
            this.MenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.LogHex = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer)).BeginInit();
            this.SplitContainer.Panel1.SuspendLayout();
            this.SplitContainer.Panel2.SuspendLayout();
            this.SplitContainer.SuspendLayout();
            this.Panel2.SuspendLayout();
            this.uiPanel2.SuspendLayout();
            this.uiPanel1.SuspendLayout();
            this.Panel3.SuspendLayout();
            this.uiPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MenuBtn)).BeginInit();
            this.uiPanel3.SuspendLayout();
            this.Panel1.SuspendLayout();
            this.MenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // SplitContainer
            // 
            resources.ApplyResources(this.SplitContainer, "SplitContainer");
            this.SplitContainer.Name = "SplitContainer";
            // 
            // SplitContainer.Panel1
            // 
            this.SplitContainer.Panel1.Controls.Add(this.LogBox);
            this.SplitContainer.Panel1.Controls.Add(this.Panel2);
            // 
            // SplitContainer.Panel2
            // 
            this.SplitContainer.Panel2.Controls.Add(this.CmdBox);
            this.SplitContainer.Panel2.Controls.Add(this.Panel3);
            // 
            // LogBox
            // 
            resources.ApplyResources(this.LogBox, "LogBox");
            this.LogBox.FillColor = System.Drawing.Color.White;
            this.LogBox.Name = "LogBox";
            this.LogBox.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.LogBox.ReadOnly = true;
            this.LogBox.RectColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.LogBox.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom;
            this.LogBox.ScrollBarColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.LogBox.ShowText = false;
            this.LogBox.Style = Sunny.UI.UIStyle.Custom;
            this.LogBox.StyleCustomMode = true;
            this.LogBox.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LogBox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Panel2
            // 
            this.Panel2.Controls.Add(this.uiPanel2);
            this.Panel2.Controls.Add(this.uiPanel1);
            resources.ApplyResources(this.Panel2, "Panel2");
            this.Panel2.FillColor = System.Drawing.Color.FromArgb(233, 239, 255);
            this.Panel2.Name = "Panel2";
            this.Panel2.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.Panel2.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.Panel2.Style = Sunny.UI.UIStyle.Custom;
            this.Panel2.StyleCustomMode = true;
            this.Panel2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Panel2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiPanel2
            // 
            this.uiPanel2.Controls.Add(this.ClearBtn);
            resources.ApplyResources(this.uiPanel2, "uiPanel2");
            this.uiPanel2.FillColor = System.Drawing.Color.FromArgb(233, 239, 255);
            this.uiPanel2.Name = "uiPanel2";
            this.uiPanel2.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiPanel2.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.uiPanel2.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel2.StyleCustomMode = true;
            this.uiPanel2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ClearBtn
            // 
            this.ClearBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ClearBtn.FillColor = System.Drawing.Color.White;
            this.ClearBtn.FillColor2 = System.Drawing.Color.White;
            this.ClearBtn.FillHoverColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.ClearBtn.FillPressColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.ClearBtn.FillSelectedColor = System.Drawing.Color.FromArgb(38, 66, 149);
            resources.ApplyResources(this.ClearBtn, "ClearBtn");
            this.ClearBtn.ForeColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.ClearBtn.Name = "ClearBtn";
            this.ClearBtn.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.ClearBtn.RectColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.ClearBtn.RectHoverColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.ClearBtn.RectPressColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.ClearBtn.RectSelectedColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.ClearBtn.Style = Sunny.UI.UIStyle.Custom;
            this.ClearBtn.StyleCustomMode = true;
            this.ClearBtn.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ClearBtn.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.ClearBtn.Click += new System.EventHandler(this.ClearBtn_Click);
            // 
            // uiPanel1
            // 
            this.uiPanel1.Controls.Add(this.checkBox1);
            this.uiPanel1.Controls.Add(this.LogHex);
            this.uiPanel1.Controls.Add(this.RecvCountLabel);
            this.uiPanel1.Controls.Add(this.uiLabel3);
            resources.ApplyResources(this.uiPanel1, "uiPanel1");
            this.uiPanel1.FillColor = System.Drawing.Color.FromArgb(233, 239, 255);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiPanel1.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.uiPanel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel1.StyleCustomMode = true;
            this.uiPanel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // RecvCountLabel
            // 
            resources.ApplyResources(this.RecvCountLabel, "RecvCountLabel");
            this.RecvCountLabel.BackColor = System.Drawing.Color.Transparent;
            this.RecvCountLabel.Name = "RecvCountLabel";
            this.RecvCountLabel.Style = Sunny.UI.UIStyle.Custom;
            this.RecvCountLabel.StyleCustomMode = true;
            this.RecvCountLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel3
            // 
            this.uiLabel3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.uiLabel3, "uiLabel3");
            this.uiLabel3.ForeColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel3.StyleCustomMode = true;
            this.uiLabel3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // CmdBox
            // 
            this.CmdBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.CmdBox, "CmdBox");
            this.CmdBox.Multiline = true;
            this.CmdBox.Name = "CmdBox";
            this.CmdBox.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.CmdBox.RectColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.CmdBox.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Top;
            this.CmdBox.ShowText = false;
            this.CmdBox.Style = Sunny.UI.UIStyle.Custom;
            this.CmdBox.StyleCustomMode = true;
            this.CmdBox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.CmdBox.Watermark = "";
            this.CmdBox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.CmdBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CmdBox_KeyDown);
            this.CmdBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CmdBox_KeyPress);
            // 
            // Panel3
            // 
            this.Panel3.Controls.Add(this.uiPanel4);
            this.Panel3.Controls.Add(this.uiPanel3);
            resources.ApplyResources(this.Panel3, "Panel3");
            this.Panel3.FillColor = System.Drawing.Color.FromArgb(233, 239, 255);
            this.Panel3.Name = "Panel3";
            this.Panel3.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.Panel3.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.Panel3.Style = Sunny.UI.UIStyle.Custom;
            this.Panel3.StyleCustomMode = true;
            this.Panel3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Panel3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiPanel4
            // 
            this.uiPanel4.Controls.Add(this.MenuBtn);
            this.uiPanel4.Controls.Add(this.SendBtn);
            resources.ApplyResources(this.uiPanel4, "uiPanel4");
            this.uiPanel4.FillColor = System.Drawing.Color.FromArgb(233, 239, 255);
            this.uiPanel4.Name = "uiPanel4";
            this.uiPanel4.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiPanel4.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.uiPanel4.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel4.StyleCustomMode = true;
            this.uiPanel4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel4.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // MenuBtn
            // 
            this.MenuBtn.BackColor = System.Drawing.Color.Transparent;
            this.MenuBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.MenuBtn, "MenuBtn");
            this.MenuBtn.Image = global::BelriBex.Properties.Resources.arrow_down;
            this.MenuBtn.ImageOffset = new System.Drawing.Point(3, 12);
            this.MenuBtn.Name = "MenuBtn";
            this.MenuBtn.Style = Sunny.UI.UIStyle.Custom;
            this.MenuBtn.StyleCustomMode = true;
            this.MenuBtn.TabStop = false;
            this.MenuBtn.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.MenuBtn.Click += new System.EventHandler(this.MenuBtn_Click);
            this.MenuBtn.MouseLeave += new System.EventHandler(this.MenuBtn_MouseLeave);
            this.MenuBtn.MouseHover += new System.EventHandler(this.MenuBtn_MouseHover);
            // 
            // SendBtn
            // 
            this.SendBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SendBtn.FillColor = System.Drawing.Color.White;
            this.SendBtn.FillColor2 = System.Drawing.Color.White;
            this.SendBtn.FillHoverColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.SendBtn.FillPressColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.SendBtn.FillSelectedColor = System.Drawing.Color.FromArgb(38, 66, 149);
            resources.ApplyResources(this.SendBtn, "SendBtn");
            this.SendBtn.ForeColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.SendBtn.Name = "SendBtn";
            this.SendBtn.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.SendBtn.RectColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.SendBtn.RectHoverColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.SendBtn.RectPressColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.SendBtn.RectSelectedColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.SendBtn.Style = Sunny.UI.UIStyle.Custom;
            this.SendBtn.StyleCustomMode = true;
            this.SendBtn.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SendBtn.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.SendBtn.Click += new System.EventHandler(this.SendBtn_Click);
            // 
            // uiPanel3
            // 
            this.uiPanel3.Controls.Add(this.SendCountLabel);
            this.uiPanel3.Controls.Add(this.CmdHex);
            resources.ApplyResources(this.uiPanel3, "uiPanel3");
            this.uiPanel3.FillColor = System.Drawing.Color.FromArgb(233, 239, 255);
            this.uiPanel3.Name = "uiPanel3";
            this.uiPanel3.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiPanel3.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.uiPanel3.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel3.StyleCustomMode = true;
            this.uiPanel3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // SendCountLabel
            // 
            resources.ApplyResources(this.SendCountLabel, "SendCountLabel");
            this.SendCountLabel.BackColor = System.Drawing.Color.Transparent;
            this.SendCountLabel.Name = "SendCountLabel";
            this.SendCountLabel.Style = Sunny.UI.UIStyle.Custom;
            this.SendCountLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // CmdHex
            // 
            resources.ApplyResources(this.CmdHex, "CmdHex");
            this.CmdHex.BackColor = System.Drawing.Color.Transparent;
            this.CmdHex.Name = "CmdHex";
            this.CmdHex.UseVisualStyleBackColor = false;
            this.CmdHex.CheckedChanged += new System.EventHandler(this.HexEnable_CheckedChanged);
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.SplitContainer);
            resources.ApplyResources(this.Panel1, "Panel1");
            this.Panel1.Name = "Panel1";
            this.Panel1.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.Panel1.Style = Sunny.UI.UIStyle.Custom;
            this.Panel1.StyleCustomMode = true;
            this.Panel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Panel1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // MenuStrip
            // 
            this.MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem1,
            this.ToolStripMenuItem2,
            this.toolStripSeparator1,
            this.ToolStripMenuItem3});
            this.MenuStrip.Name = "MenuStrip";
            resources.ApplyResources(this.MenuStrip, "MenuStrip");
            // 
            // ToolStripMenuItem1
            // 
            this.ToolStripMenuItem1.Name = "ToolStripMenuItem1";
            resources.ApplyResources(this.ToolStripMenuItem1, "ToolStripMenuItem1");
            this.ToolStripMenuItem1.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // ToolStripMenuItem2
            // 
            this.ToolStripMenuItem2.Name = "ToolStripMenuItem2";
            resources.ApplyResources(this.ToolStripMenuItem2, "ToolStripMenuItem2");
            this.ToolStripMenuItem2.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // ToolStripMenuItem3
            // 
            this.ToolStripMenuItem3.Name = "ToolStripMenuItem3";
            resources.ApplyResources(this.ToolStripMenuItem3, "ToolStripMenuItem3");
            this.ToolStripMenuItem3.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // LogHex
            // 
            resources.ApplyResources(this.LogHex, "LogHex");
            this.LogHex.BackColor = System.Drawing.Color.Transparent;
            this.LogHex.Name = "LogHex";
            this.LogHex.UseVisualStyleBackColor = false;
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = false;
            // 
            // LogPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.Panel1);
            this.Name = "LogPanel";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.LogPanel_Load);
            this.SplitContainer.Panel1.ResumeLayout(false);
            this.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer)).EndInit();
            this.SplitContainer.ResumeLayout(false);
            this.Panel2.ResumeLayout(false);
            this.uiPanel2.ResumeLayout(false);
            this.uiPanel1.ResumeLayout(false);
            this.uiPanel1.PerformLayout();
            this.Panel3.ResumeLayout(false);
            this.uiPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MenuBtn)).EndInit();
            this.uiPanel3.ResumeLayout(false);
            this.uiPanel3.PerformLayout();
            this.Panel1.ResumeLayout(false);
            this.MenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
