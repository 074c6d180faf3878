extern alias stub;
using System.Net;
using Server = stub::DeviceStub.Server;

namespace System_Controller.Tests
{
    /// <summary>Starts the device stand-in in this process on address ip, port 5009.</summary>
    public static class Stub
    {
        public static Server Start(string ip, params int[] ids)
        {
            Server s = new Server(IPAddress.Parse(ip), 5009);
            foreach (int id in ids) s.Add(id);
            s.Start();
            return s;
        }
    }
}
