using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace System_Controller
{
    public partial class Main : Form
    {
        // SKELETON (control-tabs helper fills this file)
        private void ControlClickEvent(object sender, EventArgs e) { }
        private void ContorlTabTypeOfModel() { }
        private void PipSource() { }
        private void NullControlsValue(Control.ControlCollection Controls) { }
        private int hTextBox_CheckRange(HScrollBar bar, int value) { return value; }
        private void cmsControlRead_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) { }
        private void ReadGroup(string group) { }
    }
}
