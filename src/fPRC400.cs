using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace System_Controller
{
    // SKELETON
    public class fPRC400 : Form
    {
        public byte[] PRC400Eep = new byte[768];
        public void AddList(int i) { }
        public void AddPrcList(int i) { }
        public void ParseEepData() { }
        public void ParseEepDataNet() { }
        public fPRC400(Main p) { }
    }
}
