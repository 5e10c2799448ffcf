/*
 * Topic strings and message types for the gateway protocol, plus CommonicationWithDriverEvent,
 * which sends one key/value to a native driver. Request and reply bodies derive from TopicObj and
 * are converted with Newtonsoft.Json. The list types chain ObservableCollection and
 * PropertyChanged events so that a nested edit bubbles up. An input, output or cycle change raises
 * "LogicInfo" on its LogicObject, which logicResponse re-raises with an "objects_" prefix. Group
 * entries and bindings are forwarded the same way by GroupControlStruct and HomeBindList. Items
 * are subscribed only when they arrive through Add, and flags such as isSaveBind, isNewAdd, isSave
 * and isDelete mark pending work for the sending methods.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using static DeviceCommon.UploadProjectInfoToClound;

namespace DeviceCommon
{
    /// <summary>
    /// 需要与腾讯交互的指令实体
    /// </summary>
    public partial class GateWayCommon : DeviceBasic
    {
        /// <summary>
        /// Wraps one key/value pair in a single-object driver message of the given type and
        /// device_id, then sends it through CommunicationWithDriver.
        /// </summary>
        public bool CommonicationWithDriverEvent(string strDriverName,string strType,string strDeviceId,string strKey,string strValue)
        {
            CommonicationWithDriver item = new CommonicationWithDriver();
            CommonicationWithDriverObj item2 = new CommonicationWithDriverObj();
            item2.type = strType;
            item2.status = new ObservableCollection<statusObj>();
            item2.device_id = strDeviceId;
            statusObj item3 = new statusObj();
            item3.key = strKey;
            item3.value = strValue;
            item2.status.Add(item3);
            item.objects.Add(item2);

            // This static name is shared by every gateway and is read by CommunicationWithDriver
            // when it builds the topic, so it must be set right before that call.
            strCurrentCommunicationDriverName = strDriverName;
            string mystr = "";
            // The reply text and the true/false result are both discarded, and this method returns
            // true in every case.
            CommunicationWithDriver(item, ref mystr);

            return true;
        }

        /// <summary>
        /// 搜索服务器主题
        /// </summary>
        public static readonly string searchGatewayTopic = "/user/all/custom/gateway/search";
        /// <summary>
        /// 获取网关信息
        /// </summary>
        public static readonly string getGatewayTopic = "/user/gw_id/custom/gateway/get";
        /// <summary>
        /// 修改网关信息
        /// </summary>
        public static readonly string editGatewayTopic = "/user/gw_id/custom/gateway/edit";
        /// <summary>
        /// 获取外部监控配置
        /// </summary>
        public static readonly string getGatewayRemoteTopic = "/user/gw_id/custom/gateway/remote/get";
        /// <summary>
        /// 修改外部监控配置
        /// </summary>
        public static readonly string editGatewayRemoteTopic = "/user/gw_id/custom/gateway/remote/edit";
        /// <summary>
        /// 设置网关初始化状态
        /// </summary>
        public static readonly string initializeGatewayTopic = "/user/gw_id/custom/gateway/initialize";
        /// <summary>
        /// 搜索设备以及与设备连接
        /// </summary>
        public static readonly string findDeviceTopic = "/user/gw_id/custom/device/find";
        /// <summary>
        /// 修改网关的mac地址
        /// </summary>
        public static readonly string editGatewayMacTopic = "/user/gw_id/custom/gateway/mac/edit";
        /// <summary>
        /// 获取网关时间
        /// </summary>
        public static readonly string getGatewayTimeTopic = "/user/gw_id/custom/gateway/time/get";
        /// <summary>
        /// 修改网关时间
        /// </summary>
        public static readonly string editGatewayTimeTopic = "/user/gw_id/custom/gateway/time/edit";
        /// <summary>
        /// 获取位置信息
        /// </summary>
        public static readonly string getGatewayLocationTopic = "/user/gw_id/custom/gateway/location/get";
        /// <summary>
        /// 修改位置信息
        /// </summary>
        public static readonly string editGatewayLocationTopic = "/user/gw_id/custom/gateway/location/edit";
        /// <summary>
        /// 获取定时重启信息
        /// </summary>
        public static readonly string getGatewayTimerRestar = "/user/gw_id/custom/gateway/timer/reboot/get";
        /// <summary>
        /// 修改定时重启信息
        /// </summary>
        public static readonly string editGatewayTimerRestar = "/user/gw_id/custom/gateway/timer/reboot/edit";
        /// <summary>
        /// 搜索设备应答
        /// </summary>
        public static readonly string searchGatewayResponseTopic = "/user/all/custom/gateway/search_reply";
        /// <summary>
        /// 获取空间列表
        /// </summary>
        public static readonly string getRoomListTopic = "/user/gw_id/custom/room/list/get";
        /// <summary>
        /// 新增或修改某空间的平面图
        /// </summary>
        public static readonly string addRoomCoverTopic = "/user/gw_id/custom/room/cover/add";
        /// <summary>
        /// 获取绑定关系列表
        /// </summary>
        public static readonly string getRoomBindListTopic = "/user/gw_id/custom/room/bind/list/get";
        /// <summary>
        /// 添加或修改绑定关系
        /// </summary>
        public static readonly string addRoomBindCoverTopic = "/user/gw_id/custom/room/bind/cover/add";
        /// <summary>
        /// 获取设备列表
        /// </summary>
        public static readonly string getDeviceListTopic = "/user/gw_id/custom/device/list/get";
        /// <summary>
        /// 新增设备
        /// </summary>
        public static readonly string addDeviceTopic = "/user/gw_id/custom/device/add";
        /// <summary>
        /// 修改设备
        /// </summary>
        public static readonly string editDeviceTopic = "/user/gw_id/custom/device/edit";
        /// <summary>
        /// 删除设备
        /// </summary>
        public static readonly string deleteDeviceTopic = "/user/gw_id/custom/device/delete";
        /// <summary>
        /// 获取功能列表
        /// </summary>
        public static readonly string getFunctionListTopic = "/user/gw_id/custom/function/list/get";
        /// <summary>
        /// 删除定时功能
        /// </summary>
        public static readonly string deleteFunctionAttributeTopic = "/user/gw_id/custom/function/attribute/delete";
        /// <summary>
        /// 获取定时功能
        /// </summary>
        public static readonly string getFunctionAttributeTopic = "/user/gw_id/custom/function/attribute/get";
        /// <summary>
        /// 新增定时功能
        /// </summary>
        public static readonly string addFunctionAttributeTopic = "/user/gw_id/custom/function/attribute/add";
        /// <summary>
        /// 修改定时功能
        /// </summary>
        public static readonly string editFunctionAttributeTopic = "/user/gw_id/custom/function/attribute/edit";
        /// <summary>
        /// 控制请求
        /// </summary>
        public static readonly string downPropertyTopic = "/base/gw_id/thing/property/down";
        /// <summary>
        /// 设备置位功能
        /// </summary>
        public static readonly string upPropertyTopic = "/base/gw_id/thing/property/read";
        /// <summary>
        /// 获取场景列表
        /// </summary>
        public static readonly string getScenesListTopic = "/user/gw_id/custom/scene/list/get";
        /// <summary>
        /// 获取某场景
        /// </summary>
        public static readonly string getSceneTopic = "/user/gw_id/custom/scene/get";
        /// <summary>
        /// 添加场景
        /// </summary>
        public static readonly string addSceneTopic = "/user/gw_id/custom/scene/add";
        /// <summary>
        /// 修改场景
        /// </summary>
        public static readonly string editSceneTopic = "/user/gw_id/custom/scene/edit";
        /// <summary>
        /// 删除场景
        /// </summary>
        public static readonly string deleteSceneTopic = "/user/gw_id/custom/scene/delete";
        /// <summary>
        /// 执行场景
        /// </summary>
        public static readonly string executeSceneTopic = "/user/gw_id/custom/scene/execute";
        /// <summary>
        /// 获取逻辑列表
        /// </summary>
        public static readonly string getLogicListTopic = "/user/gw_id/custom/logic/list/get";
        /// <summary>
        /// 执行逻辑
        /// </summary>
        public static readonly string executeLogicTopic = "/user/gw_id/custom/logic/execute";
        /// <summary>
        /// 获取逻辑
        /// </summary>
        public static readonly string getLogicTopic = "/user/gw_id/custom/logic/get";
        /// <summary>
        /// 修改逻辑
        /// </summary>
        public static readonly string editLogicTopic = "/user/gw_id/custom/logic/edit";
        /// <summary>
        /// 删除逻辑
        /// </summary>
        public static readonly string deleteLogicTopic = "/user/gw_id/custom/logic/delete";
        /// <summary>
        /// 修改逻辑的使能状态
        /// </summary>
        public static readonly string editLogicEnableTopic = "/user/gw_id/custom/logic/enable/edit";
        /// <summary>
        /// 获取防区列表
        /// </summary>
        public static readonly string getSecurityListTopic = "/user/gw_id/custom/security/list/get";
        /// <summary>
        /// 获取防区
        /// </summary>
        public static readonly string getSecurityTopic = "/user/gw_id/custom/security/get";
        /// <summary>
        /// 修改防区
        /// </summary>
        public static readonly string editSecurityTopic = "/user/gw_id/custom/security/edit";
        /// <summary>
        /// 删除防区
        /// </summary>
        public static readonly string deleteSecurityTopic = "/user/gw_id/custom/security/delete";
        /// <summary>
        /// 设置防区的布撤防状态
        /// </summary>
        public static readonly string setSecurityStatusTopic = "/user/gw_id/custom/security/status/set";
        /// <summary>
        /// 获取防区的布撤防状态
        /// </summary>
        public static readonly string getSecurityStatusTopic = "/user/gw_id/custom/security/status/get";
        /// <summary>
        /// 获取防区的旁路情况
        /// </summary>
        public static readonly string getSecurityBypassTopic = "/user/gw_id/custom/security/bypass/get";
        /// <summary>
        /// 设置防区的旁路情况
        /// </summary>
        public static readonly string setSecurityBypassTopic = "/user/gw_id/custom/security/bypass/set";
        /// <summary>
        /// 修改网关驱动配置
        /// </summary>
        public static readonly string editDriverconfigTopic = "/user/gw_id/custom/driverconfig/edit";
        /// <summary>
        /// 读取网关驱动配置
        /// </summary>
        public static readonly string readDriverconfigTopic = "/user/gw_id/custom/driverconfig/read";
        /// <summary>
        /// 设置授权文件
        /// </summary>
        public static readonly string setGatewayDriverLicenseTopic = "/user/gw_id/custom/driver/license/write";
        /// <summary>
        /// 修改驱动上下线的topic
        /// </summary>
        public static readonly string editDriverUpAndDownEnable = "user/ipc/custom/remoteconfig/edit";


        /// <summary>
        /// 本地驱动需要单独与驱动进行通信的消息体结构
        /// </summary>
        public static string strCurrentCommunicationDriverName = "";
        /// <summary>
        /// 这里使用比较笨的方式，将本地驱动的通信进行解偶
        /// 目前本地驱动全在这用，如果以后需要单独与特定驱动进行通信，可采用传入不同topic来实现
        /// </summary>
        public static readonly string nativeDriverDownTopic = "/user/gw_id/custom/native/driver_name/down";
        /// <summary>
        /// Up counterpart of nativeDriverDownTopic, carrying the same literal driver_name segment.
        /// </summary>
        public static readonly string nativeDriverUpTopic = "/user/gw_id/custom/native/driver_name/up";

        /// <summary>
        /// Static, so replies from every gateway instance collect in one list.
        /// CommunicationWithDriver appends each reply whose first object has status, including
        /// rejected ones.
        /// </summary>
        [JsonIgnore]
        public static ObservableCollection<CommonicationWithDriver> CommonicationWithDriverResponseList = new ObservableCollection<CommonicationWithDriver>();

        /// <summary>
        /// Same shape as nativeDriverDownTopic with the driver segment fixed to knx.
        /// </summary>
        public static readonly string knxDriverDown = "/user/gw_id/custom/native/knx/down";

        /// <summary>
        /// 读写zigbee从机的topic
        /// </summary>
        public static readonly string zigbeeSlaveDown = "/user/gw_id/custom/native/zigbee/down/slaveoid/";
        /// <summary>
        /// 读写zigbee主机及zigbee网络相关的topic
        /// </summary>
        public static readonly string zigbeeMasterDown = "/user/gw_id/custom/native/zigbee/down";

        /// <summary>
        /// 从网关申请接入的topic
        /// </summary>
        public static readonly string SlaveGatewayAceessTop = "/user/gw_id/custom/device/auth_gateway";
        /// <summary>
        /// 删除从网关
        /// </summary>
        public static readonly string SlaveGatewayDeleteTop = "/base/gw_id/thing/topo/delete/notify";

        /// <summary>
        /// Read and edit topics for the gateway's spaceCode settings.
        /// </summary>
        public static readonly string strGetDoorStationConfig = "/user/gw_id/custom/gateway/spaceCode/get";
        public static readonly string strSaveDoorStationConfig = "/user/gw_id/custom/gateway/spaceCode/edit";

        /// <summary>
        /// home设备的topic
        /// </summary>
        public static readonly string strUnbindHomeApple = "/user/ipc/custom/driver/event/down";
        public static readonly string strUnbindHomeAppleconfigTopic = "/user/gw_id/custom/native/HomeKit/up";

        /// <summary>
        /// Lives under /base like downPropertyTopic, rather than under /user/gw_id/custom like most
        /// topics here.
        /// </summary>
        public static readonly string strGetMMWZoneList = "/base/gw_id/thing/service/sub_space_config_get/down";

        /// <summary>
        /// The four group control topics: list read, add or edit, delete, and the control down
        /// topic used by TestGatewGroupControlList.
        /// </summary>
        public static readonly string strReadGroupControlList = "/user/gw_id/custom/device/group/control/list";
        public static readonly string strAddOrEditGroupControlList = "/user/gw_id/custom/device/group/control/edit";
        public static readonly string strDeleteGroupControlList = "/user/gw_id/custom/device/group/control/delete";
        /// <summary>
        /// The only group topic sent with the last FinalTcpSendArray argument set to false, and the
        /// only one whose reply is not used.
        /// </summary>
        public static readonly string strTestGroupControlList = "/user/gw_id/custom/device/group/control/down";

        /// <summary>
        /// 修改网关的ip信息应答
        /// </summary>
        public static bool isModifyGatewayIPInfoSucceed = false;
        #region 群控相关类

        /// <summary>
        /// Group control list held on the gateway. Its entries carry isNewAdd, isSave and isDelete,
        /// which SaveGatewGroupControlList and DelteGateGroupControlList read and clear.
        /// </summary>
        [Serializable]
        public class GroupControlStruct : TopicObj
        {
            public ObservableCollection<GroupControlObjectStructWhitFlag> objects = new ObservableCollection<GroupControlObjectStructWhitFlag>();
            public GroupControlStruct()
            {
                // The handler is attached in the constructor, so every item added afterwards,
                // including items filled in during deserialization, gets change tracking.
                objects.CollectionChanged += Objects_CollectionChanged;
            }

            private void Objects_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
            {
                if (e.Action == NotifyCollectionChangedAction.Add)
                {
                    //增加对每个对象内进行更改的检查
                    foreach (var item in e.NewItems)
                    {
                        // Only items that are GroupControlObjectStruct, which includes the flagged
                        // subclass, are subscribed; other Add items just trigger the notice below.
                        if (item != null && item is GroupControlObjectStruct)
                        {
                            (item as GroupControlObjectStruct).PropertyChanged += GroupControlStruct_PropertyChanged;
                        }
                    }
                }
                // Raised for every collection action, including Remove, Replace and Reset, with an
                // empty property name.
                NotifyPropertyChanged("");
            }

            private void GroupControlStruct_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                // An edit inside an entry is forwarded with that entry as sender under the name
                // "Info", the same name the entry uses for its own uids and sids changes.
                NotifyPropertyChanged(sender, "Info");
            }
        }

        /// <summary>
        /// Upload body built from fresh GroupControlObjectStruct objects, so the local isNewAdd,
        /// isSave and isDelete flags are not part of the message.
        /// </summary>
        [Serializable]
        public class GroupControlStructForUpload : TopicObj
        {
            public List<GroupControlObjectStruct> objects = new List<GroupControlObjectStruct>();

        }

        /// <summary>
        /// Delete body: only the sid of each entry marked isDelete.
        /// </summary>
        [Serializable]
        public class GroupControlStructForDelete : TopicObj
        {
            public List<SidS> objects = new List<SidS>();
           
        }

        /// <summary>
        /// Control body for the group test: one object per sid, each with its own status list.
        /// </summary>
        [Serializable]
        public class GroupControlStructForTest : TopicObj
        {
            public List<GroupControlStructForTestObject> objects = new List<GroupControlStructForTestObject>();

        }

        public class GroupControlStructForTestObject
        {
            public string sid { get; set; }
            /// <summary>
            /// Each status item is a key/value pair; TestGatewGroupControlList always adds a single
            /// on_off item with "on" or "off".
            /// </summary>
            public List<GroupControlStructForTestStatus> status = new List<GroupControlStructForTestStatus>();
        }

        public class GroupControlStructForTestStatus
        {
            public string key { get; set; }
            public string value { get; set; }
        }

        [Serializable]
        public partial class GroupControlObjectStructWhitFlag : GroupControlObjectStruct
        {
            /// <summary>
            /// SaveGatewGroupControlList uploads entries with isNewAdd or isSave set and clears
            /// both only after a successful send.
            /// </summary>
            public bool isNewAdd { get; set; } = false;
            public bool isSave { get; set; } = false;
            /// <summary>
            /// DelteGateGroupControlList sends marked entries and removes them from the local list
            /// only after the gateway accepted the delete.
            /// </summary>
            public bool isDelete { get; set; } = false;

        }

        /// <summary>
        /// Group entry as sent to the gateway. Adding to or removing from uids or sids raises
        /// PropertyChanged with "Info", while setting sid, name or type raises nothing.
        /// </summary>
        [Serializable]
        public class GroupControlObjectStruct : INotifyPropertyChanged
        {
            public event PropertyChangedEventHandler PropertyChanged;

            public string sid { get; set; }
            /// <summary>
            /// 名称
            /// </summary>
            public string name { get; set; }
            public string type { get; set; }
            /// <summary>
            /// Space uids of the group; null and blank ones are skipped on upload.
            /// </summary>
            public ObservableCollection<string> uids = new ObservableCollection<string>();
            /// <summary>
            /// Member functions of the group; members missing sid or spk are skipped on upload.
            /// </summary>
            public ObservableCollection<GroupControlSidsStruct> sids = new ObservableCollection<GroupControlSidsStruct>();
            /// <summary>
            /// Raised with this entry as sender; GroupControlStruct passes it on unchanged as
            /// "Info".
            /// </summary>
            protected virtual void NotifyPropertyChanged(string propertyName)
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            public GroupControlObjectStruct()
            {
                // Both collections are created by their field initializers before this constructor
                // runs, so the handlers are attached to those same instances.
                this.uids.CollectionChanged += Uids_CollectionChanged;
                this.sids.CollectionChanged += Sids_CollectionChanged;
            }

            private void Sids_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
            {
                NotifyPropertyChanged("Info");
            }

            private void Uids_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
            {
                NotifyPropertyChanged("Info");
            }
        }

        /// <summary>
        /// A member reference of a group: the function's sid and spk, both required for upload.
        /// </summary>
        [Serializable]
        public class GroupControlSidsStruct
        {
            public string sid { get; set; }
            public string spk { get; set; }
        }
        #endregion 群控相关类

        #region 适配家庭app相关类
        /// <summary>
        /// Bindings of spaces to functions. addRoomBindCover prunes and sends myHomeBindList, and
        /// isSaveBind marks it as pending.
        /// </summary>
        [Serializable]
        public class HomeBindList : TopicObj
        {
            public ObservableCollection<HomeBind> objects = new ObservableCollection<HomeBind>();
            public HomeBindList()
            {
                objects.CollectionChanged += Objects_CollectionChanged;
            }

            private void Objects_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
            {
                // Add subscribes each new HomeBind and raises "HomeBindList", while Remove and
                // Replace raise an empty name; Reset and Move raise nothing.
                if (e.Action == NotifyCollectionChangedAction.Add)
                {
                    //增加对每个对象内进行更改的检查
                    foreach (var item in e.NewItems)
                    {
                        if (item != null && item is HomeBind)
                        {
                            (item as HomeBind).PropertyChanged += HomeBindList_PropertyChanged;
                        }
                    }
                    NotifyPropertyChanged("HomeBindList");

                }

                else if (e.Action == NotifyCollectionChangedAction.Remove || e.Action == NotifyCollectionChangedAction.Replace)
                {
                    NotifyPropertyChanged("");
                }
            }

            private void HomeBindList_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                // The sender is passed through and the name gets the "HomeBindList" prefix.
                // Changing a bound SidS's sid makes the HomeBind raise "", which arrives here as
                // sender HomeBind, name "HomeBindList". A SidS added to a binding arrives with the
                // SidS as sender and name "HomeBindListfunctions".
                NotifyPropertyChanged(sender, "HomeBindList" + e.PropertyName);
            }

            /// <summary>
            /// Cleared by addRoomBindCover only after a successful send.
            /// </summary>
            public bool isSaveBind { get; set; } = false;
        }

        /// <summary>
        /// Read request for bindings: a plain list of space uids, filled by GetHomeBindList from
        /// the project's buildings.
        /// </summary>
        [Serializable]
        public class getHomeBindList : TopicObj
        {
            public List<String> objects { get; set; }
        }

        /// <summary>
        /// One space with the function sids bound to it. Changes to the list, or to the sid of any
        /// bound SidS, are raised as PropertyChanged.
        /// </summary>
        [Serializable]
        public class HomeBind : INotifyPropertyChanged
        {
            /// <summary>
            /// 空间的sid
            /// </summary>
            public string uid { get; set; }
            /// <summary>
            /// 功能列表，为sidS类型
            /// </summary>
            public ObservableCollection<SidS> functions = new ObservableCollection<SidS>();
            public event PropertyChangedEventHandler PropertyChanged;
            /// <summary>
            /// Two raise paths: this one names an explicit sender, used to report the SidS that was
            /// added or removed, and the next one names this binding.
            /// </summary>
            protected virtual void NotifyPropertyChanged(object obj, string propertyName)
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(obj, new PropertyChangedEventArgs(propertyName));
                }
            }
            protected virtual void NotifyPropertyChanged(string propertyName)
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }

            public HomeBind()
            {
                // functions is created by its initializer before this constructor runs, so the
                // handler covers every later Add and Remove.
                this.functions.CollectionChanged += Scenes_CollectionChanged;
            }


            /// <summary>
            /// 场景执行列表发生增删改时，检查时需进行相应的通知
            /// </summary>
            /// <param name="sender">发送者</param>
            /// <param name="e">事件属性</param>
            private void Scenes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
            {
                // On Add, each new SidS is reported with itself as sender and the name
                // "functions", then subscribed; a final "" follows for the whole batch.
                if (e.Action == NotifyCollectionChangedAction.Add)
                {
                    //增加对每个对象内进行更改的检查
                    foreach (var item in e.NewItems)
                    {
                        if (item != null)
                        {
                            if (item is SidS)
                            {
                                NotifyPropertyChanged(item, "functions");
                                (item as SidS).PropertyChanged += HomeBind_PropertyChanged;
                            }
                        }
                        else// 如果为空则表示需要删除，如果上一步进行了删除，此处可能会报错
                        {
                            // When a null is added, every null in the list is removed back to
                            // front. Each RemoveAt raises CollectionChanged again, entering the
                            // Remove branch below, which raises "" and skips the null old item.
                            for (int i = functions.Count - 1; i >= 0; i--)
                            {
                                if (functions[i] == null)
                                {
                                    functions.RemoveAt(i);
                                }
                            }
                        }
                    }
                    NotifyPropertyChanged("");

                }

                else if (e.Action == NotifyCollectionChangedAction.Remove || e.Action == NotifyCollectionChangedAction.Replace)
                {
                    // Remove and Replace raise "" first, then report each removed SidS with itself
                    // as sender. Items brought in by Replace are not subscribed.
                    NotifyPropertyChanged("");

                    foreach (var item in e.OldItems)
                    {
                        if (item != null)
                        {
                            if (item is SidS)
                            {
                                NotifyPropertyChanged(item, "functions");
                            }
                        }
                    }
                }
            }

            private void HomeBind_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                // Any change inside a bound SidS is raised as an empty name with this binding as
                // sender.
                NotifyPropertyChanged("");
            }
        }
        #endregion 适配家庭app相关类

        #region 设备重置
        /// <summary>
        /// Request body naming one device by MAC together with a duration_time.
        /// </summary>
        [Serializable]
        public class PositioningDeviceInfo : TopicObj
        {
            public PositioningDevice objects { get; set; }
        }

        [Serializable]
        public class ResetDevice : TopicObj
        {
            public ResetDeviceInfo objects { get; set; }
        }

        /// <summary>
        /// Reset body whose objects holds device_mac plus secret, through MacWithSecret.
        /// </summary>
        [Serializable]
        public class ResetDeviceWithSecret : TopicObj
        {
            public MacWithSecret objects { get; set; }
        }

        /// <summary>
        /// Extends ResetDeviceInfo, so the device_mac field is serialized alongside secret.
        /// </summary>
        public class MacWithSecret:ResetDeviceInfo
        {
            public String secret { get; set; }
        }

        [Serializable]
        public class ResetDeviceInfo
        {
            /// <summary>
            /// A public field, not a property; Newtonsoft.Json serializes both.
            /// </summary>
            public string device_mac;
        }

        [Serializable]
        public class PositioningDevice
        {
            public string device_mac { get; set; }
            public int duration_time { get; set; }
        }
        #endregion 设备重置

        /// <summary>
        /// Sid wrapper used in bindings, scene driver entries and delete requests.
        /// </summary>
        [Serializable]
        public class SidS : INotifyPropertyChanged
        {
            /// <summary>
            /// Starts as an empty string, so a new SidS has a non-null sid.
            /// </summary>
            private string _sid = "";
            public string sid
            {
                get { return _sid; }
                set
                {
                    _sid = value;
                    // Raised on every assignment with the name "SidS", even when the value is the
                    // same.
                    NotifyPropertyChanged("SidS");
                }
            }
            public event PropertyChangedEventHandler PropertyChanged;
            protected virtual void NotifyPropertyChanged(string propertyName)
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
        }
        /// <summary>
        /// Root of the logic list. Each LogicObject added through Add is subscribed, and its
        /// changes are re-raised with an "objects_" prefix.
        /// </summary>
        [Serializable]
        public class logicResponse : TopicObj
        {
            /// <summary>
            /// 逻辑列表
            /// </summary>
            public ObservableCollection<LogicObject> objects = new ObservableCollection<LogicObject>();
            /// <summary>
            /// 构造函数
            /// </summary>
            public logicResponse()
            {
                objects.CollectionChanged += logicResponse_CollectionChanged;
            }

            /// <summary>
            /// logicResponse的集合发生更改的时候被调用，因为该类位于树关系图的根部
            /// 故当有任一逻辑修改的时候，均会触发进行数据保存到本地
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void logicResponse_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
            {
                // Only Add subscribes new LogicObjects, and the empty-name notice below is raised
                // for every action.
                if (e.Action == NotifyCollectionChangedAction.Add)
                {//增加对每个对象内进行更改的检查

                    foreach (var item in e.NewItems)
                    {
                        if (item != null && item is LogicObject)
                        {
                            (item as LogicObject).PropertyChanged += LogicResponse_PropertyChanged1;
                        }
                    }
                }
                NotifyPropertyChanged("");
            }

            /// <summary>
            /// 此处之所以进行自定义，而不是直接以事件向上传播，是因为要进行逻辑发生变更时，是局部变更还是进行全局变更，进行区分
            /// 逻辑列表对象，进行检查的地方，所有的更改所进入的
            /// </summary>
            /// <param name="obj"></param>
            private void LogicResponse_PropertyChanged1(object obj, object propervalue, string propertyname)
            {
                // The three-parameter handler is attached to LogicObject's own PropertyChanged
                // event, so that event must carry a value beside the name. The value is passed on
                // as the sender, with "objects_" put in front of the name it carried.
                NotifyPropertyChanged(propervalue, "objects_" + propertyname);
            }
        }

        /// <summary>
        /// 逻辑描述
        /// </summary>
        [Serializable]
        public class LogicObject : FunctionBasic
        {
            /// <summary>
            /// enable is kept as text and starts as "false".
            /// </summary>
            private string _enable = "false";
            private string _name = "";
            /// <summary>
            /// cycle, input and output are public fields created here. The constructor subscribes
            /// to these instances.
            /// </summary>
            public CycleObj cycle = new CycleObj();
            private string _relation = "";
            private string _delay = "";
            private string _output_delay = "";
            public ObservableCollection<LogicInput> input = new ObservableCollection<LogicInput>();
            public ObservableCollection<LogicOutput> output = new ObservableCollection<LogicOutput>();

            /// <summary>
            /// Not serialized. It is read from sid characters 20 to 23 as hexadecimal, so "000A"
            /// there gives 10. A sid shorter than 24 characters gives 0, and non-hex characters
            /// there make Convert.ToInt32 throw.
            /// </summary>
            [JsonIgnore]
            public int LogicNo //对列表序号号进行依次的编号
            {
                get
                {
                    int result = 0;
                    if ((sid != null) && (sid.Length >= 24))
                    {
                        result = Convert.ToInt32(sid.Substring(20, 4), 16);
                    }
                    return result;
                }
            }

            /// <summary>
            /// Setting enable raises "LogicInfo_Enable", which differs from the "LogicInfo" used
            /// for the name, relation, delay, output_delay, input, output and cycle edits.
            /// </summary>
            public string enable
            {
                get
                {
                    return _enable;
                }
                set
                {
                    _enable = value;
                    NotifyPropertyChanged(this, "LogicInfo_Enable");
                }
            }

            /// <summary>
            /// A plain auto-property: setting sid raises nothing.
            /// </summary>
            public string sid { get; set; }

            public string name
            {
                get
                {
                    return _name;
                }
                set
                {
                    _name = value;
                    // name, relation, delay and output_delay all raise "LogicInfo" with this logic
                    // as the value, even when the value does not change.
                    NotifyPropertyChanged(this, "LogicInfo");
                }
            }
            public string relation
            {
                get
                {
                    return _relation;
                }
                set
                {
                    _relation = value;
                    NotifyPropertyChanged(this, "LogicInfo");
                }
            }
            public string delay
            {
                get
                {
                    return _delay;
                }
                set
                {
                    _delay = value;
                    NotifyPropertyChanged(this, "LogicInfo");
                }
            }
            public string output_delay
            {
                get
                {
                    return _output_delay;
                }
                set
                {
                    _output_delay = value;
                    NotifyPropertyChanged(this, "LogicInfo");
                }
            }

            /// <summary>
            /// 是否直接保存当前的名称等信息
            /// </summary>
            public Boolean isSaveInfo { get; set; } = false;
            /// <summary>
            /// 是否是删除逻辑
            /// </summary>
            public Boolean isDeleteLogic { get; set; } = false;
            /// <summary>
            /// 保存并加入新逻辑
            /// </summary>
            public Boolean isAndNewLogic { get; set; } = false;
            /// <summary>
            /// 是否是保存逻辑的使能信息
            /// </summary>
            public Boolean isSaveLogicEnable { get; set; } = false;
            /// <summary>
            /// 是否直接保存当前的旁路信息
            /// </summary>
            public Boolean isSaveSecurityBypass { get; set; } = false;

            /// <summary>
            /// Hooks cycle and both collections so that nested edits surface as "LogicInfo", or as
            /// "LogicInfo_Bypass" for an input's bypass.
            /// </summary>
            public LogicObject()
            {
                this.cycle.PropertyChanged += Cycle_PropertyChanged;
                this.input.CollectionChanged += Input_CollectionChanged;
                this.output.CollectionChanged += Output_CollectionChanged;
            }

            /// <summary>
            /// Add subscribes each new LogicOutput, and Add, Remove and Reset raise "LogicInfo";
            /// Replace and Move raise nothing.
            /// </summary>
            private void Output_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
            {
                if (e.Action == NotifyCollectionChangedAction.Add)
                {//增加对每个对象内进行更改的检查
                    foreach (var item in e.NewItems)
                    {
                        if (item != null && item is LogicOutput)
                        {
                            (item as LogicOutput).PropertyChanged += LogicOutput_PropertyChanged;
                        }
                    }
                    NotifyPropertyChanged(this, "LogicInfo");
                }

                else if (e.Action == NotifyCollectionChangedAction.Remove || e.Action == NotifyCollectionChangedAction.Reset)
                {
                    NotifyPropertyChanged(this, "LogicInfo");
                }
            }

            private void LogicOutput_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                NotifyPropertyChanged(this, "LogicInfo");
            }

            private void Input_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
            {
                if (e.Action == NotifyCollectionChangedAction.Add)
                {//增加对每个对象内进行更改的检查
                    foreach (var item in e.NewItems)
                    {
                        if (item != null && item is LogicInput)
                        {
                            (item as LogicInput).PropertyChanged += Input_PropertyChanged;
                        }
                    }
                    NotifyPropertyChanged(this, "LogicInfo");
                }

                else if (e.Action == NotifyCollectionChangedAction.Remove || e.Action == NotifyCollectionChangedAction.Reset)
                {
                    NotifyPropertyChanged(this, "LogicInfo");
                }
            }

            /// <summary>
            /// A change to an input's bypass is raised as "LogicInfo_Bypass", kept apart from other
            /// input edits, which become "LogicInfo".
            /// </summary>
            private void Input_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Bypass")
                    NotifyPropertyChanged(this, "LogicInfo_Bypass");
                else
                    NotifyPropertyChanged(this, "LogicInfo");
            }

            private void Cycle_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                NotifyPropertyChanged(this, "LogicInfo");
            }

            /// <summary>
            /// 只保存云端的下发，不会上传
            /// </summary>
            private bool _isUnAllowUploadToOnpro = false;
            public bool isUnAllowUploadToOnpro 
            {
                get { return _isUnAllowUploadToOnpro; }
                // The setter raises with the new bool as the value and an empty name.
                set
                {
                    _isUnAllowUploadToOnpro = value;
                    NotifyPropertyChanged(_isUnAllowUploadToOnpro, "");
                }
            }

            /// <summary>
            /// A copy made by JSON round trip: only members Newtonsoft.Json serializes are carried
            /// over, and LogicNo is recomputed from sid. The copy's own constructor sets its inner
            /// subscriptions, and no handler attached to the original is carried over.
            /// </summary>
            public virtual LogicObject Clone()
            {
                string strPara = JsonConvert.SerializeObject(this);
                return JsonConvert.DeserializeObject<LogicObject>(strPara);
            }
        }

        /// <summary>
        /// 用于logicResponse的Clone的使用
        /// </summary>
        [Serializable]
        private class logicResponseForUpload : TopicObj
        {
            /// <summary>
            /// 逻辑列表
            /// </summary>
            public ObservableCollection<LogicObjectForUpload> objects = new ObservableCollection<LogicObjectForUpload>();
        }

        /// <summary>
        /// Plain mirror of LogicObject's content fields, without change events or local flags, so
        /// serializing it yields only the logic's content.
        /// </summary>
        [Serializable]
        private class LogicObjectForUpload
        {
            public string enable { get; set; }

            public string sid { get; set; }

            public string name { get; set; }
            public CycleObj cycle = new CycleObj();
            public string relation { get; set; }
            public string delay { get; set; }
            public string output_delay { get; set; }
            public ObservableCollection<LogicInput> input = new ObservableCollection<LogicInput>();
            public ObservableCollection<LogicOutput> output = new ObservableCollection<LogicOutput>();
        }

        /// <summary>
        /// Body for the logic enable edit: only sid and enable for each logic.
        /// </summary>
        [Serializable]
        /// <summary>
        /// 逻辑列表描述
        /// </summary>
        public class LogicEnableObject : TopicObj
        {
            /// <summary>
            /// logicResponse的Clone功能使用
            /// </summary>            
            public ObservableCollection<LogicEnableObjectForUpload> objects = new ObservableCollection<LogicEnableObjectForUpload>();
        }

        /// <summary>
        /// Body carrying only sid and status for each zone.
        /// </summary>
        [Serializable]
        /// <summary>
        /// 逻辑列表描述
        /// </summary>
        public class SecurityEnableObject : TopicObj
        {
            /// <summary>
            /// logicResponse的Clone功能使用
            /// </summary>            
            public ObservableCollection<SecurityEnableObjectForUpload> objects = new ObservableCollection<SecurityEnableObjectForUpload>();
        }

        /// <summary>
        /// 逻辑使能上传实体
        /// </summary>
        [Serializable]
        public class LogicEnableObjectForUpload
        {
            /// <summary>
            /// enable is sent as text, matching LogicObject.enable.
            /// </summary>
            public string enable { get; set; }
            public string sid { get; set; }
        }

        /// <summary>
        /// 布撤防使用上传实体
        /// </summary>
        [Serializable]
        public class SecurityEnableObjectForUpload
        {
            /// <summary>
            /// status is sent as text next to the zone's sid.
            /// </summary>
            public string status { get; set; }
            public string sid { get; set; }
        }

        /// <summary>
        /// Trigger cycle of a logic. Changes to type and lunar, and adds, removes and resets of
        /// value, raise "CycleObjInfo", which LogicObject re-raises as "LogicInfo".
        /// </summary>
        [Serializable]
        /// <summary>
        /// 描述触发周期
        /// </summary>  
        public class CycleObj : INotifyPropertyChanged
        {
            private string _type = "";
            public ObservableCollection<String> value = new ObservableCollection<String>();
            /// <summary>
            /// Has no initializer, so it stays null until set.
            /// </summary>
            private string _lunar;

            public string type
            {
                get
                {
                    return _type;
                }
                set
                {
                    _type = value;
                    NotifyPropertyChanged("CycleObjInfo");
                }
            }

            //该属性暂时不使用
            public string lunar
            {
                get
                {
                    return _lunar;
                }
                set
                {
                    _lunar = value;
                    NotifyPropertyChanged("CycleObjInfo");
                }
            }

            public CycleObj()
            {
                this.value.CollectionChanged += Value_CollectionChanged;
            }

            private void Value_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
            {
                // Replace and Move on value raise nothing.
                if (e.Action == NotifyCollectionChangedAction.Add || e.Action == NotifyCollectionChangedAction.Remove || e.Action == NotifyCollectionChangedAction.Reset)
                {
                    NotifyPropertyChanged("CycleObjInfo");
                }
            }

            public event PropertyChangedEventHandler PropertyChanged;
            protected virtual void NotifyPropertyChanged(string propertyName)
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            /// <summary>
            /// Overload with an explicit sender; the members of this class all use the one-argument
            /// form.
            /// </summary>
            protected virtual void NotifyPropertyChanged(object property,string propertyName)
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(property, new PropertyChangedEventArgs(propertyName));
                }
            }
        }

        /// <summary>
        /// One logic input. Edits to its condition list, condition_type or hold_time, or inside any
        /// InputFunction, raise "LogicInput". bypass raises "Bypass", while sid, identifier and
        /// detect_type raise nothing.
        /// </summary>
        [Serializable]
        public class LogicInput : INotifyPropertyChanged
        {

            /// <summary>
            /// bypass and hold_time have no initializer and start as null, while condition_type
            /// starts as an empty string.
            /// </summary>
            private string _bypass;
            private string _condition_type = "";
            private string _hold_time;
            public ObservableCollection<InputFunction> condition = new ObservableCollection<InputFunction>();

            public LogicInput()
            {
                this.condition.CollectionChanged += Condition_CollectionChanged;
            }
            /// <summary>
            /// Add subscribes each new InputFunction, and Add, Remove and Reset raise "LogicInput";
            /// Replace and Move raise nothing.
            /// </summary>
            private void Condition_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
            {
                if (e.Action == NotifyCollectionChangedAction.Add)
                {//增加对每个对象内进行更改的检查
                    foreach (var item in e.NewItems)
                    {
                        if (item != null && item is InputFunction)
                        {
                            (item as InputFunction).PropertyChanged += LogicInput_PropertyChanged;
                        }
                    }
                    NotifyPropertyChanged("LogicInput");
                }

                else if (e.Action == NotifyCollectionChangedAction.Remove || e.Action == NotifyCollectionChangedAction.Reset)
                {
                    NotifyPropertyChanged("LogicInput");
                }

            }

            private void LogicInput_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                NotifyPropertyChanged("LogicInput");
            }

            /// <summary>
            /// 旁路属性仅在编辑防区的时候有用
            /// </summary>
            public string bypass
            {
                get
                {
                    return _bypass;
                }
                // The name "Bypass" is what LogicObject checks to raise "LogicInfo_Bypass" instead
                // of "LogicInfo".
                set
                {
                    _bypass = value;
                    NotifyPropertyChanged("Bypass");
                }
            }
            /// <summary>
            /// A plain auto-property, like identifier and detect_type below: setting it raises
            /// nothing.
            /// </summary>
            public string sid { get; set; }

            public string condition_type
            {
                get
                {
                    return _condition_type;
                }
                set
                {
                    _condition_type = value;
                    NotifyPropertyChanged("LogicInput");
                }
            }
            public string identifier { get; set; }

            public string detect_type { get; set; }


            public string hold_time
            {
                get
                {
                    return _hold_time;
                }
                set
                {
                    _hold_time = value;
                    NotifyPropertyChanged("LogicInput");
                }
            }


            public event PropertyChangedEventHandler PropertyChanged;
            protected virtual void NotifyPropertyChanged(string propertyName)
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }

            /// <summary>
            /// A copy made by JSON round trip. condition exists before Newtonsoft.Json fills it, so
            /// the existing collection is reused and its items arrive through Add and get
            /// subscribed. No handler attached to the original input is carried over.
            /// </summary>
            public LogicInput Clone()
            {
                string strPara = JsonConvert.SerializeObject(this);
                return JsonConvert.DeserializeObject<LogicInput>(strPara);
            }
        }
    }
}
