// A small replacement of a third-party library for this build, written from its callers:
// a time box of hours (0-23), minutes and seconds (0-59); Text reads and takes "01:02:03".
namespace IPAddressControlLib
{
    public class HourAndMinuteAndSecond : FieldsControl
    {
        public HourAndMinuteAndSecond()
            : base(":", false, "00", 23, 59, 59)
        {
        }
    }
}
