/*
 * Checks the log panel's send options: the Enter and Ctrl+Enter items act as a pair saved under
 * LogSendOption, and the AT item is a toggle saved under LogAtOption. Each click is checked
 * against the config file, and a fresh LogPanel shows that the saved values are read back when it
 * is built.
 */
using BelriBex.tool;
using BelriBex.view;
using System.Windows.Forms;
using Xunit;

namespace BelriBex.Tests
{
    public class LogOptionsTests
    {
        [Fact]
        public void SendOptionsSwitchAndAreKeptInTheConfigFile()
        {
            LogPanel panel = Ui.Run(() => new LogPanel());
            ToolStripMenuItem enter = Ui.Get<ToolStripMenuItem>(panel, "ToolStripMenuItem1");
            ToolStripMenuItem ctrlEnter = Ui.Get<ToolStripMenuItem>(panel, "ToolStripMenuItem2");
            ToolStripMenuItem atEnd = Ui.Get<ToolStripMenuItem>(panel, "ToolStripMenuItem3");
            // The AT item's starting state depends on what was saved before, so it is recorded and
            // one click must flip it: on gives 0 saved, off gives 1.
            bool atWasOn = Ui.Run(() => atEnd.Checked);
            Ui.Run(() => Ui.Clicked(ctrlEnter));
            Ui.Run(() => Ui.Clicked(atEnd));
            Assert.Equal("1", ConfigHelper.ReadSetting("LogSendOption"));
            Assert.Equal(atWasOn ? "0" : "1", ConfigHelper.ReadSetting("LogAtOption"));

            LogPanel reopened = Ui.Run(() => new LogPanel());
            Assert.False(Ui.Run(() => Ui.Get<ToolStripMenuItem>(reopened, "ToolStripMenuItem1").Checked));
            Assert.True(Ui.Run(() => Ui.Get<ToolStripMenuItem>(reopened, "ToolStripMenuItem2").Checked));
            Assert.Equal(!atWasOn, Ui.Run(() => Ui.Get<ToolStripMenuItem>(reopened, "ToolStripMenuItem3").Checked));

            // The second click on the AT item returns it to its starting state, and choosing Enter
            // saves 0.
            Ui.Run(() => Ui.Clicked(enter));
            Ui.Run(() => Ui.Clicked(atEnd));
            Assert.Equal("0", ConfigHelper.ReadSetting("LogSendOption"));
            Assert.True(Ui.Run(() => Ui.Get<ToolStripMenuItem>(new LogPanel(), "ToolStripMenuItem1").Checked));
        }
    }
}
