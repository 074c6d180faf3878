using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace System_Controller
{
    // SKELETON
    public class fFlashExpress : Form
    {
        public void AddList(int i) { }
        public void SendSerial() { }
        public fFlashExpress(Main p) { }
    }
}
