using BelriBex.tool;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace BelriBex.view.mode
{
    /// <summary>
    /// What the work-mode pages share: their keys' boxes in a ParamPanel, which each page builds
    /// from its own resources, and its texts in the chosen language.
    /// </summary>
    public class ModeView : UserControl
    {
        protected IContainer components = null;
        protected ParamPanel paramPanel;

        public virtual void ParseDeviceInfo(string cmd, string data)
        {
            paramPanel.ParseDeviceInfo(cmd, data);
        }

        /// <summary>
        /// The "AT+KEY=value" lines to write, without the line ending.
        /// </summary>
        public virtual List<string> GetDeviceInfo()
        {
            return paramPanel.GetDeviceInfo();
        }

        public void SwitchLanguage()
        {
            LanguageHelper.SwitchLanguage(this, GetType());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
