/*
 * Checks that choosing a language re-texts the main form's panels and its dialogs and keeps the
 * choice in the config file. AssertTexts reads each control's Text on the UI thread through Ui.Run
 * and compares it with the string that the owning type's resources hold for that culture. One test
 * picks each language in the LangBox combo in turn; the other saves a language before the form
 * opens. Dispose undoes the saved setting and the thread's cultures after each test.
 */
using BelriBex.form;
using BelriBex.tool;
using BelriBex.view;
using BelriBex.view.mode;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BelriBex.Tests
{
    public class LanguageTests : IDisposable
    {
        private readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        private readonly CultureInfo uiCulture = Thread.CurrentThread.CurrentUICulture;

        /// <summary>
        /// The text that a control of type owner shows in the language.
        /// </summary>
        private static string Text(Type owner, string name, string language)
        {
            // Reads the NAME.Text resource of owner for the culture; a culture without its own
            // entry falls back to the neutral resources, as ResourceManager does.
            return new ComponentResourceManager(owner).GetString(name + ".Text", new CultureInfo(language));
        }

        private static void AssertTexts(MainForm form, string language)
        {
            object top = Ui.Get<object>(form, "topPanel");
            object workMode = Ui.Get<object>(form, "workModePanel");
            object log = Ui.Get<object>(form, "logPanel");
            Control cloud = Ui.Get<Control>(workMode, "cloudModeView");
            Assert.Equal(Text(typeof(TopPanel), "QueryBtn", language), Ui.Run(() => Ui.Get<Control>(top, "QueryBtn").Text));
            Assert.Equal(Text(typeof(CmdPanel), "ConfigBtn", language), Ui.Run(() => Ui.Get<Control>(Ui.Get<object>(form, "cmdPanel"), "ConfigBtn").Text));
            Assert.Equal(Text(typeof(WorkModePanel), "CloudBtn", language), Ui.Run(() => Ui.Get<Control>(workMode, "CloudBtn").Text));
            // These labels have no fields of their own: ParamPanel makes them at run time, named
            // KEY + "Label", so they are found by name through all nested controls.
            Assert.Equal(Text(typeof(CloudModeView), "ICCIDLabel", language), Ui.Run(() => cloud.Controls.Find("ICCIDLabel", true)[0].Text));
            Assert.Equal(Text(typeof(LogPanel), "ClearBtn", language), Ui.Run(() => Ui.Get<Control>(log, "ClearBtn").Text));
            Assert.Equal(Text(typeof(LogPanel), "ToolStripMenuItem3", language), Ui.Run(() => Ui.Get<ToolStripMenuItem>(log, "ToolStripMenuItem3").Text));
            // The UART dialog is built anew after the switch and then retexted explicitly, so its
            // texts must follow the language that is current at that point.
            UartForm uart = Ui.Run(() => new UartForm(form));
            Ui.Run(() => uart.SwitchLanguage());
            Assert.Equal(Text(typeof(UartForm), "PortLabel", language), Ui.Run(() => Ui.Get<Control>(uart, "PortLabel").Text));
            // The settings dialog is the instance the top panel holds, not a new one, so
            // SwitchLanguage must retext a form that already exists.
            SettingForm settings = Ui.Get<SettingForm>(top, "settingForm");
            Ui.Run(() => settings.SwitchLanguage());
            Assert.Equal(Text(typeof(SettingForm), "OkBtn", language), Ui.Run(() => Ui.Get<Control>(settings, "OkBtn").Text));
        }

        [Fact]
        public void ChoosingALanguageRetextsEveryPanelAndDialogAndIsSaved()
        {
            MainForm form = Ui.Open();
            try
            {
                ComboBox languages = Ui.Get<ComboBox>(form, "LangBox");
                // Picking an item saves its code at once, so English must be stored as en before
                // any text is checked.
                Ui.Run(() => languages.SelectedItem = "English");
                Assert.Equal("en", ConfigHelper.ReadSetting("Language"));
                AssertTexts(form, "en");
                // Switching back shows that a second change retexts again and is saved again, not
                // only the first one.
                Ui.Run(() => languages.SelectedItem = "中文");
                Assert.Equal("zh", ConfigHelper.ReadSetting("Language"));
                AssertTexts(form, "zh");
            }
            finally
            {
                Ui.Close(form);
            }
        }

        [Fact]
        public void TheSavedLanguageIsAppliedAtStart()
        {
            LanguageHelper.SetDefaultLang("en");
            // As in Program.Main, on the thread that builds the form: the UI thread runs what a
            // test hands it with the test thread's culture.
            LanguageHelper.ApplyDefaultLang();
            MainForm form = Ui.Open();
            try
            {
                Assert.Equal("English", Ui.Run(() => Ui.Get<ComboBox>(form, "LangBox").SelectedItem));
                AssertTexts(form, "en");
            }
            finally
            {
                Ui.Close(form);
            }
        }

        /// <summary>
        /// xUnit builds a new instance for each test and calls Dispose after it, so the saved
        /// Language setting is overwritten and the cultures captured at construction are restored
        /// before the next test runs.
        /// </summary>
        public void Dispose()
        {
            ConfigHelper.WriteSetting("Language", "");
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = uiCulture;
        }
    }
}
