using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace System_Controller.Tests
{
    public class DesignerTests
    {
        static IEnumerable<T> All<T>(Control c) where T : Control
        {
            foreach (Control k in c.Controls)
            {
                if (k is T) yield return (T)k;
                foreach (T t in All<T>(k)) yield return t;
            }
        }

        [Fact]
        public void ControlTabsHoldTheirGroupsAndEveryComboHasItems()
        {
            using (var ui = new Ui())
            {
                ui.Run(() =>
                {
                    Assert.Same(ui.Get<TabPage>("tpAudio"), ui.Get<GroupBox>("gbAudioSDI").Parent);
                    Assert.Same(ui.Get<GroupBox>("gbAudio"), ui.Get<HScrollBar>("hsbAudioVolume").Parent);
                    Assert.Same(ui.Get<GroupBox>("gbUMD"), ui.Get<TextBox>("tbUMDChar").Parent);
                    Assert.Equal(16, ui.Get<TextBox>("tbUMDChar").MaxLength);
                    Assert.Same(ui.Get<TabPage>("tpMarker"), ui.Get<GroupBox>("gbTimecode").Parent);
                    Assert.Same(ui.Get<GroupBox>("gbFuncSetID"), ui.Get<ComboBox>("cbFuncSetID").Parent);
                    Assert.Same(ui.Get<GroupBox>("gbAdjust"), ui.Get<HScrollBar>("hsbVideoTint").Parent);

                    string[] order = { "gbFuncLoad", "gbFuncScreen", "gbFuncController", "gbFuncCaption", "gbFuncWaveform", "gbFuncSetID" };
                    var tp = ui.Get<TabPage>("tpFunctions");
                    Assert.Equal(6, tp.Controls.Count);
                    int[] tops = order.Select(n => ui.Get<GroupBox>(n)).Select(g => { Assert.Same(tp, g.Parent); return g.Top; }).ToArray();
                    Assert.Equal(tops.OrderBy(t => t), tops);

                    var tc = ui.Get<TabControl>("tcControl");
                    foreach (ComboBox cb in All<ComboBox>(tc))
                    {
                        Assert.True(cb.Items.Count > 0, cb.Name + " has no items");
                    }
                    Assert.Equal("User", ui.Get<ComboBox>("cbVideoColorTemp").Items[1]);
                    Assert.Equal("#99", ui.Get<ComboBox>("cbFuncSetID").Items[99]);
                    Assert.Equal(12, ui.Get<ToolStripComboBox>("cmsFuncCB").Items.Count);
                });
            }
        }

        [Fact]
        public void BarsHoldEveryByteTheyMayGetAndTopValuesLoadToTheEnd()
        {
            using (var ui = new Ui())
            {
                ui.Run(() =>
                {
                    foreach (HScrollBar bar in All<HScrollBar>(ui.Get<TabControl>("tcControl")))
                    {
                        Assert.True(bar.Minimum <= 0, bar.Name);
                        Assert.InRange(bar.Maximum - bar.LargeChange + 1, 63, 255);
                    }

                    var main = ui.Main;
                    main.selectedMon = 0;
                    cValue v = main.cVal[main.CurPageNum, 0];
                    foreach (var f in typeof(cValue).GetFields())
                    {
                        if (f.FieldType == typeof(int) && !f.Name.StartsWith("Function") && !f.Name.StartsWith("GPI")) f.SetValue(v, 0);
                    }
                    v.Brightness = v.Contrast = v.Color = v.Sharpness = v.Tint = v.Volume = v.BackLight = 100;
                    v.UserRed = v.UserGreen = v.UserBlue = 255;
                    v.PeakingLevel = 63;
                    v.AudioGroup2 = 1;
                    v.AudioCh2 = 3;
                    v.SetID = 99;
                    v.PipSoundSrc = 1;
                    ui.Call("WriteControlValue", true);

                    Assert.Equal("50 ", ui.Get<TextBox>("tbVideoTint").Text);
                    Assert.Equal(100, ui.Get<HScrollBar>("hsbAudioVolume").Value);
                    var ch = ui.Get<ComboBox>("cbAudioChannel2");
                    Assert.Equal(new object[] { "CH5", "CH6", "CH7", "CH8" }, ch.Items.Cast<object>().ToArray());
                    Assert.Equal("CH8", ch.Text);
                    Assert.Equal("#99", ui.Get<ComboBox>("cbFuncSetID").Text);
                    Assert.Equal(1, ui.Get<ComboBox>("cbPipAudio").SelectedIndex);
                });
            }
        }
    }
}
