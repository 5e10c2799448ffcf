/*
 * Models a CoolMaster gateway device whose third-party air conditioners live in myHVACFunction.
 * Any add, remove, replace or reset of that collection raises a change notification for the whole
 * device. The private mark string is written by Json.NET and exposed read-only.
 */
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;

namespace DeviceCommon
{
    /// <summary>
    /// CoolMaster 空调网关：各台第三方空调见 myHVACFunction
    /// </summary>
    [Serializable]
    public class CoolMaster : DeviceBasic
    {
        [JsonProperty]
        private string _CoolMasterJsonMark = "CoolMaster";

        public ObservableCollection<ThirdPartAC> myHVACFunction = new ObservableCollection<ThirdPartAC>();

        public CoolMaster()
        {
            myHVACFunction.CollectionChanged += (s, e) => NotifyPropertyChanged(this, "myHVACFunction");
        }

        public string CoolMasterJsonMark
        {
            get { return _CoolMasterJsonMark; }
        }
    }
}
