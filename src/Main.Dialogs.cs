/*
 * Handles the smaller dialog tasks of the main form: filling fFunc's combos, setting the user
 * level, and opening the information window with a GET INFORMATION request. It also turns shortcut
 * keys into clicks on the control buttons. ProcessDialogKey runs each dialog key through
 * ShortcutEvent first, so arrows and Enter reach the shortcuts before they move the focus or press
 * the focused button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace System_Controller
{
    public partial class Main : Form
    {
        /// <summary>Fills the function key combos of fFunc with cmsFuncCB's list.</summary>
        public void CopyFunctionItems(ComboBox[] combos)
        {
            foreach (ComboBox cb in combos)
            {
                // Items are appended, so a second call for the same combos lists every item twice.
                foreach (object item in cmsFuncCB.Items) cb.Items.Add(item);
            }
        }

        public void SetUserLevel(eUserLevel level)
        {
            SelectedUserLevel = level;
            tsslUserLevel.Text = level.ToString();
        }

        private void ShowInformation()
        {
            if (selectedMon == -1) { return; }
            // Old values are blanked so that only the reply to this request fills the boxes.
            foreach (Control c in fInformation.Controls)
            {
                if (c is TextBox) c.Text = "";
            }
            fInformation.Show();
            // Like every SendCommand, nothing is sent in edit mode.
            SendCommand(eCMD.GET, (byte)ePARAM.INFORMATION, 0);
        }

        private void ShortcutEvent(object sender, KeyEventArgs e)
        {
            // Shortcuts work only in control mode with a monitor selected, and never while a text
            // box, combo or grid has the focus.
            if (bEditMode || selectedMon == -1 || ActiveControl is TextBoxBase || ActiveControl is ComboBox || ActiveControl is DataGridView) { return; }
            Keys[] keys = { Keys.F1, Keys.F2, Keys.F3, Keys.F4, Keys.F5, Keys.F6, Keys.M, Keys.Up, Keys.Down, Keys.Left, Keys.Right, Keys.Enter, Keys.P };
            Control[] buttons = { bFunction1, bFunction2, bFunction3, bFunction4, bFunction5, bFunction6, bMenu, bUp, bDown, btLeft, btRight, bSelect, ckbPower };
            // keys and buttons are parallel arrays; matching on KeyData includes modifiers, so
            // Shift+F1 finds no entry.
            int i = Array.IndexOf(keys, e.KeyData);
            if (i < 0 || !buttons[i].Enabled) { return; }
            // Raises the button's Click as a mouse click would; Up, for example, clicks bUp.
            InvokeOnClick(buttons[i], EventArgs.Empty);
            e.Handled = true;
        }

        /// <summary>A focused button takes Enter (and a dialog key may move the focus) before KeyDown: the shortcuts come first.</summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            KeyEventArgs e = new KeyEventArgs(keyData);
            ShortcutEvent(this, e);
            // The base handling runs only when no shortcut took the key.
            return e.Handled || base.ProcessDialogKey(keyData);
        }
    }
}
