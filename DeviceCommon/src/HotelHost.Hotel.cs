/*
 * Adds a built-in IR sender and network parameters to the hotel host, both through helper objects.
 * Each time a helper is fetched, it is stamped again with the host's current address fields, so
 * its traffic goes to this host. Network reads and writes go through one NetworkDeviceBasic:
 * ReadNetworkInfo copies its results into the host's properties. SaveBasicNetworkInfo first pulls
 * the page's edits from that helper into the host, then SaveNetworkInfo writes only while
 * isSaveNetworkInfo is set. The implicit conversion hands out that same helper wherever a network
 * device is expected.
 */
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;

namespace DeviceCommon
{
    /// <summary>
    /// 酒店主机（第二代）的红外发射部分与网络参数
    /// </summary>
    public partial class HotelHost
    {
        private FourChannelIRSender _myIRSender = new FourChannelIRSender();

        /// <summary>
        /// 主机内置的红外发射（学习码、红外设备、红外空调），与主机同一地址与类型（红外页按类型选命令）
        /// </summary>
        public FourChannelIRSender myIRSender
        {
            get
            {
                // The address is copied on every get. A subnet, device ID or IP changed after the
                // sender was created therefore still reaches it.
                _myIRSender.DeviceGuid = DeviceGuid;
                _myIRSender.ProjectGuid = ProjectGuid;
                _myIRSender.DeviceType = DeviceType;
                _myIRSender.SubnetID = SubnetID;
                _myIRSender.DeviceID = DeviceID;
                _myIRSender.DeviceIP = DeviceIP;
                return _myIRSender;
            }
            set
            {
                // A null assignment is ignored, so the getter never returns null.
                if (value != null)
                    _myIRSender = value;
            }
        }

        /// <summary>
        /// 无卡取电时所看的传感器（有人时保持取电）
        /// </summary>
        public ObservableCollection<PanelAC.SensorInfo> mySensorListForNoCardGetPower = new ObservableCollection<PanelAC.SensorInfo>();

        private string _IP = "0.0.0.0";
        private string _RouterIP = "0.0.0.0";
        private string _IPMac = "48.44.4C.FF.FF.FF";
        private string _SubnetMaskIP = "0.0.0.0";

        public string IP { get { return _IP; } set { _IP = value; NotifyPropertyChanged(_IP, "NetworkInfo"); } }

        public string RouterIP { get { return _RouterIP; } set { _RouterIP = value; NotifyPropertyChanged(_RouterIP, "NetworkInfo"); } }

        public string IPMac { get { return _IPMac; } set { _IPMac = value; NotifyPropertyChanged(_IPMac, "NetworkInfo"); } }

        public string SubnetMaskIP { get { return _SubnetMaskIP; } set { _SubnetMaskIP = value; NotifyPropertyChanged(_SubnetMaskIP, "NetworkInfo"); } }

        /// <summary>
        /// 上传云端时主机对应的网关 ID（只在上传过程中用；记在网络部分上，绑定网关时由云端写入）
        /// </summary>
        [JsonIgnore]
        public long gatewayIdTmp
        {
            get { return GetNetworkPart().gatewayIdTmp; }
            set { GetNetworkPart().gatewayIdTmp = value; }
        }

        /// <summary>
        /// 上传云端时，主机作为酒店 RCU 网关绑定到项目：交给云端的是带主机地址的网络部分
        /// </summary>
        public static implicit operator NetworkDeviceBasic(HotelHost host)
        {
            // A null host converts to null instead of throwing.
            return host == null ? null : host.GetNetworkPart();
        }

        public bool isSaveNetworkInfo { get; set; }

        /// <summary>
        /// 网络参数的读写与网络设备相同（NetworkDeviceBasic 按酒店主机的类型选命令与格式），借一个带本机地址的网络设备来收发；
        /// 它也留着读到的端口、DHCP 与 DNS，写回时原样带上
        /// </summary>
        [NonSerialized]
        private NetworkDeviceBasic myNetworkPart;

        private NetworkDeviceBasic GetNetworkPart()
        {
            // Created on first use. Because the field is NonSerialized, it is null again after
            // deserialization and gets rebuilt here without the values it held before.
            if (myNetworkPart == null)
                myNetworkPart = new NetworkDeviceBasic();
            NetworkDeviceBasic net = myNetworkPart;
            net.DeviceType = DeviceType;
            net.SubnetID = SubnetID;
            net.DeviceID = DeviceID;
            net.DeviceIP = DeviceIP;
            net.MAC = MAC;
            net.Remark = Remark;
            net.DeviceAddType = DeviceAddType;
            net.isReadDefaultConfig = isReadDefaultConfig;
            // The host's network values overwrite the helper's on every fetch. Edits made directly
            // on the helper are lost unless SaveBasicNetworkInfo copies them back before this
            // runs.
            net.IP = IP;
            net.RouterIP = RouterIP;
            net.IPMac = IPMac;
            net.SubnetMaskIP = SubnetMaskIP;
            return net;
        }

        public bool ReadNetworkInfo()
        {
            NetworkDeviceBasic net = GetNetworkPart();
            if (!net.ReadNetworkInfo())
                return false;
            IP = net.IP;
            RouterIP = net.RouterIP;
            IPMac = net.IPMac;
            SubnetMaskIP = net.SubnetMaskIP;
            // Remark is assigned only when it differs, so an unchanged value triggers no setter.
            if (Remark != net.Remark)
                Remark = net.Remark;
            // The host now matches the device, so no network write is pending.
            isSaveNetworkInfo = false;
            return true;
        }

        /// <summary>
        /// 基本标签（网络参数）：页面编辑的是网络部分，写入前把改过的地址带回主机
        /// </summary>
        public bool SaveBasicNetworkInfo(DeviceReadPageDefine PageIndex)
        {
            // Uses the field directly instead of GetNetworkPart. That method would overwrite the
            // page's edits on the helper with the host's old values before they could be compared.
            NetworkDeviceBasic net = myNetworkPart;
            if (net != null && (net.IP != IP || net.RouterIP != RouterIP || net.IPMac != IPMac || net.SubnetMaskIP != SubnetMaskIP))
            {
                IP = net.IP;
                RouterIP = net.RouterIP;
                IPMac = net.IPMac;
                SubnetMaskIP = net.SubnetMaskIP;
                isSaveNetworkInfo = true;
            }
            return SaveNetworkInfo(PageIndex);
        }

        public bool SaveNetworkInfo(DeviceReadPageDefine PageIndex)
        {
            // With nothing pending, this succeeds without sending anything.
            if (!isSaveNetworkInfo)
                return true;
            NetworkDeviceBasic net = GetNetworkPart();
            // The helper's own flag is forced on so its save really sends. The host's flag is
            // cleared only after success, so a failed write stays pending for the next save.
            net.isSaveNetworkInfo = true;
            if (!net.SaveNetworkInfo(PageIndex))
                return false;
            isSaveNetworkInfo = false;
            return true;
        }
    }
}
