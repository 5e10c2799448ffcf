// A small replacement of a third-party library for this build, written from its callers:
// a time box of hours (0-23) and minutes (0-59); Text reads and takes "08:30".
namespace IPAddressControlLib
{
    public class HourAndMinute : FieldsControl
    {
        private bool minuteReadOnly;

        public HourAndMinute()
            : base(":", false, "00", 23, 59)
        {
        }

        /// <summary>
        /// Hour field; a value above 23 is taken as 23.
        /// </summary>
        public byte Hour
        {
            get { return (byte)GetField(0); }
            set { SetField(0, value); }
        }

        /// <summary>
        /// Minute field; a value above 59 is taken as 59.
        /// </summary>
        public byte Minute
        {
            get { return (byte)GetField(1); }
            set { SetField(1, value); }
        }

        /// <summary>
        /// Makes the minute field read-only, so only the hour can be typed.
        /// </summary>
        public bool isMinuteReonly
        {
            get { return minuteReadOnly; }
            set
            {
                minuteReadOnly = value;
                RefreshReadOnly();
            }
        }

        protected override bool FieldReadOnly(int index)
        {
            return index == 1 && minuteReadOnly;
        }
    }
}
