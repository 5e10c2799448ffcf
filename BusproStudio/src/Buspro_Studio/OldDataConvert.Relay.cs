/*
 * Converts one legacy relay record into the new relay device model, and extends that conversion
 * for relay modules that also carry dry-contact panel inputs. ConvertRelayDataFunction runs first
 * and fills channels, zones, scenes, sequences, mutual exclusion, current alarm and broadcast
 * settings through sibling helpers of this partial class. ConverRelayDrycontactDataFunction calls
 * it and then adds sleep groups, brightness, dry-contact keys with their on and off targets, and
 * the remaining panel info. Both methods only add to the lists of the new device, so they expect a
 * freshly created target object.
 */
using RENVETO_Buspro_Setup_Tool;
using System;
using System.Linq;

namespace Buspro_Studio
{
    public partial class OldDataConvert
    {
        public static void ConvertRelayDataFunction(DeviceCommon.ProjectStruct project, Relay RelayTmp, DeviceCommon.LightDeviceBasic NewRelayTmp)
        {
            // Channel conversion is skipped when the legacy list is null or empty, so the dimmer
            // list may stay empty and the zone loop below then changes nothing.
            if (RelayTmp.Chans != null && RelayTmp.Chans.Count > 0)
            {
                ConverRelayChannelFunction(project, RelayTmp, NewRelayTmp);
            }
            if (RelayTmp.arayZoneChnInfo != null && RelayTmp.arayZoneChnInfo.Length > 0)
            {
                for (int i = 0; i < RelayTmp.arayZoneChnInfo.Length; ++i)
                {
                    // Zone bytes are matched by position: index i belongs to the dimmer whose
                    // LoopID is i + 1, so arayZoneChnInfo[0] sets the zone of channel 1. This
                    // lookup only finds dimmers that are already in myLightDimmerList, which is
                    // why it runs after the channel conversion. Indexes with no matching channel
                    // are skipped.
                    var tmpDimmer = NewRelayTmp.myLightDimmerList.Where(p => p.LoopID == i + 1).FirstOrDefault();
                    if (tmpDimmer != null)
                    {
                        tmpDimmer.ZoneID = RelayTmp.arayZoneChnInfo[i];
                    }
                }
            }
            // These helpers get the same three arguments and run whether or not channels were
            // converted. Each one decides for itself whether there is legacy data to copy.
            ConverRelayZoneFunction(project, RelayTmp, NewRelayTmp);
            ConverRelaySceneFunction(project, RelayTmp, NewRelayTmp);
            ConverRelaySequenceFunction(project, RelayTmp, NewRelayTmp);
            // The exclusion bytes are appended one by one in their stored order, with no checks
            // and no removal of duplicates.
            if (RelayTmp.bytAryExclusion != null && RelayTmp.bytAryExclusion.Length > 0)
            {
                for (int i = 0; i < RelayTmp.bytAryExclusion.Length; ++i)
                {
                    NewRelayTmp.MutualExclusion.Add(RelayTmp.bytAryExclusion[i]);
                }
            }
            ConverRelayCurrentAlarmSetting(project, RelayTmp, NewRelayTmp);
            // The broadcast channel, its flag and its seconds value are copied directly from the
            // legacy fields, even when the flag says broadcasting is off.
            NewRelayTmp.isHaveBroadcastChannel = RelayTmp.isHaveBroadCast;
            NewRelayTmp.BroadcastChannel = RelayTmp.bytRepartS;
            NewRelayTmp.BroadcastChannelSeconds = RelayTmp.bBroadcastSeconds;

        }


        /// <summary>
        /// The base relay conversion must run first. Everything after it writes only the
        /// dry-contact and panel parts of the same object.
        /// </summary>
        public static void ConverRelayDrycontactDataFunction(DeviceCommon.ProjectStruct project, Relay RelayTmp, DeviceCommon.DryContact2R NewRelayTmp)
        {
            ConvertRelayDataFunction(project, RelayTmp, NewRelayTmp);
            if (RelayTmp.araySleep != null && RelayTmp.araySleep.Length > 0)
            {
                for (int i = 0; i < RelayTmp.araySleep.Length; ++i)
                {
                    NewRelayTmp.myAdditionalNormalPanle.SleepGroupList.Add(RelayTmp.araySleep[i]);
                }
            }
            NewRelayTmp.myAdditionalNormalPanle.BackBrightness = RelayTmp.Backlight;
            NewRelayTmp.myAdditionalNormalPanle.IndicatorBrightness = RelayTmp.Ledlight;

            // DimmingLowLimit is only copied when at least one legacy key exists. Otherwise the
            // new object keeps its own default value.
            if (RelayTmp.MSKeys != null && RelayTmp.MSKeys.Count > 0)
            {
                NewRelayTmp.DimmingLowLimit = RelayTmp.dimmerLow;

                foreach (var item in RelayTmp.MSKeys)
                {
                    DeviceCommon.DryContactKey k = new DeviceCommon.DryContactKey(NewRelayTmp.DeviceGuid, project.ProjectGuid);
                    k.LoopID = Convert.ToInt32(item.ID);
                    k.Name = item.Remark;
                    k.Mode = item.Mode;
                    k.KeyEnable = item.bytEnable;
                    k.ControlEnable = item.bytReflag;
                    k.DryContactDimmingWays = item.IsDimmer;
                    k.DryContactDimmingMemoryEnable = item.SaveDimmer;
                    // The delay pair is read only when the array has two or more bytes: element 0
                    // becomes OFFDelay and element 1 becomes Delay. A shorter array leaves both at
                    // their defaults.
                    if (item.ONOFFDelay != null && item.ONOFFDelay.Length > 1)
                    {
                        k.OFFDelay = item.ONOFFDelay[0];
                        k.Delay = item.ONOFFDelay[1];
                    }
                    if (item.KeyTargets != null)
                    {
                        foreach (var all in item.KeyTargets)
                        {
                            if (all != null)
                            {
                                DeviceCommon.ControlTargets cls = new DeviceCommon.ControlTargets(project.ProjectGuid, k.FunctionGuid);
                                // Convert.ToByte throws OverflowException if LoopID is outside
                                // 0–255, so the legacy key ID must fit in a byte.
                                cls.KeyID = Convert.ToByte(k.LoopID);
                                cls.FunctionID = 1;
                                // Legacy target IDs start at 1 and new ones start at 0, so legacy
                                // target 1 is stored as ID 0.
                                cls.ID = all.ID - 1;
                                cls.SubnetID = all.SubnetID;
                                cls.DeviceID = all.DeviceID;
                                cls.Type = all.Type;
                                cls.Param1 = all.Param1;
                                cls.Param2 = all.Param2;
                                cls.Param3 = all.Param3;
                                cls.Param4 = all.Param4;
                                CheckControlTargetType(cls, NewRelayTmp);
                                k.KeyTargets.Add(cls);
                            }
                        }
                    }

                    if (item.KeyOffTargets != null)
                    {
                        foreach (var all in item.KeyOffTargets)
                        {
                            if (all != null)
                            {
                                DeviceCommon.ControlTargets cls = new DeviceCommon.ControlTargets(project.ProjectGuid, k.FunctionGuid);
                                cls.KeyID = Convert.ToByte(k.LoopID);
                                // Off targets go into the same KeyTargets list as on targets.
                                // FunctionID tells them apart: 1 marks an on target, added first,
                                // and 0 marks an off target.
                                cls.FunctionID = 0;
                                cls.ID = all.ID - 1;
                                cls.SubnetID = all.SubnetID;
                                cls.DeviceID = all.DeviceID;
                                cls.Type = all.Type;
                                cls.Param1 = all.Param1;
                                cls.Param2 = all.Param2;
                                cls.Param3 = all.Param3;
                                cls.Param4 = all.Param4;
                                CheckControlTargetType(cls, NewRelayTmp);
                                k.KeyTargets.Add(cls);
                            }
                        }
                    }
                    NewRelayTmp.myDryContactKey.Add(k);
                }
            }


            // The remaining panel settings are copied last, into the same panel object that
            // received the sleep groups and brightness values above.
            ConverPanelOtherInfoFunction(RelayTmp.otherInfo, NewRelayTmp.myAdditionalNormalPanle);
        }
    }
}
