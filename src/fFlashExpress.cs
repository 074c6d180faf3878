/*
 * Sends a firmware file to one monitor in 256-byte blocks over RS-232C or TCP/IP, with a progress
 * bar and status text. Fill lists Main's monitors from every page, then adds one entry per found
 * box. bStart_Click fixes the target, opens its link, reads the file and sends the first block.
 * Each reply passed to SendSerial advances the offset and sends the next block, until the file is
 * done or an error status arrives. The fields image and sent carry the transfer between replies,
 * and a null image means no transfer is running.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using HLIB.BSCP;

namespace System_Controller
{
    public partial class fFlashExpress : Form
    {
        private Main p;
        /// <summary>
        /// Matches cbMonitor.Items index for index; Fill rebuilds both together.
        /// </summary>
        private List<cProduct> targets = new List<cProduct>();
        private cProduct target;
        private byte[] image;
        /// <summary>
        /// Byte offset of the next block to send, which is also the progress bar value.
        /// </summary>
        private int sent;
        /// <summary>
        /// Largest data size per frame; the last block is shorter. A 600-byte file goes as 256, 256
        /// and 88 bytes.
        /// </summary>
        private const int BlockSize = 256;

        public fFlashExpress(Main p)
        {
            this.p = p;
            InitializeComponent();
        }

        /// <summary>Lists the map's monitors, then the monitor behind each found box (its Set ID).</summary>
        public void AddList(int i)
        {
            // i is the index of the newest box, so i + 1 boxes are listed. A hidden form is
            // refreshed instead when it becomes visible.
            if (Visible)
                Fill(i + 1);
        }

        private void Fill(int boxes)
        {
            targets.Clear();
            cbMonitor.Items.Clear();
            for (int pg = 0; pg < p.totalPageNum; pg++)
            {
                for (int i = 0; i < p.MonCnt[pg]; i++)
                    targets.Add(p.cMon[pg, i]);
            }
            // Each box entry takes its Set ID as ID, TCP/IP as interface and the link's address as
            // target.
            for (int i = 0; i < boxes; i++)
                targets.Add(new cProduct("", "Box", p.ctcp.link[i].SetID, (int)eInterface.TCPIP, "", "", p.ctcp.link[i].IpAddress, 3, 0, 2));
            foreach (cProduct c in targets)
                cbMonitor.Items.Add(c.Name + " ID " + c.ID + " (" + (c.Interface == 0 ? c.ComPort : c.TargetIP) + ")");
            // Every refill resets the choice to the first entry.
            if (cbMonitor.Items.Count > 0)
                cbMonitor.SelectedIndex = 0;
        }

        private void fFlashExpress_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
                Fill(p.ctcp.IinkCnt);
        }

        private void bStart_Click(object sender, EventArgs e)
        {
            if (!File.Exists(tbFile.Text))
            {
                MessageBox.Show("Select a firmware file.");
                return;
            }
            if (cbMonitor.SelectedIndex < 0)
            {
                MessageBox.Show("Select a monitor.");
                return;
            }
            target = targets[cbMonitor.SelectedIndex];
            if (target.Interface == 0)
            {
                // SerialPort throws IOException if the target's port is not among p.SPs; that
                // exception is not caught here.
                p.OpenComPort(SerialPort());
            }
            else
            {
                // Any current connection is closed before connecting in "ISP" mode. If that fails,
                // nothing is read or sent.
                p.ctcp.Close();
                // Keeps only the text before the first '['; a target address without '[' is used
                // whole.
                if (!p.ctcp.Connect(target.TargetIP.Split('[')[0], "ISP"))
                    return;
            }
            image = File.ReadAllBytes(tbFile.Text);
            sent = 0;
            // The maximum is in bytes, so pbProgress.Value can be set to sent directly.
            pbProgress.Maximum = image.Length;
            pbProgress.Value = 0;
            lbStatus.Text = "Sending " + image.Length + " bytes";
            SendBlock();
        }

        private System.IO.Ports.SerialPort SerialPort()
        {
            foreach (System.IO.Ports.SerialPort sp in p.SPs)
            {
                if (sp.PortName == target.ComPort)
                    return sp;
            }
            // Ports are matched by exact name.
            throw new IOException(target.ComPort + " is not available.");
        }

        private void SendBlock()
        {
            int n = Math.Min(BlockSize, image.Length - sent);
            // Payload layout: target ID, command, a 24-bit little-endian offset, then the data.
            // For example, sent = 512 gives the offset bytes 0x00, 0x02, 0x00.
            byte[] payload = new byte[5 + n];
            payload[0] = (byte)target.ID;
            payload[1] = (byte)eCMD.FW_DATA;
            payload[2] = (byte)sent;
            payload[3] = (byte)(sent >> 8);
            payload[4] = (byte)(sent >> 16);
            Array.Copy(image, sent, payload, 5, n);
            byte[] frame = Packet.Build(payload);
            // Uses the same interface chosen at start; the serial port is looked up again for each
            // block.
            if (target.Interface == 0)
                SerialPort().Write(frame, 0, frame.Length);
            else
                p.ctcp.SendSerial(target.TargetIP, frame, frame.Length);
        }

        /// <summary>A monitor's reply in edit mode: the next block, or the end.</summary>
        public void SendSerial()
        {
            // Byte 2 of the reply is checked against FW_DATA; replies for other commands are
            // ignored.
            if (image == null || p.ReceivedData[2] != (byte)eCMD.FW_DATA)
                return;
            if (p.ReceivedData[3] != 0)
            {
                // A nonzero status stops the transfer, and sent still holds the offset of the
                // rejected block.
                lbStatus.Text = "Error " + p.ReceivedData[3] + " at " + sent;
                image = null;
                return;
            }
            // Adds the same n that SendBlock sent, so the last short block brings sent exactly to
            // image.Length.
            sent += Math.Min(BlockSize, image.Length - sent);
            pbProgress.Value = sent;
            // The next block goes out only after this reply, so at most one block is awaiting an
            // answer.
            if (sent < image.Length)
            {
                SendBlock();
                return;
            }
            lbStatus.Text = "Done";
            image = null;
        }

        private void bBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                if (ofd.ShowDialog() == DialogResult.OK)
                    tbFile.Text = ofd.FileName;
            }
        }

        private void InitializeComponent()
        {
            this.cbMonitor = new System.Windows.Forms.ComboBox();
            this.tbFile = new System.Windows.Forms.TextBox();
            this.bBrowse = new System.Windows.Forms.Button();
            this.bStart = new System.Windows.Forms.Button();
            this.pbProgress = new System.Windows.Forms.ProgressBar();
            this.lbStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cbMonitor
            // 
            this.cbMonitor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMonitor.Location = new System.Drawing.Point(12, 12);
            this.cbMonitor.Name = "cbMonitor";
            this.cbMonitor.Size = new System.Drawing.Size(279, 21);
            // 
            // tbFile
            // 
            this.tbFile.Location = new System.Drawing.Point(12, 40);
            this.tbFile.Name = "tbFile";
            this.tbFile.Size = new System.Drawing.Size(279, 20);
            // 
            // bBrowse
            // 
            this.bBrowse.Location = new System.Drawing.Point(297, 38);
            this.bBrowse.Name = "bBrowse";
            this.bBrowse.Size = new System.Drawing.Size(75, 23);
            this.bBrowse.Text = "File...";
            this.bBrowse.Click += new System.EventHandler(this.bBrowse_Click);
            // 
            // bStart
            // 
            this.bStart.Location = new System.Drawing.Point(297, 67);
            this.bStart.Name = "bStart";
            this.bStart.Size = new System.Drawing.Size(75, 23);
            this.bStart.Text = "Start";
            this.bStart.Click += new System.EventHandler(this.bStart_Click);
            // 
            // pbProgress
            // 
            this.pbProgress.Location = new System.Drawing.Point(12, 67);
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Size = new System.Drawing.Size(279, 23);
            // 
            // lbStatus
            // 
            this.lbStatus.Location = new System.Drawing.Point(12, 96);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(360, 20);
            // 
            // fFlashExpress
            // 
            this.ClientSize = new System.Drawing.Size(384, 125);
            this.Controls.Add(this.cbMonitor);
            this.Controls.Add(this.tbFile);
            this.Controls.Add(this.bBrowse);
            this.Controls.Add(this.bStart);
            this.Controls.Add(this.pbProgress);
            this.Controls.Add(this.lbStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "fFlashExpress";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "F/W ISP";
            this.VisibleChanged += new System.EventHandler(this.fFlashExpress_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox cbMonitor;
        private System.Windows.Forms.TextBox tbFile;
        private System.Windows.Forms.Button bBrowse;
        private System.Windows.Forms.Button bStart;
        private System.Windows.Forms.ProgressBar pbProgress;
        private System.Windows.Forms.Label lbStatus;
    }
}
