namespace BelriBex.view
{
    partial class CmdPanel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CmdPanel));
            this.uiPanel1 = new Sunny.UI.UIPanel();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.uiPanel2 = new Sunny.UI.UIPanel();
            this.SignalBtn = new Sunny.UI.UIButton();
            this.NumberBtn = new Sunny.UI.UIButton();
            this.VerBtn = new Sunny.UI.UIButton();
            this.ImeiBtn = new Sunny.UI.UIButton();
            this.uiButton4 = new Sunny.UI.UIButton();
            this.DefaultBtn = new Sunny.UI.UIButton();
            this.CommunicationBtn = new Sunny.UI.UIButton();
            this.ConfigBtn = new Sunny.UI.UIButton();
            this.uiPanel1.SuspendLayout();
            this.uiPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiPanel1
            // 
            resources.ApplyResources(this.uiPanel1, "uiPanel1");
            this.uiPanel1.Controls.Add(this.uiLabel1);
            this.uiPanel1.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(225)))), ((int)(((byte)(255)))));
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiPanel1.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.uiPanel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel1.StyleCustomMode = true;
            this.uiPanel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel1
            // 
            resources.ApplyResources(this.uiLabel1, "uiLabel1");
            this.uiLabel1.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel1.StyleCustomMode = true;
            this.uiLabel1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiPanel2
            // 
            resources.ApplyResources(this.uiPanel2, "uiPanel2");
            this.uiPanel2.Controls.Add(this.SignalBtn);
            this.uiPanel2.Controls.Add(this.NumberBtn);
            this.uiPanel2.Controls.Add(this.VerBtn);
            this.uiPanel2.Controls.Add(this.ImeiBtn);
            this.uiPanel2.Controls.Add(this.uiButton4);
            this.uiPanel2.Controls.Add(this.DefaultBtn);
            this.uiPanel2.Controls.Add(this.CommunicationBtn);
            this.uiPanel2.Controls.Add(this.ConfigBtn);
            this.uiPanel2.FillColor = System.Drawing.Color.White;
            this.uiPanel2.Name = "uiPanel2";
            this.uiPanel2.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiPanel2.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.uiPanel2.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel2.StyleCustomMode = true;
            this.uiPanel2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // SignalBtn
            // 
            resources.ApplyResources(this.SignalBtn, "SignalBtn");
            this.SignalBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SignalBtn.FillColor = System.Drawing.Color.White;
            this.SignalBtn.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.SignalBtn.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.SignalBtn.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.SignalBtn.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.SignalBtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.SignalBtn.Name = "SignalBtn";
            this.SignalBtn.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.SignalBtn.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.SignalBtn.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.SignalBtn.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.SignalBtn.Style = Sunny.UI.UIStyle.Custom;
            this.SignalBtn.StyleCustomMode = true;
            this.SignalBtn.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SignalBtn.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.SignalBtn.Click += new System.EventHandler(this.Btn_Click);
            // 
            // NumberBtn
            // 
            resources.ApplyResources(this.NumberBtn, "NumberBtn");
            this.NumberBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NumberBtn.FillColor = System.Drawing.Color.White;
            this.NumberBtn.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.NumberBtn.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.NumberBtn.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.NumberBtn.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.NumberBtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.NumberBtn.Name = "NumberBtn";
            this.NumberBtn.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.NumberBtn.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.NumberBtn.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.NumberBtn.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.NumberBtn.Style = Sunny.UI.UIStyle.Custom;
            this.NumberBtn.StyleCustomMode = true;
            this.NumberBtn.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.NumberBtn.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.NumberBtn.Click += new System.EventHandler(this.Btn_Click);
            // 
            // VerBtn
            // 
            resources.ApplyResources(this.VerBtn, "VerBtn");
            this.VerBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.VerBtn.FillColor = System.Drawing.Color.White;
            this.VerBtn.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.VerBtn.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.VerBtn.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.VerBtn.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.VerBtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.VerBtn.Name = "VerBtn";
            this.VerBtn.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.VerBtn.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.VerBtn.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.VerBtn.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.VerBtn.Style = Sunny.UI.UIStyle.Custom;
            this.VerBtn.StyleCustomMode = true;
            this.VerBtn.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.VerBtn.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.VerBtn.Click += new System.EventHandler(this.Btn_Click);
            // 
            // ImeiBtn
            // 
            resources.ApplyResources(this.ImeiBtn, "ImeiBtn");
            this.ImeiBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ImeiBtn.FillColor = System.Drawing.Color.White;
            this.ImeiBtn.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.ImeiBtn.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.ImeiBtn.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.ImeiBtn.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.ImeiBtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.ImeiBtn.Name = "ImeiBtn";
            this.ImeiBtn.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.ImeiBtn.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.ImeiBtn.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.ImeiBtn.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.ImeiBtn.Style = Sunny.UI.UIStyle.Custom;
            this.ImeiBtn.StyleCustomMode = true;
            this.ImeiBtn.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ImeiBtn.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.ImeiBtn.Click += new System.EventHandler(this.Btn_Click);
            // 
            // uiButton4
            // 
            resources.ApplyResources(this.uiButton4, "uiButton4");
            this.uiButton4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton4.FillColor = System.Drawing.Color.White;
            this.uiButton4.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.uiButton4.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.uiButton4.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.uiButton4.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.uiButton4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.uiButton4.Name = "uiButton4";
            this.uiButton4.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.uiButton4.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.uiButton4.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.uiButton4.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.uiButton4.Style = Sunny.UI.UIStyle.Custom;
            this.uiButton4.StyleCustomMode = true;
            this.uiButton4.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiButton4.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // DefaultBtn
            // 
            resources.ApplyResources(this.DefaultBtn, "DefaultBtn");
            this.DefaultBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DefaultBtn.FillColor = System.Drawing.Color.White;
            this.DefaultBtn.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.DefaultBtn.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.DefaultBtn.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.DefaultBtn.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.DefaultBtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.DefaultBtn.Name = "DefaultBtn";
            this.DefaultBtn.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.DefaultBtn.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.DefaultBtn.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.DefaultBtn.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.DefaultBtn.Style = Sunny.UI.UIStyle.Custom;
            this.DefaultBtn.StyleCustomMode = true;
            this.DefaultBtn.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DefaultBtn.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.DefaultBtn.Click += new System.EventHandler(this.Btn_Click);
            // 
            // CommunicationBtn
            // 
            resources.ApplyResources(this.CommunicationBtn, "CommunicationBtn");
            this.CommunicationBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CommunicationBtn.FillColor = System.Drawing.Color.White;
            this.CommunicationBtn.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.CommunicationBtn.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.CommunicationBtn.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.CommunicationBtn.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.CommunicationBtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.CommunicationBtn.Name = "CommunicationBtn";
            this.CommunicationBtn.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.CommunicationBtn.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.CommunicationBtn.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.CommunicationBtn.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.CommunicationBtn.Style = Sunny.UI.UIStyle.Custom;
            this.CommunicationBtn.StyleCustomMode = true;
            this.CommunicationBtn.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CommunicationBtn.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.CommunicationBtn.Click += new System.EventHandler(this.Btn_Click);
            // 
            // ConfigBtn
            // 
            resources.ApplyResources(this.ConfigBtn, "ConfigBtn");
            this.ConfigBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ConfigBtn.FillColor = System.Drawing.Color.White;
            this.ConfigBtn.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.ConfigBtn.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.ConfigBtn.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.ConfigBtn.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.ConfigBtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.ConfigBtn.Name = "ConfigBtn";
            this.ConfigBtn.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.ConfigBtn.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.ConfigBtn.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.ConfigBtn.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(75)))), ((int)(((byte)(154)))));
            this.ConfigBtn.Style = Sunny.UI.UIStyle.Custom;
            this.ConfigBtn.StyleCustomMode = true;
            this.ConfigBtn.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ConfigBtn.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.ConfigBtn.Click += new System.EventHandler(this.Btn_Click);
            // 
            // CmdPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.uiPanel2);
            this.Controls.Add(this.uiPanel1);
            this.Name = "CmdPanel";
            this.Load += new System.EventHandler(this.CmdPanel_Load);
            this.uiPanel1.ResumeLayout(false);
            this.uiPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Sunny.UI.UIPanel uiPanel1;
        private Sunny.UI.UIPanel uiPanel2;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UIButton ConfigBtn;
        private Sunny.UI.UIButton SignalBtn;
        private Sunny.UI.UIButton NumberBtn;
        private Sunny.UI.UIButton VerBtn;
        private Sunny.UI.UIButton ImeiBtn;
        private Sunny.UI.UIButton uiButton4;
        private Sunny.UI.UIButton DefaultBtn;
        private Sunny.UI.UIButton CommunicationBtn;
    }
}
