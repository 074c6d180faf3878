using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace System_Controller
{
    // SKELETON
    public class fAdd : Form
    {
        public ComboBox cbAddComPort = new ComboBox();
        public void AddDevice(byte[] cc, IPAddress ip) { }
        public fAdd(Main p) { }
    }
}
