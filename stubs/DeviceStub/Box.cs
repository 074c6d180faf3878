// Stand-in for the IP-to-serial box's own functions (a device): search answers, IP settings,
// image and firmware blocks, the PRC-400 EEPROM.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System_Controller;

namespace DeviceStub
{
    public class Box
    {
        Server server;
        UdpClient udp;
        public string ID = "QBOX0001", PanelID = "PRC40001", Version = "1.00";
        public IPAddress Ip;                    // the address the box answers the search from; default the server's
        public byte SetID = 1, Dhcp = 0;
        public byte[] Mac = { 0x02, 0x00, 0x00, 0xC8, 0x00, 0x01 };
        public byte[] Subnet = { 255, 255, 0, 0 }, Gateway = { 10, 200, 0, 254 };
        public List<byte> Image = new List<byte>();                     // FPGA image blocks received
        public Dictionary<int, List<byte>> Firmware = new Dictionary<int, List<byte>>();   // per monitor ID
        public byte[] Eeprom = new byte[768];

        public Box(Server server)
        {
            this.server = server;
            Encoding.ASCII.GetBytes("STUDIO A").CopyTo(Eeprom, 0);
            for (int i = 0; i < 8; i++) Eeprom[16 + i] = (byte)(i + 1);
            new byte[] { 10, 200, 0, 40, 255, 255, 0, 0, 10, 200, 0, 254, 0x02, 0, 0, 0xC8, 0, 0x40 }.CopyTo(Eeprom, 0x200);
        }

        /// <summary>A command-line option of the box; false if it is not one.</summary>
        public bool Option(string name, string value)
        {
            switch (name)
            {
                case "--box-id": ID = value; return true;
                case "--box-ip": Ip = IPAddress.Parse(value); return true;
                case "--setid": SetID = byte.Parse(value); return true;
                case "--version": Version = value; return true;
            }
            return false;
        }

        /// <summary>Starts what the box does beside TCP (the UDP search answer).</summary>
        public void Start()
        {
            Ip = Ip ?? server.Bind;
            udp = new UdpClient(AddressFamily.InterNetwork);
            udp.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            udp.Client.Bind(new IPEndPoint(IPAddress.Broadcast, 3009));
            Thread t = new Thread(() =>
            {
                // An answer that fails (an address it cannot bind) ends that answer only; Stop ends the loop.
                while (udp.Client != null)
                {
                    try
                    {
                        IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                        byte[] q = udp.Receive(ref from);
                        if (Encoding.ASCII.GetString(q) != "wQBM") continue;
                        server.Print("search from " + from.Address);
                        using (UdpClient sd = new UdpClient(new IPEndPoint(Ip, 0)))
                        {
                            byte[] a = Answer("QBOX", ID, 30);
                            a[18] = Dhcp;
                            a[19] = SetID;
                            Encoding.ASCII.GetBytes(Version).CopyTo(a, 20);
                            sd.Send(a, a.Length, new IPEndPoint(from.Address, 3009));
                            Thread.Sleep(30);
                            a = Answer("QPRC", PanelID, 18);
                            sd.Send(a, a.Length, new IPEndPoint(from.Address, 3009));
                        }
                    }
                    catch (Exception e) { if (udp.Client != null) server.Print("search answer failed: " + e.Message); }
                }
            });
            t.IsBackground = true;
            t.Start();
        }

        byte[] Answer(string tag, string id, int length)
        {
            byte[] a = new byte[length];
            Encoding.ASCII.GetBytes(tag + id.PadRight(8).Substring(0, 8)).CopyTo(a, 0);
            Mac.CopyTo(a, 12);
            return a;
        }

        public void Stop()
        {
            if (udp != null) udp.Close();
        }

        /// <summary>Answers an IP-board frame (0xFF 0xFE len_lo len_hi cmd ~cmd data); null = no answer.</summary>
        public byte[] HandleIpBoard(byte[] frame)
        {
            byte cmd = frame[4];
            switch (cmd)
            {
                case 0x51:
                    if (frame.Length >= 20 && frame[6] == 1)
                    {
                        Ip = new IPAddress(new byte[] { frame[7], frame[8], frame[9], frame[10] });
                        Array.Copy(frame, 11, Subnet, 0, 4);
                        Array.Copy(frame, 15, Gateway, 0, 4);
                        Dhcp = frame[19];
                    }
                    byte[] s = new byte[13];
                    Ip.GetAddressBytes().CopyTo(s, 0);
                    Subnet.CopyTo(s, 4);
                    Gateway.CopyTo(s, 8);
                    s[12] = Dhcp;
                    return Frame(cmd, s);
                case 0x21:
                case 0x23:
                    return Frame(cmd, Eeprom);
                case 0x60:
                    int offset = BitConverter.ToInt32(frame, 6);
                    if (offset == 0) Image.Clear();     // a block at 0 starts a new image
                    if (offset != Image.Count) return Frame(cmd, 1);
                    for (int i = 10; i < frame.Length; i++) Image.Add(frame[i]);
                    return Frame(cmd, 0);
                case 0x61:
                    return Frame(0x6E, Encoding.ASCII.GetBytes("Image of " + Image.Count + " bytes written"));
            }
            return null;
        }

        static byte[] Frame(byte cmd, params byte[] data)
        {
            byte[] f = new byte[6 + data.Length];
            f[0] = 0xFF;
            f[1] = 0xFE;
            f[2] = (byte)f.Length;
            f[3] = (byte)(f.Length >> 8);
            f[4] = cmd;
            f[5] = (byte)~cmd;
            data.CopyTo(f, 6);
            return f;
        }

        /// <summary>Answers a monitor frame whose command the monitor does not know (firmware
        /// blocks); null = no answer, empty = a bare 0xF0.</summary>
        public byte[] HandleMonitor(Monitor m, byte[] payload)
        {
            if (payload[1] != (byte)eCMD.FW_DATA || payload.Length < 5) return null;
            List<byte> fw;
            if (!Firmware.TryGetValue(m.ID, out fw)) Firmware[m.ID] = fw = new List<byte>();
            int offset = payload[2] | payload[3] << 8 | payload[4] << 16;
            if (offset == 0) fw.Clear();
            byte status = (byte)(offset == fw.Count ? 0 : 1);
            if (status == 0)
                for (int i = 5; i < payload.Length; i++) fw.Add(payload[i]);
            return new byte[] { (byte)m.ID, payload[1], status };
        }
    }
}
