/*
 * Localises WinForms controls from their component resources, with the choice of language stored
 * in the "Language" setting through ConfigHelper. The overload taking the type first sets
 * CurrentCulture and walks every descendant control with keys prefixed by the top control's type
 * name. The overload taking the control first sets CurrentUICulture and applies resources only to
 * listed control types, keyed by control name. GetLanguage defaults to "zh" when nothing is saved.
 * ApplyLang sets both cultures for the thread.
 */
using System;
using System.Windows.Forms;

namespace BelriBex.tool
{
    public class LanguageHelper
    {
        public static void ApplyResource(Type type, Control control, string language)
        {
            // Only CurrentCulture changes here, and applyControl passes it to ApplyResources
            // explicitly.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(language);

            var crm = new System.ComponentModel.ComponentResourceManager(type);

            // topName is the control's type name. For example, a form of type MainForm gives keys
            // such as "MainForm.button1".
            applyControl(control.GetType().Name, control, crm);
        }
        private static void applyControl(String topName, Control control, System.ComponentModel.ComponentResourceManager crm)
        {
            foreach (Control c in control.Controls)
            {

                // Inside the loop, control always has children, so the branch depends only on
                // whether control is the top control by name. A label1 inside panel1 gets the key
                // "MainForm.panel1.label1". Deeper levels keep topName and add only their
                // immediate parent's name.
                if (control.HasChildren == true && topName != control.Name)
                {
                    crm.ApplyResources(c, topName + "." + control.Name + "." + c.Name, System.Threading.Thread.CurrentThread.CurrentCulture);
                }
                else
                {
                    crm.ApplyResources(c, topName + "." + c.Name, System.Threading.Thread.CurrentThread.CurrentCulture);
                }

                if (c.HasChildren == true)
                {
                    applyControl(topName, c, crm);

                }


            }
        }

        public static string GetLanguage()
        {
            string lang = ConfigHelper.ReadSetting("Language");
            if (string.IsNullOrEmpty(lang))
            {
                return "zh";
            }
            return lang;
        }
        public static void SwitchLanguage(Control control,Type type)
        {
            // ReadSetting returns an empty string when the key is missing, so neither branch runs.
            // Any value other than "zh" or "en" is also ignored, and the UI is left as it is.
            var key = ConfigHelper.ReadSetting("Language");
            if (key.Equals("zh"))
            {
                ApplyResource(control, type, "zh");

            }
            else if (key.Equals("en"))
            {
                ApplyResource(control, type, "en");

            }
        }

        public static void ApplyResource(Control control, Type type, string language)
        {
            // The two-argument ApplyResources used below reads CurrentUICulture, which is why this
            // overload sets it rather than CurrentCulture.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(language);

            var crm = new System.ComponentModel.ComponentResourceManager(type);

            applyControl(crm, control);
        }
        private static void applyControl(System.ComponentModel.ComponentResourceManager resources, Control control)
        {
            foreach (Control c in control.Controls)
            {
                // The test is for an exact type, so subclasses of these controls are not
                // localised. Other controls are not localised either, but they are still searched
                // for children.
                if (
                   c.GetType() == typeof(System.Windows.Forms.Button) ||
                   c.GetType() == typeof(System.Windows.Forms.Label) ||

                   c.GetType() == typeof(Sunny.UI.UIButton) ||
                   c.GetType() == typeof(Sunny.UI.UILabel) ||
                   c.GetType() == typeof(Sunny.UI.UIImageButton) ||
                   c.GetType() == typeof(Sunny.UI.UICheckBox) ||
                   c.GetType() == typeof(System.Windows.Forms.ToolStripMenuItem) ||
                   c.GetType() == typeof(Sunny.UI.UIRadioButton) ||
                   c.GetType() == typeof(System.Windows.Forms.CheckBox)
                   )
                {
                    // The key is the control's Name alone. For example, "button1" looks up entries
                    // such as "button1.Text".
                    resources.ApplyResources(c, c.Name);
                }

                if (c.HasChildren == true)
                {
                    applyControl(resources, c);

                }
            }
        }


        public static void ApplyLang(string culture)
        {
            // The false argument means the user's own Windows regional overrides are ignored for
            // this culture.
            System.Globalization.CultureInfo cultureInfo = new System.Globalization.CultureInfo(culture, false);
            System.Threading.Thread.CurrentThread.CurrentCulture = cultureInfo;
            System.Threading.Thread.CurrentThread.CurrentUICulture = cultureInfo;

        }
        public static void ApplyDefaultLang()
        {
            string lang = ConfigHelper.ReadSetting("Language");

            // A blank setting leaves both cultures unchanged, unlike GetLanguage, which returns
            // "zh" in that case.
            if (!String.IsNullOrWhiteSpace(lang))
            {
                ApplyLang(lang);
            }
        }



        /// <summary>
        /// Saves the chosen language ("zh" or "en"), which SwitchLanguage applies and the next
        /// start reads.
        /// </summary>
        public static void SetDefaultLang(string culture)
        {
            // The value is written to the file at once through ConfigHelper.
            ConfigHelper.WriteSetting("Language", culture);
        }
    }
}
