/*
 * Handles replies from monitors and keeps the app's monitor state and UI in step with them; it
 * also opens and closes the monitor connections and handles mouse clicks on the control panel.
 * InvokeMethod reads the shared ReceivedData buffer. Byte 0 is the command, byte 1 the monitor ID,
 * byte 2 the parameter code, and the payload starts at byte 3. It then writes into cMon (status)
 * or cVal (settings) for the current page, mirrors the value into the matching control, and
 * advances the progress bar. comPortOpen walks every page's monitors and opens or closes their
 * serial port or TCP link. MouseEvent uses GetGroupNameControls to label the right-click menu
 * after the group box that holds the clicked control.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Net.Sockets;
using System.IO.Ports;
using System.Text.RegularExpressions;
using System.Resources;

namespace System_Controller
{
	public partial class Main : Form
	{
		//====================================================================================
		//
		// Function:	InvokeMethod
		//
		// Description:	Invoke method when serial port receives data.
		//
		// Returns:     void
		//
		//====================================================================================
		public void InvokeMethod()
		{
			// In edit mode the reply is handed to fFlashExpress.SendSerial and nothing else in
			// this method runs.
			if (bEditMode) { fFlashExpress.SendSerial(); return; }

			// Any received packet resets TEventWaitCnt to zero, before any of the early returns
			// below.
			TEventWaitCnt = 0;

			// Packet layout as read here: byte 0 command, byte 1 monitor ID, byte 2 parameter
			// code, payload from byte 3.
			int recvID = ReceivedData[1];
			int idx = -1;
			ePARAM param = (ePARAM)ReceivedData[2];			

			// A status-poll reply only advances progress, records selectedMon in SendIDX for the
			// page, sets the timer interval to 10 and refreshes the selected monitor's
			// noResponceCnt to 3; no monitor lookup or field parsing follows.
			if (ReceivedData[0] == (int)SYSPARA.CMD_GET_STATUS)
			{
				if (tssbProgress.Value < tssbProgress.Maximum)
				{
					tssbProgress.Value += 1;
					// Integer percent, two-digit padded: Value 3 of Maximum 12 gives 3*100/12 =
					// 25, shown "25%"; Value 1 of 20 gives "05%".
					tsslProgress.Text = string.Format("{0:d2}%", tssbProgress.Value * 100 / tssbProgress.Maximum);
				}

				SendIDX[CurPageNum] = selectedMon;
				timer.Interval = 10;

				// -1 in SendIDX means no monitor is selected, so no counter is touched.
				if (SendIDX[CurPageNum] != -1)
					cMon[CurPageNum, SendIDX[CurPageNum]].noResponceCnt = 3;

				return;
			}

			// Linear search of the current page only; with duplicate IDs on a page the first match
			// wins.
			for (int i = 0; i < MonCnt[CurPageNum]; i++)
			{
				if (cMon[CurPageNum, i].ID == recvID)
				{
					idx = i; break;
				}
			}

			// Replies whose ID matches no monitor on the current page are ignored.
			if (idx == -1)
				return;

			if (param == ePARAM.STATUS)
			{
				cMon[CurPageNum, idx].Input = ReceivedData[3];
				// Status is 1 when bit 0 of byte 4 is set or the input byte is nonzero; bit 1
				// gives Locked. Example: byte 3 = 0, byte 4 = 0x02 gives Status 0, Locked 1.
				cMon[CurPageNum, idx].Status = ((ReceivedData[4] & 0x01) == 0x01 || ReceivedData[3] > 0) ? 1 : 0;
				cMon[CurPageNum, idx].Locked = ((ReceivedData[4] & 0x02) == 0x02) ? 1 : 0;
				cMon[CurPageNum, idx].noResponceCnt = 3;

				cMon[CurPageNum, idx].Aspect = ReceivedData[5];
				cMon[CurPageNum, idx].ColorTemp = ReceivedData[6];
				// Two-byte values are little-endian, low byte first: bytes 0x80, 0x07 give 0x0780
				// = 1920.
				cMon[CurPageNum, idx].HRes = ReceivedData[7] | (ReceivedData[8] << 8);
				cMon[CurPageNum, idx].VRes = ReceivedData[9] | (ReceivedData[10] << 8);
				cMon[CurPageNum, idx].Temperature = ReceivedData[11] | (ReceivedData[12] << 8);

				writeInformationView(idx);

				Array.Clear(ReceivedData, 0, ReceivedData.Length);
				return;
			}

			// Every single-value setting below uses only payload byte 3.
			int Val = (int)ReceivedData[3];

			// A value a control rejects throws here and lands in the catch, which logs it and
			// moves on to the next packet.
			try
			{
				switch (param)
				{
					case ePARAM.BRIGHTNESS:
						// The chained assignment sets the control first, so if the setter throws,
						// cVal keeps its old value. The text shows the value offset by 50: Val 60
						// shows "10 ", Val 50 shows "0 ".
						cVal[CurPageNum, idx].Brightness = hsbVideoBrightness.Value = Val;
						tbVideoBrightness.Text = string.Format("{0} ", hsbVideoBrightness.Value - 50); break;

					case ePARAM.CONTRAST:
						cVal[CurPageNum, idx].Contrast = hsbVideoContrast.Value = Val;
						tbVideoContrast.Text = string.Format("{0} ", hsbVideoContrast.Value - 50); break;

					case ePARAM.RF_SHARPNESS:
						cVal[CurPageNum, idx].Sharpness = hsbVideoSharpness.Value = Val;
						tbVideoSharpness.Text = string.Format("{0} ", hsbVideoSharpness.Value - 50); break;

					case ePARAM.COLOR:
						cVal[CurPageNum, idx].Color = hsbVideoColor.Value = Val;
						tbVideoColor.Text = string.Format("{0} ", hsbVideoColor.Value - 50); break;

					case ePARAM.NTSC_TINT:
						cVal[CurPageNum, idx].Tint = hsbVideoTint.Value = Val;
						tbVideoTint.Text = string.Format("{0} ", hsbVideoTint.Value - 50); break;

					case ePARAM.USERRED:
						cVal[CurPageNum, idx].UserRed = hsbVideoUserRed.Value = Val;
						// User RGB gains are shown as received, with no offset.
						tbVideoUserRed.Text = string.Format("{0} ", hsbVideoUserRed.Value); break;

					case ePARAM.USERGREEN:
						cVal[CurPageNum, idx].UserGreen = hsbVideoUserGreen.Value = Val;
						tbVideoUserGreen.Text = string.Format("{0} ", hsbVideoUserGreen.Value); break;

					case ePARAM.USERBLUE:
						cVal[CurPageNum, idx].UserBlue = hsbVideoUserBlue.Value = Val;
						tbVideoUserBlue.Text = string.Format("{0} ", hsbVideoUserBlue.Value); break;

					case ePARAM.COLORSPACE:
						// cVal is written only when setComboBoxValue returns true, so a rejected
						// value leaves the stored setting unchanged.
						if (setComboBoxValue(cbVideoColorspace, Val)) cVal[CurPageNum, idx].ColorSpace = Val; break;

					case ePARAM.COLORTEMP:
						if (setComboBoxValue(cbVideoColorTemp, Val)) cVal[CurPageNum, idx].ColorTemp = Val; break;

					case ePARAM.PEAKING_FILTER:
						// These two set SelectedIndex directly with no check, so an index the
						// combo box lacks throws into the catch.
						cVal[CurPageNum, idx].PeakingFilter = cbVideoPeakingFilter.SelectedIndex = Val; break;

					case ePARAM.PEAKING_COLOR:
						cVal[CurPageNum, idx].PeakingColor = cbVideoPeakingColor.SelectedIndex = Val; break;

					case ePARAM.PEAKING_LEVEL:
						cVal[CurPageNum, idx].PeakingLevel = hsbVideoPeakingLevel.Value = Val;
						tbVideoPeakingLevel.Text = string.Format("{0} ", hsbVideoPeakingLevel.Value); break;

					case ePARAM.SCAN:
						if (setComboBoxValue(cbVideoScan, Val)) cVal[CurPageNum, idx].Scan = Val; break;

					case ePARAM.SCALEMODE:
						// The device value is one above the combo index: Val 3 selects and stores
						// index 2.
						if (setComboBoxValue(cbVideoAspect, Val - 1)) cVal[CurPageNum, idx].Aspect = Val - 1; break;

					case ePARAM.COLORONLY:
						if (setComboBoxValue(cbVideoColorOnly, Val)) cVal[CurPageNum, idx].ColorOnly = Val; break;

					case ePARAM.NOISEREDUCTION:
						if (setComboBoxValue(cbVideoNR, Val)) cVal[CurPageNum, idx].NR = Val; break;

					case ePARAM.FALSECOLOR:
						if (setComboBoxValue(cbVideoFalseColor, Val)) cVal[CurPageNum, idx].FalseColor = Val; break;

					case ePARAM.AUDIOOUTPUT1:
						if (setComboBoxValue(cbAudioMainOut, Val)) cVal[CurPageNum, idx].AudioOut = Val; break;

					case ePARAM.VOLUME:
						cVal[CurPageNum, idx].Volume = hsbAudioVolume.Value = Val;
						tbAudioVolume.Text = string.Format("{0} ", hsbAudioVolume.Value); break;

					case ePARAM.AUDIOGROUP1:
						if (setComboBoxValue(cbAudioGroup1, Val)) cVal[CurPageNum, idx].AudioGroup1 = Val; break;

					case ePARAM.AUDIOGROUP2:
						if (setComboBoxValue(cbAudioGroup2, Val)) cVal[CurPageNum, idx].AudioGroup2 = Val; break;

					case ePARAM.AUDIOOUPUTCH1:
						if (setComboBoxValue(cbAudioChannel1, Val)) cVal[CurPageNum, idx].AudioCh1 = Val; break;

					case ePARAM.AUDIOOUPUTCH2:
						if (setComboBoxValue(cbAudioChannel2, Val)) cVal[CurPageNum, idx].AudioCh2 = Val; break;

					case ePARAM.AUDIOLEVEL:
						if (setComboBoxValue(cbAudioLV, Val)) cVal[CurPageNum, idx].Levelmeter = Val; break;

					case ePARAM.AUDIO_LV_POS:
						if (setComboBoxValue(cbAudioLvPos, Val)) cVal[CurPageNum, idx].LvPos = Val; break;

					case ePARAM.AUDIO_LV_SCALE:
						if (setComboBoxValue(cbAudioLvScale, Val)) cVal[CurPageNum, idx].LvScale = Val; break;

					case ePARAM.AUDIO_LV_SIZE:
						if (setComboBoxValue(cbAudioLvSize, Val)) cVal[CurPageNum, idx].LvSize = Val; break;

					case ePARAM.AUDIO_LV_TYPE:
						if (setComboBoxValue(cbAudioLvType, Val)) cVal[CurPageNum, idx].LvType = Val; break;

					case ePARAM.AUDIOLOUDNESS:
						if (setComboBoxValue(cbAudioLoudnessEn, Val)) cVal[CurPageNum, idx].Loudness = Val; break;

					case ePARAM.LKFS_TARGET:
						if (setComboBoxValue(cbAudioLoudnessTarget, Val)) cVal[CurPageNum, idx].LKFS = Val; break;

					case ePARAM.MARKER:
						if (setComboBoxValue(cbMarkerEn, Val)) cVal[CurPageNum, idx].Marker = Val; break;

					case ePARAM.MARKERSAFETY:
						if (setComboBoxValue(cbMarkerSafety, Val)) cVal[CurPageNum, idx].Safety = Val; break;

					case ePARAM.MARKERCENTER:
						if (setComboBoxValue(cbMarkerCenter, Val)) cVal[CurPageNum, idx].CenterMarker = Val; break;

					case ePARAM.MARKERWIDTH:
						if (setComboBoxValue(cbMarkerWidth, Val)) cVal[CurPageNum, idx].MarkerWidth = Val; break;

					case ePARAM.MARKERLINECOLOR:
						if (setComboBoxValue(cbMarkerLine, Val)) cVal[CurPageNum, idx].MarkerColor = Val; break;

					case ePARAM.MARKERSAFETYCOLOR:
						if (setComboBoxValue(cbMarkerSafetyLine, Val)) cVal[CurPageNum, idx].SafetyColor = Val; break;

					case ePARAM.TIMECODE:
						if (setComboBoxValue(cbTimecodeEn, Val)) cVal[CurPageNum, idx].Timecode = Val; break;

					case ePARAM.TC_SIZE:
						if (setComboBoxValue(cbTimecodeSize, Val)) cVal[CurPageNum, idx].TC_SIZE = Val; break;

					case ePARAM.TC_POS:
						if (setComboBoxValue(cbTimecodePos, Val)) cVal[CurPageNum, idx].TC_POS = Val; break;

					case ePARAM.TC_TONE:
						if (setComboBoxValue(cbTimecodeTrans, Val)) cVal[CurPageNum, idx].TC_TONE = Val; break;

					case ePARAM.UMD:
						if (setComboBoxValue(cbUMDEn, Val)) cVal[CurPageNum, idx].UMD = Val; break;

					case ePARAM.UMD_POS:
						if (setComboBoxValue(cbUMDPos, Val)) cVal[CurPageNum, idx].UMD_POS = Val; break;

					case ePARAM.UMD_FG:
						if (setComboBoxValue(cbUMDFgColor, Val)) cVal[CurPageNum, idx].UMD_FG = Val; break;

					case ePARAM.UMD_BG:
						if (setComboBoxValue(cbUMDBgColor, Val)) cVal[CurPageNum, idx].UMD_BG = Val; break;

					case ePARAM.INFOMASSAGE:
						if (setComboBoxValue(cbInputID, Val)) cVal[CurPageNum, idx].InputID = Val; break;

					case ePARAM.INPUTNAMEEN:
						if (setComboBoxValue(cbIDStyle, Val)) cVal[CurPageNum, idx].IDStyle = Val; break;

					case ePARAM.USERLOAD:
						if (setComboBoxValue(cbFuncLoad, Val)) cVal[CurPageNum, idx].UserRoad = Val; break;

					case ePARAM.USERSAVE:
						if (setComboBoxValue(cbFuncSave, Val)) cVal[CurPageNum, idx].UserSave = Val; break;

					case ePARAM.DIM_LEVEL:
						cVal[CurPageNum, idx].BackLight = hsbFuncBacklight.Value = Val;
						tbFuncBacklight.Text = string.Format("{0} ", hsbFuncBacklight.Value); break;

					case ePARAM.GAMMA:
						if (setComboBoxValue(cbFuncGamma, Val)) cVal[CurPageNum, idx].Gamma = Val; break;

					case ePARAM.IPMODE:
						if (setComboBoxValue(cbFuncIPmode, Val)) cVal[CurPageNum, idx].IpMode = Val; break;

					case ePARAM.DITHERING:
						if (setComboBoxValue(cbFuncDithering, Val)) cVal[CurPageNum, idx].Dithering = Val; break;

					case ePARAM.TESTPATTERN:
						if (setComboBoxValue(cbFuncPattern, Val)) cVal[CurPageNum, idx].Pattern = Val; break;

					case ePARAM.FRONTLED:
						if (setComboBoxValue(cbFuncFrontLed, Val)) cVal[CurPageNum, idx].FrontLed = Val; break;

					case ePARAM.KEYLOCK:
						if (setComboBoxValue(cbFuncLocalEn, Val)) cVal[CurPageNum, idx].KeyLock = Val; break;

					case ePARAM.REMOTELOCK:
						if (setComboBoxValue(cbFuncRemoteEn, Val)) cVal[CurPageNum, idx].RemoteLock = Val; break;

					case ePARAM.CAPTIONSEL:
						if (setComboBoxValue(cbFuncCaptionEn, Val)) cVal[CurPageNum, idx].Caption = Val; break;

					case ePARAM.CAPTIONMODE:
						if (setComboBoxValue(cbFuncCaption608, Val)) cVal[CurPageNum, idx].Caption608 = Val; break;

					case ePARAM.CAPTION708MODE:
						if (setComboBoxValue(cbFuncCaption708, Val)) cVal[CurPageNum, idx].Caption708 = Val; break;

					case ePARAM.WFM_FORMAT:
						if (setComboBoxValue(cbFuncWaveform, Val)) cVal[CurPageNum, idx].Waveform = Val; break;

					case ePARAM.VECTORCOLOR:
						if (setComboBoxValue(cbFuncWfmVactorColor, Val)) cVal[CurPageNum, idx].WfmVactorColor = Val; break;

					case ePARAM.WFMLINE_SEL:
						if (setComboBoxValue(cbFuncWfmLineSel, Val)) cVal[CurPageNum, idx].WfmLineSel = Val; break;												
						
					case ePARAM.SETID:
						if (setComboBoxValue(cbFuncSetID, Val)) cVal[CurPageNum, idx].SetID = Val; break;

					case ePARAM.PIPEN:
						if (setComboBoxValue(cbPipEn, Val)) cVal[CurPageNum, idx].PipEn = Val; break;

					case ePARAM.PIPSOURCE:
						// PipSource is stored unconditionally; a value matching none of the listed
						// eSource members leaves the radio buttons as they were.
						cVal[CurPageNum, idx].PipSource = Val;
						switch (cVal[CurPageNum, idx].PipSource)
						{
							case (int)eSource.CVBS1: rbPipCVBS1.Checked = true; break;
							case (int)eSource.CVBS2: rbPipCVBS2.Checked = true; break;
							case (int)eSource.CVBS3: rbPipCVBS3.Checked = true; break;
							case (int)eSource.SVIDEO: rbPipSVIDEO.Checked = true; break;
							case (int)eSource.RGB: rbPipRGB.Checked = true; break;
							case (int)eSource.YPBPR: rbPipYPbPr.Checked = true; break;
							case (int)eSource.PC: rbPipPC.Checked = true; break;
							case (int)eSource.HDMI: rbPipHDMI.Checked = true; break;
							case (int)eSource.DVI: rbPipDVI.Checked = true; break;
							case (int)eSource.SDI1: rbPipSDI1.Checked = true; break;
							case (int)eSource.SDI2: rbPipSDI2.Checked = true; break;
						} break;

					case ePARAM.PIPSIZE:
						if (setComboBoxValue(cbPipAspect, Val)) cVal[CurPageNum, idx].PipSize = Val; break;

					case ePARAM.PIPLOCATE:
						if (setComboBoxValue(cbPipPos, Val)) cVal[CurPageNum, idx].PipPos = Val; break;

					case ePARAM.PIPBLEND:
						if (setComboBoxValue(cbPipBlend, Val)) cVal[CurPageNum, idx].PipBlend = Val; break;

					case ePARAM.SOUNDSRC:
						if (setComboBoxValue(cbPipAudio, Val)) cVal[CurPageNum, idx].PipSoundSrc = Val; break;

					case ePARAM.GPIEN:
						// GPI settings are mirrored into the combo boxes of the separate fGPI
						// form.
						if (setComboBoxValue(fGPI.cbGPI_En, Val)) cVal[CurPageNum, idx].GPIEN = Val; break;

					case ePARAM.GPI1:
						if (setComboBoxValue(fGPI.cbGPI1, Val)) cVal[CurPageNum, idx].GPI1 = Val; break;

					case ePARAM.GPI2:
						if (setComboBoxValue(fGPI.cbGPI2, Val)) cVal[CurPageNum, idx].GPI2 = Val; break;

					case ePARAM.GPI3:
						if (setComboBoxValue(fGPI.cbGPI3, Val)) cVal[CurPageNum, idx].GPI3 = Val; break;

					case ePARAM.GPI4:
						if (setComboBoxValue(fGPI.cbGPI4, Val)) cVal[CurPageNum, idx].GPI4 = Val; break;

					case ePARAM.GPI5:
						if (setComboBoxValue(fGPI.cbGPI5, Val)) cVal[CurPageNum, idx].GPI5 = Val; break;

					case ePARAM.GPI6:
						if (setComboBoxValue(fGPI.cbGPI6, Val)) cVal[CurPageNum, idx].GPI6 = Val; break;

					case ePARAM.FUNCTION1:
						// Each of the six functions also sets the shared cmsFuncCB.SelectedIndex,
						// so it ends up showing whichever function reply came last.
						if (setComboBoxValue(fFunc.cbFunction1, Val)) cVal[CurPageNum, idx].Function1 = cmsFuncCB.SelectedIndex = Val;
						break;

					case ePARAM.FUNCTION2:
						if (setComboBoxValue(fFunc.cbFunction2, Val)) cVal[CurPageNum, idx].Function2 = cmsFuncCB.SelectedIndex = Val;
						break;

					case ePARAM.FUNCTION3:
						if (setComboBoxValue(fFunc.cbFunction3, Val)) cVal[CurPageNum, idx].Function3 = cmsFuncCB.SelectedIndex = Val;
						break;

					case ePARAM.FUNCTION4:
						if (setComboBoxValue(fFunc.cbFunction4, Val)) cVal[CurPageNum, idx].Function4 = cmsFuncCB.SelectedIndex = Val;
						break;

					case ePARAM.FUNCTION5:
						if (setComboBoxValue(fFunc.cbFunction5, Val)) cVal[CurPageNum, idx].Function5 = cmsFuncCB.SelectedIndex = Val;
						break;

					case ePARAM.FUNCTION6:
						if (setComboBoxValue(fFunc.cbFunction6, Val)) cVal[CurPageNum, idx].Function6 = cmsFuncCB.SelectedIndex = Val;
						break;

					case ePARAM.UMD_CHAR:
						// Sixteen bytes from offset 3 are decoded as ASCII into a 16-character
						// string; zero bytes stay in the text as '\0'. The text is not stored in
						// cVal.
						Encoding enc = Encoding.ASCII;
						char[] recievedchar = new char[16];

						enc.GetChars(ReceivedData, 3, 16, recievedchar, 0);
						tbUMDChar.Text = new string(recievedchar);
						break;

					case ePARAM.MATRIX:
						// All eight routing bytes must lie in 1..6; one value outside that range
						// makes the packet be dropped before fMatrix is touched, and polling
						// restarts through InitTimerEvent.
						for (int i = 0; i < 0x08; i++)
						{
							if (ReceivedData[3 + i] < 1 || ReceivedData[3 + i] > 0x06)
							{ InitTimerEvent(); Array.Clear(ReceivedData, 0, ReceivedData.Length); return; }
						}

						// Copies 8 bytes of payload into fMatrix.Connection.
						Buffer.BlockCopy(ReceivedData, 3, fMatrix.Connection, 0, 0x08);

						for (int i = 0; i < 0x08; i++)
						{
							// The grid shows the 1-based value, and only then is the entry made
							// 0-based; a received 3 shows as 3 and is stored as 2. Swapping these
							// two lines would shift the grid by one.
							fMatrix.dgvOutput.Rows[i].Cells[(int)eTable.INPUT].Value = fMatrix.Connection[i];
							fMatrix.Connection[i]--;
						}
						// Repaints the link picture from the updated Connection values.
						fMatrix.pbLink.Refresh();

						break;

					case ePARAM.INFORMATION:
						// Fixed-width fields at offsets 3(10), 13(10), 23(8), 31(12), 43(9) and
						// 53(13); byte 52 is skipped. The 15-character buffer is cleared between
						// fields so a shorter field does not keep the previous field's tail, and
						// each text is 15 characters long with '\0' padding.
						Encoding enc1 = Encoding.ASCII;
						char[] recievedchar1 = new char[15];
						Array.Clear(recievedchar1, 0, 15);

						enc1.GetChars(ReceivedData, 3, 10, recievedchar1, 0);
						fInformation.tbVersion.Text = new string(recievedchar1);
						Array.Clear(recievedchar1, 0, 15);

						enc1.GetChars(ReceivedData, 13, 10, recievedchar1, 0);
						fInformation.tbFWverstion.Text = new string(recievedchar1);
						Array.Clear(recievedchar1, 0, 15);

						enc1.GetChars(ReceivedData, 23, 8, recievedchar1, 0);
						fInformation.tbReleaseTime.Text = new string(recievedchar1);
						Array.Clear(recievedchar1, 0, 15);

						enc1.GetChars(ReceivedData, 31, 12, recievedchar1, 0);
						fInformation.tbFPGAversion.Text = new string(recievedchar1);
						Array.Clear(recievedchar1, 0, 15);

						enc1.GetChars(ReceivedData, 43, 9, recievedchar1, 0);
						fInformation.tbCalibrationID.Text = new string(recievedchar1);
						Array.Clear(recievedchar1, 0, 15);

						enc1.GetChars(ReceivedData, 53, 13, recievedchar1, 0);
						fInformation.tbOperatingTime.Text = new string(recievedchar1);	
						break;

					// STATUS was already handled and returned above; this case only keeps the
					// switch complete.
					case ePARAM.STATUS:
						break;
				}
			}
			catch (Exception ex)
			{
				// On failure the buffer is cleared, the message logged and polling restarted; the
				// return skips the progress and identity updates below.
				Array.Clear(ReceivedData, 0, ReceivedData.Length);
				Addlog("system", ex.Message);

				InitTimerEvent(); // send next packet
				return;
			}

			// While progress is incomplete, each handled reply advances it, counts one more send
			// and shows the replying monitor's identity and link in the status strip.
			if (tssbProgress.Value < tssbProgress.Maximum)
			{
				tssbProgress.Value += 1;	curSendCount++;
				tsslProgress.Text = string.Format("{0:d2}%", tssbProgress.Value * 100 / tssbProgress.Maximum);

				tbMonitor.Text = cMon[CurPageNum, idx].Model;
				tbName.Text = cMon[CurPageNum, idx].Name;
				tbID.Text = string.Format("#{0}", cMon[CurPageNum, idx].ID);

				// strInterface is indexed by the Interface value. Interface 0 is a COM port, as in
				// comPortOpen, and shows ComPort; any other value shows TargetIP.
				tsslInterface.Text = strInterface[cMon[CurPageNum, idx].Interface];
				tsslInterfaceSub.Text = (cMon[CurPageNum, idx].Interface == 0) ? cMon[CurPageNum, idx].ComPort : cMon[CurPageNum, idx].TargetIP;

				// Settings replies set the no-response counter to 5, while the status paths above
				// set 3.
				if (SendIDX[CurPageNum] != -1)
					cMon[CurPageNum, idx].noResponceCnt = 5;

				// Focuses the replying monitor's icon, unless it already has focus.
				if (!MonIcons[CurPageNum, idx].Focused)
					MonIcons[CurPageNum, idx].Focus();
			}

			// Clears the buffer so leftover bytes are not parsed with the next packet.
			Array.Clear(ReceivedData, 0, ReceivedData.Length);
		}

		//====================================================================================
		//
		// Function:	InvokeMethod_IP
		//
		// Description:	Invoke method when IP connection receives data.
		//
		// Returns:     void
		//
		//====================================================================================
		public void InvokeMethod_IP()
		{
		}

		//====================================================================================
		//
		// Function:	comPortOpen
		//
		// Description:	Controls signal transmission & reception of communication port
		//
		// Returns:     bool of succeeded status
		//
		//====================================================================================
		bool comPortOpen(bool open)
		{
			// Returns true after every page is processed. It returns false when a TCP monitor has
			// no address or when any call throws; in both cases the monitors after that point are
			// skipped and ports already opened stay open.
			try
			{
				// Holds the addresses connected during this call, up to 50; a 51st distinct
				// address indexes past the end and the catch turns that into false.
				string[] curTargetIP = new string[50];
				int ipCount = 0;
				Array.Clear(curTargetIP, 0, curTargetIP.Length);

				// open or close all ports of the registered monitors
				for (int curPageNum = 0; curPageNum < totalPageNum; curPageNum++)
				{
					for (int i = 0; i < MonCnt[curPageNum]; i++)
					{
						if (cMon[curPageNum, i].Interface == 0) // ComPort
						{
							// SPs is indexed in step with fAdd.cbAddComPort.Items, so SPs needs at
							// least as many entries as that combo box has items.
							for (int j = 0; j < fAdd.cbAddComPort.Items.Count; j++)
							{
								if (open) // open
								{
									// 포트가 close이고 연결하고자 하는 포트명과 같은지 확인 후 open
									if (!SPs[j].IsOpen && SPs[j].PortName == cMon[curPageNum, i].ComPort)
									{
										// Open throws if the port cannot be opened, which ends the
										// whole loop through the catch.
										SPs[j].Open();
										// 포트를 오픈하면서 데이터를 수신할때마다 이벤트가 발생하도록 지정
										// (once: an earlier open of this port has added it already)
										SPs[j].DataReceived -= new SerialDataReceivedEventHandler(Serial_DataReceived);
										SPs[j].DataReceived += new SerialDataReceivedEventHandler(Serial_DataReceived);
										// logtext is reassigned only when the port reports open;
										// Addlog is called either way with whatever logtext holds.
										if (SPs[j].IsOpen) logtext = "[" + SPs[j].PortName.ToString() + "] Port Open!";
										Addlog("System", logtext);
									}										
								}
								else // close
								{
									if (SPs[j].IsOpen && SPs[j].PortName == cMon[curPageNum, i].ComPort)
									{
										SPs[j].Close();
										// As with opening, the log line uses the previous logtext
										// if the port still reports open.
										if (!SPs[j].IsOpen) logtext = "[" + SPs[j].PortName.ToString() + "] Port Closed!";
										Addlog("System", logtext);
									}
								}
							}
						}
						else if (open)
						{
							bool portOpenCheck = true;

							// A TCP monitor with no address aborts the whole open: it shows an
							// error, leaves control mode and closes ctcp.
							if (cMon[curPageNum, i].TargetIP == null || cMon[curPageNum, i].TargetIP == "")
							{
								MessageBox.Show("Target IP address is null or invalied address.", "Error", MessageBoxButtons.OK);
								change2ControlMode(false);
								ctcp.Close();	// 연결을 끊는다

								return false;
							}

							// check same IP address in curTargetIP
							for (int j = 0; j < ipCount; j++)
							{
								// A repeat address counts only when the monitor's Interface is
								// eInterface.TCPIP; other non-COM interfaces reconnect each time.
								if (cMon[curPageNum, i].TargetIP == curTargetIP[j] &&
									cMon[curPageNum, i].Interface == (int)eInterface.TCPIP)
									portOpenCheck = false;
							}

							if (portOpenCheck)
							{
								// Text from a '[' onward is dropped: "host[x]" connects to "host".
								// With no bracket the whole string is used.
								string[] ipAddrOnly = cMon[curPageNum, i].TargetIP.Split('[', ']');

								// Only successful connects are recorded, so a failed address is
								// tried again for the next monitor that has it. Each success is
								// followed by a 100 ms Delay.
								if (ctcp.Connect(ipAddrOnly[0], "Test")) // open
								{
									curTargetIP[ipCount++] = cMon[curPageNum, i].TargetIP;
									Delay(100);
								}
							}
						}
						else if (open == false)
						{
							// Close is called once for every non-COM monitor, so the same ctcp may
							// be closed several times.
							ctcp.Close();	// 연결을 끊는다
						}
					} // for i
				}

				return true;
			}
			catch (Exception e)
			{
				logtext = e.Message;
				Addlog("System", logtext);
			}

			return false;
		}

		//====================================================================================
		//
		// Function:	GetGroupNameControls
		//
		// Description:	Search Group name and return group name
		//
		// Returns:     string of group name
		//
		//====================================================================================
		private string GetGroupNameControls(string name, Control.ControlCollection Controls)
		{
			// Checks only the direct children of the given collection, not nested controls. It
			// returns the name on a match and "" otherwise, so callers use it as a membership
			// test.
			foreach (Control c in Controls)
			{
				if (name == c.Name)
					return (c.Name);
			}

			return "";
		}

		//====================================================================================
		//
		// Function:	MouseEvent
		//
		// Description:	Advanced event when to use mouse
		//
		// Returns:     void
		//
		//====================================================================================
		private void MouseEvent(object sender, MouseEventArgs e)
		{
			// A click on the empty panel with no multi-selection deselects the monitor and hides
			// the properties box.
			if ((sender == pControlPanel) && (multiSelected == 0))
			{
				// Deselect monitor
				showPropertisBox(false);
				selectedMon = -1;
				// Only the left button hides the control tab icons; a right click keeps them.
				if (e.Button == MouseButtons.Left)
					ShowControlTapIcons(false);

				// With no monitor selected, the Properties and Delete menu items are disabled.
				msProperties.Enabled = msDelete.Enabled = false;
				pControlPanel.Focus();
			}

			// A right click on the panel shows cmsPanel only for user levels that compare at or
			// below eUserLevel.Developer. The return skips IconAppearance and
			// selectControlListItem for that click.
			if (e.Button == MouseButtons.Right)
			{
				if (sender == pControlPanel)
				{
					if (SelectedUserLevel <= eUserLevel.Developer)
						cmsPanel.Show((Control)sender, e.Location);
					return;
				}
				else
				{
					// Group boxes are tried in this order and the first one that directly holds
					// the control names the Read menu item. The function buttons set cmsFunctions
					// instead, and any other sender uses its own Text.
					if (GetGroupNameControls(((Control)sender).Name, gbAdjust.Controls) != "")
						cmsRead.Text = "Read [Adjust]";
					else if (GetGroupNameControls(((Control)sender).Name, gbVidoeColor.Controls) != "")
						cmsRead.Text = "Read [Color]";
					else if (GetGroupNameControls(((Control)sender).Name, gbVideoPicture.Controls) != "")
						cmsRead.Text = "Read [Video]";
					else if (GetGroupNameControls(((Control)sender).Name, gbVideoPeaking.Controls) != "")
						cmsRead.Text = "Read [Filter]";
					else if (GetGroupNameControls(((Control)sender).Name, gbAudio.Controls) != "")
						cmsRead.Text = "Read [Audio Adjust]";
					else if (GetGroupNameControls(((Control)sender).Name, gbAudioSDI.Controls) != "")
						cmsRead.Text = "Read [SDI]";
					else if (GetGroupNameControls(((Control)sender).Name, gbAudioLV.Controls) != "")
						cmsRead.Text = "Read [Level Meter]";
					else if (GetGroupNameControls(((Control)sender).Name, gbAudioLoudness.Controls) != "")
						cmsRead.Text = "Read [Loudness]";
					else if (GetGroupNameControls(((Control)sender).Name, gbMarker.Controls) != "")
						cmsRead.Text = "Read [Marker]";
					else if (GetGroupNameControls(((Control)sender).Name, gbTimecode.Controls) != "")
						cmsRead.Text = "Read [Timecode]";
					else if (GetGroupNameControls(((Control)sender).Name, gbUMD.Controls) != "")
						cmsRead.Text = "Read [UMD]";
					else if (GetGroupNameControls(((Control)sender).Name, gbFuncLoad.Controls) != "")
						cmsRead.Text = "Read [Load/Save]";
					else if (GetGroupNameControls(((Control)sender).Name, gbFuncScreen.Controls) != "")
						cmsRead.Text = "Read [Screen]";
					else if (GetGroupNameControls(((Control)sender).Name, gbFuncController.Controls) != "")
						cmsRead.Text = "Read [Controller]";
					else if (GetGroupNameControls(((Control)sender).Name, gbFuncCaption.Controls) != "")
						cmsRead.Text = "Read [Caption]";
					else if (GetGroupNameControls(((Control)sender).Name, gbFuncWaveform.Controls) != "")
						cmsRead.Text = "Read [Waveform]";
					else if (GetGroupNameControls(((Control)sender).Name, gbFuncSetID.Controls) != "")
						cmsRead.Text = "Read [Set ID]";
					else if (GetGroupNameControls(((Control)sender).Name, gbPIP.Controls) != "")
						cmsRead.Text = "Read [PIP]";
					else if (GetGroupNameControls(((Control)sender).Name, gbInputID.Controls) != "")
						cmsRead.Text = "Read [Input ID]";

					// PIP control group exception handling
					else if (sender == gbPipSource)
						cmsRead.Text = "Read [PIP]";

					else if (sender == bFunction1)
						cmsFunctions.Text = "Function1";
					else if (sender == bFunction2)
						cmsFunctions.Text = "Function2";
					else if (sender == bFunction3)
						cmsFunctions.Text = "Function3";
					else if (sender == bFunction4)
						cmsFunctions.Text = "Function4";
					else if (sender == bFunction5)
						cmsFunctions.Text = "Function5";
					else if (sender == bFunction6)
						cmsFunctions.Text = "Function6";

					else
						cmsRead.Text = "Read [" + ((Control)sender).Text + "]";

					// The Read item is enabled only while a monitor is selected.
					if (selectedMon == -1)
						cmsRead.Enabled = false;
					else
						cmsRead.Enabled = true;

					// The control menu appears only when a monitor is selected; otherwise the
					// right click shows no menu.
					if (selectedMon != -1)
						cmsControl.Show((Control)sender, e.Location);
				}
			}

			// Every click that reaches here refreshes the icons and the list selection.
			IconAppearance();
			selectControlListItem();
		}

		private void dgvControlList_MouseClick(object sender, MouseEventArgs e)
		{
			// Stores where the list was clicked.
			cmsListcontrolPos.X = e.Location.X;
			cmsListcontrolPos.Y = e.Location.Y;
		}
	}
}
