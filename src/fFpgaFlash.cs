using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace System_Controller
{
    // SKELETON
    public class fFpgaFlash : Form
    {
        public void AddList(int i) { }
        public void Addlog(string kind, string text) { }
        public void DownLoadProcessing(byte[] data) { }
        public fFpgaFlash(Main p) { }
    }
}
