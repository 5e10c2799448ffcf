/*
 * A bus function as an object (sid) of the gateway: its entry in the gateway's buspro driver
 * (net id, device id, channel in hex), its room, the value each attribute takes in a gateway
 * scene or logic output for a key's target (on/off, a level, an enumerated mode), the way back
 * from a scene's status to a target's parameters, and the bus function a sid stands for.
 */
using System;
using System.Linq;
using static DeviceCommon.ControlTargets;

namespace DeviceCommon
{
    public partial class CommonFunction
    {
        /// <summary>
        /// 把对象加进（或更新到）网关的 buspro 驱动：子网ID、设备ID、回路号；
        /// 有设备/回路时取它们的地址，否则用 channel、netId、devId
        /// </summary>
        public static void AddBusproDriversObejects(GateWayCommon GateWayCommonTmp, DeviceBasic tmpDevice, FunctionBasic FunctionTmp, GateWayCommon.sidObject tmpSid,
            int channel = 1, int netId = 0, int devId = 0)
        {
            // Without a gateway or sid there is nothing to update. A given device or function
            // supplies the address; otherwise the numeric arguments do, so a call with no device
            // and the defaults addresses channel 1 of 0/0.
            if (GateWayCommonTmp == null || tmpSid == null) return;
            byte net = tmpDevice != null ? tmpDevice.SubnetID : (byte)netId;
            byte dev = tmpDevice != null ? tmpDevice.DeviceID : (byte)devId;
            byte ch = FunctionTmp != null ? (byte)FunctionTmp.LoopID : (byte)channel;

            // Entries are matched by sid, so calling again for the same sid updates its entry in
            // place instead of adding a second one.
            var objects = GateWayCommonTmp.myAddDeviceDBToGWDriverBus.objects;
            GateWayCommon.AddDeviceDBBUSObjects tmpAdd = objects.Where(p => p != null && p.sid == tmpSid.sid).FirstOrDefault();
            if (tmpAdd == null)
            {
                tmpAdd = new GateWayCommon.AddDeviceDBBUSObjects();
                objects.Add(tmpAdd);
            }
            tmpAdd.sid = tmpSid.sid;
            tmpAdd.spk = tmpSid.spk;
            tmpAdd.src = "buspro";
            tmpAdd.name = tmpSid.name;
            // Addresses are written as two uppercase hex digits: subnet 1, device 100 and loop 3
            // become "01", "64" and "03". The attrs object repeats the same three strings.
            tmpAdd.net_id = net.ToString("X2");
            tmpAdd.dev_id = dev.ToString("X2");
            tmpAdd.channel = ch.ToString("X2");
            if (tmpAdd.attrs == null)
                tmpAdd.attrs = new GateWayCommon.BusDriverObjectattrs();
            tmpAdd.attrs.net_id = tmpAdd.net_id;
            tmpAdd.attrs.dev_id = tmpAdd.dev_id;
            tmpAdd.attrs.channel = tmpAdd.channel;
            // The driver list is flagged for saving on every call, even when no value changed.
            GateWayCommonTmp.myAddDeviceDBToGWDriverBus.isSaveAddDeviceDBBUSInfo = true;
        }

        /// <summary>
        /// 回路所在房间（BuildingGuid）作为对象的房间 uid
        /// </summary>
        public static void SysFunctionRoomGuidToGatewaySidZone(ProjectStruct KNXProjectStructTmp, FunctionBasic FunctionTmp, GateWayCommon GateWayCommonTmp, GateWayCommon.sidObject tmpSid)
        {
            // A function without a room leaves the sid's room list untouched.
            if (FunctionTmp == null || tmpSid == null || FunctionTmp.RoomGuid == Guid.Empty) return;
            if (tmpSid.uids == null)
                tmpSid.uids = new System.Collections.Generic.List<string>();
            string uid = FunctionTmp.RoomGuid.ToString();
            // When the room is already listed, nothing changes and no flag is set. Otherwise the
            // list is replaced by this one room and the sid is marked for saving.
            if (!tmpSid.uids.Contains(uid))
            {
                tmpSid.uids.Clear();
                tmpSid.uids.Add(uid);
                tmpSid.isSaveInfo = true;
            }
        }

        /// <summary>
        /// 逻辑输出的一个属性取目标的值
        /// </summary>
        public static void SetInputFunctionDefaulValue(bool isGroup, TargetValueEnum TargetValueEnumTmp, GateWayCommon.InputFunction tmpInter, GateWayCommon.sidObject tmpSid,
            UploadProjectInfoToClound.Function temp, bool isSetParam, int bytParam, int bytParam2, int TargetChooseBitEnable = 0, byte[] ChooseBitParam1 = null)
        {
            // The value follows the same rules as scene values, and the data type comes from the
            // attribute definition.
            tmpInter.value = GetSidKeyValue(tmpSid, temp, TargetValueEnumTmp, isSetParam, bytParam, bytParam2, ChooseBitParam1);
            tmpInter.data_type = GetSidKeyDataType(temp);
        }

        /// <summary>
        /// 场景中的一个属性取目标的值
        /// </summary>
        public static void SetSceneFunctionValue(GateWayCommon.sidObject temp, string key, GateWayCommon.statusObj statusObjtemp, TargetValueEnum TargetValueEnumTmp,
            bool isSetParam, int bytParam, int bytParam2, int TargetChooseBitEnable = 0, byte[] ChooseBitParam1 = null)
        {
            // If the sid has no attribute with this key, f is null and the value falls back to
            // plain on or off.
            UploadProjectInfoToClound.Function f = temp.attributes.Where(p => p.key == key).FirstOrDefault();
            statusObjtemp.key = key;
            statusObjtemp.value = GetSidKeyValue(temp, f, TargetValueEnumTmp, isSetParam, bytParam, bytParam2, ChooseBitParam1);
        }

        /// <summary>
        /// ON, SwitchOn and FunctionOpen count as switching on; every other target value counts as
        /// off.
        /// </summary>
        static bool IsOnTargetValue(TargetValueEnum TargetValueEnumTmp)
        {
            return TargetValueEnumTmp == TargetValueEnum.ON || TargetValueEnumTmp == TargetValueEnum.SwitchOn || TargetValueEnumTmp == TargetValueEnum.FunctionOpen;
        }

        /// <summary>
        /// Air conditioner spk values: anything starting with "ac", plus "hvac.ac" and "hvac.cac".
        /// </summary>
        static bool IsACSpk(string spk)
        {
            return spk != null && (spk.StartsWith("ac") || spk == "hvac.ac" || spk == "acst.ac" || spk == "hvac.cac" || spk == "acst.parent");
        }

        /// <summary>
        /// 属性的数据类型：没有时开关/枚举为 string，其余为 number
        /// </summary>
        static string GetSidKeyDataType(UploadProjectInfoToClound.Function f)
        {
            // An explicit data_type wins. Without one, a brightness attribute with no enumerations
            // is "number" and on_off is "string".
            if (f == null) return "string";
            if (!string.IsNullOrEmpty(f.data_type)) return f.data_type;
            return f.key == "on_off" || f.enumerations.Count > 0 ? "string" : "number";
        }

        /// <summary>
        /// 属性的值：开关为 on/off，枚举属性取第 bytParam 项，cct/angle 取第二参数，其余数值取第一参数（不设参数时开为100、关为0）；
        /// 空调带选中参数时，开关、模式、风速、设定温度取选中参数
        /// </summary>
        static string GetSidKeyValue(GateWayCommon.sidObject sid, UploadProjectInfoToClound.Function f, TargetValueEnum TargetValueEnumTmp, bool isSetParam, int bytParam, int bytParam2, byte[] ChooseBitParam1)
        {
            // Without an attribute definition, only on or off can be produced.
            if (f == null) return IsOnTargetValue(TargetValueEnumTmp) ? "on" : "off";
            int param = bytParam;
            bool hasParam = isSetParam;
            // For an air conditioner given selected parameters, the switch, mode, fan and set
            // temperature take the byte at their control type's position in
            // ArayACPanelControlTargetType. Example: if Mode sits at position 1 and
            // ChooseBitParam1[1] is 2, the mode attribute takes its third enumeration.
            if (ChooseBitParam1 != null && ChooseBitParam1.Length > 0 && IsACSpk(sid.spk)
                && (f.key == "on_off" || f.key == "mode" || f.key == "fan" || f.key == "set_temp"))
            {
                TargetValueEnum type = f.key == "on_off" ? TargetValueEnum.Power : f.key == "mode" ? TargetValueEnum.Mode
                    : f.key == "fan" ? TargetValueEnum.FanSpeed : TargetValueEnum.TargetTemperature;
                int index = CsConst.ArayACPanelControlTargetType.ToList().IndexOf((byte)type);
                // A control type missing from the list, or past the end of the parameters, keeps
                // the ordinary bytParam and isSetParam.
                if (index >= 0 && index < ChooseBitParam1.Length)
                {
                    param = ChooseBitParam1[index];
                    hasParam = true;
                }
            }
            // With a parameter, any value above 0 means on, so 0 switches off whatever the target
            // value type.
            if (f.key == "on_off")
                return (hasParam ? param > 0 : IsOnTargetValue(TargetValueEnumTmp)) ? "on" : "off";
            // Enumerated attributes take the indexed entry. No parameter, or an index out of
            // range, falls back to the first entry.
            if (f.enumerations.Count > 0)
                return f.enumerations[hasParam && param >= 0 && param < f.enumerations.Count ? param : 0].value;
            // Colour temperature and angle always use the second parameter, even when isSetParam
            // is false.
            if (f.key == "cct" || f.key == "angle")
                return bytParam2.ToString();
            if (hasParam)
                return param.ToString();
            // Without a parameter, a numeric attribute follows the switch: 100 for on, 0
            // otherwise.
            return IsOnTargetValue(TargetValueEnumTmp) ? "100" : "0";
        }

        /// <summary>
        /// 场景对象的状态转为目标参数：参数1为亮度/百分比/音量/设定温度（只有开关时开为100、关为0），参数2为色温/角度；
        /// 空调、地热另把开关、模式、风速、设定温度记为选中的控制项
        /// </summary>
        public static BindFunctionInTargetTemplate GetGatewaySceneOjectParamToTargetControl(GateWayCommon.sidObject sidObjectTmp, GateWayCommon.SceneFuncObj SceneFuncObjTmp, TargetValueEnum TargetValueEnumTmp)
        {
            BindFunctionInTargetTemplate res = new BindFunctionInTargetTemplate();
            if (SceneFuncObjTmp == null) return res;
            int level;
            // Param1 starts from the scene's switch (on gives 100, off gives 0), or from the
            // target value type when the scene has no switch entry.
            GateWayCommon.statusObj onOff = SceneFuncObjTmp.status.Where(p => p.key == "on_off").FirstOrDefault();
            if (onOff != null)
                res.Param1 = onOff.value == "on" ? 100 : 0;
            else
                res.Param1 = IsOnTargetValue(TargetValueEnumTmp) ? 100 : 0;
            // The first of these keys, in this order, with a numeric value overrides the switch.
            // For example, on_off = on with brightness = 40 gives Param1 40, and a non-numeric
            // brightness falls through to percent and the rest.
            foreach (string key in new[] { "brightness", "percent", "volume", "set_temp", "fan_speed_percent" })
            {
                GateWayCommon.statusObj s = SceneFuncObjTmp.status.Where(p => p.key == key).FirstOrDefault();
                if (s != null && int.TryParse(s.value, out level))
                {
                    res.Param1 = level;
                    break;
                }
            }
            // Param2 takes the first cct or angle entry, and only when its value parses as a
            // number.
            GateWayCommon.statusObj second = SceneFuncObjTmp.status.Where(p => p.key == "cct" || p.key == "angle").FirstOrDefault();
            if (second != null && int.TryParse(second.value, out level))
                res.Param2 = level;

            //空调、地热：场景中有的开关、模式、风速、设定温度作为选中的控制项及其参数
            byte[] types = null;
            // Only air conditioners and floor heating carry selected control items; other objects
            // return with Param1 and Param2 alone.
            if (IsACSpk(sidObjectTmp.spk))
                types = CsConst.ArayACPanelControlTargetType;
            else if (sidObjectTmp.spk != null && (sidObjectTmp.spk.StartsWith("floorHeat") || sidObjectTmp.spk == "hvac.floorHeat"))
                types = CsConst.ArayFHPanelControlTargetType;
            if (types != null)
            {
                // The enable mask is rebuilt from zero. Each recognised status entry sets the bit
                // at its control type's position in the chosen type list.
                res.TargetChooseBitEnable = 0;
                foreach (GateWayCommon.statusObj s in SceneFuncObjTmp.status)
                {
                    CommonEnum.InvalidFunctionAndTargetAddDefine type;
                    bool isAC = types == CsConst.ArayACPanelControlTargetType;
                    if (s.key == "on_off") type = isAC ? CommonEnum.InvalidFunctionAndTargetAddDefine.AC_power : CommonEnum.InvalidFunctionAndTargetAddDefine.FH_power;
                    else if (s.key == "mode") type = isAC ? CommonEnum.InvalidFunctionAndTargetAddDefine.AC_mode : CommonEnum.InvalidFunctionAndTargetAddDefine.FH_mode;
                    else if (s.key == "fan" && isAC) type = CommonEnum.InvalidFunctionAndTargetAddDefine.FAN_speed;
                    else if (s.key == "set_temp") type = GetSetTempControlType(isAC, SceneFuncObjTmp.status.Where(p => p.key == "mode").Select(p => p.value).FirstOrDefault());
                    else continue;
                    // Other keys, and fan for floor heating, were skipped above. A control type
                    // absent from the list is skipped here.
                    int index = types.ToList().IndexOf((byte)type);
                    if (index < 0) continue;
                    UploadProjectInfoToClound.Function f = sidObjectTmp.attributes.Where(p => p.key == s.key).FirstOrDefault();
                    int value;
                    // The switch becomes 1 or 0, and an enumerated value becomes its index, with
                    // an unmatched value counted as 0. Any other value must parse as a number, or
                    // the entry is skipped.
                    if (s.key == "on_off") value = s.value == "on" ? 1 : 0;
                    else if (f != null && f.enumerations.Count > 0) value = Math.Max(0, f.enumerations.ToList().FindIndex(e => e.value == s.value));
                    else if (!int.TryParse(s.value, out value)) continue;
                    // The parameter list is padded with zeros up to the index, so unrecorded
                    // positions read 0. Example: mode heat with set_temp 26 stores 26 at the
                    // AC_heating_temp position and sets that bit.
                    while (res.ChooseBitParam1.Count <= index)
                        res.ChooseBitParam1.Add(0);
                    res.ChooseBitParam1[index] = (byte)value;
                    res.TargetChooseBitEnable = SetBit(res.TargetChooseBitEnable, index);
                }
            }
            return res;
        }

        /// <summary>
        /// 设定温度按模式对应的面板控制项：空调制冷/制热/自动/除湿温度，地热白天/夜间/离开/正常温度（其余为制冷、正常）
        /// </summary>
        static CommonEnum.InvalidFunctionAndTargetAddDefine GetSetTempControlType(bool isAC, string mode)
        {
            // When the mode is missing or not listed, including a scene with no mode entry at all,
            // the result falls back to Cooling_temp for air conditioners and FH_normal_temp for
            // floor heating.
            if (isAC)
            {
                if (mode == "heat") return CommonEnum.InvalidFunctionAndTargetAddDefine.AC_heating_temp;
                if (mode == "auto") return CommonEnum.InvalidFunctionAndTargetAddDefine.AC_auto_temp;
                if (mode == "dry") return CommonEnum.InvalidFunctionAndTargetAddDefine.AC_dry_temp;
                return CommonEnum.InvalidFunctionAndTargetAddDefine.Cooling_temp;
            }
            if (mode == "day") return CommonEnum.InvalidFunctionAndTargetAddDefine.FH_day_temp;
            if (mode == "night") return CommonEnum.InvalidFunctionAndTargetAddDefine.FH_night_temp;
            if (mode == "away") return CommonEnum.InvalidFunctionAndTargetAddDefine.FH_away_temp;
            return CommonEnum.InvalidFunctionAndTargetAddDefine.FH_normal_temp;
        }

        /// <summary>
        /// 网关对象对应的总线设备及回路：对象 oid 的地址（子网ID、设备ID）找设备，对象的回路号找回路；找不到为 null
        /// </summary>
        public static FunctionTargetInfo GetFunctionTmpByGatewaySidObject(ProjectStruct ProjectStructTmp, GateWayCommon.sidObject sidObjectTmp, GateWayCommon GateWayCommonTmp)
        {
            if (sidObjectTmp == null || GateWayCommonTmp == null) return null;
            // The gateway's oid entry must carry a four-character address: the first two hex
            // digits are the subnet and the next two the device, so "0A1F" means subnet 10, device
            // 31.
            GateWayCommon.oidObject oid = GateWayCommonTmp.OidLists.objects.Where(p => p.oid == sidObjectTmp.oid && p.addresses != null && p.addresses.Length == 4).FirstOrDefault();
            if (oid == null) return null;
            byte subnetID = Convert.ToByte(oid.addresses.Substring(0, 2), 16);
            byte deviceID = Convert.ToByte(oid.addresses.Substring(2, 2), 16);
            // Virtual devices are excluded, so a sid resolves only to a bus device of the project
            // with that address.
            DeviceBasic device = ProjectStructTmp.myDeviceList.Where(p => p != null && !(p is VirtualDeviceBasic) && p.SubnetID == subnetID && p.DeviceID == deviceID).FirstOrDefault();
            if (device == null) return null;
            // The loop is looked up by the sid's channel. A missing oid, device or loop each give
            // null.
            FunctionBasic function = device.GetFunctionBasicByLoopID(sidObjectTmp.Channel, 0);
            if (function == null) return null;
            return new FunctionTargetInfo { DeviceBasicTmp = device, FunctionBasicTmp = function };
        }
    }
}
