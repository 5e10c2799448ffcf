/*
 * Maintains a gateway's oid and sid lists for bus devices, editing the gateway object's lists in
 * place. GetOidString finds or creates a device's oid entry and refreshes its info. GetSidObject
 * builds on it: it makes a sid for a function or a dry contact, registers it in SidLists, and can
 * add it to a scene, a group control or a logic output. The two check methods tidy OidLists. One
 * merges entries that share an address and rewrites the affected sids in sids, scenes and logic;
 * the other drops unused entries for devices in the project. FormingNewSceneid builds a scene id
 * string.
 */
using CommonUserControl;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DeviceCommon
{
    /// <summary>
    /// Json 文件数据转换成系统数据通用类
    /// </summary>
    public partial class CommonFunction
    {
        /// <summary>
        /// 设备的Oid列表
        /// </summary>
        /// <param name="project"></param>
        /// <param name="GateWayCommonTmp"></param>
        /// <param name="tmpDevice"></param>
        /// <returns></returns>
        public static string GetOidString(ProjectStruct project, GateWayCommon GateWayCommonTmp,
            DeviceBasic tmpDevice)
        {
            // An empty string is returned when tmpDevice is null, and GetSidObject treats "" as
            // having no oid.
            string sid = "";
            GateWayCommon.oidObject m_OidListTmp = null;

            if (tmpDevice != null)
            {
                m_OidListTmp = null;
                // The MQTT gateway keys oids by address: subnet and device ID as two hex digits
                // each, compared ignoring case. For example, subnet 1 and device 20 give "0114".
                if (project.GateWayCommonForMQTTGateway.Equals(GateWayCommonTmp))
                {
                    string strAddressTmp = tmpDevice.SubnetID.ToString("X2") + tmpDevice.DeviceID.ToString("X2");
                    // An entry with that address is reused, so the device keeps its oid across
                    // calls.
                    if (GateWayCommonTmp.OidLists.objects.Where(P => (P.addresses != null) && P.addresses.ToLower() == strAddressTmp.ToLower()).Count() > 0)
                    {
                        m_OidListTmp = GateWayCommonTmp.OidLists.objects.Where(P => (P.addresses != null) && P.addresses.ToLower() == strAddressTmp.ToLower()).FirstOrDefault();
                    }
                    else
                    {
                        // A new oid is made from the device and appended; its address and info are
                        // filled in below.
                        m_OidListTmp = new GateWayCommon.oidObject();
                        m_OidListTmp.oid = GateWayCommon.CreatNewDeviceOid(tmpDevice);
                        GateWayCommonTmp.OidLists.objects.Add(m_OidListTmp);
                    }
                }
                else
                {
                    // existssid is a deferred query, so each Contains below scans the current
                    // SidLists.
                    var existssid = GateWayCommonTmp.SidLists.objects.Select(p => p.sid);

                    {

                        if (GateWayCommonTmp.myAddDeviceDBToGWDriverBus.objects.Count > 0)
                        {
                            foreach (var temp in GateWayCommonTmp.myAddDeviceDBToGWDriverBus.objects)
                            {
                                if (temp.src != null)
                                {                        //BUSPro设备如果已添加过，优先使用旧的oid
                                    // Other gateways reuse an oid from a driver-bus object. The
                                    // object's src must be "buspro" and its sid must already be in
                                    // SidLists. Its net_id/dev_id, on the object or in its attrs,
                                    // must be one or two hex digits equal to this device's subnet
                                    // and device IDs. Because && binds tighter than ||, either id
                                    // pair may match.
                                    if (temp.src == "buspro" && existssid.Contains(temp.sid))
                                        if (temp.net_id != null && temp.dev_id != null && temp.net_id != "" && temp.dev_id != "" && temp.net_id.Length <= 2 &&
                                     temp.dev_id.Length <= 2 && ControlCommonFunction.IsHexString(temp.net_id) &&
                                     ControlCommonFunction.IsHexString(temp.dev_id) &&
                                     Convert.ToByte(temp.net_id, 16) == tmpDevice.SubnetID && Convert.ToByte(temp.dev_id, 16) == tmpDevice.DeviceID ||
                                     temp.attrs != null && temp.attrs.net_id != null && temp.attrs.dev_id != null && temp.attrs.net_id != "" && temp.attrs.dev_id != "" && temp.attrs.net_id.Length <= 2 &&
                                     temp.attrs.dev_id.Length <= 2 && ControlCommonFunction.IsHexString(temp.attrs.net_id) &&
                                     ControlCommonFunction.IsHexString(temp.attrs.dev_id) &&
                                     Convert.ToByte(temp.attrs.net_id, 16) == tmpDevice.SubnetID && Convert.ToByte(temp.attrs.dev_id, 16) == tmpDevice.DeviceID)
                                        {
                                            // The oid is the first 16 characters of the matched
                                            // sid, which must therefore be at least 16 long. The
                                            // entry with that oid is reused, or one is added.
                                            m_OidListTmp = GateWayCommonTmp.OidLists.objects.Where(P => P.oid == temp.sid.Substring(0, 16)).FirstOrDefault();
                                            if (m_OidListTmp == null)
                                            {
                                                m_OidListTmp = new GateWayCommon.oidObject();
                                                m_OidListTmp.oid = temp.sid.Substring(0, 16); ;
                                                GateWayCommonTmp.OidLists.objects.Add(m_OidListTmp);
                                            }
                                            // The first matching driver object decides.
                                            break;
                                        }
                                }
                            }
                        }

                        // With no match, a fresh oid is made, as in the MQTT case.
                        if (m_OidListTmp == null)
                        {
                            m_OidListTmp = new GateWayCommon.oidObject();
                            m_OidListTmp.oid = GateWayCommon.CreatNewDeviceOid(tmpDevice);
                            GateWayCommonTmp.OidLists.objects.Add(m_OidListTmp);
                        }
                    }



                }
                if (m_OidListTmp != null)
                {
                    // Device info is rewritten on every call, for found and new entries alike. The
                    // MAC loses '.' and ',' and is upper-cased, so "a1.b2,c3" becomes "A1B2C3".
                    m_OidListTmp.device_mac = tmpDevice.MAC.Replace(".", "").Replace(",", "").ToUpper();
                    m_OidListTmp.addresses = tmpDevice.SubnetID.ToString("X2") + tmpDevice.DeviceID.ToString("X2");
                    m_OidListTmp.device_model = tmpDevice.strModel;
                    m_OidListTmp.device_name =tmpDevice.Remark;
                    m_OidListTmp.hw_version = tmpDevice.strDescription;
                    sid = m_OidListTmp.oid;
                    // Clearing the delete flag revives an entry that was marked for deletion, and
                    // isSaveOidInfo marks it for saving.
                    m_OidListTmp.isDeletOidInfo = false;
                    m_OidListTmp.isSaveOidInfo = true;
                }
            }
            return sid;
        }

        /// <summary>
        /// 面板 开关 插座检测Oid地址一致的逻辑
        /// </summary>
        /// <param name="GateWayCommonTmp"></param>
        public static void CheckOnePortGatewayOidAddressSame(GateWayCommon GateWayCommonTmp)
        {
            // Any exception goes to debug output and ends the pass, leaving the lists as far as
            // they had been changed.
            try
            {
                //具有相同oid地址的对象
                foreach (var temp in GateWayCommonTmp.OidLists.objects.ToList())
                {
                    List<GateWayCommon.oidObject> tmpList = new List<GateWayCommon.oidObject>();

                    if (temp != null && GateWayCommonTmp.OidLists.objects.Contains(temp))
                    {
                        // Only 4-character addresses are compared, ignoring case; the entry met
                        // first in list order is kept and later ones count as its duplicates.
                        if (temp.addresses != null && temp.addresses != "" && temp.addresses.Length == 4)
                        {
                            foreach (var tmpOid in GateWayCommonTmp.OidLists.objects)
                            {
                                if (tmpOid != null)
                                {
                                    if (tmpOid.addresses != null && tmpOid.Equals(temp) == false)
                                    {
                                        //具有相同oid地址的对象
                                        if (temp.addresses.ToUpper() == tmpOid.addresses.ToUpper())
                                        {
                                            tmpList.Add(tmpOid);
                                        }
                                    }
                                }
                            }

                            if (tmpList.Count > 0)
                            {
                                foreach (var tmp in tmpList)
                                {
                                    // A duplicate that no sid references is removed. A referenced
                                    // one keeps its place in OidLists, but its sids move to the
                                    // kept oid.
                                    if (GateWayCommonTmp.SidLists.objects.Where(p => p.oid == tmp.oid).Count() == 0)
                                    {
                                        GateWayCommonTmp.OidLists.objects.Remove(tmp);
                                    }
                                    else
                                    {
                                        foreach (var tmpSid in GateWayCommonTmp.SidLists.objects)
                                        {
                                            if (tmpSid.oid == tmp.oid)
                                            {
                                                // The new sid replaces the old oid text inside the
                                                // sid with the kept oid. Scenes and logic are
                                                // rewritten first, while tmpSid.sid still holds the
                                                // old value to match on.
                                                string tmpNewSid = tmpSid.sid.Replace(tmpSid.oid, temp.oid);
                                                //更新场景的SID
                                                foreach (var tmpScene in GateWayCommonTmp.SceneLists.objects)
                                                {
                                                    foreach (var tmpFunc in tmpScene.functions)
                                                    {
                                                        if (tmpFunc.sid == tmpSid.sid)
                                                        {
                                                            tmpFunc.sid = tmpNewSid;
                                                            // Only the first matching function in each scene is
                                                            // changed.
                                                            break;
                                                        }
                                                    }
                                                }
                                                //更新逻辑的SID
                                                foreach (var tmpResponse in GateWayCommonTmp.LogicResponse.objects)
                                                {
                                                    foreach (var tmpResponseTmp in tmpResponse.input)
                                                    {
                                                        if (tmpResponseTmp.sid == tmpSid.sid)
                                                        {
                                                            tmpResponseTmp.sid = tmpNewSid;
                                                            // Likewise, only the first matching input and the
                                                            // first matching output of each logic are changed.
                                                            break;
                                                        }
                                                    }
                                                    foreach (var tmpResponseTmp in tmpResponse.output)
                                                    {
                                                        if (tmpResponseTmp.sid == tmpSid.sid)
                                                        {
                                                            tmpResponseTmp.sid = tmpNewSid;
                                                            break;
                                                        }
                                                    }
                                                }
                                                // Assigned last, because the matching above needs
                                                // the old sid.
                                                tmpSid.sid = tmpNewSid;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            { System.Diagnostics.Debug.WriteLine(e.ToString()); }
        }

        /// <summary>
        /// Link网关Oid检测及相同Oid地址处理
        /// </summary>
        /// <param name="ProjectCommonTmp"></param>
        /// <param name="GateWayCommonTmp"></param>
        public static void CheckLinkGatewayOidAddress(ProjectStruct ProjectCommonTmp, GateWayCommon GateWayCommonTmp)
        {
            try
            {
                // The loop walks backwards so RemoveAt(i) does not shift entries that are still to
                // be visited.
                for (int i = GateWayCommonTmp.OidLists.objects.Count - 1; i >= 0; i--)//由于OID数量很多，故采用for，提高数据处理速度
                {
                    GateWayCommon.oidObject tmp = GateWayCommonTmp.OidLists.objects[i];
                    bool shouldCheck = true;
                    // Oids whose upper-cased src equals the inverter string, and oids listed in
                    // the gateway's slaver_list, are never removed here.
                    if (tmp.src != null && (tmp.src.ToUpper() == "GSE_MIS_INVETER"))
                    {
                        shouldCheck = false;// 逆变器Oid地址不检测
                    }
                    else if (GateWayCommonTmp.objects.slaver_list != null && GateWayCommonTmp.objects.slaver_list.Count > 0 &&
                       GateWayCommonTmp.objects.slaver_list.Where(p => p != null && p.oid == tmp.oid).Count() > 0
                       )//网关副协议检测时Oid地址不参与判断（因为前面已经处理）
                    {
                        shouldCheck = false;
                    }
                    if (shouldCheck)
                    {
                        // Candidates are top-level entries (no parentOid) with a 4-character
                        // address that are not the gateway's own oid.
                        if (tmp.addresses != null && tmp.addresses.Length == 4 &&
                            tmp.parentOid == null && tmp.oid != GateWayCommonTmp.objects.oid)
                        {
                            // The entry must belong to a project device. Its MAC, normalized as in
                            // GetOidString, or its non-blank model must match a device in the
                            // list, so a model match accepts any device of that model.
                            if (((tmp.device_mac != null) && ProjectCommonTmp.myDeviceList.Where(p => p.MAC.Replace(",", "").Replace(".", "").ToUpper() == tmp.device_mac.ToUpper()).Count() > 0) ||
                                ((tmp.device_model != null) && (tmp.device_model.Trim() != "") && ProjectCommonTmp.myDeviceList.Where(p => p.strModel.ToUpper() == tmp.device_model.ToUpper()).Count() > 0))//Oid地址的设备MAC或型号在设备列表中
                            {
                                // The entry is removed only when no sid without the delete flag
                                // references it, so sids flagged for deletion do not keep their
                                // oid.
                                if (!(GateWayCommonTmp.SidLists.objects.Where(p => p.isDeleteSidInfo == false && p.oid == tmp.oid).Count() > 0))//Oid地址对应Sid列表中不包含该Oid
                                {
                                    GateWayCommonTmp.OidLists.objects.RemoveAt(i);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            { System.Diagnostics.Debug.WriteLine(e.ToString()); }
        }

        /// <summary>
        /// Builds the id by concatenation: a fixed prefix, the string ConvertIntToByteArray derives
        /// from ConvertDateTimeLong's value, fixed fields, SceneID as hex, and a last field chosen
        /// by isLoacalScene.
        /// </summary>
        public static String FormingNewSceneid(int SceneID, bool isLoacalScene)
        {
            string strSceneID = "";
            long longseconds = ConvertDateTimeLong();
            string strseconds = "";
            ConvertIntToByteArray(longseconds, ref strseconds);
            string strMac = "020103" + strseconds;
            strSceneID = strMac;
            strSceneID += "0A";
            strSceneID += "0A01";
            // X4 gives at least four hex digits, so 10 becomes "000A". Values above 0xFFFF add
            // digits, and negative values give eight.
            strSceneID += SceneID.ToString("X4");
            if (isLoacalScene) strSceneID += "0A01";
            else strSceneID += "1100";
            return strSceneID;
        }

        /// <summary>
        /// 获得一个GateWayCommon.sidObject,根据生命对象默认参数设置
        /// </summary>
        /// <param name="KNXProjectStructTmp"></param>
        /// <param name="GateWayCommonTmp"></param>
        /// <param name="tmpDevice"></param>
        /// <param name="FunctionTmp"></param>
        /// <returns></returns>
        public static GateWayCommon.sidObject GetSidObject(ProjectStruct KNXProjectStructTmp, GateWayCommon GateWayCommonTmp,
     DeviceBasic tmpDevice, FunctionBasic FunctionTmp, string strName,
            int iSensorType, int DryContactID, bool isSetParam = false, int bytParam = 0, int bytParam2 = 0,
            int TargetChooseBitEnable = 0, byte[] ChooseBitParam1 = null, bool isSetScene = false, GateWayCommon.sceneObj sceneObjTmp = null,
            ControlTargets.TargetValueEnum TargetValueEnumTmp = ControlTargets.TargetValueEnum.ON, GateWayCommon.LogicObject LogicObjectTmp = null,
            GateWayCommon.GroupControlObjectStructWhitFlag GroupControlObjectTmp = null)
        {
            GateWayCommon.sidObject tmpSid = null;
            // Virtual devices get no sid, and null is returned before any oid work.
            if (tmpDevice as VirtualDeviceBasic != null) return null;
            bool isGroup = false;
            // isGroup is true whenever the gateway's spkType is set. It steers spk choice and
            // attribute setup below.
            if (GateWayCommonTmp.objects.spkType != null) isGroup = true;
            tmpSid = null;
            // GetOidString has side effects: it may add an oid entry and refresh device info even
            // when no sid results.
            string gatewayOid = CommonFunction.GetOidString(KNXProjectStructTmp, GateWayCommonTmp, tmpDevice);
            if (gatewayOid != "")
            {
                // Only a 16-character oid goes on; otherwise null is returned.
                if (gatewayOid.Length == 16)
                {
                    if (FunctionTmp != null)
                    {
                        // Target templates return null, after the oid work above has already
                        // happened.
                        if (FunctionTmp as TargetTemplate != null) return null;

                        tmpSid = new GateWayCommon.sidObject();
                        tmpSid.sid = GateWayCommon.FormingNewSid(gatewayOid, FunctionTmp, tmpDevice, 0, 1);
                        tmpSid.src = "buspro";
                        GateWayCommon.SetSidSpk(tmpDevice, FunctionTmp, 0, tmpSid, isGroup);
                        // When SetSidSpk leaves spk empty, the sid is not registered. It is still
                        // returned, though, and can reach the scene, group and logic steps below.
                        if (tmpSid.spk != null && tmpSid.spk != "")
                        {
                            tmpSid.name = strName;
                            if (tmpDevice != null)
                            {
                                if (CoolMasterDeviceTypeList.CLModuleWithNet.Contains(tmpDevice.DeviceType) && FunctionTmp is ThirdPartAC)
                                {
                                    // For the listed module types with a ThirdPartAC function, the
                                    // name is replaced by the group ID byte and the config bytes,
                                    // each decoded as text with Encoding.Default and joined by
                                    // '-'.
                                    string Gourpid = Encoding.Default.GetString(new byte[] { (FunctionTmp as ThirdPartAC).CoolMasterGroupID });//数值0-15，大于9的是英文 A、B ...
                                    string id = Encoding.Default.GetString((FunctionTmp as ThirdPartAC).ThirdPartConfig.ToArray());
                                    tmpSid.name = Gourpid + "-" + id;
                                }
                            }
                            // A new sid is flagged isNewAddSid and added. An existing entry is not
                            // replaced, only revived when flagged for deletion. The object
                            // returned is then the fresh one, not the stored entry.
                            if (GateWayCommonTmp.SidLists.objects.Where(p => p.sid == tmpSid.sid).Count() <= 0)
                            {
                                tmpSid.isNewAddSid = true;
                                GateWayCommonTmp.SidLists.objects.Add(tmpSid);
                            }
                            else
                            {
                                GateWayCommon.sidObject tmpSidObjectOfList = GateWayCommonTmp.SidLists.objects.Where(p => p.sid == tmpSid.sid).FirstOrDefault();
                                if (tmpSidObjectOfList.isDeleteSidInfo == true)
                                {
                                    tmpSidObjectOfList.isDeleteSidInfo = false;
                                }
                            }
                            // Device types in the listed panel group pass true as the last
                            // argument to CheckSidObjectAttribut.
                            if (DLPPanelDeviceTypeList.mintDLPWithContSeconeStep.Contains(tmpDevice.DeviceType)) GateWayCommon.CheckSidObjectAttribut(tmpSid, isGroup, null, "", null, true);
                            else GateWayCommon.CheckSidObjectAttribut(tmpSid, isGroup, null, "", null);
                            SysFunctionRoomGuidToGatewaySidZone(KNXProjectStructTmp, FunctionTmp, GateWayCommonTmp, tmpSid);
                            // Zone sync and driver objects are applied to the fresh object even
                            // when a stored entry with the same sid already exists.
                            AddBusproDriversObejects(GateWayCommonTmp, tmpDevice, FunctionTmp, tmpSid);
                        }
                    }
                    else
                    {
                        //干触点类型
                        if (!(iSensorType == 0 || iSensorType == 0xFFFF))
                        {
                            string gatewaySensorIDTmp = "";
                            {
                                tmpSid = new GateWayCommon.sidObject();
                                // DryContactID keeps sids of different contacts on one device
                                // distinct.
                                tmpSid.sid = GateWayCommon.FormingNewSid(gatewayOid, null, tmpDevice, iSensorType, DryContactID);
                                GateWayCommon.SetSidSpk(tmpDevice, null, iSensorType, tmpSid, isGroup);
                                if (tmpSid.spk != null && tmpSid.spk != "")
                                {
                                    tmpSid.src = "buspro";
                                    // gatewaySensorIDTmp stays empty, so the default name is the
                                    // device Remark, and a non-blank strName overrides it.
                                    tmpSid.name = tmpDevice.Remark + gatewaySensorIDTmp;
                                    if ((strName != null) && strName.Trim() != "") tmpSid.name = strName;
                                    GateWayCommon.CheckSidObjectAttribut(tmpSid, isGroup, null, "", null);
                                    if (GateWayCommonTmp.SidLists.objects.Where(p => p.sid == tmpSid.sid).Count() <= 0)
                                    {
                                        tmpSid.isNewAddSid = true;
                                        GateWayCommonTmp.SidLists.objects.Add(tmpSid);
                                    }
                                    else
                                    {
                                        GateWayCommon.sidObject tmpSidObjectOfList = GateWayCommonTmp.SidLists.objects.Where(p => p.sid == tmpSid.sid).FirstOrDefault();
                                        if (tmpSidObjectOfList.isDeleteSidInfo == true)
                                        {
                                            tmpSidObjectOfList.isDeleteSidInfo = false;
                                        }
                                    }
                                    AddBusproDriversObejects(GateWayCommonTmp, tmpDevice, null, tmpSid, DryContactID);
                                }
                            }
                        }
                    }
                    // The scene, group and logic steps need isSetScene and a non-null sid; one
                    // call can perform all three.
                    if (isSetScene && sceneObjTmp != null && tmpSid != null)
                    {
                        SetSeneFunction(sceneObjTmp, tmpSid, TargetValueEnumTmp, isSetParam, bytParam, bytParam2, TargetChooseBitEnable, ChooseBitParam1);
                    }
                    // The group gets the sid only once; adding it sets isSave.
                    if (isSetScene && GroupControlObjectTmp != null && tmpSid != null && GroupControlObjectTmp.sids.Where(p => p.sid == tmpSid.sid).Count() == 0)
                    {
                        GroupControlObjectTmp.sids.Add(new GateWayCommon.GroupControlSidsStruct() { sid = tmpSid.sid, spk = tmpSid.spk });
                        GroupControlObjectTmp.isSave = true;
                    }
                    if (isSetScene && LogicObjectTmp != null && tmpSid != null)
                    {

                        GateWayCommon.LogicOutput tmpLogOut = new GateWayCommon.LogicOutput();
                        // An existing logic output for this sid is reused and its status list
                        // rebuilt, so repeat calls replace its conditions instead of adding to
                        // them.
                        if (LogicObjectTmp.output.Where(p => p.sid == tmpSid.sid).Count() > 0)
                        {
                            tmpLogOut = LogicObjectTmp.output.Where(p => p.sid == tmpSid.sid).FirstOrDefault();
                        }
                        else
                        {
                            tmpLogOut.sid = tmpSid.sid;
                            LogicObjectTmp.output.Add(tmpLogOut);
                        }
                        tmpLogOut.status.Clear();
                        tmpLogOut.target_type = "1";
                        if (tmpSid.attributes.Count > 0)
                        {
                            // Each attribute becomes a status entry with comparator "=" only when
                            // its key is in the output list for the spk's family. Families not
                            // listed keep every key.
                            for (int i = 0; i < tmpSid.attributes.Count; i++)
                            {
                                var temp = tmpSid.attributes[i];
                                GateWayCommon.InputFunction tmpInter = new GateWayCommon.InputFunction();
                                tmpInter.key = temp.key;
                                tmpInter.comparator = "=";
                                if (tmpSid.spk.StartsWith("light"))
                                {
                                    if (!CommonHelper.LightOutput.Contains(temp.key))
                                        continue;
                                }
                                else if (tmpSid.spk == "panel.socket" || tmpSid.spk == "electrical.socket" || tmpSid.spk == "other.common" || tmpSid.spk == "other.switch.altevo" || tmpSid.spk == "other.switch_water.altevo" || tmpSid.spk == "other.switch_electric.altevo" ||
                                    tmpSid.spk == "other.series")
                                {
                                    if (!CommonHelper.SocketOutput.Contains(temp.key))
                                        continue;
                                }
                                else if (tmpSid.spk.StartsWith("curtain"))
                                {
                                    if (!CommonHelper.CurtainOutput.Contains(temp.key))
                                        continue;

                                    //MIOT窗帘特殊处理
                                    if (tmpSid.attributes.Where(p => p.key == "on_off").Count() > 0
                                        && tmpSid.attributes.Where(p => p.key == "percent").Count() > 0)//存在
                                    {
                                        if (temp.key == "on_off") { continue; }
                                    }
                                }
                                else if (tmpSid.spk.StartsWith("sensor"))
                                {
                                    // This sensor spk gets no status entries at all.
                                    if (tmpSid.spk == "sensor.renveto_mmw_pose")
                                    {
                                        continue;
                                    }
                                    else if (!CommonHelper.SensorOutput.Contains(temp.key))
                                        continue;
                                }
                                else if (tmpSid.spk.StartsWith("ac") || tmpSid.spk == "hvac.ac" || tmpSid.spk == "acst.ac" || tmpSid.spk == "hvac.cac" || tmpSid.spk == "acst.parent")
                                {
                                    // For "acst.ac", on_off is always skipped, whatever ACOutput
                                    // holds.
                                    if(tmpSid.spk == "acst.ac" && temp.key == "on_off")
                                    {
                                        continue;
                                    }
                                    else if (!CommonHelper.ACOutput.Contains(temp.key))
                                        continue;
                                }
                                else if (tmpSid.spk.StartsWith("floorHeat") || tmpSid.spk == "hvac.floorHeat")
                                {
                                    if (!CommonHelper.FHOutput.Contains(temp.key))
                                        continue;
                                }
                                else if (tmpSid.spk.StartsWith("music") || tmpSid.spk == "av.music")
                                {
                                    if (!CommonHelper.MusicOutput.Contains(temp.key))
                                        continue;
                                }
                                else if (tmpSid.spk.StartsWith("airFresh") || tmpSid.spk == "hvac.airFresh" || tmpSid.spk == "hvac.airFresh.altevo")
                                {
                                    if (!CommonHelper.FreshAirOutput.Contains(temp.key))
                                        continue;
                                }
                                else if (tmpSid.spk == "energy.inverter")
                                {
                                    if (!CommonHelper.EnergyInverterOutput.Contains(temp.key))
                                        continue;
                                }
                                else if (tmpSid.spk == "ir.tv")
                                {
                                    if (!CommonHelper.IrTvOutput.Contains(temp.key))
                                        continue;
                                }
                                else if (tmpSid.spk == "electrical.tv.hisense")
                                {
                                    if (!CommonHelper.HisenseTvOutput.Contains(temp.key))
                                        continue;
                                }
                                // SetInputFunctionDefaulValue fills the entry from
                                // TargetValueEnumTmp and the byte parameters. The group flag is
                                // computed the same way as isGroup.
                                SetInputFunctionDefaulValue(GateWayCommonTmp.objects.spkType != null, TargetValueEnumTmp, tmpInter, tmpSid, temp, isSetParam, bytParam, bytParam2, TargetChooseBitEnable, ChooseBitParam1);
                                tmpLogOut.status.Add(tmpInter);
                            }
                        }
                        else
                        {
                            // A sid without attributes gets a single string condition, on_off =
                            // off.
                            GateWayCommon.InputFunction tmpInter = new GateWayCommon.InputFunction();
                            tmpInter.key = "on_off";
                            tmpInter.value = "off";
                            tmpInter.data_type = "string";
                            tmpInter.comparator = "=";
                            tmpLogOut.status.Add(tmpInter);
                        }
                    }
                }

            }
            // Null results come from a virtual device, an empty or non-16-character oid, a target
            // template, or a sensor type of 0 or 0xFFFF.
            return tmpSid;
        }
    }
}
