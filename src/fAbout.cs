/*
 * Builds a fixed About dialog showing the program name and Application.ProductVersion. OK and the
 * close box hide it rather than dispose it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace System_Controller
{
    public partial class fAbout : Form
    {
        private Label lbName, lbVersion;
        private Button bOK;

        public fAbout()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lbName = new System.Windows.Forms.Label();
            this.lbVersion = new System.Windows.Forms.Label();
            this.bOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbName
            // 
            this.lbName.Font = new System.Drawing.Font(this.Font.FontFamily, 12F, System.Drawing.FontStyle.Bold);
            this.lbName.Location = new System.Drawing.Point(12, 15);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(260, 25);
            this.lbName.Text = "System Controller";
            // 
            // lbVersion
            // 
            this.lbVersion.Location = new System.Drawing.Point(12, 45);
            this.lbVersion.Name = "lbVersion";
            this.lbVersion.Size = new System.Drawing.Size(260, 20);
            this.lbVersion.Text = "Version " + Application.ProductVersion;
            // 
            // bOK
            // 
            this.bOK.Location = new System.Drawing.Point(197, 75);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(75, 26);
            this.bOK.TabIndex = 0;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // fAbout
            // 
            this.AcceptButton = this.bOK;
            this.ClientSize = new System.Drawing.Size(284, 113);
            this.Controls.Add(this.lbName);
            this.Controls.Add(this.lbVersion);
            this.Controls.Add(this.bOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fAbout";
            this.ShowInTaskbar = false;
            this.Text = "About";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fAbout_FormClosing);
            this.ResumeLayout(false);
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void fAbout_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Cancelling a user close keeps the form alive for the next Show.
                e.Cancel = true;
                Hide();
            }
        }
    }
}
