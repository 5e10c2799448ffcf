/*
 * Holds the indicator-light settings of one device: a target per indicator, dry-contact on and off
 * configurations, and a please-wait delay. Every change is passed through Notify into the single
 * PropertyChanged event, tagged with a name. Changes to a collection are tagged with the
 * collection's name. Changes inside a target item get the prefix "myLEDIndicatorTargets_". The
 * owning device subscribes to that one event to learn of any edit.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace DeviceCommon
{
    /// <summary>
    /// 指示灯状态（酒店主机、门铃、IOU）：每个指示灯的目标、每个干接点灯亮与灯灭时的通用开关配置、请稍候延时
    /// </summary>
    [Serializable]
    public class HotelLEDIndicatorStatus
    {
        /// <summary>
        /// 一个干接点在灯亮（OnOFFType 1）或灯灭（0）时的通用开关配置
        /// </summary>
        [Serializable]
        public class DryContactLedConfig
        {
            public byte ID { get; set; }

            public byte OnOFFType { get; set; }

            /// <summary>
            /// Edited in place; changes to this byte list raise no event from this class.
            /// </summary>
            public ObservableCollection<byte> UVlistConfig = new ObservableCollection<byte>();

            public bool isSaveConfig { get; set; }
        }

        /// <summary>
        /// Custom three-argument shape: the sender, the changed value or object, and a name; it
        /// does not follow INotifyPropertyChanged.
        /// </summary>
        public delegate void PropertyChangeDelegate(object obj, object property, string propertyname);

        /// <summary>
        /// The backing field is NonSerialized, so subscribers are not part of the binary-serialized
        /// state.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangeDelegate PropertyChanged;

        private byte _PleaseWaitDelay;

        /// <summary>
        /// 每个指示灯的目标（按指示灯号）
        /// </summary>
        public ObservableCollection<ButtonBasic> myLEDIndicatorTargets = new ObservableCollection<ButtonBasic>();

        public ObservableCollection<DryContactLedConfig> myDryContactLedConfig = new ObservableCollection<DryContactLedConfig>();

        public HotelLEDIndicatorStatus()
        {
            // The handlers are attached in the constructor, so only instances built through it
            // forward collection changes.
            myLEDIndicatorTargets.CollectionChanged += MyLEDIndicatorTargets_CollectionChanged;
            myDryContactLedConfig.CollectionChanged += (s, e) => Notify(myDryContactLedConfig, "myDryContactLedConfig");
        }

        private void MyLEDIndicatorTargets_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only Add actions subscribe to the new items; other actions (remove, replace, reset)
            // reach the collection-level notification alone.
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (var v in e.NewItems)
                {
                    // Item changes are re-tagged with the item as the value: a target change named
                    // X arrives as "myLEDIndicatorTargets_X".
                    if (v is ButtonBasic)
                        (v as ButtonBasic).PropertyChanged += (obj, value, name) => Notify(obj, "myLEDIndicatorTargets_" + name);
                }
            }
            Notify(myLEDIndicatorTargets, "myLEDIndicatorTargets");
        }

        /// <summary>
        /// 请稍候延时
        /// </summary>
        public byte PleaseWaitDelay
        {
            get { return _PleaseWaitDelay; }
            set
            {
                // Assigning the current value again raises nothing.
                if (_PleaseWaitDelay != value)
                {
                    _PleaseWaitDelay = value;
                    Notify(value, "PleaseWaitDelay");
                }
            }
        }

        public bool isSavePleaseWaitDelay { get; set; }

        /// <summary>
        /// With no subscriber the change is dropped.
        /// </summary>
        private void Notify(object property, string name)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, property, name);
        }
    }
}
