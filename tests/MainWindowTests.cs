extern alias stub;
using System.Windows.Forms;
using Xunit;
using Server = stub::DeviceStub.Server;

namespace System_Controller.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void ClearLogInsideTheEventLogPageEmptiesTheLog()
        {
            Server s = Stub.Start("127.0.0.15", 1);
            try
            {
                using (var ui = new Ui())
                {
                    ControlModeTests.Add(ui, "Left", 1, "127.0.0.15");
                    ui.Click("bStartControl");
                    ui.Click("bStartControl");
                    Assert.Contains("Connected at port 5009", ControlModeTests.Log(ui));
                    TabPage page = ui.Get<TabPage>("tpLog");
                    Button clear = ui.Get<Button>("bClearLog");
                    ui.Run(() => ((TabControl)page.Parent).SelectedTab = page);
                    // The button's bounds are compared with the page's client area, so this fails
                    // when the button sits outside the visible page; the failure message prints
                    // both rectangles.
                    Assert.True(ui.Run(() => page.ClientRectangle.Contains(clear.Bounds) && clear.Visible), ui.Run(() => clear.Bounds + " in " + page.ClientRectangle));
                    ui.Click("bClearLog");
                    Assert.Equal("", ControlModeTests.Log(ui));
                }
            }
            finally { s.Stop(); }
        }
    }
}
