/*
 * Describes one output of a logic or security rule: a target sid, a target type, a delay and a
 * status collection of InputFunction items. Changes to target_type, to delay, to the status
 * collection, or to any field of a status item added after construction all raise one
 * PropertyChanged named "LogicOutput". One listener can therefore track the whole output. sid is a
 * plain auto-property, so changing it raises nothing.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// 逻辑/安防的一个输出：目标sid、目标类型、延时及要设置的状态
        /// </summary>
        [Serializable]
        public class LogicOutput : INotifyPropertyChanged
        {
            private string _target_type = "";
            private string _delay = "";
            public ObservableCollection<InputFunction> status = new ObservableCollection<InputFunction>();

            public LogicOutput()
            {
                // The handler is attached only to the collection created with this object; a new
                // collection assigned to the public status field is not hooked, and its changes go
                // unreported.
                this.status.CollectionChanged += Status_CollectionChanged;
            }

            private void Status_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
            {
                // Add hooks each new InputFunction and announces the change. Remove and Reset only
                // announce it, and Replace or Move actions raise nothing.
                if (e.Action == NotifyCollectionChangedAction.Add)
                {
                    foreach (var item in e.NewItems)
                    {
                        if (item != null && item is InputFunction)
                        {
                            (item as InputFunction).PropertyChanged += LogicOutput_PropertyChanged;
                        }
                    }
                    NotifyPropertyChanged("LogicOutput");
                }
                else if (e.Action == NotifyCollectionChangedAction.Remove || e.Action == NotifyCollectionChangedAction.Reset)
                {
                    NotifyPropertyChanged("LogicOutput");
                }
            }

            private void LogicOutput_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                NotifyPropertyChanged("LogicOutput");
            }

            public string sid { get; set; }

            public string target_type
            {
                get
                {
                    return _target_type;
                }
                set
                {
                    _target_type = value;
                    NotifyPropertyChanged("LogicOutput");
                }
            }

            public string delay
            {
                get
                {
                    return _delay;
                }
                set
                {
                    _delay = value;
                    NotifyPropertyChanged("LogicOutput");
                }
            }

            public event PropertyChangedEventHandler PropertyChanged;
            protected virtual void NotifyPropertyChanged(string propertyName)
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
        }
    }
}
