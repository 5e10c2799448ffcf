/*
 * Holds one condition or output state as four strings: key, comparator, value and data_type. Each
 * setter stores its value and raises PropertyChanged with the fixed name "InputFunction" rather
 * than its own property name. It raises the event even when the value does not change, so a
 * listener learns that the item changed but not which field. LogicOutput subscribes to this event
 * for every item added to its status collection and passes it on as its own change.
 */
using System;
using System.ComponentModel;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// 逻辑输入的条件或输出的状态：属性key、比较符、值及数据类型
        /// </summary>
        [Serializable]
        public class InputFunction : INotifyPropertyChanged
        {
            private string _key;
            private string _comparator;
            private string _value;
            private string _data_type;

            public string key
            {
                get
                {
                    return _key;
                }
                set
                {
                    _key = value;
                    NotifyPropertyChanged("InputFunction");
                }
            }

            public string comparator
            {
                get
                {
                    return _comparator;
                }
                set
                {
                    _comparator = value;
                    NotifyPropertyChanged("InputFunction");
                }
            }

            public string value
            {
                get
                {
                    return _value;
                }
                set
                {
                    _value = value;
                    NotifyPropertyChanged("InputFunction");
                }
            }

            public string data_type
            {
                get
                {
                    return _data_type;
                }
                set
                {
                    _data_type = value;
                    NotifyPropertyChanged("InputFunction");
                }
            }

            public event PropertyChangedEventHandler PropertyChanged;
            protected virtual void NotifyPropertyChanged(string propertyName)
            {
                // With no subscribers the event is null, and a setter only stores its value.
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
        }
    }
}
