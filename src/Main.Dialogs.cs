using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace System_Controller
{
    public partial class Main : Form
    {
        // SKELETON (dialogs helper fills this file)
        private void ShowInformation() { }
        private void ShortcutEvent(object sender, KeyEventArgs e) { }
    }
}
