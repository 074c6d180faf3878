/*
 * Switches the program's user level after checking a PIN against a text file of "Level=PIN" lines
 * beside the executable, and can replace the PIN of the chosen level. Both buttons read the file
 * through ReadPins, which creates it on first use, and PinIsRight accepts only an exact
 * "level=typed PIN" line. Changing a PIN takes two clicks of the same button: the first, after a
 * right PIN, reveals the new-PIN box; the second saves it. Every show or hide hides that box
 * again.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace System_Controller
{
    public partial class fUserLevel : Form
    {
        private Main p;
        private string pinFile = Path.Combine(Application.StartupPath, "UserLevel.ini");
        private Label lbLevel, lbPassword, lbNewPin;
        private ComboBox cbLevel;
        public TextBox tbPassword;
        private TextBox tbNewPin;
        private Button bOK;
        public Button bChangePin;

        public fUserLevel(Main p)
        {
            this.p = p;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lbLevel = new System.Windows.Forms.Label();
            this.cbLevel = new System.Windows.Forms.ComboBox();
            this.lbPassword = new System.Windows.Forms.Label();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.lbNewPin = new System.Windows.Forms.Label();
            this.tbNewPin = new System.Windows.Forms.TextBox();
            this.bOK = new System.Windows.Forms.Button();
            this.bChangePin = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbLevel
            // 
            this.lbLevel.Location = new System.Drawing.Point(12, 18);
            this.lbLevel.Name = "lbLevel";
            this.lbLevel.Size = new System.Drawing.Size(80, 20);
            this.lbLevel.Text = "User Level";
            // 
            // cbLevel
            // 
            this.cbLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLevel.Items.AddRange(Enum.GetNames(typeof(eUserLevel)));
            this.cbLevel.Location = new System.Drawing.Point(100, 15);
            this.cbLevel.Name = "cbLevel";
            this.cbLevel.Size = new System.Drawing.Size(150, 24);
            this.cbLevel.TabIndex = 0;
            this.cbLevel.SelectedIndex = (int)eUserLevel.Supervisor;
            // 
            // lbPassword
            // 
            this.lbPassword.Location = new System.Drawing.Point(12, 51);
            this.lbPassword.Name = "lbPassword";
            this.lbPassword.Size = new System.Drawing.Size(80, 20);
            this.lbPassword.Text = "PIN";
            // 
            // tbPassword
            // 
            this.tbPassword.Location = new System.Drawing.Point(100, 48);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.PasswordChar = '*';
            this.tbPassword.Size = new System.Drawing.Size(150, 22);
            this.tbPassword.TabIndex = 1;
            // 
            // lbNewPin
            // 
            this.lbNewPin.Location = new System.Drawing.Point(12, 84);
            this.lbNewPin.Name = "lbNewPin";
            this.lbNewPin.Size = new System.Drawing.Size(80, 20);
            this.lbNewPin.Text = "New PIN";
            this.lbNewPin.Visible = false;
            // 
            // tbNewPin
            // 
            this.tbNewPin.Location = new System.Drawing.Point(100, 81);
            this.tbNewPin.Name = "tbNewPin";
            this.tbNewPin.PasswordChar = '*';
            this.tbNewPin.Size = new System.Drawing.Size(150, 22);
            this.tbNewPin.TabIndex = 2;
            this.tbNewPin.Visible = false;
            // 
            // bOK
            // 
            this.bOK.Location = new System.Drawing.Point(175, 115);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(75, 26);
            this.bOK.TabIndex = 4;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // bChangePin
            // 
            this.bChangePin.Location = new System.Drawing.Point(12, 115);
            this.bChangePin.Name = "bChangePin";
            this.bChangePin.Size = new System.Drawing.Size(100, 26);
            this.bChangePin.TabIndex = 3;
            this.bChangePin.Text = "Change Pin";
            this.bChangePin.UseVisualStyleBackColor = true;
            this.bChangePin.Click += new System.EventHandler(this.bChangePin_Click);
            // 
            // fUserLevel
            // 
            this.AcceptButton = this.bOK;
            this.ClientSize = new System.Drawing.Size(264, 153);
            this.Controls.Add(this.lbLevel);
            this.Controls.Add(this.cbLevel);
            this.Controls.Add(this.lbPassword);
            this.Controls.Add(this.tbPassword);
            this.Controls.Add(this.lbNewPin);
            this.Controls.Add(this.tbNewPin);
            this.Controls.Add(this.bOK);
            this.Controls.Add(this.bChangePin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fUserLevel";
            this.ShowInTaskbar = false;
            this.Text = "User Level";
            this.VisibleChanged += new System.EventHandler(this.fUserLevel_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// If the file is missing, it is written with one line per level first, so a first run has
        /// lines to match against.
        /// </summary>
        private string[] ReadPins()
        {
            if (!File.Exists(pinFile))
            {
                File.WriteAllLines(pinFile, new string[] { "Developer=0000", "Supervisor=1111", "User=2222" });
            }
            return File.ReadAllLines(pinFile);
        }

        /// <summary>
        /// The whole line must match exactly. Level text "Supervisor" with PIN "1111" matches the
        /// line "Supervisor=1111". A trailing space or a different letter case in the file does not
        /// match.
        /// </summary>
        private bool PinIsRight(string[] lines)
        {
            return Array.IndexOf(lines, cbLevel.Text + "=" + tbPassword.Text) >= 0;
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            if (!PinIsRight(ReadPins()))
            {
                MessageBox.Show("The PIN is wrong. The user level is not changed.", "User Level", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The selected index is cast to eUserLevel, which relies on the list being filled from
            // Enum.GetNames, so each index follows the enum's declared order.
            p.SetUserLevel((eUserLevel)cbLevel.SelectedIndex);
            DialogResult = DialogResult.OK;
        }

        private void bChangePin_Click(object sender, EventArgs e)
        {
            string[] lines = ReadPins();
            // The current PIN is checked again on both clicks, so the save fails if the PIN box
            // was changed after the first click.
            if (!PinIsRight(lines))
            {
                MessageBox.Show("The PIN is wrong.", "Change Pin", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (bChangePin.Text == "Change Pin")
            {
                lbNewPin.Visible = tbNewPin.Visible = true;
                bChangePin.Text = "Save Pin";
                return;
            }
            if (tbNewPin.Text.Length == 0 || tbNewPin.Text.Contains("="))
            {
                MessageBox.Show("Enter a new PIN.", "Change Pin", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // IndexOf finds the same line that PinIsRight just matched in this array, so the index
            // is never negative. If the file has duplicate lines, only the first one is replaced.
            lines[Array.IndexOf(lines, cbLevel.Text + "=" + tbPassword.Text)] = cbLevel.Text + "=" + tbNewPin.Text;
            File.WriteAllLines(pinFile, lines);
            tbPassword.Text = tbNewPin.Text = "";
            lbNewPin.Visible = tbNewPin.Visible = false;
            bChangePin.Text = "Change Pin";
            MessageBox.Show("The PIN of " + cbLevel.Text + " is changed.", "Change Pin", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Runs on both show and hide, clearing the new-PIN box and hiding it.
        /// </summary>
        private void fUserLevel_VisibleChanged(object sender, EventArgs e)
        {
            tbNewPin.Text = "";
            lbNewPin.Visible = tbNewPin.Visible = false;
        }
    }
}
