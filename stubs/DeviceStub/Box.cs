// Stand-in for the IP-to-serial box's own functions: SKELETON, network helper fills it.
namespace DeviceStub
{
    public class Box
    {
    }
}
