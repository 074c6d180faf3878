using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using HLIB.PRPP;

namespace System_Controller
{
    public partial class fPRC400 : Form
    {
        private Main p;
        private bool reading;
        public byte[] PRC400Eep = new byte[Eeprom.Size];

        public fPRC400(Main p)
        {
            this.p = p;
            InitializeComponent();
        }

        public void AddList(int i)
        {
            Add(i == 0, "Box", p.ctcp.link[i]);
        }

        public void AddPrcList(int i)
        {
            Add(i == 0, "PRC-400", p.ctcp.PRC[i]);
        }

        private void Add(bool first, string kind, Tcpc.Link l)
        {
            for (int i = lvList.Items.Count - 1; first && i >= 0; i--)
            {
                if (lvList.Items[i].Text == kind)
                    lvList.Items.RemoveAt(i);
            }
            lvList.Items.Add(new ListViewItem(new string[] { kind, System.Text.Encoding.ASCII.GetString(l.ID).TrimEnd('\0', ' '), l.IpAddress, BitConverter.ToString(l.Mac) }));
        }

        private void bRead_Click(object sender, EventArgs e)
        {
            if (lvList.SelectedItems.Count == 0)
            {
                MessageBox.Show("Select a panel.");
                return;
            }
            tbSettings.Text = tbNetwork.Text = "";
            p.ctcp.Close();
            if (!p.ctcp.Connect(lvList.SelectedItems[0].SubItems[2].Text, "PRC-400"))
                return;
            reading = p.ctcp.SendIpBoard(0x21, new byte[] { 0 });
        }

        public void ParseEepData()
        {
            string s = "Name: " + Eeprom.Text(PRC400Eep) + "\r\n";
            for (int i = 0; i < Eeprom.ButtonCount; i++)
                s += "Button " + (i + 1) + ": Monitor ID " + PRC400Eep[Eeprom.Buttons + i] + "\r\n";
            tbSettings.Text = s;
            if (reading)
                p.ctcp.SendIpBoard(0x23, new byte[] { 0 });
            reading = false;
        }

        public void ParseEepDataNet()
        {
            tbNetwork.Text = "IP: " + Eeprom.Address(PRC400Eep, Eeprom.Ip) + "\r\nSubnet: " + Eeprom.Address(PRC400Eep, Eeprom.Subnet)
                + "\r\nGateway: " + Eeprom.Address(PRC400Eep, Eeprom.Gateway) + "\r\nMAC: " + Eeprom.MacText(PRC400Eep);
        }

        private void InitializeComponent()
        {
            this.lvList = new System.Windows.Forms.ListView();
            this.bRead = new System.Windows.Forms.Button();
            this.tbSettings = new System.Windows.Forms.TextBox();
            this.tbNetwork = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lvList
            // 
            this.lvList.Columns.Add("Type", 60);
            this.lvList.Columns.Add("ID", 80);
            this.lvList.Columns.Add("IP", 90);
            this.lvList.Columns.Add("MAC", 110);
            this.lvList.FullRowSelect = true;
            this.lvList.HideSelection = false;
            this.lvList.Location = new System.Drawing.Point(12, 12);
            this.lvList.MultiSelect = false;
            this.lvList.Name = "lvList";
            this.lvList.Size = new System.Drawing.Size(360, 120);
            this.lvList.View = System.Windows.Forms.View.Details;
            // 
            // bRead
            // 
            this.bRead.Location = new System.Drawing.Point(297, 138);
            this.bRead.Name = "bRead";
            this.bRead.Size = new System.Drawing.Size(75, 23);
            this.bRead.Text = "Read";
            this.bRead.Click += new System.EventHandler(this.bRead_Click);
            // 
            // tbSettings
            // 
            this.tbSettings.Location = new System.Drawing.Point(12, 167);
            this.tbSettings.Multiline = true;
            this.tbSettings.Name = "tbSettings";
            this.tbSettings.ReadOnly = true;
            this.tbSettings.Size = new System.Drawing.Size(177, 150);
            // 
            // tbNetwork
            // 
            this.tbNetwork.Location = new System.Drawing.Point(195, 167);
            this.tbNetwork.Multiline = true;
            this.tbNetwork.Name = "tbNetwork";
            this.tbNetwork.ReadOnly = true;
            this.tbNetwork.Size = new System.Drawing.Size(177, 150);
            // 
            // fPRC400
            // 
            this.ClientSize = new System.Drawing.Size(384, 329);
            this.Controls.Add(this.lvList);
            this.Controls.Add(this.bRead);
            this.Controls.Add(this.tbSettings);
            this.Controls.Add(this.tbNetwork);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "fPRC400";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PRC-400";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListView lvList;
        private System.Windows.Forms.Button bRead;
        private System.Windows.Forms.TextBox tbSettings;
        private System.Windows.Forms.TextBox tbNetwork;
    }
}
