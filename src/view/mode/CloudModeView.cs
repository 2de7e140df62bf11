using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace BelriBex.view.mode
{
    /// <summary>
    /// The network pass-through page: the socket, register packet and heartbeat settings, and
    /// the module's identity, which is shown and not written back.
    /// </summary>
    public class CloudModeView : ModeView
    {
        /// <summary>
        /// Shown only: the module reports them and they are not written back.
        /// </summary>
        private static readonly string[] InfoKeys = { "IMEI", "ICCID", "SN" };
        private static readonly string[] SetKeys = {
            "SOCKAEN", "SOCKBEN", "SOCKCEN", "SOCKDEN", "SOCKA", "SOCKB", "SOCKC", "SOCKD",
            "SOCKASL", "SOCKBSL", "SOCKCSL", "SOCKDSL", "SHORTATM", "SHORTBTM", "SHORTCTM", "SHORTDTM",
            "SOCKRSTIM", "SOCKRSNUM", "SOCKABKEN", "SOCKBBKEN", "SOCKCBKEN", "SOCKDBKEN",
            "SOCKABK", "SOCKBBK", "SOCKCBK", "SOCKDBK", "REGEN", "REGTP", "REGDT", "REGSND", "CLOUD",
            "HEARTEN", "HEARTTP", "HEARTDT", "HEARTTM", "HEARTSORT" };
        /// <summary>
        /// The keys this page shows, in its order.
        /// </summary>
        public static readonly string[] Keys = InfoKeys.Concat(SetKeys).ToArray();

        public CloudModeView()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CloudModeView));
            this.paramPanel = new ParamPanel();
            this.SuspendLayout();
            // 
            // paramPanel
            // 
            resources.ApplyResources(this.paramPanel, "paramPanel");
            this.paramPanel.Name = "paramPanel";
            this.paramPanel.AddRows(resources, InfoKeys, true);
            this.paramPanel.AddRows(resources, SetKeys, false);
            // 
            // CloudModeView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.paramPanel);
            this.Name = "CloudModeView";
            this.ResumeLayout(false);
        }
    }
}
