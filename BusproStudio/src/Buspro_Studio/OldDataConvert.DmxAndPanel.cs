/*
 * Copies a legacy DMX device and a legacy panel into the DeviceCommon objects that the caller
 * passes in, adding to their lists and leaving the return values empty. ConvertDMXDataFunction
 * first builds the dimmer channel list and then uses that list to attach zone numbers. It next
 * copies the ChangeAttridu and path bytes, runs the zone, scene, sequence and logic-light helpers,
 * and finally appends up to four dimming curves. Each of the zone, scene and sequence helpers
 * sorts the legacy areas by ID on its own, so all their outputs follow area ID order.
 * ConvertPanelDataFunction runs the shared basic panel conversion first and then adds the extra
 * data that only a DLP source carries.
 */
using DeviceCommon;
using RENVETO_Buspro_Setup_Tool;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Buspro_Studio
{
    public partial class OldDataConvert
    {
        /// <summary>
        /// 将HDL.DMX 的数据转换到DeviceCommon.DMX
        /// </summary>
        public static void ConvertDMXDataFunction(ProjectStruct project, RENVETO_Buspro_Setup_Tool.DMX DMXTmp, DeviceCommon.DMX NewDMXTmp)
        {
            //通道相关
            if ((DMXTmp.Chans != null) && (DMXTmp.Chans.Count > 0))
            {
                // The channel conversion has to run before the zone loop below, because that loop
                // looks up dimmers in myLightDimmerList, which only this call fills.
                ConverDMXChannelFunction(project, DMXTmp, NewDMXTmp);
            }

            //DMX灯光组
            if ((DMXTmp.arayZoneChnInfo != null) && (DMXTmp.arayZoneChnInfo.Length > 0))
            {
                // Array index i holds the zone of the dimmer whose LoopID is i + 1. For example,
                // arayZoneChnInfo[0] = 2 puts the channel with LoopID 1 into zone 2. An entry with
                // no matching channel is skipped, and a channel with no entry keeps its default
                // ZoneID.
                for (int i = 0; i < DMXTmp.arayZoneChnInfo.Length; i++)
                {
                    LightBasic lightTemp = NewDMXTmp.myLightDimmerList.Where(p => p.LoopID == (i + 1)).FirstOrDefault();
                    if (lightTemp != null) lightTemp.ZoneID = DMXTmp.arayZoneChnInfo[i];
                }
            }

            //DMX呼吸参数
            if ((DMXTmp.arayChangeAttridu != null) && (DMXTmp.arayChangeAttridu.Length > 0))
            {
                for (int i = 0; i < DMXTmp.arayChangeAttridu.Length; i++)
                {
                    NewDMXTmp.ChangeAttridu.Add(DMXTmp.arayChangeAttridu[i]);
                }
            }

            //DMX路径
            if ((DMXTmp.arrayPathDMX != null) && (DMXTmp.arrayPathDMX.Length > 0))
            {
                for (int i = 0; i < DMXTmp.arrayPathDMX.Length; i++)
                {
                    NewDMXTmp.DMXPath.Add(DMXTmp.arrayPathDMX[i]);
                }
            }

            // The three area helpers each re-check DMXTmp.Areas themselves, so a null or empty
            // area list just adds nothing here.
            ConverDMXZoneFunction(project, DMXTmp, NewDMXTmp);

            ConverDMXSceneFunction(project, DMXTmp, NewDMXTmp);

            ConverDMXSequenceFunction(project, DMXTmp, NewDMXTmp);

            ConvertDMXLogicLightFunction(project, DMXTmp, NewDMXTmp);

            #region 转换DMX灯光变光曲线

            // Each of the four curve arrays becomes one DimmingCurveSetting whose ID is fixed by
            // which array it came from. An absent or empty array adds no entry, so the list can
            // have gaps. For example, if only profiles 1 and 3 exist, the list holds IDs 1 and 3.
            if ((DMXTmp.DimProFile1 != null) && (DMXTmp.DimProFile1.Length > 0))
            {
                DimmingCurveSetting tempDimData = new DimmingCurveSetting();
                tempDimData.ID = 1;
                for (int i = 0; i < DMXTmp.DimProFile1.Length; i++)
                {
                    tempDimData.CurveData.Add(DMXTmp.DimProFile1[i]);
                }
                NewDMXTmp.myDimmingCurveSetting.Add(tempDimData);
            }
            if ((DMXTmp.DimProFile2 != null) && (DMXTmp.DimProFile2.Length > 0))
            {
                DimmingCurveSetting tempDimData = new DimmingCurveSetting();
                tempDimData.ID = 2;
                for (int i = 0; i < DMXTmp.DimProFile2.Length; i++)
                {
                    tempDimData.CurveData.Add(DMXTmp.DimProFile2[i]);
                }
                NewDMXTmp.myDimmingCurveSetting.Add(tempDimData);
            }
            if ((DMXTmp.DimProFile3 != null) && (DMXTmp.DimProFile3.Length > 0))
            {
                DimmingCurveSetting tempDimData = new DimmingCurveSetting();
                tempDimData.ID = 3;
                for (int i = 0; i < DMXTmp.DimProFile3.Length; i++)
                {
                    tempDimData.CurveData.Add(DMXTmp.DimProFile3[i]);
                }
                NewDMXTmp.myDimmingCurveSetting.Add(tempDimData);
            }
            if ((DMXTmp.DimProFile4 != null) && (DMXTmp.DimProFile4.Length > 0))
            {
                DimmingCurveSetting tempDimData = new DimmingCurveSetting();
                tempDimData.ID = 4;
                for (int i = 0; i < DMXTmp.DimProFile4.Length; i++)
                {
                    tempDimData.CurveData.Add(DMXTmp.DimProFile4[i]);
                }
                NewDMXTmp.myDimmingCurveSetting.Add(tempDimData);
            }
            #endregion
        }

        /// <summary>
        /// Creates one LightDimmer per legacy channel. The channel's ID becomes the LoopID, which
        /// ConvertDMXDataFunction later matches against zone entries. The caller has already
        /// checked that Chans is non-null and non-empty.
        /// </summary>
        private static void ConverDMXChannelFunction(ProjectStruct project, RENVETO_Buspro_Setup_Tool.DMX DMXTmp, DeviceCommon.LightDeviceBasic NewDMXTmp)
        {
            foreach (RENVETO_Buspro_Setup_Tool.DMX.Channel temp in DMXTmp.Chans)
            {
                //强制新建ID。
                LightDimmer newTemp = new LightDimmer(NewDMXTmp.DeviceGuid, project.ProjectGuid);
                newTemp.LoopID = temp.ID;
                newTemp.Name = temp.Remark;
                // Each limit is copied only when it fits in a byte. A value outside 0..255 leaves
                // the new dimmer's default in place, so Convert.ToByte is never reached with a
                // value that would overflow.
                if ((temp.MinValue >= 0) && (temp.MinValue <= 255)) newTemp.Minimum = Convert.ToByte(temp.MinValue);
                if ((temp.MaxValue >= 0) && (temp.MaxValue <= 255)) newTemp.MaxLimit = Convert.ToByte(temp.MaxValue);
                if ((temp.MaxLevel >= 0) && (temp.MaxLevel <= 255)) newTemp.MaxLevel = Convert.ToByte(temp.MaxLevel);
                NewDMXTmp.myLightDimmerList.Add(newTemp);
            }
        }
        /// <summary>
        /// Builds three parallel lists with one entry per area, in ascending area ID: the remark,
        /// the power-on restore flag and the custom restore scene. The same position in each list
        /// refers to the same area.
        /// </summary>
        private static void ConverDMXZoneFunction(ProjectStruct project, RENVETO_Buspro_Setup_Tool.DMX DMXTmp, DeviceCommon.LightDeviceBasic NewDMXTmp)
        {
            if (DMXTmp.Areas != null && DMXTmp.Areas.Count > 0)
            {
                List<RENVETO_Buspro_Setup_Tool.DMX.Area> temdata = DMXTmp.Areas.OrderBy(p => p.ID).ToList();
                foreach (RENVETO_Buspro_Setup_Tool.DMX.Area temp in temdata)
                {
                    ZoneRemark tempRemark = new ZoneRemark();
                    tempRemark.Remark = temp.Remark;

                    NewDMXTmp.myZoneRemark.Add(tempRemark);

                    NewDMXTmp.PowerOnRestoreFlag.Add(temp.PowerOnRestoreFlag);

                    NewDMXTmp.CustomRestoreScene.Add(temp.bytDefaultSce);
                }
                // TotalArea is the raw area count. Convert.ToByte throws OverflowException if
                // there are more than 255 areas.
                NewDMXTmp.TotalArea = Convert.ToByte(DMXTmp.Areas.Count);
            }
        }
        /// <summary>
        /// Flattens each area's scenes into myLightSceneClass, keyed by the pair (area ID, scene
        /// ID).
        /// </summary>
        private static void ConverDMXSceneFunction(ProjectStruct project, RENVETO_Buspro_Setup_Tool.DMX DMXTmp, DeviceCommon.LightDeviceBasic NewDMXTmp)
        {
            if (DMXTmp.Areas != null && DMXTmp.Areas.Count > 0)
            {
                List<RENVETO_Buspro_Setup_Tool.DMX.Area> temdata = DMXTmp.Areas.OrderBy(p => p.ID).ToList();
                foreach (RENVETO_Buspro_Setup_Tool.DMX.Area temp in temdata)
                {
                    if (temp.Scen != null && temp.Scen.Count > 0)
                    {
                        foreach (RENVETO_Buspro_Setup_Tool.DMX.Scene scene in temp.Scen)
                        {
                            // A scene whose zone and scene ID already exist in the list is
                            // skipped, so the first occurrence wins. This also keeps entries
                            // already present in the target list from being duplicated.
                            if (NewDMXTmp.myLightSceneClass.Where(p => p.ZoneID == temp.ID && p.LoopID == scene.ID).Count() == 0)
                            {
                                LightSceneClass LightSceneClassTmp = new LightSceneClass(NewDMXTmp.DeviceGuid, project.ProjectGuid);

                                LightSceneClassTmp.LoopID = scene.ID;
                                LightSceneClassTmp.ZoneID = temp.ID;
                                LightSceneClassTmp.Name = scene.Remark;
                                if (scene.light != null && scene.light.Count > 0)
                                {
                                    scene.light.ForEach(t => { LightSceneClassTmp.SceneBrightnessList.Add(t); });
                                }
                                LightSceneClassTmp.SceneRunTime = scene.Time;
                                NewDMXTmp.myLightSceneClass.Add(LightSceneClassTmp);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Flattens each area's sequences into myLightSequenceClass, keyed by the pair (area ID,
        /// sequence ID). It uses the same first-occurrence-wins check as the scene helper.
        /// </summary>
        private static void ConverDMXSequenceFunction(ProjectStruct project, RENVETO_Buspro_Setup_Tool.DMX DMXTmp, DeviceCommon.LightDeviceBasic NewDMXTmp)
        {
            if (DMXTmp.Areas != null && DMXTmp.Areas.Count > 0)
            {
                List<RENVETO_Buspro_Setup_Tool.DMX.Area> temdata = DMXTmp.Areas.OrderBy(p => p.ID).ToList();
                foreach (RENVETO_Buspro_Setup_Tool.DMX.Area temp in temdata)
                {
                    if (temp.Seq != null && temp.Seq.Count > 0)
                    {
                        foreach (RENVETO_Buspro_Setup_Tool.DMX.Sequence seq in temp.Seq)
                        {
                            if (NewDMXTmp.myLightSequenceClass.Where(p => p.ZoneID == temp.ID && p.LoopID == seq.ID).Count() == 0)
                            {
                                LightSequenceClass temLightSequenClass = new LightSequenceClass(NewDMXTmp.DeviceGuid, project.ProjectGuid);
                                temLightSequenClass.LoopID = seq.ID;
                                temLightSequenClass.ZoneID = temp.ID;
                                temLightSequenClass.Name = seq.Remark;
                                temLightSequenClass.SequenMode = seq.Mode;
                                temLightSequenClass.TotalStepCount = seq.Steps;
                                temLightSequenClass.RunTimes = seq.Times;
                                //默认都为自动。
                                temLightSequenClass.FunctionEnable = 1;
                                if (seq.SceneIDs != null && seq.SceneIDs.Count > 0)
                                {
                                    // Each scene ID becomes a step numbered from 1. Steps are
                                    // capped at 255 so that SequenStepID = i + 1 still fits in a
                                    // byte: i = 254 gives step 255, and later scene IDs are
                                    // dropped.
                                    for (int i = 0; i < seq.SceneIDs.Count; i++)
                                    {
                                        if (i < 255)
                                        {
                                            LightSequenceClass.SequenStepSetting stepTmp = new LightSequenceClass.SequenStepSetting();
                                            stepTmp.SequenStepID = Convert.ToByte(i + 1);
                                            stepTmp.StepSenceID = seq.SceneIDs[i];
                                            // The run time is rebuilt from a high byte and a low
                                            // byte, for example H = 1 and L = 44 gives 1 * 256 +
                                            // 44 = 300. It is set only when both byte lists reach
                                            // index i; otherwise the step keeps its default run
                                            // time.
                                            if (seq.RunTimeH.Count > i && seq.RunTimeL.Count > i) stepTmp.intRunTime = seq.RunTimeH[i] * 256 + seq.RunTimeL[i];

                                            temLightSequenClass.mySequenStepSetting.Add(stepTmp);
                                        }

                                    }
                                }
                                NewDMXTmp.myLightSequenceClass.Add(temLightSequenClass);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Creates one logic light per LogicType entry that fits in a byte. It then chains their
        /// start addresses so that each light begins where the one before it ends.
        /// </summary>
        private static void ConvertDMXLogicLightFunction(ProjectStruct project, RENVETO_Buspro_Setup_Tool.DMX DMXTmp, DeviceCommon.DMX NewDMXTmp)
        {
            if(DMXTmp.LogicType != null && DMXTmp.LogicType.Count > 0)
            {
                for (int i = 0; i < DMXTmp.LogicType.Count; i++)
                {
                    if (DMXTmp.LogicType[i] >= 0 && DMXTmp.LogicType[i] <= 255)
                    {
                        DeviceCommon.LogicLight TempTarget = new LogicLight(NewDMXTmp.DeviceGuid, project.ProjectGuid, Convert.ToByte(DMXTmp.LogicType[i]));

                        // LoopID comes from the position in LogicType, not from a count of kept
                        // lights. If an out-of-range type is skipped, the kept lights' LoopIDs
                        // therefore have a gap.
                        TempTarget.LoopID = i + 1;

                        // LogicLights can be shorter than LogicType. In that case the light keeps
                        // its constructed name and library.
                        if (DMXTmp.LogicLights.Count > i)
                        {
                            TempTarget.Name = DMXTmp.LogicLights[i].Remark;
                            if(DMXTmp.LogicLights[i].logicLightInfo!=null && DMXTmp.LogicLights[i].logicLightInfo.Count>0)
                            {
                                // The library is cleared first so that it holds only the converted
                                // entries.
                                TempTarget.myLogicLightLibrary.Clear();
                                foreach (RENVETO_Buspro_Setup_Tool.DMX.LogicLightInfo temp in DMXTmp.LogicLights[i].logicLightInfo)
                                {
                                    DeviceCommon.LogicLightLibrary tempLLL = new LogicLightLibrary();
                                    tempLLL.ID = temp.ID;
                                    tempLLL.Param1 = temp.Param1;
                                    tempLLL.Param2 = temp.Param2;
                                    tempLLL.Param3 = temp.Param3;
                                    tempLLL.Param4 = temp.Param4;
                                    tempLLL.Param5 = temp.Param5;
                                    TempTarget.myLogicLightLibrary.Add(tempLLL);
                                }
                            }
                            
                        }
                        NewDMXTmp.myLogicLight.Add(TempTarget);
                    }
                }

                // Lays out addresses one after another. For example, types [3, 4, 2] give start
                // addresses 1, 1 + 3 = 4 and 4 + 4 = 8. The light with LoopID 1 resets the running
                // address to 1, and each later light starts at the previous start plus the
                // previous LogicType. Convert.ToByte throws OverflowException if the running sum
                // passes 255.
                byte strAddr = 0;
                for (int i = 0; i < NewDMXTmp.myLogicLight.Count; i++)
                {
                    if (NewDMXTmp.myLogicLight[i].LoopID == 1)
                    {
                        strAddr = 1;
                        NewDMXTmp.myLogicLight[i].StarPhysicalAddress = 1;
                    }
                    strAddr = Convert.ToByte(strAddr + NewDMXTmp.myLogicLight[i].LogicType);
                    if ((i + 1) < NewDMXTmp.myLogicLight.Count) NewDMXTmp.myLogicLight[i + 1].StarPhysicalAddress = strAddr;
                }
            }
        }

        /// <summary>
        /// 将HDL.面板 的数据转换到DeviceCommon.Panel
        /// </summary>
        public static void ConvertPanelDataFunction(ProjectStruct project, RENVETO_Buspro_Setup_Tool.Panel PanelTmp, DeviceCommon.PanelBasic NormalPanleTmp)
        {
            // The basic conversion runs for every panel type. The DLP-specific steps below only
            // add to what it produced.
            ConverPanelBsicDataFunction(project, PanelTmp, NormalPanleTmp);
            // Only a DLP source carries the custom buttons, the page combinations and the music
            // player data. Other panels get the basic conversion alone.
            if (PanelTmp is RENVETO_Buspro_Setup_Tool.DLP)
            {
                //NormalPanleTmp 是 DLP屏幕
                if (NormalPanleTmp is DeviceCommon.DLPPanel)
                {
                    #region DLP面板信息
                    if ((PanelTmp as RENVETO_Buspro_Setup_Tool.DLP).diyButton != null && (PanelTmp as RENVETO_Buspro_Setup_Tool.DLP).diyButton.Length > 0)
                    {
                        // At most the first four custom buttons are copied. A shorter array copies
                        // only as many as it has.
                        for (byte i = 0; i < 4; i++)
                        {
                            if ((PanelTmp as RENVETO_Buspro_Setup_Tool.DLP).diyButton.Length > i)
                            {
                                (NormalPanleTmp as DeviceCommon.DLPPanel).FYOLEDCustomButton.Add((PanelTmp as RENVETO_Buspro_Setup_Tool.DLP).diyButton[i]);
                            }
                        }
                    }
                    if ((NormalPanleTmp as DeviceCommon.DLPPanel) != null && (PanelTmp as RENVETO_Buspro_Setup_Tool.DLP).arayPageCombinationWays != null && (PanelTmp as RENVETO_Buspro_Setup_Tool.DLP).arayPageCombinationWays.Length > 0)
                    {
                        for (byte i = 0; i < 4; i++)
                        {
                            // The array is read as flat (ID, way) pairs, and pair i is at indexes
                            // 2i and 2i + 1. For example, the third pair needs Length > 5 and
                            // reads bytes 4 and 5. An incomplete trailing pair is ignored.
                            if ((PanelTmp as RENVETO_Buspro_Setup_Tool.DLP).arayPageCombinationWays.Length > i * 2 + 1)
                            {
                                DeviceCommon.DLPPanel.PageCombinationWay temp = new DeviceCommon.DLPPanel.PageCombinationWay();
                                temp.ID = (PanelTmp as RENVETO_Buspro_Setup_Tool.DLP).arayPageCombinationWays[i * 2];
                                temp.CombinationWay = (PanelTmp as RENVETO_Buspro_Setup_Tool.DLP).arayPageCombinationWays[i * 2 + 1];
                                (NormalPanleTmp as DeviceCommon.DLPPanel).PageCombinationWays.Add(temp);
                            }
                        }
                    }
                    #endregion
                }

                #region 转换DLP屏音乐播放器到背景音乐器设备上
                // This runs for any DLP source, even when the target is not a DLPPanel, and passes
                // the target as the base panel type.
                ConverDLPMusicDataFunction(project, (PanelTmp as RENVETO_Buspro_Setup_Tool.DLP), NormalPanleTmp);
                #endregion
            }
        }
    }
}
