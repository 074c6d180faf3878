using System.Windows.Forms;
using Xunit;

namespace System_Controller.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void WindowOpensWithItsMenusTabsAndStatusBar()
        {
            using (var ui = new Ui())
            {
                Assert.True(ui.Run(() => ui.Main.Visible));
                Assert.Equal("Edit Mode", ui.Run(() => ui.Get<ToolStripStatusLabel>("tsslMode").Text));
                Assert.Equal("Page1", ui.Run(() => ui.Get<TabControl>("tcPage").TabPages[0].Text));
                var tabs = ui.Run(() => ui.Get<TabControl>("tcControl").TabPages.Count);
                Assert.Equal(6, tabs);
                Assert.Equal(6, ui.Run(() => ui.Get<MenuStrip>("menuStrip").Items.Count));
                Assert.True(ui.Run(() => ui.Get<GroupBox>("gbAudio").Parent == ui.Get<TabPage>("tpAudio")));
            }
        }
    }
}
