using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace System_Controller
{
    // SKELETON
    public class fGPI : Form
    {
        public ComboBox cbGPI_En = new ComboBox(), cbGPI1 = new ComboBox(), cbGPI2 = new ComboBox(), cbGPI3 = new ComboBox(), cbGPI4 = new ComboBox(), cbGPI5 = new ComboBox(), cbGPI6 = new ComboBox();
        public GroupBox gbGPI = new GroupBox(), gbGPI_Controller = new GroupBox();
        public fGPI(Main p) { }
    }
}
