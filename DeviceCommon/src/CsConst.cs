/*
 * Shared program state and constants: the bus address the program sends to (from the INI
 * settings, section "Bus"), its own subnet/device id on the bus, the remote connection kind and
 * its SSL/MQTT state, search flags, version numbers and the lists loaded at start.
 */
using System;
using System.Collections.Generic;
using System.Net.Security;
using System.Net.Sockets;
using CommonUserControl;

namespace DeviceCommon
{
    public static partial class CsConst
    {
        #region 总线地址
        /// <summary>
        /// Where bus frames go: the bus gateway, or the broadcast address of the local network.
        /// Starts from Default.ini [Bus] DestIP.
        /// </summary>
        public static string myDestIP = ControlCommonCscont.DefaultIni.IniReadValue("Bus", "DestIP", "127.0.0.1");

        /// <summary>
        /// UDP port the bus devices listen on ([Bus] DestPort).
        /// </summary>
        public static int myDesPort = Convert.ToInt32(ControlCommonCscont.DefaultIni.IniReadValue("Bus", "DestPort", "6000"));

        /// <summary>
        /// UDP port this program receives bus frames on ([Bus] LocalPort; 0: any free port).
        /// </summary>
        public static int myLocalPort = Convert.ToInt32(ControlCommonCscont.DefaultIni.IniReadValue("Bus", "LocalPort", "0"));

        /// <summary>
        /// The program's own subnet id on the bus (source of every frame it sends).
        /// </summary>
        public static byte mbytLocalSubNetID = 253;

        /// <summary>
        /// The program's own device id on the bus.
        /// </summary>
        public static byte mbytLocalDeviceID = 254;

        /// <summary>
        /// When false, frames are accepted even if their CRC does not match (some devices send a
        /// wrong CRC).
        /// </summary>
        public static bool isCheckCRCWhenReceive = true;
        #endregion

        #region 远程连接
        public enum RemoteConnecType
        {
            None = 0,
            PTVP2P = 1,
            PTSCOPENET = 2,
            PTSCOPENET_Media = 3,
            Local,
            Link,
            Relay,
            Remote,
            Cloud,
            RemoteP2p,
            RemoteSmartTdameConnect,
            RemoteTdame,
            RemoteUpdateIpConnect,
            RemoteSmartDeployConnect,
            CustomMqttConnect,
            MQTT,
            MQTTCloud,
            PTGP2P,
            PTGP2POLD,
            SN_WEB,
            SN_VPN,
            SN_Hotel,
            SN_P2P,
            RemoteAccessByCloundX,
            RemoteAccessByCloundX_China,
            HDlink,
            GetGatewayList,
            GateWay,
            AccountLogined,
            NoLogin,
            // The names the code sets and reads for the same connected state of an MQTT route.
            RemoteMqttConnect = MQTT,
            MqttLogined = MQTT,
            CustomMqttLogined = CustomMqttConnect,
            // The names the code reads for the connected state of the SSL route, which it sets as PTGP2P.
            SslConnect = PTGP2P,
            SSLProjectConnect = PTGP2P,
        }

        public static RemoteConnecType myRemoteConnecType = RemoteConnecType.None;

        /// <summary>
        /// A TLS connection to a gateway; bus frames go through it while it is open.
        /// </summary>
        public class SSLConnectObj
        {
            public TcpClient client { get; set; }
            public SslStream sslStream { get; set; }
            public bool isCloseConnect { get; set; }
            public string strCurrentSSLGatewayIpAddress { get; set; } = "";
        }

        public static SSLConnectObj CurrentSSLConnectObjs = new SSLConnectObj();

        /// <summary>
        /// Prefixes of the MQTT topics used with the remote gateway.
        /// </summary>
        public static class WsTopicData
        {
            public const string BusGateWayToClient = "/BusGateWayToClient/";
        }

        public static bool isRemoteTransByServer;
        public static bool isManulDisConnectMQTT;
        public static string RemoteSwitchIP = "";
        public static int RemoteSwitchPort;
        public static byte RemoteSubMesh;
        public static byte RemoteDevMesh;
        #endregion

        #region 网关绑定
        /// <summary>
        /// Bind state of a gateway, by MAC, while the cloud is asked about it.
        /// </summary>
        public class CheckGatewayBind
        {
            /// <summary>
            /// 0 asking, 2 answered.
            /// </summary>
            public int status { get; set; }
            public bool isBinded { get; set; }
            public bool isBindedDisplayWarming { get; set; }
            public int gateway_id { get; set; }
            public string isBindedNickName { get; set; }
            public long HomeId { get; set; }
            public string projectName { get; set; }
        }

        /// <summary>
        /// One entry of the cloud's bind list for a gateway.
        /// </summary>
        public class GatewayBind
        {
            public int gateway_id { get; set; }
            public int user_id { get; set; }
            public string gateway_name { get; set; }
            public string local_mac { get; set; }
            public string html_device_version { get; set; }
            public string device_version { get; set; }
            public string hw_version { get; set; }
            public GateWayRemoteStatEnum remotestatus { get; set; }
            public int Type { get; set; }
            public int project_info_id { get; set; }
            public string invitecode { get; set; }
            public int company_project_info_id { get; set; }
            public string TimeZone { get; set; }
            public int isOwner { get; set; }
            public string valid_to { get; set; }
            public int isbind { get; set; }
            public int isBinded { get; set; }
            public string isBindedUserMac { get; set; }
            public string isBindedNickName { get; set; }
            public string isBindedAccount { get; set; }
        }

        public static List<GatewayBind> myGatewayBindList = new List<GatewayBind>();
        #endregion

        #region 搜索
        public static bool isSearchingDevice;
        public static bool isSearchedDevice;
        public static bool isSearchNetWorkDevice;
        public static bool isNeedSearchByE548;
        public static bool isCheckAddressRepeatWhenSearch = true;
        public static bool isModifyDeviceAddressByPressButton;
        public static bool isEndReceiveAudioFileCMD;
        #endregion

        #region 版本
        public const int softwareversonNum1 = 1;
        public const int softwareversonNum2 = 0;
        public const int softwareversonNum3 = 0;
        public static readonly string softwareverson = softwareversonNum1 + "." + softwareversonNum2 + "." + softwareversonNum3;
        public static bool isTestVersion;
        public static bool isTestServerMode;
        public static bool isHoneyWell;
        public static bool isForceUpdateSoftware;
        public static string strNewestVersionInClound = "";
        public static string strNewestVersionCloundFileId = "";
        public static string strNewestVersionUpdataContentInClound = "";
        #endregion

        #region 项目
        /// <summary>
        /// The projects open in the program.
        /// </summary>
        public static List<ProjectStruct> myProjectList = new List<ProjectStruct>();
        #endregion

        #region 程序状态
        public static bool isAllowWriteDataInFile;
        public static bool isHintAutoMatchScenarioMode;
        public static bool isHintSysColorToOtherButoton;
        public static bool IsNotShowFunctionAddToLinkGuide;
        public static bool IsNotHintStartPage;
        public static bool isCheckVersonWhenStart;
        public static bool isExpectionClose;
        public static bool isClickedCloseSoftware;
        public static bool isUploadProjectHint = true;
        public static string LastNewPath = "";
        /// <summary>
        /// 设置页面的最小宽度（设备页面设计器的 MinimumSize）：主界面设置区比它窄时，页面取此宽度，设置区横向滚动
        /// </summary>
        public static int MainConfigWidth = 1304;
        #endregion

        #region 单位与文字列表
        public const string TemperatureUnitC = "℃";
        public const string TemperatureUnitF = "℉";
        public static List<string> ModeChoose = new List<string>();
        public static List<string> FanSpeedChoose = new List<string>();
        public static List<string> FloorHeatingModeChoose = new List<string>();

        /// <summary>
        /// Texts of the cloud's error codes, by code (ID).
        /// </summary>
        public static List<LanguageTable> myCloundErrorCodeDefine = new List<LanguageTable>();

        /// <summary>
        /// Day names by the week day number of the logic tables (0 = Sunday).
        /// </summary>
        public static List<string> Weekdays = new List<string>(Enum.GetNames(typeof(DayOfWeek)));

        /// <summary>
        /// Prefixes of the BACnet object blocks AI, AO, AV, BI, BO, BV, MI, MO, MV, then the one for
        /// an address outside them.
        /// </summary>
        public static string[] BackNetIDString = new string[] { "AI", "AO", "AV", "BI", "BO", "BV", "MI", "MO", "MV", "--" };

        /// <summary>
        /// The panel's target types, in the order of the bits a panel reports them by. Not known
        /// to the program itself; empty until loaded.
        /// </summary>
        public static byte[] ArayACPanelControlTargetType = new byte[0];
        public static byte[] ArayFHPanelControlTargetType = new byte[0];
        public static byte[] ArayMusicControlTargetType = new byte[0];
        #endregion

        #region 设备类型与账户
        /// <summary>
        /// Device types on the wireless bus: their requests get the longer timeout.
        /// </summary>
        public static List<int> minAllWirelessDeviceType = new List<int>();
        public static List<int> OnlyCanBeSearchedForJalritroDeviceTypeList = new List<int>();
        public static List<int> AddAnalogValueFunctionDeviceType = new List<int>();
        public static List<int> AlteVoVirtualDeviceType = new List<int>();

        /// <summary>
        /// Accounts allowed the MAC editor, logic upload and writing data to file; none by default.
        /// </summary>
        public static List<string> MACEditorList = new List<string>();
        public static List<string> LogicUploadList = new List<string>();
        public static List<string> AllowWirteDatatInFileAccount = new List<string>();
        #endregion
    }
}
