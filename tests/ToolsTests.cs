/*
 * Runs the tool dialogs against an in-process device stub: FPGA image and firmware flashing,
 * reading a PRC-400 panel, the messages for a missing file, and the menus turned off while control
 * runs. NetworkTests' helpers and Ip come in through using static. FindTheBox searches first, so
 * the tests that call it also need NETNS_SEARCH set. Temporary files and stubs are removed in
 * finally.
 */
extern alias stub;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static System_Controller.Tests.NetworkTests;

namespace System_Controller.Tests
{
    public class ToolsTests
    {
        /// <summary>
        /// Seeding Random with size gives the same bytes for a given size on every run; the caller
        /// deletes the file.
        /// </summary>
        static string File(int size)
        {
            byte[] data = new byte[size];
            new Random(size).NextBytes(data);
            string name = Path.GetTempFileName();
            System.IO.File.WriteAllBytes(name, data);
            return name;
        }

        /// <summary>Searches through Setup > Network and closes it, so the tools list the box.</summary>
        static void FindTheBox(Ui ui)
        {
            Search(ui, "msNetwork", ui.Main.fNetwork, 1);
            Close(ui, ui.Main.fNetwork);
        }

        [Fact]
        public void FpgaIspSendsTheImageToTheBoxAndASecondRunSendsTheNextOne()
        {
            var s = Stub.Start(Ip);
            string[] files = { File(3000), File(1000) };
            try
            {
                using (var ui = new Ui())
                {
                    FindTheBox(ui);
                    Form f = ui.Main.fFpgaFlash;
                    foreach (string file in files)
                    {
                        // Paths are compared, so the first pass expects 3000 bytes and the second
                        // 1000.
                        int n = files[0] == file ? 3000 : 1000;
                        Open(ui, "msFpgaExpress", f);
                        ui.Run(() => ui.Get<TextBox>("tbFile", f).Text = file);
                        Press(ui, f, "bStart");
                        Assert.True(ui.WaitFor(() => ui.Get<TextBox>("tbLog", f).Text.Contains("[QBOX] Image of " + n + " bytes written")));
                        // After the second pass the stub holds exactly the second file's 1000
                        // bytes, so a new run replaces the image rather than adding to it.
                        Assert.Equal(System.IO.File.ReadAllBytes(file), s.Box.Image.ToArray());
                        ProgressBar pb = ui.Get<ProgressBar>("pbProgress", f);
                        // Value and Maximum both end at the file size, for example 3000 of 3000.
                        Assert.Equal(new[] { n, n }, ui.Run(() => new[] { pb.Value, pb.Maximum }));
                        Close(ui, f);
                    }
                    Assert.DoesNotContain("Error", ui.Run(() => ui.Get<TextBox>("tbLog", f).Text));
                }
            }
            finally { s.Stop(); foreach (string file in files) System.IO.File.Delete(file); }
        }

        [Fact]
        public void FwIspSendsTheFirmwareToAMonitorOfTheMap()
        {
            var s = Stub.Start(Ip, 1, 2);
            string file = File(2000);
            try
            {
                using (var ui = new Ui())
                {
                    ui.Run(() =>
                    {
                        // A monitor entry is put straight into the map, while the stub runs
                        // monitors 1 and 2.
                        ui.Main.cMon[0, 0] = new cProduct("M", "Monitor0", 2, 1, "", "", Ip, 3, 0, 2);
                        ui.Main.MonCnt[0] = 1;
                    });
                    Form f = ui.Main.fFlashExpress;
                    Open(ui, "msFlashExpress", f);
                    ui.Run(() => ui.Get<TextBox>("tbFile", f).Text = file);
                    Press(ui, f, "bStart");
                    Assert.True(ui.WaitFor(() => ui.Get<Label>("lbStatus", f).Text == "Done"));
                    // Only the stub's monitor 2 receives the firmware; monitor 1 gets no entry at
                    // all.
                    Assert.Equal(System.IO.File.ReadAllBytes(file), s.Box.Firmware[2].ToArray());
                    Assert.False(s.Box.Firmware.ContainsKey(1));
                    Assert.Equal(2000, ui.Run(() => ui.Get<ProgressBar>("pbProgress", f).Value));
                }
            }
            finally { s.Stop(); System.IO.File.Delete(file); }
        }

        [Fact]
        public void Prc400ListsThePanelAndReadShowsItsEeprom()
        {
            var s = Stub.Start(Ip);
            try
            {
                using (var ui = new Ui())
                {
                    FindTheBox(ui);
                    Form f = ui.Main.fPRC400;
                    Open(ui, "msPRC400", f);
                    ListView lv = ui.Get<ListView>("lvList", f);
                    // The list fills asynchronously with two rows; the panel's row is found by its
                    // text, not its place.
                    Assert.True(ui.WaitFor(() => lv.Items.Count == 2));
                    ListViewItem panel = ui.Run(() => lv.Items.Cast<ListViewItem>().First(i => i.Text == "PRC-400"));
                    Assert.Equal(new[] { "PRC40001", Ip }, ui.Run(() => new[] { panel.SubItems[1].Text, panel.SubItems[2].Text }));
                    ui.Run(() => panel.Selected = true);
                    Press(ui, f, "bRead");
                    // tbNetwork filling in is awaited before tbSettings is read.
                    Assert.True(ui.WaitFor(() => ui.Get<TextBox>("tbNetwork", f).Text.Length > 0));
                    string settings = ui.Run(() => ui.Get<TextBox>("tbSettings", f).Text);
                    Assert.StartsWith("Name: STUDIO A\r\nButton 1: Monitor ID 1\r\n", settings);
                    Assert.Contains("Button 8: Monitor ID 8", settings);
                    Assert.Equal("IP: 10.200.0.40\r\nSubnet: 255.255.0.0\r\nGateway: 10.200.0.254\r\nMAC: 02-00-00-C8-00-40",
                        ui.Run(() => ui.Get<TextBox>("tbNetwork", f).Text));
                }
            }
            finally { s.Stop(); }
        }

        [Fact]
        public void StartWithNoFileSaysSo()
        {
            using (var ui = new Ui())
            {
                Open(ui, "msFpgaExpress", ui.Main.fFpgaFlash);
                // No stub runs here; Start without a file shows a message box, which Ui records
                // and answers.
                Press(ui, ui.Main.fFpgaFlash, "bStart");
                Close(ui, ui.Main.fFpgaFlash);
                Open(ui, "msFlashExpress", ui.Main.fFlashExpress);
                Press(ui, ui.Main.fFlashExpress, "bStart");
                // Boxes are recorded by a 50 ms timer, so the count of 2 is awaited before their
                // order is checked.
                Assert.True(ui.WaitFor(() => ui.Messages.Count == 2));
                Assert.Equal(new[] { "Select an image file.", "Select a firmware file." }, ui.Messages);
            }
        }

        [Fact]
        public void InControlModeTheToolsAndNetworkAreOffAndTheMonitorsKeepAnswering()
        {
            var s = Stub.Start(ControlModeTests.IP, 1, 2);
            try
            {
                using (var ui = new Ui())
                {
                    ControlModeTests.StartTwo(ui);
                    Assert.True(ui.WaitFor(() => ui.Main.cMon[0, 0].Status == 1));
                    // IconDown is called directly with a right button press on the first icon;
                    // cmsPanel is closed again after the check.
                    ui.Call("IconDown", ui.Run(() => ui.Main.MonIcons[0, 0]), new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
                    string[] items = { "msNetwork", "msFpgaExpress", "msFlashExpress", "msPRC400", "cmsNetworkConfig" };
                    // new bool[5] is five false values, so all five items must be off.
                    Assert.Equal(new bool[5], ui.Run(() => items.Select(i => ui.Get<ToolStripMenuItem>(i).Enabled).ToArray()));
                    ui.Run(() => ui.Get<ContextMenuStrip>("cmsPanel").Close());
                    foreach (string i in items)
                        ui.Main.BeginInvoke(new Action(() => ui.Click(i)));
                    ui.Pump(300);
                    Assert.True(ui.Run(() => ui.Main.ctcp.Connected(0) && ui.Main.Enabled));
                    s.Monitors[1].Temperature = 52;
                    // The stub monitor's temperature of 52 must reach cMon[0,0] within 4000 ms
                    // with status still 1, so polling goes on in control mode.
                    Assert.True(ui.WaitFor(() => ui.Main.cMon[0, 0].Temperature == 52 && ui.Main.cMon[0, 0].Status == 1, 4000));

                    // Another click on bStartControl must turn the four menu items on again;
                    // cmsNetworkConfig is left out of that check.
                    ui.Click("bStartControl");
                    Assert.True(ui.Run(() => items.Take(4).All(i => ui.Get<ToolStripMenuItem>(i).Enabled)));
                }
            }
            finally { s.Stop(); }
        }
    }
}
