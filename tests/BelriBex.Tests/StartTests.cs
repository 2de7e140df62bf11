/*
 * Checks the main window as it first shows: its four panels, the cloud page, the port button label
 * and the hint in the log.
 */
using BelriBex.LangResx;
using BelriBex.view.mode;
using System.Windows.Forms;
using Xunit;

namespace BelriBex.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithItsPanelsTheCloudPageAndTheHint()
        {
            MainForm form = Ui.Open();
            try
            {
                foreach (string panel in new[] { "topPanel", "cmdPanel", "workModePanel", "logPanel" })
                {
                    Control control = Ui.Get<Control>(form, panel);
                    // Each panel must be visible and sit directly on the form.
                    Assert.True(Ui.Run(() => control.Visible && control.Parent == form), panel);
                }
                Control container = Ui.Get<Control>(Ui.Get<object>(form, "workModePanel"), "ViewContainer");
                // The cloud page is the first control in the work-mode container.
                Assert.IsType<CloudModeView>(Ui.Run(() => container.Controls[0]));
                Assert.Equal(Common.Open_Serial, Ui.Run(() => Ui.Get<Control>(Ui.Get<object>(form, "topPanel"), "UartBtn").Text));
                Ui.WaitForLog(form, Common.Log_tips);
            }
            finally
            {
                Ui.Close(form);
            }
        }
    }
}
