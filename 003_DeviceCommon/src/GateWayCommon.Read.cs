/*
 * Reading and writing a link gateway from its configuration page: the gateway is reached over TCP
 * on the gateway port (its address from the search, its own record or the device's IP, taken
 * through the bus's own address rule, so a broadcast address goes to the configured one) and asked
 * for its topics; each reply carries the same "objects" as the request that writes them and is
 * taken into the gateway's record and lists. The basic page reads the gateway record, the function
 * page its devices, functions and scenes, the scene/automation/security editors their lists; edited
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
            public GatewayInfo objects { get; set; }
        }

        /// <summary>
        /// 连接网关（TCP，网关端口）并开始接收；已连接时直接返回
        /// </summary>
        public bool ConnectGateway()
        {
            if (tcpClient != null && tcpClient.Connected) return true;
            string ip = !string.IsNullOrEmpty(IPAddressForConnectTmp) ? IPAddressForConnectTmp
                : (objects != null && !string.IsNullOrEmpty(objects.ip_address) ? objects.ip_address : DeviceIP);
            if (string.IsNullOrEmpty(ip)) return false;
            try
            {
                Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                socket.Connect(HDLUDP.TargetAddress(ip), HDLUDP.GatewayPort);
                tcpClient = socket;
                Run();
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        /// <summary>
        /// 发送读取请求，返回应答的内容（失败为 null）
        /// </summary>
        private string ReadTopic(string strTopic)
        {
            TopicObj topicObj = new TopicObj();
            topicObj.id = getMessageID();
            topicObj.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
            string strContext = null;
            if (!KNXUDP.FinalTcpSendArray(ref strContext, tcpClient, topicObj, topicObj.id, strTopic, this, true))
                return null;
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
                if (string.IsNullOrEmpty(respone.objects.device_mac))
                    respone.objects.device_mac = objects.device_mac;
                objects = respone.objects;
            }
            return true;
        }

        /// <summary>
        /// 读取网关上的设备、功能和场景
        /// </summary>
        public bool ReadGatewayFunctions()
        {
            string strContext = ReadTopic(getDeviceListTopic);
            if (strContext == null) return false;
            oidLists oids = JsonConvert.DeserializeObject<oidLists>(strContext);
            if (oids != null) OidLists = oids;

            strContext = ReadTopic(getFunctionListTopic);
            if (strContext == null) return false;
            sidLists sids = JsonConvert.DeserializeObject<sidLists>(strContext);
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
            if (securities != null) SecurityLists = securities;
            return true;
        }

        /// <summary>
        /// 保存逻辑或安防：修改过的发送编辑，标记删除的发送删除并从列表移除
        /// </summary>
        public bool SaveGatewayLogics(bool isSecurity)
        {
            if (!ConnectGateway()) return false;
            System.Collections.Generic.List<LogicObject> list = isSecurity
                ? SecurityLists.objects.Cast<LogicObject>().ToList()
                : LogicResponse.objects.ToList();
            System.Collections.Generic.List<LogicObject> deletes = list.Where(p => p.isDeleteLogic).ToList();
            System.Collections.Generic.List<LogicObject> edits = list.Where(p => p.isSaveInfo && !p.isDeleteLogic).ToList();
            if (edits.Count > 0)
            {
                TopicObj request;
                if (isSecurity)
                {
                    securityLists temp = new securityLists();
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
                edits.ForEach(t => t.isSaveInfo = false);
                CommonFunction.TimeBetwnNext(20, this);
            }
            if (deletes.Count > 0)
            {
                if (!SendDeleteSids(deletes.Select(p => p.sid), isSecurity ? deleteSecurityTopic : deleteLogicTopic))
                    return false;
                foreach (LogicObject item in deletes)
                {
                    if (isSecurity) SecurityLists.objects.Remove((SecurityObject)item);
                    else LogicResponse.objects.Remove(item);
                }
            }
            return true;
        }

        public override bool ReadDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            if (!ReadDeviceBasciCommonConfig(PageIndex))
                return false;
            if (!ConnectGateway())
                return false;
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.GatewayBasic)
            {
                if (!ReadGatewayInfo()) return false;
                ReadBasicSettingTime = DateTime.Now;
            }
            OnProcess(30);
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.GatewayFunction)
            {
                if (!ReadGatewayFunctions()) return false;
                ReadFunctionTime = DateTime.Now;
            }
            OnProcess(100);
            return ReadDeviceRemarkAddSetReadPages(PageIndex, false);
        }

        public override bool SaveDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            if (!ConnectGateway())
                return false;
            OnProcess(0);
            if ((PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.GatewayBasic) && isSaveRemark)
            {
                if (!SaveGatewayDeviceRemark(objects.device_name)) return false;
                isSaveRemark = false;
            }
            OnProcess(30);
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.GatewayFunction)
            {
                if (!SaveGatewaySidInfo()) return false;
                if (!SaveGatewaySceneInfo(PageIndex)) return false;
            }
            OnProcess(100);
            return true;
        }
    }
}
