/*
 * Lets the user edit an existing monitor in the Add dialog's inherited fields. SetValues fills the
 * fields, and OK passes the edited values to the owner's applyProperties. The form closes only
 * when that call returns true. When the user closes the form, it is hidden instead of destroyed,
 * so the same instance can be shown again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace System_Controller
{
    /// <summary>The Add dialog's fields, showing and editing the selected monitor.</summary>
    public partial class fProperties : fAdd
    {
        /// <summary>
        /// Cleared when the user closes the form.
        /// </summary>
        public bool formShowed;

        public fProperties(Main p) : base(p)
        {
            this.Name = "fProperties";
            this.Text = "Properties";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        }

        public void SetValues(string model, string name, int id, int iface, string comPort, string targetIP)
        {
            cbAddModel.Text = model;
            tbAddName.Text = name;
            nudAddID.Value = id;
            // Any nonzero interface selects the second entry, so an iface of 2 or 5 selects index
            // 1, just as 1 does.
            cbAddInterface.SelectedIndex = iface == 0 ? 0 : 1;
            cbAddComPort.Text = comPort;
            cbAddTargetIP.Text = targetIP;
        }

        protected override void bAddOK_Click(object sender, EventArgs e)
        {
            // The name is trimmed before it is passed on. If applyProperties returns false, the
            // form stays open with the entered values kept, so the user can correct them.
            if (p.applyProperties(cbAddModel.Text, tbAddName.Text.Trim(), TypedID(), cbAddInterface.SelectedIndex, cbAddComPort.Text, cbAddTargetIP.Text))
            {
                Close();
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Cancelling keeps the form object alive for the next SetValues and show. Closes
                // for any other reason, such as Windows shutting down, go ahead.
                e.Cancel = true;
                formShowed = false;
                Hide();
            }
            base.OnFormClosing(e);
        }
    }
}
