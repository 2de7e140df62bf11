/*
 * Builds the HTTPD work-mode page as one editable row per key in Keys, each labelled from this
 * type's resources, inside the ParamPanel that ModeView fills and reads.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace BelriBex.view.mode
{
    /// <summary>
    /// The HTTPD page: the HTTP client settings.
    /// </summary>
    public class HttpdModeView : ModeView
    {
        /// <summary>
        /// The keys this page shows, in its order.
        /// </summary>
        public static readonly string[] Keys = { "HTPTP", "HTPURL", "HTPSV", "HTPHD", "HTPPK", "HTPTIM" };

        public HttpdModeView()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(HttpdModeView));
            this.paramPanel = new ParamPanel();
            this.SuspendLayout();
            // 
            // paramPanel
            // 
            resources.ApplyResources(this.paramPanel, "paramPanel");
            this.paramPanel.Name = "paramPanel";
            this.paramPanel.AddRows(resources, Keys, false);
            // 
            // HttpdModeView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.paramPanel);
            this.Name = "HttpdModeView";
            this.ResumeLayout(false);
        }
    }
}
