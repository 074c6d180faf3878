using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace System_Controller
{
    public partial class fNetwork : Form
    {
        private Main p;

        /// <summary>search false: Network Configuration, the selected monitor's box alone.</summary>
        public fNetwork(Main p, bool search = true)
        {
            this.p = p;
            InitializeComponent();
            if (search)
                return;
            this.Controls.Remove(this.cbAddress);
            this.Controls.Remove(this.bSearch);
            this.Controls.Remove(this.lvList);
            foreach (Control c in this.Controls)
                c.Top -= 188;
            this.ClientSize = new System.Drawing.Size(484, 97);
            this.Text = "Network Configuration";
        }

        /// <summary>A found box as a row: ID, IP, MAC, DHCP, Set ID, version.</summary>
        public static ListViewItem LinkItem(Tcpc.Link l)
        {
            return new ListViewItem(new string[] { Encoding.ASCII.GetString(l.ID).TrimEnd('\0', ' '), l.IpAddress,
                BitConverter.ToString(l.Mac), l.DHCP == 1 ? "On" : "Off", l.SetID.ToString(), Encoding.ASCII.GetString(l.Version).TrimEnd('\0', ' ') });
        }

        /// <summary>Fills a combo with this machine's addresses that the search can use.</summary>
        public static void FillAddresses(ComboBox cb, Tcpc ctcp)
        {
            cb.Items.Clear();
            foreach (IPAddress a in ctcp.addr)
                cb.Items.Add(a);
            if (cb.Items.Count > 0)
                cb.SelectedIndex = 0;
        }

        /// <summary>Starts a search from the chosen address, clearing the list.</summary>
        public static void Search(ComboBox cb, ListView lv, Tcpc ctcp)
        {
            lv.Items.Clear();
            if (cb.SelectedItem == null)
            {
                MessageBox.Show("No network address of this PC can search.");
                return;
            }
            ctcp.FindDevice((IPAddress)cb.SelectedItem);
        }

        public void AddList(int i)
        {
            if (i == 0)
                lvList.Items.Clear();
            lvList.Items.Add(LinkItem(p.ctcp.link[i]));
        }

        /// <summary>Connects to the box at ip and asks for its IP settings.</summary>
        public void Request(string ip)
        {
            tbIP.Text = tbSubnet.Text = tbGateway.Text = "";
            p.ctcp.Close();
            if (p.ctcp.Connect(ip, "Network"))
                p.ctcp.SendIpBoard(0x51, new byte[] { 0 });
        }

        public void SetDataFromAspboard(byte[] data)
        {
            TextBox[] tb = { tbIP, tbSubnet, tbGateway };
            for (int i = 0; i < 3; i++)
                tb[i].Text = string.Format("{0}.{1}.{2}.{3}", data[6 + i * 4], data[7 + i * 4], data[8 + i * 4], data[9 + i * 4]);
            cbDHCP.Checked = data[18] == 1;
        }

        private void fNetwork_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible && cbAddress.Items.Count == 0)
                FillAddresses(cbAddress, p.ctcp);
        }

        private void fNetwork_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing && !Modal)
            {
                e.Cancel = true;
                Hide();
            }
        }

        private void bSearch_Click(object sender, EventArgs e)
        {
            Search(cbAddress, lvList, p.ctcp);
        }

        private void lvList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvList.SelectedItems.Count > 0)
                Request(lvList.SelectedItems[0].SubItems[1].Text);
        }

        private void bApply_Click(object sender, EventArgs e)
        {
            byte[] data = new byte[14];
            TextBox[] tb = { tbIP, tbSubnet, tbGateway };
            IPAddress a;
            data[0] = 1;
            for (int i = 0; i < 3; i++)
            {
                if (tb[i].Text.Split('.').Length != 4 || !IPAddress.TryParse(tb[i].Text, out a))
                {
                    MessageBox.Show("Invalid address: " + tb[i].Text);
                    return;
                }
                a.GetAddressBytes().CopyTo(data, 1 + i * 4);
            }
            data[13] = (byte)(cbDHCP.Checked ? 1 : 0);
            if (!p.ctcp.SendIpBoard(0x51, data))
                MessageBox.Show("No box is connected.");
        }

        private void InitializeComponent()
        {
            this.cbAddress = new System.Windows.Forms.ComboBox();
            this.bSearch = new System.Windows.Forms.Button();
            this.lvList = new System.Windows.Forms.ListView();
            this.lbIP = new System.Windows.Forms.Label();
            this.lbSubnet = new System.Windows.Forms.Label();
            this.lbGateway = new System.Windows.Forms.Label();
            this.tbIP = new System.Windows.Forms.TextBox();
            this.tbSubnet = new System.Windows.Forms.TextBox();
            this.tbGateway = new System.Windows.Forms.TextBox();
            this.cbDHCP = new System.Windows.Forms.CheckBox();
            this.bApply = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cbAddress
            // 
            this.cbAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAddress.Location = new System.Drawing.Point(12, 12);
            this.cbAddress.Name = "cbAddress";
            this.cbAddress.Size = new System.Drawing.Size(160, 21);
            // 
            // bSearch
            // 
            this.bSearch.Location = new System.Drawing.Point(180, 11);
            this.bSearch.Name = "bSearch";
            this.bSearch.Size = new System.Drawing.Size(75, 23);
            this.bSearch.Text = "Search";
            this.bSearch.Click += new System.EventHandler(this.bSearch_Click);
            // 
            // lvList
            // 
            this.lvList.Columns.Add("ID", 80);
            this.lvList.Columns.Add("IP", 90);
            this.lvList.Columns.Add("MAC", 110);
            this.lvList.Columns.Add("DHCP", 45);
            this.lvList.Columns.Add("Set ID", 45);
            this.lvList.Columns.Add("Version", 70);
            this.lvList.FullRowSelect = true;
            this.lvList.HideSelection = false;
            this.lvList.Location = new System.Drawing.Point(12, 40);
            this.lvList.MultiSelect = false;
            this.lvList.Name = "lvList";
            this.lvList.Size = new System.Drawing.Size(460, 150);
            this.lvList.View = System.Windows.Forms.View.Details;
            this.lvList.SelectedIndexChanged += new System.EventHandler(this.lvList_SelectedIndexChanged);
            // 
            // lbIP
            // 
            this.lbIP.Location = new System.Drawing.Point(12, 203);
            this.lbIP.Name = "lbIP";
            this.lbIP.Size = new System.Drawing.Size(80, 20);
            this.lbIP.Text = "IP Address";
            // 
            // lbSubnet
            // 
            this.lbSubnet.Location = new System.Drawing.Point(12, 229);
            this.lbSubnet.Name = "lbSubnet";
            this.lbSubnet.Size = new System.Drawing.Size(80, 20);
            this.lbSubnet.Text = "Subnet Mask";
            // 
            // lbGateway
            // 
            this.lbGateway.Location = new System.Drawing.Point(12, 255);
            this.lbGateway.Name = "lbGateway";
            this.lbGateway.Size = new System.Drawing.Size(80, 20);
            this.lbGateway.Text = "Gateway";
            // 
            // tbIP
            // 
            this.tbIP.Location = new System.Drawing.Point(100, 200);
            this.tbIP.Name = "tbIP";
            this.tbIP.Size = new System.Drawing.Size(120, 20);
            // 
            // tbSubnet
            // 
            this.tbSubnet.Location = new System.Drawing.Point(100, 226);
            this.tbSubnet.Name = "tbSubnet";
            this.tbSubnet.Size = new System.Drawing.Size(120, 20);
            // 
            // tbGateway
            // 
            this.tbGateway.Location = new System.Drawing.Point(100, 252);
            this.tbGateway.Name = "tbGateway";
            this.tbGateway.Size = new System.Drawing.Size(120, 20);
            // 
            // cbDHCP
            // 
            this.cbDHCP.Location = new System.Drawing.Point(240, 200);
            this.cbDHCP.Name = "cbDHCP";
            this.cbDHCP.Size = new System.Drawing.Size(80, 20);
            this.cbDHCP.Text = "DHCP";
            // 
            // bApply
            // 
            this.bApply.Location = new System.Drawing.Point(397, 250);
            this.bApply.Name = "bApply";
            this.bApply.Size = new System.Drawing.Size(75, 23);
            this.bApply.Text = "Apply";
            this.bApply.Click += new System.EventHandler(this.bApply_Click);
            // 
            // fNetwork
            // 
            this.ClientSize = new System.Drawing.Size(484, 285);
            this.Controls.Add(this.cbAddress);
            this.Controls.Add(this.bSearch);
            this.Controls.Add(this.lvList);
            this.Controls.Add(this.lbIP);
            this.Controls.Add(this.lbSubnet);
            this.Controls.Add(this.lbGateway);
            this.Controls.Add(this.tbIP);
            this.Controls.Add(this.tbSubnet);
            this.Controls.Add(this.tbGateway);
            this.Controls.Add(this.cbDHCP);
            this.Controls.Add(this.bApply);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "fNetwork";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Network";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fNetwork_FormClosing);
            this.VisibleChanged += new System.EventHandler(this.fNetwork_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox cbAddress;
        private System.Windows.Forms.Button bSearch;
        private System.Windows.Forms.ListView lvList;
        private System.Windows.Forms.Label lbIP;
        private System.Windows.Forms.Label lbSubnet;
        private System.Windows.Forms.Label lbGateway;
        private System.Windows.Forms.TextBox tbIP;
        private System.Windows.Forms.TextBox tbSubnet;
        private System.Windows.Forms.TextBox tbGateway;
        private System.Windows.Forms.CheckBox cbDHCP;
        private System.Windows.Forms.Button bApply;
    }
}
