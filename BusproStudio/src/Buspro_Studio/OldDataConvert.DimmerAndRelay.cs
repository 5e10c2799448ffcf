/*
 * Copies device settings from the older setup tool's relay and dimmer objects into this program's
 * device model classes. ConvertDimmerDataFunction is the main dimmer path. It builds channel
 * records first and then gives each channel its zone ID by position. After that it converts zones,
 * scenes and sequences, and for a DeviceCommon.Dimmer target it also converts DALI custom
 * sequences and dimming-mode fields. ConverDimmerDrycontactDataFunction runs that whole dimmer
 * conversion and then adds sleep groups, panel brightness and key data for a DryContactD target.
 * Scene and sequence converters skip any zone/loop pair the target already holds, but channel,
 * zone, exclusion and curve data are simply appended on every call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RENVETO_Buspro_Setup_Tool;
using DeviceCommon;

namespace Buspro_Studio
{
    public partial class OldDataConvert
    {
        /// <summary>
        /// Builds one LightSceneClass per relay scene. Areas are walked in ascending ID order and
        /// scenes in their stored order within each area. Null or empty Areas or Scen lists leave
        /// the target untouched.
        /// </summary>
        private static void ConverRelaySceneFunction(ProjectStruct project, RENVETO_Buspro_Setup_Tool.Relay RelayTmp, LightDeviceBasic NewRelayTmp)
        {
            if (RelayTmp.Areas != null && RelayTmp.Areas.Count > 0)
            {
                // OrderBy returns a sorted copy, so RelayTmp.Areas keeps its original order.
                List<RENVETO_Buspro_Setup_Tool.Relay.Area> arayArea = RelayTmp.Areas.OrderBy(p => p.ID).ToList();
                foreach (RENVETO_Buspro_Setup_Tool.Relay.Area temp in arayArea)
                {
                    if (temp.Scen != null && temp.Scen.Count > 0)
                    {
                        foreach (RENVETO_Buspro_Setup_Tool.Relay.Scene scene in temp.Scen)
                        {
                            // A scene is added only when no entry with the same ZoneID and LoopID
                            // exists yet. The first one wins, whether it came from an earlier call
                            // or from an earlier duplicate in the source.
                            if (NewRelayTmp.myLightSceneClass.Where(p => p.ZoneID == temp.ID && p.LoopID == scene.ID).Count() <= 0)
                            {
                                LightSceneClass LightSceneClassTmp = new LightSceneClass(NewRelayTmp.DeviceGuid, project.ProjectGuid);
                                LightSceneClassTmp.LoopID = scene.ID;
                                LightSceneClassTmp.ZoneID = temp.ID;
                                LightSceneClassTmp.Name = scene.Remark;
                                if (scene.light != null && scene.light.Count > 0)
                                {
                                    // Brightness values are appended one by one to the list the
                                    // new scene already holds, in source order.
                                    scene.light.ForEach(t => LightSceneClassTmp.SceneBrightnessList.Add(t));
                                }
                                LightSceneClassTmp.SceneRunTime = scene.Time;
                                NewRelayTmp.myLightSceneClass.Add(LightSceneClassTmp);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Builds one LightSequenceClass per relay sequence. It uses the same area ordering and
        /// zone/loop duplicate check as the scene converter.
        /// </summary>
        private static void ConverRelaySequenceFunction(ProjectStruct project, RENVETO_Buspro_Setup_Tool.Relay RelayTmp, LightDeviceBasic NewRelayTmp)
        {
            if (RelayTmp.Areas != null && RelayTmp.Areas.Count > 0)
            {
                List<RENVETO_Buspro_Setup_Tool.Relay.Area> arayArea = RelayTmp.Areas.OrderBy(p => p.ID).ToList();
                foreach (RENVETO_Buspro_Setup_Tool.Relay.Area temp in arayArea)
                {
                    if (temp.Seq != null && temp.Seq.Count > 0)
                    {
                        foreach (RENVETO_Buspro_Setup_Tool.Relay.Sequence seq in temp.Seq)
                        {
                            if (NewRelayTmp.myLightSequenceClass.Where(p => p.ZoneID == temp.ID && p.LoopID == seq.ID).Count() <= 0)
                            {
                                LightSequenceClass LightSequenceClassTmp = new LightSequenceClass(NewRelayTmp.DeviceGuid, project.ProjectGuid);
                                LightSequenceClassTmp.LoopID = seq.ID;
                                LightSequenceClassTmp.ZoneID = temp.ID;
                                LightSequenceClassTmp.Name = seq.Remark;
                                LightSequenceClassTmp.SequenMode = seq.Mode;
                                // TotalStepCount is copied from the source as is and is not
                                // recounted from the steps created below.
                                LightSequenceClassTmp.TotalStepCount = seq.Steps;
                                LightSequenceClassTmp.RunTimes = seq.Times;
                                if (seq.SceneIDs != null && seq.SceneIDs.Count > 0)
                                {
                                    for (int i = 0; i < seq.SceneIDs.Count; i++)
                                    {
                                        // Only the first 255 scene IDs become steps, so i + 1 is
                                        // at most 255 and always fits the byte step ID.
                                        if (i < 255)
                                        {
                                            LightSequenceClass.SequenStepSetting SequenStepSettingTmp = new LightSequenceClass.SequenStepSetting();
                                            SequenStepSettingTmp.SequenStepID = System.Convert.ToByte(i + 1);
                                            SequenStepSettingTmp.StepSenceID = seq.SceneIDs[i];
                                            // The step run time is a 16-bit value from a high and
                                            // a low byte, e.g. H=1, L=44 gives 1*256+44 = 300. If
                                            // either list has no entry for this step, intRunTime
                                            // keeps its default.
                                            if (seq.RunTimeH.Count > i &&  seq.RunTimeL.Count >i)
                                                SequenStepSettingTmp.intRunTime = seq.RunTimeH[i] * 256 + seq.RunTimeL[i];
                                            LightSequenceClassTmp.mySequenStepSetting.Add(SequenStepSettingTmp);
                                        }
                                    }
                                }
                                NewRelayTmp.myLightSequenceClass.Add(LightSequenceClassTmp);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 转换调光器的各项数据
        /// </summary>
        /// <param name="project">工程是数据</param>
        /// <param name="DimmerTmp">调光器文件中的数据</param>
        /// <param name="NewDimmerTmp">新建的调光器数据</param>
        public static void ConvertDimmerDataFunction(ProjectStruct project, RENVETO_Buspro_Setup_Tool.Dimmer DimmerTmp, LightDeviceBasic NewDimmerTmp)
        {
            // Channels must exist before the zone loop below, because that loop finds channels by
            // LoopID.
            if (DimmerTmp.Chans != null && DimmerTmp.Chans.Count > 0)
            {
                ConverDimmerChannelFunction(project, DimmerTmp, NewDimmerTmp);
            }
            if (DimmerTmp.arayZoneChnInfo != null && DimmerTmp.arayZoneChnInfo.Length != 0)
            {
                int i = 0;
                // Position i maps to the channel with LoopID i + 1, so arayZoneChnInfo[0] sets the
                // zone of channel 1. Entries with no matching channel are ignored.
                for (i = 0; i < DimmerTmp.arayZoneChnInfo.Length; i++)
                {
                    LightBasic FoundDimmerChannel = NewDimmerTmp.myLightDimmerList.Where(p => p.LoopID == i + 1).FirstOrDefault();
                    if (FoundDimmerChannel != null)
                    {
                        FoundDimmerChannel.ZoneID = DimmerTmp.arayZoneChnInfo[i];
                    }
                }
            }
            // Zone, scene and sequence conversion run even when no channels were converted. Each
            // of them reads DimmerTmp.Areas on its own.
            ConverDimmerZoneFunction(project, DimmerTmp, NewDimmerTmp);
            ConverDimmerSceneFunction(project, DimmerTmp, NewDimmerTmp);
            ConverDimmerSequenceFunction(project, DimmerTmp, NewDimmerTmp);
            // DALI custom steps are converted only when the target is a DeviceCommon.Dimmer.
            if (NewDimmerTmp is DeviceCommon.Dimmer)
                ConverDimmerDALISequenceFunction(project, DimmerTmp, (DeviceCommon.Dimmer)NewDimmerTmp);
            if (DimmerTmp.bytAryExclusion != null && DimmerTmp.bytAryExclusion.Length != 0)
            {
                for (int i = 0; i < DimmerTmp.bytAryExclusion.Length; i++)
                {
                    // Exclusion bytes are appended in source order to whatever MutualExclusion
                    // already holds.
                    NewDimmerTmp.MutualExclusion.Add(DimmerTmp.bytAryExclusion[i]);
                }
            }
            // Only one curve is produced, always with ID 1, built from DimProFile1's values in
            // order.
            if (DimmerTmp.DimProFile1 != null && DimmerTmp.DimProFile1.Length != 0)
            {
                DimmingCurveSetting DimmingCurveSettingTmp = new DimmingCurveSetting();
                DimmingCurveSettingTmp.ID = 1;
                for (int i = 0; i < DimmerTmp.DimProFile1.Length; i++)
                {
                    DimmingCurveSettingTmp.CurveData.Add(DimmerTmp.DimProFile1[i]);
                }
                NewDimmerTmp.myDimmingCurveSetting.Add(DimmingCurveSettingTmp);
            }
            // Broadcast and load-type settings are copied unconditionally, even when every list
            // above was empty.
            NewDimmerTmp.isHaveBroadcastChannel = DimmerTmp.isHaveBroadcastChannelStatus;
            NewDimmerTmp.BroadcastChannel = DimmerTmp.BroadcastChannelStatus;
            NewDimmerTmp.VoltageType = DimmerTmp.LoadType;
            if(NewDimmerTmp is DeviceCommon.Dimmer)
                ConvertDimmerStructDataFunction(project, DimmerTmp, (DeviceCommon.Dimmer)NewDimmerTmp);
        }

        /// <summary>
        /// Copies the two Dimmer-only settings. It is called last, and only for a
        /// DeviceCommon.Dimmer target.
        /// </summary>
        private static void ConvertDimmerStructDataFunction(ProjectStruct project, RENVETO_Buspro_Setup_Tool.Dimmer DimmerTmp, DeviceCommon.Dimmer NewDimmerTmp)
        {
            
            NewDimmerTmp.DimmingMode = DimmerTmp.DimmingMode;
            NewDimmerTmp.CurveForDALI = DimmerTmp.bytCurveForDALI;

        }
        /// <summary>
        /// 转换干触点的数据记录
        /// </summary>
        /// <param name="project">工程是数据</param>
        /// <param name="RelayTmp">干触点文件中的数据</param>
        /// <param name="NewRelayTmp">新建的干触点数据</param>
        public static void ConverDimmerDrycontactDataFunction(ProjectStruct project, RENVETO_Buspro_Setup_Tool.Dimmer RelayTmp, DryContactD NewRelayTmp)
        {
            // The full dimmer conversion runs first, so channels, zones, scenes, sequences and
            // curves are on the target before the panel-specific data is added.
            ConvertDimmerDataFunction(project, RelayTmp, NewRelayTmp);
            if (RelayTmp.araySleep != null && RelayTmp.araySleep.Length != 0)
            {
                for (int i = 0; i < RelayTmp.araySleep.Length; i++)
                {
                    // Sleep group bytes are appended to the panel's list in source order.
                    NewRelayTmp.myAdditionalNormalPanle.SleepGroupList.Add(RelayTmp.araySleep[i]);
                }
            }
            NewRelayTmp.DimmingLowLimit = RelayTmp.dimmerLow;
            NewRelayTmp.myAdditionalNormalPanle.BackBrightness = RelayTmp.Backlight;
            NewRelayTmp.myAdditionalNormalPanle.IndicatorBrightness = RelayTmp.Ledlight;
            //保存键的转换
            if (RelayTmp.MSKeys != null && RelayTmp.MSKeys.Count > 0)
            {
                // Each source key becomes one DryContactKey whose LoopID is the key's ID. Keys are
                // added without checking for an existing key with the same LoopID.
                foreach (RENVETO_Buspro_Setup_Tool.MS04Key n in RelayTmp.MSKeys)
                {
                    DryContactKey NewKeyTmp = new DryContactKey(NewRelayTmp.DeviceGuid, project.ProjectGuid);
                    NewKeyTmp.LoopID = n.ID;
                    NewKeyTmp.Name = n.Remark;
                    NewKeyTmp.Mode = n.Mode;
                    NewKeyTmp.KeyEnable = n.bytEnable;
                    NewKeyTmp.ControlEnable = n.bytReflag;
                    NewKeyTmp.DryContactDimmingWays = n.IsDimmer;
                    NewKeyTmp.DryContactDimmingMemoryEnable = n.SaveDimmer;
                    // At least two delay entries are needed. Index 0 becomes OFFDelay and index 1
                    // becomes Delay, and a shorter or null array leaves both at their defaults.
                    if (n.ONOFFDelay != null && n.ONOFFDelay.Length > 1)
                    {
                        NewKeyTmp.OFFDelay = n.ONOFFDelay[0];
                        NewKeyTmp.Delay = n.ONOFFDelay[1];
                    }
                    if (n.KeyTargets != null)
                    {
                        // ON targets get FunctionID 0x01. Null entries in the source list are
                        // skipped.
                        foreach (RENVETO_Buspro_Setup_Tool.UVCMD.ControlTargets Targets in n.KeyTargets)
                        {
                            if (Targets != null)
                            {
                                DeviceCommon.ControlTargets TargetsTmp = new DeviceCommon.ControlTargets(project.ProjectGuid, NewKeyTmp.FunctionGuid);
                                // Convert.ToByte throws OverflowException if LoopID is outside
                                // 0..255.
                                TargetsTmp.KeyID = System.Convert.ToByte(NewKeyTmp.LoopID);
                                TargetsTmp.FunctionID = 0x01;
                                TargetsTmp.ID = Targets.ID;
                                TargetsTmp.SubnetID = Targets.SubnetID;
                                TargetsTmp.DeviceID = Targets.DeviceID;
                                TargetsTmp.Type = Targets.Type;
                                TargetsTmp.Param1 = Targets.Param1;
                                TargetsTmp.Param2 = Targets.Param2;
                                TargetsTmp.Param3 = Targets.Param3;
                                TargetsTmp.Param4 = Targets.Param4;
                                // CheckControlTargetType receives the fully filled target together
                                // with the device, before the target is stored on the key.
                                CheckControlTargetType(TargetsTmp, NewRelayTmp);
                                NewKeyTmp.KeyTargets.Add(TargetsTmp);
                            }
                        }
                    }
                    if (n.KeyOffTargets != null)
                    {
                        // OFF targets go into the same KeyTargets list as ON targets and are told
                        // apart only by FunctionID 0x00.
                        foreach (RENVETO_Buspro_Setup_Tool.UVCMD.ControlTargets Targets in n.KeyOffTargets)
                        {
                            if (Targets != null)
                            {
                                DeviceCommon.ControlTargets TargetsTmp = new DeviceCommon.ControlTargets(project.ProjectGuid, NewKeyTmp.FunctionGuid);
                                TargetsTmp.KeyID = System.Convert.ToByte(NewKeyTmp.LoopID);
                                TargetsTmp.FunctionID = 0x00;
                                TargetsTmp.ID = Targets.ID;
                                TargetsTmp.SubnetID = Targets.SubnetID;
                                TargetsTmp.DeviceID = Targets.DeviceID;
                                TargetsTmp.Type = Targets.Type;
                                TargetsTmp.Param1 = Targets.Param1;
                                TargetsTmp.Param2 = Targets.Param2;
                                TargetsTmp.Param3 = Targets.Param3;
                                TargetsTmp.Param4 = Targets.Param4;
                                CheckControlTargetType(TargetsTmp, NewRelayTmp);
                                NewKeyTmp.KeyTargets.Add(TargetsTmp);
                            }
                        }
                    }
                    NewRelayTmp.myDryContactKey.Add(NewKeyTmp);
                }
            }
            // The remaining panel settings are converted last, from otherInfo into the same panel
            // object that received the sleep groups and brightness above.
            ConverPanelOtherInfoFunction(RelayTmp.otherInfo, NewRelayTmp.myAdditionalNormalPanle);
        }

        /// <summary>
        /// 转换调光器的灯路数据
        /// </summary>
        /// <param name="project">工程文件信息</param>
        /// <param name="DimmerTmp">调光器数据</param>
        /// <param name="NewDimmerTmp">新转换的调光数据</param>
        private static void ConverDimmerChannelFunction(ProjectStruct project, RENVETO_Buspro_Setup_Tool.Dimmer DimmerTmp, LightDeviceBasic NewDimmerTmp)
        {
            // Creates one LightDimmer per source channel, in source order. They are appended to
            // myLightDimmerList without a duplicate check.
            foreach (RENVETO_Buspro_Setup_Tool.Dimmer.Channel n in DimmerTmp.Chans)
            {
                DeviceCommon.LightDimmer NewLightTmp = new LightDimmer(NewDimmerTmp.DeviceGuid, project.ProjectGuid);
                NewLightTmp.LoopID = n.ID;
                NewLightTmp.Name = n.Remark;
                #region 调光延识参数的转换
                // Each limit is set only when it fits 0..255, which avoids Convert.ToByte's
                // OverflowException. For example, a MinValue of 300 leaves Minimum at its default.
                if (n.MinValue >= 0 && n.MinValue <= 255)
                    NewLightTmp.Minimum = System.Convert.ToByte(n.MinValue);
                if (n.MaxValue >= 0 && n.MaxValue <= 255)
                    NewLightTmp.MaxLimit = System.Convert.ToByte(n.MaxValue);
                if (n.MaxLevel >= 0 && n.MaxLevel <= 255)
                    NewLightTmp.MaxLevel = System.Convert.ToByte(n.MaxLevel);
                NewLightTmp.PowerFailureLevel = n.levelIfNoPower;
                NewLightTmp.PowerOnLevel = n.levelWhenPowerOn;
                NewLightTmp.FireIntensity = n.bytFireIntensity;
                NewLightTmp.MinnumWhenComDimming = n.MinValueWhenCombination;
                NewLightTmp.Overcurrent = n.Overcurrent;
                NewLightTmp.OvercurrentProtactAlarm = n.OvercurrentProtactAlarm;
                NewLightTmp.OvercurrentAlram = n.OvercurrentAlram;
                NewLightTmp.ShortCircuitAlarm = n.ShortCircuitAlarm;
                NewLightTmp.OpencircuitaAlarm = n.OpencircuitaAlarm;
                NewLightTmp.StairsEnable = n.bytOnStair;
                NewLightTmp.StairLightAutoCloseDelay = n.intONTime;
                NewLightTmp.DimmingMode = n.DimmingMode;
                NewLightTmp.DimmingProfile = n.dimmingProfile;
                NewLightTmp.ChannelLink = n.bytChannelLink;
                #endregion
                NewDimmerTmp.myLightDimmerList.Add(NewLightTmp);
            }
        }

        /// <summary>
        /// 转换调光器的区域参数
        /// </summary>
        /// <param name="project">工程文件信息</param>
        /// <param name="DimmerTmp">调光器数据</param>
        /// <param name="NewDimmerTmp">新转换的调光数据</param>
        private static void ConverDimmerZoneFunction(ProjectStruct project, RENVETO_Buspro_Setup_Tool.Dimmer DimmerTmp, LightDeviceBasic NewDimmerTmp)
        {
            if (DimmerTmp.Areas != null && DimmerTmp.Areas.Count > 0)
            {
                // Zone remarks and restore settings are appended in ascending area ID order. Their
                // list index therefore follows the sorted position, not the area ID itself.
                List<RENVETO_Buspro_Setup_Tool.Dimmer.Area> arayArea = DimmerTmp.Areas.OrderBy(p => p.ID).ToList();
                foreach (RENVETO_Buspro_Setup_Tool.Dimmer.Area temp in arayArea)
                {
                    DeviceCommon.ZoneRemark ZoneRemarkTmp = new ZoneRemark();
                    ZoneRemarkTmp.Remark = temp.Remark;
                    NewDimmerTmp.myZoneRemark.Add(ZoneRemarkTmp);
                    // A default scene of 255 means no power-on restore and gives flag 0 and scene
                    // 0. Any other value gives flag 1 and that scene, e.g. 3 gives (1, 3).
                    if (temp.bytDefaultSce == 255)
                    {
                        NewDimmerTmp.PowerOnRestoreFlag.Add(0);
                        NewDimmerTmp.CustomRestoreScene.Add(0);
                    }
                    else
                    {
                        NewDimmerTmp.PowerOnRestoreFlag.Add(1);
                        NewDimmerTmp.CustomRestoreScene.Add(temp.bytDefaultSce);
                    }
                }
                // TotalArea is the number of areas. Convert.ToByte throws if there are more than
                // 255.
                NewDimmerTmp.TotalArea = System.Convert.ToByte(DimmerTmp.Areas.Count);
            }
        }

        /// <summary>
        /// 转换调光器的场景参数
        /// </summary>
        /// <param name="project">工程文件信息</param>
        /// <param name="DimmerTmp">调光器数据</param>
        /// <param name="NewDimmerTmp">新转换的调光数据</param>
        private static void ConverDimmerSceneFunction(ProjectStruct project, RENVETO_Buspro_Setup_Tool.Dimmer DimmerTmp, LightDeviceBasic NewDimmerTmp)
        {
            // Builds one LightSceneClass per dimmer scene. It uses the same area ordering and
            // zone/loop duplicate check as the relay version, and also copies DALI time and color
            // temperature.
            if (DimmerTmp.Areas != null && DimmerTmp.Areas.Count > 0)
            {
                List<RENVETO_Buspro_Setup_Tool.Dimmer.Area> arayArea = DimmerTmp.Areas.OrderBy(p => p.ID).ToList();
                foreach (RENVETO_Buspro_Setup_Tool.Dimmer.Area temp in arayArea)
                {
                    if (temp.Scen != null && temp.Scen.Count > 0)
                    {
                        foreach (RENVETO_Buspro_Setup_Tool.Dimmer.Scene scene in temp.Scen)
                        {
                            if (NewDimmerTmp.myLightSceneClass.Where(p => p.ZoneID == temp.ID && p.LoopID == scene.ID).Count() <= 0)
                            {
                                LightSceneClass LightSceneClassTmp = new LightSceneClass(NewDimmerTmp.DeviceGuid, project.ProjectGuid);
                                LightSceneClassTmp.LoopID = scene.ID;
                                LightSceneClassTmp.ZoneID = temp.ID;
                                LightSceneClassTmp.Name = scene.Remark;
                                // DALIRunTime is set only when DaLiTime fits 0..255; otherwise it
                                // keeps its default.
                                if (scene.DaLiTime >= 0 && scene.DaLiTime <= 255)
                                    LightSceneClassTmp.DALIRunTime = System.Convert.ToByte(scene.DaLiTime);
                                if (scene.ColorTemperature != null && scene.ColorTemperature.Count > 0)
                                {
                                    // Color temperature values are appended in source order,
                                    // separately from the brightness list below.
                                    scene.ColorTemperature.ForEach(t => LightSceneClassTmp.SceneColorTemperatureList.Add(t));
                                }
                                if (scene.light != null && scene.light.Count > 0)
                                {
                                    scene.light.ForEach(t => LightSceneClassTmp.SceneBrightnessList.Add(t));
                                }
                                LightSceneClassTmp.SceneRunTime = scene.Time;
                                NewDimmerTmp.myLightSceneClass.Add(LightSceneClassTmp);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 转换调光器的序列参数
        /// </summary>
        /// <param name="project">工程文件信息</param>
        /// <param name="DimmerTmp">调光器数据</param>
        /// <param name="NewDimmerTmp">新转换的调光数据</param>
        private static void ConverDimmerSequenceFunction(ProjectStruct project, RENVETO_Buspro_Setup_Tool.Dimmer DimmerTmp, LightDeviceBasic NewDimmerTmp)
        {
            // Builds one LightSequenceClass per dimmer sequence. It follows the same rules as the
            // relay version: ascending area order, zone/loop duplicate check, at most 255 steps,
            // and run time as high*256+low.
            if (DimmerTmp.Areas != null && DimmerTmp.Areas.Count > 0)
            {
                List<RENVETO_Buspro_Setup_Tool.Dimmer.Area> arayArea = DimmerTmp.Areas.OrderBy(p => p.ID).ToList();
                foreach (RENVETO_Buspro_Setup_Tool.Dimmer.Area temp in arayArea)
                {
                    if (temp.Seq != null && temp.Seq.Count > 0)
                    {
                        foreach (RENVETO_Buspro_Setup_Tool.Dimmer.Sequence seq in temp.Seq)
                        {
                            if (NewDimmerTmp.myLightSequenceClass.Where(p => p.ZoneID == temp.ID && p.LoopID == seq.ID).Count() <= 0)
                            {
                                LightSequenceClass LightSequenceClassTmp = new LightSequenceClass(NewDimmerTmp.DeviceGuid, project.ProjectGuid);
                                LightSequenceClassTmp.LoopID = seq.ID;
                                LightSequenceClassTmp.ZoneID = temp.ID;
                                LightSequenceClassTmp.Name = seq.Remark;
                                LightSequenceClassTmp.SequenMode = seq.Mode;
                                LightSequenceClassTmp.TotalStepCount = seq.Steps;
                                LightSequenceClassTmp.RunTimes = seq.Times;
                                if (seq.SceneIDs != null && seq.SceneIDs.Count > 0)
                                {
                                    for (int i = 0; i < seq.SceneIDs.Count; i++)
                                    {
                                        // The cap keeps the step ID i + 1 within a byte. Source
                                        // entries past the 255th are dropped.
                                        if (i < 255)
                                        {
                                            LightSequenceClass.SequenStepSetting SequenStepSettingTmp = new LightSequenceClass.SequenStepSetting();
                                            SequenStepSettingTmp.SequenStepID = System.Convert.ToByte(i + 1);
                                            SequenStepSettingTmp.StepSenceID = seq.SceneIDs[i];
                                            // If either run time list is shorter than the scene ID
                                            // list, the later steps keep the default intRunTime.
                                            if (seq.RunTimeH.Count > i && seq.RunTimeL.Count > i)
                                                SequenStepSettingTmp.intRunTime = seq.RunTimeH[i] * 256 + seq.RunTimeL[i];
                                            LightSequenceClassTmp.mySequenStepSetting.Add(SequenStepSettingTmp);
                                        }
                                    }
                                }
                                NewDimmerTmp.myLightSequenceClass.Add(LightSequenceClassTmp);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 转换调光器的DALI宏序列
        /// </summary>
        /// <param name="project">工程文件信息</param>
        /// <param name="DimmerTmp">调光器数据</param>
        /// <param name="NewDimmerTmp">新转换的调光数据</param>
        private static void ConverDimmerDALISequenceFunction(ProjectStruct project, RENVETO_Buspro_Setup_Tool.Dimmer DimmerTmp, DeviceCommon.Dimmer NewDimmerTmp)
        {
            // Each DALI custom step becomes a sequence in myDALICustomSequence, not in
            // myLightSequenceClass. No duplicate check is done, so repeated calls add repeated
            // entries.
            if (DimmerTmp.myCustomStep != null && DimmerTmp.myCustomStep.Count > 0)
            {
                foreach (RENVETO_Buspro_Setup_Tool.Dimmer.CustomStep seq in DimmerTmp.myCustomStep)
                {
                    LightSequenceClass LightSequenceClassTmp = new LightSequenceClass(NewDimmerTmp.DeviceGuid, project.ProjectGuid);
                    LightSequenceClassTmp.LoopID = seq.ID;
                    // Every DALI custom sequence is placed in zone 1, whatever its source.
                    LightSequenceClassTmp.ZoneID = System.Convert.ToByte(1);
                    LightSequenceClassTmp.Name = seq.Remark;
                    LightSequenceClassTmp.FunctionEnable = seq.bytEnable;
                    // TotalStepCount comes from ChannelCount and RunTimes from DaLiTime. Neither
                    // is recounted from the steps built below.
                    LightSequenceClassTmp.TotalStepCount = seq.ChannelCount;
                    LightSequenceClassTmp.StepDeley = seq.stepDleay;
                    LightSequenceClassTmp.RunTimes = seq.DaLiTime;
                    if (seq.ChannelBrightness != null && seq.ChannelBrightness.Count > 0)
                    {
                        // Each channel brightness value becomes one step, numbered from 1. The
                        // brightness is stored in StepSenceID, and at most 255 steps are created.
                        for (int i = 0; i < seq.ChannelBrightness.Count; i++)
                        {
                            if (i < 255)
                            {
                                LightSequenceClass.SequenStepSetting SequenStepSettingTmp = new LightSequenceClass.SequenStepSetting();
                                SequenStepSettingTmp.SequenStepID = System.Convert.ToByte(i + 1);
                                SequenStepSettingTmp.StepSenceID = seq.ChannelBrightness[i];
                                LightSequenceClassTmp.mySequenStepSetting.Add(SequenStepSettingTmp);
                            }
                        }
                    }
                    if (seq.ColorTemperature != null && seq.ColorTemperature.Count > 0)
                    {
                        // Color temperatures are appended in source order to the sequence's own
                        // ColorTemperature list.
                        seq.ColorTemperature.ForEach(t => LightSequenceClassTmp.ColorTemperature.Add(t));
                    }
                    NewDimmerTmp.myDALICustomSequence.Add(LightSequenceClassTmp);
                }
            }
        }
    }
}
