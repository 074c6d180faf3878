using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace System_Controller
{
    // SKELETON
    public class fInformation : Form
    {
        public TextBox tbVersion = new TextBox(), tbFWverstion = new TextBox(), tbReleaseTime = new TextBox(), tbFPGAversion = new TextBox(), tbCalibrationID = new TextBox(), tbOperatingTime = new TextBox();
        public fInformation() { }
    }
}
