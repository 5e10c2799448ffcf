/*
 * What GateWayCommon keeps of the link gateway it talks to: the gateway's own information, its
 * lists of devices (oid), functions (sid), scenes, logics and security zones, the driver
 * configurations read from it, and the TCP connection with the bytes received on it.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net.Sockets;
using System.Threading;
using static DeviceCommon.UploadProjectInfoToClound;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// 当前读取或保存的是哪类驱动的配置
        /// </summary>
        public enum GatewayTypeEnum
        {
            KNX,
            BUS,
            AI,
            ThirdPartDriver,
        }

        /// <summary>
        /// 备份时一次最多发送的字节数，也是两条网关消息之间的间隔(毫秒)
        /// </summary>
        public const int BackupMaxSendByteOnce = 10;

        public string id { get; set; }

        public string time_stamp { get; set; }

        /// <summary>
        /// 网关自身的信息
        /// </summary>
        public GatewayInfo objects = new GatewayInfo();

        public oidLists OidLists = new oidLists();

        public sidLists SidLists = new sidLists();

        public sceneLists SceneLists = new sceneLists();

        public logicResponse LogicResponse = new logicResponse();

        public securityLists SecurityLists = new securityLists();

        public HomeBindList myHomeBindList = new HomeBindList();

        public GroupControlStruct myGroupControl = new GroupControlStruct();

        public AddDeviceDBKNX myAddDeviceDBToGWDriverKnx = new AddDeviceDBKNX();

        public AddDeviceDBBUS myAddDeviceDBToGWDriverBus = new AddDeviceDBBUS();

        public AddDeviceDBAIPlus myAddDeviceDBToGWDriverAiPlus = new AddDeviceDBAIPlus();

        public ObservableCollection<AKCurtainMotor> myCommonDriverConfig = new ObservableCollection<AKCurtainMotor>();

        public ModbusCommonDriver myModbusCommonDriver = new ModbusCommonDriver();

        /// <summary>
        /// Uses the same ModbusCommonDriver type as myModbusCommonDriver but holds a separate
        /// configuration.
        /// </summary>
        public ModbusCommonDriver myModbusStandarClient = new ModbusCommonDriver();

        public SimensModbusDriver mySiemensModbusTrancefer = new SimensModbusDriver();

        /// <summary>
        /// Uses the same SimensModbusDriver type as mySiemensModbusTrancefer, as the type's own
        /// comment says, and each instance keeps its own isSaveInfo flag.
        /// </summary>
        public SimensModbusDriver myModbusStandarServer = new SimensModbusDriver();

        public AlteVoSceneDriver myAlteVoSceneDriver = new AlteVoSceneDriver();

        /// <summary>
        /// Receive updates this in place on a KNX read ack: multicast is always overwritten, but
        /// telegram_routing is replaced only when the ack carries a non-empty list.
        /// </summary>
        public KNXFilterStruct myKNXFilterSetting = new KNXFilterStruct();

        /// <summary>
        /// 毫米波传感器的分区
        /// </summary>
        public MMWSubZoneResponeStruct SubZoneList = new MMWSubZoneResponeStruct();

        public bool isSaveAlteVoSceneDriver { get; set; } = false;

        /// <summary>
        /// 网关上的基础灯光功能
        /// </summary>
        public List<BaseLight> myBaseLightList = new List<BaseLight>();

        /// <summary>
        /// 网关网络、远程及自定义MQTT设置的读写对象(设置窗口与网关共用)
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public NetworkDeviceBasic NetworkDeviceBasicTmp = new NetworkDeviceBasic();

        /// <summary>
        /// 最后一次读取基本设置、驱动配置的时间
        /// </summary>
        public DateTime ReadBasicSettingTime { get; set; }

        public DateTime ReadDriverTime { get; set; }

        /// <summary>
        /// 搜索到的网关IP(连接网关时暂存)
        /// </summary>
        public string IPAddressForConnectTmp { get; set; }

        /// <summary>
        /// 云端网关ID、家庭ID(连接网关时暂存)
        /// </summary>
        public long gatewayIdTmp { get; set; }

        public long homeIdTmp { get; set; }

        /// <summary>
        /// 网关本地通信加密的秘钥
        /// </summary>
        public string localSecret { get; set; }

        /// <summary>
        /// Receive uses this as the decryption key only when localSecret is null or empty.
        /// GetGatewaylocalSecret always sets both fields to the same value.
        /// </summary>
        public string localSecretTmp { get; set; }

        /// <summary>
        /// Once true, GetGatewaylocalSecret returns without calling the cloud. Receive sets it back
        /// to false after three failed decryptions on CheckSecretTopic, which forces a new fetch.
        /// </summary>
        public bool isGetedLocalSecret { get; set; } = false;

        /// <summary>
        /// 等待解密应答的主题，及连续解密失败的次数
        /// </summary>
        public string CheckSecretTopic { get; set; }

        /// <summary>
        /// Counts failed decryptions of messages whose topic plus "_reply" equals CheckSecretTopic.
        /// At 3, Receive clears CheckSecretTopic and isGetedLocalSecret, so counting stops until
        /// CheckSecretTopic is set again.
        /// </summary>
        public int CheckSecretTopicTmp { get; set; }

        public bool isDownloadedFormClound { get; set; } = false;

        public bool isRefreshDriverListAfterOTA { get; set; } = false;

        public bool isBindDoorStation { get; set; } = false;

        /// <summary>
        /// Receive sets this to false when the gateway acknowledges a KNX telegram routing read or
        /// write.
        /// </summary>
        public bool isSaveKNXFilterSetting { get; set; } = false;

        /// <summary>
        /// 只读一个场景的配置时，此场景的sid
        /// </summary>
        public bool isReadSceneConfig { get; set; } = false;

        public string CurrentReadSceneSid { get; set; }

        public GatewayTypeEnum GatewayTypeEnumTmp { get; set; }

        /// <summary>
        /// 从网关申请接入的MAC及结果
        /// </summary>
        public string AccessMac { get; set; } = "";

        /// <summary>
        /// Set only by Receive, for an auth notification whose mac matches AccessMac ignoring case.
        /// auth_code 0 sets isAccessSuccees; any other code sets isAccessFail and stores the code
        /// in AccessFailCode. Receive never clears either flag.
        /// </summary>
        public bool isAccessSuccees { get; set; } = false;

        public bool isAccessFail { get; set; } = false;

        public int AccessFailCode { get; set; }

        /// <summary>
        /// 网关最多的zigbee设备数，未读到前为int.MaxValue
        /// </summary>
        public int MaxZigbeeDevice { get; set; } = int.MaxValue;

        /// <summary>
        /// Receive appends the JSON of each DeviceInfoRespon report here, with the response name
        /// removed. JsonIgnore keeps this and the fields below out of Newtonsoft serialization of
        /// the gateway object.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public List<string> ZigbeeDeviceWhenReceive = new List<string>();

        /// <summary>
        /// Receive appends one entry per DeviceAnnounce_Respon report. The deserialized value is
        /// added even when it is null.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public List<ZigbeeSearchDeviceRespone> ZigbeeSearchDeviceResponeList = new List<ZigbeeSearchDeviceRespone>();

        /// <summary>
        /// 批量升级调试界面：收到的命令原文放进队列
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool isReceiveTCPCommand { get; set; } = false;

        /// <summary>
        /// Each entry is the rebuilt text "topic\r\nLength:n\r\nbody\r\n", where n is the byte
        /// length received and body is the text after any decryption.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public ConcurrentQueue<string> TCPCommandList = new ConcurrentQueue<string>();

        /// <summary>
        /// 与网关的TCP连接，及收到未处理的字节
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public Socket tcpClient { get; set; }

        /// <summary>
        /// ReceiveMessageDel appends TCP bytes here in arrival order. RunTcpReceiveDel consumes
        /// complete messages and hex frames from it and clears the whole list when parsing throws.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public List<byte> byteList = new List<byte>();

        /// <summary>
        /// Parsed by RunTcpReceiveDel only when intType is 1. Hex frames are not extracted from
        /// this list, and leading bytes are dropped only up to a text header.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public List<byte> udpByteList = new List<byte>();

        /// <summary>
        /// True while RunTcpReceiveDel is running. ReceiveMessageDel then only appends bytes and
        /// does not start a second parse.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool isCheckbytList { get; set; } = false;

        /// <summary>
        /// 最后一次开始接收的时间
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public DateTime dt2 { get; set; }

        /// <summary>
        /// 等待网关应答的消息
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public List<WaitSession> myWaitParam = new List<WaitSession>();

        /// <summary>
        /// Starts at 0, so the first id getMessageID returns is "1".
        /// </summary>
        private int messageID = 0;

        /// <summary>
        /// 下发消息的id，每次加一，用于匹配应答
        /// </summary>
        public string getMessageID()
        {
            // Interlocked.Increment makes the increment atomic, so concurrent callers get distinct
            // ids. After int.MaxValue it wraps to int.MinValue and the ids turn negative.
            return Interlocked.Increment(ref messageID).ToString();
        }
    }
}
