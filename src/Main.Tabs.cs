/*
 * Turns clicks on the selected monitor's control tab into POWER, INPUT, SET and KEY commands, and
 * adapts the tab to the monitor model. Every method works on cMon and cVal at [CurPageNum,
 * selectedMon]. ControlClickEvent and ReadGroup do nothing when selectedMon is -1. The source
 * radios, the PIP radios and the eSource values are paired by position, so the three lists must
 * keep the same order. ReadGroup turns a menu text into a list of parameters to GET and leaves it
 * in readList with progress state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace System_Controller
{
    public partial class Main : Form
    {
        /// <summary>The "Read [group]" menu texts and the parameter range each one reads.</summary>
        private static readonly Tuple<string, ePARAM, ePARAM>[] readGroups =
        {
            Tuple.Create("Adjust", ePARAM.BRIGHTNESS, ePARAM.RF_SHARPNESS),
            Tuple.Create("Color", ePARAM.COLORTEMP, ePARAM.USERBLUE),
            Tuple.Create("Filter", ePARAM.PEAKING_FILTER, ePARAM.PEAKING_LEVEL),
            Tuple.Create("Video", ePARAM.SCAN, ePARAM.FALSECOLOR),
            Tuple.Create("Audio Adjust", ePARAM.AUDIOOUTPUT1, ePARAM.VOLUME),
            Tuple.Create("SDI", ePARAM.AUDIOGROUP1, ePARAM.AUDIOOUPUTCH2),
            Tuple.Create("Level Meter", ePARAM.AUDIOLEVEL, ePARAM.AUDIO_LV_TYPE),
            Tuple.Create("Loudness", ePARAM.AUDIOLOUDNESS, ePARAM.LKFS_TARGET),
            Tuple.Create("Marker", ePARAM.MARKER, ePARAM.MARKERSAFETYCOLOR),
            Tuple.Create("Timecode", ePARAM.TIMECODE, ePARAM.TC_TONE),
            Tuple.Create("UMD", ePARAM.UMD, ePARAM.UMD_BG),
            Tuple.Create("UMD", ePARAM.UMD_CHAR, ePARAM.UMD_CHAR),
            Tuple.Create("Input ID", ePARAM.INFOMASSAGE, ePARAM.INPUTNAMEEN),
            Tuple.Create("Load/Save", ePARAM.USERLOAD, ePARAM.USERSAVE),
            Tuple.Create("Screen", ePARAM.DIM_LEVEL, ePARAM.TESTPATTERN),
            Tuple.Create("Controller", ePARAM.FRONTLED, ePARAM.REMOTELOCK),
            Tuple.Create("Caption", ePARAM.CAPTIONSEL, ePARAM.CAPTION708MODE),
            Tuple.Create("Waveform", ePARAM.WFM_FORMAT, ePARAM.WFMLINE_SEL),
            Tuple.Create("Set ID", ePARAM.SETID, ePARAM.SETID),
            Tuple.Create("PIP", ePARAM.PIPEN, ePARAM.SOUNDSRC),
        };

        /// <summary>The input radios in eSource order (CVBS1 .. SDI2).</summary>
        private RadioButton[] SourceRadios()
        {
            // Index i here, in PipRadios and in Enum.GetValues(typeof(eSource)) names the same
            // input, so a position becomes a code: index 4, rbRGB, gives 7.
            return new RadioButton[] { rbCVBS1, rbCVBS2, rbCVBS3, rbSVIDEO, rbRGB, rbYPbPr, rbPC, rbHDMI, rbDVI, rbSDI1, rbSDI2 };
        }

        /// <summary>The inputs the BVB4K does not have.</summary>
        private RadioButton[] SourcesNotOn4K()
        {
            // HDMI, SDI1 and SDI2 are left out, so on a BVB4K those three stay visible with rbQuad
            // added.
            return new RadioButton[] { rbCVBS1, rbCVBS2, rbCVBS3, rbSVIDEO, rbRGB, rbYPbPr, rbPC, rbDVI };
        }

        /// <summary>
        /// Same order as SourceRadios, so pip[i] is the PIP choice for the input of src[i].
        /// </summary>
        private RadioButton[] PipRadios()
        {
            return new RadioButton[] { rbPipCVBS1, rbPipCVBS2, rbPipCVBS3, rbPipSVIDEO, rbPipRGB, rbPipYPbPr, rbPipPC, rbPipHDMI, rbPipDVI, rbPipSDI1, rbPipSDI2 };
        }

        /// <summary>
        /// Shared click handler of the control tab; the first matching case wins, in the order
        /// power, input, PIP source, remote key, load, save.
        /// </summary>
        private void ControlClickEvent(object sender, EventArgs e)
        {
            // The matrix window opens even with no monitor selected; every other control needs
            // one.
            if (sender == bSFPModule) { fMatrix.Show(); return; }
            if (selectedMon == -1) return;

            Array codes = Enum.GetValues(typeof(eSource));
            // Remote key codes: 1 + the index in this list.
            int key = Array.IndexOf(new object[] { bMenu, bUp, bDown, btLeft, btRight, bSelect, bScan, bMarker, bWaveform, bHVDelay, bLevelmeter, bAdjust,
                bFunction1, bFunction2, bFunction3, bFunction4, bFunction5, bFunction6 }, sender);
            int src = Array.IndexOf(SourceRadios(), sender);
            int pip = Array.IndexOf(PipRadios(), sender);
            int input = -1;

            // rb2SI sends input code 13 whatever the model.
            if (sender == rb2SI) input = 13;
            else if (cMon[CurPageNum, selectedMon].Model == "BVB4K")
            {
                // On a BVB4K the code is 8 plus the position here, not the eSource value: rbHDMI
                // gives 8, rbSDI1 10, rbQuad 12. Other senders leave input at -1.
                int k4 = Array.IndexOf(new object[] { rbHDMI, null, rbSDI1, rbSDI2, rbQuad }, sender);
                if (k4 >= 0) input = k4 + 8;
            }
            else if (src >= 0) input = (int)codes.GetValue(src);

            if (sender == ckbPower)
            {
                cMon[CurPageNum, selectedMon].Status = ckbPower.Checked ? 1 : 0;
                ckbPower.BackColor = ckbPower.Checked ? Color.PaleGreen : Color.IndianRed;
                SendCommand(eCMD.POWER, (byte)cMon[CurPageNum, selectedMon].Status, 0);
            }
            else if (input != -1)
            {
                cMon[CurPageNum, selectedMon].Input = input;
                SendCommand(eCMD.INPUT, (byte)input, 0);
                // Refreshes the PIP radios so the new main input can no longer be picked as the
                // PIP source.
                PipSource();
            }
            else if (pip >= 0)
            {
                // The stored PIP source is the eSource value at the radio's position, e.g.
                // rbPipHDMI gives 11.
                cVal[CurPageNum, selectedMon].PipSource = (int)codes.GetValue(pip);
                SendCommand(eCMD.SET, (byte)ePARAM.PIPSOURCE, (byte)cVal[CurPageNum, selectedMon].PipSource);
            }
            else if (key >= 0)
            {
                // Key codes start at 1: bMenu sends 1, bFunction6 sends 18.
                SendCommand(eCMD.KEY, (byte)(key + 1), 0);
            }
            else if (sender == bFuncLoad && cbFuncLoad.SelectedIndex >= 0)
            {
                // Nothing is sent while no slot is selected; the slot index itself is the value
                // byte.
                cVal[CurPageNum, selectedMon].UserRoad = cbFuncLoad.SelectedIndex;
                SendCommand(eCMD.SET, (byte)ePARAM.USERLOAD, (byte)cbFuncLoad.SelectedIndex);
            }
            else if (sender == bFuncSave && cbFuncSave.SelectedIndex >= 0)
            {
                cVal[CurPageNum, selectedMon].UserSave = cbFuncSave.SelectedIndex;
                SendCommand(eCMD.SET, (byte)ePARAM.USERSAVE, (byte)cbFuncSave.SelectedIndex);
            }
        }

        private void ContorlTabTypeOfModel()
        {
            // A null model counts as "", so Contains below can't throw and no 4K or 3G feature is
            // enabled.
            string model = cMon[CurPageNum, selectedMon].Model ?? "";
            bool k4 = model == "BVB4K";

            foreach (RadioButton rb in SourcesNotOn4K())
                rb.Visible = !k4;
            rbQuad.Visible = k4;
            // The matrix panel, its read button and the SFP button are usable only on a BVB4K or
            // on a model whose name contains "3G".
            fMatrix.pMatrix.Enabled = fMatrix.bMatrixRead.Enabled = bSFPModule.Enabled = k4 || model.Contains("3G");
            PipSource();
        }

        /// <summary>Enables the PIP sources the model has, except the main input, and checks the current one.</summary>
        private void PipSource()
        {
            RadioButton[] src = SourceRadios(), pip = PipRadios();
            Array codes = Enum.GetValues(typeof(eSource));
            bool k4 = cMon[CurPageNum, selectedMon].Model == "BVB4K";
            for (int i = 0; i < pip.Length; i++)
            {
                // The model decides, not Visible: a radio on a tab page not showing reports Visible false.
                bool has = !k4 || Array.IndexOf(SourcesNotOn4K(), src[i]) < 0;
                // A PIP radio is disabled when the model lacks that input or when it is the
                // checked main input.
                pip[i].Enabled = has && !src[i].Checked;
                // A PipSource of -1 matches no code, so then no PIP radio is checked.
                pip[i].Checked = (int)codes.GetValue(i) == cVal[CurPageNum, selectedMon].PipSource;
            }
        }

        private void NullControlsValue(Control.ControlCollection Controls)
        {
            // bWriteValue is true during the clearing and goes back to the caller's value
            // afterwards, also when this recurses.
            bool write = bWriteValue;
            bWriteValue = true;
            foreach (Control c in Controls)
            {
                // Only a control of none of these types is searched for children, which reaches
                // value controls inside group boxes and panels.
                if (c is ComboBox) ((ComboBox)c).SelectedIndex = -1;
                else if (c is TextBox) c.Text = "";
                else if (c is HScrollBar) ((HScrollBar)c).Value = 0;
                else if (c is RadioButton) ((RadioButton)c).Checked = false;
                else if (c is CheckBox) ((CheckBox)c).Checked = false;
                else if (c.HasChildren) NullControlsValue(c.Controls);
            }
            bWriteValue = write;
        }

        /// <summary>Clamps a typed value to the bar's range and sets the bar, or sends it again when the bar has it already.
        /// The picture bars' boxes show raw - 50, so for them value is the shown one, and so is the result.</summary>
        private int hTextBox_CheckRange(HScrollBar bar, int value)
        {
            // The five picture bars hold 50 more than their boxes show, so a shown 0 is a bar
            // Value of 50.
            int shift = Array.IndexOf(new HScrollBar[] { hsbVideoBrightness, hsbVideoContrast, hsbVideoColor, hsbVideoSharpness, hsbVideoTint }, bar) >= 0 ? 50 : 0;
            // The upper bound Maximum - LargeChange + 1 is the highest Value a user can scroll to.
            // Example: a picture bar with Minimum 0, Maximum 109 and LargeChange 10 allows
            // -50..50; typing 80 gives 50 and sets Value 100.
            value = Math.Max(bar.Minimum - shift, Math.Min(value, bar.Maximum - bar.LargeChange + 1 - shift));
            // Setting Value to the value it already has raises no ValueChanged, so the handler is
            // called directly to send it again.
            if (bar.Value == value + shift) hScrollChangedEvent(bar, EventArgs.Empty);
            bar.Value = value + shift;
            // The clamped shown value lets the caller correct the text box.
            return value;
        }

        private void cmsControlRead_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Escape closes the read menu.
            if (e.KeyCode == Keys.Escape) cmsControlRead.Close();
        }

        /// <summary>Starts the GETs of a "Read [group]" menu text, or of every tab parameter for null.</summary>
        private void ReadGroup(string group)
        {
            // Nothing is read in edit mode or with no monitor selected.
            if (bEditMode || selectedMon == -1) return;

            List<ePARAM> list = new List<ePARAM>();
            foreach (ePARAM p in Enum.GetValues(typeof(ePARAM)))
            {
                // With a null group every code above MATRIX except MUTE is read: UMD_CHAR and
                // everything from BRIGHTNESS on.
                if (group == null && p > ePARAM.MATRIX && p != ePARAM.MUTE) list.Add(p);
                foreach (Tuple<string, ePARAM, ePARAM> g in readGroups)
                {
                    // Menu texts match as "Read [name]" with inclusive ranges. "UMD" has two
                    // entries, so "Read [UMD]" gets UMD..UMD_BG and UMD_CHAR. The list follows the
                    // ascending code order of the enum.
                    if (group == "Read [" + g.Item1 + "]" && p >= g.Item2 && p <= g.Item3) list.Add(p);
                }
            }
            // A text that matches no group reads the status instead.
            if (list.Count == 0) { ReadStatusNow(); return; }

            // ReadGroup sends no frame itself. It stores the list and the monitor it was made for,
            // sets readSent false and TimerEvent to the count, and resets the progress bar to 0 of
            // that count.
            readList = list.ToArray();
            readMon = selectedMon;
            readSent = false;
            TimerEvent = readList.Length;
            tssbProgress.Maximum = readList.Length;
            tssbProgress.Value = 0;
            tsslProgress.Text = "00%";
        }
    }
}
