/*
 * A Modbus common air-conditioner module that keeps one ThirdPartAC per connected unit. It is
 * serialized with a fixed marker string.
 */
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;

namespace DeviceCommon
{
    /// <summary>
    /// RS232/485 Modbus 通用空调模块：各台第三方空调（Modbus 地址 1-254）见 ModbusDevice
    /// </summary>
    [Serializable]
    public class RS232ModbusCommonAC : DeviceBasic
    {
        [JsonProperty]
        private string _RS232ModbusCommonACJsonMark = "RS232ModbusCommonAC";

        public ObservableCollection<ThirdPartAC> ModbusDevice = new ObservableCollection<ThirdPartAC>();

        public RS232ModbusCommonAC()
        {
            // Adding, removing or replacing units raises a "ModbusDevice" change. Edits inside a
            // unit do not.
            ModbusDevice.CollectionChanged += (s, e) => NotifyPropertyChanged(this, "ModbusDevice");
        }

        public string RS232ModbusCommonACJsonMark
        {
            get { return _RS232ModbusCommonACJsonMark; }
        }
    }
}
