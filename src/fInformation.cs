using System;
using System.Drawing;
using System.Windows.Forms;

namespace System_Controller
{
    public partial class fInformation : Form
    {
        public TextBox tbVersion, tbFWverstion, tbReleaseTime, tbFPGAversion, tbCalibrationID, tbOperatingTime;

        public fInformation()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.tbVersion = new System.Windows.Forms.TextBox();
            this.tbFWverstion = new System.Windows.Forms.TextBox();
            this.tbReleaseTime = new System.Windows.Forms.TextBox();
            this.tbFPGAversion = new System.Windows.Forms.TextBox();
            this.tbCalibrationID = new System.Windows.Forms.TextBox();
            this.tbOperatingTime = new System.Windows.Forms.TextBox();
            TextBox[] boxes = { tbVersion, tbFWverstion, tbReleaseTime, tbFPGAversion, tbCalibrationID, tbOperatingTime };
            string[] names = { "Version", "F/W Version", "Release Time", "FPGA Version", "Calibration ID", "Operating Time" };
            this.SuspendLayout();
            // 
            // tbVersion .. tbOperatingTime
            // 
            for (int i = 0; i < 6; i++)
            {
                Label lb = new System.Windows.Forms.Label();
                lb.Location = new System.Drawing.Point(12, 18 + i * 30);
                lb.Size = new System.Drawing.Size(110, 20);
                lb.Text = names[i];
                boxes[i].Location = new System.Drawing.Point(125, 15 + i * 30);
                boxes[i].ReadOnly = true;
                boxes[i].Size = new System.Drawing.Size(150, 22);
                boxes[i].TabIndex = i;
                this.Controls.Add(lb);
                this.Controls.Add(boxes[i]);
            }
            // 
            // fInformation
            // 
            this.ClientSize = new System.Drawing.Size(290, 200);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fInformation";
            this.ShowInTaskbar = false;
            this.Text = "Information";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fInformation_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void fInformation_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
