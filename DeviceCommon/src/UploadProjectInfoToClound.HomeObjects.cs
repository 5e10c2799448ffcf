/*
 * Holds the request and reply shapes for the cloud calls about a home: binding gateways, rooms,
 * devices and their functions, scenes, logic, security, group control and licence activation. Most
 * requests derive from SignAutograph, and each list they send is created empty so it can be filled
 * before posting. The gateway reply type is also a live link: it connects an MQTT client,
 * subscribes once connected, reconnects after a drop it did not ask for, and hands each received
 * message to HDLUDP.ReceiveFromRemoteGateway. Function reports every property set and every
 * collection change through NotifyPropertyChanged, always with the name "Function".
 */
using static DeviceCommon.GateWayCommon;
using MQTTnet;
using MQTTnet.Client;
using MQTTnet.Protocol;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Forms;

namespace DeviceCommon
{
    public partial class UploadProjectInfoToClound
    {
        /// <summary>
        /// 绑定设备
        /// </summary>
        public partial class BindGateway : SignAutograph
        {
            /// <summary>
            /// Gateway firmware version reported when the gateway is bound to a home.
            /// </summary>
            public string gwFirmwareVersion { get; set; }

            public long homeId { get; set; }

            public string mac { get; set; }

            public string projectName { get; set; }


            /// <summary>
            /// Subnet number of the gateway being bound.
            /// </summary>
            public int subnetId { get; set; }

            public string userName { get; set; }

            /// <summary>
            /// Marks the gateway as virtual rather than a physical unit.
            /// </summary>
            public bool isVirtual { get; set; }

            public string sn { get; set; }

            /// <summary>
            /// Encryption mode as an integer, whereas the gateway list reply carries encryptionType
            /// as a string.
            /// </summary>
            public int encryptionType { get; set; }
        }

        /// <summary>
        /// 绑定设备
        /// </summary>
        [Serializable]
        public class BindDoorGateWayToHome : SignAutograph
        {
            /// <summary>
            /// Home the door gateway is attached to.
            /// </summary>
            public long homeId { get; set; }

            public string mac { get; set; }

            public string deviceName { get; set; }

            /// <summary>
            /// Product key sent together with the door gateway's MAC and display name.
            /// </summary>
            public string spk { get; set; }
        }



        /// <summary>
        /// 增加工程返回
        /// </summary>
        [Serializable]
        public class AddProjectRespone
        {
            public string deliverStatus { get; set; }

            public string emqUrl { get; set; }

            public string homeIdStr { get; set; }

            public string homeName { get; set; }

            public long homeRegionId { get; set; }

            public long id { get; set; }

            /// <summary>
            /// Carried alongside id and homeIdStr; both the numeric and the string form of the home
            /// id are deserialized when the cloud sends them.
            /// </summary>
            public long homeId { get; set; }

            public bool isBindGateway { get; set; }

            public double latitude { get; set; }

            public double longitude { get; set; }

            public string regionUrl { get; set; }

            public long structId { get; set; }

            public long userId { get; set; }

            public long userRegionId { get; set; }

            public string deliverUrl { get; set; }

            public long modifyTime { get; set; }

            public long homeregionId { get; set; }

            public long accountId { get; set; }

            public long accountRegionId { get; set; }

            public string name { get; set; }

            public string homeType { get; set; }

            public long createUtcTime { get; set; }

            public bool isOtherShare { get; set; }

            public bool isRemoteControl { get; set; }

            /// <summary>
            /// Local secret string returned with the created home.
            /// </summary>
            public string localSecret { get; set; }

            public string homeRegionName { get; set; }

            public string dataUploadSource { get; set; }

        }

        /// <summary>
        /// 返回房间列表
        /// </summary>
        [Serializable]
        public class GetRoomListRespone
        {
            /// <summary>
            /// Created empty, so a reply without a list still yields an empty collection rather
            /// than null.
            /// </summary>
            public List<AddRoomItemStruct> list = new List<AddRoomItemStruct>();
        }

        [Serializable]
        public class SysSceneCanDeleteStruct : SignAutograph
        {
            /// <summary>
            /// 家庭ID
            /// </summary>
            public long homeId { get; set; }

            /// <summary>
            /// Gateway whose scenes are being reported for deletion.
            /// </summary>
            public long gatewayId { get; set; }

            public List<SysSceneCanDeleteObject> scenes = new List<SysSceneCanDeleteObject>();
        }

        [Serializable]
        public class SysSceneCanDeleteObject
        {
            public string sid { get; set; }

            /// <summary>
            /// Deletion flag per scene, kept as a string as the cloud sends it.
            /// </summary>
            public string can_delete { get; set; }
        }

        /// <summary>
        /// 增加房间
        /// </summary>
        [Serializable]
        public class AddRoomStruct : SignAutograph
        {
            /// <summary>
            /// 家庭ID
            /// </summary>
            public long homeId { get; set; }
            /// <summary>
            /// Every room upload is tagged "STUDIO" unless the caller changes it.
            /// </summary>
            public string dataUploadSource { get; set; } = "STUDIO";
            /// <summary>
            /// 房间列表
            /// </summary>
            public List<AddRoomItemStruct> rooms = new List<AddRoomItemStruct>();
        }

        /// <summary>
        /// 公共对象
        /// </summary>
        [Serializable]
        public class AddRoomItemStruct
        {
            /// <summary>
            /// 房间名称
            /// </summary>
            public string roomName { get; set; }

            /// <summary>
            /// 房间图标
            /// </summary>
            public string roomImage { get; set; }

            /// <summary>
            /// uid
            /// </summary>
            public string uid { get; set; }

            /// <summary>
            /// 房间类型
            /// </summary>
            public string roomType { get; set; }

            /// <summary>
            /// 父节点Id
            /// </summary>
            public string parentId { get; set; }

            /// <summary>
            /// 房间排序
            /// </summary>
            public long roomOrder { get; set; }
        }

        /// <summary>
        /// Body for the gateway list query; it declares no sign fields of its own.
        /// </summary>
        [Serializable]
        public class GetGatewayList
        {
            public long homeId { get; set; }
        }

        [Serializable]
        public class GetSourceLiceneStruct : SignAutograph
        {
            /// <summary>
            /// MAC of the device whose licence activation is queried.
            /// </summary>
            public string deviceMac { get; set; }

            public string activityPlatform { get; set; }

        }

        [Serializable]
        public class GetSourceLiceneRespone
        {
            /// <summary>
            /// Activation state as a number, with activityDesc carrying its text.
            /// </summary>
            public int activityStatus { get; set; }

            public string activityDesc { get; set; }
        }

        [Serializable]
        public class GetGatewayListRespone
        {
            public string aesKey { get; set; }

            /// <summary>
            /// url
            /// </summary>
            public string url { get; set; }

            public string createPeople { get; set; }

            public string createTime { get; set; }

            public int deviceId { get; set; }

            public string encryptionType { get; set; }

            public string gatewayName { get; set; }

            public string gatewayType { get; set; }

            public string groupName { get; set; }

            public string gwFirmwareVersion { get; set; }

            public long homeId { get; set; }

            public string homeName { get; set; }

            public long gatewayId { get; set; }

            public string mac { get; set; }

            public string modifyPeople { get; set; }

            public long modifyTime { get; set; }

            public string primaryKey { get; set; }

            public string projectName { get; set; }

            public long region { get; set; }

            public int subnetId { get; set; }

            public string userName { get; set; }

            public string passWord { get; set; }

            public string gatewayStatus { get; set; }

            public string clientId { get; set; }

            /// <summary>
            /// The client is kept out of JSON, so the reply can be deserialized from the cloud and
            /// serialized again without touching the live connection.
            /// </summary>
            [JsonIgnore]
            public IMqttClient mqttClient { get; set; }
            /// <summary>
            /// Set to true before closing so the next Disconnected event skips the automatic
            /// reconnect.
            /// </summary>
            [JsonIgnore]
            public bool isManualDisConnect { get; set; }
            /// <summary>
            /// Derived state, excluded from JSON like the client it reads.
            /// </summary>
            [JsonIgnore]
            public bool MqttClientConnectionStatus
            {
                get
                {
                    // True only when a client exists and reports itself connected; before the
                    // first connect this is false.
                    bool result = false;
                    if (mqttClient != null)
                    {
                        if (mqttClient.IsConnected)
                            result = true;
                    }
                    return result;
                }
            }


            /// <summary>
            /// Starts the disconnect without waiting for it; the flag is not set here, so a caller
            /// that wants no reconnect must set isManualDisConnect first.
            /// </summary>
            public void CloseMqttClient()
            {
                if (mqttClient != null)
                    mqttClient.DisconnectAsync();
            }

            /// <summary>
            /// Always reads its host, port, id and credentials from CsConst.CurrentRemoteGateway,
            /// not from this instance's fields, so it connects to the current remote gateway
            /// whichever list entry it is called on.
            /// </summary>
            public async void ConnectMqttClient()
            {
                var options = new MqttClientOptionsBuilder()
                .WithClientId(CsConst.CurrentRemoteGateway.clientId)
                .WithTcpServer(CsConst.CurrentRemoteGateway.url.Split(new string[] { @"//" }, StringSplitOptions.RemoveEmptyEntries)[1].Split(':')[0], Convert.ToInt32(CsConst.CurrentRemoteGateway.url.Split(new string[] { @"//" }, StringSplitOptions.RemoveEmptyEntries)[1].Split(':')[1]))
                .WithCredentials(CsConst.CurrentRemoteGateway.userName, CsConst.CurrentRemoteGateway.passWord)
                .WithCommunicationTimeout(TimeSpan.FromSeconds(15))
                .WithKeepAlivePeriod(TimeSpan.FromSeconds(15))
                .Build();
                // Each call builds a new client and wires the handlers to it, so a reconnect
                // replaces the previous client in mqttClient.
                mqttClient = new MqttFactory().CreateMqttClient();
                mqttClient.Connected += MqttClient_Connected;
                mqttClient.Disconnected += MqttClient_Disconnected;
                mqttClient.ApplicationMessageReceived += MqttClient_ApplicationMessageReceived;
                try
                {
                    // A failed connect is swallowed, leaving MqttClientConnectionStatus false;
                    // async void means callers cannot await or observe the outcome.
                    await mqttClient.ConnectAsync(options);
                }
                catch (Exception)
                {
                }
            }

            private void MqttClient_Disconnected(object sender, EventArgs e)
            {
                // An unrequested drop reconnects at once through ConnectMqttClient, which builds a
                // fresh client.
                if (!isManualDisConnect)
                {
                    ConnectMqttClient();
                }
                // The flag is cleared after every disconnect, so one manual close suppresses only
                // one reconnect.
                isManualDisConnect = false;
            }

            private void MqttClient_Connected(object sender, EventArgs e)
            {
                // Records which kind of remote link is now active, depending on whether the custom
                // MQTT route is in use.
                CsConst.myRemoteConnecType = HDLUDP.isCustomMqttRoute ? CsConst.RemoteConnecType.CustomMqttConnect : CsConst.RemoteConnecType.MQTT;
                // Subscribes at AtMostOnce to the gateway's base and user topics, the home's app
                // topics and the gateway's Common topic; with gatewayId 12 the first filter is
                // "/base/12/#". The subscribe is not awaited.
                mqttClient.SubscribeAsync(new List<TopicFilter>() {
                    new TopicFilter(@"/base/" + CsConst.CurrentRemoteGateway.gatewayId.ToString() + @"/#", MqttQualityOfServiceLevel.AtMostOnce),
                    new TopicFilter(@"/user/" + CsConst.CurrentRemoteGateway.gatewayId.ToString() + @"/#", MqttQualityOfServiceLevel.AtMostOnce),
                    new TopicFilter(@"/user/" + CsConst.CurrentRemoteGateway.homeId.ToString() + @"/app/#", MqttQualityOfServiceLevel.AtMostOnce),
                    new TopicFilter(string.Format($@"{CsConst.WsTopicData.BusGateWayToClient}{CsConst.CurrentRemoteGateway.gatewayId.ToString()}{"/Common"}"),MqttQualityOfServiceLevel.AtMostOnce)
                });
            }

            private void MqttClient_ApplicationMessageReceived(object sender, MqttApplicationMessageReceivedEventArgs e)
            {
                // Every received message, on any subscribed topic, goes to the same HDLUDP
                // handler.
                HDLUDP.ReceiveFromRemoteGateway(e.ApplicationMessage);
            }
        }

        [Serializable]
        public class AddDeviceStruct : SignAutograph
        {
            /// <summary>
            /// 家庭ID
            /// </summary>
            public long homeId { get; set; }

            /// <summary>
            /// 设备列表
            /// </summary>
            public List<AddDeviceItemStruct> devices = new List<AddDeviceItemStruct>();
            /// <summary>
            /// Every device upload is tagged "STUDIO" unless the caller changes it.
            /// </summary>
            public string dataUploadSource { get; set; } = "STUDIO";
        }

        [Serializable]
        public class GetDeviceListByOtherAccount
        {
            /// <summary>
            /// Starts empty, so a reply without a list gives an empty collection.
            /// </summary>
            public List<UploadProjectInfoToClound.AddDeviceItemStruct> list = new List<UploadProjectInfoToClound.AddDeviceItemStruct>();
        }

        [Serializable]
        public class AddFunctionStruct : SignAutograph
        {
            /// <summary>
            /// 家庭ID
            /// </summary>
            public long homeId { get; set; }

            public long gatewayId { get; set; }

            public string dataUploadSource { get; set; } = "STUDIO";

            /// <summary>
            /// Each entry carries one device's sid, names and attribute list.
            /// </summary>
            public List<sidObject> devices = new List<sidObject>();
        }

        [Serializable]
        public class sidObject
        {
            /// <summary>
            /// attributes and attrKeyConfigs have no initializer and stay null until assigned,
            /// unlike the attributes list in GetFunctionListResponeItem.
            /// </summary>
            public List<Function> attributes;

            public List<SidObjAdditionalConfigs> attrKeyConfigs;

            public string sid { get; set; }

            public string oid { get; set; }

            public string src { get; set; }

            public string name { get; set; }

            public string spk { get; set; }

            public string omodel { get; set; }

            public string online { get; set; }

            /// <summary>
            /// Room uids the device belongs to.
            /// </summary>
            public List<string> uids { get; set; }

            public string extend { get; set; }
        }

        [Serializable]
        public class AddSceneStruct
        {
            /// <summary>
            /// 家庭ID
            /// </summary>
            public long homeId { get; set; }

            /// <summary>
            /// Does not derive from SignAutograph; it declares appKey, timestamp and sign itself,
            /// the same fields the signed requests set before posting.
            /// </summary>
            public string appKey { get; set; }

            public long timestamp { get; set; }

            public string sign { get; set; }

            public string dataUploadSource { get; set; } = "STUDIO";

            /// <summary>
            /// 场景列表
            /// </summary>
            public List<sceneObj> scenes = new List<sceneObj>();
        }

        /// <summary>
        /// 公共对象
        /// </summary>
        [Serializable]
        public class TopicObj : INotifyPropertyChanged
        {
            public string id { get; set; }

            public string time_stamp { get; set; }

            public string code { get; set; }

            /// <summary>
            /// Raised only by the two helpers below, and only when a handler is attached.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            protected virtual void NotifyPropertyChanged(string propertyName)
            {
                if (this.PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }

            /// <summary>
            /// Passes the given object as the sender instead of this instance, so listeners see
            /// that object as the source.
            /// </summary>
            protected virtual void NotifyPropertyChanged(object property, string propertyName)
            {
                if (this.PropertyChanged != null)
                {
                    this.PropertyChanged(property, new PropertyChangedEventArgs(propertyName));
                }
            }
        }

        [Serializable]
        public class sceneObj : TopicObj
        {
            public string sid { get; set; }

            public List<string> uids { get; set; }

            public string group { get; set; }

            public string delay { get; set; }

            public string name { get; set; }

            public List<FuncObj> functions { get; set; }

            public long gatewayId { get; set; }

            /// <summary>
            /// Carried as a string, as the cloud sends it.
            /// </summary>
            public string local { get; set; }

            public string localTarget { get; set; }

            public string can_delete { get; set; }

            /// <summary>
            /// Derived from sid and excluded from JSON, so it is never sent to or read from the
            /// cloud.
            /// </summary>
            [JsonIgnore]
            public int SceneNo
            {
                get
                {
                    int nResult = 0;
                    // A null sid, or one shorter than 24 characters, gives scene number 0.
                    if (sid != null)
                    {
                        if (sid.Length >= 24)
                        {
                            // Reads characters 20 to 23 of sid as hexadecimal; if they are "001A"
                            // the scene number is 26. Characters that are not hex make
                            // Convert.ToInt32 throw a FormatException.
                            nResult = Convert.ToInt32(sid.Substring(20, 4), 16);
                        }
                    }
                    return nResult;
                }
            }
        }

        [Serializable]
        public class FuncObj
        {
            /// <summary>
            /// sid
            /// </summary>
            public string sid { get; set; }

            /// <summary>
            /// Delay before this action within the scene, kept as a string.
            /// </summary>
            public string delay { get; set; }

            public string type { get; set; }

            public string identifier { get; set; }

            /// <summary>
            /// Key and value pairs to apply to the target.
            /// </summary>
            public List<statusObj> status { get; set; }
        }

        [Serializable]
        public class statusObj
        {
            public string key { get; set; }

            public string value { get; set; }
        }

        [Serializable]
        public class AddLogicStruct : SignAutograph
        {
            /// <summary>
            /// 家庭ID
            /// </summary>
            public long homeId { get; set; }

            /// <summary>
            /// Every logic upload is tagged "STUDIO" unless the caller changes it.
            /// </summary>
            public string dataUploadSource { get; set; } = "STUDIO";

            /// <summary>
            /// 逻辑列表
            /// </summary>
            public List<LogicObject> logics = new List<LogicObject>();
        }

        [Serializable]
        public class LogicObject
        {
            public string enable { get; set; }

            public string sid { get; set; }

            public string name { get; set; }

            /// <summary>
            /// Repeat rule: a type plus its list of values.
            /// </summary>
            public CycleObj cycle { get; set; }

            public string relation { get; set; }

            public string delay { get; set; }

            public string output_delay { get; set; }

            public List<LogicInput> input { get; set; }

            public long gatewayId { get; set; }

            public List<LogicOutput> output { get; set; }

            /// <summary>
            /// Optional notification sent when the logic fires.
            /// </summary>
            public noticeConfigStrcut noticeConfig { get; set; }

        }


        [Serializable]
        public class AddSecurityStruct : SignAutograph
        {
            /// <summary>
            /// 家庭ID
            /// </summary>
            public long homeId { get; set; }

            public long gatewayId { get; set; }

            /// <summary>
            /// Every security upload is tagged "STUDIO" unless the caller changes it.
            /// </summary>
            public string dataUploadSource { get; set; } = "STUDIO";

            /// <summary>
            /// 安防列表
            /// </summary>
            public List<SecurityObject> securitys { get; set; }
        }

        [Serializable]
        public class SecurityObject
        {
            public string status { get; set; }

            public string type { get; set; }

            public string enable { get; set; }

            public string sid { get; set; }

            public string name { get; set; }

            public string relation { get; set; }

            public string delay { get; set; }

            public string output_delay { get; set; }

            /// <summary>
            /// Inputs use SecurityInput, which adds bypass, while outputs reuse LogicOutput.
            /// </summary>
            public List<SecurityInput> input { get; set; }

            public List<LogicOutput> output { get; set; }
        }

        [Serializable]
        public class noticeConfigStrcut
        {
            public bool enable { get; set; }

            public string noticeContent { get; set; }
        }

        [Serializable]
        public class SecurityInput : LogicInput
        {
            /// <summary>
            /// Per-input bypass setting, the only field that sets security inputs apart from logic
            /// inputs.
            /// </summary>
            public string bypass { get; set; }
        }

        [Serializable]
        public class LogicInput
        {
            public string sid { get; set; }

            public string hold_time { get; set; }

            public string identifier { get; set; }

            /// <summary>
            /// A public field rather than a property; Json.NET serializes public fields too, so it
            /// is sent like the properties.
            /// </summary>
            public List<InputFunction> condition;

            public string condition_type { get; set; }

            public string detect_type { get; set; }
        }

        [Serializable]
        public class LogicOutput
        {
            public string sid { get; set; }

            public string target_type { get; set; }

            public string delay { get; set; }

            /// <summary>
            /// Also a field; holds the states the output target is set to.
            /// </summary>
            public List<InputFunction> status;
        }

        [Serializable]
        public class InputFunction
        {
            public string key { get; set; }

            public string comparator { get; set; }

            public string value { get; set; }
            /// <summary>
            /// Type of the compared value, sent as text.
            /// </summary>
            public string data_type { get; set; }

        }

        [Serializable]
        public class CycleObj
        {
            public string type { get; set; }

            public List<string> value { get; set; }
        }

        [Serializable]
        public class GetFunctionListRespone
        {
            /// <summary>
            /// Starts empty, so a reply without a list yields an empty collection.
            /// </summary>
            public List<GetFunctionListResponeItem> list = new List<GetFunctionListResponeItem>();
        }

        [Serializable]
        public class GetFunctionListResponeItem
        {
            public List<SidObjAdditionalConfigs> attrKeyConfigs;
            /// <summary>
            /// 设备方案来源
            /// </summary>
            public string src { get; set; }

            public long deviceId { get; set; }

            public long homeId { get; set; }

            public long gatewayId { get; set; }

            public string name { get; set; }

            public string sid { get; set; }

            public string spk { get; set; }

            public string oid { get; set; }

            public string omodel { get; set; }

            public string online { get; set; }

            public List<string> uids { get; set; }

            public string extend { get; set; }

            /// <summary>
            /// Initialized empty, so a reply item without attributes still has a list.
            /// </summary>
            public List<Function> attributes = new List<Function>();
        }

        [Serializable]
        public class SysGroupControlListStruct : SignAutograph
        {
            /// <summary>
            /// 家庭ID
            /// </summary>
            public long homeId { get; set; }

            public long gatewayId { get; set; }

            /// <summary>
            /// Group control entries for this home and gateway.
            /// </summary>
            public List<GroupControlObjectStruct> infos = new List<GroupControlObjectStruct>();
        }

        /// <summary>
        /// 公共对象
        /// </summary>
        [Serializable]
        public partial class Function : INotifyPropertyChanged
        {
            /// <summary>
            /// Backing fields let every setter raise a change notice; only data_type and accessMode
            /// start as "", the others start as null or 0.
            /// </summary>
            private string _key;
            private int _max;
            private int _min;
            private int _maxValue;
            private int _minValue;
            private string _step;
            private string _unit;
            private string _data_type = "";
            private string _accessMode = "";
            /// <summary>
            /// Public fields; a collection assigned to them later is not hooked by the constructor
            /// and will not report changes.
            /// </summary>
            public ObservableCollection<string> value = new ObservableCollection<string>();
            public ObservableCollection<enumerationsItem> enumerations = new ObservableCollection<enumerationsItem>();

            public Function()
            {
                // Hooks both collections so that adding or removing a value or an enumeration item
                // is reported like a property set.
                value.CollectionChanged += Value_CollectionChanged;
                enumerations.CollectionChanged += Value_CollectionChanged;
            }

            private void Value_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
            {
                // Uses the same name "Function" as the setters, so listeners learn that something
                // in the function changed but not what.
                this.NotifyPropertyChanged("Function");
            }

            public string key
            {
                get { return _key; }
                set
                {
                    _key = value;
                    // Every setter reports under "Function" rather than its own property name.
                    this.NotifyPropertyChanged("Function");
                }
            }

            public int max
            {
                get { return _max; }
                set
                {
                    _max = value;
                    this.NotifyPropertyChanged("Function");
                }
            }

            public int min
            {
                get { return _min; }
                set
                {
                    _min = value;
                    this.NotifyPropertyChanged("Function");
                }
            }

            public int maxValue
            {
                get { return _maxValue; }
                set
                {
                    _maxValue = value;
                    this.NotifyPropertyChanged("Function");
                }
            }

            /// <summary>
            /// Kept as a string, unlike the integer bounds.
            /// </summary>
            public string step
            {
                get { return _step; }
                set
                {
                    _step = value;
                    this.NotifyPropertyChanged("Function");
                }
            }

            public string unit
            {
                get { return _unit; }
                set
                {
                    _unit = value;
                    this.NotifyPropertyChanged("Function");
                }
            }

            public int minValue
            {
                get { return _minValue; }
                set
                {
                    _minValue = value;
                    this.NotifyPropertyChanged("Function");
                }
            }

            public string data_type
            {
                get { return _data_type; }
                set
                {
                    _data_type = value;
                    this.NotifyPropertyChanged("Function");
                }
            }

            /// <summary>
            /// Access mode text; it starts as "" rather than null.
            /// </summary>
            public string accessMode
            {
                get { return _accessMode; }
                set
                {
                    _accessMode = value;
                    this.NotifyPropertyChanged("Function");
                }
            }
        }
    }
}
