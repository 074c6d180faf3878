using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace System_Controller
{
    public partial class fInstallAssistant : Form
    {
        private Main p;

        public fInstallAssistant(Main p)
        {
            this.p = p;
            InitializeComponent();
        }

        public void AddList(int i)
        {
            if (i == 0)
                lvList.Items.Clear();
            lvList.Items.Add(fNetwork.LinkItem(p.ctcp.link[i])).Checked = true;
        }

        private void fInstallAssistant_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible && cbAddress.Items.Count == 0)
                fNetwork.FillAddresses(cbAddress, p.ctcp);
        }

        private void bSearch_Click(object sender, EventArgs e)
        {
            fNetwork.Search(cbAddress, lvList, p.ctcp);
        }

        private void bFinish_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in lvList.CheckedItems)
                p.AddFoundMonitor(p.ctcp.link[item.Index], cbAddress.Text);
            Close();
        }

        private void InitializeComponent()
        {
            this.cbAddress = new System.Windows.Forms.ComboBox();
            this.bSearch = new System.Windows.Forms.Button();
            this.lvList = new System.Windows.Forms.ListView();
            this.bFinish = new System.Windows.Forms.Button();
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
            this.lvList.CheckBoxes = true;
            this.lvList.Columns.Add("ID", 80);
            this.lvList.Columns.Add("IP", 90);
            this.lvList.Columns.Add("MAC", 110);
            this.lvList.Columns.Add("DHCP", 45);
            this.lvList.Columns.Add("Set ID", 45);
            this.lvList.Columns.Add("Version", 70);
            this.lvList.FullRowSelect = true;
            this.lvList.Location = new System.Drawing.Point(12, 40);
            this.lvList.Name = "lvList";
            this.lvList.Size = new System.Drawing.Size(460, 150);
            this.lvList.View = System.Windows.Forms.View.Details;
            // 
            // bFinish
            // 
            this.bFinish.Location = new System.Drawing.Point(397, 198);
            this.bFinish.Name = "bFinish";
            this.bFinish.Size = new System.Drawing.Size(75, 23);
            this.bFinish.Text = "Finish";
            this.bFinish.Click += new System.EventHandler(this.bFinish_Click);
            // 
            // fInstallAssistant
            // 
            this.ClientSize = new System.Drawing.Size(484, 233);
            this.Controls.Add(this.cbAddress);
            this.Controls.Add(this.bSearch);
            this.Controls.Add(this.lvList);
            this.Controls.Add(this.bFinish);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "fInstallAssistant";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Control Map Wizard";
            this.VisibleChanged += new System.EventHandler(this.fInstallAssistant_VisibleChanged);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ComboBox cbAddress;
        private System.Windows.Forms.Button bSearch;
        private System.Windows.Forms.ListView lvList;
        private System.Windows.Forms.Button bFinish;
    }
}
