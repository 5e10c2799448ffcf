/*
 * Delegates the gateway's network reads and writes to one NetworkDeviceBasic held in
 * NetworkDeviceBasicTmp. Every Read or Save call goes through Network, which first copies this
 * gateway's address type, device type, current and old subnet/device ids and IP into the helper,
 * so the helper addresses this device as it is now. ConnWorkType and the save flags go straight to
 * the helper without that copy. The wireless settings are kept here and raise property-change
 * notices.
 */
using System.Collections.ObjectModel;
using Newtonsoft.Json;

namespace DeviceCommon
{
    /// <summary>
    /// 网关的网络部分（IP、远程工程与服务器、URL、网关 ID、MQTT）由 NetworkDeviceBasicTmp 读写，
    /// 与 GateWayCommon 相同；每次读写前带上本网关的型号与地址。以及无线网关的信道设置与无线状态
    /// </summary>
    public partial class GatewayStruct : PanelBasic
    {
        /// <summary>
        /// Serialized with the gateway, so the helper's own saved values travel with it.
        /// </summary>
        [JsonProperty]
        public NetworkDeviceBasic NetworkDeviceBasicTmp = new NetworkDeviceBasic();

        /// <summary>
        /// The copy is repeated on every access rather than once, so ids or an IP changed after
        /// construction are used by the next call.
        /// </summary>
        private NetworkDeviceBasic Network
        {
            get
            {
                NetworkDeviceBasicTmp.DeviceAddType = DeviceAddType;
                NetworkDeviceBasicTmp.DeviceType = DeviceType;
                NetworkDeviceBasicTmp.SubnetID = SubnetID;
                NetworkDeviceBasicTmp.DeviceID = DeviceID;
                NetworkDeviceBasicTmp.OldSubnetID = OldSubnetID;
                NetworkDeviceBasicTmp.OldDeviceID = OldDeviceID;
                NetworkDeviceBasicTmp.DeviceIP = DeviceIP;
                return NetworkDeviceBasicTmp;
            }
        }

        public byte ConnWorkType
        {
            // Returns whatever the helper last holds; nothing in this file sets it.
            get { return NetworkDeviceBasicTmp.ConnWorkType; }
        }

        public bool isSaveURLInfo
        {
            get { return NetworkDeviceBasicTmp.isSaveURLInfo; }
            set { NetworkDeviceBasicTmp.isSaveURLInfo = value; }
        }

        public bool isSaveMqttServerAdr
        {
            get { return NetworkDeviceBasicTmp.isSaveMqttServerAdr; }
            set { NetworkDeviceBasicTmp.isSaveMqttServerAdr = value; }
        }

        /// <summary>
        /// Each Read and Save returns the helper's result unchanged, true on success.
        /// </summary>
        public bool ReadNetworkInfo() { return Network.ReadNetworkInfo(); }

        public bool SaveNetworkInfo(DeviceReadPageDefine PageIndex) { return Network.SaveNetworkInfo(PageIndex); }

        public bool ReadRemoteProjectInfo() { return Network.ReadRemoteProjectInfo(); }

        public bool SaveRemoteProjectInfo(DeviceReadPageDefine PageIndex) { return Network.SaveRemoteProjectInfo(PageIndex); }

        public bool ReadRemoteServerInfo() { return Network.ReadRemoteServerInfo(); }

        public bool SaveRemoteServerInfo(DeviceReadPageDefine PageIndex) { return Network.SaveRemoteServerInfo(PageIndex); }

        public bool ReadMqttServerAdr() { return Network.ReadMqttServerAdr(); }

        public bool SaveMqttServerAdr() { return Network.SaveMqttServerAdr(); }

        public bool ReadMQTTStatus() { return Network.ReadMQTTStatus(); }

        public bool SaveURLInfo() { return Network.SaveURLInfo(); }

        public bool SaveGateWayIdInfo() { return Network.SaveGateWayIdInfo(); }

        #region 无线

        private int _WirelessStatus;
        private int _WirelessSSID;
        private byte _WirelessBand;
        private byte _WirelessFrequency;

        /// <summary>
        /// 无线状态（0x1D38 置 1，0x1D52 置 2，否则以 0x1D3A 写入）
        /// </summary>
        [JsonProperty]
        public int WirelessStatus
        {
            get { return _WirelessStatus; }
            // Only this setter notifies under its own name.
            set { _WirelessStatus = value; NotifyPropertyChanged(value, "WirelessStatus"); }
        }

        /// <summary>
        /// 无线网络号
        /// </summary>
        [JsonProperty]
        public int WirelessSSID
        {
            get { return _WirelessSSID; }
            // WirelessSSID, WirelessBand and WirelessFrequency all notify under the shared name
            // "WirelessFrequencyConfig". A listener on that name therefore sees a change to any of
            // the three.
            set { _WirelessSSID = value; NotifyPropertyChanged(value, "WirelessFrequencyConfig"); }
        }

        /// <summary>
        /// Subnet and device ids of the wireless gateway are plain auto-properties without notices.
        /// </summary>
        [JsonProperty]
        public byte WirelessGateWaySubnetID { get; set; }

        [JsonProperty]
        public byte WirelessGateWayDeviceID { get; set; }

        /// <summary>
        /// 频段
        /// </summary>
        [JsonProperty]
        public byte WirelessBand
        {
            get { return _WirelessBand; }
            set { _WirelessBand = value; NotifyPropertyChanged(value, "WirelessFrequencyConfig"); }
        }

        /// <summary>
        /// 信道
        /// </summary>
        [JsonProperty]
        public byte WirelessFrequency
        {
            get { return _WirelessFrequency; }
            set { _WirelessFrequency = value; NotifyPropertyChanged(value, "WirelessFrequencyConfig"); }
        }

        /// <summary>
        /// 无线密码（16 字节）
        /// </summary>
        [JsonProperty]
        public ObservableCollection<byte> WirelessPassword = new ObservableCollection<byte>();

        /// <summary>
        /// Both save flags are plain auto-properties, false by default and not notified.
        /// </summary>
        public bool isSaveWirelessFrequencyConfig { get; set; }

        public bool isSaveWirelessStatus { get; set; }

        #endregion
    }
}
