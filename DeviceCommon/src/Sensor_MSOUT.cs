/*
 * Sensor settings plus a collection of anti-tamper inputs, written to JSON together with a private
 * type-mark string that the read-only Sensor_MSOUTJsonMark exposes.
 */
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;

namespace DeviceCommon
{
    /// <summary>
    /// 带防拆输入的传感器：传感器的全部设置，另有防拆输入（使能、通断电压与报警目标）
    /// </summary>
    [Serializable]
    public class Sensor_MSOUT : SensorBasic
    {
        [JsonProperty]
        private string _Sensor_MSOUTJsonMark = "Sensor_MSOUT";

        public ObservableCollection<AntiDemolition> myAntiDemolition = new ObservableCollection<AntiDemolition>();

        public Sensor_MSOUT()
        {
            // Only changes to membership (add, remove, replace, move, reset) raise this; edits
            // inside an item already in the list do not.
            myAntiDemolition.CollectionChanged += (s, e) => NotifyPropertyChanged(this, "myAntiDemolition");
        }

        [JsonIgnore]
        public string Sensor_MSOUTJsonMark
        {
            get { return _Sensor_MSOUTJsonMark; }
        }
    }
}
