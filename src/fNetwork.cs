using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace System_Controller
{
    // SKELETON
    public class fNetwork : Form
    {
        public void AddList(int i) { }
        public void SetDataFromAspboard(byte[] data) { }
        public fNetwork(Main p) { }
    }
}
