using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace System_Controller
{
    public partial class Main : Form
    {
        // SKELETON (control-mode helper fills this file)
        public void change2ControlMode(bool control) { }
        public void SendCommand(eCMD cmd, byte param, byte value) { }
        public void InitTimerEvent() { }
        private void timer_Tick(object sender, EventArgs e) { }
        private void AutoSelectedEvent(object sender, EventArgs e) { }
        private void ReadStatusNow() { }
    }
}
