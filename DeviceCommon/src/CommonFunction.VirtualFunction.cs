/*
 * Mirrors gateway device objects into the project as functions of virtual devices, and registers
 * KNX driver entries for gateway sids. SysGatewayFunctionAndVirtualFunction accepts only spk
 * values from a fixed list. For those, it finds or creates the VirtualDeviceBasic at the object's
 * subnet and device address, then finds or creates a function of the matching class on the channel
 * and names it after the sid object. A newly made function gets a room from the gateway's home
 * bindings and is appended to the device. AddKnxDiverControl adds one KNX driver object per sid
 * and ignores repeats.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using myCustonForm;
using System.Data;
using Newtonsoft.Json;
using System.Runtime.InteropServices;
using System.Net.Sockets;
using System.Drawing.Printing;
using System.Xml.Serialization;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.POIFS.FileSystem;
using Newtonsoft.Json.Linq;
using Microsoft.Win32;
using System.Diagnostics.Eventing.Reader;
using SplashForm;
using Newtonsoft.Json.Converters;

namespace DeviceCommon
{
    public partial class CommonFunction
    {
        /// <summary>
        /// 系统里面的网关功能和虚拟设备功能匹配
        /// </summary>
        public static FunctionBasic SysGatewayFunctionAndVirtualFunction(CompanyProject CompanyProjectTmp, ProjectStruct ProjectStructTmp, GateWayCommon temp, GateWayCommon.AddDeviceDBBUSObjects tmp, GateWayCommon.sidObject SidObject)
        {
            // Stays null, and is returned as null, when spk is not one of the values below; the
            // project is then left untouched.
            FunctionBasic FunctionBasicTmp = null;
            if (tmp.spk == "light.switch" || tmp.spk == "panel.socket" || tmp.spk == "electrical.socket"
                || tmp.spk == "electrical.breaker" || tmp.spk == "electrical.breakerP3"
                || tmp.spk == "other.switch.altevo" || tmp.spk == "other.switch_water.altevo" || tmp.spk == "other.switch_electric.altevo"
                || tmp.spk == "light.dimming" || tmp.spk == "light.cct" || tmp.spk == "light.rgb" || tmp.spk == "light.rgbw" || tmp.spk == "light.rgbwaf"
                || tmp.spk == "curtain.switch" || tmp.spk == "curtain.shades" || tmp.spk == "curtain.trietex" || tmp.spk == "curtain.shades.xgll" || tmp.spk == "curtain.roller" || tmp.spk == "curtain.dream"
                || tmp.spk == "hvac.ac" || tmp.spk == "ac.standard" || tmp.spk == "hvac.cac" || tmp.spk == "acst.ac" || tmp.spk == "acst.parent"
                || tmp.spk == "hvac.floorHeat" || tmp.spk == "floorHeat.standard"
                || tmp.spk == "av.music" || tmp.spk == "music.standard"
                || tmp.spk == "hvac.airFresh" || tmp.spk == "airFresh.standard" || tmp.spk == "airFresh.altevo" || tmp.spk == "hvac.airFresh.altevo")
            {
                // temp1 is non-null after this if/else: it is either the first matching device or
                // a new one.
                VirtualDeviceBasic temp1 = null;
                // An existing virtual device is looked up by tmp.net_id and tmp.dev_id, both
                // parsed as hex, so "0A" and "1F" give subnet 10 and device 31. A string that is
                // not hex makes Convert.ToByte throw.
                if (ProjectStructTmp.myDeviceList.Where(p => p is VirtualDeviceBasic && p.SubnetID == Convert.ToByte(tmp.net_id, 16) && p.DeviceID == Convert.ToByte(tmp.dev_id, 16)).Count() > 0)
                {
                    // The same filter runs again, and the first of several matching devices is
                    // used.
                    temp1 = (VirtualDeviceBasic)ProjectStructTmp.myDeviceList.Where(p => p is VirtualDeviceBasic && p.SubnetID == Convert.ToByte(tmp.net_id, 16) && p.DeviceID == Convert.ToByte(tmp.dev_id, 16)).FirstOrDefault();
                }
                else
                {
                    // A new device takes its address from tmp.attrs.net_id and tmp.attrs.dev_id,
                    // also read as hex. It is appended to myDeviceList and then passed to
                    // InsertDeviceList.
                    temp1 = new VirtualDeviceBasic();
                    temp1.DeviceGuid = Guid.NewGuid();
                    temp1.DeviceAddType = CommonEnum.DeviceAddType.VirtualAdd;
                    temp1.SubnetID = Convert.ToByte(tmp.attrs.net_id, 16);
                    temp1.DeviceID = Convert.ToByte(tmp.attrs.dev_id, 16);
                    temp1.OldSubnetID = temp1.SubnetID;
                    temp1.OldDeviceID = temp1.DeviceID;
                    temp1.ProjectGuid = ProjectStructTmp.ProjectGuid;
                    ProjectStructTmp.myDeviceList.Add(temp1);
                    CommonFunction.InsertDeviceList(CompanyProjectTmp, ProjectStructTmp, temp1, true);
                }
                // Set only where this call creates the function. An existing function is updated
                // in place but not added again.
                Boolean blexit = false;
                if (tmp.spk == "light.switch" || tmp.spk == "panel.socket" || tmp.spk == "electrical.socket"
                        || tmp.spk == "electrical.breaker" || tmp.spk == "electrical.breakerP3"
                        || tmp.spk == "other.switch.altevo" || tmp.spk == "other.switch_water.altevo" || tmp.spk == "other.switch_electric.altevo")
                {
                    // Functions are matched by class and by LoopID, which is the attrs channel
                    // read as hex, so channel "0C" matches LoopID 12.
                    if (temp1.myFunctionBasic.Where(p => p is LightRelay && p.LoopID == Convert.ToInt32(tmp.attrs.channel, 16)).Count() <= 0)
                    {
                        blexit = true;
                        FunctionBasicTmp = new LightRelay(temp1.DeviceGuid, ProjectStructTmp.ProjectGuid);
                        FunctionBasicTmp.LoopID = Convert.ToInt32(tmp.attrs.channel, 16);
                    }
                    else
                    {
                        FunctionBasicTmp = temp1.myFunctionBasic.Where(p => p is LightRelay && p.LoopID == Convert.ToInt32(tmp.attrs.channel, 16)).FirstOrDefault();
                    }
                    // The sid object's name overwrites any name an existing function already had.
                    FunctionBasicTmp.Name = SidObject.name;
                    // Channel types follow the same spk mapping as the scene path of
                    // GetTargetBindInfo: 1 for sockets, and 2, 3 and 4 for the three altevo
                    // switches.
                    if (tmp.spk == "panel.socket" || tmp.spk == "electrical.socket")
                        ((LightRelay)FunctionBasicTmp).bytChannelType = 1;
                    else if (tmp.spk == "other.switch.altevo")
                        ((LightRelay)FunctionBasicTmp).bytChannelType = 2;
                    else if (tmp.spk == "other.switch_water.altevo")
                        ((LightRelay)FunctionBasicTmp).bytChannelType = 3;
                    else if (tmp.spk == "other.switch_electric.altevo")
                        ((LightRelay)FunctionBasicTmp).bytChannelType = 4;

                }
                else if (tmp.spk == "light.dimming" || tmp.spk == "light.cct" || tmp.spk == "light.rgbwaf")
                {
                    // light.rgbwaf also matches this branch, ahead of the RGB branch, so it is
                    // stored as a LightDimmer on its channel.
                    if (temp1.myFunctionBasic.Where(p => p is LightDimmer && p.LoopID == Convert.ToInt32(tmp.attrs.channel, 16)).Count() <= 0)
                    {
                        blexit = true;
                        FunctionBasicTmp = new LightDimmer(temp1.DeviceGuid, ProjectStructTmp.ProjectGuid);
                        FunctionBasicTmp.LoopID = Convert.ToInt32(tmp.attrs.channel, 16);
                    }
                    else
                    {
                        FunctionBasicTmp = temp1.myFunctionBasic.Where(p => p is LightDimmer && p.LoopID == Convert.ToInt32(tmp.attrs.channel, 16)).FirstOrDefault();
                    }
                    FunctionBasicTmp.Name = SidObject.name;
                    // light.cct keeps the dimmer class with Type LightCCT, the same split that
                    // GetTargetBindInfo makes.
                    if (tmp.spk == "light.cct")
                        FunctionBasicTmp.Type = CommonEnum.FunctionList.LightCCT;
                }
                else if (tmp.spk == "light.rgb" || tmp.spk == "light.rgbw")
                {
                    if (temp1.myFunctionBasic.Where(p => p is LogicLight && p.LoopID == Convert.ToInt32(tmp.attrs.channel, 16)).Count() <= 0)
                    {
                        blexit = true;
                        FunctionBasicTmp = new LogicLight(temp1.DeviceGuid, ProjectStructTmp.ProjectGuid, tmp.spk == "light.rgb" ? (byte)3 : (byte)4);
                        FunctionBasicTmp.LoopID = Convert.ToInt32(tmp.attrs.channel, 16);
                    }
                    else
                    {
                        FunctionBasicTmp = temp1.myFunctionBasic.Where(p => p is LogicLight && p.LoopID == Convert.ToInt32(tmp.attrs.channel, 16)).FirstOrDefault();
                    }
                    FunctionBasicTmp.Name = SidObject.name;
                    if (tmp.spk == "light.rgb")
                        FunctionBasicTmp.Type = CommonEnum.FunctionList.LightRGB;
                    else if (tmp.spk == "light.rgbw")
                        FunctionBasicTmp.Type = CommonEnum.FunctionList.LightRGBW;
                    else if (tmp.spk == "light.rgbwaf")
                        FunctionBasicTmp.Type = CommonEnum.FunctionList.LightRGBWAF;
                }
                else if (tmp.spk == "curtain.switch" || tmp.spk == "curtain.shades" || tmp.spk == "curtain.dream"
                    || tmp.spk == "curtain.shades.xgll" || tmp.spk == "curtain.trietex" || tmp.spk == "curtain.roller")
                {
                    // An existing function is matched by the CurtainChannelBasic class, while a
                    // new one is created as CurtainChannel. No curtain Type is set here.
                    if (temp1.myFunctionBasic.Where(p => p is CurtainChannelBasic && p.LoopID == Convert.ToInt32(tmp.attrs.channel, 16)).Count() <= 0)
                    {
                        blexit = true;
                        FunctionBasicTmp = new CurtainChannel(temp1.DeviceGuid, ProjectStructTmp.ProjectGuid);
                        FunctionBasicTmp.LoopID = Convert.ToInt32(tmp.attrs.channel, 16);
                    }
                    else
                    {
                        FunctionBasicTmp = temp1.myFunctionBasic.Where(p => p is CurtainChannelBasic && p.LoopID == Convert.ToInt32(tmp.attrs.channel, 16)).FirstOrDefault();
                    }
                    FunctionBasicTmp.Name = SidObject.name;
                }
                else if (tmp.spk == "hvac.ac" || tmp.spk == "ac.standard" || tmp.spk == "hvac.cac" || tmp.spk == "acst.ac" || tmp.spk == "acst.parent")
                {
                    // All five AC spk values share HVACFunction on the channel.
                    if (temp1.myFunctionBasic.Where(p => p is HVACFunction && p.LoopID == Convert.ToInt32(tmp.attrs.channel, 16)).Count() <= 0)
                    {
                        blexit = true;
                        FunctionBasicTmp = new HVACFunction(temp1.DeviceGuid, ProjectStructTmp.ProjectGuid);
                        FunctionBasicTmp.LoopID = Convert.ToInt32(tmp.attrs.channel, 16);
                    }
                    else
                    {
                        FunctionBasicTmp = temp1.myFunctionBasic.Where(p => p is HVACFunction && p.LoopID == Convert.ToInt32(tmp.attrs.channel, 16)).FirstOrDefault();
                    }
                    FunctionBasicTmp.Name = SidObject.name;
                }
                else if (tmp.spk == "hvac.floorHeat" || tmp.spk == "floorHeat.standard")
                {
                    // Floor heat, music and fresh air follow the same find-or-create pattern,
                    // keyed on class and channel.
                    if (temp1.myFunctionBasic.Where(p => p is FHModuleChannel && p.LoopID == Convert.ToInt32(tmp.attrs.channel, 16)).Count() <= 0)
                    {
                        blexit = true;
                        FunctionBasicTmp = new FHModuleChannel(temp1.DeviceGuid, ProjectStructTmp.ProjectGuid);
                        FunctionBasicTmp.LoopID = Convert.ToInt32(tmp.attrs.channel, 16);
                    }
                    else
                    {
                        FunctionBasicTmp = temp1.myFunctionBasic.Where(p => p is FHModuleChannel && p.LoopID == Convert.ToInt32(tmp.attrs.channel, 16)).FirstOrDefault();
                    }
                    FunctionBasicTmp.Name = SidObject.name;
                }
                else if (tmp.spk == "av.music" || tmp.spk == "music.standard")
                {
                    if (temp1.myFunctionBasic.Where(p => p is MusicModule && p.LoopID == Convert.ToInt32(tmp.attrs.channel, 16)).Count() <= 0)
                    {
                        blexit = true;
                        FunctionBasicTmp = new MusicModule(temp1.DeviceGuid, ProjectStructTmp.ProjectGuid);
                        FunctionBasicTmp.LoopID = Convert.ToInt32(tmp.attrs.channel, 16);
                    }
                    else
                    {
                        FunctionBasicTmp = temp1.myFunctionBasic.Where(p => p is MusicModule && p.LoopID == Convert.ToInt32(tmp.attrs.channel, 16)).FirstOrDefault();
                    }
                    FunctionBasicTmp.Name = SidObject.name;
                }
                else if (tmp.spk == "hvac.airFresh" || tmp.spk == "airFresh.standard" || tmp.spk == "hvac.airFresh.altevo" || tmp.spk == "airFresh.altevo")
                {
                    // Fresh-air spk values have a branch here but no case in the scene path of
                    // GetTargetBindInfo.
                    if (temp1.myFunctionBasic.Where(p => p is FreshAirBasic && p.LoopID == Convert.ToInt32(tmp.attrs.channel, 16)).Count() <= 0)
                    {
                        blexit = true;
                        FunctionBasicTmp = new FreshAirBasic(temp1.DeviceGuid, ProjectStructTmp.ProjectGuid);
                        FunctionBasicTmp.LoopID = Convert.ToInt32(tmp.attrs.channel, 16);
                    }
                    else
                    {
                        FunctionBasicTmp = temp1.myFunctionBasic.Where(p => p is FreshAirBasic && p.LoopID == Convert.ToInt32(tmp.attrs.channel, 16)).FirstOrDefault();
                    }
                    FunctionBasicTmp.Name = SidObject.name;
                }
                if (blexit)
                {
                    // Only a new function gets a room, taken from the uid of the first home-bind
                    // object whose functions include this sid. If no binding lists the sid, the
                    // room stays as the constructor set it.
                    if (temp.myHomeBindList.objects.Where(p => p.functions.Where(f=>f!=null&&f.sid == SidObject.sid).Count() > 0).Count() > 0)
                    {
                        var HomeBindTmp = temp.myHomeBindList.objects.Where(p => p.functions.Where(f => f != null && f.sid == SidObject.sid).Count() > 0).FirstOrDefault();
                        Guid _RoomGuid = Guid.Empty;
                        // TryParse sets _RoomGuid to Guid.Empty when uid is not a valid guid, so
                        // such a binding clears the room instead of throwing.
                        Guid.TryParse(HomeBindTmp.uid, out _RoomGuid);
                        FunctionBasicTmp.RoomGuid = _RoomGuid;
                    }
                    // The function is appended to the device only here, so repeated calls for the
                    // same class and channel reuse it instead of adding duplicates.
                    temp1.myFunctionBasic.Add(FunctionBasicTmp);
                }
            }
            // The caller receives the created or reused function, or null for an unlisted spk.
            return FunctionBasicTmp;
        }

        /// <summary>
        /// Adds a KNX driver object for the sid object to the gateway unless one with the same sid
        /// is already listed, so a repeated call does nothing.
        /// </summary>
        public static void AddKnxDiverControl(GateWayCommon GateWayCommonTmp, GateWayCommon.sidObject temp)
        {
            if (GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects.Where(p => p != null && p.sid == temp.sid).Count() <= 0)
            {
                GateWayCommon.AddDeviceDBKNXObjects tmpKnx = new GateWayCommon.AddDeviceDBKNXObjects();
                {
                    // New entries use type "normal" and copy sid, spk and src from the sid object.
                    tmpKnx.type = "normal";
                    tmpKnx.sid = temp.sid;
                    tmpKnx.spk = temp.spk;
                    tmpKnx.src = temp.src;
                }
                // AddDefalutAddress receives the object, an empty string and the spk before the
                // object is added to the list.
                AddDefalutAddress(GateWayCommonTmp,tmpKnx, "",temp.spk);
                GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects.Add(tmpKnx);
            }
        }
    }

}
