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
            this.topPanel = new BelriBex.view.TopPanel();
            this.cmdPanel = new BelriBex.view.CmdPanel();
            this.workModePanel = new BelriBex.view.WorkModePanel();
            this.logPanel = new BelriBex.view.LogPanel();
            this.SuspendLayout();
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
            this.Controls.Add(this.logPanel);
            this.Controls.Add(this.workModePanel);
            this.Controls.Add(this.cmdPanel);
            this.Controls.Add(this.topPanel);
            this.Name = "MainForm";
            this.ResumeLayout(false);

        }

        private BelriBex.view.TopPanel topPanel;
        private BelriBex.view.CmdPanel cmdPanel;
        private BelriBex.view.WorkModePanel workModePanel;
        private BelriBex.view.LogPanel logPanel;
    }
}
