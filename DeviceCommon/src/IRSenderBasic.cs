/*
 * Base for devices that send infrared: keeps the learned codes in IRCodes and turns changes to
 * that collection, and to each code added to it, into property-change notifications of the device.
 * A code's own change is forwarded with "IRCodes_" before its property name, so listeners on the
 * device can tell it apart from the device's own properties.
 */
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;

namespace DeviceCommon
{
    /// <summary>
    /// 带红外发射的设备（传感器等）的基类：学习到的红外码与红外存储空间的使用
    /// </summary>
    [Serializable]
    public class IRSenderBasic : DeviceBasic
    {
        /// <summary>
        /// Saved in the JSON despite being private, so the serialized device carries this class
        /// marker.
        /// </summary>
        [JsonProperty]
        private string _IRSenderBasicJsonMark = "IRSenderBasic";

        /// <summary>
        /// 红外码，按码序号（LoopID）
        /// </summary>
        public ObservableCollection<IRCode> IRCodes = new ObservableCollection<IRCode>();

        public IRSenderBasic()
        {
            IRCodes.CollectionChanged += IRCodes_CollectionChanged;
        }

        public string IRSenderBasicJsonMark
        {
            get { return _IRSenderBasicJsonMark; }
        }

        private void IRCodes_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
            {
                foreach (var v in e.NewItems)
                {
                    if (v is IRCode)
                        (v as IRCode).PropertyChanged += (obj, value, name) => NotifyPropertyChanged(this, obj, value, "IRCodes_" + name);
                }
            }
            NotifyPropertyChanged(this, "IRCodes");
        }

        /// <summary>
        /// 红外存储空间已用的比例（0 到 1）
        /// </summary>
        [JsonIgnore]
        public double CurrentUseSpace { get; set; }
    }
}
