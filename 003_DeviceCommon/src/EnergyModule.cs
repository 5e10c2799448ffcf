using System;

using Newtonsoft.Json;
using System.Collections.ObjectModel;

namespace DeviceCommon
{
    /// <summary>
    /// 能源模块：电表回路在 myEnergyMeterList 中
    /// </summary>
    [Serializable]
    public partial class EnergyModule : DeviceBasic
    {
        [JsonProperty]
        private string _EnergyModuleJsonMark = "EnergyModule";
        public string EnergyModuleJsonMark
        {
            get { return _EnergyModuleJsonMark; }
        }

        public ObservableCollection<EnergyMeter> myEnergyMeterList = new ObservableCollection<EnergyMeter>();

        private byte _RefreshInterval;

        public EnergyModule()
        {
        }

        /// <summary>
        /// 刷新间隔（0-255）
        /// </summary>
        public byte RefreshInterval
        {
            set
            {
                _RefreshInterval = value;
                NotifyPropertyChanged(_RefreshInterval, "RefreshInterval");
            }
            get
            {
                return _RefreshInterval;
            }
        }
        public bool isSaveRefreshInterval { get; set; }
    }
}
