/*
 * Shows six lists that assign a monitor's function keys. A choice is stored in the selected
 * monitor's cValue on the current page and sent as a SET command whose parameter is FUNCTION1 plus
 * the list's position. A user close only hides the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace System_Controller
{
    public partial class fFunc : Form
    {
        private Main p;
        public GroupBox gbFunction;
        public ComboBox cbFunction1, cbFunction2, cbFunction3, cbFunction4, cbFunction5, cbFunction6;
        /// <summary>
        /// Order sets the parameter offset, so cbFunction3 sends FUNCTION1 + 2.
        /// </summary>
        private ComboBox[] cbFunctions;

        public fFunc(Main p)
        {
            // Must be set before InitializeComponent, which calls p.CopyFunctionItems.
            this.p = p;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.gbFunction = new System.Windows.Forms.GroupBox();
            this.cbFunction1 = new System.Windows.Forms.ComboBox();
            this.cbFunction2 = new System.Windows.Forms.ComboBox();
            this.cbFunction3 = new System.Windows.Forms.ComboBox();
            this.cbFunction4 = new System.Windows.Forms.ComboBox();
            this.cbFunction5 = new System.Windows.Forms.ComboBox();
            this.cbFunction6 = new System.Windows.Forms.ComboBox();
            this.cbFunctions = new ComboBox[] { cbFunction1, cbFunction2, cbFunction3, cbFunction4, cbFunction5, cbFunction6 };
            this.gbFunction.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbFunction
            // 
            this.gbFunction.Location = new System.Drawing.Point(12, 12);
            this.gbFunction.Name = "gbFunction";
            this.gbFunction.Size = new System.Drawing.Size(260, 220);
            this.gbFunction.TabIndex = 0;
            this.gbFunction.TabStop = false;
            this.gbFunction.Text = "Function Keys";
            // 
            // cbFunction1..6
            // 
            for (int i = 0; i < 6; i++)
            {
                Label lb = new System.Windows.Forms.Label();
                lb.Location = new System.Drawing.Point(12, 28 + i * 30);
                lb.Size = new System.Drawing.Size(80, 20);
                lb.Text = "Function" + (i + 1);
                this.cbFunctions[i].DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cbFunctions[i].Location = new System.Drawing.Point(100, 25 + i * 30);
                this.cbFunctions[i].Name = "cbFunction" + (i + 1);
                this.cbFunctions[i].Size = new System.Drawing.Size(145, 24);
                this.cbFunctions[i].TabIndex = i;
                this.cbFunctions[i].SelectedIndexChanged += new System.EventHandler(this.cbFunction_SelectedIndexChanged);
                this.gbFunction.Controls.Add(lb);
                this.gbFunction.Controls.Add(this.cbFunctions[i]);
            }
            p.CopyFunctionItems(cbFunctions);
            // 
            // fFunc
            // 
            this.ClientSize = new System.Drawing.Size(284, 244);
            this.Controls.Add(this.gbFunction);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fFunc";
            this.ShowInTaskbar = false;
            this.Text = "Function Keys";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fFunc_FormClosing);
            this.gbFunction.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void cbFunction_SelectedIndexChanged(object sender, EventArgs e)
        {
            int value = ((ComboBox)sender).SelectedIndex;
            // Nothing is stored or sent while p.TimerEvent is above zero or p.bWriteValue is set,
            // or when there is no selection or no selected monitor.
            if (p.TimerEvent > 0 || p.bWriteValue || value < 0 || p.selectedMon == -1) { return; }
            cValue v = p.cVal[p.CurPageNum, p.selectedMon];
            if (sender == cbFunction1) { v.Function1 = value; }
            else if (sender == cbFunction2) { v.Function2 = value; }
            else if (sender == cbFunction3) { v.Function3 = value; }
            else if (sender == cbFunction4) { v.Function4 = value; }
            else if (sender == cbFunction5) { v.Function5 = value; }
            else if (sender == cbFunction6) { v.Function6 = value; }
            p.SendCommand(eCMD.SET, (byte)((int)ePARAM.FUNCTION1 + Array.IndexOf(cbFunctions, sender)), (byte)value);
        }

        private void fFunc_FormClosing(object sender, FormClosingEventArgs e)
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
