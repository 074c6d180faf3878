using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace System_Controller
{
    // SKELETON
    public class fAbout : Form
    {

        public fAbout() { }
    }
}
