/*
 * Turns edits on the form into monitor commands and manages pages of monitor icons. Enter presses
 * in text boxes, scroll-bar moves and combo-box choices are each matched to a parameter code. The
 * new value is stored in the cVal entry for CurPageNum and selectedMon, then passed to
 * SendCommand. Change handlers return early while TimerEvent is positive or bWriteValue is set, so
 * values written by code are not echoed back to the monitor. Page handlers keep MonCnt, cMon and
 * MonIcons (all indexed by page) in step with the tabs of tcPage, and tcPage_SelectedIndexChanged
 * rebuilds the panel for the page now shown; a map file is parsed line by line to rebuild pages
 * and monitors.
 */
using HLIB.BSCP;
using HLIB.PRPP;
using System;
using System.Drawing;
using System.IO;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace System_Controller
{
	public partial class Main : Form
	{
		/// <summary>
		/// The page-name and UMD boxes are handled first and return, so only the remaining boxes
		/// get the digit filter below. In those, digits and Backspace pass through, every other key
		/// is swallowed, and Return also commits the text.
		/// </summary>
		private void textBox_KeyPress(object sender, KeyPressEventArgs e) {

			if (sender == tbPageName) {	// PAGE NAMING
				if (e.KeyChar == Convert.ToChar(Keys.Return)) {
					// Return only closes the page menu; the tab is already renamed keystroke by
					// keystroke in tbPageName_TextChanged.
					cmsPage.Hide();
					e.Handled = true;
				}
				return;
			} else if (sender == tbUMDChar) {
				if (e.KeyChar == Convert.ToChar(Keys.Return)) {
					// Return sends a UMD command with both numeric arguments zero.
					SendCommand(eCMD.UMD, 0, 0);
					e.Handled = true;
				}
				return;
			}

			if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back)) {
				if (e.KeyChar == Convert.ToChar(Keys.Return)) {
					int _value = 0;
					if (((TextBox)sender).Text != "") {
						// The text written back below ends in a space; it still parses, because
						// integer parsing allows surrounding white space. Empty text becomes -1
						// before the range check.
						_value = Convert.ToInt32(((TextBox)sender).Text);
					} else {
						_value = -1;
					}

					if (sender == tbVideoBrightness) {
						// Each box is clamped against its paired scroll bar by
						// hTextBox_CheckRange, so the bar decides the allowed range.
						_value = hTextBox_CheckRange(hsbVideoBrightness, _value);
					} else if (sender == tbVideoContrast) {
						_value = hTextBox_CheckRange(hsbVideoContrast, _value);
					} else if (sender == tbVideoColor) {
						_value = hTextBox_CheckRange(hsbVideoColor, _value);
					} else if (sender == tbVideoSharpness) {
						_value = hTextBox_CheckRange(hsbVideoSharpness, _value);
					} else if (sender == tbVideoTint) {
						_value = hTextBox_CheckRange(hsbVideoTint, _value);
					} else if (sender == tbVideoUserBlue) {
						_value = hTextBox_CheckRange(hsbVideoUserBlue, _value);
						// bWriteValue is raised around the combo change so that
						// ComboBoxChangedEvent returns at once and no separate COLORTEMP command
						// is sent from here.
						bWriteValue = true; cbVideoColorTemp.SelectedIndex = 1; bWriteValue = false;
					} else if (sender == tbVideoUserGreen) {
						_value = hTextBox_CheckRange(hsbVideoUserGreen, _value);
						bWriteValue = true; cbVideoColorTemp.SelectedIndex = 1; bWriteValue = false;
					} else if (sender == tbVideoUserRed) {
						_value = hTextBox_CheckRange(hsbVideoUserRed, _value);
						bWriteValue = true; cbVideoColorTemp.SelectedIndex = 1; bWriteValue = false;
					} else if (sender == tbVideoPeakingLevel) {
						_value = hTextBox_CheckRange(hsbVideoPeakingLevel, _value);
					} else if (sender == tbAudioVolume) {
						_value = hTextBox_CheckRange(hsbAudioVolume, _value);
					} else if (sender == tbFuncBacklight) {
						_value = hTextBox_CheckRange(hsbFuncBacklight, _value);
					}

					tssbProgress.Value = 0; tssbProgress.Maximum = 1;
					((TextBox)sender).Text = String.Format("{0} ", _value);
				}
				// Handled is set for every key that is neither a digit nor Backspace, Return
				// included, so the box never receives those characters.
				e.Handled = true;
			}
		}
		/// <summary>
		/// Video brightness, color, contrast, sharpness and tint show the bar position minus 50,
		/// while the raw position is stored and sent. For example, position 50 shows "0 " and
		/// position 75 shows "25 ". Volume, backlight, peaking and the user RGB bars show the
		/// position unchanged.
		/// </summary>
		private void hScrollChangedEvent(object sender, EventArgs e) {
			if (TimerEvent > 0 || bWriteValue) {
				return;
			}
			// param starts as CMD_NULL, so a bar not listed below still reaches SendCommand with
			// that code. The position is cast to a single byte for both storage and sending.
			ePARAM param = ePARAM.CMD_NULL; byte value = (byte)((HScrollBar)sender).Value;
			string sValue = ((HScrollBar)sender).Value.ToString();

			if (sender == hsbAudioVolume) {
				param = ePARAM.VOLUME; tbAudioVolume.Text = sValue; cVal[CurPageNum, selectedMon].Volume = value;
			} else if (sender == hsbFuncBacklight) {
				param = ePARAM.DIM_LEVEL; tbFuncBacklight.Text = sValue; cVal[CurPageNum, selectedMon].BackLight = value;
			} else if (sender == hsbVideoBrightness) {
				param = ePARAM.BRIGHTNESS; tbVideoBrightness.Text = String.Format("{0} ", value - 50); cVal[CurPageNum, selectedMon].Brightness = value;
			} else if (sender == hsbVideoColor) {
				param = ePARAM.COLOR; tbVideoColor.Text = String.Format("{0} ", value - 50); cVal[CurPageNum, selectedMon].Color = value;
			} else if (sender == hsbVideoContrast) {
				param = ePARAM.CONTRAST; tbVideoContrast.Text = String.Format("{0} ", value - 50); cVal[CurPageNum, selectedMon].Contrast = value;
			} else if (sender == hsbVideoSharpness) {
				param = ePARAM.RF_SHARPNESS; tbVideoSharpness.Text = String.Format("{0} ", value - 50); cVal[CurPageNum, selectedMon].Sharpness = value;
			} else if (sender == hsbVideoTint) {
				param = ePARAM.NTSC_TINT; tbVideoTint.Text = String.Format("{0} ", value - 50); cVal[CurPageNum, selectedMon].Tint = value;
			} else if (sender == hsbVideoUserRed) {
				param = ePARAM.USERRED; tbVideoUserRed.Text = sValue;
				// Moving any user color bar also sets the color-temperature combo to index 1. Here
				// bWriteValue is not raised around that change.
				cbVideoColorTemp.SelectedIndex = 1; cVal[CurPageNum, selectedMon].UserRed = value;
			} else if (sender == hsbVideoUserGreen) {
				param = ePARAM.USERGREEN; tbVideoUserGreen.Text = sValue;
				cbVideoColorTemp.SelectedIndex = 1; cVal[CurPageNum, selectedMon].UserGreen = value;
			} else if (sender == hsbVideoUserBlue) {
				param = ePARAM.USERBLUE; tbVideoUserBlue.Text = sValue;
				cbVideoColorTemp.SelectedIndex = 1; cVal[CurPageNum, selectedMon].UserBlue = value;
			} else if (sender == hsbVideoPeakingLevel) {
				param = ePARAM.PEAKING_LEVEL; tbVideoPeakingLevel.Text = sValue; cVal[CurPageNum, selectedMon].PeakingLevel = value;
			}
			// The command goes out after the stored value is updated, whatever the sender.
			SendCommand(eCMD.SET, (byte)param, value);
		}
		private void ComboBoxChangedEvent(object sender, EventArgs e) {
			if (TimerEvent > 0 || bWriteValue) {
				return;
			}
			// The combo's SelectedIndex is the value sent. param defaults to MUTE for a combo that
			// matches none of the branches.
			ePARAM param = ePARAM.MUTE; byte value = (byte)((ComboBox)sender).SelectedIndex;

			if (sender == cbVideoColorTemp) {
				param = ePARAM.COLORTEMP; cVal[CurPageNum, selectedMon].ColorTemp = value;
			} else if (sender == cbVideoColorspace) {
				param = ePARAM.COLORSPACE; cVal[CurPageNum, selectedMon].ColorSpace = value;
			} else if (sender == cbVideoPeakingFilter) {
				param = ePARAM.PEAKING_FILTER; cVal[CurPageNum, selectedMon].PeakingFilter = value;
			} else if (sender == cbVideoPeakingColor) {
				param = ePARAM.PEAKING_COLOR; cVal[CurPageNum, selectedMon].PeakingColor = value;
			} else if (sender == cbVideoAspect) {
				// The aspect index is shifted up by one before it is stored and sent. For example,
				// list entry 0 goes out as 1 and entry 2 as 3.
				param = ePARAM.SCALEMODE; ++value; cVal[CurPageNum, selectedMon].Aspect = value;
			} else if (sender == cbVideoColorOnly) {
				param = ePARAM.COLORONLY; cVal[CurPageNum, selectedMon].ColorOnly = value;
			} else if (sender == cbVideoNR) {
				param = ePARAM.NOISEREDUCTION; cVal[CurPageNum, selectedMon].NR = value;
			} else if (sender == cbVideoScan) {
				param = ePARAM.SCAN; cVal[CurPageNum, selectedMon].Scan = value;
			} else if (sender == cbVideoFalseColor) {
				param = ePARAM.FALSECOLOR; cVal[CurPageNum, selectedMon].FalseColor = value;
			} else if (sender == cbAudioMainOut) {
				param = ePARAM.AUDIOOUTPUT1; cVal[CurPageNum, selectedMon].AudioOut = value;
			} else if (sender == cbAudioGroup1) {
				param = ePARAM.AUDIOGROUP1; cVal[CurPageNum, selectedMon].AudioGroup1 = value;
				// After the group is stored, setAudioChItem is called with 0 for the first group
				// and 1 for the second.
				setAudioChItem(0);
			} else if (sender == cbAudioGroup2) {
				param = ePARAM.AUDIOGROUP2; cVal[CurPageNum, selectedMon].AudioGroup2 = value;
				setAudioChItem(1);
			} else if (sender == cbAudioChannel1) {
				param = ePARAM.AUDIOOUPUTCH1; cVal[CurPageNum, selectedMon].AudioCh1 = value;
			} else if (sender == cbAudioChannel2) {
				param = ePARAM.AUDIOOUPUTCH2; cVal[CurPageNum, selectedMon].AudioCh2 = value;
			} else if (sender == cbAudioLV) {
				param = ePARAM.AUDIOLEVEL; cVal[CurPageNum, selectedMon].Levelmeter = value;
			} else if (sender == cbAudioLvPos) {
				param = ePARAM.AUDIO_LV_POS; cVal[CurPageNum, selectedMon].LvPos = value;
			} else if (sender == cbAudioLvScale) {
				param = ePARAM.AUDIO_LV_SCALE; cVal[CurPageNum, selectedMon].LvScale = value;
			} else if (sender == cbAudioLvSize) {
				param = ePARAM.AUDIO_LV_SIZE; cVal[CurPageNum, selectedMon].LvSize = value;
			} else if (sender == cbAudioLvType) {
				param = ePARAM.AUDIO_LV_TYPE; cVal[CurPageNum, selectedMon].LvType = value;
			} else if (sender == cbAudioLoudnessEn) {
				param = ePARAM.AUDIOLOUDNESS; cVal[CurPageNum, selectedMon].Loudness = value;
			} else if (sender == cbAudioLoudnessTarget) {
				param = ePARAM.LKFS_TARGET; cVal[CurPageNum, selectedMon].LKFS = value;
			} else if (sender == cbMarkerEn) {
				param = ePARAM.MARKER; cVal[CurPageNum, selectedMon].Marker = value;
			} else if (sender == cbMarkerSafety) {
				param = ePARAM.MARKERSAFETY; cVal[CurPageNum, selectedMon].Safety = value;
			} else if (sender == cbMarkerCenter) {
				param = ePARAM.MARKERCENTER; cVal[CurPageNum, selectedMon].CenterMarker = value;
			} else if (sender == cbMarkerWidth) {
				param = ePARAM.MARKERWIDTH; cVal[CurPageNum, selectedMon].MarkerWidth = value;
			} else if (sender == cbMarkerLine) {
				param = ePARAM.MARKERLINECOLOR; cVal[CurPageNum, selectedMon].MarkerColor = value;
			} else if (sender == cbMarkerSafetyLine) {
				param = ePARAM.MARKERSAFETYCOLOR; cVal[CurPageNum, selectedMon].SafetyColor = value;
			} else if (sender == cbTimecodeEn) {
				param = ePARAM.TIMECODE; cVal[CurPageNum, selectedMon].Timecode = value;
			} else if (sender == cbTimecodeSize) {
				param = ePARAM.TC_SIZE; cVal[CurPageNum, selectedMon].TC_SIZE = value;
			} else if (sender == cbTimecodePos) {
				param = ePARAM.TC_POS; cVal[CurPageNum, selectedMon].TC_POS = value;
			} else if (sender == cbTimecodeTrans) {
				param = ePARAM.TC_TONE; cVal[CurPageNum, selectedMon].TC_TONE = value;
			} else if (sender == cbUMDEn) {
				param = ePARAM.UMD; cVal[CurPageNum, selectedMon].UMD = value;
			} else if (sender == cbUMDPos) {
				param = ePARAM.UMD_POS; cVal[CurPageNum, selectedMon].UMD_POS = value;
			} else if (sender == cbUMDFgColor) {
				param = ePARAM.UMD_FG; cVal[CurPageNum, selectedMon].UMD_FG = value;
			} else if (sender == cbUMDBgColor) {
				param = ePARAM.UMD_BG; cVal[CurPageNum, selectedMon].UMD_BG = value;
			} else if (sender == cbInputID) {
				param = ePARAM.INFOMASSAGE; cVal[CurPageNum, selectedMon].InputID = value;
			} else if (sender == cbIDStyle) {
				param = ePARAM.INPUTNAMEEN; cVal[CurPageNum, selectedMon].IDStyle = value;
			} else if (sender == cbFuncLoad) {
				param = ePARAM.USERLOAD; cVal[CurPageNum, selectedMon].UserRoad = value;
			} else if (sender == cbFuncSave) {
				param = ePARAM.USERSAVE; cVal[CurPageNum, selectedMon].UserSave = value;
			} else if (sender == cbFuncGamma) {
				param = ePARAM.GAMMA; cVal[CurPageNum, selectedMon].Gamma = value;
			} else if (sender == cbFuncIPmode) {
				param = ePARAM.IPMODE; cVal[CurPageNum, selectedMon].IpMode = value;
			} else if (sender == cbFuncDithering) {
				param = ePARAM.DITHERING; cVal[CurPageNum, selectedMon].Dithering = value;
			} else if (sender == cbFuncPattern) {
				param = ePARAM.TESTPATTERN; cVal[CurPageNum, selectedMon].Pattern = value;
			} else if (sender == cbFuncFrontLed) {
				param = ePARAM.FRONTLED; cVal[CurPageNum, selectedMon].FrontLed = value;
			} else if (sender == cbFuncLocalEn) {
				param = ePARAM.KEYLOCK; cVal[CurPageNum, selectedMon].KeyLock = value;
			} else if (sender == cbFuncRemoteEn) {
				param = ePARAM.REMOTELOCK; cVal[CurPageNum, selectedMon].RemoteLock = value;
			} else if (sender == cbFuncCaptionEn) {
				param = ePARAM.CAPTIONSEL; cVal[CurPageNum, selectedMon].Caption = value;
			} else if (sender == cbFuncCaption608) {
				param = ePARAM.CAPTIONMODE; cVal[CurPageNum, selectedMon].Caption608 = value;
			} else if (sender == cbFuncCaption708) {
				param = ePARAM.CAPTION708MODE; cVal[CurPageNum, selectedMon].Caption708 = value;
			} else if (sender == cbFuncWaveform) {
				param = ePARAM.WFM_FORMAT; cVal[CurPageNum, selectedMon].Waveform = value;
			} else if (sender == cbFuncWfmLineSel) {
				param = ePARAM.WFMLINE_SEL; cVal[CurPageNum, selectedMon].WfmLineSel = value;
			} else if (sender == cbFuncWfmVactorColor) {
				param = ePARAM.VECTORCOLOR; cVal[CurPageNum, selectedMon].WfmVactorColor = value;
			} else if (sender == cbFuncSetID) {
				// Picking the ID already stored does nothing, and index 0 is refused. In both
				// refusal cases the combo is put back to the stored ID. If that reset raises this
				// handler again, the first check returns because the index now matches.
				if (cbFuncSetID.SelectedIndex == cVal[CurPageNum, selectedMon].SetID) {
					return;
				} else if (cbFuncSetID.SelectedIndex == 0) {
					MessageBox.Show("Error : SetID cannot use the #0");
					cbFuncSetID.SelectedIndex = cVal[CurPageNum, selectedMon].SetID;
					return;
				}

				DialogResult MsgResult = MessageBox.Show("Are you sure that you would like to set New SetID?", "Wanning", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (MsgResult == DialogResult.No) {
					cbFuncSetID.SelectedIndex = cVal[CurPageNum, selectedMon].SetID;
					return;
				}

				// The new ID is stored only after the user answers Yes.
				param = ePARAM.SETID; cVal[CurPageNum, selectedMon].SetID = value;
			} else if (sender == cbPipEn) {
				param = ePARAM.PIPEN; cVal[CurPageNum, selectedMon].PipEn = value;
			} else if (sender == cbPipAspect) {
				param = ePARAM.PIPSIZE; cVal[CurPageNum, selectedMon].PipSize = value;
			} else if (sender == cbPipPos) {
				param = ePARAM.PIPLOCATE; cVal[CurPageNum, selectedMon].PipPos = value;
			} else if (sender == cbPipBlend) {
				param = ePARAM.PIPBLEND; cVal[CurPageNum, selectedMon].PipBlend = value;
			} else if (sender == cbPipAudio) {
				param = ePARAM.SOUNDSRC; cVal[CurPageNum, selectedMon].PipSoundSrc = value;
			}
			SendCommand(eCMD.SET, (byte)param, value);
		}
		/// <summary>
		/// The menu's text picks the parameter: Function1 to Function6 map to 91 to 96, and any
		/// other text leaves 0. A negative index, meaning nothing is selected, returns before any
		/// mapping.
		/// </summary>
		private void cmsFunctionsSelectedChangedEvent(object sender, EventArgs e) {
			byte param = 0; byte value = 0;
			if (cmsFuncCB.SelectedIndex < 0) { return; } value = (byte)cmsFuncCB.SelectedIndex;

			if (cmsFunctions.Text == "Function1") { param = 91;
			} else if (cmsFunctions.Text == "Function2") { param = 92;
			} else if (cmsFunctions.Text == "Function3") { param = 93;
			} else if (cmsFunctions.Text == "Function4") { param = 94;
			} else if (cmsFunctions.Text == "Function5") { param = 95;
			} else if (cmsFunctions.Text == "Function6") { param = 96;
			}
			// Because && binds tighter than ||, the three ReceivedData checks form one group.
			// Sending is skipped while TimerEvent is positive, while bWriteValue is set, or when
			// all of the first three received bytes are non-zero.
			if (TimerEvent > 0 || bWriteValue || ReceivedData[0] != 0 && ReceivedData[1] != 0 && ReceivedData[2] != 0) {
				return;
			}
			SendCommand(eCMD.SET, param, value);
		}
		/// <summary>
		/// Views are cleared first, while MonCnt still holds the current page's count that the loop
		/// depends on. Then all 10 pages are reset, each with 99 default cProduct slots whose IDs
		/// run from 1 to 99 (j + 1), and every SendIDX is zeroed.
		/// </summary>
		public void newMap() {
			for (int i = 0; i < MonCnt[CurPageNum]; i++) {
				clearInformationView(i);
				clearControlListView(i);
			}
			bEditMode = true;
			for (int i = 0; i < 10; i++) {
				MonCnt[i] = 0; SendIDX[i] = 0;
				for (int j = 0; j < 99; j++) {
					cMon[i, j] = new cProduct("PVB-224-3G", "Monitor" + j, j + 1, 0, "", "", "", 3, 0, 2);
				}
			}
			// Tabs are removed from the end so the indexes stay valid. With 4 pages, i = 1, 2, 3
			// removes tabs 3, 2 and 1, leaving tab 0.
			for (int i = 1; i < totalPageNum; i++) {
				tcPage.TabPages.RemoveAt(totalPageNum - i);
			}

			tcPage.TabPages[0].Text = "Page1"; totalPageNum = 1;
			pControlPanel.Controls.Clear();
			// This is the same call the Edit Mode menu item makes.
			change2ControlMode(false);
			ShowControlTapIcons(false);
			writeControlListViewItems();
		}
		/// <summary>
		/// Each menu item has its own if, and a sender matches at most one of them. Dialogs opened
		/// with ShowDialog block until closed; those opened with Show do not.
		/// </summary>
		private void MenuStrip_Click(object sender, EventArgs e) {
			if (sender == msAbout) {
				fAbout.Show();
			}
			if (sender == msNew) {
				DialogResult MsgResult = MessageBox.Show("Are you sure that you would like to start new setting?", "Wanning", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (MsgResult == DialogResult.No) { return; }
				// newMap runs only after the user confirms with Yes.
				newMap();
			}
			// ctcp is closed before the application is told to exit.
			if (sender == msExit) { ctcp.Close(); Application.Exit(); Close(); }
			//// MODE()			
			if (sender == msEditMode) {
				change2ControlMode(false);
			}

			if (sender == msControlMode) {
				change2ControlMode(true);
			}
			// OPTION()
			if (sender == msFunctionKey) { fFunc.Show(); }
			if (sender == msGPI) { fGPI.Show(); }
			if (sender == msVideoWall) { fGPI.Show(); }
			if (sender == msMatrix) { fMatrix.Show(); }
			if (sender == msNetwork) { fNetwork.ShowDialog(); }
			if (sender == msShortcuts) { fShortcut.Show(); }
			// FIRMWARE()
			if (sender == msFpgaExpress) { fFpgaFlash.ShowDialog(); }
			if (sender == msFlashExpress) { fFlashExpress.ShowDialog(); }
			if (sender == msPRC400) { fPRC400.ShowDialog(); }
			//// EDIT()
			if (sender == msAdd) { showAddDelete(false, true); }
			if (sender == msProperties) { fProperties.formShowed = false; showProperties(); }
			if (sender == msDelete) { showAddDelete(false, false); }
			// The new page is named by count and appended at the end. For example, with 3 pages
			// this adds "Page4" at index 3.
			if (sender == msAddPage) { AddPage("Page" + (totalPageNum + 1).ToString(), totalPageNum); }
			if (sender == msDeletePage) { DeletePage(tcPage.SelectedIndex); }
			if (sender == msUserLevel) {
				// The same user-level dialog is reused, so its password box, title and button text
				// are reset before each showing.
				fUserLevel.tbPassword.Text = "";
				fUserLevel.Text = "User Level"; fUserLevel.bChangePin.Text = "Change Pin";
				fUserLevel.ShowDialog();
			}
			// WIZZARD()
			if (sender == msInstallationWizard) { fInstallAssistant.ShowDialog(); }
		}
		/// <summary>
		/// Edit-menu items are enabled by selection state. With more than one monitor selected,
		/// only Delete is enabled. With none (selectedMon is -1), only Add is enabled. With exactly
		/// one, Properties and Delete are enabled.
		/// </summary>
		private void DropDownOpening(object sender, EventArgs e) {
			if (multiSelected > 1) {
				msDelete.Enabled = true;
				msAdd.Enabled = msProperties.Enabled = false;
			} else if (selectedMon == -1) {
				msProperties.Enabled = msDelete.Enabled = false;
				msAdd.Enabled = true;
			} else {
				msProperties.Enabled = msDelete.Enabled = true;
				msAdd.Enabled = false;
			}
		}
		/// <summary>
		/// Tabs are normally 100 by 20. If TabCount times 100 exceeds the control's height minus
		/// 20, the width shrinks to height / totalPageNum − 3. For example, a height of 420 with 5
		/// tabs gives 500 &gt; 400, so the width becomes 420 / 5 − 3 = 81.
		/// </summary>
		private void reSizeTabItemSize() {
			int tabHeight = 100;
			if (tcPage.Height <= 0) {
				return;//the control has no height or even as a result of resizing"
			}
			if ((tabHeight * tcPage.TabCount) > (tcPage.Height - 20)) {// 20 is width of the tap sort button
				tabHeight = tcPage.Height / totalPageNum - 3;
				tcPage.ItemSize = new Size(tabHeight, 20);
			} else {
				// The size is only reassigned when it has changed, restoring width 100 once the
				// tabs fit again.
				if (tcPage.ItemSize.Width != 100){ tcPage.ItemSize = new Size(tabHeight, 20); }
			}
		}
		public void AddPage(string Name, int Index) {
			// The limit is 8 pages; at or past it, the count is clamped and nothing is added.
			if (totalPageNum >= 8) {
				totalPageNum = 8;
				MessageBox.Show("Cannot make more than 8 page.");
				return;
			}
			// Index 0 only renames the first tab, which is how the first "T" line of a loaded file
			// names page 0. A higher index resets that page's 99 slots and count, then appends a
			// tab, and only this branch raises totalPageNum.
			if (Index > 0) {
				for (int i = 0; i < 99; i++) {
					cMon[Index, i] = new cProduct("PVB-224-3G", "Monitor" + i, i + 1, 0, "", "", "", 3, 0, 2);
				}
				MonCnt[Index] = 0;
				tcPage.TabPages.Add(Name);
				totalPageNum++;
			} else {
				tcPage.TabPages[0].Text = Name;
			}

			if(totalPageNum > 1){ msDeletePage.Enabled = true; }
			reSizeTabItemSize();
		}
		/// <summary>
		/// Every later page is shifted down one slot. cMon entries are copied field by field into
		/// new cProduct objects, and MonIcons references are moved as they are. For example,
		/// deleting page 1 of 3 copies page 2 into slot 1. Slots beyond the copied count keep their
		/// earlier contents.
		/// </summary>
		private void DeletePage(int selIndex) {
			for (int i = selIndex; i < totalPageNum; i++) {
				for (int j = 0; j < MonCnt[i + 1]; j++) {
					cMon[i, j] = new cProduct(cMon[i + 1, j].Model, cMon[i + 1, j].Name, cMon[i + 1, j].ID, cMon[i + 1, j].Interface, cMon[i + 1, j].ComPort, cMon[i + 1, j].MyIP, cMon[i + 1, j].TargetIP, cMon[i + 1, j].Status, cMon[i + 1, j].Input, cMon[i + 1, j].Locked);
					MonIcons[i, j] = MonIcons[i + 1, j];
				}
				MonCnt[i] = MonCnt[i + 1];
			}
			tcPage.TabPages.RemoveAt(selIndex);
			// The last used page slot is emptied because its monitors now live one slot lower.
			MonCnt[totalPageNum - 1] = 0;
			// The selection can stay at the same index, which raises no event: the panel is
			// rebuilt for the page that now stands there.
			tcPage_SelectedIndexChanged(tcPage, EventArgs.Empty);

			// The count is lowered only after the panel has been rebuilt for the page now
			// selected.
			totalPageNum--;
			if (totalPageNum == 1) { msDeletePage.Enabled = false; }

			reSizeTabItemSize();
		}
		private void Main_SizeChanged(object sender, EventArgs e) {
			reSizeTabItemSize();
			// Cells are the panel size divided by the cell size plus one, so a partial cell at the
			// edge is covered. For example, a width of 805 with 20-pixel cells gives 805 / 20 + 1
			// = 41.
			grid.HorizontalCells = pControlPanel.Width / grid.GridCellSize.Width + 1;
			grid.VerticalCells = pControlPanel.Height / grid.GridCellSize.Height + 1;
		}
		/// <summary>
		/// Clearing runs while CurPageNum still names the old page, so the views of the monitors
		/// being left are emptied. The new page's count is then zeroed and each saved icon is
		/// re-added from its Name, Text and Location. The count is raised after each addMonitor, so
		/// while icon i is being added the count equals i.
		/// </summary>
		private void tcPage_SelectedIndexChanged(object sender, EventArgs e) {
			InitTimerEvent();
			multiSelected = 0;
			Array.Clear(mSelectedMon, 0, mSelectedMon.Length);
			selectedMon = -1;
			pControlPanel.Controls.Clear();
			int i;
			for (i = 0; i < MonCnt[CurPageNum]; i++) {
				clearInformationView(i);
				clearControlListView(i);
			}

			CurPageNum = tcPage.SelectedIndex; int _propMonCnt = MonCnt[CurPageNum]; MonCnt[CurPageNum] = 0;
			for (i = 0; i < _propMonCnt; i++) {
				addMonitor(MonIcons[CurPageNum, i].Name, MonIcons[CurPageNum, i].Text,
					new Point(MonIcons[CurPageNum, i].Location.X, MonIcons[CurPageNum, i].Location.Y));
				MonCnt[CurPageNum] = i + 1;
			}
			reDrawInformationView(); writeControlListViewItems();
			
			// Outside edit mode, a 20 ms interval with bFirstCheckStatus set and SendIDX reset to
			// 0 restarts the timer's pass over this page.
			if (!bEditMode) { timer.Interval = 20; bFirstCheckStatus = true; SendIDX[CurPageNum] = 0; }
		}
		/// <summary>
		/// Returning to the first tab gives focus back to the selected icon, then recomputes the
		/// grid the same way Main_SizeChanged does.
		/// </summary>
		private void tcControlTable_SelectedIndexChanged(object sender, EventArgs e) {
			if (tcControlTable.SelectedIndex == 0) {
				if (multiSelected > 0 && selectedMon != -1 && !MonIcons[CurPageNum, selectedMon].Focused) {
					MonIcons[CurPageNum, selectedMon].Focus();
				}
				grid.HorizontalCells = pControlPanel.Width / grid.GridCellSize.Width + 1;
				grid.VerticalCells = pControlPanel.Height / grid.GridCellSize.Height + 1;
			}
		}
		private void tcPage_MouseClick(object sender, MouseEventArgs e) {
			// The page menu opens on a right-click only for user levels at or below User. The menu
			// can add pages only in edit mode, and can delete only when there is more than one
			// page.
			if (e.Button == MouseButtons.Right && SelectedUserLevel <= eUserLevel.User) {
				for (int index = 0; index < ((TabControl)sender).TabCount; index++) {
					if (((TabControl)sender).GetTabRect(index).Contains(e.Location)) {
						// curEditPageNum is set before the name box is filled. Filling the box
						// raises tbPageName_TextChanged, which writes the text back to that same
						// tab.
						curEditPageNum = index;
						tbPageName.Text = tcPage.TabPages[index].Text;
					}
				}
				if (bEditMode) {
					if (totalPageNum > 1) { cmsDeletePage.Enabled = true; } else { cmsDeletePage.Enabled = false; }
					cmsAddPage.Enabled = true;
				} else {
					cmsDeletePage.Enabled = false; cmsAddPage.Enabled = false;
				}
				cmsPage.Show((Control)sender, e.Location);
			}
		}
		private void tbPageName_TextChanged(object sender, EventArgs e) {
			// The tab is renamed on every keystroke, so the rename takes effect before Return is
			// pressed.
			tcPage.TabPages[curEditPageNum].Text = tbPageName.Text;
		}
		/// <summary>
		/// The whole file is decoded with the system's default code page and split on newlines.
		/// Each line's first comma field is checked for END, and the first line must start with
		/// START. Fields are then split on '=', ',' and ':'. T adds a page (the first T renames tab
		/// 0), M selects a page and zeroes its count, C fills the fields of the cMon slot named in
		/// field 1, and B adds an icon at the given x and y.
		/// </summary>
		private void LoadSettingFile(object sender, EventArgs e) {
			Stream myStream = null;
			OpenFileDialog openFileDialog1 = new OpenFileDialog();

			openFileDialog1.Filter = "BSC100 Map files (*.bsc)|*.bsc|All files (*.*)|*.*";
			openFileDialog1.FilterIndex = 1;
			openFileDialog1.RestoreDirectory = true;

			if (openFileDialog1.ShowDialog() == DialogResult.OK) {
				try {
					if ((myStream = openFileDialog1.OpenFile()) != null) {
						using (myStream) {
							string errMsg = "";
							byte[] bData = new byte[myStream.Length];
							myStream.Read(bData, 0, (int)myStream.Length);
							string mapText = Encoding.Default.GetString(bData);
							string[] curText = mapText.Split('\n');

							int currLine = 0;
							pControlPanel.Controls.Clear();
							for (int i = 0; i < MonCnt[CurPageNum]; i++) { clearInformationView(i); }
							// Extra tabs are removed from the end, the same way newMap does it.
							for (int i = 1; i < totalPageNum; i++) { tcPage.TabPages.RemoveAt(totalPageNum - i); }
							totalPageNum = 1; int pageCount = 0;
							foreach (string line in curText) {
								string[] curLine = curText[currLine].Split(',');
								// END is checked before the header, so a file whose first line is
								// END stops the loop without an error.
								if (string.Compare(curLine[0], "END") == 0) { break; }

								if (currLine == 0) {
									if (string.Compare(curLine[0], "START") == 0) { }
									else { errMsg = "Not matched header format"; break; }
								}

								//page information.
								string[] parameter = curText[currLine].Split(new[] { '=', ',', ':' });
								// pageCount starts at 0, so the first T line goes through
								// AddPage's rename branch and later T lines append tabs.
								if (string.Compare(parameter[0], "T") == 0) { AddPage(parameter[1], pageCount++); }
								if (string.Compare(parameter[0], "M") == 0) { // page number.
									// A line such as "M=2" makes page 2 current, and switching the
									// tab sends the B lines that follow to that page.
									CurPageNum = Convert.ToInt32(parameter[1]); MonCnt[CurPageNum] = 0;
									pControlPanel.Controls.Clear(); tcPage.SelectedIndex = CurPageNum;
								}
								if (string.Compare(parameter[0], "C") == 0) {
									cMon[CurPageNum, Convert.ToInt32(parameter[1])].Model = parameter[2];
									cMon[CurPageNum, Convert.ToInt32(parameter[1])].Name = parameter[3];
									cMon[CurPageNum, Convert.ToInt32(parameter[1])].ID = Convert.ToInt32(parameter[4]);
									cMon[CurPageNum, Convert.ToInt32(parameter[1])].Interface = Convert.ToInt32(parameter[5]);
									cMon[CurPageNum, Convert.ToInt32(parameter[1])].ComPort = parameter[6];
									cMon[CurPageNum, Convert.ToInt32(parameter[1])].MyIP = parameter[7];
									cMon[CurPageNum, Convert.ToInt32(parameter[1])].TargetIP = parameter[8];
								}
								if (string.Compare(parameter[0], "B") == 0) {
									addMonitor(parameter[2], parameter[3], new Point(Convert.ToInt32(parameter[4]), Convert.ToInt32(parameter[5])));
									// The count is raised after each addMonitor, matching how
									// tcPage_SelectedIndexChanged rebuilds a page.
									MonCnt[CurPageNum]++;
								}
								if (errMsg != "") { break; } currLine++;
							}
							if (errMsg != "") { MessageBox.Show(errMsg); }
							if (errMsg == "") {
								// The views are rebuilt only when no header error was found.
								for (int i = 0; i < dgvInformation.Rows.Count; i++) { clearInformationView(i); }
								reDrawInformationView(); writeControlListViewItems();
							}
						}
					}
				} catch (Exception e1) {
					// A field that won't parse as a number, or a line with too few fields, throws
					// and lands here. Pages and icons added before that point stay in place.
					MessageBox.Show("Error: Could not read file from disk. Original error: " + e1.Message);
				}
			}
		}
	}
}
