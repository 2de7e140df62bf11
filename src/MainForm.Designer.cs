namespace BelriBex
{
    partial class MainForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.LangBox = new System.Windows.Forms.ComboBox();
            this.topPanel = new BelriBex.view.TopPanel();
            this.cmdPanel = new BelriBex.view.CmdPanel();
            this.workModePanel = new BelriBex.view.WorkModePanel();
            this.logPanel = new BelriBex.view.LogPanel();
            this.SuspendLayout();
            // 
            // LangBox
            // 
            resources.ApplyResources(this.LangBox, "LangBox");
            this.LangBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LangBox.Items.AddRange(new object[] { "中文", "English" });
            this.LangBox.Name = "LangBox";
            // 
            // topPanel
            // 
            resources.ApplyResources(this.topPanel, "topPanel");
            this.topPanel.Name = "topPanel";
            // 
            // cmdPanel
            // 
            resources.ApplyResources(this.cmdPanel, "cmdPanel");
            this.cmdPanel.Name = "cmdPanel";
            // 
            // workModePanel
            // 
            resources.ApplyResources(this.workModePanel, "workModePanel");
            this.workModePanel.Name = "workModePanel";
            // 
            // logPanel
            // 
            resources.ApplyResources(this.logPanel, "logPanel");
            this.logPanel.Name = "logPanel";
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.LangBox);
            this.Controls.Add(this.logPanel);
            this.Controls.Add(this.workModePanel);
            this.Controls.Add(this.cmdPanel);
            this.Controls.Add(this.topPanel);
            this.Name = "MainForm";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ComboBox LangBox;
        private BelriBex.view.TopPanel topPanel;
        private BelriBex.view.CmdPanel cmdPanel;
        private BelriBex.view.WorkModePanel workModePanel;
        private BelriBex.view.LogPanel logPanel;
    }
}
