// Stand-in for the monitors and the IP-to-serial box (devices): SKELETON, control-mode helper fills it.
namespace DeviceStub
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            return 0;
        }
    }
}
