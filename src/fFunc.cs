using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace System_Controller
{
    // SKELETON
    public class fFunc : Form
    {
        public ComboBox cbFunction1 = new ComboBox(), cbFunction2 = new ComboBox(), cbFunction3 = new ComboBox(), cbFunction4 = new ComboBox(), cbFunction5 = new ComboBox(), cbFunction6 = new ComboBox();
        public GroupBox gbFunction = new GroupBox();
        public fFunc(Main p) { }
    }
}
