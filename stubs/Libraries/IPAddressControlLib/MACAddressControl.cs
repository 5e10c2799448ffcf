// A small replacement of a third-party library for this build, written from its callers:
// a MAC address box, six hexadecimal fields; Text reads and takes "48.44.4C.FF.FF.FF".
namespace IPAddressControlLib
{
    public class MACAddressControl : FieldsControl
    {
        public MACAddressControl()
            : base(".", true, "X2", 255, 255, 255, 255, 255, 255)
        {
        }
    }
}
