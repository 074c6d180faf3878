/*
 * Shows a fixed table of keyboard keys and the control-mode buttons they stand for, and hides
 * itself rather than closing so the same window can be shown again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace System_Controller
{
    public partial class fShortcut : Form
    {
        private ListView lvShortcut;
        private ColumnHeader chKey, chAction;

        public fShortcut()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lvShortcut = new System.Windows.Forms.ListView();
            this.chKey = new System.Windows.Forms.ColumnHeader();
            this.chAction = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // lvShortcut
            // 
            this.lvShortcut.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.chKey, this.chAction });
            this.lvShortcut.FullRowSelect = true;
            this.lvShortcut.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            new System.Windows.Forms.ListViewItem(new string[] { "F1 .. F6", "Function 1 .. 6" }),
            new System.Windows.Forms.ListViewItem(new string[] { "M", "Menu" }),
            new System.Windows.Forms.ListViewItem(new string[] { "Up / Down", "Up / Down" }),
            new System.Windows.Forms.ListViewItem(new string[] { "Left / Right", "Left / Right" }),
            new System.Windows.Forms.ListViewItem(new string[] { "Enter", "Select" }),
            new System.Windows.Forms.ListViewItem(new string[] { "P", "Power" })});
            this.lvShortcut.Location = new System.Drawing.Point(12, 12);
            this.lvShortcut.Name = "lvShortcut";
            this.lvShortcut.Size = new System.Drawing.Size(260, 170);
            this.lvShortcut.TabIndex = 0;
            this.lvShortcut.View = System.Windows.Forms.View.Details;
            // 
            // chKey
            // 
            this.chKey.Text = "Key";
            this.chKey.Width = 100;
            // 
            // chAction
            // 
            this.chAction.Text = "Button (Control Mode)";
            this.chAction.Width = 155;
            // 
            // fShortcut
            // 
            this.ClientSize = new System.Drawing.Size(284, 194);
            this.Controls.Add(this.lvShortcut);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fShortcut";
            this.ShowInTaskbar = false;
            this.Text = "Shortcut";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fShortcut_FormClosing);
            this.ResumeLayout(false);
        }

        private void fShortcut_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
