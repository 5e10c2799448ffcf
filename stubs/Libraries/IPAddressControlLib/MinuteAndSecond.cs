// A small replacement of a third-party library for this build, written from its callers:
// a time box of minutes (0-60, where 60 stands for a whole hour, as the program's own
// mm:ss reader takes it) and seconds (0-59); Text reads and takes "05:30".
namespace IPAddressControlLib
{
    public class MinuteAndSecond : FieldsControl
    {
        private bool minuteReadOnly;

        public MinuteAndSecond()
            : base(":", false, "00", 60, 59)
        {
        }

        public byte Minute
        {
            get { return (byte)GetField(0); }
            set { SetField(0, value); }
        }

        public byte Seconds
        {
            get { return (byte)GetField(1); }
            set { SetField(1, value); }
        }

        /// <summary>
        /// Makes the minute field read-only, so only the seconds can be typed.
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
            return index == 0 && minuteReadOnly;
        }
    }
}
