/*
 * Converts one legacy environment panel into a DeviceCommon EnviroPanel by filling the target
 * object that the caller passes in. It copies scalar settings and fixed-offset bytes, then builds
 * the page table and the button list. After that it converts air-conditioner, floor-heating and
 * music entries, each of which looks up its PageID in the page table. The order matters: display
 * flags, image styles, synchronous slaves and infrared codes are all matched against pages,
 * buttons or AC entries created earlier in the same method. A missing or too-short legacy array
 * generally leaves the matching target fields at their defaults rather than failing.
 */
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Xml.Serialization;
using System.Windows.Forms;
using DeviceCommon;

namespace Buspro_Studio
{
    public partial class OldDataConvert
    {
        public static void ConverEnviroPanelDataFunction(ProjectStruct project, RENVETO_Buspro_Setup_Tool.EnviroPanel PanelTmp, EnviroPanel EnviroPanelTmp)
        {
            {
                EnviroPanelTmp.TotalPages = PanelTmp.TotalPages;
                EnviroPanelTmp.MainPage = PanelTmp.MainPage;
                EnviroPanelTmp.HKVersionPanelStyle = PanelTmp.bytPanleType;
                EnviroPanelTmp.HKVersionPanelStyleCount = PanelTmp.bytPanleStyleCount;
                EnviroPanelTmp.ButtonCountInOnePage = PanelTmp.ButtonCountInOnePage;
                EnviroPanelTmp.isHasIRSensorSensitivity = PanelTmp.isHasSensorSensitivity;
                // Both the start and end style bytes are needed, so fewer than two bytes skips all
                // three fields, including isNewStyleSetWay.
                if (PanelTmp.bytPanelStyleStartEnd != null && PanelTmp.bytPanelStyleStartEnd.Length > 1)
                {
                    EnviroPanelTmp.isNewStyleSetWay = PanelTmp.isNewStyleSetWay;
                    EnviroPanelTmp.bytPanelStyleStart = PanelTmp.bytPanelStyleStartEnd[0];
                    EnviroPanelTmp.bytPanelStyleEnd = PanelTmp.bytPanelStyleStartEnd[1];
                }
                EnviroPanelTmp.isHasIRSensorSensitivity = PanelTmp.isHasSensorSensitivity;
                EnviroPanelTmp.isHasIRSensorEnable = true;
                // BasicInfo is a fixed-layout block whose highest index used is 18, so it needs at
                // least 19 bytes. The offsets are not in field order: for example, byte 0 is the
                // standby delay, byte 2 the backlight brightness and byte 18 the wake-up trigger.
                // A shorter array skips the whole block.
                if (PanelTmp.BasicInfo != null && PanelTmp.BasicInfo.Length > 18)
                {
                    EnviroPanelTmp.StandbyDelayTime = PanelTmp.BasicInfo[0];
                    EnviroPanelTmp.StandbyBackLightBrightness = PanelTmp.BasicInfo[6];
                    EnviroPanelTmp.StandbySwitchPage = PanelTmp.BasicInfo[7];
                    EnviroPanelTmp.StandbySwitchPageTime = PanelTmp.BasicInfo[8];
                    EnviroPanelTmp.BackBrightness = PanelTmp.BasicInfo[2];
                    EnviroPanelTmp.SoundClick = PanelTmp.BasicInfo[1];
                    EnviroPanelTmp.TriggerWhenWakeUp = PanelTmp.BasicInfo[18];
                    EnviroPanelTmp.IRSensorEnable = PanelTmp.BasicInfo[3];
                    EnviroPanelTmp.IRSensorSensitivity = PanelTmp.BasicInfo[9];
                    EnviroPanelTmp.MinDimmingValue = PanelTmp.BasicInfo[4];
                    EnviroPanelTmp.LongPressTime = PanelTmp.BasicInfo[5];
                    EnviroPanelTmp.isDisPlayTemperatureInButtom = PanelTmp.BasicInfo[15];
                    EnviroPanelTmp.isDisPlayTimeInButtom = PanelTmp.BasicInfo[16];
                    EnviroPanelTmp.DimmingChangeValue = PanelTmp.BasicInfo[17];
                    // The flag is only ever set to true here, from a nonzero step value. A zero
                    // value leaves whatever the flag already held.
                    if (EnviroPanelTmp.DimmingChangeValue != 0)
                        EnviroPanelTmp.isHasDimmingChangeValue = true;
                    EnviroPanelTmp.TimeFormat = PanelTmp.BasicInfo[13];
                    EnviroPanelTmp.DateFormat = PanelTmp.BasicInfo[14];
                }
                EnviroPanelTmp.TemperatureUnit = PanelTmp.TemperatureType;
                // The broadcast block needs four bytes: enable, subnet ID, device ID and
                // compensation. isHaveBroadcastChannel becomes true only when all four are
                // present.
                if (PanelTmp.BroadCastAry != null && PanelTmp.BroadCastAry.Length > 3)
                {
                    EnviroPanelTmp.isHaveBroadcastChannel = true;
                    EnviroPanelTmp.BroadcastEnable = PanelTmp.BroadCastAry[0];
                    EnviroPanelTmp.BroadcastSubnetID = PanelTmp.BroadCastAry[1];
                    EnviroPanelTmp.BroadcastDeviceID = PanelTmp.BroadCastAry[2];
                    EnviroPanelTmp.BroadcastCompensation = PanelTmp.BroadCastAry[3];
                }
                if (PanelTmp.arayAnalogBroadcastInfo != null && PanelTmp.arayAnalogBroadcastInfo.Length > 0)
                {
                    for (int i = 0; i < PanelTmp.arayAnalogBroadcastInfo.Length; i++)
                    {
                        EnviroPanelTmp.AnalogInfoBroadcastsetting.Add(PanelTmp.arayAnalogBroadcastInfo[i]);
                    }
                }
                // Pages are built only when the legacy panel has icon data. The AC, floor-heating
                // and music lookups and the image-style step below all search myPageInfo, so
                // without icons they find no page. One PageInfo is made for each page number from
                // 1 to TotalPages.
                if (PanelTmp.IconsInPage != null && PanelTmp.IconsInPage.Count > 0)
                {
                    for (byte i = 1; i <= EnviroPanelTmp.TotalPages; i++)
                    {
                        EnviroPanel.PageInfo PageInfoTmp = new EnviroPanel.PageInfo();
                        PageInfoTmp.PageID = i;
                        // Every page starts with ButtonCountInOnePage zeroed slots in four
                        // parallel lists. Icons then overwrite single slots, so positions with no
                        // icon stay 0.
                        for (int ii = 0; ii < EnviroPanelTmp.ButtonCountInOnePage; ii++)
                        {
                            PageInfoTmp.IConList.Add(0);
                            PageInfoTmp.ButtonTouchSensitivity.Add(0);
                            PageInfoTmp.ButtonTouchHint.Add(0);
                            PageInfoTmp.ButtonOprateAndDisplayEnable.Add(0);
                        }
                        foreach (RENVETO_Buspro_Setup_Tool.EnviroPanel.IconInfo item in PanelTmp.IconsInPage)
                        {
                            if (item.PageID == i)
                            {
                                // Index is 1-based. With 8 slots, Index 3 fills slot 2, while
                                // Index 0 or any Index above 8 is ignored.
                                if (PageInfoTmp.IConList.Count >= item.Index && item.Index > 0)
                                {
                                    PageInfoTmp.IConList[item.Index - 1] = item.IconID;
                                    PageInfoTmp.ButtonTouchSensitivity[item.Index - 1] = item.bytSensitivity;
                                    PageInfoTmp.ButtonTouchHint[item.Index - 1] = item.ClickHint;
                                    PageInfoTmp.ButtonOprateAndDisplayEnable[item.Index - 1] = item.DispalyStaus;
                                }
                            }
                        }
                        EnviroPanelTmp.myPageInfo.Add(PageInfoTmp);
                    }
                }
                EnviroPanelTmp.TimerLight = PanelTmp.TimerLight;
                if (PanelTmp.MyKeys != null && PanelTmp.MyKeys.Count > 0)
                {
                    foreach (RENVETO_Buspro_Setup_Tool.RENVETOButton item in PanelTmp.MyKeys)
                    {
                        // Null keys are skipped. The rest become ButtonBasic entries whose LoopID
                        // is the key ID, which arayDisplay later matches by position.
                        if (item != null)
                        {
                            ButtonBasic ButtonTmp = new ButtonBasic(EnviroPanelTmp.DeviceGuid, project.ProjectGuid);
                            ButtonTmp.LoopID = item.ID;
                            ButtonTmp.Name = item.Remark;
                            ButtonTmp.Mode = item.Mode;
                            ButtonTmp.LEDDispalyEnable = item.IsLEDON;
                            // The legacy byte flags map to true only for exactly 1; any other
                            // value gives false.
                            ButtonTmp.DimmingEnable = item.IsDimmer == 1;
                            ButtonTmp.DimmingMemoryEnable = item.SaveDimmer == 1;
                            ButtonTmp.Delay = item.Delay;
                            ButtonTmp.Mutex = item.bytMutex;
                            ButtonTmp.Link = item.byteLink;
                            ButtonTmp.IconID = item.IconID;
                            ButtonTmp.PageID = item.PageID;
                            if (item.KeyTargets != null)
                            {
                                foreach (var item1 in item.KeyTargets)
                                {
                                    if (item1 != null)
                                    {
                                        // Each target is tied to its button through the button's
                                        // FunctionGuid.
                                        ControlTargets targetTmp = new ControlTargets(project.ProjectGuid, ButtonTmp.FunctionGuid);
                                        targetTmp.ID = item1.ID;
                                        // intStatus is copied only if it fits in a byte. Otherwise
                                        // FunctionID keeps its default.
                                        if (item1.intStatus >= 0 && item1.intStatus <= 255)
                                            targetTmp.FunctionID = Convert.ToByte(item1.intStatus);
                                        targetTmp.SubnetID = item1.SubnetID;
                                        targetTmp.DeviceID = item1.DeviceID;
                                        targetTmp.Type = item1.Type;
                                        targetTmp.Param1 = item1.Param1;
                                        targetTmp.Param2 = item1.Param2;
                                        targetTmp.Param3 = item1.Param3;
                                        targetTmp.Param4 = item1.Param4;
                                        ButtonTmp.KeyTargets.Add(targetTmp);
                                    }
                                }
                            }
                            EnviroPanelTmp.myButtonList.Add(ButtonTmp);
                        }
                    }
                }
                if (PanelTmp.MyAC != null && PanelTmp.MyAC.Count > 0)
                {
                    foreach (RENVETO_Buspro_Setup_Tool.EnviroAc item in PanelTmp.MyAC)
                    {
                        PanelAC PanelACTmp = new PanelAC(EnviroPanelTmp.DeviceGuid, project.ProjectGuid);
                        PanelACTmp.IconID = item.IconID;
                        PanelACTmp.LoopID = item.ID;
                        // PageID comes from the first page whose icon slots contain this AC's
                        // IconID. If no page has it, PageID keeps its default. An IconID of 0
                        // matches any page that still has an unfilled slot.
                        if (EnviroPanelTmp.myPageInfo.Where(p => p.IConList.Contains(PanelACTmp.IconID)).Count() > 0)
                        {
                            EnviroPanel.PageInfo PageInfoTmp = EnviroPanelTmp.myPageInfo.Where(p => p.IConList.Contains(PanelACTmp.IconID)).FirstOrDefault();
                            PanelACTmp.PageID = PageInfoTmp.PageID;
                        }
                        PanelACTmp.Enable = item.Enable;
                        PanelACTmp.HVACSubnetID = item.DesSubnetID;
                        PanelACTmp.HVACDevID = item.DesDevID;
                        PanelACTmp.ACNum = item.ACNum;
                        PanelACTmp.ControlWays = item.ControlWays;
                        PanelACTmp.ControlACRunning = item.AutoControlEnable;
                        PanelACTmp.PowerONStatus = item.PowerOnRestoreState;
                        PanelACTmp.IRAutoControl = item.IrMasterControl;
                        PanelACTmp.IRACEnable = item.IRControlEnable;
                        PanelACTmp.SendIRWhenPowerOn = item.IRPowerOnControlEnable;
                        PanelACTmp.SwingEnable = item.FanEnable;
                        PanelACTmp.PowerSaveEnable = item.FanEnergySaveEnable;
                        // FanParam needs at least 11 bytes. Bytes 0 to 4 become fan speed choices
                        // and bytes 5 to 10 become mode choices. A shorter array adds neither.
                        if (item.FanParam != null && item.FanParam.Length > 10)
                        {
                            for (int i = 0; i < 5; i++)
                            {
                                PanelACTmp.FanSpeedChoose.Add(item.FanParam[i]);
                            }
                            for (int i = 5; i < 11; i++)
                            {
                                PanelACTmp.ModeChoose.Add(item.FanParam[i]);
                            }
                        }
                        if (item.CoolParam != null && item.CoolParam.Length > 0)
                        {
                            for (int i = 0; i < item.CoolParam.Length; i++)
                                PanelACTmp.TeamperatureRange.Add(item.CoolParam[i]);
                        }
                        if (item.OutDoorParam != null && item.OutDoorParam.Length > 0)
                        {
                            // Byte 0 is the sensor type. Up to two 4-byte sensor groups follow,
                            // each holding enable, subnet, device and channel, so group i spans
                            // indexes 4i + 1 to 4i + 4.
                            PanelACTmp.SensorType = item.OutDoorParam[0];
                            // The length check stops at the last complete group. For example,
                            // Length 5 yields one sensor and Length 9 yields two.
                            for (int i = 0; i < 2 && item.OutDoorParam.Length > i * 4 + 4; i++)
                            {
                                PanelAC.SensorInfo SensorInfoTmp = new PanelAC.SensorInfo(project.ProjectGuid);
                                SensorInfoTmp.ID = Convert.ToByte(i + 1);
                                SensorInfoTmp.Enable = item.OutDoorParam[i * 4 + 1];
                                byte subnetID = item.OutDoorParam[i * 4 + 2];
                                byte devID = item.OutDoorParam[i * 4 + 3];
                                SensorInfoTmp.ChannelID = item.OutDoorParam[i * 4 + 4];
                                SensorInfoTmp.SetSubnetIDAndDeviceIDManual(subnetID, devID);
                                PanelACTmp.mySensorInfo.Add(SensorInfoTmp);
                            }
                        }
                        if (item.arayDefaultACRange != null && item.arayDefaultACRange.Length > 0)
                        {
                            for (int i = 0; i < item.arayDefaultACRange.Length; i++)
                                PanelACTmp.ACDefaultSetting.Add(item.arayDefaultACRange[i]);
                        }
                        PanelACTmp.Power = item.ACSwitch;
                        PanelACTmp.CoolTemperature = item.CoolingTemp;
                        PanelACTmp.HeatTemperature = item.HeatingTemp;
                        PanelACTmp.AutoTemperature = item.AutoTemp;
                        PanelACTmp.ChuShiTemperature = item.DryTemp;
                        PanelACTmp.EnviroACMode = item.ACMode;
                        PanelACTmp.EnviroACFanSpeed = item.ACWind;
                        PanelACTmp.ShaoFanMode = item.ACFanEnable;
                        PanelACTmp.EnviroWorkingMode = item.WorkingMode;
                        PanelACTmp.EnviroWorkingWind = item.WorkingWind;
                        PanelACTmp.EnviroWorkingFan = item.WorkingFan;
                        PanelACTmp.CurrentTemperature = item.EnviromentTemp;
                        EnviroPanelTmp.myPanelACList.Add(PanelACTmp);
                    }
                }
                // Position i sets the LED display flag of the button with LoopID i + 1. This
                // overrides the IsLEDON value copied when the buttons were built, so it has to
                // come after the button loop.
                if (PanelTmp.arayDisplay != null && PanelTmp.arayDisplay.Length > 0)
                {
                    for (int i = 0; i < PanelTmp.arayDisplay.Length; i++)
                    {
                        ButtonBasic BtnTmp = EnviroPanelTmp.myButtonList.Where(p => p.LoopID == i + 1).FirstOrDefault();
                        if (BtnTmp != null)
                        {
                            BtnTmp.LEDDispalyEnable = PanelTmp.arayDisplay[i];
                        }
                    }
                }
                // In each style record, byte 0 is the page number and the remaining bytes are
                // appended to that page's display styles. A record for a page that was not built
                // is ignored.
                if (PanelTmp.arayImageStyle != null && PanelTmp.arayImageStyle.Count > 0)
                {
                    foreach (byte[] temp in PanelTmp.arayImageStyle)
                    {
                        if (temp != null && temp.Length > 0)
                        {
                            if (EnviroPanelTmp.myPageInfo.Where(p => p.PageID == temp[0]).Count() > 0)
                            {
                                EnviroPanel.PageInfo PageTmp = EnviroPanelTmp.myPageInfo.Where(p => p.PageID == temp[0]).FirstOrDefault();
                                for (int i = 1; i < temp.Length; i++)
                                    PageTmp.ButtonDisPlayStyle.Add(temp[i]);
                            }
                        }
                    }
                }
                // Byte 0 of araySleep is skipped; every byte from index 1 on becomes a sleep group
                // entry.
                if (PanelTmp.araySleep != null && PanelTmp.araySleep.Length > 1)
                {
                    for (int i = 1; i < PanelTmp.araySleep.Length; i++)
                    {
                        EnviroPanelTmp.SleepGroupList.Add(PanelTmp.araySleep[i]);
                    }
                }
                // Each synchronous record needs at least 18 bytes. Byte 17 selects the AC by
                // LoopID, byte 0 is the enable flag, and slave pair i sits at bytes 1 + 2i and 2 +
                // 2i. Because at least 18 bytes are guaranteed, all eight pairs, reaching index
                // 16, are always read. This step needs myPanelACList, so it has to run after the
                // AC conversion.
                if (PanelTmp.araySysChronous != null && EnviroPanelTmp.myPanelACList.Count > 0)
                {
                    foreach (byte[] tmp in PanelTmp.araySysChronous)
                    {
                        if (tmp.Length > 17)
                        {
                            PanelAC tmpAC = EnviroPanelTmp.myPanelACList.Where(p => p.LoopID == tmp[17]).FirstOrDefault();
                            if (tmpAC != null)
                            {
                                tmpAC.SynchronousEnable = tmp[0];
                                for (int i = 0; i < 8; i++)
                                {
                                    if (tmp.Length > 2 + 2 * i)
                                    {
                                        PanelAC.ACSlaveInfo ACSlaveInfoTmp = new PanelAC.ACSlaveInfo(project.ProjectGuid);
                                        ACSlaveInfoTmp.SubnetID = tmp[1 + 2 * i];
                                        ACSlaveInfoTmp.DeviceID = tmp[2 + 2 * i];
                                        tmpAC.ACSynchronousList.Add(ACSlaveInfoTmp);
                                    }
                                }
                            }
                        }
                    }
                }
                // Each infrared record needs at least 10 bytes. Byte 9 selects the AC by LoopID,
                // bytes 0 and 1 hold the key code, and bytes 2 to 8 hold the target type, address
                // and parameters.
                if (PanelTmp.InfraredList != null && EnviroPanelTmp.myPanelACList.Count > 0 && PanelTmp.InfraredList.Count > 0)
                {
                    foreach (byte[] tmp in PanelTmp.InfraredList)
                    {
                        if (tmp.Length > 9)
                        {
                            PanelAC tmpAC = EnviroPanelTmp.myPanelACList.Where(p => p.LoopID == tmp[9]).FirstOrDefault();
                            if (tmpAC != null)
                            {
                                ControlTargets ControlTargetsTmp = new ControlTargets(project.ProjectGuid, tmpAC.FunctionGuid);
                                ControlTargetsTmp.KeyID = tmp[0];
                                ControlTargetsTmp.ID = tmp[1];
                                ControlTargetsTmp.Type = tmp[2];
                                ControlTargetsTmp.SubnetID = tmp[3];
                                ControlTargetsTmp.DeviceID = tmp[4];
                                ControlTargetsTmp.Param1 = tmp[5];
                                ControlTargetsTmp.Param2 = tmp[6];
                                ControlTargetsTmp.Param3 = tmp[7];
                                ControlTargetsTmp.Param4 = tmp[8];
                                // Function IDs 0 to 41 are tried in order, and each one has a code
                                // range that depends on TemperatureUnit and, for some IDs, on the
                                // device type. The first range that contains the code KeyID * 256
                                // + ID sets FunctionID and stores the target. If no range matches,
                                // the record is dropped.
                                byte temp = 42;
                                for (byte i = 0; i < temp; i++)
                                {
                                    int min = 0;
                                    int max = 0;
                                    if (i == 0)//关闭
                                    {
                                        min = 0;
                                        max = 0;
                                    }
                                    else if (i >= 1 && i <= 8)//设置温度
                                    {
                                        // For example, with unit 0 and a device type not in the
                                        // list, ID 2 covers 1 + 55 = 56 to 31 + 55 = 86. A code of
                                        // 0 * 256 + 60 = 60 therefore misses IDs 0 and 1 and lands
                                        // on FunctionID 2. When TemperatureUnit is neither 0 nor
                                        // 1, this range stays 0 to 0.
                                        if (EnviroPanelTmp.TemperatureUnit == 0)
                                        {
                                            if (MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceTypeWithACIRCodes.Contains(EnviroPanelTmp.DeviceType))
                                            {
                                                min = 17 + (i - 1) * 55;
                                                max = 31 + (i - 1) * 55;
                                            }
                                            else
                                            {
                                                min = 1 + (i - 1) * 55;
                                                max = 31 + (i - 1) * 55;
                                            }
                                        }
                                        else if (EnviroPanelTmp.TemperatureUnit == 1)
                                        {
                                            min = 1 + (i - 1) * 55;
                                            max = 55 + (i - 1) * 55;
                                        }
                                    }
                                    else if (i >= 9 && i <= 12)//通风模式
                                    {
                                        min = 441 + i - 9;
                                        max = 441 + i - 9;
                                    }
                                    else if (i >= 13 && i <= 25)//温度模式下制冷风速
                                    {
                                        // For example, with unit 1, ID 13 covers 445 to 499. A
                                        // code of 1 * 256 + 200 = 456 passes every earlier range,
                                        // since ID 8 ends at 440 and IDs 9 to 12 cover 441 to 444,
                                        // and gets FunctionID 13.
                                        if (EnviroPanelTmp.TemperatureUnit == 0)
                                        {
                                            if (MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceTypeWithACIRCodes.Contains(EnviroPanelTmp.DeviceType))
                                            {
                                                min = 461 + (i - 13) * 55;
                                                max = 475 + (i - 13) * 55;
                                            }
                                            else
                                            {
                                                min = 445 + (i - 13) * 55;
                                                max = 475 + (i - 13) * 55;
                                            }
                                        }
                                        else if (EnviroPanelTmp.TemperatureUnit == 1)
                                        {
                                            min = 445 + (i - 13) * 55;
                                            max = 499 + (i - 13) * 55;
                                        }
                                    }
                                    else if (i >= 26 && i <= 29)//自动模式下制冷风速
                                    {
                                        min = 1160 + i - 26;
                                        max = 1160 + i - 26;
                                    }
                                    else if (i >= 30 && i <= 34)//温度模式下制热风速
                                    {
                                        if (EnviroPanelTmp.TemperatureUnit == 0)
                                        {
                                            min = 1164 + (i - 30) * 55;
                                            max = 1194 + (i - 30) * 55;
                                        }
                                        else if (EnviroPanelTmp.TemperatureUnit == 1)
                                        {
                                            min = 1164 + (i - 30) * 55;
                                            max = 1218 + (i - 30) * 55;
                                        }
                                       
                                    }
                                    else if (i >= 35 && i <= 41)//自动模式下制热风速
                                    {
                                        min = 1439 + i - 35;
                                        max = 1439 + i - 35;
                                    }
                                    // The comparison is inclusive at both ends, so a single-value
                                    // range such as 441 to 441 matches only that exact code.
                                    if (min <= ControlTargetsTmp.KeyID * 256 + ControlTargetsTmp.ID && ControlTargetsTmp.KeyID * 256 + ControlTargetsTmp.ID <= max)
                                    {
                                        ControlTargetsTmp.FunctionID = i;
                                        tmpAC.myIRAClist.Add(ControlTargetsTmp);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                if (PanelTmp.MyHeat != null && PanelTmp.MyHeat.Count > 0)
                {
                    foreach (var item in PanelTmp.MyHeat)
                    {
                        PanelFH PanelFHTmp = new PanelFH(EnviroPanelTmp.DeviceGuid, project.ProjectGuid);
                        PanelFHTmp.IconID = item.IconID;
                        PanelFHTmp.LoopID = item.ID;
                        // The page lookup uses the same first-matching-icon rule as the AC
                        // entries.
                        if (EnviroPanelTmp.myPageInfo.Where(p => p.IConList.Contains(PanelFHTmp.IconID)).Count() > 0)
                        {
                            EnviroPanel.PageInfo PageInfoTmp = EnviroPanelTmp.myPageInfo.Where(p => p.IConList.Contains(PanelFHTmp.IconID)).FirstOrDefault();
                            PanelFHTmp.PageID = PageInfoTmp.PageID;
                        }
                        PanelFHTmp.Enable = item.HeatEnable;
                        PanelFHTmp.TemperatureSourceType = item.SourceTemp;
                        // Unlike the AC layout, the sensor groups here start at byte 0 with no
                        // leading type byte: group i holds enable, subnet, device and channel at
                        // 4(i - 1) to 4(i - 1) + 3. SourceParam groups are appended to the same
                        // mySensorInfo list, so it can hold up to four entries with IDs 1, 2, 1,
                        // 2. SourceParam is read only when OutDoorParam is present.
                        if (item.OutDoorParam != null && item.OutDoorParam.Length > 0)
                        {
                            for (byte i = 1; i <= 2; i++)
                            {
                                if (item.OutDoorParam.Length > 3 + 4 * (i - 1))
                                {
                                    PanelAC.SensorInfo SensorInfoTmp = new PanelAC.SensorInfo(project.ProjectGuid);
                                    SensorInfoTmp.ID = i;
                                    SensorInfoTmp.Enable = item.OutDoorParam[4 * (i - 1)];
                                    SensorInfoTmp.SubnetID = item.OutDoorParam[1 + 4 * (i - 1)];
                                    SensorInfoTmp.DeviceID = item.OutDoorParam[2 + 4 * (i - 1)];
                                    SensorInfoTmp.ChannelID = item.OutDoorParam[3 + 4 * (i - 1)];
                                    PanelFHTmp.mySensorInfo.Add(SensorInfoTmp);
                                }
                            }
                            for (byte i = 1; i <= 2; i++)
                            {
                                if (item.SourceParam.Length > 3 + 4 * (i - 1))
                                {
                                    PanelAC.SensorInfo SensorInfoTmp = new PanelAC.SensorInfo(project.ProjectGuid);
                                    SensorInfoTmp.ID = i;
                                    SensorInfoTmp.Enable = item.SourceParam[4 * (i - 1)];
                                    SensorInfoTmp.SubnetID = item.SourceParam[1 + 4 * (i - 1)];
                                    SensorInfoTmp.DeviceID = item.SourceParam[2 + 4 * (i - 1)];
                                    SensorInfoTmp.ChannelID = item.SourceParam[3 + 4 * (i - 1)];
                                    PanelFHTmp.mySensorInfo.Add(SensorInfoTmp);
                                }
                            }
                        }
                        PanelFHTmp.PIDEnable = item.PIDEnable;
                        PanelFHTmp.OutputType = item.OutputType;
                        PanelFHTmp.MinPWM = item.minPWM;
                        PanelFHTmp.MaxPWM = item.maxPWM;
                        PanelFHTmp.WorkSpeed = item.Speed;
                        PanelFHTmp.WorkCycle = item.Cycle;
                        // Each of the first five ModeAry bytes that is at least 1 passes its own
                        // position, 0 to 4, to SetBit on ModeChoose. Zero entries pass nothing.
                        if (item.ModeAry.Length >= 5)
                        {
                            if (item.ModeAry[0] >= 1)
                                PanelFHTmp.ModeChoose = CommonFunction.SetBit(PanelFHTmp.ModeChoose, 0);
                            if (item.ModeAry[1] >= 1)
                                PanelFHTmp.ModeChoose = CommonFunction.SetBit(PanelFHTmp.ModeChoose, 1);
                            if (item.ModeAry[2] >= 1)
                                PanelFHTmp.ModeChoose = CommonFunction.SetBit(PanelFHTmp.ModeChoose, 2);
                            if (item.ModeAry[3] >= 1)
                                PanelFHTmp.ModeChoose = CommonFunction.SetBit(PanelFHTmp.ModeChoose, 3);
                            if (item.ModeAry[4] >= 1)
                                PanelFHTmp.ModeChoose = CommonFunction.SetBit(PanelFHTmp.ModeChoose, 4);
                        }
                        PanelFHTmp.AlwaysONEnable = item.Switch;
                        if (item.TimeAry != null && item.TimeAry.Length > 3)
                        {
                            PanelFHTmp.StartTimeH = item.TimeAry[0];
                            PanelFHTmp.StartTimeM = item.TimeAry[1];
                            PanelFHTmp.EndTimeH = item.TimeAry[2];
                            PanelFHTmp.EndTimeM = item.TimeAry[3];
                        }
                        PanelFHTmp.ProtectTemperature = item.ProtectTemperature;
                        PanelFHTmp.WorkingMode = item.ControlMode;
                        PanelFHTmp.HeatingType = item.HeatType;
                        // Byte 0 is copied as the command enable. Bytes 3, 2 and 1 map to bit
                        // positions 2, 1 and 0 of TempAndModeSysEnable, which is the reverse of
                        // their byte order.
                        if (item.SysEnable != null && item.SysEnable.Length > 3)
                        {
                            PanelFHTmp.SysCMDEnable = item.SysEnable[0];
                            if (item.SysEnable[3] >= 1)
                                PanelFHTmp.TempAndModeSysEnable = CommonFunction.SetBit(PanelFHTmp.TempAndModeSysEnable, 2);
                            if (item.SysEnable[2] >= 1)
                                PanelFHTmp.TempAndModeSysEnable = CommonFunction.SetBit(PanelFHTmp.TempAndModeSysEnable, 1);
                            if (item.SysEnable[1] >= 1)
                                PanelFHTmp.TempAndModeSysEnable = CommonFunction.SetBit(PanelFHTmp.TempAndModeSysEnable, 0);
                        }
                        PanelFHTmp.Compensation = item.CompenValue;
                        // The heating output is stored as a single channel-choice entry with ID 1,
                        // built from the destination subnet, device and channel.
                        PanelAC.SensorInfo SensorInfoTmp1 = new PanelAC.SensorInfo(project.ProjectGuid);
                        SensorInfoTmp1.ID = 1;
                        byte subnetID = item.DesSubnetID;
                        byte devID = item.DesDeviceID;
                        SensorInfoTmp1.ChannelID = item.Channel;
                        SensorInfoTmp1.SetSubnetIDAndDeviceIDManual(subnetID, devID);
                        PanelFHTmp.myFHChannelChoose.Add(SensorInfoTmp1);
                        PanelFHTmp.FhLowLimit = item.minTemp;
                        PanelFHTmp.FhHighLimit = item.maxTemp;
                        PanelFHTmp.CurrentTemperature = item.CurrentTemp;
                        PanelFHTmp.FHStatusSwitch = item.WorkingSwitch;
                        PanelFHTmp.FHStatusMode = item.WorkingTempMode;
                        // Four mode temperatures are needed, in the order normal, day, night and
                        // away. A shorter array leaves all four at their defaults.
                        if (item.ModeTemp != null && item.ModeTemp.Length > 3)
                        {
                            PanelFHTmp.FHStatusNormalTemperature = item.ModeTemp[0];
                            PanelFHTmp.FHStatusDayTemperature = item.ModeTemp[1];
                            PanelFHTmp.FHStatusNightTemperature = item.ModeTemp[2];
                            PanelFHTmp.FHStatusAwayTemperature = item.ModeTemp[3];
                        }
                        // The block holds eight 4-byte relay groups plus one trailing byte, 33
                        // bytes in all. Group i reads enable, subnet, device and channel from 4i
                        // to 4i + 3, so group 8 reads bytes 28 to 31, and byte 32 becomes
                        // RelayChooseBitEnable.
                        if (item.CalculationModeTargets != null && item.CalculationModeTargets.Length >= 33)
                        {
                            for (int i = 0; i < 8; i++)
                            {
                                PanelAC.SensorInfo SensorInfoTmp = new PanelAC.SensorInfo(project.ProjectGuid);
                                SensorInfoTmp.ID = Convert.ToByte(i + 1);
                                SensorInfoTmp.Enable = item.CalculationModeTargets[4 * i];
                                SensorInfoTmp.SubnetID = item.CalculationModeTargets[4 * i + 1];
                                SensorInfoTmp.DeviceID = item.CalculationModeTargets[4 * i + 2];
                                SensorInfoTmp.ChannelID = item.CalculationModeTargets[4 * i + 3];
                                PanelFHTmp.myRelayChoose.Add(SensorInfoTmp);
                            }
                            PanelFHTmp.RelayChooseBitEnable = item.CalculationModeTargets[32];
                        }
                        EnviroPanelTmp.myPanleFHList.Add(PanelFHTmp);
                    }
                }
                if (PanelTmp.MyMusic != null && PanelTmp.MyMusic.Count > 0)
                {
                    foreach (var item in PanelTmp.MyMusic)
                    {
                        MusicPanel MusicPanelTmp = new MusicPanel(EnviroPanelTmp.DeviceGuid, project.ProjectGuid);
                        MusicPanelTmp.IconID = item.IconID;
                        MusicPanelTmp.LoopID = item.ID;
                        // The page lookup uses the same first-matching-icon rule as the AC and
                        // floor-heating entries.
                        if (EnviroPanelTmp.myPageInfo.Where(p => p.IConList.Contains(MusicPanelTmp.IconID)).Count() > 0)
                        {
                            EnviroPanel.PageInfo PageInfoTmp = EnviroPanelTmp.myPageInfo.Where(p => p.IConList.Contains(MusicPanelTmp.IconID)).FirstOrDefault();
                            MusicPanelTmp.PageID = PageInfoTmp.PageID;
                        }
                        MusicPanelTmp.Enable = item.Enable;
                        MusicPanelTmp.MusicType = item.Type;
                        MusicPanelTmp.CurrentZoneID = item.CurrentZoneID;
                        // Zone addresses are stored as 24 (subnet, device) pairs, which needs 48
                        // bytes. Zone n reads bytes 2(n - 1) and 2(n - 1) + 1, so zone 5 uses
                        // bytes 8 and 9. A shorter array adds no zones.
                        if (item.aryNetDevID != null && item.aryNetDevID.Length >= 48)
                        {
                            for (byte i = 1; i <= 24; i++)
                            {
                                PanelAC.SensorInfo SensorInfoTmp = new PanelAC.SensorInfo(project.ProjectGuid);
                                SensorInfoTmp.ID = i;
                                SensorInfoTmp.SubnetID = item.aryNetDevID[(i - 1) * 2];
                                SensorInfoTmp.DeviceID = item.aryNetDevID[(i - 1) * 2 + 1];
                                MusicPanelTmp.myMusicZoneInfo.Add(SensorInfoTmp);
                            }
                        }
                        // These targets are tied to the music entry through its FunctionGuid.
                        // Unlike key targets, their FunctionID is not set here.
                        if (item.Targets != null && item.Targets.Count > 0)
                        {
                            for (int i = 0; i < item.Targets.Count; i++)
                            {
                                var tmp = item.Targets[i];
                                ControlTargets targetTmp = new ControlTargets(project.ProjectGuid, MusicPanelTmp.FunctionGuid);
                                targetTmp.ID = tmp.ID;
                                targetTmp.Type = tmp.Type;
                                targetTmp.SubnetID = tmp.SubnetID;
                                targetTmp.DeviceID = tmp.DeviceID;
                                targetTmp.Param1 = tmp.Param1;
                                targetTmp.Param2 = tmp.Param2;
                                targetTmp.Param3 = tmp.Param3;
                                targetTmp.Param4 = tmp.Param4;
                                MusicPanelTmp.AdvTargets.Add(targetTmp);
                            }
                        }
                        EnviroPanelTmp.myPanelMusic.Add(MusicPanelTmp);
                    }
                }
            }
        }
    }
}
