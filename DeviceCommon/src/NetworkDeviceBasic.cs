/*
 * Holds a network device's addressing, remote project and server, URL, MQTT and wireless settings
 * as notifying properties, and moves them between the object and the device through paired Read
 * and Save methods. Each Read method sends one request through AddBufToSndList. On success that
 * call hands the reply back in the same buffer, and the method then slices fields at fixed byte
 * offsets into properties and, in most cases, clears the matching isSave flag. Most Save methods
 * pack properties into a fixed-size payload and send it only when the page is All or their dirty
 * flag is set; SaveNetworkInfo checks only its flag, and SaveURLInfo, SaveMqttServerAdr and
 * SaveGateWayIdInfo always send. Successful reads mostly pass 10 and saves 20 to TimeBetwnNext.
 * ReadRemoteProjectInfo goes on to ReadURLInfo or ReadGateWayIdInfo depending on ConnWorkType, and
 * ReadGateWayIdInfo may replace the device-reported gateway and home IDs with values from the
 * cloud gateway list.
 */
using CommonUserControl;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using static DeviceCommon.DeviceBasic;

namespace DeviceCommon
{
    /// <summary>
    /// Derives from DeviceBasic, whose SubnetID, DeviceID, DeviceIP, MAC, DeviceType and
    /// NotifyPropertyChanged are used by every exchange and setter here.
    /// </summary>
    [Serializable]
    public class NetworkDeviceBasic : DeviceBasic
    {
        #region MQTT

        private string _CustomMQTTServerAddress;
        private int _CustomMQTTPort;
        private string _CustomMQTTServerClientID;
        private string _CustomMQTTServerUserName;
        private string _CustomMQTTServerPassword;
        /// <summary>
        /// Sent as the first payload byte by SaveCustomMQTTSecretKey, and read back from reply
        /// offset 25 by ReadCustomMQTTSecretKey.
        /// </summary>
        private byte _CustomMQTTSecretKeyEnable;
        private string _CustomMQTTSecretKey; //支持的有效信息长度不超过16（AES加密）
        /// <summary>
        /// Read from reply offset 26 and sent as the second payload byte after the subscribe
        /// selector 1.
        /// </summary>
        private byte _CustomMQTTSubscribeType;
        private string _CustomMQTTSubscribe; //自定義mqtt訂閲參數
        /// <summary>
        /// Read from reply offset 26 and sent as the second payload byte after the publish selector
        /// 2.
        /// </summary>
        private byte _CustomMQTTPublishType;
        private string _CustomMQTTPublish; //自定義mqtt發佈參數
        #endregion
        /// <summary>
        /// SaveNetworkInfo parses this and the other dotted address strings part by part with
        /// Byte.Parse. Each must therefore keep four decimal parts of 0 to 255, or the save throws
        /// instead of returning false.
        /// </summary>
        private string _IP = "0.0.0.0";
        private string _RouterIP = "0.0.0.0";
        /// <summary>
        /// Six hex pairs joined by dots. Reads build it with X2 formatting and saves parse each
        /// pair back with base 16, so a pair such as 4C must stay valid hex.
        /// </summary>
        private string _IPMac = "48.44.4C.FF.FF.FF";
        private string _SubnetMaskIP = "0.0.0.0";
        /// <summary>
        /// Travels as two bytes, high then low. For example, 6000 is sent as 6000 / 256 = 23 and
        /// 6000 % 256 = 112, and read back as 23 * 256 + 112 = 6000.
        /// </summary>
        private int _Port = 6000;
        private byte _DMXChannel = 0;
        private int _DMXPort = 4000;
        private Boolean _DHCP = false;
        private Byte _CurrentStatus = 0;  //当前状态：0代表DHCP断开；1代表DHCP working。
        private bool _AutoDNS = false;
        private string _DNS1 = "0.0.0.0";
        private string _DNS2 = "0.0.0.0";

        /// <summary>
        /// The values 3 and 4 make ReadRemoteProjectInfo continue with ReadURLInfo or
        /// ReadGateWayIdInfo respectively.
        /// </summary>
        private byte _ConnWorkType = 0;
        /// <summary>
        /// On the wire the group and project names take 20 bytes each and the user name and
        /// password 8 bytes each. Longer text is cut when saved.
        /// </summary>
        private string _GroupName = "";
        private string _ProjectName = "";
        private string _UserName = "";
        private string _Password = "";
        /// <summary>
        /// ReadRemoteServerInfo fills the server addresses with octets zero-padded to three digits.
        /// </summary>
        private string _ServerIP1 = "0.0.0.0";
        private int _ServerPort1 = 0;
        private string _ServerIP2 = "0.0.0.0";
        private int _ServerPort2 = 0;
        private byte _ZoneValue = 0;
        private byte _ZoneTime = 0;
        private string _URLInfo = "";
        private string _MqttServerAdr = "";
        /// <summary>
        /// Read and saved outside the methods shown here; its setter notifies under its own name.
        /// </summary>
        private byte _WirelessStatus;
        #region  无线网络相关
        //同样sim无线制式也可在此处体现
        public ObservableCollection<byte> WirelessPassword = new ObservableCollection<byte>(); //2015/07/28
        private byte _WirelessBand;
        private byte _WirelessFrequency;
        #endregion

        /// <summary>
        /// Subscribes once per instance, so edits to WirelessPassword, which has no setter logic of
        /// its own, raise the same WirelessFrequencyConfig notification as WirelessBand and
        /// WirelessFrequency. Assigning a new collection to the public field would leave the new
        /// instance unsubscribed.
        /// </summary>
        public NetworkDeviceBasic()
        {
            //绑定监听集合变化事件
            WirelessPassword.CollectionChanged += WirelessPassword_CollectionChanged;
        }

        /// <summary>
        /// Runs for every add, remove, replace, move or reset on WirelessPassword, whatever the
        /// change.
        /// </summary>
        private void WirelessPassword_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Passes the whole collection as the value, so listeners see the group key rather than
            // the single changed byte.
            NotifyPropertyChanged(WirelessPassword, "WirelessFrequencyConfig"); //通知无线频率
        }

        #region Properties

        #region 网络参数

        /// <summary>
        /// Each network-address setter below stores the value and then notifies under the shared
        /// NetworkInfo key instead of its own name. IP, RouterIP, IPMac, SubnetMaskIP, Port,
        /// DMXChannel, DMXPort, DHCP, AutoDNS, DNS1 and DNS2 therefore all report as one group.
        /// </summary>
        public string IP
        {
            get { return _IP; }
            set
            {
                _IP = value;
                NotifyPropertyChanged(_IP, "NetworkInfo");
            }
        }

        public string RouterIP
        {
            get { return _RouterIP; }
            set
            {
                _RouterIP = value;
                NotifyPropertyChanged(_RouterIP, "NetworkInfo");
            }
        }

        public string IPMac
        {
            get { return _IPMac; }
            set
            {
                _IPMac = value;
                NotifyPropertyChanged(_IPMac, "NetworkInfo");
            }
        }

        /// <summary>
        /// 是否具有Subnet Mask IP
        /// </summary>
        public bool isHasSubntMskIP { get; set; } = false;

        /// <summary>
        /// 网络搜索回复中的设备大类与小类
        /// </summary>
        public byte BigClass { get; set; }

        public byte MinClass { get; set; }

        /// <summary>
        /// ReadNetworkInfo assigns this only when isHasSubntMskIP is true or on the hotel-module
        /// path; otherwise the previous value stays.
        /// </summary>
        public string SubnetMaskIP
        {
            get { return _SubnetMaskIP; }
            set
            {
                _SubnetMaskIP = value;
                NotifyPropertyChanged(_SubnetMaskIP, "NetworkInfo");
            }
        }

        /// <summary>
        /// ReadNetworkInfo's standard path reads it big-endian from reply bytes 39 and 40. Both
        /// save layouts write it with Convert.ToByte, so a value above 65535 or below zero throws.
        /// </summary>
        public int Port
        {
            get { return _Port; }
            set
            {
                _Port = value;
                NotifyPropertyChanged(_Port, "NetworkInfo");
            }
        }

        public byte DMXChannel
        {
            get { return _DMXChannel; }
            set
            {
                _DMXChannel = value;
                NotifyPropertyChanged(_DMXChannel, "NetworkInfo");
            }
        }

        public int DMXPort
        {
            get { return _DMXPort; }
            set
            {
                _DMXPort = value;
                NotifyPropertyChanged(_DMXPort, "NetworkInfo");
            }
        }

        /// <summary>
        /// 时候显示DHCP参数
        /// </summary>
        public bool isShowDHCP { get; set; } = false;

        /// <summary>
        /// Sent in payload byte 20 as 1 or 0, but only when isShowDHCP is set and a subnet mask is
        /// also sent.
        /// </summary>
        public bool DHCP
        {
            get { return _DHCP; }
            set
            {
                _DHCP = value;
                NotifyPropertyChanged(_DHCP, "NetworkInfo");
            }
        }      

        /// <summary>
        /// 当前的DHCP状态
        /// </summary>
        public Byte CurrentStatus
        {
            get
            {
                return _CurrentStatus;
            }
            // The setter is private, so only ReadNetworkInfo changes the status, from reply byte
            // 46, and only when DHCP fields are shown.
            private set
            {
                _CurrentStatus = value;
            }
        }

        /// <summary>
        /// 时候显示自动获取DNS
        /// </summary>
        public bool isShowDNS { get; set; } = false;

        /// <summary>
        /// Sent as payload byte 22 when isShowDNS and isHasSubntMskIP are both set; reads take it
        /// from reply byte 47, where 1 means true.
        /// </summary>
        public bool AutoDNS
        {
            get { return _AutoDNS; }
            set
            {
                _AutoDNS = value;
                NotifyPropertyChanged(_AutoDNS, "NetworkInfo");
            }
        }

        public string DNS1
        {
            get { return _DNS1; }
            set
            {
                _DNS1 = value;
                NotifyPropertyChanged(_DNS1, "NetworkInfo");
            }
        }

        public string DNS2
        {
            get { return _DNS2; }
            set
            {
                _DNS2 = value;
                NotifyPropertyChanged(_DNS2, "NetworkInfo");
            }
        }

        #region 保存网络配置
        /// <summary>
        /// SaveNetworkInfo checks only this flag. A successful ReadNetworkInfo or SaveNetworkInfo
        /// clears it, and the setter notifies with an empty key.
        /// </summary>
        public bool isSaveNetworkInfo
        {
            get { return _isSaveNetworkInfo; }
            set
            {
                _isSaveNetworkInfo = value;
                NotifyPropertyChanged(_isSaveNetworkInfo, "");
            }
        }

        private bool _isSaveNetworkInfo = false;
        #endregion
        #endregion
        #region 远程项目
        /// <summary>
        /// Read from reply offset 25 and sent as payload byte 0. It also picks which follow-up read
        /// ReadRemoteProjectInfo makes.
        /// </summary>
        public byte ConnWorkType
        {
            get { return _ConnWorkType; }
            set
            {
                _ConnWorkType = value;
                NotifyPropertyChanged(_ConnWorkType, "RemoteProjectInfo");
            }
        }

        public string GroupName
        {
            get { return _GroupName; }
            set
            {
                _GroupName = value;
                NotifyPropertyChanged(_GroupName, "RemoteProjectInfo");
            }
        }

        public string ProjectName
        {
            get { return _ProjectName; }
            set
            {
                _ProjectName = value;
                NotifyPropertyChanged(_ProjectName, "RemoteProjectInfo");
            }
        }

        public string UserName
        {
            get { return _UserName; }
            set
            {
                _UserName = value;
                NotifyPropertyChanged(_UserName, "RemoteProjectInfo");
            }
        }

        public string Password
        {
            get { return _Password; }
            set
            {
                _Password = value;
                NotifyPropertyChanged(_Password, "RemoteProjectInfo");
            }
        }
        #endregion
        #region 远程服务器
        /// <summary>
        /// Reads format each octet with d3, so bytes 1, 2, 30 and 4 become 001.002.030.004.
        /// Byte.Parse in SaveRemoteServerInfo accepts the padded parts, so the value saves back
        /// unchanged.
        /// </summary>
        public string ServerIP1
        {
            get { return _ServerIP1; }
            set
            {
                _ServerIP1 = value;
                NotifyPropertyChanged(_ServerIP1, "RemoteServerInfo");
            }
        }

        /// <summary>
        /// Read big-endian from reply bytes 29 and 30. For example, 0x17 and 0x70 give 23 * 256 +
        /// 112 = 6000.
        /// </summary>
        public int ServerPort1
        {
            get { return _ServerPort1; }
            set
            {
                _ServerPort1 = value;
                NotifyPropertyChanged(_ServerPort1, "RemoteServerInfo");
            }
        }

        public string ServerIP2
        {
            get { return _ServerIP2; }
            set
            {
                _ServerIP2 = value;
                NotifyPropertyChanged(_ServerIP2, "RemoteServerInfo");
            }
        }

        public int ServerPort2
        {
            get { return _ServerPort2; }
            set
            {
                _ServerPort2 = value;
                NotifyPropertyChanged(_ServerPort2, "RemoteServerInfo");
            }
        }
        /// <summary>
        /// 获取或者设置远程服务器DHCP连接方式 2022/08/10
        /// </summary>
        public byte ConnectionDHCP { set; get; }
        public byte ZoneValue
        {
            get { return _ZoneValue; }
            set
            {
                _ZoneValue = value;
                NotifyPropertyChanged(_ZoneValue, "RemoteServerInfo");
            }
        }
        /// <summary>
        /// 是否显示Zone和Time Zone相关信息
        /// </summary>
        public bool isShowZoneAndTime { get; set; } = false;
        /// <summary>
        /// Assigned only when the reply is at least 42 bytes long, but SaveRemoteServerInfo always
        /// sends whatever value it currently holds in byte 14.
        /// </summary>
        public byte ZoneTime
        {
            get { return _ZoneTime; }
            set
            {
                _ZoneTime = value;
                NotifyPropertyChanged(_ZoneTime, "RemoteServerInfo");
            }
        }
        /// <summary>
        /// On the wire this takes up to 64 bytes. ReadRemoteProjectInfo loads it when ConnWorkType
        /// is 3.
        /// </summary>
        public string URLInfo
        {
            get { return _URLInfo; }
            set
            {
                _URLInfo = value;
                NotifyPropertyChanged(_ZoneTime, "URLInfo");
            }
        }
        #endregion
        #region MqttServerAdr
        /// <summary>
        /// Saved with a trailing checksum byte by SaveMqttServerAdr, and read as 64 bytes at reply
        /// offset 25.
        /// </summary>
        public string MqttServerAdr
        {
            get { return _MqttServerAdr; }
            set
            {
                _MqttServerAdr = value;
                NotifyPropertyChanged(_MqttServerAdr, "MqttServerAdr");
            }
        }

        #endregion

        #region MQTT相关参数
        /// <summary>
        /// The CustomMQTT setters notify under keys that follow how values are framed. Address and
        /// port share one key, the enable byte and secret key share another, and each subscribe or
        /// publish type shares a key with its text.
        /// </summary>
        public string CustomMQTTServerAddress
        {
            get { return _CustomMQTTServerAddress; }
            set
            {
                _CustomMQTTServerAddress = value;
                NotifyPropertyChanged(_CustomMQTTServerAddress, "CustomMQTTServerAddress");
            }
        }
        /// <summary>
        /// Read as an unsigned 16-bit value, so it lies in 0 to 65535. SaveCustomMqttServerAddress
        /// splits it with Convert.ToByte, so 70000 (70000 / 256 = 273) throws an OverflowException.
        /// </summary>
        public int CustomMQTTPort
        {
            get { return _CustomMQTTPort; }
            set
            {
                _CustomMQTTPort = value;
                NotifyPropertyChanged(_CustomMQTTPort, "CustomMQTTServerAddress");
            }
        }

        /// <summary>
        /// ReadCustomMqttServerClientID fills this from 64 reply bytes, while the combined
        /// ReadCustomMQTTClientIdUserNamePasswordInfo uses only 32. Whichever runs last decides the
        /// value.
        /// </summary>
        public string CustomMQTTServerClientID
        {
            get { return _CustomMQTTServerClientID; }
            set
            {
                _CustomMQTTServerClientID = value;
                NotifyPropertyChanged(_CustomMQTTServerClientID, "CustomMQTTServerClientID");
            }
        }

        public string CustomMQTTServerUserName
        {
            get { return _CustomMQTTServerUserName; }
            set
            {
                _CustomMQTTServerUserName = value;
                NotifyPropertyChanged(_CustomMQTTServerUserName, "CustomMQTTServerUserName");
            }
        }

        public string CustomMQTTServerPassword
        {
            get { return _CustomMQTTServerPassword; }
            set
            {
                _CustomMQTTServerPassword = value;
                NotifyPropertyChanged(_CustomMQTTServerPassword, "CustomMQTTServerPassword");
            }
        }

        /// <summary>
        /// Copied as a raw byte to and from the device; the read method's existing comment lists
        /// its values.
        /// </summary>
        public byte CustomMQTTSecretKeyEnable
        {
            get { return _CustomMQTTSecretKeyEnable; }
            set
            {
                _CustomMQTTSecretKeyEnable = value;
                NotifyPropertyChanged(_CustomMQTTSecretKeyEnable, "CustomMQTTSecretKey");
            }
        }

        /// <summary>
        /// At most 16 bytes are sent after the enable byte, and longer text is cut.
        /// </summary>
        public string CustomMQTTSecretKey
        {
            get { return _CustomMQTTSecretKey; }
            set
            {
                _CustomMQTTSecretKey = value;
                NotifyPropertyChanged(_CustomMQTTSecretKey, "CustomMQTTSecretKey");
            }
        }

        /// <summary>
        /// Shares the MQTTSubscribeInfo key with CustomMQTTSubscribe, because both are written in
        /// one frame by SaveCustomMQTTSubscribeInfo.
        /// </summary>
        public byte CustomMQTTSubscribeType
        {
            get { return _CustomMQTTSubscribeType; }
            set
            {
                _CustomMQTTSubscribeType = value;
                NotifyPropertyChanged(_CustomMQTTSubscribeType, "MQTTSubscribeInfo");
            }
        }

        /// <summary>
        /// 自定義mqtt訂閲參數
        /// </summary>
        public string CustomMQTTSubscribe
        {
            get { return _CustomMQTTSubscribe; }
            set
            {
                _CustomMQTTSubscribe = value;
                NotifyPropertyChanged(_CustomMQTTSubscribe, "MQTTSubscribeInfo");
            }
        }

        /// <summary>
        /// Shares the CustomMQTTPublishInfo key with CustomMQTTPublish, because both go out in one
        /// SaveCustomMQTTPublishInfo frame.
        /// </summary>
        public byte CustomMQTTPublishType
        {
            get { return _CustomMQTTPublishType; }
            set
            {
                _CustomMQTTPublishType = value;
                NotifyPropertyChanged(_CustomMQTTPublishType, "CustomMQTTPublishInfo");
            }
        }

        /// <summary>
        /// 自定義mqtt發佈參數
        /// </summary>
        public string CustomMQTTPublish
        {
            get { return _CustomMQTTPublish; }
            set
            {
                _CustomMQTTPublish = value;
                NotifyPropertyChanged(_CustomMQTTPublish, "CustomMQTTPublishInfo");
            }
        }

        #endregion

        #region 无线网络相关
        /// <summary>
        /// 是否存在无线开关控制
        /// </summary>
        public byte WirelessStatus
        {
            get { return _WirelessStatus; }
            set
            {
                _WirelessStatus = value;
                NotifyPropertyChanged(_WirelessStatus, "WirelessStatus");
            }
        }

        /// <summary>
        /// ReadGateWayIdInfo fills this from the device reply when the text is numeric, and may
        /// overwrite it with the matching cloud entry. SaveGateWayIdInfo sends its decimal text.
        /// </summary>
        public long gatewayIdTmp { get; set; } = 0;
        /// <summary>
        /// Kept in step with gatewayIdTmp: it comes from the same read, may be overwritten from the
        /// same cloud entry, and is saved in the same frame.
        /// </summary>
        public long homeIdTmp { get; set; } = 0;

        public int WirelessSSID { get; set; }
        public byte WirelessGateWaySubnetID { get; set; }
        public byte WirelessGateWayDeviceID { get; set; }
        /// <summary>
        /// This setter, WirelessFrequency and changes to WirelessPassword all notify under
        /// WirelessFrequencyConfig.
        /// </summary>
        public byte WirelessBand
        {
            get { return _WirelessBand; }
            set
            {
                _WirelessBand = value;
                NotifyPropertyChanged(_WirelessBand, "WirelessFrequencyConfig");
            }
        }
        public byte WirelessFrequency
        {
            get { return _WirelessFrequency; }
            set
            {
                _WirelessFrequency = value;
                NotifyPropertyChanged(_WirelessFrequency, "WirelessFrequencyConfig");
            }
        }
        #endregion

        /// <summary>
        /// MQTT连接状态
        /// </summary>
        public bool MQTTConnStatus { get; set; } = false;
        #endregion

        #region Save Flag
        /// <summary>
        /// 空中制式和SSID保存
        /// </summary>
        public bool isSaveWirelessFrequencyConfig { get; set; }
        /// <summary>
        /// Enable Or Disable wireless Network
        /// </summary>
        public bool isSaveWirelessStatus { get; set; }
        #region MQTT
        /// <summary>
        /// Dirty flags for the MQTT saves. The client ID, user name and password flags are checked
        /// and cleared both by their own saves and by the combined save, so either save path clears
        /// all that it covers.
        /// </summary>
        public bool isSaveCustomMQTTServerAddress { get; set; }
        public bool isSaveCustomMQTTServerClientID { get; set; }
        public bool isSaveCustomMQTTServerUserName { get; set; }
        public bool isSaveCustomMQTTServerPassword { get; set; }
        /// <summary>
        /// Gate for SaveCustomMQTTSecretKey, which covers both the enable byte and the key.
        /// </summary>
        public bool isSaveAESInfo { get; set; }
        public bool isSaveSubscribeInfo { get; set; }
        public bool isSavePublishInfo { get; set; }


        #endregion

        /// <summary>
        /// A plain setter with no notification, unlike isSaveNetworkInfo.
        /// </summary>
        public bool isSaveRemoteProjectInfo
        {
            get { return _isSaveRemoteProjectInfo; }
            set
            {
                _isSaveRemoteProjectInfo = value;
            }
        }
        private bool _isSaveRemoteProjectInfo = false;

        /// <summary>
        /// Cleared by ReadMqttServerAdr; SaveMqttServerAdr takes no page argument and does not
        /// check it.
        /// </summary>
        public bool isSaveMqttServerAdr { get; set; }
        public bool isSaveURLInfo
        {
            get { return _isSaveURLInfo; }
            set
            {
                _isSaveURLInfo = value;
            }
        }
        private bool _isSaveURLInfo = false;

        /// <summary>
        /// Cleared by ReadRemoteServerInfo and checked by SaveRemoteServerInfo together with the
        /// page argument.
        /// </summary>
        public bool isSaveRemoteServerInfo
        {
            get { return _isSaveRemoteServerInfo; }
            set
            {
                _isSaveRemoteServerInfo = value;
            }
        }
        private bool _isSaveRemoteServerInfo = false;
        #endregion


        #region MQTT
        /// <summary>
        /// Passes a null payload. On success Buf holds the reply: 60 address bytes start at offset
        /// 26, and the port follows big-endian at 86 and 87 (26 + 60 = 86).
        /// </summary>
        public bool ReadCustomMqttServerAddress()
        {
            Byte[] Buf = null;
            if (HDLUDP.AddBufToSndList(ref Buf, 0x302A, SubnetID, DeviceID, false, true, false, DeviceIP, this))
            {
                Byte[] MqttServerAddress = new Byte[60];
                // The reply must be at least 88 bytes long, or this copy or the later Buf[87]
                // access throws.
                Array.Copy(Buf, 26, MqttServerAddress, 0, MqttServerAddress.Length);
                CustomMQTTServerAddress = CommonFunction.Byte2String(MqttServerAddress);

                // For example, bytes 0x07 and 0x5B give (7 << 8) + 91 = 1883. The ushort cast
                // keeps the value in 0 to 65535.
                CustomMQTTPort = (ushort)((Buf[86] << 8) + Buf[87]);

                Buf = null;
                isSaveCustomMQTTServerAddress = false;
                // Runs only after a successful exchange; a failed request returns false straight
                // away without it.
                CommonFunction.TimeBetwnNext(10, this);
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The payload is 63 bytes: a leading 0x05, the address in bytes 1 to 60, and the port's
        /// high and low bytes at 61 and 62.
        /// </summary>
        public bool SaveCustomMqttServerAddress(DeviceReadPageDefine PageIndex)
        {
            if (PageIndex == DeviceReadPageDefine.All || isSaveCustomMQTTServerAddress)
            {
                byte[] Buf = new Byte[2 + 61]; // CmdTpye
                Buf[0] = 0x05;
                // Longer text is cut to its first 60 bytes. Shorter text leaves the rest of the
                // field zero, because the buffer starts zero-filled.
                Byte[] asci = CommonFunction.StringToByte(CustomMQTTServerAddress);
                if (asci.Length > 60)
                    Array.Copy(asci, 0, Buf, 1, 60);
                else
                    Array.Copy(asci, 0, Buf, 1, asci.Length);
                Buf[61] = Convert.ToByte(CustomMQTTPort / 256);
                Buf[62] = Convert.ToByte(CustomMQTTPort % 256);

                // The flag is cleared only when the send succeeds, so a failed save leaves the
                // value marked for the next attempt.
                if (HDLUDP.AddBufToSndList(ref Buf, 0x302C, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                {
                    Buf = null;
                    isSaveCustomMQTTServerAddress = false;
                    CommonFunction.TimeBetwnNext(20, this);
                }
                else
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Reads 64 bytes starting at reply offset 25, so the reply must be at least 89 bytes long.
        /// </summary>
        public bool ReadCustomMqttServerClientID()
        {
            Byte[] Buf = null;
            if (HDLUDP.AddBufToSndList(ref Buf, 0x304D, SubnetID, DeviceID, false, true, false, DeviceIP, this))
            {
                Byte[] MqttServerClientID = new Byte[64];
                Array.Copy(Buf, 25, MqttServerClientID, 0, MqttServerClientID.Length);
                CustomMQTTServerClientID = CommonFunction.Byte2String(MqttServerClientID);

                Buf = null;
                isSaveCustomMQTTServerClientID = false;
                CommonFunction.TimeBetwnNext(10, this);
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Unlike the address save, there is no leading byte: the 64-byte payload is the client ID
        /// alone, cut or zero-padded to fit.
        /// </summary>
        public bool SaveCustomMqttServerClientID(DeviceReadPageDefine PageIndex)
        {
            if (PageIndex == DeviceReadPageDefine.All || isSaveCustomMQTTServerClientID)
            {
                byte[] Buf = new Byte[64]; // CmdTpye
                Byte[] asci = CommonFunction.StringToByte(CustomMQTTServerClientID);
                if (asci.Length > 64)
                    Array.Copy(asci, 0, Buf, 0, 64);
                else
                    Array.Copy(asci, 0, Buf, 0, asci.Length);

                if (HDLUDP.AddBufToSndList(ref Buf, 0x3047, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                {
                    Buf = null;
                    isSaveCustomMQTTServerClientID = false;
                    CommonFunction.TimeBetwnNext(20, this);
                }
                else
                {
                    return false;
                }
            }

            return true;
        }


        /// <summary>
        /// Same layout as the client ID read: 64 bytes from reply offset 25.
        /// </summary>
        public bool ReadCustomMQTTServerUserName()
        {
            Byte[] Buf = null;
            if (HDLUDP.AddBufToSndList(ref Buf, 0x304F, SubnetID, DeviceID, false, true, false, DeviceIP, this))
            {
                Byte[] MqttServerUserName = new Byte[64];
                Array.Copy(Buf, 25, MqttServerUserName, 0, MqttServerUserName.Length);
                CustomMQTTServerUserName = CommonFunction.Byte2String(MqttServerUserName);

                Buf = null;
                isSaveCustomMQTTServerUserName = false;
                CommonFunction.TimeBetwnNext(10, this);
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sends the user name as a bare 64-byte field, cut or zero-padded.
        /// </summary>
        public bool SaveCustomMQTTServerUserName(DeviceReadPageDefine PageIndex)
        {
            if (PageIndex == DeviceReadPageDefine.All || isSaveCustomMQTTServerUserName)
            {
                byte[] Buf = new Byte[64]; // CmdTpye
                Byte[] asci = CommonFunction.StringToByte(CustomMQTTServerUserName);
                if (asci.Length > 64)
                    Array.Copy(asci, 0, Buf, 0, 64);
                else
                    Array.Copy(asci, 0, Buf, 0, asci.Length);

                if (HDLUDP.AddBufToSndList(ref Buf, 0x3049, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                {
                    Buf = null;
                    isSaveCustomMQTTServerUserName = false;
                    CommonFunction.TimeBetwnNext(20, this);
                }
                else
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Same 64-byte field at reply offset 25 as the other single-value MQTT reads.
        /// </summary>
        public bool ReadCustomMQTTServerPassword()
        {
            Byte[] Buf = null;
            if (HDLUDP.AddBufToSndList(ref Buf, 0x3051, SubnetID, DeviceID, false, true, false, DeviceIP, this))
            {
                Byte[] MqttServerPassword = new Byte[64];
                Array.Copy(Buf, 25, MqttServerPassword, 0, MqttServerPassword.Length);
                CustomMQTTServerPassword = CommonFunction.Byte2String(MqttServerPassword);

                Buf = null;
                isSaveCustomMQTTServerPassword = false;
                CommonFunction.TimeBetwnNext(10, this);
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sends the password as a bare 64-byte field, cut or zero-padded.
        /// </summary>
        public bool SaveCustomMQTTServerPassword(DeviceReadPageDefine PageIndex)
        {
            if (PageIndex == DeviceReadPageDefine.All || isSaveCustomMQTTServerPassword)
            {
                byte[] Buf = new Byte[64]; // CmdTpye
                Byte[] asci = CommonFunction.StringToByte(CustomMQTTServerPassword);
                if (asci.Length > 64)
                    Array.Copy(asci, 0, Buf, 0, 64);
                else
                    Array.Copy(asci, 0, Buf, 0, asci.Length);

                if (HDLUDP.AddBufToSndList(ref Buf, 0x304B, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                {
                    Buf = null;
                    isSaveCustomMQTTServerPassword = false;
                    CommonFunction.TimeBetwnNext(20, this);
                }
                else
                {
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// The enable byte sits at reply offset 25 and 16 key bytes follow at 26 to 41, so the
        /// reply must be at least 42 bytes long.
        /// </summary>
        public bool ReadCustomMQTTSecretKey()
        {
            Byte[] Buf = null;
            if (HDLUDP.AddBufToSndList(ref Buf, 0x3032, SubnetID, DeviceID, false, true, false, DeviceIP, this))
            {
                //AES启用情况  0:不启用/1:启用
                //AES加解密，当启用时，需选择加密方式，目前只有AES128-CFB加密方式

                CustomMQTTSecretKeyEnable = Buf[25];
                Byte[] SecretKey = new Byte[16];
                Array.Copy(Buf, 26, SecretKey, 0, SecretKey.Length);
                CustomMQTTSecretKey = CommonFunction.Byte2String(SecretKey);
                Buf = null;
                isSaveAESInfo = false;
                CommonFunction.TimeBetwnNext(10, this);
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The 17-byte payload holds the enable byte at 0 and the key in 1 to 16.
        /// </summary>
        public bool SaveCustomMQTTSecretKey(DeviceReadPageDefine PageIndex)
        {
            if (PageIndex == DeviceReadPageDefine.All || isSaveAESInfo)
            {
                Byte[] Buf = new Byte[1 + 16]; // CmdTpye
                Buf[0] = CustomMQTTSecretKeyEnable;
                Byte[] asci = CommonFunction.StringToByte(CustomMQTTSecretKey);
                if (asci.Length > 16)
                    Array.Copy(asci, 0, Buf, 1, 16);
                else
                    Array.Copy(asci, 0, Buf, 1, asci.Length);

                if (HDLUDP.AddBufToSndList(ref Buf, 0x3034, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                {
                    Buf = null;
                    isSaveAESInfo = false;
                    CommonFunction.TimeBetwnNext(20, this);
                }
                else
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 2022/04/02
        /// 读取所有订阅参数
        /// </summary>
        /// <param name="isShortVersion">true表示(最大支持版本长度48，否则为64)，默认为false</param>
        /// <returns></returns>
        public bool ReadCustomMQTTSubscribeInfo(bool isShortVersion=false)
        {
            // The one-byte payload 1 selects the subscribe entry. ReadCustomMQTTPublishInfo sends
            // 2 with the same opcodes.
            Byte[] Buf = new Byte[1];
            Buf[0] = 1;//订阅
            int length = 64;
            int Opcode = 0x3055;
            // The short variant switches to another opcode pair and a 48-byte text field; the
            // default uses 64.
            if (isShortVersion)
            {
                Opcode = 0x3036;
                length = 48;
            }
            // Buf[0] is evaluated as an argument before the call replaces Buf with the reply, so
            // the selector 1 is what gets passed.
            if (HDLUDP.AddBufToSndList(ref Buf, Opcode, SubnetID, DeviceID, false, true, false, DeviceIP, this, true, Buf[0]))
            {
                //自定義mqtt訂閲參數類型  0:廣播/1:本網絡/2:自定義
                CustomMQTTSubscribeType = Buf[26];

                // With isShortVersion, 48 bytes are copied from offset 27, which needs a reply of
                // at least 75 bytes; the long form needs at least 91.
                Byte[] SubscribeString = new Byte[length];
                Array.Copy(Buf, 27, SubscribeString, 0, SubscribeString.Length);
                CustomMQTTSubscribe = CommonFunction.Byte2String(SubscribeString);

                Buf = null;
                isSaveSubscribeInfo = false;
                CommonFunction.TimeBetwnNext(10, this);
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The payload is length + 2 bytes: selector 1, the type, then the text. For example, the
        /// short form is 50 bytes with text in 2 to 49. The caller must pick the same
        /// isShortVersion as for the read.
        /// </summary>
        public bool SaveCustomMQTTSubscribeInfo(DeviceReadPageDefine PageIndex, bool isShortVersion = false)
        {
            if (PageIndex == DeviceReadPageDefine.All || isSaveSubscribeInfo)
            {
                int length = 64;
                int Opcode = 0x3053;
                if (isShortVersion)
                {
                    Opcode = 0x3038;
                    length = 48;
                }
                Byte[] Buf = new Byte[length+2];
                Buf[0] = 1;//订阅
                Buf[1] = CustomMQTTSubscribeType;

                Byte[] asci = CommonFunction.StringToByte(CustomMQTTSubscribe);
                if (asci.Length > length)
                    Array.Copy(asci, 0, Buf, 2, length);
                else
                    Array.Copy(asci, 0, Buf, 2, asci.Length);



                if (HDLUDP.AddBufToSndList(ref Buf, Opcode, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                {
                    Buf = null;
                    isSaveSubscribeInfo = false;
                    CommonFunction.TimeBetwnNext(20, this);
                }
                else
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Mirrors ReadCustomMQTTSubscribeInfo with selector 2 and stores into the publish
        /// properties.
        /// </summary>
        public bool ReadCustomMQTTPublishInfo(bool isShortVersion = false)
        {
            Byte[] Buf = new Byte[1];
            Buf[0] = 2;//发布
            int length = 64;
            int Opcode = 0x3055;
            if (isShortVersion)
            {
                Opcode = 0x3036;
                length = 48;
            }
            // As in the subscribe read, the selector 2 is passed before Buf is replaced by the
            // reply.
            if (HDLUDP.AddBufToSndList(ref Buf, Opcode, SubnetID, DeviceID, false, true, false, DeviceIP, this, true, Buf[0]))
            {
                //自定義mqtt發佈參數類型  0:廣播/1:本網絡/2:自定義
                CustomMQTTPublishType = Buf[26];

                Byte[] PublishString = new Byte[length];
                Array.Copy(Buf, 27, PublishString, 0, PublishString.Length);
                CustomMQTTPublish = CommonFunction.Byte2String(PublishString);

                Buf = null;
                isSavePublishInfo = false;
                CommonFunction.TimeBetwnNext(10, this);
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same framing as the subscribe save: selector 2, type, then the text cut or padded to 48
        /// or 64 bytes.
        /// </summary>
        public bool SaveCustomMQTTPublishInfo(DeviceReadPageDefine PageIndex, bool isShortVersion = false)
        {
            if (PageIndex == DeviceReadPageDefine.All || isSavePublishInfo)
            {
                int length = 64;
                int Opcode = 0x3053;
                if (isShortVersion)
                {
                    Opcode = 0x3038;
                    length = 48;
                }
                Byte[] Buf = new Byte[length+2];
                Buf[0] = 2;//发布
                Buf[1] = CustomMQTTPublishType;

                Byte[] asci = CommonFunction.StringToByte(CustomMQTTPublish);
                if (asci.Length > length)
                    Array.Copy(asci, 0, Buf, 2, length);
                else
                    Array.Copy(asci, 0, Buf, 2, asci.Length);

                if (HDLUDP.AddBufToSndList(ref Buf, Opcode, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                {
                    Buf = null;
                    isSavePublishInfo = false;
                    CommonFunction.TimeBetwnNext(20, this);
                }
                else
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Reads all three credentials from one reply: client ID in 25 to 56 (32 bytes), user name
        /// in 57 to 72, and password in 73 to 88 (16 bytes each).
        /// </summary>
        public bool ReadCustomMQTTClientIdUserNamePasswordInfo()
        {
            Byte[] Buf = new Byte[0];
            if (HDLUDP.AddBufToSndList(ref Buf, 0x302E, SubnetID, DeviceID, false, true, false, DeviceIP, this))
            {
                Byte[] MqttServerUserName = new Byte[32];
                //支持的有效信息长度不超过32
                Array.Copy(Buf, 25, MqttServerUserName, 0, MqttServerUserName.Length);
                CustomMQTTServerClientID = CommonFunction.Byte2String(MqttServerUserName);


                //支持的有效信息长度不超过16
                MqttServerUserName = new Byte[16];
                Array.Copy(Buf, 57, MqttServerUserName, 0, MqttServerUserName.Length);
                CustomMQTTServerUserName = CommonFunction.Byte2String(MqttServerUserName);

                //支持的有效信息长度不超过16
                MqttServerUserName = new Byte[16];
                Array.Copy(Buf, 73, MqttServerUserName, 0, MqttServerUserName.Length);
                CustomMQTTServerPassword = CommonFunction.Byte2String(MqttServerUserName);



                // All three flags are cleared together, because this one reply refreshed every
                // value they cover.
                Buf = null;
                isSaveCustomMQTTServerClientID = false;
                isSaveCustomMQTTServerUserName = false;
                isSaveCustomMQTTServerPassword = false;
                CommonFunction.TimeBetwnNext(10, this);
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The 64-byte payload places the client ID at 0 to 31, the user name at 32 to 47 and the
        /// password at 48 to 63, each cut with Math.Min.
        /// </summary>
        public bool SaveCustomMQTTClientIdUserNamePasswordInfo(DeviceReadPageDefine PageIndex)
        {
            // Runs when any one of the three flags is set, so editing only the password still
            // resends the client ID and user name.
            if (PageIndex == DeviceReadPageDefine.All || isSaveCustomMQTTServerClientID || isSaveCustomMQTTServerUserName || isSaveCustomMQTTServerPassword)
            {
                //支持的有效信息长度不超过32
                byte[] Buf = new Byte[64]; // CmdTpye
                // A null or empty value is skipped and its field stays all zero, so StringToByte
                // never sees null here.
                if (CustomMQTTServerClientID != null && CustomMQTTServerClientID != "")
                {
                    Byte[] asci = CommonFunction.StringToByte(CustomMQTTServerClientID);
                    Array.Copy(asci, 0, Buf, 0, Math.Min(asci.Length, 32));
                }

                //支持的有效信息长度不超过16
                if (CustomMQTTServerUserName != null && CustomMQTTServerUserName != "")
                {
                    Byte[] asci = CommonFunction.StringToByte(CustomMQTTServerUserName);
                    Array.Copy(asci, 0, Buf, 32, Math.Min(asci.Length, 16));
                }

                //支持的有效信息长度不超过16
                if (CustomMQTTServerPassword != null && CustomMQTTServerPassword != "")
                {
                    Byte[] asci = CommonFunction.StringToByte(CustomMQTTServerPassword);
                    Array.Copy(asci, 0, Buf, 48, Math.Min(asci.Length, 16));
                }

                if (HDLUDP.AddBufToSndList(ref Buf, 0x3030, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                {
                    Buf = null;
                    isSaveCustomMQTTServerClientID = false;
                    isSaveCustomMQTTServerUserName = false;
                    isSaveCustomMQTTServerPassword = false;
                    CommonFunction.TimeBetwnNext(20, this);
                }
                else
                {
                    return false;
                }
            }

            return true;
        }
        #endregion

        /// <summary>
        /// Reads from the device unless isReadDefaultConfig is set. In that case only an
        /// offline-added device gets fixed defaults, and otherwise nothing changes and the method
        /// still returns true.
        /// </summary>
        public bool ReadNetworkInfo()
        {
            if (!isReadDefaultConfig)
            {
                #region 发送子网广播读取网络参数
                Byte[] Buf = null;
                // Hotel host module types that are not in the generation-two list use another
                // opcode and must send the device MAC as an 8-byte payload; every other type sends
                // no payload.
                int opcode = 0xF037;
                List<int> DevList = new List<int>();
                DevList.AddRange(HotelHostDeviceTypeList.RENVETOHotelHostModuleDeviceTypeLists);

                if (DevList.Contains(DeviceType) && !HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(DeviceType))
                {
                    opcode = 0x2040;
                    Buf = new Byte[8];

                    // Commas are turned into dots first. Exactly eight parts are needed, or the
                    // payload stays eight zero bytes, and a part that is not hex makes
                    // Convert.ToByte throw.
                    String[] SplitMacString = MAC.Replace(",", ".").Split('.');
                    if (SplitMacString != null && SplitMacString.Length == 8)
                    {
                        for (int i = 0; i < Buf.Length; i++)
                            Buf[i] = Convert.ToByte(SplitMacString[i], 16);
                    }
                }

                if (HDLUDP.AddBufToSndList(ref Buf, opcode, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                {
                    // This repeats the payload test, because the reply layout depends on the same
                    // device type check.
                    if (DevList.Contains(DeviceType) && !HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(DeviceType))
                    {
                        // On the hotel-module path the reply has the IP at 35 to 38, router at 39
                        // to 42, MAC at 43 to 48, a 20-byte remark at 49 to 68 and the subnet mask
                        // at 69 to 72.
                        IP = Buf[35] + "." + Buf[36] + "." + Buf[37] + "." + Buf[38];
                        RouterIP = Buf[39] + "." + Buf[40] + "." + Buf[41] + "." + Buf[42];
                        // Each MAC byte becomes two uppercase hex digits, so 0x4C gives 4C.
                        IPMac = Buf[43].ToString("X2") + "." + Buf[44].ToString("X2") + "." + Buf[45].ToString("X2") + "." + Buf[46].ToString("X2") + "." + Buf[47].ToString("X2") + "." + Buf[48].ToString("X2");

                        Byte[] TmpBuf = new byte[20];
                        Array.Copy(Buf, 49, TmpBuf, 0, TmpBuf.Length);
                        // Remark is the only DeviceBasic property this read changes, and only on
                        // the hotel-module path.
                        Remark = CommonFunction.Byte2String(TmpBuf);
                        SubnetMaskIP = Buf[69] + "." + Buf[70] + "." + Buf[71] + "." + Buf[72];
                    }
                    else
                    {
                        // On the standard path the IP is at 25 to 28, router at 29 to 32, MAC at
                        // 33 to 38 and port at 39 to 40. Optional fields follow from 41 depending
                        // on the version byte.
                        IP = Buf[25] + "." + Buf[26] + "." + Buf[27] + "." + Buf[28];
                        RouterIP = Buf[29] + "." + Buf[30] + "." + Buf[31] + "." + Buf[32];
                        IPMac = Buf[33].ToString("X2") + "." + Buf[34].ToString("X2") + "." + Buf[35].ToString("X2") + "." + Buf[36].ToString("X2") + "." + Buf[37].ToString("X2") + "." + Buf[38].ToString("X2");
                        Port = Buf[39] * 256 + Buf[40];

                        // The version byte at 16 is compared with thresholds 31, 33 and 42, each
                        // unlocking more fields. The flags are recomputed on every read, so a
                        // reply with a lower byte turns them off again.
                        isHasSubntMskIP = (Buf[16] >= 31); //Buf[16]版本:3=3.1,2=3.0,9=2.9,8=2.8,7=2.7,6=2.6,5=2.5
                        if (isReadDefaultConfig) //读取默认配置
                        {
                            isHasSubntMskIP = true;
                        }

                        // When no mask is present, SubnetMaskIP keeps its previous value rather
                        // than being reset.
                        if (isHasSubntMskIP)
                        {
                            SubnetMaskIP = Buf[41] + "." + Buf[42] + "." + Buf[43] + "." + Buf[44];
                        }
                        // With byte 16 at 33 or more, bytes 45 and 46 carry the DHCP switch and
                        // current status.
                        isShowDHCP = (Buf[16] >= 33);//Buf[16]版本:3=3.1,2=3.0,9=2.9,8=2.8,7=2.7,6=2.6,5=2.5
                        if (isReadDefaultConfig) //读取默认配置
                        {
                            isShowDHCP = true;
                        }

                        if (isShowDHCP)
                        {
                            // Only the exact value 1 counts as enabled; every other byte reads as
                            // false.
                            DHCP = (Buf[45] == 1 ? true : false);
                            CurrentStatus = Buf[46];
                        }

                        // With byte 16 at 42 or more, bytes 47 to 55 carry the auto-DNS flag and
                        // two DNS addresses.
                        isShowDNS = Buf[16] >= 42;//Buf[16]版本 ,3=3.1,2=3.0,9=2.9,8=2.8,7=2.7,6=2.6,5=2.5
                        if (isReadDefaultConfig) //读取默认配置
                        {
                            isShowDNS = true;
                        }

                        if (isShowDNS)
                        {
                            AutoDNS = (Buf[47] == 1 ? true : false);
                            DNS1 = Buf[48] + "." + Buf[49] + "." + Buf[50] + "." + Buf[51];
                            DNS2 = Buf[52] + "." + Buf[53] + "." + Buf[54] + "." + Buf[55];
                        }
                    }

                    // Clearing the flag marks the freshly read values as already matching the
                    // device.
                    isSaveNetworkInfo = false;
                    CommonFunction.TimeBetwnNext(10, this);
                }
                else
                {
                    return false;
                }
                #endregion
            } 
            else //读取设备初始化默认配置
            {
                // The offline defaults set isHasSubntMskIP and isShowDHCP but not isShowDNS, so a
                // later save leaves out DNS fields unless something else sets that flag.
                if (DeviceAddType == CommonEnum.DeviceAddType.OffLineAdd) //离线添加时
                {
                    IP = "192.168.10.250";
                    RouterIP = "192.168.10.1";
                    IPMac = "48.44.4C.55.55.55";
                    Port = 6000;
                    isHasSubntMskIP = true; //设备类型在 Device3.0 或 Device3.1 才有subnetid
                    SubnetMaskIP = "255.255.255.0";
                    isShowDHCP = true;

                    AutoDNS = false;
                }
            }


            return true;
        }

        /// <summary>
        /// Sends only when isSaveNetworkInfo is set; PageIndex is not consulted. No TimeBetwnNext
        /// call follows the send.
        /// </summary>
        public bool SaveNetworkInfo(DeviceReadPageDefine PageIndex)
        {
            if (isSaveNetworkInfo)
            {
                Byte[] Buf = null;
                // The hotel-module layout is 48 bytes: MAC at 0 to 7, subnet and device IDs at 8
                // and 9, IP at 10 to 13, router at 14 to 17, IP MAC at 18 to 23, remark at 24 to
                // 43 and mask at 44 to 47.
                if (HotelHostDeviceTypeList.RENVETOHotelHostModuleDeviceTypeLists.Contains(DeviceType) && !HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(DeviceType))
                {
                    Buf = new Byte[48]; // CmdTpye

                    // Splits only on dots, whereas ReadNetworkInfo first turns commas into dots.
                    // MAC needs at least eight parts here, or indexing throws.
                    for (int i = 0; i < 8; i++)
                    {
                        Buf[i] = Convert.ToByte(MAC.Split('.')[i], 16);
                    }

                    Buf[8] = SubnetID;
                    Buf[9] = DeviceID;

                    for (int i = 0; i < 4; i++)
                    {
                        Buf[10 + i] = Byte.Parse(IP.Split('.')[i]);
                    }
                    for (int i = 0; i < 4; i++)
                    {
                        Buf[14 + i] = Byte.Parse(RouterIP.Split('.')[i]);
                    }

                    for (int i = 18; i < 24; i++)
                    {
                        Buf[i] = Convert.ToByte(IPMac.Split('.')[i - 18], 16);
                    }


                    Byte[] uniSubbytes = new byte[20];
                    // A remark of 20 bytes or fewer is copied as is and the rest stays zero;
                    // longer text is cut to 20.
                    uniSubbytes = CommonFunction.StringToByte(Remark);
                    if (uniSubbytes.Length > 20)
                        Array.Copy(uniSubbytes, 0, Buf, 24, 20);
                    else
                        uniSubbytes.CopyTo(Buf, 24);

                    for (int i = 0; i < 4; i++)
                    {
                        Buf[44 + i] = Byte.Parse(SubnetMaskIP.Split('.')[i]);
                    }
                }
                else
                {
                    // The standard layout places the IP at 0 to 3, router at 4 to 7, MAC at 8 to
                    // 13 and port at 14 to 15, with optional fields from 16. Its size depends on
                    // the same flags the last read set.
                    if (isHasSubntMskIP)
                    {
                        //SubnetMaskIP
                        Buf = new Byte[20]; // CmdTpye
                        // Later checks override earlier sizes. With DNS shown the payload is 31
                        // bytes whatever isShowDHCP says, and with only DHCP shown it is 21.
                        if (isShowDHCP)
                            Buf = new Byte[21];
                        if (isShowDNS)
                            Buf = new Byte[31];

                        for (int i = 0; i < 4; i++)
                        {
                            Buf[i] = Byte.Parse(IP.Split('.')[i]);
                        }
                        for (int i = 0; i < 4; i++)
                        {
                            Buf[4 + i] = Byte.Parse(RouterIP.Split('.')[i]);
                        }

                        for (int i = 8; i < 14; i++)
                        {
                            Buf[i] = Convert.ToByte(IPMac.Split('.')[i - 8], 16);
                        }
                        // Convert.ToByte throws for a port above 65535, so Port must fit in two
                        // bytes.
                        Buf[14] = Convert.ToByte(Port / 256);
                        Buf[15] = Convert.ToByte(Port % 256);
                        for (int i = 0; i < 4; i++)
                        {
                            Buf[16 + i] = Byte.Parse(SubnetMaskIP.Split('.')[i]);
                        }
                        if (isShowDHCP)
                        {
                            // The length check guards the 20-byte case; it passes whenever DHCP or
                            // DNS enlarged the buffer.
                            if (Buf.Length >= 21)
                            {
                                if (DHCP)
                                    Buf[20] = 1;
                                else
                                    Buf[20] = 0;
                            }
                        }

                        // The DNS block places the auto flag at 22, DNS1 at 23 to 26 and DNS2 at
                        // 27 to 30; byte 21 is not written and stays zero.
                        if (isShowDNS)
                        {
                            if (AutoDNS)
                                Buf[22] = 1;
                            else
                                Buf[22] = 0;

                            for (int i = 0; i < 4; i++)
                            {
                                Buf[23 + i] = Byte.Parse(DNS1.Split('.')[i]);
                            }
                            for (int i = 0; i < 4; i++)
                            {
                                Buf[27 + i] = Byte.Parse(DNS2.Split('.')[i]);
                            }
                        }

                    }
                    else
                    {
                        // Without a mask the payload is just the 16 bytes of IP, router, MAC and
                        // port; DHCP and DNS settings are not sent.
                        Buf = new Byte[16]; // CmdTpye
                        for (int i = 0; i < 4; i++)
                        {
                            Buf[i] = Byte.Parse(IP.Split('.')[i]);
                        }
                        for (int i = 0; i < 4; i++)
                        {
                            Buf[4 + i] = Byte.Parse(RouterIP.Split('.')[i]);
                        }

                        for (int i = 8; i < 14; i++)
                        {
                            Buf[i] = Convert.ToByte(IPMac.Split('.')[i - 8], 16);
                        }
                        Buf[14] = Convert.ToByte(Port / 256);
                        Buf[15] = Convert.ToByte(Port % 256);
                    }
                }

                // The opcode follows the same device type test that chose the payload layout, so
                // the two always match.
                int opcode = 0xF039;
                if (HotelHostDeviceTypeList.RENVETOHotelHostModuleDeviceTypeLists.Contains(DeviceType) && !HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(DeviceType))
                    opcode = 0x2042;

                if (HDLUDP.AddBufToSndList(ref Buf, opcode, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                {
                    // Only on the hotel-module path does a successful save move DeviceIP to the
                    // new IP, so later requests address it there.
                    if (HotelHostDeviceTypeList.RENVETOHotelHostModuleDeviceTypeLists.Contains(DeviceType) && !HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(DeviceType))
                    {
                        DeviceIP = IP;
                    }
                    Buf = null;
                    isSaveNetworkInfo = false;
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The reply holds the work type at 25, group name at 26 to 45, project name at 46 to 65,
        /// user name at 66 to 73 and password at 74 to 81.
        /// </summary>
        public bool ReadRemoteProjectInfo()
        {
            Byte[] Buf = null;
            if (HDLUDP.AddBufToSndList(ref Buf, 0x3007, SubnetID, DeviceID, false, true, false, DeviceIP, this))
            {                
                ConnWorkType = Buf[25];
                Byte[] tmpbuf = new byte[20];
                for (int i = 0; i < 20; i++)
                {
                    tmpbuf[i] = Buf[26 + i];
                }
                GroupName = CommonFunction.Byte2String(tmpbuf);

                tmpbuf = new byte[20];
                for (int i = 0; i < 20; i++)
                {
                    tmpbuf[i] = Buf[46 + i];
                }
                ProjectName = CommonFunction.Byte2String(tmpbuf);

                tmpbuf = new byte[8];
                for (int i = 0; i < 8; i++)
                {
                    tmpbuf[i] = Buf[66 + i];
                }
                UserName = CommonFunction.Byte2String(tmpbuf);

                tmpbuf = new byte[8];
                for (int i = 0; i < 8; i++)
                {
                    tmpbuf[i] = Buf[74 + i];
                }
                Password = CommonFunction.Byte2String(tmpbuf);
                Buf = null;
                tmpbuf = null;
                isSaveRemoteProjectInfo = false;
                CommonFunction.TimeBetwnNext(10, this);

                // The chained read runs after this one's flag and delay. If it fails, the method
                // returns false even though the project fields were already updated.
                if (ConnWorkType == 3)
                {
                    if (!ReadURLInfo())
                        return false;
                }
                else if(ConnWorkType == 4)
                {
                    if (!ReadGateWayIdInfo())
                        return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The 57-byte payload places the work type at 0, group at 1 to 20, project at 21 to 40,
        /// user at 41 to 48 and password at 49 to 56, each cut to fit.
        /// </summary>
        public bool SaveRemoteProjectInfo(DeviceReadPageDefine PageIndex)
        {
            if (PageIndex == DeviceReadPageDefine.All || isSaveRemoteProjectInfo)
            {
                Byte[] Buf = new Byte[1 + 56]; // CmdTpye
                Buf[0] = ConnWorkType;

                Byte[] tmpbuf = CommonFunction.StringToByte(GroupName);
                if (tmpbuf.Length > 20)
                    Array.Copy(tmpbuf, 0, Buf, 1, 20);
                else
                    Array.Copy(tmpbuf, 0, Buf, 1, tmpbuf.Length);

                tmpbuf = CommonFunction.StringToByte(ProjectName);
                if (tmpbuf.Length > 20)
                    Array.Copy(tmpbuf, 0, Buf, 1 + 20, 20);
                else
                    Array.Copy(tmpbuf, 0, Buf, 1 + 20, tmpbuf.Length);

                tmpbuf = CommonFunction.StringToByte(UserName);
                if (tmpbuf.Length > 8)
                    Array.Copy(tmpbuf, 0, Buf, 1 + 40, 8);
                else
                    Array.Copy(tmpbuf, 0, Buf, 1 + 40, tmpbuf.Length);

                tmpbuf = CommonFunction.StringToByte(Password);
                if (tmpbuf.Length > 8)
                    Array.Copy(tmpbuf, 0, Buf, 1 + 48, 8);
                else
                    Array.Copy(tmpbuf, 0, Buf, 1 + 48, tmpbuf.Length);

                if (HDLUDP.AddBufToSndList(ref Buf, 0x3003, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                {
                    Buf = null;
                    isSaveRemoteProjectInfo = false;
                    CommonFunction.TimeBetwnNext(20, this);
                }
                else
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The reply holds server 1 at 25 to 28 with its port at 29 to 30, server 2 at 31 to 34
        /// with its port at 35 to 36, then the DHCP mode at 37 and the zone value at 38.
        /// </summary>
        public bool ReadRemoteServerInfo()
        {
            Byte[] Buf = null;
            if (HDLUDP.AddBufToSndList(ref Buf, 0x3009, SubnetID, DeviceID, false, true, false, DeviceIP, this))
            {                
                ServerIP1 = Buf[25].ToString("d3") + "." + Buf[26].ToString("d3") + "." + Buf[27].ToString("d3") + "." + Buf[28].ToString("d3");
                ServerPort1 = Buf[29] * 256 + Buf[30];
                ServerIP2 = Buf[31].ToString("d3") + "." + Buf[32].ToString("d3") + "." + Buf[33].ToString("d3") + "." + Buf[34].ToString("d3");
                ServerPort2 = Buf[35] * 256 + Buf[36];
                ConnectionDHCP = Buf[37];
                ZoneValue = Buf[38];
                // The zone time byte at 39 is trusted only when the whole reply is at least 42
                // bytes long.
                isShowZoneAndTime = Buf.Length >= 42 ? true : false;
                if (isShowZoneAndTime)
                    ZoneTime = Buf[39];
                isSaveRemoteServerInfo = false;
                CommonFunction.TimeBetwnNext(10, this);
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The 15-byte payload places server 1 and its port at 0 to 5, server 2 and its port at 6
        /// to 11, then the DHCP mode, zone value and zone time at 12 to 14.
        /// </summary>
        public bool SaveRemoteServerInfo(DeviceReadPageDefine PageIndex)
        {
            if (PageIndex == DeviceReadPageDefine.All || isSaveRemoteServerInfo)
            {
                Byte[] Buf = new Byte[15];
                for (int i = 0; i < 4; i++)
                {
                    Buf[i] = Byte.Parse(ServerIP1.Split('.')[i]);
                }
                // The (Byte) cast wraps instead of throwing. For example, 70000 gives 273, which
                // wraps to 17, and 70000 % 256 = 112.
                Buf[4] = (Byte)(ServerPort1 / 256);
                Buf[5] = (Byte)(ServerPort1 % 256);
                for (int i = 0; i < 4; i++)
                {
                    Buf[6 + i] = Byte.Parse(ServerIP2.Split('.')[i]);
                }
                Buf[10] = (Byte)(ServerPort2 / 256);
                Buf[11] = (Byte)(ServerPort2 % 256);

                Buf[12] = ConnectionDHCP;
                Buf[13] = ZoneValue;
                Buf[14] = ZoneTime;

                if (HDLUDP.AddBufToSndList(ref Buf, 0x3005, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                {
                    Buf = null;
                    CommonFunction.TimeBetwnNext(20, this);
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Reads a 64-byte URL from reply offset 25, so the reply must be at least 89 bytes long.
        /// </summary>
        public bool ReadURLInfo()
        {
            Byte[] Buf = null;
            if (HDLUDP.AddBufToSndList(ref Buf, 0x3020, SubnetID, DeviceID, false, true, false, DeviceIP, this))
            {
                Byte[] tmpbuf = new Byte[64];
                Array.Copy(Buf, 25, tmpbuf, 0, tmpbuf.Length);
                URLInfo = CommonFunction.Byte2String(tmpbuf);
                isSaveURLInfo = false;
                CommonFunction.TimeBetwnNext(10, this);
            }
            else
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 2023/06/30
        /// 读取MQTT连接状态
        /// </summary>
        /// <returns></returns>
        public bool ReadMQTTStatus()
        {
            // Connected is taken only from reply byte 62 equal to 3.
            Byte[] Buf = null;
            if (HDLUDP.AddBufToSndList(ref Buf, 0x303A, SubnetID, DeviceID, false, true, false, DeviceIP, this))
            {
                MQTTConnStatus = (Buf[62] == 3? true:false);
                CommonFunction.TimeBetwnNext(10, this);
            }
            // Returns true even when the request fails. In that case MQTTConnStatus keeps its
            // previous value and no delay runs.
            return true;
        }

        /// <summary>
        /// Always sends a 64-byte payload with no page or flag check; text longer than 64 bytes is
        /// cut.
        /// </summary>
        public bool SaveURLInfo()
        {
            Byte[] tmpbuf = CommonFunction.StringToByte(URLInfo);
            Byte[] Buf = new Byte[64]; // CmdTpye
            if (tmpbuf.Length > 64)
                Array.Copy(tmpbuf, 0, Buf, 0, 64);
            else
                tmpbuf.CopyTo(Buf, 0);

            if (HDLUDP.AddBufToSndList(ref Buf, 0x3022, SubnetID, DeviceID, false, true, false, DeviceIP, this))
            {
                isSaveURLInfo = false;
                CommonFunction.TimeBetwnNext(20, this);
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads a 64-byte MQTT server address from reply offset 25.
        /// </summary>
        public bool ReadMqttServerAdr()
        {
            Byte[] Buf = null;
            if (HDLUDP.AddBufToSndList(ref Buf, 0x3044, SubnetID, DeviceID, false, true, false, DeviceIP, this))
            {
                Byte[] tmpbuf = new Byte[64];
                Array.Copy(Buf, 25, tmpbuf, 0, tmpbuf.Length);
                MqttServerAdr = CommonFunction.Byte2String(tmpbuf);
                isSaveMqttServerAdr = false;
                CommonFunction.TimeBetwnNext(10, this);
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The payload is 65 bytes: the address in 0 to 63, cut or zero-padded, then a checksum
        /// byte at 64.
        /// </summary>
        public bool SaveMqttServerAdr()
        {
            Byte[] tmpbuf = CommonFunction.StringToByte(MqttServerAdr);
            Byte[] Buf = new Byte[65]; // CmdTpye
            if (tmpbuf.Length > 64)
                Array.Copy(tmpbuf, 0, Buf, 0, 64);
            else
                tmpbuf.CopyTo(Buf, 0);

            // The sum includes Buf[64], which is still zero here, so only the address bytes count.
            int enCode = 0;
            for (int i = 0; i < Buf.Length; i++)
            {
                enCode += Buf[i];
            }
            // The checksum makes all 65 bytes sum to a multiple of 256. For example, a sum of 600
            // gives (256 - 600) & 0xFF = 168, and 600 + 168 = 768 = 3 * 256.
            Buf[64] = (Byte)((256 - enCode) & 0xFF);

            if (HDLUDP.AddBufToSndList(ref Buf, 0x3046, SubnetID, DeviceID, false, true, false, DeviceIP, this))
            {
                isSaveURLInfo = false;
                CommonFunction.TimeBetwnNext(20, this);
            }
            else
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// 读网关ID和HomeID
        /// </summary>
        /// <returns></returns>
        public bool ReadGateWayIdInfo()
        {
            Byte[] Buf = null;
            // Unlike the other requests here, this one passes true as the fourth argument.
            if (HDLUDP.AddBufToSndList(ref Buf, 0x3020, SubnetID, DeviceID, true, true, false, DeviceIP, this))
            {
                // Reads two 36-byte text fields: the gateway ID at reply offsets 27 to 62 and the
                // home ID at 64 to 99.
                Byte[] tmpbuf = new Byte[36];
                Array.Copy(Buf, 27, tmpbuf, 0, 36);
                string gatewayId = CommonFunction.Byte2String(tmpbuf);
                // Non-numeric text leaves the earlier value unchanged rather than resetting it to
                // zero.
                if (ControlCommonFunction.IsNumeric(gatewayId))
                {
                    gatewayIdTmp = Convert.ToInt64(gatewayId);
                }
                tmpbuf = new Byte[36];
                Array.Copy(Buf, 64, tmpbuf, 0, 36);
                string homeId = CommonFunction.Byte2String(tmpbuf);
                if (ControlCommonFunction.IsNumeric(homeId))
                {
                    homeIdTmp = Convert.ToInt64(homeId);
                }               
                CommonFunction.TimeBetwnNext(10, this);
                isSaveURLInfo = false;

            }
            else
            {
                return false;
            }

            #region

            // The cloud step below runs only when a project with this device's ProjectGuid exists.
            // Its result does not change the return value.
            if (CsConst.myProjectList.Where(p => p.ProjectGuid == this.ProjectGuid).Count() > 0)
            {
                ProjectStruct tmp = CsConst.myProjectList.Where(p => p.ProjectGuid == this.ProjectGuid).FirstOrDefault();

                // A home ID of zero or no signed-in account skips the cloud lookup entirely.
                if (tmp.homeId != 0 && CommonHelper.myAccountInfo.Where(p => p.isSignIned == true).Count() > 0)
                {
                    AccountInfo account = CommonHelper.myAccountInfo.Where(p => p.isSignIned == true).FirstOrDefault();
                    object ret = UploadProjectInfoToClound.GetGateWayListObjectReture(tmp.homeId, account);
                    // A null result leaves BindGatewayMac and isBindGateway as they were.
                    if (ret != null)
                    {
                        if (tmp.BindGatewayMac == null)
                            tmp.BindGatewayMac = new ObservableCollection<string>();
                        // The list is cleared before being refilled, so it reflects only the
                        // latest cloud answer.
                        tmp.BindGatewayMac.Clear();
                        // An empty JSON object means no gateways, so the project is marked
                        // unbound; a non-empty list with zero entries leaves isBindGateway
                        // unchanged.
                        if (ret.ToString() != "{}")
                        {
                            // Serializing the returned object and deserializing it again turns it
                            // into typed GetGatewayListRespone entries.
                            var jsonListRe = JsonConvert.DeserializeObject<List<UploadProjectInfoToClound.GetGatewayListRespone>>(JsonConvert.SerializeObject(ret));

                            if (jsonListRe != null)
                            {
                                if (jsonListRe.Count > 0)
                                {
                                    tmp.isBindGateway = true;

                                    // The device MAC is stripped of commas and dots and uppercased
                                    // for comparison. For example, 0a.1b,2c becomes 0A1B2C.
                                    string mac = MAC.Replace(",", "").Replace(".", "").ToUpper();

                                    // Each entry's MAC is added until the first one matching both
                                    // the project home ID and this device's MAC. That entry's IDs
                                    // replace the device-read ones, and break stops later MACs
                                    // being added.
                                    for (int i = 0; i < jsonListRe.Count; i++)
                                    {
                                        tmp.BindGatewayMac.Add(jsonListRe[i].mac.ToUpper());
                                        if (jsonListRe[i].homeId == tmp.homeId && jsonListRe[i].mac.ToUpper() == mac)
                                        {
                                            gatewayIdTmp = jsonListRe[i].gatewayId;
                                            homeIdTmp = jsonListRe[i].homeId;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            tmp.isBindGateway = false;
                        }
                    }
                }
            }
            #endregion

            return true;
        }
        /// <summary>
        /// 保存GateWayID和HomeID
        /// </summary>
        /// <returns></returns>
        public bool SaveGateWayIdInfo()
        {
            // The payload is 73 bytes: the gateway ID's decimal text at 0 to 35, byte 36 left
            // zero, and the home ID's text at 37 to 72, each cut to 36 bytes.
            Byte[] tmpbuf = CommonFunction.StringToByte(gatewayIdTmp.ToString());
            Byte[] Buf = new Byte[36+36+1]; // CmdTpye
            if (tmpbuf.Length > 36)
                Array.Copy(tmpbuf, 0, Buf, 0, 36);
            else
                tmpbuf.CopyTo(Buf, 0);
            
            tmpbuf = CommonFunction.StringToByte(homeIdTmp.ToString());
            if (tmpbuf.Length > 36)
                Array.Copy(tmpbuf, 0, Buf, 36 + 1, 36);
            else
                tmpbuf.CopyTo(Buf, 36 + 1);

            // Like the read, this send passes true as the fourth argument, and it always sends
            // without a page or flag check.
            if (HDLUDP.AddBufToSndList(ref Buf, 0x3022, SubnetID, DeviceID, true, true, false, DeviceIP, this))
            {
                isSaveURLInfo = false;
                CommonFunction.TimeBetwnNext(20, this);
            }
            else
            {
                return false;
            }

            return true;
        }

    }
}
