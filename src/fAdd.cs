/*
 * Collects a new monitor's model, name, ID, interface and COM port or target address, and passes
 * them to the owning Main through addNewMonitor. The dialog ends with OK only when that call
 * returns true; otherwise it stays open for correction. The COM port list is filled once, when the
 * dialog is built, and AddDevice adds network-search results to the target address list. Choosing
 * an interface enables either the COM port field or the target address field.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace System_Controller
{
    public partial class fAdd : Form
    {
        protected Main p;

        public fAdd(Main p)
        {
            this.p = p;
            InitializeComponent();
            // GetPortNames reports only the ports present now, so ports attached later appear only
            // in a newly built dialog.
            cbAddComPort.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());
            // With no ports, the list stays unselected and its text stays empty.
            if (cbAddComPort.Items.Count > 0) { cbAddComPort.SelectedIndex = 0; }
            // This raises cbAddInterface_SelectedIndexChanged, which is already wired, so the
            // dialog opens with the COM port enabled and the target address disabled.
            cbAddInterface.SelectedIndex = 0;
        }

        /// <summary>The ID the box shows: under Mono, Value may not have taken the typed text yet.</summary>
        protected int TypedID()
        {
            decimal id;
            // Copies the typed text into Value, clamped to the designer's 1..99 range. For
            // example, "150" becomes 99; text that does not parse leaves Value unchanged.
            if (decimal.TryParse(nudAddID.Text, out id)) { nudAddID.Value = Math.Max(nudAddID.Minimum, Math.Min(nudAddID.Maximum, id)); }
            return (int)nudAddID.Value;
        }

        /// <summary>Adds a box found by the network search to the target addresses.</summary>
        public void AddDevice(byte[] cc, IPAddress ip)
        {
            // Entries are compared as text, so repeated replies from one address add a single
            // entry.
            if (!cbAddTargetIP.Items.Contains(ip.ToString())) { cbAddTargetIP.Items.Add(ip.ToString()); }
        }

        protected virtual void bAddOK_Click(object sender, EventArgs e)
        {
            // The interface is passed as its list index (0 RS-232C, 1 TCP/IP). Both the COM port
            // and the target address are passed whatever the interface.
            if (p.addNewMonitor(cbAddModel.Text, tbAddName.Text.Trim(), TypedID(), cbAddInterface.SelectedIndex, cbAddComPort.Text, cbAddTargetIP.Text))
            {
                // Setting DialogResult closes the form when it is shown modally.
                DialogResult = DialogResult.OK;
            }
        }

        private void bAddCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cbAddInterface_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is RS-232C, so exactly one of the two address fields is enabled.
            cbAddComPort.Enabled = cbAddInterface.SelectedIndex == 0;
            cbAddTargetIP.Enabled = cbAddInterface.SelectedIndex != 0;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lbAddModel = new System.Windows.Forms.Label();
            this.cbAddModel = new System.Windows.Forms.ComboBox();
            this.lbAddName = new System.Windows.Forms.Label();
            this.tbAddName = new System.Windows.Forms.TextBox();
            this.lbAddID = new System.Windows.Forms.Label();
            this.nudAddID = new System.Windows.Forms.NumericUpDown();
            this.lbAddInterface = new System.Windows.Forms.Label();
            this.cbAddInterface = new System.Windows.Forms.ComboBox();
            this.lbAddComPort = new System.Windows.Forms.Label();
            this.cbAddComPort = new System.Windows.Forms.ComboBox();
            this.lbAddTargetIP = new System.Windows.Forms.Label();
            this.cbAddTargetIP = new System.Windows.Forms.ComboBox();
            this.bAddOK = new System.Windows.Forms.Button();
            this.bAddCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudAddID)).BeginInit();
            this.SuspendLayout();
            // 
            // lbAddModel
            // 
            this.lbAddModel.AutoSize = true;
            this.lbAddModel.Location = new System.Drawing.Point(12, 15);
            this.lbAddModel.Name = "lbAddModel";
            this.lbAddModel.Text = "Model";
            // 
            // cbAddModel
            // 
            this.cbAddModel.Items.AddRange(new object[] {
            "PVB-224-3G",
            "LM-170",
            "X-132",
            "BVB4K"});
            this.cbAddModel.Location = new System.Drawing.Point(110, 12);
            this.cbAddModel.Name = "cbAddModel";
            this.cbAddModel.Size = new System.Drawing.Size(160, 21);
            this.cbAddModel.TabIndex = 0;
            this.cbAddModel.Text = "PVB-224-3G";
            // 
            // lbAddName
            // 
            this.lbAddName.AutoSize = true;
            this.lbAddName.Location = new System.Drawing.Point(12, 42);
            this.lbAddName.Name = "lbAddName";
            this.lbAddName.Text = "Name";
            // 
            // tbAddName
            // 
            this.tbAddName.Location = new System.Drawing.Point(110, 39);
            this.tbAddName.MaxLength = 16;
            this.tbAddName.Name = "tbAddName";
            this.tbAddName.Size = new System.Drawing.Size(160, 20);
            this.tbAddName.TabIndex = 1;
            // 
            // lbAddID
            // 
            this.lbAddID.AutoSize = true;
            this.lbAddID.Location = new System.Drawing.Point(12, 68);
            this.lbAddID.Name = "lbAddID";
            this.lbAddID.Text = "ID";
            // 
            // nudAddID
            // 
            this.nudAddID.Location = new System.Drawing.Point(110, 65);
            this.nudAddID.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudAddID.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudAddID.Name = "nudAddID";
            this.nudAddID.Size = new System.Drawing.Size(60, 20);
            this.nudAddID.TabIndex = 2;
            this.nudAddID.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lbAddInterface
            // 
            this.lbAddInterface.AutoSize = true;
            this.lbAddInterface.Location = new System.Drawing.Point(12, 94);
            this.lbAddInterface.Name = "lbAddInterface";
            this.lbAddInterface.Text = "Interface";
            // 
            // cbAddInterface
            // 
            this.cbAddInterface.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAddInterface.Items.AddRange(new object[] {
            "RS-232C",
            "TCP/IP"});
            this.cbAddInterface.Location = new System.Drawing.Point(110, 91);
            this.cbAddInterface.Name = "cbAddInterface";
            this.cbAddInterface.Size = new System.Drawing.Size(160, 21);
            this.cbAddInterface.TabIndex = 3;
            this.cbAddInterface.SelectedIndexChanged += new System.EventHandler(this.cbAddInterface_SelectedIndexChanged);
            // 
            // lbAddComPort
            // 
            this.lbAddComPort.AutoSize = true;
            this.lbAddComPort.Location = new System.Drawing.Point(12, 121);
            this.lbAddComPort.Name = "lbAddComPort";
            this.lbAddComPort.Text = "COM Port";
            // 
            // cbAddComPort
            // 
            this.cbAddComPort.Location = new System.Drawing.Point(110, 118);
            this.cbAddComPort.Name = "cbAddComPort";
            this.cbAddComPort.Size = new System.Drawing.Size(160, 21);
            this.cbAddComPort.TabIndex = 4;
            // 
            // lbAddTargetIP
            // 
            this.lbAddTargetIP.AutoSize = true;
            this.lbAddTargetIP.Location = new System.Drawing.Point(12, 148);
            this.lbAddTargetIP.Name = "lbAddTargetIP";
            this.lbAddTargetIP.Text = "Target IP";
            // 
            // cbAddTargetIP
            // 
            this.cbAddTargetIP.Location = new System.Drawing.Point(110, 145);
            this.cbAddTargetIP.Name = "cbAddTargetIP";
            this.cbAddTargetIP.Size = new System.Drawing.Size(160, 21);
            this.cbAddTargetIP.TabIndex = 5;
            // 
            // bAddOK
            // 
            this.bAddOK.Location = new System.Drawing.Point(110, 180);
            this.bAddOK.Name = "bAddOK";
            this.bAddOK.Size = new System.Drawing.Size(75, 25);
            this.bAddOK.TabIndex = 6;
            this.bAddOK.Text = "OK";
            this.bAddOK.Click += new System.EventHandler(this.bAddOK_Click);
            // 
            // bAddCancel
            // 
            this.bAddCancel.Location = new System.Drawing.Point(195, 180);
            this.bAddCancel.Name = "bAddCancel";
            this.bAddCancel.Size = new System.Drawing.Size(75, 25);
            this.bAddCancel.TabIndex = 7;
            this.bAddCancel.Text = "Cancel";
            this.bAddCancel.Click += new System.EventHandler(this.bAddCancel_Click);
            // 
            // fAdd
            // 
            this.AcceptButton = this.bAddOK;
            this.CancelButton = this.bAddCancel;
            this.ClientSize = new System.Drawing.Size(284, 217);
            this.Controls.Add(this.lbAddModel);
            this.Controls.Add(this.cbAddModel);
            this.Controls.Add(this.lbAddName);
            this.Controls.Add(this.tbAddName);
            this.Controls.Add(this.lbAddID);
            this.Controls.Add(this.nudAddID);
            this.Controls.Add(this.lbAddInterface);
            this.Controls.Add(this.cbAddInterface);
            this.Controls.Add(this.lbAddComPort);
            this.Controls.Add(this.cbAddComPort);
            this.Controls.Add(this.lbAddTargetIP);
            this.Controls.Add(this.cbAddTargetIP);
            this.Controls.Add(this.bAddOK);
            this.Controls.Add(this.bAddCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fAdd";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Monitor";
            ((System.ComponentModel.ISupportInitialize)(this.nudAddID)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        public System.Windows.Forms.Label lbAddModel;
        public System.Windows.Forms.ComboBox cbAddModel;
        public System.Windows.Forms.Label lbAddName;
        public System.Windows.Forms.TextBox tbAddName;
        public System.Windows.Forms.Label lbAddID;
        public System.Windows.Forms.NumericUpDown nudAddID;
        public System.Windows.Forms.Label lbAddInterface;
        public System.Windows.Forms.ComboBox cbAddInterface;
        public System.Windows.Forms.Label lbAddComPort;
        public System.Windows.Forms.ComboBox cbAddComPort;
        public System.Windows.Forms.Label lbAddTargetIP;
        public System.Windows.Forms.ComboBox cbAddTargetIP;
        public System.Windows.Forms.Button bAddOK;
        public System.Windows.Forms.Button bAddCancel;
    }
}
