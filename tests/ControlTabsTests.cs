/*
 * Checks that the control tabs act on the selected monitor only. Each test connects two monitors
 * on the stub server, selects one by calling its icon's IconDown handler, changes controls, and
 * waits until the stub holds the value under the ePARAM index. Text boxes are committed by calling
 * the KeyPress handler with a carriage return, and combo boxes by setting SelectedIndex. Picture
 * settings are shown as the raw value minus 50, so typed and displayed numbers differ from what
 * the stub holds. The model name set on a monitor decides which inputs and buttons the tabs offer.
 */
extern alias stub;
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Server = stub::DeviceStub.Server;

namespace System_Controller.Tests
{
    public class ControlTabsTests
    {
        /// <summary>
        /// Uses the same address as ControlModeTests because StartTwo adds both monitors at that
        /// address.
        /// </summary>
        const string IP = ControlModeTests.IP;

        /// <summary>The stand-in, two monitors in control mode, monitor index i selected with a click.</summary>
        static void Select(Ui ui, int i, string model = "PVB-224-3G")
        {
            ControlModeTests.StartTwo(ui);
            // Waits for a good poll so the selection is made on a monitor that is answering.
            Assert.True(ui.WaitFor(() => ui.Main.cMon[0, i].Status == 1));
            // The model is overwritten after connecting, and the IconDown that follows reads it,
            // so the tabs show that model's controls.
            ui.Run(() => ui.Main.cMon[0, i].Model = model);
            ui.Call("IconDown", ui.Main.MonIcons[0, i], new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            // An enabled Power box shows that the selection took effect.
            Assert.True(ui.Run(() => ui.Get<CheckBox>("ckbPower").Enabled));
        }

        static void Return(Ui ui, string box, string text)
        {
            ui.Run(() => ui.Get<TextBox>(box).Text = text);
            // '\r' is the Enter key, which makes the handler commit the typed text.
            ui.Call("textBox_KeyPress", ui.Get<TextBox>(box), new KeyPressEventArgs('\r'));
        }

        static void Pick(Ui ui, string combo, int index) { ui.Run(() => ui.Get<ComboBox>(combo).SelectedIndex = index); }

        /// <summary>
        /// Compares the stub's value table for monitor id at the ePARAM index.
        /// </summary>
        static bool Has(Server s, int id, ePARAM p, int v) { return s.Monitors[id].Values[(int)p] == v; }

        [Fact]
        public void TheTabsDriveTheSelectedMonitor()
        {
            Server s = Stub.Start(IP, 1, 2);
            try
            {
                using (var ui = new Ui())
                {
                    Select(ui, 0);
                    var m = s.Monitors[1];
                    ui.Click("ckbPower");
                    // Power off shows on the stub and as Status 0 on the program's monitor; the
                    // second click turns it back on.
                    Assert.True(ui.WaitFor(() => !m.Power && ui.Main.cMon[0, 0].Status == 0));
                    ui.Click("ckbPower");
                    Assert.True(ui.WaitFor(() => m.Power && ui.Main.cMon[0, 0].Status == 1));
                    ui.Click("rbSDI1");
                    // When the stub holds eSource.SDI1, the program's monitor stores input 15.
                    Assert.True(ui.WaitFor(() => m.Input == (int)eSource.SDI1 && ui.Main.cMon[0, 0].Input == 15));
                    ui.Click("bMenu");
                    // The Menu button sends a key that the stub records as LastKey 1.
                    Assert.True(ui.WaitFor(() => m.LastKey == 1));

                    ui.Run(() => ui.Get<HScrollBar>("hsbVideoBrightness").Value = 70);
                    // 14 is a shown value; adding 50 gives the raw 64 the stub must hold.
                    Return(ui, "tbVideoContrast", "14");
                    Pick(ui, "cbAudioMainOut", 1);
                    Pick(ui, "cbMarkerEn", 1);
                    Pick(ui, "cbFuncGamma", 2);
                    Pick(ui, "cbPipEn", 1);
                    ui.Click("rbPipSDI2");
                    Return(ui, "tbUMDChar", "CAM 1");
                    // One wait covers all eight settings, each checked on the stub for monitor 1;
                    // rbPipSDI2 is expected to arrive as PIP source 16.
                    Assert.True(ui.WaitFor(() => Has(s, 1, ePARAM.BRIGHTNESS, 70) && Has(s, 1, ePARAM.CONTRAST, 64)
                        && Has(s, 1, ePARAM.AUDIOOUTPUT1, 1) && Has(s, 1, ePARAM.MARKER, 1) && Has(s, 1, ePARAM.GAMMA, 2)
                        && Has(s, 1, ePARAM.PIPEN, 1) && Has(s, 1, ePARAM.PIPSOURCE, 16) && m.Umd == "CAM 1"));
                    Assert.Equal(64, ui.Main.cVal[0, 0].Contrast);
                    Assert.Equal(16, ui.Main.cVal[0, 0].PipSource);
                    // Monitor 2 keeps gamma 0, so the change went only to the selected monitor.
                    Assert.Equal(0, s.Monitors[2].Values[(int)ePARAM.GAMMA]);
                    // The program's own log records the outgoing command together with the monitor
                    // ID.
                    Assert.Contains("#1 SET F4-01-01-10-46", ControlModeTests.Log(ui));
                }
            }
            finally { s.Stop(); }
        }

        [Fact]
        public void APipSourcePickedWithThePipTabShowingReachesTheMonitor()
        {
            Server s = Stub.Start(IP, 1, 2);
            try
            {
                using (var ui = new Ui())
                {
                    // The PIP tab is made current before any monitor is selected, so selecting
                    // must enable its radio buttons while that tab is already showing.
                    ui.Run(() => ui.Get<TabControl>("tcControl").SelectedTab = ui.Get<TabPage>("tpPIP"));
                    Select(ui, 0);
                    Assert.True(ui.Run(() => ui.Get<RadioButton>("rbPipSDI1").Enabled));
                    ui.Click("rbPipSDI1");
                    Assert.True(ui.WaitFor(() => Has(s, 1, ePARAM.PIPSOURCE, 15)));
                }
            }
            finally { s.Stop(); }
        }

        [Fact]
        public void ReadAllParametersShowsTheMonitorsValues()
        {
            Server s = Stub.Start(IP, 1, 2);
            // Monitor 2 starts with values that differ from those of monitor 1, so reading them
            // back changes what the controls show.
            s.Monitors[2].Set("BRIGHTNESS", 70); s.Monitors[2].Set("VOLUME", 100); s.Monitors[2].Set("GAMMA", 2);
            s.Monitors[2].Set("PIPEN", 1); s.Monitors[2].Umd = "STUDIO";
            try
            {
                using (var ui = new Ui())
                {
                    // Index 1 is the monitor with ID 2.
                    Select(ui, 1);
                    ui.Click("cmsReadAllParameters");
                    // TimerEvent back at 0 marks the end of the read sequence; up to 20 s is
                    // allowed, and the program log becomes the failure message.
                    Assert.True(ui.WaitFor(() => ui.Main.TimerEvent == 0, 20000), ControlModeTests.Log(ui));
                    ui.Run(() =>
                    {
                        Assert.Equal("100%", ui.Get<ToolStripStatusLabel>("tsslProgress").Text);
                        Assert.Equal(70, ui.Get<HScrollBar>("hsbVideoBrightness").Value);
                        // Raw brightness 70 is shown as 70 - 50 = 20, followed by a space.
                        Assert.Equal("20 ", ui.Get<TextBox>("tbVideoBrightness").Text);
                        Assert.Equal(100, ui.Get<HScrollBar>("hsbAudioVolume").Value);
                        Assert.Equal(2, ui.Get<ComboBox>("cbFuncGamma").SelectedIndex);
                        Assert.Equal(1, ui.Get<ComboBox>("cbPipEn").SelectedIndex);
                        Assert.StartsWith("STUDIO", ui.Get<TextBox>("tbUMDChar").Text);
                        // The Set ID combo index equals the monitor ID, 2.
                        Assert.Equal(2, ui.Get<ComboBox>("cbFuncSetID").SelectedIndex);
                    });
                    Assert.Equal(70, ui.Main.cVal[0, 1].Brightness);
                    // Reading must send no SET to any monitor and no GET other than STATUS to
                    // monitor 1.
                    lock (s.Log) Assert.DoesNotContain(s.Log, l => l.Contains("<- SET") || (l.StartsWith("#1 <- GET") && !l.Contains("STATUS")));
                }
            }
            finally { s.Stop(); }
        }

        [Fact]
        public void TypedValuesAreClampedAndSetIdZeroIsRefused()
        {
            Server s = Stub.Start(IP, 1, 2);
            try
            {
                using (var ui = new Ui())
                {
                    Select(ui, 0);
                    HScrollBar bar = ui.Get<HScrollBar>("hsbVideoBrightness");
                    // A scroll bar set by the user stops at Maximum - LargeChange + 1, so that is
                    // the highest value a typed number can reach.
                    int top = ui.Run(() => bar.Maximum - bar.LargeChange + 1);
                    // The picture boxes show raw - 50: Enter takes and shows the shown value, and sends it again.
                    Return(ui, "tbVideoBrightness", "250");
                    // Typing 250 clamps the bar to top, and the box is rewritten with the shown
                    // value top - 50.
                    Assert.Equal(top, ui.Run(() => bar.Value));
                    Assert.Equal((top - 50) + " ", ui.Run(() => ui.Get<TextBox>("tbVideoBrightness").Text));
                    Assert.True(ui.WaitFor(() => Has(s, 1, ePARAM.BRIGHTNESS, top)));
                    Return(ui, "tbVideoBrightness", "");
                    // Enter on an empty box leaves the bar at 49, and 49 is also sent.
                    Assert.Equal(49, ui.Run(() => bar.Value));
                    Assert.True(ui.WaitFor(() => Has(s, 1, ePARAM.BRIGHTNESS, 49)));
                    ui.Run(() => bar.Value = 70);
                    Assert.True(ui.WaitFor(() => Has(s, 1, ePARAM.BRIGHTNESS, 70)));
                    // The stub's value is changed behind the program's back; Enter on the
                    // unchanged box ("20 ", raw 70) must send 70 again and not skip it as
                    // unchanged.
                    s.Monitors[1].Set("BRIGHTNESS", 0);
                    Return(ui, "tbVideoBrightness", ui.Run(() => ui.Get<TextBox>("tbVideoBrightness").Text));
                    Assert.Equal("20 ", ui.Run(() => ui.Get<TextBox>("tbVideoBrightness").Text));
                    Assert.True(ui.WaitFor(() => Has(s, 1, ePARAM.BRIGHTNESS, 70)));
                    // Volume has no offset: 30 typed reaches the stub as 30.
                    Return(ui, "tbAudioVolume", "30");
                    Assert.True(ui.WaitFor(() => Has(s, 1, ePARAM.VOLUME, 30)));

                    // Set ID 0 is refused with a message; after a short pump the stub still holds
                    // 1 and no SET SETID line was logged.
                    Pick(ui, "cbFuncSetID", 0);
                    Assert.Contains("Error : SetID cannot use the #0", ui.Messages);
                    ui.Pump(300);
                    Assert.True(Has(s, 1, ePARAM.SETID, 1));
                    lock (s.Log) Assert.DoesNotContain(s.Log, l => l.Contains("SET SETID"));

                    // A stored value the bar cannot take stops the loading, and the controls still send.
                    ui.Run(() => ui.Main.cVal[0, 0].Brightness = 300);
                    ui.Call("IconDown", ui.Main.MonIcons[0, 0], new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                    Pick(ui, "cbFuncGamma", 2);
                    Assert.True(ui.WaitFor(() => Has(s, 1, ePARAM.GAMMA, 2)));
                }
            }
            finally { s.Stop(); }
        }

        [Fact]
        public void TheFourKModelHasItsOwnInputsAndCodes()
        {
            Server s = Stub.Start(IP, 1, 2);
            try
            {
                using (var ui = new Ui())
                {
                    Select(ui, 0, "BVB4K");
                    ui.Run(() =>
                    {
                        Assert.True(ui.Get<RadioButton>("rbQuad").Visible);
                        Assert.False(ui.Get<RadioButton>("rbCVBS1").Visible);
                        Assert.True(ui.Get<Button>("bSFPModule").Enabled);
                        Assert.False(ui.Get<RadioButton>("rbPipCVBS1").Enabled);
                    });
                    ui.Click("rbHDMI");
                    // On this model HDMI is sent as input 8 and Quad as input 12.
                    Assert.True(ui.WaitFor(() => s.Monitors[1].Input == 8));
                    ui.Click("rbQuad");
                    Assert.True(ui.WaitFor(() => s.Monitors[1].Input == 12));

                    Assert.True(ui.WaitFor(() => ui.Main.cMon[0, 1].Status == 1));
                    // Switching the other monitor to X-132 and selecting it reverses each of the
                    // control states checked above.
                    ui.Run(() => ui.Main.cMon[0, 1].Model = "X-132");
                    ui.Call("IconDown", ui.Main.MonIcons[0, 1], new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                    ui.Run(() =>
                    {
                        Assert.False(ui.Get<RadioButton>("rbQuad").Visible);
                        Assert.True(ui.Get<RadioButton>("rbCVBS1").Visible);
                        Assert.False(ui.Get<Button>("bSFPModule").Enabled);
                        Assert.False(ui.Get<RadioButton>("rbPipHDMI").Enabled);
                        Assert.True(ui.Get<RadioButton>("rbPipSDI1").Enabled);
                    });
                }
            }
            finally { s.Stop(); }
        }
    }
}
