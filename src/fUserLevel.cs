using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace System_Controller
{
    // SKELETON
    public class fUserLevel : Form
    {
        public TextBox tbPassword = new TextBox();
        public Button bChangePin = new Button();
        public fUserLevel(Main p) { }
    }
}
