/*
 * Sends an FPGA image file to one found box over TCP in 512-byte blocks, writing progress and
 * errors to a log box. AddList fills the box list from Main's link table. bStart_Click connects in
 * "FPGA" mode, reads the file and sends the first block as command 0x60. DownLoadProcessing
 * receives each box answer, checks its status byte and sends the next block; after the last block
 * it sends command 0x61 with the total length. A null image means no transfer is running, so stray
 * answers are ignored.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace System_Controller
{
    public partial class fFpgaFlash : Form
    {
        private Main p;
        private byte[] image;
        private int sent;
        private const int BlockSize = 512;

        public fFpgaFlash(Main p)
        {
            this.p = p;
            InitializeComponent();
        }

        public void AddList(int i)
        {
            // Index 0 starts a new list, so a fresh search replaces the old entries instead of
            // adding to them.
            if (i == 0)
                cbBox.Items.Clear();
            cbBox.Items.Add(p.ctcp.link[i].IpAddress);
            // Only the first entry is selected automatically; later additions keep the user's
            // choice.
            if (cbBox.SelectedIndex < 0)
                cbBox.SelectedIndex = 0;
        }

        public void Addlog(string kind, string text)
        {
            // Produces lines such as "[FPGA] Done", each ending in CRLF.
            tbLog.AppendText("[" + kind + "] " + text + "\r\n");
        }

        private void bStart_Click(object sender, EventArgs e)
        {
            if (!File.Exists(tbFile.Text))
            {
                MessageBox.Show("Select an image file.");
                return;
            }
            if (cbBox.SelectedItem == null)
            {
                MessageBox.Show("Search and select a box.");
                return;
            }
            p.ctcp.Close();
            // Any current connection is closed first. If connecting fails, no file is read or
            // sent.
            if (!p.ctcp.Connect(cbBox.SelectedItem.ToString(), "FPGA"))
                return;
            image = File.ReadAllBytes(tbFile.Text);
            sent = 0;
            pbProgress.Maximum = image.Length;
            pbProgress.Value = 0;
            Addlog("FPGA", "Sending " + image.Length + " bytes");
            SendBlock();
        }

        private void SendBlock()
        {
            int n = Math.Min(BlockSize, image.Length - sent);
            // Block layout: a 4-byte offset in BitConverter's host byte order, then the data. On a
            // little-endian host, sent = 1024 gives 00 04 00 00.
            byte[] data = new byte[4 + n];
            BitConverter.GetBytes(sent).CopyTo(data, 0);
            Array.Copy(image, sent, data, 4, n);
            // A failed send clears image, so later answers do not continue the transfer.
            if (!p.ctcp.SendIpBoard(0x60, data))
            {
                Addlog("FPGA", "Send failed");
                image = null;
            }
        }

        /// <summary>A box answer to a block: the next block, or the end.</summary>
        public void DownLoadProcessing(byte[] data)
        {
            // Byte 4 must echo 0x60 and byte 6 holds the status, where 0 means accepted.
            if (image == null || data[4] != 0x60)
                return;
            if (data[6] != 0)
            {
                Addlog("FPGA", "Error " + data[6] + " at " + sent);
                image = null;
                return;
            }
            // Mirrors the block size computed in SendBlock, so sent ends exactly at image.Length.
            sent += Math.Min(BlockSize, image.Length - sent);
            pbProgress.Value = sent;
            if (sent < image.Length)
            {
                SendBlock();
                return;
            }
            Addlog("FPGA", "Done");
            // The final 0x61 carries the total length in the same 4-byte form as the offsets. It
            // must run before image is cleared, because it reads image.Length.
            p.ctcp.SendIpBoard(0x61, BitConverter.GetBytes(image.Length));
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
            this.cbBox = new System.Windows.Forms.ComboBox();
            this.tbFile = new System.Windows.Forms.TextBox();
            this.bBrowse = new System.Windows.Forms.Button();
            this.bStart = new System.Windows.Forms.Button();
            this.pbProgress = new System.Windows.Forms.ProgressBar();
            this.tbLog = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // cbBox
            // 
            this.cbBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBox.Location = new System.Drawing.Point(12, 12);
            this.cbBox.Name = "cbBox";
            this.cbBox.Size = new System.Drawing.Size(160, 21);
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
            // tbLog
            // 
            this.tbLog.Location = new System.Drawing.Point(12, 96);
            this.tbLog.Multiline = true;
            this.tbLog.Name = "tbLog";
            this.tbLog.ReadOnly = true;
            this.tbLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbLog.Size = new System.Drawing.Size(360, 120);
            // 
            // fFpgaFlash
            // 
            this.ClientSize = new System.Drawing.Size(384, 228);
            this.Controls.Add(this.cbBox);
            this.Controls.Add(this.tbFile);
            this.Controls.Add(this.bBrowse);
            this.Controls.Add(this.bStart);
            this.Controls.Add(this.pbProgress);
            this.Controls.Add(this.tbLog);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "fFpgaFlash";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FPGA ISP";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox cbBox;
        private System.Windows.Forms.TextBox tbFile;
        private System.Windows.Forms.Button bBrowse;
        private System.Windows.Forms.Button bStart;
        private System.Windows.Forms.ProgressBar pbProgress;
        private System.Windows.Forms.TextBox tbLog;
    }
}
