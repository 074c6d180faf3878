/*
 * Drives the main window's network dialogs against an in-process device stub. A search lists the
 * box, choosing it fills the settings and Apply writes a new gateway; the install wizard adds a
 * monitor, and a search with nothing answering lists nothing. The static helpers open and close
 * modal forms and press their buttons from the test thread, and ToolsTests reuses them along with
 * Ip. Search refuses to run unless NETNS_SEARCH is 1, and each stub started is stopped in finally.
 */
extern alias stub;
using System;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace System_Controller.Tests
{
    public class NetworkTests
    {
        /// <summary>
        /// Address the stub listens on, both here and, through using static, in ToolsTests.
        /// </summary>
        internal const string Ip = "127.0.0.14";

        /// <summary>Opens the modal form f through its menu item as the program does.</summary>
        internal static void Open(Ui ui, string menu, Form f)
        {
            // ShowDialog does not return until the form closes, so the click is posted with
            // BeginInvoke; running it through Invoke would hold the test thread until the dialog
            // closed.
            ui.Main.BeginInvoke(new Action(() => ui.Click(menu)));
            Assert.True(ui.WaitFor(() => f.Visible));
        }

        /// <summary>Closes the modal form f and waits until its ShowDialog has returned.</summary>
        internal static void Close(Ui ui, Form f)
        {
            ui.Run(() => f.Close());
            Assert.True(ui.WaitFor(() => !f.Visible && !f.Modal));
        }

        /// <summary>Opens f through its menu item and searches from the namespace's address; only
        /// inside stubs/netns.sh.</summary>
        internal static ListView Search(Ui ui, string menu, Form f, int expected)
        {
            Assert.True(Environment.GetEnvironmentVariable("NETNS_SEARCH") == "1",
                "search tests broadcast: run them inside stubs/netns.sh");
            Open(ui, menu, f);
            Assert.Equal("10.200.0.1", ui.Run(() => ui.Get<ComboBox>("cbAddress", f).Text));
            ListView lv = ui.Get<ListView>("lvList", f);
            Press(ui, f, "bSearch");
            // WaitFor returns as soon as the count matches, and with 0 expected it matches before
            // any reply could arrive. Pumping 1.5 s first gives late replies time to land, so a
            // stray answer fails the check.
            if (expected == 0)
                ui.Pump(1500);
            Assert.True(ui.WaitFor(() => lv.Items.Count == expected));
            return lv;
        }

        internal static void Press(Ui ui, Form f, string button)
        {
            ui.Run(() => ui.Get<Button>(button, f).PerformClick());
        }

        static string Gateway(Ui ui, fNetwork f)
        {
            return ui.Run(() => ui.Get<TextBox>("tbGateway", f).Text);
        }

        [Fact]
        public void SearchListsTheBoxChoosingItShowsItsSettingsAndApplyChangesTheGateway()
        {
            var s = Stub.Start(Ip, 1);
            try
            {
                using (var ui = new Ui())
                {
                    fNetwork f = ui.Main.fNetwork;
                    ListView lv = Search(ui, "msNetwork", f, 1);
                    Assert.Equal(new[] { "QBOX0001", Ip, "02-00-00-C8-00-01", "Off", "1", "1.00" },
                        ui.Run(() => new[] { 0, 1, 2, 3, 4, 5 }.Select(i => lv.Items[0].SubItems[i].Text).ToArray()));
                    ui.Run(() => lv.Items[0].Selected = true);
                    // Choosing the row fills the settings asynchronously, so the gateway text is
                    // awaited rather than read at once.
                    Assert.True(ui.WaitFor(() => Gateway(ui, f) == "10.200.0.254"));
                    Assert.Equal(Ip, ui.Run(() => ui.Get<TextBox>("tbIP", f).Text));
                    Assert.Equal("255.255.0.0", ui.Run(() => ui.Get<TextBox>("tbSubnet", f).Text));
                    ui.Run(() => ui.Get<TextBox>("tbGateway", f).Text = "10.200.1.1");
                    Press(ui, f, "bApply");
                    Assert.True(ui.WaitFor(() => s.Box.Gateway[2] == 1));
                    ui.Run(() => { lv.Items[0].Selected = false; ui.Get<TextBox>("tbGateway", f).Text = ""; lv.Items[0].Selected = true; });
                    Assert.True(ui.WaitFor(() => Gateway(ui, f) == "10.200.1.1"));

                    // A three-part address is refused with a message, and the stub's third octet
                    // stays 1, so nothing was written.
                    ui.Run(() => ui.Get<TextBox>("tbGateway", f).Text = "10.200.1");
                    Press(ui, f, "bApply");
                    Assert.Contains("Invalid address: 10.200.1", ui.Messages);
                    Assert.Equal(1, s.Box.Gateway[2]);

                    // The search goes out from the address chosen, here the second interface's.
                    ui.Run(() => ui.Get<ComboBox>("cbAddress", f).SelectedIndex = 1);
                    Assert.Equal("10.201.0.1", ui.Run(() => ui.Get<ComboBox>("cbAddress", f).Text));
                    Press(ui, f, "bSearch");
                    Assert.True(ui.WaitFor(() => lv.Items.Count == 1));
                    // The stub's log records the source address of the broadcast, here the second
                    // interface's.
                    lock (s.Log) Assert.Contains("search from 10.201.0.1", s.Log);
                }
            }
            finally { s.Stop(); }
        }

        [Fact]
        public void WizardFindsTheBoxAgainAfterItsListenerClosedAndFinishAddsItsMonitorAndGivesTheWindowBack()
        {
            var s = Stub.Start(Ip, 3);
            s.Box.SetID = 3;
            try
            {
                using (var ui = new Ui())
                {
                    Form f = ui.Main.fInstallAssistant;
                    ListView lv = Search(ui, "msInstallationWizard", f, 1);
                    // After six idle seconds the receiving client's socket is gone, as the null
                    // Client shows; the second search must still find the box.
                    ui.Pump(6000);
                    Assert.Null(ui.Run(() => ui.Get<UdpClient>("rclient", ui.Main.ctcp).Client));
                    Press(ui, f, "bSearch");
                    Assert.True(ui.WaitFor(() => lv.Items.Count == 1));
                    Press(ui, f, "bFinish");
                    Assert.Equal(1, ui.Main.MonCnt[0]);
                    cProduct c = ui.Main.cMon[0, 0];
                    Assert.Equal(new object[] { 3, 1, Ip, "10.200.0.1" }, new object[] { c.ID, c.Interface, c.TargetIP, c.MyIP });
                    Assert.True(ui.WaitFor(() => !f.Visible && ui.Main.Enabled));
                }
            }
            finally { s.Stop(); }
        }

        [Fact]
        public void NetworkConfigurationShowsTheSelectedMonitorsBox()
        {
            var s = Stub.Start(Ip, 1);
            try
            {
                using (var ui = new Ui())
                {
                    ui.Run(() =>
                    {
                        // The monitor is put in the map and selected on the UI thread, with no
                        // search.
                        ui.Main.cMon[0, 0] = new cProduct("M", "Monitor0", 1, 1, "", "", Ip, 3, 0, 2);
                        ui.Main.MonCnt[0] = 1;
                        ui.Main.selectedMon = 0;
                    });
                    fNetwork f = ui.Main.fNetworkConfig;
                    ui.Click("cmsNetworkConfig");
                    Assert.True(ui.WaitFor(() => Gateway(ui, f) == "10.200.0.254"));
                    Assert.Equal(Ip, ui.Run(() => ui.Get<TextBox>("tbIP", f).Text));
                    // This form shows one box's settings, so the search button and list are not
                    // among its controls.
                    Assert.False(ui.Run(() => f.Controls.Contains(ui.Get<Button>("bSearch", f)) || f.Controls.Contains(ui.Get<ListView>("lvList", f))));

                    // With Interface 0 the same menu refuses, showing a message instead of the
                    // form.
                    ui.Run(() => { ui.Main.cMon[0, 0].Interface = 0; });
                    ui.Click("cmsNetworkConfig");
                    Assert.Contains("Select a monitor connected by TCP/IP.", ui.Messages);
                }
            }
            finally { s.Stop(); }
        }

        [Fact]
        public void SearchWithNoBoxAnsweringListsNothing()
        {
            using (var ui = new Ui())
            {
                Search(ui, "msNetwork", ui.Main.fNetwork, 0);
                // With no stub running nothing answers, and IinkCnt on ctcp stays 0.
                Assert.Equal(0, ui.Main.ctcp.IinkCnt);
            }
        }
    }
}
