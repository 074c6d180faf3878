/*
 * Exercises the main form's other windows: the function key and GPI dialogs, the SFP routing
 * matrix, the information window, keyboard shortcuts, the user level PIN dialog and About. The
 * tests that talk to a monitor first run Connect, which adds monitor 1 at this class's own
 * loopback IP, starts control, selects the monitor and waits for a good poll. The user level tests
 * run through WithPins, which takes UserLevel.ini out of the program folder for the run and
 * restores it afterwards, so the dialog starts from its first-run PINs. Modal dialogs are opened
 * with BeginInvoke and detected by polling Visible.
 */
extern alias stub;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System_Controller;
using Xunit;
using Server = stub::DeviceStub.Server;

namespace System_Controller.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// Its own address, distinct from the one ControlModeTests uses.
        /// </summary>
        const string IP = "127.0.0.13";
        /// <summary>
        /// The PIN file the program reads from its start-up folder; WithPins removes it and
        /// restores it.
        /// </summary>
        static readonly string PinFile = Path.Combine(Application.StartupPath, "UserLevel.ini");

        static MouseEventArgs Press(MouseButtons b) { return new MouseEventArgs(b, 1, 5, 5, 0); }

        /// <summary>Adds monitor 1 over TCP/IP at the stand-in, starts control mode and selects it.</summary>
        static void Connect(Ui ui)
        {
            ui.Main.BeginInvoke(new Action(() => ui.Click("msAdd")));
            Assert.True(ui.WaitFor(() => ui.Main.fAdd.Visible));
            ui.Run(() =>
            {
                fAdd f = ui.Main.fAdd;
                f.cbAddModel.Text = "PVB-224-3G"; f.tbAddName.Text = "Studio"; f.nudAddID.Value = 1;
                f.cbAddInterface.SelectedIndex = 1; f.cbAddTargetIP.Text = IP;
                f.bAddOK.PerformClick();
            });
            Assert.True(ui.WaitFor(() => !ui.Main.fAdd.Visible));
            ui.Click("bStartControl");
            // The icon is read on the UI thread, then its IconDown handler is called with a left
            // press to select it.
            ui.Call("IconDown", ui.Run(() => ui.Main.MonIcons[0, 0]), Press(MouseButtons.Left));
            // Waits for a good poll and for TimerEvent to return to 0, which is also what
            // ReadAllParameters waits for at the end of its reads.
            Assert.True(ui.WaitFor(() => ui.Main.cMon[0, 0].Status == 1 && ui.Main.TimerEvent == 0));
        }

        [Fact]
        public void FunctionKeyAndGpiChoicesReachTheMonitor()
        {
            Server s = Stub.Start(IP, 1);
            try
            {
                using (var ui = new Ui())
                {
                    Connect(ui);
                    ui.Click("msFunctionKey");
                    // Setting the combo index is enough to send the change: the stub and the cVal
                    // copy both end up at 3.
                    ui.Run(() => ui.Main.fFunc.cbFunction2.SelectedIndex = 3);
                    Assert.True(ui.WaitFor(() => s.Monitors[1].Values[(int)ePARAM.FUNCTION2] == 3));
                    Assert.Equal(3, ui.Run(() => ui.Main.cVal[0, 0].Function2));

                    ui.Click("msGPI");
                    fGPI g = ui.Main.fGPI;
                    // Enabling GPI enables the controller group, and setting it back to index 0 at
                    // the end disables the group again.
                    ui.Run(() => g.cbGPI_En.SelectedIndex = 1);
                    Assert.True(ui.Run(() => g.gbGPI_Controller.Enabled));
                    ui.Run(() => g.cbGPI3.SelectedIndex = 2);
                    // Both GPI3 and GPIEN are awaited, one for the enable pick and one for the
                    // GPI3 pick.
                    Assert.True(ui.WaitFor(() => s.Monitors[1].Values[(int)ePARAM.GPI3] == 2 && s.Monitors[1].Values[(int)ePARAM.GPIEN] == 1));
                    Assert.Equal(2, ui.Run(() => ui.Main.cVal[0, 0].GPI3));
                    ui.Run(() => g.cbGPI_En.SelectedIndex = 0);
                    Assert.False(ui.Run(() => g.gbGPI_Controller.Enabled));
                }
            }
            finally { s.Stop(); }
        }

        /// <summary>
        /// Returns true if any pixel in the 5x5 square around (x, y) is exactly Color.Blue, which
        /// tolerates a line drawn a pixel or two off the sample point.
        /// </summary>
        static bool BlueNear(Bitmap b, int x, int y)
        {
            // x and y must stay at least 2 pixels inside the bitmap, or GetPixel throws.
            for (int dx = -2; dx <= 2; dx++)
                for (int dy = -2; dy <= 2; dy++)
                    if (b.GetPixel(x + dx, y + dy).ToArgb() == Color.Blue.ToArgb()) return true;
            return false;
        }

        [Fact]
        public void SfpModuleShowsTheRoutesAndReroutesAnOutput()
        {
            Server s = Stub.Start(IP, 1);
            try
            {
                using (var ui = new Ui())
                {
                    Connect(ui);
                    fMatrix m = ui.Main.fMatrix;
                    ui.Click("msMatrix");
                    Assert.True(ui.Run(() => m.Visible));
                    ui.Run(() => m.bMatrixRead.PerformClick());
                    Assert.True(ui.WaitFor(() => Convert.ToString(m.dgvOutput.Rows[7].Cells[(int)eTable.INPUT].Value) == "2"));
                    // Connection holds zero-based inputs while the grid shows one-based ones: row
                    // 7 shows "2" for Connection[7] = 1. The array is cloned on the UI thread.
                    Assert.Equal(new byte[] { 0, 1, 2, 3, 4, 5, 0, 1 }, ui.Run(() => (byte[])m.Connection.Clone()));

                    // Edits output 0's input cell through the grid's editing control, as typing
                    // would, and returns what EndEdit returns.
                    Func<string, bool> edit = text => ui.Run(() =>
                    {
                        m.dgvOutput.CurrentCell = m.dgvOutput.Rows[0].Cells[(int)eTable.INPUT];
                        m.dgvOutput.BeginEdit(true);
                        m.dgvOutput.EditingControl.Text = text;
                        return m.dgvOutput.EndEdit();
                    });
                    edit("4");
                    // The typed "4" reaches the stub as 4 and is kept as 3 in Connection, the same
                    // one-based shift.
                    Assert.True(ui.WaitFor(() => s.Monitors[1].Matrix[0] == 4));
                    Assert.Equal(3, ui.Run(() => m.Connection[0]));
                    int w = ui.Run(() => m.pbLink.Width), h = ui.Run(() => m.pbLink.Height);
                    using (var bmp = new Bitmap(w, h))
                    {
                        ui.Run(() => m.pbLink.DrawToBitmap(bmp, new Rectangle(0, 0, w, h)));
                        // The picture is rendered into a bitmap; after rerouting, blue is expected
                        // near the first sample point and absent near the second, both at half the
                        // width.
                        Assert.True(BlueNear(bmp, w / 2, (h * 7 / 12 + h / 16) / 2));
                        Assert.False(BlueNear(bmp, w / 2, (h / 12 + h / 16) / 2));
                    }

                    // "9" is refused: the cell goes back to "4" and Connection[0] stays 3.
                    edit("9");
                    Assert.Equal("4", ui.Run(() => Convert.ToString(m.dgvOutput.Rows[0].Cells[(int)eTable.INPUT].Value)));
                    Assert.Equal(3, ui.Run(() => m.Connection[0]));
                    ui.Run(() => m.Close());
                    // After Close the matrix window is hidden but not disposed.
                    Assert.False(ui.Run(() => m.Visible || m.IsDisposed));
                }
            }
            finally { s.Stop(); }
        }

        [Fact]
        public void InformationShowsTheMonitorsStrings()
        {
            Server s = Stub.Start(IP, 1);
            try
            {
                using (var ui = new Ui())
                {
                    Connect(ui);
                    fInformation f = ui.Main.fInformation;
                    // "old" is written first so the wait below shows the version was read again.
                    ui.Run(() => f.tbVersion.Text = "old");
                    ui.Call("IconDown", ui.Run(() => ui.Main.MonIcons[0, 0]), Press(MouseButtons.Right));
                    ui.Click("cmsInformation");
                    Assert.True(ui.Run(() => f.Visible));
                    // Trailing NUL characters are trimmed from each field before comparing.
                    Assert.True(ui.WaitFor(() => f.tbVersion.Text.TrimEnd('\0') == "V1.00"));
                    Assert.Equal("CAL-00001", ui.Run(() => f.tbCalibrationID.Text.TrimEnd('\0')));
                    Assert.Equal("000123:45", ui.Run(() => f.tbOperatingTime.Text.TrimEnd('\0')));
                }
            }
            finally { s.Stop(); }
        }

        [Fact]
        public void ShortcutKeysReachTheMonitorAndAFocusedComboKeepsItsKeys()
        {
            Server s = Stub.Start(IP, 1);
            try
            {
                using (var ui = new Ui())
                {
                    Connect(ui);
                    Button icon = ui.Run(() => ui.Main.MonIcons[0, 0]);
                    // F1 and Enter pressed on the icon send keys that the stub records as 13 and
                    // 6.
                    ui.Press(icon, Keys.F1);
                    Assert.True(ui.WaitFor(() => s.Monitors[1].LastKey == 13));
                    ui.Press(icon, Keys.Enter);
                    Assert.True(ui.WaitFor(() => s.Monitors[1].LastKey == 6));

                    ComboBox temp = ui.Get<ComboBox>("cbVideoColorTemp");
                    // The Video tab is shown so the colour temperature combo can take the key.
                    ui.Run(() => ui.Get<TabControl>("tcControl").SelectedTab = ui.Get<TabPage>("tpVideo"));
                    int index = ui.Run(() => temp.SelectedIndex);
                    // Down on the focused combo moves its own selection and sends COLORTEMP; no
                    // "KEY 03" line may be logged, so the key did not also go out as a shortcut.
                    ui.Press(temp, Keys.Down);
                    Assert.Equal(index + 1, ui.Run(() => temp.SelectedIndex));
                    Assert.True(ui.WaitFor(() => s.Monitors[1].Values[(int)ePARAM.COLORTEMP] == index + 1));
                    lock (s.Log) Assert.DoesNotContain(s.Log, l => l.Contains("KEY 03"));
                }
            }
            finally { s.Stop(); }
        }

        /// <summary>Runs a test with the first-run PIN file, and puts the old file back.</summary>
        static void WithPins(Action<Ui, fUserLevel> test)
        {
            // Keeps the old file text, or null when there is no file, then deletes the file so the
            // dialog starts from its first-run PINs.
            string old = File.Exists(PinFile) ? File.ReadAllText(PinFile) : null;
            File.Delete(PinFile);
            try
            {
                using (var ui = new Ui())
                {
                    test(ui, ui.Main.fUserLevel);
                }
            }
            finally
            {
                // Deletes whatever the test wrote before restoring; if there was no old file, none
                // is left behind.
                File.Delete(PinFile);
                if (old != null) File.WriteAllText(PinFile, old);
            }
        }

        /// <summary>Setup > User Level, a modal dialog as the program shows it.</summary>
        static void Open(Ui ui, fUserLevel f)
        {
            // Queued with BeginInvoke because the user level dialog is modal.
            ui.Main.BeginInvoke(new Action(() => ui.Click("msUserLevel")));
            Assert.True(ui.WaitFor(() => f.Visible));
        }

        static void Enter(Ui ui, fUserLevel f, string level, string pin, string button)
        {
            ui.Run(() =>
            {
                ui.Get<ComboBox>("cbLevel", f).Text = level;
                f.tbPassword.Text = pin;
            });
            ui.Run(() => ui.Get<Button>(button, f).PerformClick());
        }

        [Fact]
        public void UserLevelNeedsTheRightPinAndGatesThePanelMenu()
        {
            WithPins((ui, f) =>
            {
                var panel = ui.Get<Panel>("pControlPanel");
                var menu = ui.Get<ContextMenuStrip>("cmsPanel");
                // Before any level is chosen, a right press on the panel shows no menu.
                ui.Call("MouseEvent", panel, Press(MouseButtons.Right));
                Assert.False(ui.Run(() => menu.Visible));

                Open(ui, f);
                // A wrong PIN for Developer brings one message, keeps Supervisor as the level and
                // leaves the dialog open.
                Enter(ui, f, "Developer", "1111", "bOK");
                Assert.True(ui.WaitFor(() => ui.Messages.Count == 1));
                Assert.Equal(eUserLevel.Supervisor, ui.Run(() => ui.Main.SelectedUserLevel));
                Assert.True(ui.Run(() => f.Visible));

                // The right PIN closes the dialog, sets Developer, updates the status label and
                // unlocks the panel's context menu.
                Enter(ui, f, "Developer", "0000", "bOK");
                Assert.True(ui.WaitFor(() => !f.Visible));
                Assert.Equal(eUserLevel.Developer, ui.Run(() => ui.Main.SelectedUserLevel));
                Assert.Equal("Developer", ui.Run(() => ui.Get<ToolStripStatusLabel>("tsslUserLevel").Text));
                ui.Call("MouseEvent", panel, Press(MouseButtons.Right));
                Assert.True(ui.Run(() => menu.Visible));
                ui.Press(panel, Keys.Escape);
                Assert.False(ui.Run(() => menu.Visible));
                // The wrong-PIN message was the only message in the whole test.
                Assert.Single(ui.Messages);
            });
        }

        [Fact]
        public void ChangePinNeedsTheOldPinAndReplacesIt()
        {
            WithPins((ui, f) =>
            {
                var newPin = ui.Get<TextBox>("tbNewPin", f);
                Func<string> state = () => ui.Run(() => f.bChangePin.Text);
                Open(ui, f);
                // A wrong old PIN gives a message, and the button still reads "Change Pin".
                Enter(ui, f, "User", "1111", "bChangePin");
                Assert.True(ui.WaitFor(() => ui.Messages.Count == 1));
                Assert.Equal("Change Pin", state());

                // The right old PIN turns the button into "Save Pin"; a second click saves the PIN
                // from tbNewPin into the file as "User=4321".
                Enter(ui, f, "User", "2222", "bChangePin");
                Assert.Equal("Save Pin", state());
                ui.Run(() => newPin.Text = "4321");
                ui.Run(() => f.bChangePin.PerformClick());
                Assert.True(ui.WaitFor(() => ui.Messages.Count == 2));
                Assert.Contains("User=4321", File.ReadAllLines(PinFile));

                // After the change the old PIN fails and the new one logs in as User.
                Enter(ui, f, "User", "2222", "bOK");
                Assert.True(ui.WaitFor(() => ui.Messages.Count == 3));
                Enter(ui, f, "User", "4321", "bOK");
                Assert.True(ui.WaitFor(() => !f.Visible));
                Assert.Equal(eUserLevel.User, ui.Run(() => ui.Main.SelectedUserLevel));
            });
        }

        [Fact]
        public void AboutShowsTheNameAndVersionAndOkHidesIt()
        {
            using (var ui = new Ui())
            {
                ui.Click("msAbout");
                fAbout a = ui.Main.fAbout;
                Assert.True(ui.Run(() => a.Visible));
                Assert.Equal("System Controller", ui.Run(() => ui.Get<Label>("lbName", a).Text));
                Label v = ui.Get<Label>("lbVersion", a);
                Assert.Matches(@"^Version \d+(\.\d+)+$", ui.Run(() => v.Text));
                // The version text must fit inside the label's width.
                Assert.True(ui.Run(() => TextRenderer.MeasureText(v.Text, v.Font).Width <= v.Width));
                ui.Run(() => ui.Get<Button>("bOK", a).PerformClick());
                // OK hides About without disposing it, so the menu can show it again.
                Assert.False(ui.Run(() => a.Visible || a.IsDisposed));
                ui.Click("msAbout");
                Assert.True(ui.Run(() => a.Visible));
            }
        }
    }
}
