// Stand-in for the IP-to-serial box's own functions (a device): search answers, IP settings,
// image and firmware blocks, the PRC-400 EEPROM. SKELETON: the network/tools helper fills it.
using System;

namespace DeviceStub
{
    public class Box
    {
        Server server;

        public Box(Server server)
        {
            this.server = server;
        }

        /// <summary>A command-line option of the box; false if it is not one.</summary>
        public bool Option(string name, string value)
        {
            return false;
        }

        /// <summary>Starts what the box does beside TCP (the UDP search answer).</summary>
        public void Start()
        {
        }

        public void Stop()
        {
        }

        /// <summary>Answers an IP-board frame (0xFF 0xFE len_lo len_hi cmd ~cmd data); null = no answer.</summary>
        public byte[] HandleIpBoard(byte[] frame)
        {
            return null;
        }

        /// <summary>Answers a monitor frame whose command the monitor does not know (firmware
        /// blocks); null = no answer, empty = a bare 0xF0.</summary>
        public byte[] HandleMonitor(Monitor m, byte[] payload)
        {
            return null;
        }
    }
}
