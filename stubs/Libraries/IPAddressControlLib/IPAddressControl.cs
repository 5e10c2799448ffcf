// A small replacement of a third-party library for this build, written from its callers:
// an IPv4 address box, four fields of 0-255; Text reads and takes "192.168.1.10".
namespace IPAddressControlLib
{
    public class IPAddressControl : FieldsControl
    {
        public IPAddressControl()
            : base(".", false, "0", 255, 255, 255, 255)
        {
        }
    }
}
