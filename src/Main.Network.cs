using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace System_Controller
{
    public partial class Main : Form
    {
        /// <summary>Shows the IP settings of the selected monitor's box (panel menu Network Configuration).</summary>
        private void ShowNetworkConfig()
        {
            if (selectedMon == -1 || cMon[CurPageNum, selectedMon].Interface == 0)
            {
                MessageBox.Show("Select a monitor connected by TCP/IP.");
                return;
            }
            fNetworkConfig.Show();
            fNetworkConfig.Request(cMon[CurPageNum, selectedMon].TargetIP.Split('[')[0]);
        }

        /// <summary>Opens a COM port as comPortOpen does, its replies going to InvokeMethod (F/W ISP).</summary>
        public void OpenComPort(System.IO.Ports.SerialPort sp)
        {
            if (sp.IsOpen)
                return;
            sp.Open();
            sp.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(Serial_DataReceived);
            sp.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(Serial_DataReceived);
        }

        /// <summary>Adds a TCP/IP monitor for a found box to the current page (Control Map Wizard).</summary>
        public void AddFoundMonitor(Tcpc.Link l, string myIP)
        {
            int n = MonCnt[CurPageNum];
            if (n >= 99)
                return;
            if (addNewMonitor(cMon[CurPageNum, n].Model, "Monitor" + n, l.SetID, (int)eInterface.TCPIP, "", l.IpAddress))
                cMon[CurPageNum, n].MyIP = myIP;
        }
    }
}
