/*
 * Converts one legacy panel configuration into the metal multi-function panel model by copying
 * fields from the source object into a target object that the caller has already built. Channel
 * counts go first, then the basic settings and sensor flags, then the light, curtain, button, AC,
 * floor-heating, music and fresh-air channels. Each channel list is sorted by ID and appended as
 * new function objects tied to the target's DeviceGuid and the project's ProjectGuid. Optional
 * source arrays and lists are checked for null and a minimum length before they are read, so
 * missing data leaves the matching target property untouched. The infrared key conversion runs
 * last because it attaches each IR entry to an AC function object that the AC step created
 * earlier.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public partial class OldDataConvert
    {
        /// <summary>
        /// 旧版面板数据转换为金属多功能面板数据
        /// </summary>
        public static void CovertMatalMultiFunctionDataFunction(DeviceCommon.ProjectStruct project, RENVETO_Buspro_Setup_Tool.CommonConfig PanelTmp, DeviceCommon.MatalMultiFunction MatalMultiFunctionTmp)
        {
            #region 先维持设备原有的通道个数

            // Channel counts are copied unchanged, so the converted device keeps the legacy
            // panel's number of light, curtain, button, AC, floor-heating, music and fresh-air
            // slots; the lists filled later are not checked against these counts.
            MatalMultiFunctionTmp.LightButtonCount = PanelTmp.LightButtonCount;
            MatalMultiFunctionTmp.CurtainButtonCount = PanelTmp.CurtainButtonCount;
            MatalMultiFunctionTmp.ButtonCount = PanelTmp.ButtonCount;
            MatalMultiFunctionTmp.ACHVACCount = PanelTmp.ACHVACCount;
            MatalMultiFunctionTmp.FHPanleCount = PanelTmp.FHPanleCount;
            MatalMultiFunctionTmp.MusicThirdCount = PanelTmp.MusicThirdCount;
            MatalMultiFunctionTmp.FreshAirSysCount = PanelTmp.FreshAirSysCount;


            #endregion

            #region 通用部分

            //基本属性部分
            {
                // Everything read from myCommonBasicInfo is skipped when that object is null, and
                // the target's basic settings then keep their existing values.
                if (PanelTmp.myCommonBasicInfo != null)
                {
                    // isShowPassword only sets the presence flag; the password entries themselves
                    // are added further down, and only when their byte arrays are present.
                    MatalMultiFunctionTmp.isHavePassWordInfo = PanelTmp.myCommonBasicInfo.isShowPassword;

                    MatalMultiFunctionTmp.BackBrightness = PanelTmp.myCommonBasicInfo.bytBacklight;
                    MatalMultiFunctionTmp.TemperatureUnit = PanelTmp.myCommonBasicInfo.GlobalTemperatureType;

                    //广播任务部分
                    if (PanelTmp.myCommonBasicInfo.arayTemperatureBroadcast != null && PanelTmp.myCommonBasicInfo.arayTemperatureBroadcast.Length >= 4)
                    {
                        // The temperature broadcast array is read as enable, subnet ID, device ID
                        // and compensation. At least four bytes are required and extra bytes are
                        // ignored. The high-precision block further down writes the same four
                        // properties, so when that block applies its values win.
                        MatalMultiFunctionTmp.BroadcastEnable = PanelTmp.myCommonBasicInfo.arayTemperatureBroadcast[0];
                        MatalMultiFunctionTmp.BroadcastSubnetID = PanelTmp.myCommonBasicInfo.arayTemperatureBroadcast[1];
                        MatalMultiFunctionTmp.BroadcastDeviceID = PanelTmp.myCommonBasicInfo.arayTemperatureBroadcast[2];
                        MatalMultiFunctionTmp.BroadcastCompensation = PanelTmp.myCommonBasicInfo.arayTemperatureBroadcast[3];
                    }

                    //情景部分
                    if (PanelTmp.myCommonBasicInfo.arayShortCut != null && PanelTmp.myCommonBasicInfo.arayShortCut.Length > 0)
                    {
                        // Byte 0 of the shortcut array is the enable flag and every later byte is
                        // appended as a scene entry, so an array of length 1 sets only the flag;
                        // for example {1, 5, 7} gives ShortcutSceneEnable 1 and ShortcutScene
                        // entries 5 and 7.
                        MatalMultiFunctionTmp.ShortcutSceneEnable = PanelTmp.myCommonBasicInfo.arayShortCut[0];
                        for (int i = 1; i < PanelTmp.myCommonBasicInfo.arayShortCut.Length; i++)
                            MatalMultiFunctionTmp.ShortcutScene.Add(PanelTmp.myCommonBasicInfo.arayShortCut[i]);
                    }

                    //面板链接页关联
                    if (PanelTmp.myCommonBasicInfo.arayLinkPage != null && PanelTmp.myCommonBasicInfo.arayLinkPage.Length > 1)
                    {
                        // Byte 0 of the link-page array is not copied anywhere. Only bytes from
                        // index 1 onward become ShortCutPage entries, which is why at least two
                        // bytes are required.
                        for (int i = 1; i < PanelTmp.myCommonBasicInfo.arayLinkPage.Length; i++)
                            MatalMultiFunctionTmp.ShortCutPage.Add(PanelTmp.myCommonBasicInfo.arayLinkPage[i]);
                    }

                    MatalMultiFunctionTmp.MetalPanelStandbyDelayTime = PanelTmp.myCommonBasicInfo.StandbyTime;

                    MatalMultiFunctionTmp.UIStyle = PanelTmp.myCommonBasicInfo.UIStyle;

                    MatalMultiFunctionTmp.FZLanguageChoose = PanelTmp.myCommonBasicInfo.Language;

                    //选择显示部分
                    if (PanelTmp.myCommonBasicInfo.arayPageEnable != null && PanelTmp.myCommonBasicInfo.arayPageEnable.Length > 0)
                    {
                        // The page-enable, environment display, analog broadcast and sleep arrays
                        // are copied whole, byte for byte, with Add. Any entries already in the
                        // target lists stay ahead of the new ones.
                        for (int i = 0; i < PanelTmp.myCommonBasicInfo.arayPageEnable.Length; i++)
                            MatalMultiFunctionTmp.PageEnableList.Add(PanelTmp.myCommonBasicInfo.arayPageEnable[i]);
                    }

                    //环境监测设置
                    if (PanelTmp.myCommonBasicInfo.arayEnviroment != null && PanelTmp.myCommonBasicInfo.arayEnviroment.Length > 0)
                    {
                        for (int i = 0; i < PanelTmp.myCommonBasicInfo.arayEnviroment.Length; i++)
                            MatalMultiFunctionTmp.EnviromentDisplay.Add(PanelTmp.myCommonBasicInfo.arayEnviroment[i]);
                    }

                    if (PanelTmp.myCommonBasicInfo.arayEnviromentTargetDevice != null && PanelTmp.myCommonBasicInfo.arayEnviromentTargetDevice.Length > 0)
                    {
                        // The target-device array is packed as subnet, device and channel triples.
                        // Integer division drops a trailing partial triple; for example, 7 bytes
                        // give two sensors and byte 6 is ignored.
                        int AcTempCount = PanelTmp.myCommonBasicInfo.arayEnviromentTargetDevice.Length / 3;
                        for (int i = 0; i < AcTempCount; i++)
                        {
                            DeviceCommon.PanelAC.SensorInfo myInfo = new DeviceCommon.PanelAC.SensorInfo(project.ProjectGuid);
                            // Sensor IDs are zero-based positions in the array, not values read
                            // from the source.
                            myInfo.ID = Convert.ToByte(i);
                            myInfo.SubnetID = PanelTmp.myCommonBasicInfo.arayEnviromentTargetDevice[i*3];
                            myInfo.DeviceID = PanelTmp.myCommonBasicInfo.arayEnviromentTargetDevice[i*3 + 1];
                            myInfo.ChannelID = PanelTmp.myCommonBasicInfo.arayEnviromentTargetDevice[i*3 + 2];
                            MatalMultiFunctionTmp.EnviromentTarget.Add(myInfo);
                        }
                    }

                    //其它配置
                    if (PanelTmp.myCommonBasicInfo.arayDateAndTime != null && PanelTmp.myCommonBasicInfo.arayDateAndTime.Length > 0)
                    {
                        // Only the first byte of the date-and-time array is used.
                        MatalMultiFunctionTmp.DateAndTime = PanelTmp.myCommonBasicInfo.arayDateAndTime[0];
                    }
                    MatalMultiFunctionTmp.TimeFormat = PanelTmp.myCommonBasicInfo.bytTimeDisplayMode;
                    MatalMultiFunctionTmp.DateFormat = PanelTmp.myCommonBasicInfo.bytDateDisplayMode;

                    //模拟温湿度广播
                    if (PanelTmp.myCommonBasicInfo.arayAnalogBroadcastInfo != null && PanelTmp.myCommonBasicInfo.arayAnalogBroadcastInfo.Length > 0)
                    {
                        for (int i = 0; i < PanelTmp.myCommonBasicInfo.arayAnalogBroadcastInfo.Length; i++)
                            MatalMultiFunctionTmp.AnalogInfoBroadcastsetting.Add(PanelTmp.myCommonBasicInfo.arayAnalogBroadcastInfo[i]);
                    }

                    //休眠设置
                    if (PanelTmp.myCommonBasicInfo.araySleepMode != null && PanelTmp.myCommonBasicInfo.araySleepMode.Length > 0)
                    {
                        for (int i = 0; i < PanelTmp.myCommonBasicInfo.araySleepMode.Length; i++)
                            MatalMultiFunctionTmp.SleepGroupList.Add(PanelTmp.myCommonBasicInfo.araySleepMode[i]);
                    }

                    MatalMultiFunctionTmp.HumidityCompensation = PanelTmp.myCommonBasicInfo.bytHumidity;

                    //密码设置部分
                    if (PanelTmp.myCommonBasicInfo.arayPassword != null && PanelTmp.myCommonBasicInfo.arayPassword.Length > 0)
                    {
                        DeviceCommon.MatalMultiFunction.PassWordInfo myPassWordInfo = new DeviceCommon.MatalMultiFunction.PassWordInfo();
                        // PassworType 1 marks the ordinary panel password and the system-page
                        // password below uses 2. Both go into myPassWordInfoList, so the list ends
                        // up with zero, one or two new entries, in that order.
                        myPassWordInfo.PassworType = 1;
                        // Each enable flag is written as 1 only when the source flag is true; when
                        // it is false the PassWordInfo default is kept.
                        if (PanelTmp.myCommonBasicInfo.isPasswordEnable == true)
                            myPassWordInfo.PasswordEnable = 1;
                        if (PanelTmp.myCommonBasicInfo.isUniversalPasswordEnable == true)
                            myPassWordInfo.UniversalPasswordEnable = 1;
                        // The digital password bytes are copied one by one, with no length limit.
                        for (int i = 0; i < PanelTmp.myCommonBasicInfo.arayPassword.Length; i++)
                            myPassWordInfo.DigitalPassword.Add(PanelTmp.myCommonBasicInfo.arayPassword[i]);

                        MatalMultiFunctionTmp.myPassWordInfoList.Add(myPassWordInfo);
                    }

                    MatalMultiFunctionTmp.VcomValue = PanelTmp.myCommonBasicInfo.VcomValue;

                    //高精度温度广播设置
                    if (PanelTmp.myCommonBasicInfo.isShowTemperatureBroadcastHighPrecision && PanelTmp.myCommonBasicInfo.arayTemperatureBroadcastHighPrecision != null && PanelTmp.myCommonBasicInfo.arayTemperatureBroadcastHighPrecision.Length > 3)
                    {
                        // This block applies only when the high-precision option is shown and at
                        // least four bytes exist. Because it runs after the plain broadcast copy,
                        // it replaces the broadcast enable, subnet, device and compensation values
                        // set there.
                        MatalMultiFunctionTmp.BroadcastEnable = PanelTmp.myCommonBasicInfo.arayTemperatureBroadcastHighPrecision[0];
                        MatalMultiFunctionTmp.BroadcastSubnetID = PanelTmp.myCommonBasicInfo.arayTemperatureBroadcastHighPrecision[1];
                        MatalMultiFunctionTmp.BroadcastDeviceID = PanelTmp.myCommonBasicInfo.arayTemperatureBroadcastHighPrecision[2];
                        MatalMultiFunctionTmp.BroadcastCompensation = PanelTmp.myCommonBasicInfo.arayTemperatureBroadcastHighPrecision[3];
                    }
                    //休眠背光亮度
                    MatalMultiFunctionTmp.StandbyBackLightBrightness = PanelTmp.myCommonBasicInfo.bytSleeplight;

                    //背光通道颜色
                    if (PanelTmp.myCommonBasicInfo.myBacklightChannelInfo != null && PanelTmp.myCommonBasicInfo.myBacklightChannelInfo.Count > 0)
                    {
                        foreach (var NewInfo in PanelTmp.myCommonBasicInfo.myBacklightChannelInfo)
                        {
                            // Each backlight channel becomes a ButtonColorInfo keyed by its
                            // channel ID. Color.FromArgb with three components gives a fully
                            // opaque ON colour.
                            MatalMultiFunctionTmp.BackChannelLightColor.Add(new DeviceCommon.ButtonColorInfo() { LoopID = NewInfo.bytChannelID, ONColor = Color.FromArgb(NewInfo.bytR, NewInfo.bytG, NewInfo.bytB) });
                        }
                    }
                    MatalMultiFunctionTmp.TemperatureDisplayUnitType = PanelTmp.myCommonBasicInfo.bytTemperatureAccuracy;
                    MatalMultiFunctionTmp.ScreenHorizontalAndVertical = PanelTmp.myCommonBasicInfo.bytScreenDirection;

                    //系统页面密码
                    if (PanelTmp.myCommonBasicInfo.araySystemPagePassword != null && PanelTmp.myCommonBasicInfo.araySystemPagePassword.Length > 0)
                    {
                        DeviceCommon.MatalMultiFunction.PassWordInfo myPassWordInfo = new DeviceCommon.MatalMultiFunction.PassWordInfo();
                        // Type 2 marks the system-page password entry, which is appended after any
                        // type 1 entry.
                        myPassWordInfo.PassworType = 2;
                        if (PanelTmp.myCommonBasicInfo.isSystemPagePasswordEnable == true)
                            myPassWordInfo.PasswordEnable = 1;
                        if (PanelTmp.myCommonBasicInfo.isSystemPageUniversalPasswordEnable == true)
                            myPassWordInfo.UniversalPasswordEnable = 1;
                        for (int i = 0; i < PanelTmp.myCommonBasicInfo.araySystemPagePassword.Length; i++)
                            myPassWordInfo.DigitalPassword.Add(PanelTmp.myCommonBasicInfo.araySystemPagePassword[i]);

                        MatalMultiFunctionTmp.myPassWordInfoList.Add(myPassWordInfo);
                    }
                }

                //感应部分
                if (PanelTmp.myCommonSensor != null && PanelTmp.myCommonSensor.Count > 0)
                {
                    // Only the first sensor entry is read; any further entries in myCommonSensor
                    // are ignored.
                    MatalMultiFunctionTmp.isHasIRSensorEnable = PanelTmp.myCommonSensor[0].isShowEnable;
                    MatalMultiFunctionTmp.isHasIRSensorSensitivity = PanelTmp.myCommonSensor[0].isShwoSensitivity;
                    MatalMultiFunctionTmp.IRSensorEnable = PanelTmp.myCommonSensor[0].Enable;
                    MatalMultiFunctionTmp.IRSensorSensitivity = PanelTmp.myCommonSensor[0].bytSensitivity;
                }
            }

            //添加灯光数据
            if (PanelTmp.myCommonLight != null && PanelTmp.myCommonLight.Count > 0)
            {
                // Sorting by ID puts the target list in LoopID order whatever the source order.
                // OrderBy is stable, so duplicate IDs keep their original relative order, and
                // ToList sorts into a new list, leaving the source list's order as it was.
                var tmpList = PanelTmp.myCommonLight.OrderBy(p => p.ID).ToList();
                foreach (var LightTmp in tmpList)
                {
                    // The two GUIDs passed to the constructor tie each light to this device and to
                    // the project.
                    DeviceCommon.LightBasic myLights = new DeviceCommon.LightBasic(MatalMultiFunctionTmp.DeviceGuid, project.ProjectGuid);
                    myLights.LoopID = LightTmp.ID;
                    myLights.FunctionEnable = LightTmp.myTargetChannelPropetie.Enable;
                    myLights.BindFunctionSubnetID = LightTmp.myTargetChannelPropetie.SubnetID;
                    myLights.BindFunctionDeviceID = LightTmp.myTargetChannelPropetie.DeviceID;
                    myLights.BindFunctionChannelID = LightTmp.myTargetChannelPropetie.Channel;
                    // SmallType values 0 to 3 select switch, dimmer, colour or stair light; any
                    // other value leaves Type as the constructor set it.
                    if (LightTmp.myTargetChannelPropetie.SmallType == 0)
                        myLights.Type = DeviceCommon.CommonEnum.FunctionList.LightSwitch;
                    else if (LightTmp.myTargetChannelPropetie.SmallType == 1)
                        myLights.Type = DeviceCommon.CommonEnum.FunctionList.LightDimmer;
                    else if (LightTmp.myTargetChannelPropetie.SmallType == 2)
                        myLights.Type = DeviceCommon.CommonEnum.FunctionList.LightCoolor;
                    else if (LightTmp.myTargetChannelPropetie.SmallType == 3)
                        myLights.Type = DeviceCommon.CommonEnum.FunctionList.LightStair;

                    // The auto-close delay is copied for every light type, not just for stair
                    // lights.
                    myLights.StairLightAutoCloseDelay = LightTmp.iRuntime;

                    // A remark made only of 0xFF bytes counts as an unset name and becomes an
                    // empty string. Otherwise the bytes are decoded as UTF-8 and NUL padding is
                    // stripped from both ends, while NUL bytes inside the text are kept. Every
                    // channel type below uses the same rule.
                    if (DeviceCommon.CommonFunction.isArrayAll255(LightTmp.aryRemark))
                    {
                        myLights.Name = "";
                    }
                    else
                    {
                        myLights.Name = System.Text.Encoding.UTF8.GetString(LightTmp.aryRemark).TrimEnd('\0').TrimStart('\0');
                    }
                    myLights.IconType = LightTmp.bytIcon;

                    MatalMultiFunctionTmp.myCommonLight.Add(myLights);
                }
            }

            //添加窗帘数据
            if (PanelTmp.myCommonCurtain != null && PanelTmp.myCommonCurtain.Count > 0)
            {
                var tmpList = PanelTmp.myCommonCurtain.OrderBy(p => p.ID).ToList();
                foreach (var curtainTmp in tmpList)
                {
                    DeviceCommon.CurtainChannelBasic OneCurtain = new DeviceCommon.CurtainChannelBasic(MatalMultiFunctionTmp.DeviceGuid, project.ProjectGuid);
                    OneCurtain.LoopID = curtainTmp.ID;
                    OneCurtain.FunctionEnable = curtainTmp.myTargetChannelPropetie.Enable;
                    OneCurtain.BindFunctionSubnetID = curtainTmp.myTargetChannelPropetie.SubnetID;
                    OneCurtain.BindFunctionDeviceID = curtainTmp.myTargetChannelPropetie.DeviceID;
                    OneCurtain.BindFunctionChannelID = curtainTmp.myTargetChannelPropetie.Channel;
                    // Curtain SmallType runs from 1 to 5. Unlike the light mapping, 0 has no case
                    // here, so 0 and any other unmapped value leave Type unassigned.
                    if (curtainTmp.myTargetChannelPropetie.SmallType == 1)
                        OneCurtain.Type = DeviceCommon.CommonEnum.FunctionList.CurtainSingleRelay;
                    else if (curtainTmp.myTargetChannelPropetie.SmallType == 2)
                        OneCurtain.Type = DeviceCommon.CommonEnum.FunctionList.CurtainRelay;
                    else if (curtainTmp.myTargetChannelPropetie.SmallType == 3)
                        OneCurtain.Type = DeviceCommon.CommonEnum.FunctionList.CurtainRGW;
                    else if (curtainTmp.myTargetChannelPropetie.SmallType == 4)
                        OneCurtain.Type = DeviceCommon.CommonEnum.FunctionList.CurtainDimming;
                    else if (curtainTmp.myTargetChannelPropetie.SmallType == 5)
                        OneCurtain.Type = DeviceCommon.CommonEnum.FunctionList.Curtain232;
                    if (DeviceCommon.CommonFunction.isArrayAll255(curtainTmp.aryRemark))
                    {
                        OneCurtain.Name = "";
                    }
                    else
                    {
                        OneCurtain.Name = System.Text.Encoding.UTF8.GetString(curtainTmp.aryRemark).TrimEnd('\0').TrimStart('\0');
                    }
                    OneCurtain.IconType = curtainTmp.bytIcon;

                    MatalMultiFunctionTmp.myCommonCurtain.Add(OneCurtain);
                }
            }

            //添加按键数据
            if (PanelTmp.myCommonButton != null && PanelTmp.myCommonButton.Count > 0)
            {
                var tmpList = PanelTmp.myCommonButton.OrderBy(p => p.ID).ToList();
                foreach (var ButtonTmp in tmpList)
                {
                    DeviceCommon.ButtonBasic ButtonList = new DeviceCommon.ButtonBasic(MatalMultiFunctionTmp.DeviceGuid, project.ProjectGuid);
                    ButtonList.LoopID = ButtonTmp.ID;
                    // FunctionEnable is written only when blEnable is true, so a disabled button
                    // keeps the constructor's default rather than getting an explicit 0.
                    if (ButtonTmp.blEnable)
                        ButtonList.FunctionEnable = 1;
                    ButtonList.Mode = ButtonTmp.Mode;
                    if (DeviceCommon.CommonFunction.isArrayAll255(ButtonTmp.aryRemark))
                    {
                        ButtonList.Name = "";
                    }
                    else
                    {
                        ButtonList.Name = System.Text.Encoding.UTF8.GetString(ButtonTmp.aryRemark).TrimEnd('\0').TrimStart('\0');
                    }
                    ButtonList.IconType = ButtonTmp.bytIcon;

                    if (ButtonTmp.Targets != null && ButtonTmp.Targets.Count > 0)
                    {
                        foreach (var TargetTmp in ButtonTmp.Targets)
                        {
                            // Each target is created with the button's FunctionGuid, which links
                            // it to this button. The source fields are copied unchanged, and a
                            // null or empty Targets list leaves KeyTargets empty.
                            DeviceCommon.ControlTargets ControlTargetItem = new DeviceCommon.ControlTargets(project.ProjectGuid, ButtonList.FunctionGuid);
                            ControlTargetItem.ID = TargetTmp.ID;
                            ControlTargetItem.SubnetID = TargetTmp.SubnetID;
                            ControlTargetItem.DeviceID = TargetTmp.DeviceID;
                            ControlTargetItem.Type = TargetTmp.Type;
                            ControlTargetItem.Param1 = TargetTmp.Param1;
                            ControlTargetItem.Param2 = TargetTmp.Param2;
                            ControlTargetItem.Param3 = TargetTmp.Param3;
                            ControlTargetItem.Param4 = TargetTmp.Param4;
                            ButtonList.KeyTargets.Add(ControlTargetItem);
                        }
                    }

                    MatalMultiFunctionTmp.myButtonList.Add(ButtonList);
                }
            }

            //添加空调数据
            if (PanelTmp.myCommonAC != null && PanelTmp.myCommonAC.Count > 0)
            {
                var tmpList = PanelTmp.myCommonAC.OrderBy(p => p.ID).ToList();
                foreach (var ACTmp in tmpList)
                {
                    DeviceCommon.PanelAC ac = new DeviceCommon.PanelAC(MatalMultiFunctionTmp.DeviceGuid, project.ProjectGuid);
                    ac.LoopID = ACTmp.ID;
                    // The same enable byte feeds both FunctionEnable and Enable.
                    ac.FunctionEnable = ACTmp.myTargetChannelPropetie.Enable;
                    ac.Enable = ACTmp.myTargetChannelPropetie.Enable;
                    // The bound channel's subnet, device and channel become the HVAC subnet, the
                    // HVAC device and the AC number.
                    ac.HVACSubnetID = ACTmp.myTargetChannelPropetie.SubnetID;
                    ac.HVACDevID = ACTmp.myTargetChannelPropetie.DeviceID;
                    ac.ACNum = ACTmp.myTargetChannelPropetie.Channel;
                    if (DeviceCommon.CommonFunction.isArrayAll255(ACTmp.aryRemark))
                    {
                        ac.Name = "";
                    }
                    else
                    {
                        ac.Name = System.Text.Encoding.UTF8.GetString(ACTmp.aryRemark).TrimEnd('\0').TrimStart('\0');
                    }

                    // array modeChoose
                    if (ACTmp.arayMode != null && ACTmp.arayMode.Length > 0)
                    {
                        // The mode, temperature-limit and fan-speed arrays are copied whole; the
                        // only check is that each one is non-empty.
                        for (int i = 0; i < ACTmp.arayMode.Length; i++)
                            ac.ModeChoose.Add(ACTmp.arayMode[i]);
                    }
                    //温度单位
                    ac.TemperatureType = ACTmp.bytTemperatureType;
                    //temperature limit
                    if (ACTmp.araLimit != null && ACTmp.araLimit.Length > 0)
                    {
                        for (int i = 0; i < ACTmp.araLimit.Length; i++)
                            ac.TeamperatureRange.Add(ACTmp.araLimit[i]);
                    }
                    //Temperature source
                    if (ACTmp.arayTemperatureSource != null && ACTmp.arayTemperatureSource.Length > 3)
                    {
                        // The temperature source needs at least four bytes, read as enable, subnet
                        // ID, device ID and channel ID. A shorter array adds no sensor.
                        ac.mySensorInfo.Add(new DeviceCommon.PanelAC.SensorInfo(project.ProjectGuid)
                        {
                            Enable = ACTmp.arayTemperatureSource[0],
                            SubnetID = ACTmp.arayTemperatureSource[1],
                            DeviceID = ACTmp.arayTemperatureSource[2],
                            ChannelID = ACTmp.arayTemperatureSource[3]
                        });
                    }
                    //Temperature compensation
                    ac.TemperatureCompensation = ACTmp.bytCompensate;

                    // array fanSpeedChoose
                    if (ACTmp.arayFan != null && ACTmp.arayFan.Length > 0)
                    {
                        for (int i = 0; i < ACTmp.arayFan.Length; i++)
                            ac.FanSpeedChoose.Add(ACTmp.arayFan[i]);
                    }
                    //swingEnable;
                    ac.SwingEnable = ACTmp.bytSwingingWind;
                    //operationType;
                    ac.OperationType = ACTmp.bytOperationType;
                    //PowerSaveEnable;
                    ac.PowerSaveEnable = ACTmp.bytEnenergy;
                    //showTemperatrueEnable
                    ac.ShowTemperatrueEnable = ACTmp.bytShowTemperature;

                    MatalMultiFunctionTmp.myPanelACList.Add(ac);
                }
            }

            //添加地暖数据
            if (PanelTmp.myCommonHeat != null && PanelTmp.myCommonHeat.Count > 0)
            {
                var tmpList = PanelTmp.myCommonHeat.OrderBy(p => p.ID).ToList();
                foreach (var HeatTmp in tmpList)
                {
                    DeviceCommon.PanelFH FloorHeat = new DeviceCommon.PanelFH(MatalMultiFunctionTmp.DeviceGuid, project.ProjectGuid);
                    FloorHeat.LoopID = HeatTmp.ID;
                    FloorHeat.FunctionEnable = HeatTmp.myTargetChannelPropetie.Enable;
                    // Unlike the light and curtain channels, the floor-heating binding is stored
                    // as a SensorInfo in myFHChannelChoose, and it carries the enable byte along
                    // with subnet, device and channel.
                    FloorHeat.myFHChannelChoose.Add(new DeviceCommon.PanelAC.SensorInfo(project.ProjectGuid) { Enable = HeatTmp.myTargetChannelPropetie.Enable, SubnetID = HeatTmp.myTargetChannelPropetie.SubnetID, DeviceID = HeatTmp.myTargetChannelPropetie.DeviceID, ChannelID = HeatTmp.myTargetChannelPropetie.Channel });
                    if (DeviceCommon.CommonFunction.isArrayAll255(HeatTmp.aryRemark))
                    {
                        FloorHeat.Name = "";
                    }
                    else
                    {
                        FloorHeat.Name = System.Text.Encoding.UTF8.GetString(HeatTmp.aryRemark).TrimEnd('\0').TrimStart('\0');
                    }

                    // array modeChoose
                    if (HeatTmp.arayMode != null && HeatTmp.arayMode.Length > 0)
                    {
                        // Only the first mode byte is kept, as a single value rather than a list
                        // as in the AC section.
                        FloorHeat.ModeChoose = HeatTmp.arayMode[0];
                    }
                    //temperature limit
                    if (HeatTmp.araLimit != null && HeatTmp.araLimit.Length > 1)
                    {
                        // Limits need two bytes and are read as low first, then high.
                        FloorHeat.FhLowLimit = HeatTmp.araLimit[0];
                        FloorHeat.FhHighLimit = HeatTmp.araLimit[1];
                    }
                    //Temperature source
                    if (HeatTmp.arayTemperatureSource != null && HeatTmp.arayTemperatureSource.Length > 3)
                    {
                        FloorHeat.mySensorInfo.Add(new DeviceCommon.PanelAC.SensorInfo(project.ProjectGuid)
                        {
                            Enable = HeatTmp.arayTemperatureSource[0],
                            SubnetID = HeatTmp.arayTemperatureSource[1],
                            DeviceID = HeatTmp.arayTemperatureSource[2],
                            ChannelID = HeatTmp.arayTemperatureSource[3]
                        });
                    }
                    //Temperature compensation
                    FloorHeat.Compensation = HeatTmp.bytCompensate;
                    //WorkingMode
                    FloorHeat.WorkingMode = HeatTmp.bytControlType;
                    //WorkingCycle
                    FloorHeat.WorkCycle = HeatTmp.bytCycle;
                    FloorHeat.MinPWM = HeatTmp.bytPMW1;
                    FloorHeat.MaxPWM = HeatTmp.bytPMW2;
                    FloorHeat.WorkSpeed = HeatTmp.bytSpeed;


                    FloorHeat.HeatingType = HeatTmp.bytFHMode;
                    FloorHeat.ShowTemperatrueEnable = HeatTmp.bytShowTemperature;

                    // The time array is read as start hour, start minute, end hour and end minute,
                    // and needs four bytes; with fewer bytes all four values stay unchanged.
                    if (HeatTmp.arayTime != null && HeatTmp.arayTime.Length > 3)
                    {
                        FloorHeat.StartTimeH = HeatTmp.arayTime[0];
                        FloorHeat.StartTimeM = HeatTmp.arayTime[1];
                        FloorHeat.EndTimeH = HeatTmp.arayTime[2];
                        FloorHeat.EndTimeM = HeatTmp.arayTime[3];
                    }

                    if (HeatTmp.myRelayChannelPropertie != null && HeatTmp.myRelayChannelPropertie.Count > 0)
                    {
                        foreach (var InfoTmp in HeatTmp.myRelayChannelPropertie)
                        {
                            DeviceCommon.PanelAC.SensorInfo RelayTmp = new DeviceCommon.PanelAC.SensorInfo(project.ProjectGuid);
                            // The relay ID goes through IsNumStringMode with bounds 0 and 255
                            // before it is converted to a byte. The enable and inversion values
                            // are also converted to bytes.
                            RelayTmp.ID = Convert.ToByte(CommonUserControl.ControlCommonFunction.IsNumStringMode(InfoTmp.ID, 0, 255, null, false, false));
                            RelayTmp.Enable = Convert.ToByte(InfoTmp.Enable);
                            RelayTmp.SubnetID = InfoTmp.SubnetID;
                            RelayTmp.DeviceID = InfoTmp.DeviceID;
                            RelayTmp.ChannelID = InfoTmp.Channel;
                            RelayTmp.Inversion = Convert.ToByte(InfoTmp.Inversion);
                            FloorHeat.myRelayChoose.Add(RelayTmp);
                        }
                    }

                    // Five bytes are needed: the status mode, then the normal, day, night and away
                    // temperatures in that order.
                    if (HeatTmp.arayModeTemperature != null && HeatTmp.arayModeTemperature.Length > 4)
                    {
                        FloorHeat.FHStatusMode = HeatTmp.arayModeTemperature[0];
                        FloorHeat.FHStatusNormalTemperature = HeatTmp.arayModeTemperature[1];
                        FloorHeat.FHStatusDayTemperature = HeatTmp.arayModeTemperature[2];
                        FloorHeat.FHStatusNightTemperature = HeatTmp.arayModeTemperature[3];
                        FloorHeat.FHStatusAwayTemperature = HeatTmp.arayModeTemperature[4];
                    }

                    MatalMultiFunctionTmp.myPanleFHList.Add(FloorHeat);
                }
            }

            //添加音乐数据
            if (PanelTmp.myCommonMusic != null && PanelTmp.myCommonMusic.Count > 0)
            {
                var tmpList = PanelTmp.myCommonMusic.OrderBy(p => p.ID).ToList();
                foreach (var MusicTmp in tmpList)
                {
                    DeviceCommon.MusicPanel Music = new DeviceCommon.MusicPanel(MatalMultiFunctionTmp.DeviceGuid, project.ProjectGuid);
                    Music.LoopID = MusicTmp.ID;
                    Music.FunctionEnable = MusicTmp.myTargetChannelPropetie.Enable;
                    // The music zone binding is stored as a SensorInfo in myMusicZoneInfo,
                    // carrying the enable byte along with subnet, device and channel.
                    Music.myMusicZoneInfo.Add(new DeviceCommon.PanelAC.SensorInfo(project.ProjectGuid) { Enable = MusicTmp.myTargetChannelPropetie.Enable, SubnetID = MusicTmp.myTargetChannelPropetie.SubnetID, DeviceID = MusicTmp.myTargetChannelPropetie.DeviceID, ChannelID = MusicTmp.myTargetChannelPropetie.Channel });

                    // Music10 is assigned first as the fallback, so SmallType values outside 3 to
                    // 6 still end up as Music10; SmallType 3 sets the same value explicitly.
                    Music.Type = DeviceCommon.CommonEnum.FunctionList.Music10;
                    if (MusicTmp.myTargetChannelPropetie.SmallType == 3)
                        Music.Type = DeviceCommon.CommonEnum.FunctionList.Music10;
                    else if (MusicTmp.myTargetChannelPropetie.SmallType == 4)
                        Music.Type = DeviceCommon.CommonEnum.FunctionList.Music61;
                    else if (MusicTmp.myTargetChannelPropetie.SmallType == 5)
                        Music.Type = DeviceCommon.CommonEnum.FunctionList.Music62;
                    else if (MusicTmp.myTargetChannelPropetie.SmallType == 6)
                        Music.Type = DeviceCommon.CommonEnum.FunctionList.Music64;

                    // The play sources are copied whole, and the player status and mode bytes are
                    // copied unchanged.
                    if (MusicTmp.araySourceChoose != null && MusicTmp.araySourceChoose.Length > 0)
                    {
                        for (int i = 0; i < MusicTmp.araySourceChoose.Length; i++)
                            Music.PlaySourceChoose.Add(MusicTmp.araySourceChoose[i]);
                    }
                    Music.PlayPauseStop = MusicTmp.bytChoosePlayerStatus;
                    Music.ChoosePlayer = MusicTmp.bytChoosePlayerMode;
                    if (DeviceCommon.CommonFunction.isArrayAll255(MusicTmp.aryRemark))
                    {
                        Music.Name = "";
                    }
                    else
                    {
                        Music.Name = System.Text.Encoding.UTF8.GetString(MusicTmp.aryRemark).TrimEnd('\0').TrimStart('\0');
                    }

                    MatalMultiFunctionTmp.myPanelMusic.Add(Music);
                }
            }

            //添加新风数据
            if (PanelTmp.myCommonFreshAir != null && PanelTmp.myCommonFreshAir.Count > 0)
            {
                var tmpList = PanelTmp.myCommonFreshAir.OrderBy(p => p.ID).ToList();
                foreach (var FreshTmp in tmpList)
                {
                    // isHaveFreshAirQueryEnable is only ever set to true here and never cleared.
                    // One fresh-air entry with the query option shown is therefore enough to set
                    // it for the whole device.
                    if (FreshTmp.isShowEnableQueryStatus)
                        MatalMultiFunctionTmp.isHaveFreshAirQueryEnable = FreshTmp.isShowEnableQueryStatus;
                    DeviceCommon.PanelFreshAir FreshAir = new DeviceCommon.PanelFreshAir(MatalMultiFunctionTmp.DeviceGuid, project.ProjectGuid);
                    FreshAir.LoopID = FreshTmp.ID;
                    FreshAir.FunctionEnable = FreshTmp.myTargetChannelPropetie.Enable;
                    // The fresh-air channel SensorInfo copies only subnet, device and channel.
                    // Unlike the floor-heating and music bindings, its Enable is not taken from
                    // the source.
                    FreshAir.myFreshAirChannel.Add(new DeviceCommon.PanelAC.SensorInfo(project.ProjectGuid) {
                        SubnetID = FreshTmp.myTargetChannelPropetie.SubnetID,
                        DeviceID = FreshTmp.myTargetChannelPropetie.DeviceID,
                        ChannelID = FreshTmp.myTargetChannelPropetie.Channel
                    });
                    if (FreshTmp.arayMode != null && FreshTmp.arayMode.Length > 0)
                    {
                        for (int i = 0; i < FreshTmp.arayMode.Length; i++)
                            FreshAir.MetalPanelModeList.Add(FreshTmp.arayMode[i]);
                    }
                    if (FreshTmp.arayFan != null && FreshTmp.arayFan.Length > 0)
                    {
                        for (int i = 0; i < FreshTmp.arayFan.Length; i++)
                            FreshAir.FanSpeedChoose.Add(FreshTmp.arayFan[i]);
                    }
                    // Limits need two bytes and are read as low first, then high.
                    if (FreshTmp.araLimit != null && FreshTmp.araLimit.Length > 1)
                    {
                        FreshAir.TemperatrueLowLimit = FreshTmp.araLimit[0];
                        FreshAir.TemperatrueHighLimit = FreshTmp.araLimit[1];
                    }
                    // Display settings need two bytes: the display type, then the display type
                    // count.
                    if (FreshTmp.arayDisplayEnable != null && FreshTmp.arayDisplayEnable.Length > 1)
                    {
                        FreshAir.DisplayType = FreshTmp.arayDisplayEnable[0];
                        FreshAir.DisplayTypeCount = FreshTmp.arayDisplayEnable[1];
                    }

                    // The environmental source array needs eight bytes. Bytes 0 to 4 hold the CO2,
                    // PM2.5, TVOC, indoor and outdoor values, and bytes 5 to 7 hold subnet, device
                    // and channel. The resulting sensor always gets ID 1.
                    if (FreshTmp.arayEnvironmentalParametersSource != null && FreshTmp.arayEnvironmentalParametersSource.Length > 7)
                    {
                        var myInfo = new DeviceCommon.PanelAC.SensorInfo(project.ProjectGuid);
                        myInfo.ID = 1;
                        myInfo.FreshAirCO2 = FreshTmp.arayEnvironmentalParametersSource[0];
                        myInfo.FreshAirPM25 = FreshTmp.arayEnvironmentalParametersSource[1];
                        myInfo.FreshAirTVOC = FreshTmp.arayEnvironmentalParametersSource[2];
                        myInfo.FreshAirIndoor = FreshTmp.arayEnvironmentalParametersSource[3];
                        myInfo.FreshAirOutdoor = FreshTmp.arayEnvironmentalParametersSource[4];
                        myInfo.SubnetID =FreshTmp.arayEnvironmentalParametersSource[5];
                        myInfo.DeviceID = FreshTmp.arayEnvironmentalParametersSource[6];
                        myInfo.ChannelID = FreshTmp.arayEnvironmentalParametersSource[7];

                        FreshAir.myAirSensor.Add(myInfo);
                    }

                    // The query-status flag is stored as a byte through Convert.ToByte.
                    FreshAir.QueryEnable = Convert.ToByte(FreshTmp.isEnableQueryStatus);
                    if (DeviceCommon.CommonFunction.isArrayAll255(FreshTmp.aryRemark))
                    {
                        FreshAir.Name = "";
                    }
                    else
                    {
                        FreshAir.Name = System.Text.Encoding.UTF8.GetString(FreshTmp.aryRemark).TrimEnd('\0').TrimStart('\0');
                    }

                    MatalMultiFunctionTmp.myPanelFreshAir.Add(FreshAir);
                }
            }

            //红外数按键转码
            if (PanelTmp.InfraredList != null && MatalMultiFunctionTmp.myPanelACList.Count > 0 && PanelTmp.InfraredList.Count > 0)
            {
                // This step runs only when the source has IR entries and at least one AC was
                // converted above, so it depends on the AC section running first.
                foreach (var Buffer in PanelTmp.InfraredList)
                {
                    // Each IR entry needs at least ten bytes. Bytes 0 and 1 form the key code,
                    // bytes 2 to 8 hold type, subnet, device and four parameters, and byte 9
                    // selects the AC. Shorter entries are skipped.
                    if(Buffer.Length>9)
                    {
                        // Byte 9 is a zero-based AC index and is compared with LoopID minus 1, so
                        // 0 matches the AC with LoopID 1. An entry with no matching AC is dropped.
                        var tmp = MatalMultiFunctionTmp.myPanelACList.Where(p => p.LoopID - 1 == (int)Buffer[9]).FirstOrDefault();
                        if(tmp!=null)
                        {
                            // The control item is created with the AC's FunctionGuid, so it
                            // belongs to that AC.
                            var ControlItem = new DeviceCommon.ControlTargets(project.ProjectGuid, tmp.FunctionGuid);
                            ControlItem.KeyID = Buffer[0];
                            ControlItem.ID = Buffer[1];
                            ControlItem.Type = Buffer[2];
                            ControlItem.SubnetID = Buffer[3];
                            ControlItem.DeviceID = Buffer[4];
                            ControlItem.Param1 = Buffer[5];
                            ControlItem.Param2 = Buffer[6];
                            ControlItem.Param3 = Buffer[7];
                            ControlItem.Param4 = Buffer[8];

                            // The loop tests the key code KeyID * 256 + ID against 42 function
                            // ranges, indices 0 to 41. The first range that contains the code sets
                            // FunctionID and adds the item to the AC's myIRAClist; a code that
                            // falls in no range is not added.
                            byte OneLenth = 42;
                            for (byte i = 0; i < OneLenth; i++)
                            {
                                int Min = 0;
                                int Max = 0;
                                // Function 0 matches only key code 0.
                                if (i == 0)
                                {
                                    Min = 0;
                                    Max = 0;
                                }
                                else if (1 <= i && i <= 8)
                                {
                                    // Functions 1 to 8 use blocks of 55 codes starting at 1. With
                                    // TemperatureUnit 0 only part of each block counts: relative
                                    // codes 17 to 31 for device types in
                                    // MatalMultiFunctionDeviceTypeWithACIRCodes, or 1 to 31
                                    // otherwise. With TemperatureUnit 1 the whole block from 1 to
                                    // 55 counts. For example, i = 2 with unit 0 and a listed
                                    // device type gives 72 to 86.
                                    if(MatalMultiFunctionTmp.TemperatureUnit == 0)
                                    {
                                        if(DeviceCommon.MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceTypeWithACIRCodes.Contains(MatalMultiFunctionTmp.DeviceType))
                                        {
                                            Min = 17 + (i - 1) * 55;
                                            Max = 31 + (i - 1) * 55;
                                        }
                                        else
                                        {
                                            Min = 1 + (i - 1) * 55;
                                            Max = 31 + (i - 1) * 55;
                                        }
                                    }
                                    else if (MatalMultiFunctionTmp.TemperatureUnit == 1)
                                    {
                                        Min = 1 + (i - 1) * 55;
                                        Max = 55 + (i - 1) * 55;
                                    }
                                }
                                else if (9 <= i && i <= 12)
                                {
                                    // Functions 9 to 12 each match a single code, 441 to 444.
                                    Min = 441 + i - 9;
                                    Max = 441 + i - 9;
                                }
                                else if (13 <= i && i <= 25)
                                {
                                    // Functions 13 to 25 repeat the 55-code block layout from 445.
                                    // For example, i = 13 with unit 0 gives 461 to 475 for listed
                                    // device types or 445 to 475 otherwise, and i = 25 with unit 1
                                    // gives 1105 to 1159.
                                    if (MatalMultiFunctionTmp.TemperatureUnit == 0)
                                    {
                                        if (DeviceCommon.MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceTypeWithACIRCodes.Contains(MatalMultiFunctionTmp.DeviceType))
                                        {
                                            Min = 461 + (i - 13) * 55;
                                            Max = 475 + (i - 13) * 55;
                                        }
                                        else
                                        {
                                            Min = 445 + (i - 13) * 55;
                                            Max = 475 + (i - 13) * 55;
                                        }
                                    }
                                    else if (MatalMultiFunctionTmp.TemperatureUnit == 1)
                                    {
                                        Min = 445 + (i - 13) * 55;
                                        Max = 499 + (i - 13) * 55;
                                    }
                                }
                                else if (26 <= i && i <= 29)
                                {
                                    // Functions 26 to 29 each match a single code, 1160 to 1163.
                                    Min = 1160 + i - 26;
                                    Max = 1160 + i - 26;
                                }
                                else if (30 <= i && i <= 34)
                                {
                                    // Functions 30 to 34 use 55-code blocks from 1164 and make no
                                    // device-type distinction. Unit 0 accepts the first 31 codes
                                    // of each block and unit 1 accepts all 55; for example, i = 34
                                    // with unit 1 gives 1384 to 1438.
                                    if (MatalMultiFunctionTmp.TemperatureUnit == 0)
                                    {
                                        Min = 1164 + (i - 30) * 55;
                                        Max = 1194 + (i - 30) * 55;
                                    }
                                    else if (MatalMultiFunctionTmp.TemperatureUnit == 1)
                                    {
                                        Min = 1164 + (i - 30) * 55;
                                        Max = 1218 + (i - 30) * 55;
                                    }
                                }
                                else
                                {
                                    // Functions 35 to 41 each match a single code, 1439 to 1445.
                                    Min = 1439 + i - 35;
                                    Max = 1439 + i - 35;
                                }
                                // When TemperatureUnit is neither 0 nor 1, the block ranges keep
                                // Min and Max at 0. They could then match only code 0, which
                                // function 0 has already taken, so those blocks never match.
                                if(Min <= ControlItem.KeyID * 256+ ControlItem.ID && ControlItem.KeyID * 256 + ControlItem.ID <= Max)
                                {
                                    ControlItem.FunctionID = i;
                                    tmp.myIRAClist.Add(ControlItem);
                                    // Breaking after the first match means each IR entry is added
                                    // to its AC at most once.
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            #endregion
        }
    }
}
