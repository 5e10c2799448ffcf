/*
 * Reading and writing a link gateway from its configuration page: the gateway is reached over TCP
 * on the gateway port (its address from the search, its own record or the device's IP, taken
 * through the bus's own address rule, so a broadcast address goes to the configured one) and asked
 * for its topics; each reply carries the same "objects" as the request that writes them and is
 * taken into the gateway's record and lists. The basic page reads the gateway record, its time,
 * location, timed restart, door station and room bindings and saves the flagged ones; the function
 * page its devices, functions and scenes, the device-scene page its scenes, the driver page the
 * configuration of each driver it lists, the scene/automation/security editors their lists; edited
 * logics and securities are sent back with the edit topic, deleted ones with the delete topic.
 */
using System;
using System.Linq;
using System.Net.Sockets;
using Newtonsoft.Json;
using static DeviceCommon.UploadProjectInfoToClound;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// 网关记录的应答
        /// </summary>
        private class GatewayInfoRespone : TopicObj
        {
            /// <summary>
            /// Holds the gateway record of the reply; ReadGatewayInfo deserializes the whole reply
            /// into this class only to take this part.
            /// </summary>
            public GatewayInfo objects { get; set; }
        }

        /// <summary>
        /// 连接网关（TCP，网关端口）并开始接收；已连接时直接返回
        /// </summary>
        public bool ConnectGateway()
        {
            // A socket that is already connected is reused, so Read and Save, which both call this
            // first, never open a second connection.
            if (tcpClient != null && tcpClient.Connected) return true;
            // The address is chosen in priority order: IPAddressForConnectTmp when set, otherwise
            // the ip_address in the gateway record `objects`, otherwise DeviceIP; an empty string
            // at any level counts as unset and falls through to the next.
            string ip = !string.IsNullOrEmpty(IPAddressForConnectTmp) ? IPAddressForConnectTmp
                : (objects != null && !string.IsNullOrEmpty(objects.ip_address) ? objects.ip_address : DeviceIP);
            // Without any address no connection is tried at all, and the caller gets false.
            if (string.IsNullOrEmpty(ip)) return false;
            try
            {
                Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                // Connect blocks until the gateway answers; the target passes through
                // TargetAddress before use, so the address actually dialled may differ from `ip`.
                socket.Connect(HDLUDP.TargetAddress(ip), HDLUDP.GatewayPort);
                // The socket is stored only after Connect succeeded, so tcpClient never holds a
                // socket whose connection failed, and Run is started only once the connection
                // stands.
                tcpClient = socket;
                Run();
                return true;
            }
            catch (SocketException)
            {
                // Only a SocketException is turned into false; any other exception from the
                // connect propagates to the caller.
                return false;
            }
        }

        /// <summary>
        /// 发送读取请求，返回应答的内容（失败为 null）
        /// </summary>
        private string ReadTopic(string strTopic)
        {
            // A read request carries no payload, only a fresh message id and a time stamp; the
            // topic alone says what is asked for.
            TopicObj topicObj = new TopicObj();
            topicObj.id = getMessageID();
            topicObj.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
            string strContext = null;
            // FinalTcpSendArray fills strContext through ref with the reply; on failure null is
            // returned, and every reader treats null as a transport failure.
            if (!KNXUDP.FinalTcpSendArray(ref strContext, tcpClient, topicObj, topicObj.id, strTopic, this, true))
                return null;
            // Paces the next request, here with BackupMaxSendByteOnce as the argument, whereas the
            // save paths pass 20.
            CommonFunction.TimeBetwnNext(BackupMaxSendByteOnce, this);
            return strContext;
        }

        /// <summary>
        /// 读取网关记录
        /// </summary>
        public bool ReadGatewayInfo()
        {
            string strContext = ReadTopic(getGatewayTopic);
            if (strContext == null) return false;
            GatewayInfoRespone respone = JsonConvert.DeserializeObject<GatewayInfoRespone>(strContext);
            if (respone != null && respone.objects != null)
            {
                // A reply without device_mac keeps the MAC already known, so the record is not
                // left without it after a read.
                if (string.IsNullOrEmpty(respone.objects.device_mac))
                    respone.objects.device_mac = objects.device_mac;
                objects = respone.objects;
            }
            // True also when the reply deserializes to null or has no objects: only a failed
            // exchange counts as a failed read, and the old record then stays.
            return true;
        }

        /// <summary>
        /// 读取网关上的设备、功能和场景
        /// </summary>
        public bool ReadGatewayFunctions()
        {
            // Three reads in a fixed order (devices, functions, scenes); the first failure stops
            // the rest, but lists already read stay replaced.
            string strContext = ReadTopic(getDeviceListTopic);
            if (strContext == null) return false;
            oidLists oids = JsonConvert.DeserializeObject<oidLists>(strContext);
            // OidLists is replaced as a whole object, while for functions only SidLists.objects is
            // swapped below, keeping the SidLists instance.
            if (oids != null) OidLists = oids;

            strContext = ReadTopic(getFunctionListTopic);
            if (strContext == null) return false;
            sidLists sids = JsonConvert.DeserializeObject<sidLists>(strContext);
            // Null entries in the reply are dropped, so later code over SidLists.objects does not
            // meet null functions.
            if (sids != null) SidLists.objects = sids.objects.Where(p => p != null).ToList();

            return ReadGatewayScenes();
        }

        /// <summary>
        /// 读取网关上的场景
        /// </summary>
        public bool ReadGatewayScenes()
        {
            string strContext = ReadTopic(getScenesListTopic);
            if (strContext == null) return false;
            sceneLists scenes = JsonConvert.DeserializeObject<sceneLists>(strContext);
            if (scenes != null)
            {
                // The scene list is cleared and refilled in place rather than replaced, so
                // anything holding this list instance sees the new scenes; a null reply leaves the
                // old scenes untouched.
                SceneLists.objects.Clear();
                foreach (sceneObj scene in scenes.objects.Where(p => p != null))
                    SceneLists.objects.Add(scene);
            }
            return true;
        }

        /// <summary>
        /// 读取网关上的逻辑（自动化）
        /// </summary>
        public bool ReadGatewayLogics()
        {
            string strContext = ReadTopic(getLogicListTopic);
            if (strContext == null) return false;
            logicResponse logics = JsonConvert.DeserializeObject<logicResponse>(strContext);
            // The whole logic response replaces the previous one when the reply parses.
            if (logics != null) LogicResponse = logics;
            return true;
        }

        /// <summary>
        /// 读取网关上的安防
        /// </summary>
        public bool ReadGatewaySecurities()
        {
            string strContext = ReadTopic(getSecurityListTopic);
            if (strContext == null) return false;
            securityLists securities = JsonConvert.DeserializeObject<securityLists>(strContext);
            // Same replacement rule as for logics: a null parse keeps the previous security list.
            if (securities != null) SecurityLists = securities;
            return true;
        }

        /// <summary>
        /// 保存逻辑或安防：修改过的发送编辑，标记删除的发送删除并从列表移除
        /// </summary>
        public bool SaveGatewayLogics(bool isSecurity)
        {
            // Connects itself, since the editors can call this save without going through
            // SaveDeviceConfig.
            if (!ConnectGateway()) return false;
            // Both kinds are brought to LogicObject in a separate list, so the same filters serve
            // both; being a copy, it is not disturbed when deleted items are later removed from
            // the backing list.
            System.Collections.Generic.List<LogicObject> list = isSecurity
                ? SecurityLists.objects.Cast<LogicObject>().ToList()
                : LogicResponse.objects.ToList();
            System.Collections.Generic.List<LogicObject> deletes = list.Where(p => p.isDeleteLogic).ToList();
            // An item flagged both for delete and for save lands only in deletes, so no edit is
            // sent for something about to be deleted.
            System.Collections.Generic.List<LogicObject> edits = list.Where(p => p.isSaveInfo && !p.isDeleteLogic).ToList();
            // All edited items go out in one request on the edit topic.
            if (edits.Count > 0)
            {
                TopicObj request;
                if (isSecurity)
                {
                    securityLists temp = new securityLists();
                    // Every edit came from SecurityLists, so it is cast back to SecurityObject for
                    // the security request.
                    edits.ForEach(t => temp.objects.Add((SecurityObject)t));
                    request = temp;
                }
                else
                {
                    logicResponse temp = new logicResponse();
                    edits.ForEach(t => temp.objects.Add(t));
                    request = temp;
                }
                request.id = getMessageID();
                request.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
                string strContext = null;
                if (!KNXUDP.FinalTcpSendArray(ref strContext, tcpClient, request, request.id, isSecurity ? editSecurityTopic : editLogicTopic, this, true))
                    return false;
                // Save flags are cleared only after the send succeeded; after a failure they stay
                // set and the next save sends the same items again.
                edits.ForEach(t => t.isSaveInfo = false);
                CommonFunction.TimeBetwnNext(20, this);
            }
            if (deletes.Count > 0)
            {
                // Only the sids of the deleted items are sent; if this fails, nothing is removed
                // locally and the delete flags stay set.
                if (!SendDeleteSids(deletes.Select(p => p.sid), isSecurity ? deleteSecurityTopic : deleteLogicTopic))
                    return false;
                foreach (LogicObject item in deletes)
                {
                    // Removal happens only after the gateway accepted the delete, so local lists
                    // follow the gateway.
                    if (isSecurity) SecurityLists.objects.Remove((SecurityObject)item);
                    else LogicResponse.objects.Remove(item);
                }
            }
            return true;
        }

        /// <summary>
        /// 读取网关的一项设置（时间、位置、定时重启、门口机），应答的 objects 存入设置
        /// </summary>
        private bool ReadGatewaySetting(string strTopic, GatewaySettingStruct setting)
        {
            string strContext = ReadTopic(strTopic);
            if (strContext == null) return false;
            // The reply's "objects" token is stored untyped, so the setting keeps whatever shape
            // the gateway sent; a reply without "objects" leaves null, and text that is not a JSON
            // object makes Parse throw.
            setting.objects = Newtonsoft.Json.Linq.JObject.Parse(strContext)["objects"];
            return true;
        }

        /// <summary>
        /// 下发网关的一项设置
        /// </summary>
        private bool SaveGatewaySetting(string strTopic, GatewaySettingStruct setting)
        {
            // The setting object itself is the request, sent with its current objects under a new
            // id and time stamp.
            setting.id = getMessageID();
            setting.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
            string strContext = null;
            if (!KNXUDP.FinalTcpSendArray(ref strContext, tcpClient, setting, setting.id, strTopic, this, true))
                return false;
            CommonFunction.TimeBetwnNext(20, this);
            return true;
        }

        /// <summary>
        /// 基本设置页：网关记录、时间、位置、定时重启、门口机及楼层房间绑定
        /// </summary>
        public bool ReadGatewayBasic()
        {
            // The && chain stops at the first failed read: record, time, location, timed restart,
            // door station, then room binds, so later items keep their old values.
            return ReadGatewayInfo() && ReadGatewaySetting(getGatewayTimeTopic, myDeviceTime)
                && ReadGatewaySetting(getGatewayLocationTopic, myDeviceLocation) && ReadGatewaySetting(getGatewayTimerRestar, myRestartStruct)
                && ReadGatewaySetting(strGetDoorStationConfig, myDoorStationConfig) && GetHomeBindList();
        }

        /// <summary>
        /// 保存基本设置页上标记修改的项：网关记录里修改的字段（名称及各 isSave 标记的字段）一次下发，
        /// 其余各项按各自话题
        /// </summary>
        public bool SaveGatewayBasic()
        {
            GatewayInfo info = objects;
            // The record is sent only if at least one field is flagged; with no flag set, this
            // step sends nothing.
            if (isSaveRemark || info.isSavemaster || info.isSaveremote || info.isSaveserver_addr || info.isSaveuser_account
                || info.isSaveproject_name || info.isSavegroup_name)
            {
                // Only flagged fields are copied into the upload object; the others stay at their
                // defaults, so e.g. a changed name alone sends only device_name.
                GatewayForUpload tmp = new GatewayForUpload();
                tmp.id = getMessageID();
                tmp.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
                if (isSaveRemark) tmp.objects.device_name = info.device_name;
                if (info.isSavemaster) tmp.objects.master = info.master;
                if (info.isSaveremote) tmp.objects.remote = info.remote;
                if (info.isSaveserver_addr) tmp.objects.server_addr = info.server_addr;
                if (info.isSaveuser_account) tmp.objects.user_account = info.user_account;
                if (info.isSaveproject_name) tmp.objects.project_name = info.project_name;
                if (info.isSavegroup_name) tmp.objects.group_name = info.group_name;
                string strContext = null;
                if (!KNXUDP.FinalTcpSendArray(ref strContext, tcpClient, tmp, tmp.id, editGatewayTopic, this, true))
                    return false;
                CommonFunction.TimeBetwnNext(20, this);
                // All record flags are cleared together, only after the send succeeded.
                isSaveRemark = info.isSavemaster = info.isSaveremote = info.isSaveserver_addr = info.isSaveuser_account
                    = info.isSaveproject_name = info.isSavegroup_name = false;
            }
            // Each further setting is sent on its own topic only when flagged; a failure returns
            // at once, leaving that flag and all later ones set.
            if (myDeviceTime.isSaveDeviceTime)
            {
                if (!SaveGatewaySetting(editGatewayTimeTopic, myDeviceTime)) return false;
                myDeviceTime.isSaveDeviceTime = false;
            }
            if (myDeviceLocation.isSaveDeviceLocation)
            {
                if (!SaveGatewaySetting(editGatewayLocationTopic, myDeviceLocation)) return false;
                myDeviceLocation.isSaveDeviceLocation = false;
            }
            if (myRestartStruct.isSaveRestartInfo)
            {
                if (!SaveGatewaySetting(editGatewayTimerRestar, myRestartStruct)) return false;
                myRestartStruct.isSaveRestartInfo = false;
            }
            if (myDoorStationConfig.isSaveInfo)
            {
                if (!SaveGatewaySetting(strSaveDoorStationConfig, myDoorStationConfig)) return false;
                myDoorStationConfig.isSaveInfo = false;
            }
            // Room binds are sent only when isSaveBind is set; otherwise this step counts as done.
            return !myHomeBindList.isSaveBind || addRoomBindCover();
        }

        public override bool ReadDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            // The common device config is read before connecting; if it fails, no gateway topic is
            // asked at all.
            if (!ReadDeviceBasciCommonConfig(PageIndex))
                return false;
            if (!ConnectGateway())
                return false;
            // 从云端下载的网关读取全部配置（AllConfig），与 AllInfo 相同
            bool isAll = PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.AllConfig;
            // Times such as ReadBasicSettingTime are set only after the page's read succeeded.
            if (isAll || PageIndex == DeviceReadPageDefine.GatewayBasic)
            {
                if (!ReadGatewayBasic()) return false;
                ReadBasicSettingTime = DateTime.Now;
            }
            // Progress 30, 60 and 100 is reported whether or not the page in between was read.
            OnProcess(30);
            if (isAll || PageIndex == DeviceReadPageDefine.GatewayFunction)
            {
                if (!ReadGatewayFunctions()) return false;
                ReadFunctionTime = DateTime.Now;
            }
            else if (PageIndex == DeviceReadPageDefine.LocalScene)
            {
                if (!ReadGatewayScenes()) return false;
            }
            OnProcess(60);
            if (isAll || PageIndex == DeviceReadPageDefine.GatewayDriver)
            {
                // Drivers are read in list order over a snapshot; the first failure aborts, and
                // ReadDriverTime is then not updated.
                foreach (AKCurtainMotor driver in myCommonDriverConfig.Where(p => p != null).ToList())
                    if (!ReadAKCurtainMotorConfigInfo(driver)) return false;
                ReadDriverTime = DateTime.Now;
            }
            OnProcess(100);
            // Runs last, after all pages were read, with false as its second argument.
            return ReadDeviceRemarkAddSetReadPages(PageIndex, false);
        }

        public override bool SaveDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            // Unlike reading, saving does not call ReadDeviceBasciCommonConfig first; it starts
            // with the connection.
            if (!ConnectGateway())
                return false;
            OnProcess(0);
            bool isAll = PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.AllConfig;
            // The page test comes first in the &&, so SaveGatewayBasic runs only for the basic or
            // all pages.
            if ((isAll || PageIndex == DeviceReadPageDefine.GatewayBasic) && !SaveGatewayBasic())
                return false;
            OnProcess(30);
            if (isAll || PageIndex == DeviceReadPageDefine.GatewayFunction)
            {
                // Functions are saved before scenes, and a failure in the functions skips the
                // scene save.
                if (!SaveGatewaySidInfo()) return false;
                if (!SaveGatewaySceneInfo(PageIndex)) return false;
            }
            else if (PageIndex == DeviceReadPageDefine.LocalScene)
            {
                if (!SaveGatewaySceneInfo(PageIndex)) return false;
            }
            OnProcess(60);
            if (isAll || PageIndex == DeviceReadPageDefine.GatewayDriver)
            {
                // Only drivers flagged isSaveDriverInfo are written; the first failed driver stops
                // the rest.
                foreach (AKCurtainMotor driver in myCommonDriverConfig.Where(p => p != null && p.isSaveDriverInfo).ToList())
                    if (!SavemyAKCurtainMotor(driver)) return false;
            }
            OnProcess(100);
            // True only when every selected page saved; any failure returned false before reaching
            // here.
            return true;
        }
    }
}
