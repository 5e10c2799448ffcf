/*
 * Gives a button its mutex group number. The setter stores a new value and reports it through
 * NotifyPropertyChanged; assigning the same value raises nothing.
 */
namespace DeviceCommon
{
    public partial class ButtonBasic
    {
        private byte _Mutex;

        /// <summary>
        /// 互斥组号（0 为不互斥；同组的按键互斥）
        /// </summary>
        public byte Mutex
        {
            get { return _Mutex; }
            set
            {
                if (_Mutex != value)
                {
                    _Mutex = value;
                    NotifyPropertyChanged(value, "Mutex");
                }
            }
        }
    }
}
