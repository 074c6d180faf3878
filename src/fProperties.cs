using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace System_Controller
{
    // SKELETON
    public class fProperties : Form
    {
        public bool formShowed;
        public fProperties(Main p) { }
    }
}
