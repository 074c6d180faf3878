/*
 * Fills the Control tab from the stored settings of the selected monitor, switches that tab's
 * controls on and off, and loads or empties combo box item lists. ShowControlTapIcons decides the
 * enabled state, forcing it off in edit mode. It sets Enabled across the tcControl tree and on the
 * fGPI and fFunc groups, then calls WriteControlValue last. WriteControlValue either blanks the
 * controls or copies cVal[CurPageNum, selectedMon] and cMon[CurPageNum, selectedMon] into them
 * while bWriteValue is raised. SetComboBox walks the same kind of tree to append or clear item
 * lists, and a combo can only take an index once it holds enough items.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;

namespace System_Controller
{
    public partial class Main : Form
    {
        # region Controller.

        /// <summary>
        /// コントロールタブの値読み込み.
        /// </summary>
        /// <param name="enable"></param>
        private void WriteControlValue(bool enable)
        {
            // Every value comes from cVal[CurPageNum, selectedMon], and -1 in a field means that
            // setting has no value, so its control is blanked. A combo field is used directly as
            // SelectedIndex, so it must fall within the items that combo holds. A bar value must
            // lie between the bar's Minimum and Maximum. An out-of-range index or value throws,
            // the catch below logs it and lets the controls write again, and the controls after
            // it are not loaded.
            try
            {
                // Raised before any control is touched and lowered both on the normal path and in
                // the catch, so a throw partway through cannot leave it raised. Every assignment
                // between these two points runs with it set.
                bWriteValue = true;                         // コントロールからの値書き込みを禁止.

                // コントロールの値をクリアします.
                if (!enable)
                {
                    // The disabled path never reads cVal, so it works even when selectedMon is -1.
                    // NullControlsValue walks the tcControl tree, and the function and GPI combos
                    // that follow are blanked by name.
                    NullControlsValue(tcControl.Controls);
                    // ファンクションタブ
                    fFunc.cbFunction1.SelectedItem = null;
                    fFunc.cbFunction2.SelectedItem = null;
                    fFunc.cbFunction3.SelectedItem = null;
                    fFunc.cbFunction4.SelectedItem = null;
                    fFunc.cbFunction5.SelectedItem = null;
                    fFunc.cbFunction6.SelectedItem = null;
                    // GPIタブ
                    fGPI.cbGPI_En.SelectedItem = null;
                    // Blanking cbGPI_En leaves its SelectedIndex at -1. ShowControlTapIcons later
                    // compares that index with 0, and -1 counts as not 0 there.
                    fGPI.cbGPI1.SelectedItem = null;
                    fGPI.cbGPI2.SelectedItem = null;
                    fGPI.cbGPI3.SelectedItem = null;
                    fGPI.cbGPI4.SelectedItem = null;
                    fGPI.cbGPI5.SelectedItem = null;
                    fGPI.cbGPI6.SelectedItem = null;
                }
                else if (selectedMon != -1)
                {
                    // 映像色調の値を反映させます.
                    if (cVal[CurPageNum, selectedMon].Brightness != -1)
                    {
                        // The bar takes the stored value as is, but the text box shows it shifted
                        // down by 50 with a trailing space. A stored 50 reads "0 ", 80 reads "30 "
                        // and 20 reads "-30 ".
                        hsbVideoBrightness.Value = cVal[CurPageNum, selectedMon].Brightness;
                        tbVideoBrightness.Text = string.Format("{0} ", cVal[CurPageNum, selectedMon].Brightness - 50);
                    }
                    else
                    {
                        // With no value the bar is parked at 0 and its text emptied, so this bar's
                        // Minimum must not be above 0 or the assignment throws into the catch.
                        hsbVideoBrightness.Value = 0;
                        tbVideoBrightness.Text = null;
                    }

                    if (cVal[CurPageNum, selectedMon].Color != -1)
                    {
                        // Color uses the same 50-point shift as Brightness, so a stored 0 reads
                        // "-50 ".
                        hsbVideoColor.Value = cVal[CurPageNum, selectedMon].Color;
                        tbVideoColor.Text = string.Format("{0} ", cVal[CurPageNum, selectedMon].Color - 50);
                    }
                    else
                    {
                        hsbVideoColor.Value = 0;
                        tbVideoColor.Text = null;
                    }

                    if (cVal[CurPageNum, selectedMon].Contrast != -1)
                    {
                        // Contrast is shifted the same way: a stored 65 reads "15 ".
                        hsbVideoContrast.Value = cVal[CurPageNum, selectedMon].Contrast;
                        tbVideoContrast.Text = string.Format("{0} ", cVal[CurPageNum, selectedMon].Contrast - 50);
                    }
                    else
                    {
                        hsbVideoContrast.Value = 0;
                        tbVideoContrast.Text = null;
                    }

                    if (cVal[CurPageNum, selectedMon].Sharpness != -1)
                    {
                        // Sharpness also subtracts 50 for display only. The bar itself still holds
                        // the unshifted number.
                        hsbVideoSharpness.Value = cVal[CurPageNum, selectedMon].Sharpness;
                        tbVideoSharpness.Text = string.Format("{0} ", cVal[CurPageNum, selectedMon].Sharpness - 50);
                    }
                    else
                    {
                        hsbVideoSharpness.Value = 0;
                        tbVideoSharpness.Text = null;
                    }

                    if (cVal[CurPageNum, selectedMon].Tint != -1)
                    {
                        // Tint is the last of the five picture bars that subtract 50, so a stored
                        // 100 would read "50 ".
                        hsbVideoTint.Value = cVal[CurPageNum, selectedMon].Tint;
                        tbVideoTint.Text = string.Format("{0} ", cVal[CurPageNum, selectedMon].Tint - 50);
                    }
                    else
                    {
                        hsbVideoTint.Value = 0;
                        tbVideoTint.Text = null;
                    }

                    if (cVal[CurPageNum, selectedMon].ColorTemp != -1)
                    {
                        // ColorTemp is a position in the combo's list, not a shifted value, so 0
                        // picks the first item.
                        cbVideoColorTemp.SelectedIndex = cVal[CurPageNum, selectedMon].ColorTemp;
                    }
                    else
                    {
                        // Setting SelectedItem to null leaves SelectedIndex at -1. Each combo
                        // below falls back to this same blank state.
                        cbVideoColorTemp.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].ColorSpace != -1)
                    {
                        cbVideoColorspace.SelectedIndex = cVal[CurPageNum, selectedMon].ColorSpace;
                    }
                    else
                    {
                        cbVideoColorspace.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].UserRed != -1)
                    {
                        hsbVideoUserRed.Value = cVal[CurPageNum, selectedMon].UserRed;
                        // The user gain bars show the stored value unshifted, so a stored 128
                        // reads "128 ". Only the five picture bars above subtract 50.
                        tbVideoUserRed.Text = string.Format("{0} ", cVal[CurPageNum, selectedMon].UserRed);
                    }
                    else
                    {
                        hsbVideoUserRed.Value = 0;
                        tbVideoUserRed.Text = null;
                    }

                    if (cVal[CurPageNum, selectedMon].UserGreen != -1)
                    {
                        hsbVideoUserGreen.Value = cVal[CurPageNum, selectedMon].UserGreen;
                        tbVideoUserGreen.Text = string.Format("{0} ", cVal[CurPageNum, selectedMon].UserGreen);
                    }
                    else
                    {
                        hsbVideoUserGreen.Value = 0;
                        tbVideoUserGreen.Text = null;
                    }

                    if (cVal[CurPageNum, selectedMon].UserBlue != -1)
                    {
                        hsbVideoUserBlue.Value = cVal[CurPageNum, selectedMon].UserBlue;
                        tbVideoUserBlue.Text = string.Format("{0} ", cVal[CurPageNum, selectedMon].UserBlue);
                    }
                    else
                    {
                        hsbVideoUserBlue.Value = 0;
                        tbVideoUserBlue.Text = null;
                    }

                    if (cVal[CurPageNum, selectedMon].PeakingFilter != -1)
                    {
                        // PeakingFilter and PeakingColor are plain list positions like the other
                        // combos.
                        cbVideoPeakingFilter.SelectedIndex = cVal[CurPageNum, selectedMon].PeakingFilter;
                    }
                    else
                    {
                        cbVideoPeakingFilter.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].PeakingColor != -1)
                    {
                        cbVideoPeakingColor.SelectedIndex = cVal[CurPageNum, selectedMon].PeakingColor;
                    }
                    else
                    {
                        cbVideoPeakingColor.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].PeakingLevel != -1)
                    {
                        hsbVideoPeakingLevel.Value = cVal[CurPageNum, selectedMon].PeakingLevel;
                        // PeakingLevel text is unshifted too, so it always matches the bar's own
                        // Value.
                        tbVideoPeakingLevel.Text = string.Format("{0} ", cVal[CurPageNum, selectedMon].PeakingLevel);
                    }
                    else
                    {
                        hsbVideoPeakingLevel.Value = 0;
                        tbVideoPeakingLevel.Text = null;
                    }

                    if (cVal[CurPageNum, selectedMon].Scan != -1)
                    {
                        // Scan, Aspect, ColorOnly, NR and FalseColor all follow the same rule:
                        // stored index in, or blank on -1.
                        cbVideoScan.SelectedIndex = cVal[CurPageNum, selectedMon].Scan;
                    }
                    else
                    {
                        cbVideoScan.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].Aspect != -1)
                    {
                        cbVideoAspect.SelectedIndex = cVal[CurPageNum, selectedMon].Aspect;
                    }
                    else
                    {
                        cbVideoAspect.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].ColorOnly != -1)
                    {
                        cbVideoColorOnly.SelectedIndex = cVal[CurPageNum, selectedMon].ColorOnly;
                    }
                    else
                    {
                        cbVideoColorOnly.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].NR != -1)
                    {
                        cbVideoNR.SelectedIndex = cVal[CurPageNum, selectedMon].NR;
                    }
                    else
                    {
                        cbVideoNR.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].FalseColor != -1)
                    {
                        cbVideoFalseColor.SelectedIndex = cVal[CurPageNum, selectedMon].FalseColor;
                    }
                    else
                    {
                        cbVideoFalseColor.SelectedItem = null;
                    }

                    // オーディオ設定の値を反映させます.
                    if (cVal[CurPageNum, selectedMon].AudioOut != -1)
                    {
                        // The audio block starts here and reads the same cVal record as the video
                        // block.
                        cbAudioMainOut.SelectedIndex = cVal[CurPageNum, selectedMon].AudioOut;
                    }
                    else
                    {
                        cbAudioMainOut.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].Volume != -1)
                    {
                        hsbAudioVolume.Value = cVal[CurPageNum, selectedMon].Volume;
                        // The format puts a space after the number in every bar text box in this
                        // method, so the text is never a bare number.
                        tbAudioVolume.Text = string.Format("{0} ", cVal[CurPageNum, selectedMon].Volume);
                    }
                    else
                    {
                        hsbAudioVolume.Value = 0;
                        tbAudioVolume.Text = null;
                    }

                    if (cVal[CurPageNum, selectedMon].AudioGroup1 != -1)
                    {
                        // setAudioChItem(0) runs only when AudioGroup1 has a value, after the
                        // group index has been selected and before AudioCh1 is applied further
                        // down. When AudioGroup1 is -1 it is not called at all.
                        cbAudioGroup1.SelectedIndex = cVal[CurPageNum, selectedMon].AudioGroup1;
                        setAudioChItem(0);
                    }
                    else
                    {
                        cbAudioGroup1.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].AudioGroup2 != -1)
                    {
                        cbAudioGroup2.SelectedIndex = cVal[CurPageNum, selectedMon].AudioGroup2;
                        // Group 2 passes 1 to setAudioChItem under the same conditions, and again
                        // before AudioCh2 is applied.
                        setAudioChItem(1);
                    }
                    else
                    {
                        cbAudioGroup2.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].AudioCh1 != -1)
                    {
                        // The channel combos are applied after both group blocks. Whatever
                        // setAudioChItem did to the lists is in place by the time these indexes
                        // are set.
                        cbAudioChannel1.SelectedIndex = cVal[CurPageNum, selectedMon].AudioCh1;
                    }
                    else
                    {
                        cbAudioChannel1.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].AudioCh2 != -1)
                    {
                        cbAudioChannel2.SelectedIndex = cVal[CurPageNum, selectedMon].AudioCh2;
                    }
                    else
                    {
                        cbAudioChannel2.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].Levelmeter != -1)
                    {
                        // The level meter settings (on/off, scale, type, position, size) are five
                        // separate index fields.
                        cbAudioLV.SelectedIndex = cVal[CurPageNum, selectedMon].Levelmeter;
                    }
                    else
                    {
                        cbAudioLV.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].LvScale != -1)
                    {
                        cbAudioLvScale.SelectedIndex = cVal[CurPageNum, selectedMon].LvScale;
                    }
                    else
                    {
                        cbAudioLvScale.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].LvType != -1)
                    {
                        cbAudioLvType.SelectedIndex = cVal[CurPageNum, selectedMon].LvType;
                    }
                    else
                    {
                        cbAudioLvType.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].LvPos != -1)
                    {
                        cbAudioLvPos.SelectedIndex = cVal[CurPageNum, selectedMon].LvPos;
                    }
                    else
                    {
                        cbAudioLvPos.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].LvSize != -1)
                    {
                        cbAudioLvSize.SelectedIndex = cVal[CurPageNum, selectedMon].LvSize;
                    }
                    else
                    {
                        cbAudioLvSize.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].Loudness != -1)
                    {
                        // Loudness and LKFS fill the loudness enable and target combos. LKFS is an
                        // index into the target list, not a loudness figure.
                        cbAudioLoudnessEn.SelectedIndex = cVal[CurPageNum, selectedMon].Loudness;
                    }
                    else
                    {
                        cbAudioLoudnessEn.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].LKFS != -1)
                    {
                        cbAudioLoudnessTarget.SelectedIndex = cVal[CurPageNum, selectedMon].LKFS;
                    }
                    else
                    {
                        cbAudioLoudnessTarget.SelectedItem = null;
                    }

                    // マーカー設定の値を反映させます.
                    if (cVal[CurPageNum, selectedMon].Marker != -1)
                    {
                        // The marker block reads six index fields: enable, safety, centre marker,
                        // marker colour, safety colour and width.
                        cbMarkerEn.SelectedIndex = cVal[CurPageNum, selectedMon].Marker;
                    }
                    else
                    {
                        cbMarkerEn.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].Safety != -1)
                    {
                        cbMarkerSafety.SelectedIndex = cVal[CurPageNum, selectedMon].Safety;
                    }
                    else
                    {
                        cbMarkerSafety.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].CenterMarker != -1)
                    {
                        cbMarkerCenter.SelectedIndex = cVal[CurPageNum, selectedMon].CenterMarker;
                    }
                    else
                    {
                        cbMarkerCenter.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].MarkerColor != -1)
                    {
                        cbMarkerLine.SelectedIndex = cVal[CurPageNum, selectedMon].MarkerColor;
                    }
                    else
                    {
                        cbMarkerLine.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].SafetyColor != -1)
                    {
                        cbMarkerSafetyLine.SelectedIndex = cVal[CurPageNum, selectedMon].SafetyColor;
                    }
                    else
                    {
                        cbMarkerSafetyLine.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].MarkerWidth != -1)
                    {
                        cbMarkerWidth.SelectedIndex = cVal[CurPageNum, selectedMon].MarkerWidth;
                    }
                    else
                    {
                        cbMarkerWidth.SelectedItem = null;
                    }

                    if( cVal[CurPageNum, selectedMon].Timecode != -1 ) {
                        // The timecode fields TC_POS, TC_SIZE and TC_TONE go to the position, size
                        // and transparency combos.
                        cbTimecodeEn.SelectedIndex = cVal[CurPageNum, selectedMon].Timecode;
                    } else {
                        cbTimecodeEn.SelectedItem = null;
                    }

                    if( cVal[CurPageNum, selectedMon].TC_POS != -1 ) {
                        cbTimecodePos.SelectedIndex = cVal[CurPageNum, selectedMon].TC_POS;
                    } else {
                        cbTimecodePos.SelectedItem = null;
                    }

                    if( cVal[CurPageNum, selectedMon].TC_SIZE != -1 ) {
                        cbTimecodeSize.SelectedIndex = cVal[CurPageNum, selectedMon].TC_SIZE;
                    } else {
                        cbTimecodeSize.SelectedItem = null;
                    }

                    if( cVal[CurPageNum, selectedMon].TC_TONE != -1 ) {
                        cbTimecodeTrans.SelectedIndex = cVal[CurPageNum, selectedMon].TC_TONE;
                    } else {
                        cbTimecodeTrans.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].UMD != -1)
                    {
                        // UMD, UMD_POS, UMD_FG and UMD_BG fill the UMD combos. The colours are
                        // list positions, not colour values.
                        cbUMDEn.SelectedIndex = cVal[CurPageNum, selectedMon].UMD;
                    }
                    else
                    {
                        cbUMDEn.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].UMD_POS != -1)
                    {
                        cbUMDPos.SelectedIndex = cVal[CurPageNum, selectedMon].UMD_POS;
                    }
                    else
                    {
                        cbUMDPos.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].UMD_FG != -1)
                    {
                        cbUMDFgColor.SelectedIndex = cVal[CurPageNum, selectedMon].UMD_FG;
                    }
                    else
                    {
                        cbUMDFgColor.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].UMD_BG != -1)
                    {
                        cbUMDBgColor.SelectedIndex = cVal[CurPageNum, selectedMon].UMD_BG;
                    }
                    else
                    {
                        cbUMDBgColor.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].InputID != -1)
                    {
                        // InputID and IDStyle follow the same index-or-blank rule.
                        cbInputID.SelectedIndex = cVal[CurPageNum, selectedMon].InputID;
                    }
                    else
                    {
                        cbInputID.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].IDStyle != -1)
                    {
                        cbIDStyle.SelectedIndex = cVal[CurPageNum, selectedMon].IDStyle;
                    }
                    else
                    {
                        cbIDStyle.SelectedItem = null;
                    }

                    // ファンクション設定の値を反映させます.
                    if (cVal[CurPageNum, selectedMon].UserRoad != -1)
                    {
                        // UserRoad fills the load combo and UserSave the save combo.
                        cbFuncLoad.SelectedIndex = cVal[CurPageNum, selectedMon].UserRoad;
                    }
                    else
                    {
                        cbFuncLoad.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].UserSave != -1)
                    {
                        cbFuncSave.SelectedIndex = cVal[CurPageNum, selectedMon].UserSave;
                    }
                    else
                    {
                        cbFuncSave.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].BackLight != -1)
                    {
                        // BackLight is shown unshifted, like Volume and the user gains.
                        hsbFuncBacklight.Value = cVal[CurPageNum, selectedMon].BackLight;
                        tbFuncBacklight.Text = string.Format("{0} ", cVal[CurPageNum, selectedMon].BackLight);
                    }
                    else
                    {
                        hsbFuncBacklight.Value = 0;
                        tbFuncBacklight.Text = null;
                    }

                    if (cVal[CurPageNum, selectedMon].Gamma != -1)
                    {
                        // The function block from here to SetID is plain index fields on this
                        // form.
                        cbFuncGamma.SelectedIndex = cVal[CurPageNum, selectedMon].Gamma;
                    }
                    else
                    {
                        cbFuncGamma.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].IpMode != -1)
                    {
                        cbFuncIPmode.SelectedIndex = cVal[CurPageNum, selectedMon].IpMode;
                    }
                    else
                    {
                        cbFuncIPmode.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].Dithering != -1)
                    {
                        cbFuncDithering.SelectedIndex = cVal[CurPageNum, selectedMon].Dithering;
                    }
                    else
                    {
                        cbFuncDithering.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].Pattern != -1)
                    {
                        cbFuncPattern.SelectedIndex = cVal[CurPageNum, selectedMon].Pattern;
                    }
                    else
                    {
                        cbFuncPattern.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].KeyLock != -1)
                    {
                        cbFuncLocalEn.SelectedIndex = cVal[CurPageNum, selectedMon].KeyLock;
                    }
                    else
                    {
                        cbFuncLocalEn.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].RemoteLock != -1)
                    {
                        cbFuncRemoteEn.SelectedIndex = cVal[CurPageNum, selectedMon].RemoteLock;
                    }
                    else
                    {
                        cbFuncRemoteEn.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].FrontLed != -1)
                    {
                        cbFuncFrontLed.SelectedIndex = cVal[CurPageNum, selectedMon].FrontLed;
                    }
                    else
                    {
                        cbFuncFrontLed.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].Caption != -1)
                    {
                        cbFuncCaptionEn.SelectedIndex = cVal[CurPageNum, selectedMon].Caption;
                    }
                    else
                    {
                        cbFuncCaptionEn.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].Caption608 != -1)
                    {
                        cbFuncCaption608.SelectedIndex = cVal[CurPageNum, selectedMon].Caption608;
                    }
                    else
                    {
                        cbFuncCaption608.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].Caption708 != -1)
                    {
                        cbFuncCaption708.SelectedIndex = cVal[CurPageNum, selectedMon].Caption708;
                    }
                    else
                    {
                        cbFuncCaption708.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].Waveform != -1)
                    {
                        cbFuncWaveform.SelectedIndex = cVal[CurPageNum, selectedMon].Waveform;
                    }
                    else
                    {
                        cbFuncWaveform.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].WfmVactorColor != -1)
                    {
                        cbFuncWfmVactorColor.SelectedIndex = cVal[CurPageNum, selectedMon].WfmVactorColor;
                    }
                    else
                    {
                        cbFuncWfmVactorColor.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].WfmLineSel != -1)
                    {
                        cbFuncWfmLineSel.SelectedIndex = cVal[CurPageNum, selectedMon].WfmLineSel;
                    }
                    else
                    {
                        cbFuncWfmLineSel.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].SetID != -1)
                    {
                        cbFuncSetID.SelectedIndex = cVal[CurPageNum, selectedMon].SetID;
                    }
                    else
                    {
                        cbFuncSetID.SelectedItem = null;
                    }

                    // ファンクション設定の値を反映させます.
                    if (cVal[CurPageNum, selectedMon].Function1 != -1)
                    {
                        // Function1 to Function6 go to the combos on fFunc rather than this form's
                        // own tabs, one field per combo.
                        fFunc.cbFunction1.SelectedIndex = cVal[CurPageNum, selectedMon].Function1;
                    }
                    else
                    {
                        fFunc.cbFunction1.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].Function2 != -1)
                    {
                        fFunc.cbFunction2.SelectedIndex = cVal[CurPageNum, selectedMon].Function2;
                    }
                    else
                    {
                        fFunc.cbFunction2.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].Function3 != -1)
                    {
                        fFunc.cbFunction3.SelectedIndex = cVal[CurPageNum, selectedMon].Function3;
                    }
                    else
                    {
                        fFunc.cbFunction3.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].Function4 != -1)
                    {
                        fFunc.cbFunction4.SelectedIndex = cVal[CurPageNum, selectedMon].Function4;
                    }
                    else
                    {
                        fFunc.cbFunction4.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].Function5 != -1)
                    {
                        fFunc.cbFunction5.SelectedIndex = cVal[CurPageNum, selectedMon].Function5;
                    }
                    else
                    {
                        fFunc.cbFunction5.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].Function6 != -1)
                    {
                        fFunc.cbFunction6.SelectedIndex = cVal[CurPageNum, selectedMon].Function6;
                    }
                    else
                    {
                        fFunc.cbFunction6.SelectedItem = null;
                    }

                    // GPI設定の値を反映させます.
                    if (cVal[CurPageNum, selectedMon].GPIEN != -1)
                    {
                        // The index set here is what the next ShowControlTapIcons call tests
                        // against 0 to decide whether the GPI controller group is enabled.
                        fGPI.cbGPI_En.SelectedIndex = cVal[CurPageNum, selectedMon].GPIEN;
                    }
                    else
                    {
                        fGPI.cbGPI_En.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].GPI1 != -1)
                    {
                        // GPI1 to GPI6 fill the six combos on fGPI, each with its own index.
                        fGPI.cbGPI1.SelectedIndex = cVal[CurPageNum, selectedMon].GPI1;
                    }
                    else
                    {
                        fGPI.cbGPI1.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].GPI2 != -1)
                    {
                        fGPI.cbGPI2.SelectedIndex = cVal[CurPageNum, selectedMon].GPI2;
                    }
                    else
                    {
                        fGPI.cbGPI2.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].GPI3 != -1)
                    {
                        fGPI.cbGPI3.SelectedIndex = cVal[CurPageNum, selectedMon].GPI3;
                    }
                    else
                    {
                        fGPI.cbGPI3.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].GPI4 != -1)
                    {
                        fGPI.cbGPI4.SelectedIndex = cVal[CurPageNum, selectedMon].GPI4;
                    }
                    else
                    {
                        fGPI.cbGPI4.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].GPI5 != -1)
                    {
                        fGPI.cbGPI5.SelectedIndex = cVal[CurPageNum, selectedMon].GPI5;
                    }
                    else
                    {
                        fGPI.cbGPI5.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].GPI6 != -1)
                    {
                        fGPI.cbGPI6.SelectedIndex = cVal[CurPageNum, selectedMon].GPI6;
                    }
                    else
                    {
                        fGPI.cbGPI6.SelectedItem = null;
                    }

                    // PipEn is an index like the other combos, unlike PipSource below, which is a
                    // source code.
                    if (cVal[CurPageNum, selectedMon].PipEn != -1)
                    {
                        // PIP
                        cbPipEn.SelectedIndex = cVal[CurPageNum, selectedMon].PipEn;
                    }
                    else
                    {
                        cbPipEn.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].PipSource != -1)
                    {
                        // Only 1, 2, 3, 4, 7, 8, 10, 11, 12, 15 and 16 check a PIP button, so 11
                        // checks rbPipHDMI. Any other value, such as 0, 5 or 13, falls to default
                        // and leaves the PIP source buttons as they were.
                        switch (cVal[CurPageNum, selectedMon].PipSource)
                        {
                            case 1:
                                rbPipCVBS1.Checked = true;
                                break;
                            case 2:
                                rbPipCVBS2.Checked = true;
                                break;
                            case 3:
                                rbPipCVBS3.Checked = true;
                                break;
                            case 4:
                                rbPipSVIDEO.Checked = true;
                                break;
                            case 7:
                                rbPipRGB.Checked = true;
                                break;
                            case 8:
                                rbPipYPbPr.Checked = true;
                                break;
                            case 10:
                                rbPipPC.Checked = true;
                                break;
                            case 11:
                                rbPipHDMI.Checked = true;
                                break;
                            case 12:
                                rbPipDVI.Checked = true;
                                break;
                            case 15:
                                rbPipSDI1.Checked = true;
                                break;
                            case 16:
                                rbPipSDI2.Checked = true;
                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        // ソースセレクトのラジオボタンの選択状態をクリアします.
                        foreach (Control c in gbPipSource.Controls)
                        {
                            // Only RadioButton children of gbPipSource are unchecked, and other
                            // controls in the group are skipped.
                            if (c is RadioButton)
                            {
                                ((RadioButton)c).Checked = false;
                            }
                        }
                    }

                    if (cVal[CurPageNum, selectedMon].PipSize != -1)
                    {
                        // PipSize fills cbPipAspect, not a size combo, and PipPos, PipBlend and
                        // PipSoundSrc follow the usual index rule.
                        cbPipAspect.SelectedIndex = cVal[CurPageNum, selectedMon].PipSize;
                    }
                    else
                    {
                        cbPipAspect.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].PipPos != -1)
                    {
                        cbPipPos.SelectedIndex = cVal[CurPageNum, selectedMon].PipPos;
                    }
                    else
                    {
                        cbPipPos.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].PipBlend != -1)
                    {
                        cbPipBlend.SelectedIndex = cVal[CurPageNum, selectedMon].PipBlend;
                    }
                    else
                    {
                        cbPipBlend.SelectedItem = null;
                    }

                    if (cVal[CurPageNum, selectedMon].PipSoundSrc != -1)
                    {
                        cbPipAudio.SelectedIndex = cVal[CurPageNum, selectedMon].PipSoundSrc;
                    }
                    else
                    {
                        cbPipAudio.SelectedItem = null;
                    }

                    // モニターの状態に応じて表示を更新する.
                    if (cMon[CurPageNum, selectedMon].Status == 0)
                    {
                        // 制御は可能だが通信に失敗した場合.
                        // 電源ボタンの色をOFFに設定する.
                        ckbPower.BackColor = Color.IndianRed;
                        // Status comes from cMon, indexed the same way as cVal, not from the
                        // settings record. Status 0 shows the power button red and unchecked and
                        // clears the main source buttons. A Status other than 0, 1 or 2 leaves the
                        // button and source buttons as they were.
                        ckbPower.Checked = false;

                        // ソースセレクトのラジオボタンの選択状態をクリアします.
                        foreach (Control c in gbSelSource.Controls)
                        {
                            // Only the main source buttons in gbSelSource are cleared. The PIP
                            // source buttons keep what the PipSource block above set.
                            if (c is RadioButton)
                            {
                                ((RadioButton)c).Checked = false;
                            }
                        }
                    }
                    else if (cMon[CurPageNum, selectedMon].Status == 1)
                    {
                        // 制御が可能な場合.

                        // 電源ボタンの色を通常色に設定する.
                        ckbPower.BackColor = Color.PaleGreen;
                        // Status 1 is the only branch that checks a main source button and calls
                        // PipSource().
                        ckbPower.Checked = true;

                        // Model is compared as an exact string. Only "BVB4K" uses the second
                        // table, and any other model, including null, uses the first.
                        if (cMon[CurPageNum, selectedMon].Model != "BVB4K")
                        {
                            // Input is mapped to one button: 1 to 3 are rbCVBS1 to rbCVBS3, 4
                            // rbSVIDEO, 7 rbRGB, 8 rbYPbPr, 10 rbPC, 11 rbHDMI, 12 rbDVI, 13
                            // rb2SI, and 15 and 16 rbSDI1 and rbSDI2. With no default, a code such
                            // as 5 or 14 checks nothing and leaves earlier checks as they were.
                            switch (cMon[CurPageNum, selectedMon].Input)
                            {
                                case 1:
                                    rbCVBS1.Checked = true;
                                    break;
                                case 2:
                                    rbCVBS2.Checked = true;
                                    break;
                                case 3:
                                    rbCVBS3.Checked = true;
                                    break;
                                case 4:
                                    rbSVIDEO.Checked = true;
                                    break;
                                case 7:
                                    rbRGB.Checked = true;
                                    break;
                                case 8:
                                    rbYPbPr.Checked = true;
                                    break;
                                case 10:
                                    rbPC.Checked = true;
                                    break;
                                case 11:
                                    rbHDMI.Checked = true;
                                    break;
                                case 12:
                                    rbDVI.Checked = true;
                                    break;
                                case 13:
                                    rb2SI.Checked = true;
                                    break;
                                case 15:
                                    rbSDI1.Checked = true;
                                    break;
                                case 16:
                                    rbSDI2.Checked = true;
                                    break;
                            }
                        }
                        else
                        {
                            // The BVB4K table gives some numbers other buttons: 8 is rbHDMI, 10
                            // and 11 are rbSDI1 and rbSDI2, 12 is rbQuad and 13 is rb2SI. So an
                            // Input of 11 checks rbHDMI on other models but rbSDI2 on this one.
                            switch (cMon[CurPageNum, selectedMon].Input)
                            {
                                case 8:
                                    rbHDMI.Checked = true;
                                    break;
                                case 10:
                                    rbSDI1.Checked = true;
                                    break;
                                case 11:
                                    rbSDI2.Checked = true;
                                    break;
                                case 12:
                                    rbQuad.Checked = true;
                                    break;
                                case 13:
                                    rb2SI.Checked = true;
                                    break;
                                default:
                                    break;
                            }
                        }

                        // PipSource() runs after the main source button is checked and only when
                        // the monitor reports Status 1.
                        PipSource();
                    }
                    else if (cMon[CurPageNum, selectedMon].Status == 2)
                    {
                        // 通信に失敗もしくは接続されていない場合.

                        // 電源ボタンの色を通常色に設定する.
                        ckbPower.BackColor = SystemColors.Control;
                        // Status 2 uses the system colour, the same look ShowControlTapIcons gives
                        // the button when the tab is disabled.
                        ckbPower.Checked = false;

                        // ソースセレクトのラジオボタンの選択状態をクリアします.
                        foreach (Control c in gbSelSource.Controls)
                        {
                            if (c is RadioButton)
                            {
                                ((RadioButton)c).Checked = false;
                            }
                        }
                    }
                }

                // 値を入力する前に制御できないモニタに切り替え画面が固まるのを解消。
                bWriteValue = false;
            }
            catch (System.Exception ex)
            {
                // The flag is lowered here as well. Only ex.Message reaches the log under
                // "system", so the entry does not say which field failed.
                bWriteValue = false;
                Addlog("system", ex.Message);
            }
        }

        /// <summary>
        /// 再帰的にコントロール内の全てのコントロールをEnable＝enにする
        /// </summary>
        /// <param name="Controls">タブページ</param>
        /// <param name="en">有効フラグ</param>
        /// <returns></returns>
        private bool EnableControls(Control.ControlCollection Controls, bool en)
        {
            // Depth-first walk: a control with children is descended into and its own Enabled is
            // left unchanged, while each control without children gets en. A group box holding
            // controls keeps its own state, and only its leaves change.
            foreach (Control c in Controls)
            {
                if (c.HasChildren)
                {
                    if (EnableControls(c.Controls, en) == true)
                    {
                        return true;
                    }
                }
                else
                {
                    // A container with no children is treated as a leaf here, so it is the one
                    // kind of container whose Enabled is set.
                    c.Enabled = en;
                }
            }
            return false;
        }

        /// <summary>
        /// コントロールタブのコントロからの値更新制御
        /// </summary>
        /// <param name="enable"></param>
        private void ShowControlTapIcons(bool enable)
        {
            // ※高速化対応
            if (bEditMode == true)
            {
                // In edit mode every call acts as a disable, whatever the caller passed, so the
                // tab is both disabled and blanked by WriteControlValue below.
                enable = false;
            }

            // Only leaves inside tcControl are set here. The fGPI and fFunc groups below are set
            // as whole groups instead.
            EnableControls(tcControl.Controls, enable);

            // The GPI controller group is off unless GPI is on, as below.
            fGPI.gbGPI.Enabled = enable;
            fGPI.gbGPI_Controller.Enabled = false;
            fFunc.gbFunction.Enabled = enable;

            // GPIが有効な場合はコントローラーの有効状態を合わせる。
            if (fGPI.cbGPI_En.SelectedIndex != 0)
            {
                // cbGPI_En is read before WriteControlValue at the end loads the new values, so
                // this test sees the index the combo held before this call. An empty combo (index
                // -1) also passes.
                fGPI.gbGPI_Controller.Enabled = enable;
            }

            // ckbPower is set directly to follow enable.
            ckbPower.Enabled = enable;

            if (enable == false)
            {
                // The system colour matches the Status 2 look from WriteControlValue, so a
                // disabled tab and an unreachable monitor show the same power button.
                ckbPower.BackColor = SystemColors.Control;
                ckbPower.Checked = false;

                // Only the main source buttons are cleared on disable. The PIP source buttons in
                // gbPipSource are not reset here.
                foreach (Control c in gbSelSource.Controls)
                {
                    if (c is RadioButton)
                    {
                        ((RadioButton)c).Checked = false;
                    }
                }

                // One chained assignment disables both pMatrix and bMatrixRead on fMatrix. The
                // enable branch does not set either of them.
                fMatrix.pMatrix.Enabled = fMatrix.bMatrixRead.Enabled = false;
            }
            else
            {
                // ContorlTabTypeOfModel runs after the blanket enable above, so any Enabled value
                // it sets wins over the walk.
                ContorlTabTypeOfModel();
            }

            // Values are loaded last, after all enabled states are settled. Passing false here
            // blanks the controls instead of reading cVal.
            WriteControlValue(enable);
        }

        #region コンボボックスに値を入れる。
        /// <summary>
        /// 再帰的にコントロール内のコンボボックスに
        /// 指定したコレクションを全てセットする。
        /// </summary>
        /// <param name="Controls"></param>
        /// <param name="str"></param>
        /// <returns></returns>
        private bool SetComboBox(Control.ControlCollection Controls, string[] str)
        {
            // Same depth-first walk as EnableControls: only controls without children are tested
            // for being a ComboBox.
            foreach (Control c in Controls)
            {
                if (c.HasChildren)
                {
                    if (SetComboBox(c.Controls, str) == true)
                    {
                        return true;
                    }
                }
                else
                {
                    // cbGPI_En is skipped, so its items survive both a clear and a fill through
                    // this method.
                    if (c is ComboBox && c != fGPI.cbGPI_En)
                    {
                        // null empties each list. An array is appended with AddRange without
                        // clearing first, so calling twice with the same three strings leaves six
                        // items per combo. Pass null first, then the array, to end with exactly
                        // those three.
                        if (str == null)
                        {
                            ((ComboBox)c).Items.Clear();
                        }
                        else
                        {
                            ((ComboBox)c).Items.AddRange(str);
                        }
                    }
                }
            }
            return false;
        }

        #endregion コンボボックスに値を入れる。
        # endregion Controller.
    }
}
