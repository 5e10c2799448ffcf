/*
 * Builds or refreshes the scene function entry for one device inside a scene. SetSeneFunction
 * locates the entry by the device's sid, or appends a new one. It then rebuilds the entry's status
 * list from the device's attributes, keeping only the keys allowed for the device kind (spk) and,
 * for air conditioners and floor heating, the target slots chosen through a bitmask. Each
 * surviving key becomes a statusObj whose value is filled by SetSceneFunctionValue, which receives
 * all of the caller's parameters unchanged.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using static DeviceCommon.GateWayCommon;
using NPOI.HSSF.UserModel;
using MQTTnet.Client;
using MQTTnet;
using MQTTnet.Protocol;
using SplashForm;

using CommonUserControl;
using static DeviceCommon.ControlTargets;


namespace DeviceCommon
{
	public partial class CommonFunction
	{
        /// <summary>
        /// Add scene functions to scene
        /// </summary>
        public static void SetSeneFunction(sceneObj sceneObjTemp, sidObject temp, ControlTargets.TargetValueEnum TargetValueEnumTmp, Boolean isSetParam, int bytParam, int bytParam2, int TargetChooseBitEnable = 0, byte[] ChooseBitParam1 = null)
        {

            // The fresh object is used only when the scene has no function with this sid yet;
            // otherwise it is replaced by the existing one.
            SceneFuncObj sfo = new SceneFuncObj();
            // Looking up by sid keeps one function per device, so calling this again for the same
            // device rewrites its entry instead of adding a duplicate.
            if (sceneObjTemp.functions.Where(p => p.sid == temp.sid).Count() > 0)
            {
                sfo = sceneObjTemp.functions.Where(p => p.sid == temp.sid).FirstOrDefault();
            }
            else
            {
                sfo.sid = temp.sid;
                sceneObjTemp.functions.Add(sfo);
            }

            // Delay is reset to "0" on every call, including for a reused entry.
            sfo.delay = "0";

            string functype = temp.FunctionType;

            // Earlier statuses are discarded, so the status list reflects only this call; a device
            // with no attributes ends up with an empty status list but still has its entry in the
            // scene.
            sfo.status.Clear();
            if (temp.attributes.Count > 0)
            {
                foreach (UploadProjectInfoToClound.Function f in temp.attributes)
                {
                    // Pre-filter for AC and floor heating kinds. Lock is dropped here, before the
                    // per-kind whitelist below is reached.
                    if (temp.spk.StartsWith("ac") || temp.spk.StartsWith("floorHeat") || temp.spk == "hvac.floorHeat" || temp.spk == "hvac.ac" || temp.spk == "acst.ac" || temp.spk == "hvac.cac" || temp.spk == "acst.parent") //空调使用选中的属性控制
                    {
                        if (f.key == "lock")//空调锁不添加到模式中
                            continue;
                        // With no ChooseBitParam1, the step key is dropped. With a non-null but
                        // empty array, it passes this check and skips the bit checks below as
                        // well.
                        if(f.key=="set_temp_step" && ChooseBitParam1==null)//使用增减值不添加到模式中
                            continue;

                        if (ChooseBitParam1 != null && ChooseBitParam1.Length > 0)
                        {
                            if (temp.spk.StartsWith("ac") || temp.spk == "hvac.ac" || temp.spk == "acst.ac" || temp.spk == "hvac.cac" || temp.spk == "acst.parent")
                            {
                                // Set when this attribute's key matches one of the power, mode or
                                // fan slots whose bit is not 1; the attribute is then skipped. For
                                // example, if Power sits at index t in
                                // ArayACPanelControlTargetType and bit t of TargetChooseBitEnable
                                // is 0, "on_off" is left out; with bit t set to 1 it can stay.
                                bool acPorwerBit = false;//亮度和温度中是否有选中了“ＯＮ＿ＯＦＦ”，“模式”，“风速”（有时要带上ＯＮ　ＯＦＦ以保证开机）
                                bool temperatureStepBit = false;
                                bool nowTemperatureStepBit = false;
                                //寻找主属性选中
                                for (int t = 0; t < CsConst.ArayACPanelControlTargetType.Length; t++)
                                {
                                    // A slot whose bit is 1 is chosen, so it cannot cause the
                                    // current key to be dropped.
                                    if (GetBit(TargetChooseBitEnable, t) == 1)
                                        continue;

                                    if (CsConst.ArayACPanelControlTargetType[t] == (byte)TargetValueEnum.Power && f.key == "on_off")
                                    {
                                        acPorwerBit = true;
                                        break;
                                    }
                                    else if (CsConst.ArayACPanelControlTargetType[t] == (byte)TargetValueEnum.Mode && f.key == "mode")
                                    {
                                        acPorwerBit = true;
                                        break;
                                    }
                                    else if (CsConst.ArayACPanelControlTargetType[t] == (byte)TargetValueEnum.FanSpeed && f.key == "fan")
                                    {
                                        acPorwerBit = true;
                                        break;
                                    }
                                }
                                //acst空调
                                if (temp.spk == "acst.ac" && (f.key == "on_off" || f.key == "fan"))
                                {
                                    acPorwerBit = true;
                                }
                                else if(temp.spk == "acst.parent" && f.key == "fan")
                                {
                                    acPorwerBit = true;
                                }
                                //判断设置温度增减值选中
                                temperatureStepBit = GetBit(TargetChooseBitEnable,CsConst.ArayACPanelControlTargetType.ToList().IndexOf((byte)TargetValueEnum.TargetTemperature)) != 1 &&
                                    GetBit(TargetChooseBitEnable,CsConst.ArayACPanelControlTargetType.ToList().IndexOf((byte)TargetValueEnum.RoomTemperature)) != 1
                                    && GetBit(TargetChooseBitEnable,CsConst.ArayACPanelControlTargetType.ToList().IndexOf((byte)TargetValueEnum.CurrentTemperature)) != 1
                                    && GetBit(TargetChooseBitEnable,CsConst.ArayACPanelControlTargetType.ToList().IndexOf((byte)TargetValueEnum.acstOutdoorTemperature)) != 1;

                                // True when neither temperature state slot has its bit set to 1;
                                // in that case "set_temp_step" is dropped.
                                nowTemperatureStepBit = GetBit(TargetChooseBitEnable,CsConst.ArayACPanelControlTargetType.ToList().IndexOf((byte)TargetValueEnum.CurrentTemperatureState)) != 1
                                    && GetBit(TargetChooseBitEnable,CsConst.ArayACPanelControlTargetType.ToList().IndexOf((byte)TargetValueEnum.RoomTemperatureState)) != 1;


                                // An attribute is skipped if any of these three conditions hold;
                                // otherwise it goes on to the per-kind whitelist below.
                                if (acPorwerBit||(f.key == "set_temp" && temperatureStepBit)||(f.key== "set_temp_step" && nowTemperatureStepBit) )
                                    continue;
                            }
                            else if (temp.spk.StartsWith("floorHeat") || temp.spk == "hvac.floorHeat")
                            {
                                // Same selection logic as the AC branch, but against
                                // ArayFHPanelControlTargetType and FHTargetValueEnum. It has no
                                // fan slot and no forced acst keys.
                                bool acPorwerBit = false;//亮度和温度中是否有选中了“ＯＮ＿ＯＦＦ”，“模式”（有时要带上ＯＮ　ＯＦＦ以保证开机）
                                bool temperatureStepBit = false;
                                bool nowTemperatureStepBit = false;
                                //寻找主属性选中
                                for (int t = 0; t < CsConst.ArayFHPanelControlTargetType.Length; t++)
                                {
                                    if (GetBit(TargetChooseBitEnable, t) == 1)
                                        continue;

                                    if (CsConst.ArayFHPanelControlTargetType[t] == (byte)FHTargetValueEnum.Power && f.key == "on_off")
                                    {
                                        acPorwerBit = true;
                                        break;
                                    }
                                    else if (CsConst.ArayFHPanelControlTargetType[t] == (byte)FHTargetValueEnum.Mode && f.key == "mode")
                                    {
                                        acPorwerBit = true;
                                        break;
                                    }
                                }
                                //判断设置温度增减值选中
                                temperatureStepBit = GetBit(TargetChooseBitEnable, CsConst.ArayFHPanelControlTargetType.ToList().IndexOf((byte)FHTargetValueEnum.TargetTemperature)) != 1 &&
                                    GetBit(TargetChooseBitEnable, CsConst.ArayFHPanelControlTargetType.ToList().IndexOf((byte)FHTargetValueEnum.RoomTemperature)) != 1
                                    && GetBit(TargetChooseBitEnable, CsConst.ArayFHPanelControlTargetType.ToList().IndexOf((byte)FHTargetValueEnum.CurrentTemperature)) != 1
                                    && GetBit(TargetChooseBitEnable, CsConst.ArayFHPanelControlTargetType.ToList().IndexOf((byte)FHTargetValueEnum.FloorTemperature)) != 1;

                                nowTemperatureStepBit = GetBit(TargetChooseBitEnable, CsConst.ArayFHPanelControlTargetType.ToList().IndexOf((byte)FHTargetValueEnum.CurrentTemperatureState)) != 1
                                    && GetBit(TargetChooseBitEnable, CsConst.ArayFHPanelControlTargetType.ToList().IndexOf((byte)FHTargetValueEnum.RoomTemperatureState)) != 1;


                                if (acPorwerBit || (f.key == "set_temp" && temperatureStepBit) || (f.key == "set_temp_step" && nowTemperatureStepBit))
                                    continue;

                            }
                        }
                    }

                    //添加属性
                    if (functype == ControlCommonCscont.myLanguageList[1036].CurrentDisplay && f.key == "fade_time")
                    {
                        continue;
                    }
                    // Ambient temperature and temperature type are never added for any device
                    // kind.
                    if (f.key == "room_temp")// 过滤环境温度
                        continue;
                    if (f.key == "temperature_type")// 过滤温度类型
                        continue;
                    // The checks from here to the end form a whitelist chosen by spk; the first
                    // matching branch decides, and any key not listed there is skipped.
                    if (temp.spk.StartsWith("light"))//新增灯额外的条件。
                    {
                        // For lights, only switching, brightness, colour temperature, colour and
                        // fade time are kept.
                        if (!(f.key == "on_off" || f.key == "brightness" ||
                        f.key == "cct" || f.key == "rgb" ||
                        f.key == "rgbw" || f.key == "fade_time"))
                            continue;
                    }
                    else if (temp.spk == "panel.socket" || temp.spk == "electrical.socket" || temp.spk == "electrical.breaker"
                        || temp.spk == "electrical.breakerP3" || temp.spk == "other.common" || temp.spk == "other.switch.altevo"
                        || temp.spk == "other.switch_water.altevo" || temp.spk == "other.switch_electric.altevo"
                        || temp.spk == "other.series")
                    {
                        // For sockets, breakers and the listed switch kinds, only on/off and delay
                        // are kept.
                        if (f.key != "on_off" && f.key != "delay")
                            continue;
                    }
                    else if (temp.spk.StartsWith("curtain"))//新增窗帘额外的条件。
                    {
                        // For curtains, only on/off, position and slat angle keys are kept.
                        if (f.key != "on_off" && f.key != "percent" && f.key != "angle" && f.key != "angle_direction")
                            continue;

                        // When a curtain has both "on_off" and "percent", on/off is dropped and
                        // the position alone is kept.
                        if (temp.attributes.Where(p => p.key == "on_off").Count() > 0 &&
                            temp.attributes.Where(p => p.key == "percent").Count() > 0 &&
                            f.key == "on_off")
                            continue;
                    }
                    else if (temp.spk.StartsWith("ac") || temp.spk == "hvac.ac" || temp.spk == "acst.ac" || temp.spk == "hvac.cac" || temp.spk == "acst.parent") //空调新增部分属性
                    {
                        // AC kinds keep on/off, mode, scene, fan, temperature, swing and energy
                        // saving. Because every "ac" prefix is matched before the floorHeat
                        // branch, a device whose spk starts with "ac" is always handled here.
                        if (f.key != "on_off" && f.key != "mode" && f.key != "scene" && f.key != "fan" &&
                            f.key != "set_temp_step" && f.key != "set_temp" && f.key != "swing" && f.key != "energy_saving"
                            && f.key != "lock"
                            )
                            continue;
                    }
                    else if (temp.spk.StartsWith("floorHeat") || temp.spk == "hvac.floorHeat") //FloorHeat新增部分属性
                    {
                        // Floor heating keeps on/off, mode and the set temperature keys.
                        if (f.key != "on_off" && f.key != "mode"  &&
                            f.key != "set_temp" && f.key != "set_temp_step" && f.key != "lock"
                            )
                            continue;
                    }
                    else if (temp.spk.StartsWith("music") || temp.spk == "av.music") //背景音乐新增部分属性
                    {
                        // Background music keeps playback, volume, source, song and URL related
                        // keys.
                        if (!(f.key == "on_off" || f.key == "volume" || f.key == "volume_step" || f.key == "volume_level_step" || f.key == "mode"
                                || f.key == "source" || f.key == "song_step" || f.key == "playlist_name" || f.key == "song_name"
                                || f.key == "url"))
                            continue;
                    }
                    else if (temp.spk.StartsWith("airFresh") || temp.spk == "hvac.airFresh" || temp.spk == "hvac.airFresh.altevo")
                    {
                        // Air fresheners keep on/off, mode and fan.
                        if (!(f.key == "on_off" || f.key == "mode" || f.key == "fan"))
                            continue;
                    }
                    else if (temp.spk == "hvac.fan")
                    {
                        // Fans keep on/off and fan speed percentage.
                        if (!(f.key == "on_off" || f.key == "fan_speed_percent"))
                            continue;
                    }
                    else if (temp.spk.StartsWith("sensor"))
                    {
                        // This sensor kind contributes no statuses at all.
                        if (temp.spk == "sensor.renveto_mmw_pose")
                        {
                            continue;
                        }

                        // Other sensors keep only enable and over_turn.
                        if (f.key != "enable" && f.key != "over_turn")
                            continue;
                    }
                    else if (temp.spk == "energy.inverter")
                    {
                        // Inverters keep on/off and work mode.
                        if (f.key != "on_off" && f.key != "work_mode")
                            continue;
                    }
                    else if (temp.spk == "ir.tv")
                    {
                        // IR TVs keep only on/off.
                        if (f.key != "on_off")
                            continue;
                    }
                    else if (temp.spk == "electrical.tv.hisense")
                    {
                        // This TV kind also keeps the wol, volume and signal keys.
                        if (f.key != "on_off" && f.key != "wol" && f.key != "set_volume" && f.key != "signal")
                            continue;
                    }
                    else if (temp.spk == "av.zk.aiks")
                    {
                        if (f.key != "on_off")
                            continue;
                    }
                    else
                    {
                        // Any kind not listed above keeps only on/off. For example, a device with
                        // attributes on_off and brightness under an unlisted spk yields one
                        // status.
                        if (f.key != "on_off")
                            continue;
                    }
                    // A new status is created for each surviving key, so the order of the statuses
                    // follows the order of temp.attributes.
                    statusObj statusObjtemp = new statusObj();
                    statusObjtemp.key = f.key;
                    // The value is filled from the same target, parameter and bitmask arguments
                    // that were given to this method.
                    SetSceneFunctionValue(temp, f.key, statusObjtemp, TargetValueEnumTmp, isSetParam, bytParam, bytParam2, TargetChooseBitEnable, ChooseBitParam1);

                    // The status is added only after its value has been set.
                    sfo.status.Add(statusObjtemp);



                }
            }


        }
    }
}
