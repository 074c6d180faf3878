/*
 * Runs control mode. Switching modes opens or closes the ports and sets the timer rate;
 * SendCommand builds the protocol payloads for the selected monitors, and SendFrame frames them
 * and writes them to serial or TCP. timer_Tick paces the traffic: every send starts a wait of
 * ReplyWaitTicks ticks, during which the tick returns early. After the wait, the tick either
 * continues a parameter read sequence counted by TimerEvent, or sends a status poll to the page's
 * next monitor in turn, pausing between rounds for the auto-read period.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace System_Controller
{
    public partial class Main : Form
    {
        /// <summary>
        /// At the 20 ms control tick, 50 ticks wait about one second for a reply.
        /// </summary>
        private const int ReplyWaitTicks = 50;
        /// <summary>
        /// The monitor whose status poll is awaiting its reply, or -1; every SendFrame clears it,
        /// so only polls can mark a monitor as not responding.
        /// </summary>
        private int pollMon = -1;
        private int pollPeriod = 1000;
        private DateTime nextPoll = DateTime.Now;
        /// <summary>
        /// Parameters of a read sequence, sent in order while TimerEvent counts down; readMon is
        /// the monitor the sequence is for.
        /// </summary>
        private ePARAM[] readList = new ePARAM[0];
        private bool readSent = false;
        private int readMon = -1;

        public void change2ControlMode(bool control)
        {
            // Set before the ports open, so a failed open can find the mode already changed.
            bEditMode = !control;
            tsslMode.Text = control ? "Control Mode" : "Edit Mode";
            msAdd.Enabled = msDelete.Enabled = msAddPage.Enabled = msNew.Enabled = msLoadFile.Enabled = msInstallationWizard.Enabled = !control;
            msNetwork.Enabled = msFpgaExpress.Enabled = msFlashExpress.Enabled = msPRC400.Enabled = !control;
            msDeletePage.Enabled = !control && totalPageNum > 1;
            msEditMode.Enabled = msControlMode.Checked = control;
            msControlMode.Enabled = msEditMode.Checked = !control;
            bStartControl.Text = control ? "Stop Control" : "Start Control";
            InitTimerEvent();
            // Dropping TimerEvent abandons any read sequence in progress.
            TimerEvent = 0;

            if (control)
            {
                if (!comPortOpen(true))
                {
                    // A failed open returns to edit mode, which closes the ports and restores the
                    // menus, unless the mode is already back to edit.
                    if (!bEditMode) change2ControlMode(false);
                    return;
                }
                // The first round then starts on the next tick, from monitor 0, at 20 ms ticks.
                bFirstCheckStatus = true;
                SendIDX[CurPageNum] = 0;
                timer.Interval = 20;
            }
            else
            {
                comPortOpen(false);
                // Edit mode only needs the clock, so one-second ticks are enough.
                timer.Interval = 1000;
            }
            ShowControlTapIcons(selectedMon != -1);
            showPropertisBox(selectedMon != -1);
        }

        public void SendCommand(eCMD cmd, byte param, byte value)
        {
            // Nothing is sent in edit mode or with no monitor selected.
            if (bEditMode || selectedMon == -1) return;

            int count = (multiSelected > 0) ? multiSelected : 1;
            for (int k = 0; k < count; k++)
            {
                int i = (multiSelected > 0) ? mSelectedMon[k] : selectedMon;
                byte[] payload;
                if (cmd == eCMD.UMD)
                {
                    // UMD payload: ID, command, then up to 16 ASCII characters at bytes 2 to 17,
                    // with the rest left zero; "CAM1" fills bytes 2 to 5.
                    payload = new byte[18];
                    Encoding.ASCII.GetBytes(tbUMDChar.Text, 0, Math.Min(16, tbUMDChar.Text.Length), payload, 2);
                }
                else
                {
                    // SET and MATRIX carry a parameter and a value (4 bytes); other commands carry
                    // only the parameter (3 bytes).
                    payload = new byte[(cmd == eCMD.SET || cmd == eCMD.MATRIX) ? 4 : 3];
                    payload[2] = param;
                    if (payload.Length == 4) payload[3] = value;
                }
                payload[0] = (byte)cMon[CurPageNum, i].ID;
                payload[1] = (byte)cmd;
                SendFrame(i, payload, true);
            }
        }

        /// <summary>Writes one frame to monitor i's COM port or TCP link and waits for its reply.</summary>
        private void SendFrame(int i, byte[] payload, bool log)
        {
            // A 4-byte payload gets the header F4; the 18-byte UMD payload gets FF, 03.
            byte[] frame = HLIB.BSCP.Packet.Build(payload);
            // Clearing pollMon means a time-out of this frame counts against no monitor.
            pollMon = -1;
            TEventWaitCnt = ReplyWaitTicks;
            if (log) Addlog("Send", string.Format("#{0} {1} {2}", cMon[CurPageNum, i].ID, (eCMD)payload[1], BitConverter.ToString(frame)));
            try
            {
                if (cMon[CurPageNum, i].Interface == 0)
                {
                    // The frame goes to every open port whose name matches the monitor's COM port.
                    for (int j = 0; j < SPs.Length; j++)
                    {
                        if (SPs[j].IsOpen && SPs[j].PortName == cMon[CurPageNum, i].ComPort)
                            SPs[j].Write(frame, 0, frame.Length);
                    }
                }
                else
                {
                    ctcp.SendSerial(cMon[CurPageNum, i].TargetIP, frame, frame.Length);
                }
            }
            catch (Exception ex)
            {
                // A failed write is logged, and the reply wait set above still runs out.
                Addlog("System", ex.Message);
            }
        }

        public void InitTimerEvent()
        {
            TEventWaitCnt = 0;
            pollMon = -1;
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            tsslCurTime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            if (resetBufferTimer > 0) resetBufferTimer--;
            if (DoubleClickEvent > 0)
            {
                // The interval is added each tick: one 1000 ms tick clears the flag, while at 20
                // ms it takes 25 ticks.
                doubleClickIntimer += timer.Interval;
                if (doubleClickIntimer >= 500) { DoubleClickEvent = 0; doubleClickIntimer = 0; }
            }
            if (bEditMode) return;

            // The reply (InvokeMethod clears TEventWaitCnt) or its time-out ends the wait.
            if (TEventWaitCnt > 0)
            {
                // Returns until the count reaches zero; the time-out path then continues below.
                if (--TEventWaitCnt > 0) return;
                // Each unanswered poll lowers the monitor's counter; when it reaches zero the
                // monitor is shown as No response.
                if (pollMon != -1 && --cMon[CurPageNum, pollMon].noResponceCnt <= 0)
                {
                    cMon[CurPageNum, pollMon].noResponceCnt = 0;
                    cMon[CurPageNum, pollMon].Status = 2;
                    writeInformationView(pollMon);
                }
            }
            if (pollMon != -1)
            {
                // After a poll's reply or time-out the icon turns red for No response and white
                // otherwise.
                MonIcons[CurPageNum, pollMon].ForeColor = (cMon[CurPageNum, pollMon].Status == 2) ? Color.Red : Color.White;
                pollMon = -1;
            }

            if (TimerEvent > 0)
            {
                // A selection change abandons the read sequence.
                if (selectedMon != readMon) { TimerEvent = 0; return; }
                // With readList of 3 and TimerEvent 3, ticks send indexes 0, 1 and 2, and the
                // fourth tick reaches 0 and sends nothing; the first send does not count down
                // because readSent is still false.
                if (readSent) TimerEvent--;
                readSent = TimerEvent > 0;
                if (readSent)
                    SendFrame(selectedMon, new byte[] { (byte)cMon[CurPageNum, selectedMon].ID, (byte)eCMD.GET, (byte)readList[readList.Length - TimerEvent] }, true);
                return;
            }

            if (MonCnt[CurPageNum] == 0) return;
            // Deletions can leave the index past the end, so it restarts at 0.
            if (SendIDX[CurPageNum] < 0 || SendIDX[CurPageNum] >= MonCnt[CurPageNum]) SendIDX[CurPageNum] = 0;
            // A new round begins only on a first check, or with auto-read checked once its period
            // has passed.
            if (SendIDX[CurPageNum] == 0 && !bFirstCheckStatus && (!cmsIfAuto.Checked || DateTime.Now < nextPoll)) return;

            int i = SendIDX[CurPageNum];
            SendFrame(i, new byte[] { (byte)cMon[CurPageNum, i].ID, (byte)eCMD.GET, (byte)ePARAM.STATUS }, false);
            pollMon = i;
            // After the last monitor the round ends, and the next one is due pollPeriod later.
            if (++SendIDX[CurPageNum] >= MonCnt[CurPageNum])
            {
                SendIDX[CurPageNum] = 0;
                bFirstCheckStatus = false;
                nextPoll = DateTime.Now.AddMilliseconds(pollPeriod);
            }
        }

        private void AutoSelectedEvent(object sender, EventArgs e)
        {
            // The period text's first word is read as seconds: text starting with "5 " gives 5000
            // ms.
            pollPeriod = Convert.ToInt32(cmsIfAutoCbPeriod.Text.Split(' ')[0]) * 1000;
            nextPoll = DateTime.Now.AddMilliseconds(pollPeriod);
        }

        private void ReadStatusNow()
        {
            // The next tick starts a full round at monitor 0 without waiting for the period.
            bFirstCheckStatus = true;
            SendIDX[CurPageNum] = 0;
        }
    }
}
