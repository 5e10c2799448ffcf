/*
 * Expands a panel key's target into the list of TargetBindInfo entries it drives. The number of
 * outer passes depends on the kind of FunctionTmp: the length of a CsConst target type array for
 * AC, floor heat and music, the bound functions of a target template, two for DALI or CCT lights,
 * the functions of a scene on the project's MQTT gateway, and one otherwise. Each pass resolves a
 * device, function, panel control and parameters, and an inner loop then emits one or more entries
 * from them. A pass whose device stays null emits nothing, so the result can be empty.
 */
using System;
using System.Collections.Generic;
using CommonUserControl;
using System.Linq;
using System.Windows.Forms;
using System.CodeDom;
using Newtonsoft.Json;

namespace DeviceCommon
{
    /// <summary>
    /// 用来设计一些常用的功能
    /// </summary>
    public partial class CommonFunction
    {
        #region ---------全体控制-----------------------
        #region 得到某个全体控制

        /// <summary>
        /// 得到面板键对应的参数
        /// </summary>
        /// <returns>返回面板键对应的参数的类</returns>
        public static List<TargetBindInfo> GetTargetBindInfo(ProjectStruct ProjectStructTmp, DeviceBasic DeviceTmp, FunctionBasic FunctionTmp, ControlTargets.TargetValueEnum TargetValueEnumTmp, int Param1, CommonEnum.InvalidFunctionAndTargetAddDefine panlecontrol = CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, bool isSinglMode = false)
        {
            // Collects the entries of every pass. It is returned as it stands, so when nothing
            // resolves the caller gets an empty list, not null.
            List<TargetBindInfo> TargetBindInfoTmpAll = new List<TargetBindInfo>();
            // Filled only for a scene on the MQTT gateway, where it holds that scene's functions
            // in sorted order. It is indexed by pass number minus one.
            List<GateWayCommon.SceneFuncObj> SceneFuncObjTmpAll = new List<GateWayCommon.SceneFuncObj>();
            // Starts as the caller's panlecontrol and keeps that value for function kinds the loop
            // does not override. AC, floor heat, music, template and scene passes replace it.
            CommonEnum.InvalidFunctionAndTargetAddDefine PanelContrlEnumTmp = panlecontrol;
            // Device written into each entry. It begins as the caller's device, template and scene
            // passes replace it per bound item, and a null here means the pass adds nothing.
            DeviceBasic DeviceTmpTmp = DeviceTmp;
            // One pass by default, so a null function, or a function of any kind not listed below,
            // yields a single pass built from the caller's own device, function and control.
            int FunctionCount = 1;
            // Marks entries whose parameters came from a template binding or a gateway scene
            // rather than from the caller.
            bool isSetParam = false;
            int Param1Tmp = 0;
            int Param2Tmp = 0;
            if (FunctionTmp != null)
            {
                if (FunctionTmp is ACCommon)
                {
                    // AC: one pass per value in ArayACPanelControlTargetType. Each pass is later
                    // kept or skipped by the matching bit of TargetChooseBitEnable.
                    FunctionCount = CsConst.ArayACPanelControlTargetType.Length;
                }
                else if (FunctionTmp is FHFunctionBasic)
                {
                    FunctionCount = CsConst.ArayFHPanelControlTargetType.Length;
                }
                else if (FunctionTmp is MusicBasicFunction)
                {
                    FunctionCount = CsConst.ArayMusicControlTargetType.Length;
                }
                else if (FunctionTmp is TargetTemplate)
                {
                    // Template: one pass per bound function, so a template with no bindings gives
                    // an empty result.
                    FunctionCount = (FunctionTmp as TargetTemplate).BindFunctionGuidList.Count;
                }
                else if (FunctionTmp is LightBasic && ((FunctionTmp as LightBasic).Type == CommonEnum.FunctionList.LightDALI || (FunctionTmp as LightBasic).Type == CommonEnum.FunctionList.LightCCT))
                {
                    // DALI or CCT light: two passes over the same device and function. They differ
                    // only in the control type set near the end of the loop.
                    FunctionCount = 2;
                }
                else if (FunctionTmp is GateWayCommon.sceneObj && DeviceTmp != null && DeviceTmp is GateWayCommon && DeviceTmp.Equals(ProjectStructTmp.GateWayCommonForMQTTGateway))
                {
                    // Scene on the project's MQTT gateway: one pass per scene function. A scene
                    // whose device is any other gateway falls through to the single default pass
                    // with the caller's values.
                    FunctionCount = (FunctionTmp as GateWayCommon.sceneObj).functions.Count;
                    // Sorted by the spk each function reports for the MQTT gateway, so the entries
                    // come out grouped by spk. OrderBy keeps the scene's own order among equal
                    // keys.
                    SceneFuncObjTmpAll = (FunctionTmp as GateWayCommon.sceneObj).functions.OrderBy(p => p.GetFunctionSpk(ProjectStructTmp.GateWayCommonForMQTTGateway)).ToList();
                }
            }
            // Function written into each entry. It starts as the caller's function, and template
            // and scene passes replace it.
            FunctionBasic FunctionBasicTmp = FunctionTmp;
            // Pass numbers are 1-based. Every list, array and bit lookup below uses the pass
            // number minus one.
            for (byte bytFunctionNumber = 1; bytFunctionNumber <= FunctionCount; bytFunctionNumber++)
            {
                // Cleared at the start of each pass, so a pass that sets no parameters of its own
                // does not report the flag or Param1 of the pass before it.
                isSetParam = false;
                Param1Tmp = 0;
                //取第n个控制命令
                byte bytTargetTemplatePanelConrtolCount = 1;
                BindFunctionInTargetTemplate BindFunctionGuidTmp = null;
                GateWayCommon.sidObject sidObjectTmp = null;
                GateWayCommon.SceneFuncObj SceneFuncObjTmp = null;
                if (FunctionTmp != null)
                {
                    if (FunctionTmp is TargetTemplate)
                    {
                        //目标模板绑定的功能模块信息
                        BindFunctionGuidTmp = (FunctionTmp as TargetTemplate).BindFunctionGuidList[bytFunctionNumber - 1];
                        //目标模板绑定的场景基类
                        DeviceTmpTmp = ProjectStructTmp.myDeviceList.Where(p => p.DeviceGuid == BindFunctionGuidTmp.DeviceGuid).FirstOrDefault();
                        if (DeviceTmpTmp != null)
                        {
                            // An empty FunctionGuid leaves the entry with the device and no
                            // function. Otherwise the device resolves the function from the guid
                            // and the stored FunctionType.
                            if (BindFunctionGuidTmp.FunctionGuid != Guid.Empty)
                                FunctionBasicTmp = DeviceTmpTmp.GetFunctionBasicByGuid(BindFunctionGuidTmp.FunctionGuid.ToString(), BindFunctionGuidTmp.FunctionType);
                            else
                                FunctionBasicTmp = null;
                            // The control and both parameters come from the binding itself, not
                            // from the caller's arguments.
                            PanelContrlEnumTmp = BindFunctionGuidTmp.PanelControEnumTmp;
                            isSetParam = true;
                            Param1Tmp = BindFunctionGuidTmp.Param1;
                            Param2Tmp = BindFunctionGuidTmp.Param2;
                            if (FunctionBasicTmp != null)
                            {
                                // Only a resolved function can widen the pass into several
                                // entries. Without one, a single entry is emitted.
                                bytTargetTemplatePanelConrtolCount = GetbytTargetTemplatePanelConrtolCount(FunctionBasicTmp);
                            }
                        }

                    }
                    else if (FunctionTmp is GateWayCommon.sceneObj && DeviceTmp != null && DeviceTmp is GateWayCommon && DeviceTmp.Equals(ProjectStructTmp.GateWayCommonForMQTTGateway))
                    {
                        // Each scene pass starts with no device and an Invalid control, so a scene
                        // function that fails any lookup below emits nothing.
                        DeviceTmpTmp = null;
                        PanelContrlEnumTmp = CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid;
                        // Bounds guard on the sorted list. Its count equals FunctionCount, so the
                        // check holds on every pass.
                        if (SceneFuncObjTmpAll.Count > bytFunctionNumber - 1)
                        {
                            SceneFuncObjTmp = SceneFuncObjTmpAll[bytFunctionNumber - 1];
                            // The scene function's sid is matched against the gateway's sid list.
                            // The first match wins, and an unknown sid ends the pass.
                            sidObjectTmp = ((DeviceTmp as GateWayCommon).SidLists.objects.Where(p => p.sid == SceneFuncObjTmp.sid)).FirstOrDefault();
                            if (sidObjectTmp != null)
                            {
                                // Continues only if the sid's oid has an address string of exactly
                                // four characters, the form that is split into subnet and device
                                // below.
                                if ((DeviceTmp as GateWayCommon).OidLists.objects.Where(p => p.oid == sidObjectTmp.oid && p.addresses != null && p.addresses.Length == 4).Count() > 0)
                                {
                                    // A function already in the project for this sid object is
                                    // preferred over building a new one.
                                    FunctionTargetInfo FunctionTragetInfoTmp = GetFunctionTmpByGatewaySidObject(ProjectStructTmp, sidObjectTmp, (DeviceTmp as GateWayCommon));
                                    if (FunctionTragetInfoTmp != null)
                                    {
                                        FunctionBasicTmp = FunctionTragetInfoTmp.FunctionBasicTmp;
                                        DeviceTmpTmp = FunctionTragetInfoTmp.DeviceBasicTmp;
                                    }
                                    else {
                                        GateWayCommon.oidObject OidObject = (DeviceTmp as GateWayCommon).OidLists.objects.Where(p => p.oid == sidObjectTmp.oid && p.addresses != null && p.addresses.Length == 4).FirstOrDefault();
                                        // The address is read as two decimal fields, so "1205"
                                        // gives subnet 12 and device 5. A character that is not a
                                        // decimal digit makes Convert.ToByte throw.
                                        byte SubnetIDtmp = Convert.ToByte(OidObject.addresses.Substring(0, 2));
                                        byte DeviceIDTmp = Convert.ToByte(OidObject.addresses.Substring(2, 2));
                                        // This virtual device, and the function built for it
                                        // below, are not added to the project here. They exist
                                        // only in the entries this method returns.
                                        DeviceTmpTmp = new VirtualDeviceBasic();
                                        DeviceTmpTmp.DeviceGuid = Guid.NewGuid();
                                        DeviceTmpTmp.SubnetID = SubnetIDtmp;
                                        DeviceTmpTmp.DeviceID = DeviceIDTmp;
                                        //灯光模块继电器
                                        if (sidObjectTmp.spk == "light.switch" || sidObjectTmp.spk == "panel.socket" || sidObjectTmp.spk == "electrical.breaker" || sidObjectTmp.spk == "electrical.breakerP3" || sidObjectTmp.spk == "electrical.socket" || sidObjectTmp.spk == "other.switch.altevo" || sidObjectTmp.spk == "other.switch_water.altevo" || sidObjectTmp.spk == "other.switch_electric.altevo")
                                        {
                                            // All relay-like spk values become a LightRelay on the
                                            // sid's channel. bytChannelType keeps its constructor
                                            // value for light.switch and the breakers, and is set
                                            // to 1 to 4 for the others.
                                            FunctionBasicTmp = new LightRelay(DeviceTmpTmp.DeviceGuid, ProjectStructTmp.ProjectGuid);
                                            FunctionBasicTmp.LoopID = sidObjectTmp.Channel;
                                            if (sidObjectTmp.spk == "panel.socket" || sidObjectTmp.spk == "electrical.socket")//插座
                                                (FunctionBasicTmp as LightRelay).bytChannelType = 1;
                                            else if (sidObjectTmp.spk == "other.switch.altevo")//常规开关
                                                (FunctionBasicTmp as LightRelay).bytChannelType = 2;
                                            else if (sidObjectTmp.spk == "other.switch_water.altevo")//热水器
                                                (FunctionBasicTmp as LightRelay).bytChannelType = 3;
                                            else if (sidObjectTmp.spk == "other.switch_electric.altevo")//电动窗户
                                                (FunctionBasicTmp as LightRelay).bytChannelType = 4;
                                        }
                                        //灯光模块调光
                                        else if (sidObjectTmp.spk == "light.dimming" || sidObjectTmp.spk == "light.cct")
                                        {
                                            // light.cct keeps the dimmer class but has its Type
                                            // switched to LightCCT.
                                            FunctionBasicTmp = new LightDimmer(DeviceTmpTmp.DeviceGuid, ProjectStructTmp.ProjectGuid);
                                            FunctionBasicTmp.LoopID = sidObjectTmp.Channel;
                                            if (sidObjectTmp.spk == "light.cct")
                                                FunctionBasicTmp.Type = CommonEnum.FunctionList.LightCCT;
                                        }
                                        //灯光模块RGB
                                        else if (sidObjectTmp.spk == "light.rgb" || sidObjectTmp.spk == "light.rgbw")
                                        {
                                            FunctionBasicTmp = new LogicLight(DeviceTmpTmp.DeviceGuid, ProjectStructTmp.ProjectGuid, sidObjectTmp.spk == "light.rgb" ? (byte)3 : (byte)4);
                                            FunctionBasicTmp.LoopID = sidObjectTmp.Channel;
                                            if (sidObjectTmp.spk == "light.rgb")
                                                FunctionBasicTmp.Type = CommonEnum.FunctionList.LightRGB;
                                            else if (sidObjectTmp.spk == "light.rgbw")
                                                FunctionBasicTmp.Type = CommonEnum.FunctionList.LightRGBW;
                                        }
                                        //灯光模块RGB
                                        else if (sidObjectTmp.spk == "light.rgbwaf")
                                        {
                                            FunctionBasicTmp = new LogicLight(DeviceTmpTmp.DeviceGuid, ProjectStructTmp.ProjectGuid, 5);
                                            FunctionBasicTmp.LoopID = sidObjectTmp.Channel;
                                            if (sidObjectTmp.spk == "light.rgbwaf")
                                                FunctionBasicTmp.Type = CommonEnum.FunctionList.LightRGBWAF;
                                        }
                                        //窗帘模块继电器
                                        else if (sidObjectTmp.spk == "curtain.switch" || sidObjectTmp.spk == "curtain.shades" || sidObjectTmp.spk == "curtain.dream" || sidObjectTmp.spk == "curtain.shades.xgll" || sidObjectTmp.spk == "curtain.trietex" || sidObjectTmp.spk == "curtain.roller")
                                        {
                                            // All six curtain spk values share CurtainChannel, and
                                            // only the Type tells them apart. curtain.trietex is
                                            // the one left for the final else.
                                            FunctionBasicTmp = new CurtainChannel(DeviceTmpTmp.DeviceGuid, ProjectStructTmp.ProjectGuid);
                                            FunctionBasicTmp.LoopID = sidObjectTmp.Channel;
                                            if (sidObjectTmp.spk == "curtain.switch")
                                            {
                                                FunctionBasicTmp.Type = CommonEnum.FunctionList.CurtainModule;
                                            }
                                            else if (sidObjectTmp.spk == "curtain.shades")
                                            {
                                                FunctionBasicTmp.Type = CommonEnum.FunctionList.CurtainShutters;
                                            }
                                            else if (sidObjectTmp.spk == "curtain.dream")
                                            {
                                                FunctionBasicTmp.Type = CommonEnum.FunctionList.DreamCurtain;
                                            }
                                            else if (sidObjectTmp.spk == "curtain.shades.xgll")
                                            {
                                                FunctionBasicTmp.Type = CommonEnum.FunctionList.ShangriLaCurtain;
                                            }
                                            else if (sidObjectTmp.spk == "curtain.roller")
                                            {
                                                FunctionBasicTmp.Type = CommonEnum.FunctionList.CurtainRoller;
                                            }
                                            else {
                                                FunctionBasicTmp.Type = CommonEnum.FunctionList.CurtainTrietex;
                                            }
                                        }
                                        //空调模块
                                        else if (sidObjectTmp.spk == "hvac.ac" || sidObjectTmp.spk == "ac.standard" || sidObjectTmp.spk == "acst.ac"||sidObjectTmp.spk == "hvac.cac"||sidObjectTmp.spk=="acst.parent")
                                        {
                                            // All five AC spk values map to the same HVACFunction
                                            // with no Type change.
                                            FunctionBasicTmp = new HVACFunction(DeviceTmpTmp.DeviceGuid, ProjectStructTmp.ProjectGuid);
                                            FunctionBasicTmp.LoopID = sidObjectTmp.Channel;
                                        }
                                        //地暖模块
                                        else if (sidObjectTmp.spk == "hvac.floorHeat" || sidObjectTmp.spk == "floorHeat.standard")
                                        {
                                            FunctionBasicTmp = new FHModuleChannel(DeviceTmpTmp.DeviceGuid, ProjectStructTmp.ProjectGuid);
                                            FunctionBasicTmp.LoopID = sidObjectTmp.Channel;
                                        }
                                        //音乐模块
                                        else if (sidObjectTmp.spk == "av.music" || sidObjectTmp.spk == "music.standard")
                                        {
                                            FunctionBasicTmp = new MusicModule(DeviceTmpTmp.DeviceGuid, ProjectStructTmp.ProjectGuid);
                                            FunctionBasicTmp.LoopID = sidObjectTmp.Channel;
                                        }
                                        //非标虚拟模块
                                        else if (sidObjectTmp.spk == "other.common")
                                        {
                                            FunctionBasicTmp = new UniversalFunction(DeviceTmpTmp.DeviceGuid, ProjectStructTmp.ProjectGuid);
                                            FunctionBasicTmp.LoopID = sidObjectTmp.Channel;
                                        }
                                        //风机模块
                                        else if (sidObjectTmp.spk == "hvac.fan")
                                        {
                                            FunctionBasicTmp = new FanFunctionBasic(DeviceTmpTmp.DeviceGuid, ProjectStructTmp.ProjectGuid);
                                            FunctionBasicTmp.LoopID = sidObjectTmp.Channel;
                                        }
                                        else
                                        {
                                            // Any other spk yields neither function nor device,
                                            // which ends the pass without an entry.
                                            FunctionBasicTmp = null;
                                            DeviceTmpTmp = null;
                                        }
                                        
                                    }
                                    //控制
                                    if (FunctionBasicTmp != null)
                                    {
                                        isSetParam = true;
                                        // Builds the binding object that the inner loop reads for
                                        // per-bit flags and parameters, from the sid object, the
                                        // scene function and TargetValueEnumTmp. Its two
                                        // parameters become the pass values, and the resolved
                                        // function sets the inner entry count.
                                        BindFunctionGuidTmp = GetGatewaySceneOjectParamToTargetControl(sidObjectTmp, SceneFuncObjTmp, TargetValueEnumTmp);
                                        Param1Tmp = BindFunctionGuidTmp.Param1;
                                        Param2Tmp = BindFunctionGuidTmp.Param2;
                                        bytTargetTemplatePanelConrtolCount = GetbytTargetTemplatePanelConrtolCount(FunctionBasicTmp);
                                    }
                                }
                            }
                        }
                    }
                    else if (FunctionTmp is ACCommon)
                    {
                        // AC pass n is skipped when bit n-1 of TargetChooseBitEnable reads 0;
                        // otherwise its control is the nth array value. With only bit 0 set, a
                        // single entry is made, from the first value.
                        if (GetBit(FunctionTmp.TargetChooseBitEnable, bytFunctionNumber - 1) == 0) continue;
                        PanelContrlEnumTmp = (CommonEnum.InvalidFunctionAndTargetAddDefine)CsConst.ArayACPanelControlTargetType[bytFunctionNumber - 1];
                    }
                    else if (FunctionTmp is FHFunctionBasic)
                    {
                        if (GetBit(FunctionTmp.TargetChooseBitEnable, bytFunctionNumber - 1) == 0) continue;
                        PanelContrlEnumTmp = (CommonEnum.InvalidFunctionAndTargetAddDefine)CsConst.ArayFHPanelControlTargetType[bytFunctionNumber - 1];
                    }
                    else if (FunctionTmp is MusicBasicFunction)
                    {
                        if (GetBit(FunctionTmp.TargetChooseBitEnable, bytFunctionNumber - 1) == 0) continue;
                        // Unlike AC and floor heat, music values are shifted by 259 before the
                        // cast.
                        PanelContrlEnumTmp = (CommonEnum.InvalidFunctionAndTargetAddDefine)(CsConst.ArayMusicControlTargetType[bytFunctionNumber - 1] + 259);
                    }
                }
                else
                {
                    //广播场景，参数1需要设置
                    if (PanelContrlEnumTmp == CommonEnum.InvalidFunctionAndTargetAddDefine.BroadcastScene)
                        Param1Tmp = Param1;
                }
                // A null device at this point means that nothing from this pass reaches the
                // result.
                if (DeviceTmpTmp != null)
                {
                    // For plain cases this loop runs once and adds one entry built from the pass
                    // values.
                    for (int j = 1; j <= bytTargetTemplatePanelConrtolCount; j++)
                    {
                        
                        if (FunctionTmp != null && BindFunctionGuidTmp != null)
                        {
                            // Per-bit selection applies only to template and MQTT-gateway scene
                            // passes, and only when their resolved function is AC, floor heat or
                            // music. Other functions emit every inner entry unchanged.
                            if (FunctionTmp is TargetTemplate || FunctionTmp is GateWayCommon.sceneObj && DeviceTmp != null && DeviceTmp is GateWayCommon && DeviceTmp.Equals(ProjectStructTmp.GateWayCommonForMQTTGateway))
                            {
                                if (FunctionBasicTmp != null)
                                {
                                    if (FunctionBasicTmp is ACCommon || FunctionBasicTmp is FHFunctionBasic || FunctionBasicTmp is MusicBasicFunction)
                                    {
                                        if (FunctionBasicTmp is ACCommon)
                                        {
                                            // Inner entry j is mapped through this fixed list of
                                            // target type values to a position in
                                            // ArayACPanelControlTargetType, and that position is
                                            // the bit and parameter index used. For example, j = 1
                                            // looks up the value 3 and uses wherever 3 sits in the
                                            // array. The list has ten values, so j must not exceed
                                            // ten.
                                            byte[] ACTargetBoolArray = new byte[] { 3, 6, 5, 4, 7, 8, 19, 10, 9, 12 };
                                            int tmpIndex = CsConst.ArayACPanelControlTargetType.ToList().IndexOf(ACTargetBoolArray[j - 1]);
                                            if (GetBit(BindFunctionGuidTmp.TargetChooseBitEnable, tmpIndex) == 1)
                                            {
                                                // A per-bit parameter list shorter than the index
                                                // leaves Param1Tmp at the binding's Param1.
                                                if (BindFunctionGuidTmp.ChooseBitParam1.Count > tmpIndex)
                                                    Param1Tmp = BindFunctionGuidTmp.ChooseBitParam1[tmpIndex];
                                                PanelContrlEnumTmp = (CommonEnum.InvalidFunctionAndTargetAddDefine)CsConst.ArayACPanelControlTargetType[tmpIndex];
                                            }
                                            else continue;
                                        }
                                        else if (FunctionBasicTmp is FHFunctionBasic)
                                        {
                                            // Floor heat uses j - 1 directly as bit, parameter and
                                            // array index, with no remapping list.
                                            if (GetBit(BindFunctionGuidTmp.TargetChooseBitEnable, j - 1) == 1)
                                            {
                                                if (BindFunctionGuidTmp.ChooseBitParam1.Count > j - 1)
                                                    Param1Tmp = BindFunctionGuidTmp.ChooseBitParam1[j - 1];
                                                PanelContrlEnumTmp = (CommonEnum.InvalidFunctionAndTargetAddDefine)CsConst.ArayFHPanelControlTargetType[j - 1];
                                            }
                                            else continue;
                                        }
                                        else if (FunctionBasicTmp is MusicBasicFunction)
                                        {
                                            // Music reads both per-bit parameters, and a missing
                                            // one keeps the binding's own value.
                                            if (GetBit(BindFunctionGuidTmp.TargetChooseBitEnable, j - 1) == 1)
                                            {
                                                if (BindFunctionGuidTmp.ChooseBitParam1.Count > j - 1)
                                                    Param1Tmp = BindFunctionGuidTmp.ChooseBitParam1[j - 1];
                                                if (BindFunctionGuidTmp.ChooseBitParam2.Count > j - 1)
                                                    Param2Tmp = BindFunctionGuidTmp.ChooseBitParam2[j - 1];
                                                PanelContrlEnumTmp = (CommonEnum.InvalidFunctionAndTargetAddDefine)(CsConst.ArayMusicControlTargetType[j - 1] + 259);
                                            }
                                            else continue;
                                        }

                                    }
                                }
                            }
                        }
                        // Each entry copies the current pass values, and a skipped bit adds
                        // nothing.
                        TargetBindInfo TargetBindInfoTmp = new TargetBindInfo();
                        TargetBindInfoTmp.PanelControEnumTmp = PanelContrlEnumTmp;
                        TargetBindInfoTmp.DeviceBasicTmp = DeviceTmpTmp;
                        TargetBindInfoTmp.FunctionBasicTmp = FunctionBasicTmp;
                        TargetBindInfoTmp.bytParam = Param1Tmp;
                        TargetBindInfoTmp.bytParam2 = Param2Tmp;
                        TargetBindInfoTmp.isSetParam = isSetParam;
                        // DALI or CCT caller function: in single mode both passes are
                        // single-channel. Otherwise pass 1 is universal and pass 2 is
                        // single-channel, giving one of each.
                        if (FunctionTmp != null && FunctionTmp is LightBasic && ((FunctionTmp as LightBasic).Type == CommonEnum.FunctionList.LightDALI || (FunctionTmp as LightBasic).Type == CommonEnum.FunctionList.LightCCT))
                        {
                            if (isSinglMode)
                            {
                                TargetBindInfoTmp.TargetControlTypeTmp = CommonEnum.TargetControlType.SingleChannelControl;
                            }
                            else
                            {
                                if (bytFunctionNumber == 1)
                                    TargetBindInfoTmp.TargetControlTypeTmp = CommonEnum.TargetControlType.UniversalControl;
                                else
                                    TargetBindInfoTmp.TargetControlTypeTmp = CommonEnum.TargetControlType.SingleChannelControl;
                            }
                        }
                        else if (FunctionTmp is TargetTemplate && FunctionBasicTmp != null && FunctionBasicTmp is LightBasic && ((FunctionBasicTmp as LightBasic).Type == CommonEnum.FunctionList.LightDALI || (FunctionBasicTmp as LightBasic).Type == CommonEnum.FunctionList.LightCCT))
                        {
                            if (j == 1)
                            {

                                TargetBindInfoTmp.TargetControlTypeTmp = CommonEnum.TargetControlType.UniversalControl;
                            }
                            else
                            {
                                TargetBindInfoTmp.bytParam = Param2Tmp;
                                TargetBindInfoTmp.TargetControlTypeTmp = CommonEnum.TargetControlType.SingleChannelControl;
                            }
                        }
                        TargetBindInfoTmpAll.Add(TargetBindInfoTmp);
                    }
                }
            }
            // Entries appear in pass order, and within a pass in inner-loop order.
            return TargetBindInfoTmpAll;
        }
        #endregion
        #endregion
    }
}
