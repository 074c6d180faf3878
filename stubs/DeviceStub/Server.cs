// Stand-in for the IP-to-serial box's TCP side (a device): "QBTM"-wrapped serial frames go to
// the monitors behind it, 0xFF 0xFE frames to the box itself.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using HLIB.BSCP;

namespace DeviceStub
{
    public class Server
    {
        public IPAddress Bind;
        public int Port;
        public bool Echo;                       // print to the console
        public SortedDictionary<int, Monitor> Monitors = new SortedDictionary<int, Monitor>();
        public Box Box;
        public List<string> Log = new List<string>();
        TcpListener listener;

        public Server(IPAddress bind, int port)
        {
            Bind = bind;
            Port = port;
            Box = new Box(this);
        }

        public Monitor Add(int id)
        {
            Monitors[id] = new Monitor(id);
            return Monitors[id];
        }

        public void Start()
        {
            listener = new TcpListener(Bind, Port);
            listener.Start();
            Box.Start();
            Thread t = new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        TcpClient c = listener.AcceptTcpClient();
                        Thread r = new Thread(() => Serve(c));
                        r.IsBackground = true;
                        r.Start();
                    }
                }
                catch (Exception) { }
            });
            t.IsBackground = true;
            t.Start();
        }

        public void Stop()
        {
            listener.Stop();
            Box.Stop();
        }

        public void Print(string s)
        {
            lock (Log) Log.Add(s);
            if (Echo) Console.WriteLine(s);
        }

        void Serve(TcpClient c)
        {
            NetworkStream s = c.GetStream();
            byte[] buf = new byte[4096];
            try
            {
                int n;
                while ((n = s.Read(buf, 0, buf.Length)) > 0)
                {
                    if (n >= 4 && buf[0] == 'Q' && buf[1] == 'B' && buf[2] == 'T' && buf[3] == 'M')
                        Serial(s, buf, 4, n);
                    else if (n >= 6 && buf[0] == 0xFF && buf[1] == 0xFE)
                    {
                        byte[] frame = new byte[n];
                        Array.Copy(buf, frame, n);
                        Print("box <- " + BitConverter.ToString(frame, 0, Math.Min(n, 32)));
                        byte[] answer = Box.HandleIpBoard(frame);
                        if (answer != null)
                        {
                            Print("box -> " + BitConverter.ToString(answer, 0, Math.Min(answer.Length, 32)));
                            s.Write(answer, 0, answer.Length);
                        }
                    }
                }
            }
            catch (IOException) { }
            c.Close();
        }

        /// <summary>Splits the serial bytes into frames and answers each one.</summary>
        void Serial(NetworkStream s, byte[] buf, int i, int n)
        {
            while (i < n)
            {
                int len, head;
                if (buf[i] == 0xFF && i + 1 < n) { len = 15 + buf[i + 1]; head = 2; }
                else if ((buf[i] & 0xF0) == 0xF0) { len = buf[i] & 0x0F; head = 1; }
                else { i++; continue; }
                if (len < 2 || i + head + len > n) break;
                byte[] p = new byte[len];
                Array.Copy(buf, i + head, p, 0, len);
                i += head + len;
                Print(string.Format("#{0} <- {1} {2}", p[0], Name(p), BitConverter.ToString(p, 2)));
                Monitor m;
                byte[] answer = Monitors.TryGetValue(p[0], out m) ? m.Handle(p, Box) : null;
                if (answer == null) { Print(string.Format("#{0} -> (no answer)", p[0])); continue; }
                Print(string.Format("#{0} -> {1}", p[0], answer.Length == 0 ? "ack" : BitConverter.ToString(answer)));
                byte[] frame = answer.Length == 0 ? new byte[] { 0xF0 } : Packet.Build(answer);
                byte[] wrapped = new byte[4 + frame.Length];
                wrapped[0] = (byte)'Q'; wrapped[1] = (byte)'B'; wrapped[2] = (byte)'T'; wrapped[3] = (byte)'M';
                frame.CopyTo(wrapped, 4);
                lock (s) s.Write(wrapped, 0, wrapped.Length);
                // The program reads one answer per TCP read, so answers go out one at a time.
                Thread.Sleep(30);
            }
        }

        static string Name(byte[] p)
        {
            string cmd = Enum.GetName(typeof(System_Controller.eCMD), p[1]) ?? ("CMD" + p[1]);
            if (p.Length > 2 && (p[1] == (byte)System_Controller.eCMD.SET || p[1] == (byte)System_Controller.eCMD.GET))
                cmd += " " + (Enum.GetName(typeof(System_Controller.ePARAM), p[2]) ?? p[2].ToString());
            return cmd;
        }
    }
}
