// Stand-in for devices: the monitors and the IP-to-serial box in front of them. It is not the real
// hardware; it answers the program's frames from its own table of values.
//   mono DeviceStub.exe [--bind 127.0.0.1] [--port 5009] --ids 1,2 [--set ID:PARAM=VALUE ...]
//   PARAM is an ePARAM name (BRIGHTNESS, VOLUME, ...) or POWER, INPUT, HRES, VRES, TEMP, SILENT,
//   or an information string: VERSION, FIRMWARE, RELEASE, FPGA, CALIBRATION, OPTIME.
using System;
using System.Net;
using System.Threading;

namespace DeviceStub
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            Server server = new Server(IPAddress.Loopback, 5009);
            server.Echo = true;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--bind": server.Bind = IPAddress.Parse(args[i + 1]); break;
                    case "--port": server.Port = int.Parse(args[i + 1]); break;
                    case "--ids":
                        foreach (string id in args[i + 1].Split(',')) server.Add(int.Parse(id));
                        break;
                    case "--set":
                        string[] s = args[i + 1].Split(new[] { ':', '=' }, 3);
                        server.Monitors[int.Parse(s[0])].Set(s[1], s[2]);
                        break;
                    default:
                        if (!server.Box.Option(args[i], args[i + 1]))
                        {
                            Console.Error.WriteLine("unknown option " + args[i]);
                            return 2;
                        }
                        break;
                }
            }
            server.Start();
            Console.WriteLine("listening on {0}:{1}, monitors {2}", server.Bind, server.Port, string.Join(",", server.Monitors.Keys));
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
