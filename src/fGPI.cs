/*
 * Shows an enable list and six GPI lists for the selected monitor. A choice is stored in that
 * monitor's cValue on the current page and sent as a SET command whose parameter is GPIEN plus the
 * list's position. Choosing Enable also enables the GPI controller group. A user close only hides
 * the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace System_Controller
{
    public partial class fGPI : Form
    {
        private Main p;
        public GroupBox gbGPI, gbGPI_Controller;
        public ComboBox cbGPI_En, cbGPI1, cbGPI2, cbGPI3, cbGPI4, cbGPI5, cbGPI6;
        /// <summary>
        /// The enable list is at position 0, so cbGPI4 sends GPIEN + 4; the layout loop starts at 1
        /// for this reason.
        /// </summary>
        private ComboBox[] cbGPIs;

        public fGPI(Main p)
        {
            this.p = p;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.gbGPI = new System.Windows.Forms.GroupBox();
            this.cbGPI_En = new System.Windows.Forms.ComboBox();
            this.gbGPI_Controller = new System.Windows.Forms.GroupBox();
            this.cbGPI1 = new System.Windows.Forms.ComboBox();
            this.cbGPI2 = new System.Windows.Forms.ComboBox();
            this.cbGPI3 = new System.Windows.Forms.ComboBox();
            this.cbGPI4 = new System.Windows.Forms.ComboBox();
            this.cbGPI5 = new System.Windows.Forms.ComboBox();
            this.cbGPI6 = new System.Windows.Forms.ComboBox();
            this.cbGPIs = new ComboBox[] { cbGPI_En, cbGPI1, cbGPI2, cbGPI3, cbGPI4, cbGPI5, cbGPI6 };
            this.gbGPI.SuspendLayout();
            this.gbGPI_Controller.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbGPI
            // 
            this.gbGPI.Controls.Add(this.cbGPI_En);
            this.gbGPI.Location = new System.Drawing.Point(12, 12);
            this.gbGPI.Name = "gbGPI";
            this.gbGPI.Size = new System.Drawing.Size(260, 55);
            this.gbGPI.TabIndex = 0;
            this.gbGPI.TabStop = false;
            this.gbGPI.Text = "GPI";
            // 
            // cbGPI_En
            // 
            this.cbGPI_En.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGPI_En.Items.AddRange(new object[] { "Disable", "Enable" });
            this.cbGPI_En.Location = new System.Drawing.Point(100, 20);
            this.cbGPI_En.Name = "cbGPI_En";
            this.cbGPI_En.Size = new System.Drawing.Size(145, 24);
            this.cbGPI_En.TabIndex = 0;
            this.cbGPI_En.SelectedIndexChanged += new System.EventHandler(this.cbGPI_SelectedIndexChanged);
            // 
            // gbGPI_Controller
            // 
            this.gbGPI_Controller.Location = new System.Drawing.Point(12, 75);
            this.gbGPI_Controller.Name = "gbGPI_Controller";
            this.gbGPI_Controller.Size = new System.Drawing.Size(260, 220);
            this.gbGPI_Controller.TabIndex = 1;
            this.gbGPI_Controller.TabStop = false;
            this.gbGPI_Controller.Text = "GPI Controller";
            // 
            // cbGPI1..6
            // 
            for (int i = 1; i < 7; i++)
            {
                Label lb = new System.Windows.Forms.Label();
                lb.Location = new System.Drawing.Point(12, i * 30 - 2);
                lb.Size = new System.Drawing.Size(80, 20);
                lb.Text = "GPI" + i;
                this.cbGPIs[i].DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cbGPIs[i].Items.AddRange(new object[] { "None", "Tally Red", "Tally Green", "Marker", "Input Change", "Power" });
                this.cbGPIs[i].Location = new System.Drawing.Point(100, i * 30 - 5);
                this.cbGPIs[i].Name = "cbGPI" + i;
                this.cbGPIs[i].Size = new System.Drawing.Size(145, 24);
                this.cbGPIs[i].TabIndex = i;
                this.cbGPIs[i].SelectedIndexChanged += new System.EventHandler(this.cbGPI_SelectedIndexChanged);
                this.gbGPI_Controller.Controls.Add(lb);
                this.gbGPI_Controller.Controls.Add(this.cbGPIs[i]);
            }
            // 
            // fGPI
            // 
            this.ClientSize = new System.Drawing.Size(284, 307);
            this.Controls.Add(this.gbGPI);
            this.Controls.Add(this.gbGPI_Controller);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fGPI";
            this.ShowInTaskbar = false;
            this.Text = "GPI";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fGPI_FormClosing);
            this.gbGPI.ResumeLayout(false);
            this.gbGPI_Controller.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void cbGPI_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs before the early return, so the controller group follows the enable list even
            // while sending is suppressed. It is enabled only when gbGPI is enabled and index 1
            // (Enable) is chosen.
            if (sender == cbGPI_En) { gbGPI_Controller.Enabled = gbGPI.Enabled && cbGPI_En.SelectedIndex == 1; }
            int value = ((ComboBox)sender).SelectedIndex;
            // Nothing is stored or sent while p.TimerEvent is above zero or p.bWriteValue is set,
            // or when there is no selection or no selected monitor.
            if (p.TimerEvent > 0 || p.bWriteValue || value < 0 || p.selectedMon == -1) { return; }
            cValue v = p.cVal[p.CurPageNum, p.selectedMon];
            if (sender == cbGPI_En) { v.GPIEN = value; }
            else if (sender == cbGPI1) { v.GPI1 = value; }
            else if (sender == cbGPI2) { v.GPI2 = value; }
            else if (sender == cbGPI3) { v.GPI3 = value; }
            else if (sender == cbGPI4) { v.GPI4 = value; }
            else if (sender == cbGPI5) { v.GPI5 = value; }
            else if (sender == cbGPI6) { v.GPI6 = value; }
            p.SendCommand(eCMD.SET, (byte)((int)ePARAM.GPIEN + Array.IndexOf(cbGPIs, sender)), (byte)value);
        }

        private void fGPI_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user close is turned into a hide; other close reasons proceed.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
