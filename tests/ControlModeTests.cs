/*
 * Drives the main window through the Ui helper against a stub device server to check control mode:
 * adding TCP/IP monitors through the modal Add dialog, starting control, status polling into the
 * status grid, and stopping control again. Each test starts a Server on the shared loopback IP
 * with the monitor IDs it needs. It runs its UI steps inside a using block so the window is
 * disposed, and it stops the server in finally. Polling is measured by counting "GET STATUS" lines
 * in the server's Log, always under a lock on that list. ControlTabsTests reuses IP, StartTwo and
 * Log.
 */
extern alias stub;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Server = stub::DeviceStub.Server;

namespace System_Controller.Tests
{
    public class ControlModeTests
    {
        /// <summary>
        /// The address the stub server listens on; ControlTabsTests takes its address from this
        /// constant too.
        /// </summary>
        public const string IP = "127.0.0.12";

        /// <summary>Map > Add Monitor through the Add dialog, a TCP/IP monitor.</summary>
        public static void Add(Ui ui, string name, int id, string ip)
        {
            // The Add menu opens fAdd as a modal dialog, so a direct click would not return until
            // the dialog closed; the click is queued with BeginInvoke and the test waits for
            // Visible instead.
            ui.Main.BeginInvoke(new Action(() => ui.Click("msAdd")));
            Assert.True(ui.WaitFor(() => ui.Main.fAdd.Visible));
            ui.Run(() =>
            {
                fAdd f = ui.Main.fAdd;
                f.cbAddModel.Text = "PVB-224-3G"; f.tbAddName.Text = name; f.nudAddID.Value = id;
                // Interface index 1 is TCP/IP, as the "TCP/IP" list cell in EditModeTests shows,
                // so the target IP box is the one that applies.
                f.cbAddInterface.SelectedIndex = 1; f.cbAddTargetIP.Text = ip;
                f.bAddOK.PerformClick();
            });
            // The dialog hiding shows that OK accepted the entry; a refused entry leaves it open,
            // as AnEmptyNameIsRefused shows.
            Assert.True(ui.WaitFor(() => !ui.Main.fAdd.Visible));
        }

        /// <summary>Two TCP/IP monitors (IDs 1, 2) on the stand-in, then Start Control.</summary>
        public static void StartTwo(Ui ui)
        {
            Add(ui, "Left", 1, IP);
            Add(ui, "Right", 2, IP);
            ui.Click("bStartControl");
        }

        public static string Log(Ui ui) { return ui.Run(() => ui.Get<TextBox>("tblog").Text); }
        static string Cell(Ui ui, int r, int c) { return ui.Run(() => Convert.ToString(ui.Get<DataGridView>("dgvInformation").Rows[r].Cells[c].Value)); }
        /// <summary>
        /// Counts poll requests by their log lines; every read of s.Log in these tests takes this
        /// lock.
        /// </summary>
        static int StatusGets(Server s) { lock (s.Log) return s.Log.Count(l => l.Contains("GET STATUS")); }

        [Fact]
        public void StartControlConnectsFillsTheStatusViewAndEditMapClosesTheLink()
        {
            Server s = Stub.Start(IP, 1, 2);
            // Monitor 2 reports SDI1 input at 3840x2160 with temperature 45, and monitor 1 reports
            // power off, so the two rows end up in different states.
            s.Monitors[2].Set("INPUT", (int)eSource.SDI1); s.Monitors[2].Set("HRES", 3840); s.Monitors[2].Set("VRES", 2160); s.Monitors[2].Set("TEMP", 45);
            s.Monitors[1].Set("POWER", 0);
            try
            {
                using (var ui = new Ui())
                {
                    StartTwo(ui);
                    Assert.Contains(IP + " Connected at port 5009", Log(ui));
                    Assert.Equal("Control Mode", ui.Run(() => ui.Get<ToolStripStatusLabel>("tsslMode").Text));
                    Assert.Equal("Stop Control", ui.Run(() => ui.Get<Button>("bStartControl").Text));
                    Assert.False(ui.Run(() => ui.Get<ToolStripMenuItem>("msAdd").Enabled));

                    // Waits until a poll cycle has filled both monitors: monitor 1 off (Status 0)
                    // and monitor 2 with its resolution.
                    Assert.True(ui.WaitFor(() => ui.Main.cMon[0, 0].Status == 0 && ui.Main.cMon[0, 1].HRes == 3840));
                    cProduct m = ui.Main.cMon[0, 1];
                    // The program stores SDI1 as input 15, and the grid in the next line shows the
                    // name "SDI1"; Status 1 is shown as "On" and 0 as "Off".
                    Assert.Equal(new[] { 1, 15, 3840, 2160, 45 }, new[] { m.Status, m.Input, m.HRes, m.VRes, m.Temperature });
                    Assert.Equal(new[] { "Off", "On", "SDI1", "3840x2160", "45" }, new[] { Cell(ui, 0, 2), Cell(ui, 1, 2), Cell(ui, 1, 3), Cell(ui, 1, 6), Cell(ui, 1, 7) });

                    // A second press of the same button stops control and returns the window to
                    // edit mode.
                    ui.Click("bStartControl");
                    Assert.True(ui.Main.bEditMode);
                    Assert.False(ui.Run(() => ui.Main.ctcp.Connected(0)));
                    Assert.Contains("Disconnected", Log(ui));
                    Assert.Equal("Edit Mode", ui.Run(() => ui.Get<ToolStripStatusLabel>("tsslMode").Text));
                    // The count is taken once, then the window is pumped for 1.5 s; an unchanged
                    // count shows that polling ended with control mode.
                    int gets = StatusGets(s);
                    ui.Pump(1500);
                    Assert.Equal(gets, StatusGets(s));
                }
            }
            finally { s.Stop(); }
        }

        [Fact]
        public void ASilentMonitorTurnsToNoResponseWhileTheOtherKeepsUpdating()
        {
            Server s = Stub.Start(IP, 1, 2);
            try
            {
                using (var ui = new Ui())
                {
                    StartTwo(ui);
                    // Waits for a first good poll of monitor 2 before it is silenced, so the later
                    // Status 2 is a change and not the starting state.
                    Assert.True(ui.WaitFor(() => ui.Main.cMon[0, 1].Status == 1));
                    s.Monitors[2].Silent = true;
                    // A silent monitor answers nothing; up to 10 s is allowed for the program to
                    // mark it Status 2, which is shown as "No response" with a red icon.
                    Assert.True(ui.WaitFor(() => ui.Main.cMon[0, 1].Status == 2, 10000));
                    Assert.Equal("No response", Cell(ui, 1, 2));
                    Assert.Equal(Color.Red, ui.Run(() => ui.Main.MonIcons[0, 1].ForeColor));

                    // Monitor 1's temperature changes after monitor 2 has gone quiet, which shows
                    // that the poll loop still reaches the other monitor.
                    s.Monitors[1].Temperature = 52;
                    Assert.True(ui.WaitFor(() => ui.Main.cMon[0, 0].Temperature == 52, 4000));
                    Assert.Equal(1, ui.Main.cMon[0, 0].Status);
                    Assert.Equal(Color.White, ui.Run(() => ui.Main.MonIcons[0, 0].ForeColor));

                    s.Monitors[2].Silent = false;
                    Assert.True(ui.WaitFor(() => ui.Main.cMon[0, 1].Status == 1, 4000));
                    Assert.True(ui.WaitFor(() => ui.Main.MonIcons[0, 1].ForeColor == Color.White));
                }
            }
            finally { s.Stop(); }
        }

        [Fact]
        public void AutoOffStopsPollingAndReadStatusPollsOnce()
        {
            Server s = Stub.Start(IP, 1, 2);
            try
            {
                using (var ui = new Ui())
                {
                    StartTwo(ui);
                    Assert.True(ui.WaitFor(() => StatusGets(s) >= 2));
                    ui.Click("cmsIfAuto");
                    // The short pump lets any poll already in flight finish before the baseline
                    // count is taken.
                    ui.Pump(300);
                    int gets = StatusGets(s);
                    ui.Pump(2500);
                    Assert.Equal(gets, StatusGets(s));
                    ui.Click("cmsIfRead");
                    // Read Status polls each monitor once, so two monitors add exactly 2, and the
                    // 1.5 s pump that follows shows no further polls.
                    Assert.True(ui.WaitFor(() => StatusGets(s) == gets + 2));
                    ui.Pump(1500);
                    Assert.Equal(gets + 2, StatusGets(s));

                    // Both monitors, band-selected, answer Power while the window is busy: each answer
                    // reaches its own monitor.
                    s.Monitors[1].HRes = 1280; s.Monitors[2].HRes = 3840;
                    // A band from (1,1) to (900,900) covers both icons.
                    EditModeTests.Drag(ui, ui.Get<Panel>("pControlPanel"), 1, 1, 900, 900, 900, 900);
                    Assert.Equal(2, ui.Main.multiSelected);
                    // Clicking Power and then sleeping inside one UI call keeps the window busy
                    // while both monitors answer, so both replies are waiting when the UI gets to
                    // them.
                    ui.Run(() => { ui.Click("ckbPower"); System.Threading.Thread.Sleep(500); });
                    // The two monitors report different resolutions, so each reply must be stored
                    // on its own monitor for this wait to pass.
                    Assert.True(ui.WaitFor(() => ui.Main.cMon[0, 0].HRes == 1280 && ui.Main.cMon[0, 1].HRes == 3840, 2000));
                }
            }
            finally { s.Stop(); }
        }

        [Fact]
        public void AMonitorWithoutTargetIpIsRefusedAndTheProgramStaysInEditMode()
        {
            using (var ui = new Ui())
            {
                Add(ui, "Left", 1, IP);
                // Clearing TargetIP after the add makes the monitor invalid without going through
                // the dialog's own checks.
                ui.Run(() => ui.Main.cMon[0, 0].TargetIP = "");
                ui.Click("bStartControl");
                // Start Control refuses with a message and leaves the status label, the button
                // text and the Add menu in their edit-mode state.
                Assert.Contains("Target IP address is null or invalied address.", ui.Messages);
                Assert.True(ui.Main.bEditMode);
                Assert.Equal("Edit Mode", ui.Run(() => ui.Get<ToolStripStatusLabel>("tsslMode").Text));
                Assert.Equal("Start Control", ui.Run(() => ui.Get<Button>("bStartControl").Text));
                Assert.True(ui.Run(() => ui.Get<ToolStripMenuItem>("msAdd").Enabled));
            }
        }
    }
}
