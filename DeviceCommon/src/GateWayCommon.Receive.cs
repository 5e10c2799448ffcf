/*
 * Takes a reply the gateway sent to one of GateWayCommon's read requests into the gateway's
 * lists: the driver configuration read (by the kind of driver being read), the room bindings and
 * the group controls. The replies carry the same "objects" as the requests that write them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using Newtonsoft.Json;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// Takes one gateway reply. If the gateway, topic or content is null, or the trimmed
        /// content does not start with "{", the reply is dropped. Otherwise the topic picks which
        /// of the gateway's lists the reply replaces or merges into. Any exception while parsing or
        /// copying is only written to debug output, and the lists keep whatever state they had
        /// reached.
        /// </summary>
        public static void Gateway_receiveEvent(GateWayCommon gateway, string strTopic, string strContext, AppSession session = null)
        {
            if (gateway == null || strTopic == null || strContext == null || !strContext.Trim().StartsWith("{"))
                return;
            try
            {
                if (strTopic == readDriverconfigTopic)
                {
                    // The driver-config reply is parsed by the gateway's current
                    // GatewayTypeEnumTmp. A type not handled below leaves every list unchanged.
                    if (gateway.GatewayTypeEnumTmp == GatewayTypeEnum.KNX)
                    {
                        AddDeviceDBKNX knx = JsonConvert.DeserializeObject<AddDeviceDBKNX>(strContext);
                        // KNX and BUS replies are merged by sid through TakeObjects, so a
                        // single-scene read touches only that scene's entries.
                        if (knx != null && knx.objects != null)
                            TakeObjects(gateway, gateway.myAddDeviceDBToGWDriverKnx.objects, knx.objects, p => p.sid);
                    }
                    else if (gateway.GatewayTypeEnumTmp == GatewayTypeEnum.BUS)
                    {
                        AddDeviceDBBUS bus = JsonConvert.DeserializeObject<AddDeviceDBBUS>(strContext);
                        if (bus != null && bus.objects != null)
                            TakeObjects(gateway, gateway.myAddDeviceDBToGWDriverBus.objects, bus.objects, p => p.sid);
                    }
                    else if (gateway.GatewayTypeEnumTmp == GatewayTypeEnum.AI)
                    {
                        AddDeviceDBAIPlus ai = JsonConvert.DeserializeObject<AddDeviceDBAIPlus>(strContext);
                        // An AI reply replaces the whole stored object instead of merging entries
                        // by sid.
                        if (ai != null)
                            gateway.myAddDeviceDBToGWDriverAiPlus = ai;
                    }
                    else if (gateway.GatewayTypeEnumTmp == GatewayTypeEnum.ThirdPartDriver)
                    {
                        AKCurtainMotor driver = JsonConvert.DeserializeObject<AKCurtainMotor>(strContext);
                        // A third-party reply updates only the first config flagged
                        // isDriverConfig. With no such config, the reply is ignored.
                        AKCurtainMotor current = gateway.myCommonDriverConfig.Where(p => p != null && p.isDriverConfig).FirstOrDefault();
                        if (driver != null && current != null)
                            current.objects = driver.objects;
                    }
                }
                else if (strTopic == getRoomBindListTopic)
                {
                    HomeBindList binds = JsonConvert.DeserializeObject<HomeBindList>(strContext);
                    if (binds != null)
                    {
                        // The bindings are cleared and refilled in reply order, so the reply has
                        // to carry the full list.
                        gateway.myHomeBindList.objects.Clear();
                        foreach (HomeBind item in binds.objects)
                            gateway.myHomeBindList.objects.Add(item);
                    }
                }
                else if (strTopic == strReadGroupControlList)
                {
                    GroupControlStruct groups = JsonConvert.DeserializeObject<GroupControlStruct>(strContext);
                    if (groups != null)
                    {
                        // Like the room bindings, the group controls are replaced wholesale by the
                        // reply's list.
                        gateway.myGroupControl.objects.Clear();
                        foreach (GroupControlObjectStructWhitFlag item in groups.objects)
                            gateway.myGroupControl.objects.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// 读回的驱动功能放入列表：只读一个场景时只换掉这个sid的，否则整个列表换成读回的
        /// </summary>
        private static void TakeObjects<T>(GateWayCommon gateway, ObservableCollection<T> list, IEnumerable<T> read, Func<T, string> sid)
        {
            if (gateway.isReadSceneConfig)
            {
                // ToList takes a snapshot, so entries can be removed from the ObservableCollection
                // while the matches are enumerated. Every removal and add raises a change event.
                foreach (T item in list.Where(p => p != null && sid(p) == gateway.CurrentReadSceneSid).ToList())
                    list.Remove(item);
                // In scene mode, reply entries for other sids are ignored. Example: list [B, A],
                // reply [A2, C], current sid A gives [B, A2].
                foreach (T item in read.Where(p => p != null && sid(p) == gateway.CurrentReadSceneSid))
                    list.Add(item);
            }
            else
            {
                // Outside scene mode, the list ends up exactly as the reply lists it, null entries
                // included.
                list.Clear();
                foreach (T item in read)
                    list.Add(item);
            }
        }
    }
}
