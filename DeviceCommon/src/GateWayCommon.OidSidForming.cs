/*
 * Builds and renews the hex-digit identifiers of a gateway project. CreatNewDeviceOid makes a
 * device oid from a fixed prefix, a timestamp segment and a two-character category taken from the
 * device type lists. FormingNewSid extends an oid into a function sid by appending a function
 * code, a four-hex-digit loop field and a four-character class code. For sensors with no function
 * object, GetSensorBigTypeAndSmallType supplies those codes instead.
 * ImportLinkGatewayChangeTimeStamp prepares an imported gateway: it drops flagged entries, marks
 * the rest as new, rebuilds the oid list from the sids, and replaces the timestamp segment of
 * scene, logic and security sids, carrying new scene sids into every reference to them.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DeviceCommon
{
    public partial class GateWayCommon:DeviceBasic
    {
        #region /// <summary>

        //CreatNewDeviceOid/// </summary>
        public static string CreatNewDeviceOid(DeviceBasic temp = null)
        {
            // The result is the prefix "020101", then the timestamp text, then a two-character
            // category only when a device is passed; with temp null the oid ends right after the
            // timestamp.
            String strReturn="";
            String OIDType = "020101";
            // The timestamp segment is the part that differs between oids, and
            // ImportLinkGatewayChangeTimeStamp treats characters 6 to 13 of a sid as this segment
            // when it restamps, so its position in the layout must not move.
            long timestamp = CommonFunction.ConvertDateTimeLong();
            string stroidType = "";
            CommonFunction.ConvertIntToByteArray(timestamp, ref stroidType);
            strReturn = OIDType + stroidType;
            // The type lists are tested in order, and the first list that contains DeviceType
            // decides the suffix; a type found in two lists gets the earlier code, and a type
            // found in none gets "00".
            if (temp!=null)
            {
                if (DimmerDeviceType.RENVETODimmerDeviceTypeList.Contains(temp.DeviceType) ||
                DMXDeviceTypeList.HDLDMXDeviceTypeList.Contains(temp.DeviceType))
                {
                    strReturn += "01";
                }
                else if (RelayDeviceTypeList.RENVETORelayDeviceTypeList.Contains(temp.DeviceType) )
                {
                    strReturn += "02";
                }
                else if (DryContactDeviceType.RENVETODryContactDeviceTypeList.Contains(temp.DeviceType))
                {
                    strReturn += "03";
                }
                else if ( Sensor_12In1DeviceTypeList.RENVETO12in1DeviceType.Contains(temp.DeviceType) ||
                Sensor_7In1DeviceTypeList.RENVETO7in1DeviceType.Contains(temp.DeviceType) ||
                Sensor_8In1DeviceTypeList.RENVETO8in1DeviceType.Contains(temp.DeviceType) ||
                Sensor_MiniDeviceTypeList.RENVETOMiniSenserDeviceTypeList.Contains(temp.DeviceType) ||
                Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(temp.DeviceType) ||
                Sensor_MSPUDeviceTypeList.HDLMSPUSenserDeviceTypeList.Contains(temp.DeviceType) ||
                Sensor_MSPUBRFDeviceTypeList.RENVETONormalWirelessSensorDeviceTypeList.Contains(temp.DeviceType) ||
                Sensor_MSWDeviceTypeList.RENVETOWindRainSensorDeviceType.Contains(temp.DeviceType) ||
                AirkitSensorDeviceTypeList.AllAirkitSensorDeviceTypeList.Contains(temp.DeviceType) ||
                MillimeterWaveDeviceTypeList.AllMillimeterWaveDeviceTypeList.Contains(temp.DeviceType)
                )
                {
                    strReturn += "04";
                }
                else if (DLPPanelDeviceTypeList.HDLDLPPanelDeviceTypeList.Contains(temp.DeviceType) ||
                EnviroPanelDeviceTypeList.EnviroNewPanelDeviceTypeList.Contains(temp.DeviceType) ||
                HotelACPanelDeviceTypeList.mintHotelACDeviceType.Contains(temp.DeviceType) ||
                NormalPanelDeviceTypeList.RENVETONormalPanelDeviceTypeList.Contains(temp.DeviceType) ||
                SpeechControlPanelDeviceTypeList.RENVETOSpeechControlPanelDeviceTypeList.Contains(temp.DeviceType))
                {
                    strReturn += "05";
                }
                else if (BusRCUDeviceTypeList.HDLRCUDeviceTypeLists.Contains(temp.DeviceType) ||
                HotelHostDeviceTypeList.RENVETOHotelHostModuleDeviceTypeLists.Contains(temp.DeviceType))
                {
                    strReturn += "06";
                }
                else if (LinkGateWayDeviceTypeList.RENVETOLinkGateWayDeviceTypeList.Contains(temp.DeviceType) ||
                GatewayDeviceTypeList.HDLIPModuleDeviceTypeLists.Contains(temp.DeviceType))
                {
                    strReturn += "07";
                }
                else if (HDLIRSenderDeviceType.HDLIRSenderDeviceTypeList.Contains(temp.DeviceType))
                {
                    strReturn += "08";
                }
                else if (AudioDeviceTypeList.AudioBoxDeviceTypeList.Contains(temp.DeviceType))
                {
                    strReturn += "0B";
                }
                else if (Rs232DeviceTypeList.RENVETORs232DeviceType.Contains(temp.DeviceType) ||
                LogicDeviceTypeList.LogicDeviceType.Contains(temp.DeviceType))
                {
                    strReturn += "0C";
                }
                else if (EnergyDeviceTypeList.AllEnergyDeviceTypeList.Contains(temp.DeviceType))
                {
                    strReturn += "0D";
                }
                else if (CurtainDeviceTypeList.RENVETOCurtainModuleDeviceType.Contains(temp.DeviceType))
                {
                    strReturn += "0E";
                }
                else if (HVACDeviceTypeList.HDLHVACModuleDeviceTypeLists.Contains(temp.DeviceType))
                {
                    strReturn += "0F";
                }
                else if (FloorHeatingDeviceTypeList.RENVETOFloorHeatingDeviceType.Contains(temp.DeviceType))
                {
                    strReturn += "10";
                }
                else if (ZigbeeToBusproConverterDeviceTypeList.AllZigbeeToBusproConverterDeviceTypeList.Contains(temp.DeviceType))
                {
                    strReturn += "11";
                }
                else
                {
                    strReturn += "00";
                }
            }
            // With the 8-character timestamp segment that the import routine assumes, a device oid
            // is 6 + 8 + 2 = 16 characters, which is the prefix length
            // ImportLinkGatewayChangeTimeStamp cuts from a 28-character sid.
            return strReturn;
        }
        #endregion
        #region /// <summary>

        //FormingNewSid/// </summary>
        public static String FormingNewSid(String sOid
            , FunctionBasic tmpFunction, DeviceBasic DeviceBasicTmp
            , int IsensorID = 0, int DryContactID = 1)
        {
            // Without an oid there is nothing to extend, so the empty string is returned before
            // either the function or the device is read.
            if (String.IsNullOrEmpty(sOid))return "";
            try
            {
                // These are the defaults when no function is given: loop 1 and class bytes 0. The
                // function path overwrites them, and the sensor path never reads them.
                int iLoopID = 1;
                Byte btBigClass = 0;
                Byte btMinClass = 0;
                if (tmpFunction != null)
                {
                    // The loop number comes from CommonFunction.GetFunctionLoopID for the function
                    // on its device. It is later written as four hex digits, so a value outside 0
                    // to 65535 lengthens the sid beyond its fixed layout.
                    iLoopID = CommonFunction.GetFunctionLoopID(tmpFunction, DeviceBasicTmp);//功能块ID
                    btBigClass = tmpFunction.BigClass;
                    btMinClass = tmpFunction.MinClass;
                }
                String strReturn = "";
                // On the function path a four-character function code is picked first by the
                // function's class and then by its Type. Branches are tried in order, so a class
                // matched early never reaches the Type-only checks in the final else.
                if (tmpFunction != null)
                {
                    // A LightBasic whose Type matches none of the light types listed adds no
                    // function code, and neither does an EnergyFunctionBasic that is not an
                    // EnergyMeter. Such a sid comes out four characters shorter.
                    if (tmpFunction is LightBasic)
                    {
                        //2017/2/6 Firefox自定义面板，中间继电器
                        if (tmpFunction.Type == CommonEnum.FunctionList.LightSwitch)
                        {
                            // For a switch light, three relay channel types each get a dedicated
                            // code, and every other channel type falls back to the plain switch
                            // code.
                            if ((tmpFunction as LightBasic).bytChannelType == (byte)CommonEnum.relayType.StairLamp)
                            {
                                strReturn += "6401";
                            }
                            else if ((tmpFunction as LightBasic).bytChannelType == (byte)CommonEnum.relayType.ControlWindow)
                            {
                                strReturn += "6402";
                            }
                            else if ((tmpFunction as LightBasic).bytChannelType == (byte)CommonEnum.relayType.Acstarts)
                            {
                                strReturn += "6403";
                            }
                            else
                            {
                                strReturn += "0201";
                            }
                        }
                        else if (tmpFunction.Type == CommonEnum.FunctionList.LightDimming)
                            strReturn += "0202";
                        else if (tmpFunction.Type == CommonEnum.FunctionList.LightCCT
                            || tmpFunction.Type == CommonEnum.FunctionList.LightDALI)
                            strReturn += "0203";
                        else if (tmpFunction.Type == CommonEnum.FunctionList.LightRGB
                            || tmpFunction.Type == CommonEnum.FunctionList.LightRGBW
                            || tmpFunction.Type == CommonEnum.FunctionList.LightRGBWY)
                            strReturn += "0204";
                        else if (tmpFunction.Type == CommonEnum.FunctionList.LightRGBWAF)
                            strReturn += "0206";

                    }
                    else if (tmpFunction is CurtainChannel)
                    {
                        strReturn += "0301";
                    }
                    else if (tmpFunction is TrietexCurtain)
                    {
                        strReturn += "0303";
                    }
                    else if (tmpFunction is RollerCurtain)
                    {
                        strReturn += "0304";
                    }
                    else if (tmpFunction is ACCommon)
                    {
                        strReturn += "0701";
                    }
                    else if (tmpFunction is FHFunctionBasic)
                    {
                        strReturn += "0801";
                    }
                    else if (tmpFunction is MusicBasicFunction)
                    {
                        strReturn += "0901";
                    }
                    else if (tmpFunction is FreshAirBasic)
                    {
                        strReturn += "1301";
                    }
                    else if (tmpFunction is EnergyFunctionBasic)
                    {
                        if (tmpFunction is EnergyMeter)
                            strReturn += "0D01";
                    }
                    else if (tmpFunction is FanFunctionBasic)//2017/02/06 Firefox自定义面板，风机盘管
                    {
                        strReturn += "0101";
                    }
                    else if (tmpFunction is DryContactKey)
                    {
                        // Dry contact keys are mapped by Type. MovtionSensor, DuisheSensor and
                        // ShanlanSensor share one code, and any Type not listed falls back to the
                        // same code as DryContactSensor.
                        if (tmpFunction.Type == CommonEnum.FunctionList.SmokerSensor)
                        {
                            strReturn += "050B";
                        }
                        else if (tmpFunction.Type == CommonEnum.FunctionList.DryContactSensor)
                        {
                            //LED按键,干接点
                            strReturn += "0519";
                        }
                        else if (tmpFunction.Type == CommonEnum.FunctionList.EmergencyHelpSensor)
                        {
                            //紧急求助
                            strReturn += "051B";
                        }
                        else if (tmpFunction.Type == CommonEnum.FunctionList.WaterSensor)
                        {
                            //水浸
                            strReturn += "051C";
                        }
                        else if (tmpFunction.Type == CommonEnum.FunctionList.GasSensor)
                        {
                            //天然气
                            strReturn += "051D";
                        }
                        else if (tmpFunction.Type == CommonEnum.FunctionList.DoorWindSensor)
                        {
                            //门磁
                            strReturn += "051E";
                        }
                        else if (tmpFunction.Type == CommonEnum.FunctionList.MovtionSensor)
                        {
                            //人体传感器
                            strReturn += "0501";
                        }
                        else if (tmpFunction.Type == CommonEnum.FunctionList.DuisheSensor)
                        {
                            //3P人体传感器盾舍
                            strReturn += "0501";
                        }
                        else if (tmpFunction.Type == CommonEnum.FunctionList.ShanlanSensor)
                        {
                            //3P人体传感器
                            strReturn += "0501";
                        }
                        else
                        {
                            strReturn += "0519";
                        }
                    }
                    else if (tmpFunction is DoorLockFunctionBasic)
                    {
                        //4.0门锁继电器
                        strReturn += "0E04";
                    }
                    else if (tmpFunction is AlteVoZigbeeDoorLock)
                    {
                        if (tmpFunction.Type == CommonEnum.FunctionList.FoolHeat)
                            strReturn += "0800";
                        else
                            strReturn += "1401";
                    }
                    else if (tmpFunction is UniversalFunction || tmpFunction is IRCode)
                    {
                        //通用面板、IR Module设备
                        if (tmpFunction is IRCode)
                        {
                            // An IR code on IR device 4 gets "110B" here, and again further down
                            // in place of its class bytes, so its sid carries "110B" twice.
                            if ((tmpFunction as IRCode).IRDeviceID == 4)//音乐R232接各种协议
                            {
                                strReturn += "110B";
                            }
                            else
                            {
                                strReturn += "0101";
                            }
                        }
                        else
                        {
                            strReturn += "0101";
                        }

                    }
                    else if (tmpFunction is LightSequenceClass)
                    {
                        // A light sequence takes the dimming code here; its loop field and class
                        // code are replaced after the type checks.
                        strReturn += "0202";
                    }
                    else
                    {
                        // A function of no listed class is mapped by Type alone. This chain
                        // repeats the door lock, dry contact and light codes and adds environment
                        // sensors, curtain variants and UV; a Type missing from it adds no
                        // function code.
                        if (tmpFunction != null)
                        {
                            if (tmpFunction.Type == CommonEnum.FunctionList.ZigbeeDoorLock
                                || tmpFunction.Type == CommonEnum.FunctionList.YaleZigbeeDoorLock)
                            {
                                //4.0门锁继电器
                                strReturn += "0E04";
                            }
                            else if (tmpFunction.Type == CommonEnum.FunctionList.SmokerSensor)
                            {
                                strReturn += "050B";
                            }
                            else if (tmpFunction.Type == CommonEnum.FunctionList.DryContactSensor)
                            {
                                //LED按键,干接点
                                strReturn += "0519";
                            }
                            else if (tmpFunction.Type == CommonEnum.FunctionList.EmergencyHelpSensor)
                            {
                                //紧急求助
                                strReturn += "051B";
                            }
                            else if (tmpFunction.Type == CommonEnum.FunctionList.WaterSensor)
                            {
                                //水浸
                                strReturn += "051C";
                            }
                            else if (tmpFunction.Type == CommonEnum.FunctionList.GasSensor ||
                                tmpFunction.Type == CommonEnum.FunctionList.OilGasSensor ||
                                tmpFunction.Type == CommonEnum.FunctionList.CoalGasSensor)
                            {
                                //天然气
                                strReturn += "051D";
                            }
                            else if (tmpFunction.Type == CommonEnum.FunctionList.DoorWindSensor)
                            {
                                //门磁
                                strReturn += "051E";
                            }
                            else if (tmpFunction.Type == CommonEnum.FunctionList.MovtionSensor || tmpFunction.Type == CommonEnum.FunctionList.BinaryPIRSensor
                                 || tmpFunction.Type == CommonEnum.FunctionList.ThreeProofsSensor)
                            {
                                //人体传感器
                                strReturn += "0501";
                            }
                            else if (tmpFunction.Type == CommonEnum.FunctionList.DuisheSensor)
                            {
                                //3P人体传感器盾舍
                                strReturn += "0501";
                            }
                            else if (tmpFunction.Type == CommonEnum.FunctionList.ShanlanSensor)
                            {
                                //3P人体传感器
                                strReturn += "0501";
                            }
                            else if (tmpFunction.Type == CommonEnum.FunctionList.TemperatureSensor)
                            {
                                //温度
                                strReturn += "0502";
                            }
                            else if (tmpFunction.Type == CommonEnum.FunctionList.HumiditySensor)
                            {
                                //湿度
                                strReturn += "0503";
                            }
                            else if (tmpFunction.Type == CommonEnum.FunctionList.LuxSensor)
                            {
                                //照度
                                strReturn += "0504";
                            }
                            else if (tmpFunction.Type == CommonEnum.FunctionList.TVOCSensor)
                            {
                                //TVOC
                                strReturn += "0505";
                            }
                            else if (tmpFunction.Type == CommonEnum.FunctionList.PM25Sensor)
                            {
                                //pm25
                                strReturn += "0506";
                            }
                            else if (tmpFunction.Type == CommonEnum.FunctionList.CO2Sensor)
                            {
                                //CO2
                                strReturn += "0507";
                            }
                            else if (tmpFunction.Type == CommonEnum.FunctionList.CurtainModule)
                            {
                                //窗帘模块
                                strReturn += "0301";
                            }
                            else if (tmpFunction.Type == CommonEnum.FunctionList.CurtainShutters)
                            {
                                //4.0百叶窗控制模块
                                strReturn += "0302";
                            }
                            else if (tmpFunction.Type == CommonEnum.FunctionList.CurtainTrietex)
                            {
                                //4.0默奇窗帘控制模块
                                strReturn += "0303";
                            }
                            else if (tmpFunction.Type == CommonEnum.FunctionList.CurtainRoller)
                            {
                                //4.0电动卷帘窗控制模块
                                strReturn += "0304";
                            }
                            else if (tmpFunction.Type == CommonEnum.FunctionList.DreamCurtain)
                            {
                                //4.0电动窗帘控制模块
                                strReturn += "0305";
                            }
                            else if (tmpFunction.Type == CommonEnum.FunctionList.ShangriLaCurtain)
                            {
                                //4.0香格里拉窗帘控制模块
                                strReturn += "0306";
                            }
                            //2017/2/6 Firefox自定义面板，继电器功能
                            else if (tmpFunction.Type == CommonEnum.FunctionList.LightSwitch)
                            {
                                strReturn += "0201";
                            }
                            else if (tmpFunction.Type == CommonEnum.FunctionList.LightDimming)
                            {
                                strReturn += "0202";
                            }
                            else if (tmpFunction.Type == CommonEnum.FunctionList.LightCCT
                                || tmpFunction.Type == CommonEnum.FunctionList.LightDALI)
                            {
                                strReturn += "0203";
                            }
                            else if (tmpFunction.Type == CommonEnum.FunctionList.LightRGB
                                || tmpFunction.Type == CommonEnum.FunctionList.LightRGBW
                                || tmpFunction.Type == CommonEnum.FunctionList.LightRGBWY)
                            {
                                strReturn += "0204";
                            }
                            else if (tmpFunction.Type == CommonEnum.FunctionList.LightRGBWAF)
                            {
                                strReturn += "0206";
                            }
                            else if (tmpFunction.Type == CommonEnum.FunctionList.UV)//UV灯
                            {
                                strReturn += "0101";
                            }
                        }
                    }
                    //发送控制sid时候返回屏蔽之前的DALI大类小类为0a04，需要在此重新赋值为0107
                    String strBigAndSmall = (btBigClass).ToString("X2") + (btMinClass).ToString("X2");
                    // By default the class code is BigClass and MinClass as two hex digits each,
                    // so BigClass 1 and MinClass 2 give "0102". The three checks that follow can
                    // override it, and the last matching one wins.
                    if (tmpFunction != null && tmpFunction is LightDALI
                        && tmpFunction.Type == CommonEnum.FunctionList.LightCCT)
                    {
                        strBigAndSmall = "0107";
                    }
                    if (tmpFunction != null && tmpFunction is LightSequenceClass)
                    {
                        strBigAndSmall = "0164";
                        // A sequence packs zone and loop into the loop field: ZoneID 2 and LoopID
                        // 5 give 2 * 256 + 5 = 517, written as "0205", with the zone in the high
                        // byte and the loop in the low byte.
                        iLoopID = ((tmpFunction as LightSequenceClass).ZoneID * 256) + (tmpFunction as LightSequenceClass).LoopID;
                    }
                    if (tmpFunction != null && tmpFunction is IRCode && (tmpFunction as IRCode).IRDeviceID == 4)//音乐R232
                    {
                        strBigAndSmall = "110B";
                    }
                    // The layout is oid, function code, four-hex-digit loop field, class code. For
                    // example, a dimming light on loop 3 with class bytes 1 and 2 gives oid +
                    // "0202" + "0003" + "0102", which is 16 + 12 = 28 characters for a
                    // 16-character oid.
                    strReturn = sOid + strReturn + iLoopID.ToString("X4");
                    strReturn += strBigAndSmall;
                }
                else
                {
                    // The sensor path runs when no function object exists. It needs the device,
                    // otherwise the empty string is returned, and the sensor ID selects both codes
                    // through GetSensorBigTypeAndSmallType.
                    if (DeviceBasicTmp != null)
                    {
                        // These values stay only partly: the helper always rewrites the class code
                        // itself but writes the physical code only for a sensor ID it knows, so
                        // "0000" survives for an unknown ID.
                        String strBigAndSmall = "0500";
                        String strPhyBigAndSmall = "0000";
                        GetSensorBigTypeAndSmallType(IsensorID, ref strPhyBigAndSmall, ref strBigAndSmall);


                        // Here the physical code stands where the function path puts its function
                        // code, giving the layout oid, physical code, loop field, class code.
                        strReturn += strPhyBigAndSmall;
                        // Sensor IDs 10, 16, 33 and 274 use the caller's DryContactID as the loop
                        // field, 259 uses a fixed "00FF", and all other IDs use "0001". With the
                        // default DryContactID of 1, the first group also gives "0001".
                        if (IsensorID == 10 || IsensorID == 16 || IsensorID == 33)
                        {
                            strReturn = sOid + strReturn + DryContactID.ToString("X4");
                        }
                        else if (IsensorID == 259)
                        {
                            //RZC Module
                            strReturn = sOid + strReturn + ("00FF");

                        }
                        else if (IsensorID == 274)//增加虚拟干接点
                        {
                            strReturn = sOid + strReturn + DryContactID.ToString("X4");

                        }
                        else
                        {
                            strReturn = sOid + strReturn + "0001";
                        }
                        strReturn += strBigAndSmall;
                    }
                }

                return strReturn;
            }
            catch
            {
                // Any exception while the parts are built yields the oid followed by twelve zeros,
                // the same length as the three four-character fields of a normal sid.
                return sOid + "000000000000";
            }

        }
        #endregion

        public static void GetSensorBigTypeAndSmallType(int IsensorID, ref string strPhyBigAndSmall, ref string strBigAndSmall)
        {
            // The class code is reset on every call, while the physical code is written only by a
            // matching branch. For an unknown ID the caller's physical code comes back unchanged,
            // with class code "0500".
            strBigAndSmall = "0500";
            // Each enum value is compared in one chain, so at most one branch runs. Most branches
            // set both codes to the same value, but DryContact, ModbusAirInfo, Water, Gas,
            // DoorWind, RZCModuleRelay and VirtualDiyNormal give differing physical and class
            // codes.
            if (IsensorID == (Int32)CommonEnum.enumDryContactType.MSC)
            {
                strPhyBigAndSmall = "0501";
                strBigAndSmall = "0501";
            }
            else if (IsensorID == (Int32)CommonEnum.enumDryContactType.DTH)
            {
                strPhyBigAndSmall = "0502";
                strBigAndSmall = "0502";
            }
            else if (IsensorID == (Int32)CommonEnum.enumDryContactType.HSC)
            {
                strPhyBigAndSmall = "0503";
                strBigAndSmall = "0503";
            }
            else if (IsensorID == (Int32)CommonEnum.enumDryContactType.Lux)
            {
                strPhyBigAndSmall = "0504";
                strBigAndSmall = "0504";
            }
            else if (IsensorID == (Int32)CommonEnum.enumDryContactType.TVOC)
            {
                strPhyBigAndSmall = "0505";
                strBigAndSmall = "0505";
            }
            else if (IsensorID == (Int32)CommonEnum.enumDryContactType.PM25)
            {
                strPhyBigAndSmall = "0506";
                strBigAndSmall = "0506";
            }
            else if (IsensorID == (Int32)CommonEnum.enumDryContactType.CO2)
            {
                strPhyBigAndSmall = "0507";
                strBigAndSmall = "0507";
            }
            else if (IsensorID == (Int32)CommonEnum.enumDryContactType.CH2O)
            {
                strPhyBigAndSmall = "0508";
                strBigAndSmall = "0508";
            }
            else if (IsensorID == (Int32)CommonEnum.enumDryContactType.Smoker)
            {
                strPhyBigAndSmall = "050B";
                strBigAndSmall = "050B";
            }
            else if (IsensorID == (Int32)CommonEnum.enumDryContactType.DryContact)
            {
                strPhyBigAndSmall = "0519";
                strBigAndSmall = "0500";
            }
            else if (IsensorID == (Int32)CommonEnum.enumDryContactType.ModbusAirInfo)
            {
                // Only the physical code is set here, so the class code keeps the "0500" written
                // at the top.
                strPhyBigAndSmall = "051A";
            }
            else if (IsensorID == (Int32)CommonEnum.enumDryContactType.EmergencyHelp)
            {
                strPhyBigAndSmall = "051B";
                strBigAndSmall = "051B";
            }
            else if (IsensorID == (Int32)CommonEnum.enumDryContactType.Water)
            {
                strPhyBigAndSmall = "051C";
                strBigAndSmall = "0519";
            }
            else if (IsensorID == (Int32)CommonEnum.enumDryContactType.Gas)
            {
                strPhyBigAndSmall = "051D";
                strBigAndSmall = "050A";
            }
            else if (IsensorID == (Int32)CommonEnum.enumDryContactType.MSONOFFLED)
            {
                strPhyBigAndSmall = "0501";
                strBigAndSmall = "0501";
            }
            else if (IsensorID == (Int32)CommonEnum.enumDryContactType.DimOn)
            {
                strPhyBigAndSmall = "0501";
                strBigAndSmall = "0501";
            }
            else if (IsensorID == (Int32)CommonEnum.enumDryContactType.InfraredSenddonebut)
            {
                strPhyBigAndSmall = "0704";
                strBigAndSmall = "0704";
            }
            else if (IsensorID == (Int32)CommonEnum.enumDryContactType.DoorWind)
            {
                strPhyBigAndSmall = "051E";
                strBigAndSmall = "051A";//后台AspNetCore项目gw_common.cs中7c与 RENVETO.DeviceBase.cs中map需要一致，改变后，需要Passwag相应的接口
            }
            else if (IsensorID == (Int32)CommonEnum.enumDryContactType.Duishe3P)
            {
                strPhyBigAndSmall = "0501";
                strBigAndSmall = "0501";
            }
            else if (IsensorID == (Int32)CommonEnum.enumDryContactType.Shanlan3P)
            {
                strPhyBigAndSmall = "0501";
                strBigAndSmall = "0501";
            }
            else if (IsensorID == (Int32)CommonEnum.enumDryContactType.RZCModuleRelay)
            {
                strPhyBigAndSmall = "0201";
                strBigAndSmall = "0101";

            }
            else if (IsensorID == (Int32)CommonEnum.enumDryContactType.VirtualDiyNormal)
            {
                strPhyBigAndSmall = "0101";
                strBigAndSmall = "6400";

            }

           
        }

        #region

        //导入linkgateway文件 变更数据TimeStamp
        public static void ImportLinkGatewayChangeTimeStamp(GateWayCommon GateWayCommonTmp)
        {
            // A null gateway is ignored. Otherwise all lists are edited in place, and SidLists,
            // SceneLists, LogicResponse, SecurityLists, OidLists and both driver DB lists must be
            // non-null, or a NullReferenceException is thrown.
            if (GateWayCommonTmp != null)
            {
                //Sid 变更TimeStamp
                List<sidObject> remove = GateWayCommonTmp.SidLists.objects.Where(p => p.isDeleteSidInfo == true).ToList();

                // Flagged entries are first copied out with ToList and then removed one by one, so
                // the removals never change the sequence being filtered. Scenes, logic and
                // security entries repeat this pattern.
                if (remove != null)
                {
                    foreach (var item in remove)
                    {
                        GateWayCommonTmp.SidLists.objects.Remove(item);
                    }
                }
                //Scene 变更TimeStamp
                List<sceneObj> removeScene = GateWayCommonTmp.SceneLists.objects.Where(p => p.isDelete == true).ToList();
                if (removeScene != null)
                {
                    foreach (var item in removeScene)
                    {
                        GateWayCommonTmp.SceneLists.objects.Remove(item);
                    }
                }
                // Logic and security entries both mark deletion with isDeleteLogic.
                List<LogicObject> removeLogicScene = GateWayCommonTmp.LogicResponse.objects.Where(p => p.isDeleteLogic == true).ToList();
                if (removeLogicScene != null)
                {
                    foreach (var item in removeLogicScene)
                    {
                        GateWayCommonTmp.LogicResponse.objects.Remove(item);
                    }
                }

                List<SecurityObject> removeSecurityScene = GateWayCommonTmp.SecurityLists.objects.Where(p => p.isDeleteLogic == true).ToList();
                if (removeSecurityScene != null)
                {
                    foreach (var item in removeSecurityScene)
                    {
                        GateWayCommonTmp.SecurityLists.objects.Remove(item);
                    }
                }

                //洗OID
                foreach (var item in GateWayCommonTmp.SidLists.objects)
                {
                    // Every remaining sid loses its from value and is flagged as new, just as all
                    // scenes, logic and security entries are flagged below.
                    item.from = null;
                    item.isNewAddSid = true;
                }
                //洗SceneSid
                foreach (var item in GateWayCommonTmp.SceneLists.objects)
                    item.isAndNewScene = true;

                //洗LogicSid
                foreach (var item in GateWayCommonTmp.LogicResponse.objects)
                    item.isAndNewLogic = true;
                //洗SecuritySid，isAndNewLogic跟Logic公用
                foreach (var item in GateWayCommonTmp.SecurityLists.objects)
                    item.isAndNewLogic = true;


                // A fresh oid list is built. It keeps only imported oids that have exactly four
                // addresses, then adds a bare oid object for any oid that a 28-character sid
                // refers to but the list lacks.
                GateWayCommon.oidLists myoidList = new oidLists();

                foreach (var item in GateWayCommonTmp.OidLists.objects)
                {
                    if (item.addresses != null && item.addresses.Length == 4)
                        myoidList.objects.Add(item);
                }
                for (int i = 0; i < GateWayCommonTmp.SidLists.objects.Count; i++)
                {
                    if (GateWayCommonTmp.SidLists.objects[i].sid.Length == 28)
                    {
                        // The first 16 characters of a 28-character sid are its oid (6 prefix + 8
                        // timestamp + 2 category). Sids of any other length add no oid.
                        String sOidTmp = GateWayCommonTmp.SidLists.objects[i].sid.Substring(0, 16);

                        // Looking up by oid prevents duplicates: two sids on the same device add
                        // one placeholder, not two.
                        GateWayCommon.oidObject host = myoidList.objects.ToList().Where(P => P.oid == sOidTmp).FirstOrDefault();
                        if (host == null)
                        {
                            host = new GateWayCommon.oidObject();
                            host.oid = sOidTmp;
                            myoidList.objects.Add(host);
                        }
                    }
                }

                // This call comes after the oid list is complete and before any scene sid is
                // rewritten.
                ImportOidListToChangeTimeStamp(GateWayCommonTmp, myoidList);

                foreach (var item in GateWayCommonTmp.SceneLists.objects)
                {
                    // Each scene's from value is cleared before its sid is restamped.
                    item.from = null;


                    #region 变更Scene内置所有Sid为最新时间的Sid

                    // Characters 6 to 13 form the timestamp segment. Substring throws
                    // ArgumentOutOfRangeException for a sid shorter than 14 characters, and
                    // nothing in this method catches it.
                    string Temp = item.sid.Substring(6, 8);
                    long sidTimeStamp = CommonFunction.ConvertDateTimeLong();
                    string sSecond = "";
                    CommonFunction.ConvertIntToByteArray(sidTimeStamp, ref sSecond);
                    string strOldSid = item.sid;
                    // Replace swaps every occurrence of the old segment anywhere in the sid, not
                    // only the one at index 6. The old sid is kept in strOldSid so that references
                    // to it can be found.
                    item.sid = item.sid.Replace(Temp, sSecond);

                    //更新简易面板
                    if (GateWayCommonTmp.myAddDeviceDBToGWDriverBus.objects.Where(p => p.spk == "local.scene" && p.sid == strOldSid).Count() > 0)
                    {
                        // Only the first bus panel object with spk "local.scene" and the old sid
                        // is updated, and any further match keeps the old sid. The KNX list below
                        // works the same way and also skips null entries.
                        AddDeviceDBBUSObjects TmpObject = GateWayCommonTmp.myAddDeviceDBToGWDriverBus.objects.Where(p => p.spk == "local.scene" && p.sid == strOldSid).FirstOrDefault();
                        TmpObject.sid = item.sid;
                    }
                    if (GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects.Where(p => p != null && p.spk == "local.scene" && p.sid == strOldSid).Count() > 0)
                    {
                        AddDeviceDBKNXObjects TmpObject = GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects.Where(p => p != null && p.spk == "local.scene" && p.sid == strOldSid).FirstOrDefault();
                        TmpObject.sid = item.sid;
                    }
                    //更新其他
                    foreach (var sc in GateWayCommonTmp.SceneLists.objects)
                    {
                        // Scene functions in every scene, then logic outputs and inputs, are
                        // searched for the old sid and moved to the new one. This must happen
                        // inside this iteration, because the old sid is held only until the next
                        // scene is processed.
                        foreach (SceneFuncObj sceneFuncObj in sc.functions)
                        {
                            if (sceneFuncObj.sid == strOldSid)
                            {
                                sceneFuncObj.sid = item.sid;

                            }
                        }
                    }


                    foreach (LogicObject logic in GateWayCommonTmp.LogicResponse.objects)
                    {
                        foreach (LogicOutput logicOut in logic.output)
                        {
                            if (logicOut.sid == strOldSid)
                            {
                                logicOut.sid = item.sid;
                            }
                        }

                    }

                    foreach (LogicObject logic in GateWayCommonTmp.LogicResponse.objects)
                    {
                        foreach (LogicInput logicIn in logic.input)
                        {
                            if (logicIn.sid == strOldSid)
                            {
                                logicIn.sid = item.sid;
                            }
                        }

                    }




                    #endregion


                }

                foreach (var item1 in GateWayCommonTmp.LogicResponse.objects)
				{
					// Logic sids get the same swap of characters 6 to 13 as scenes, with a fresh
					// timestamp read for each entry and the same 14-character minimum length.
					string Temp = item1.sid.Substring(6, 8);
					long sidTimeStamp = CommonFunction.ConvertDateTimeLong();
					string sSecond = "";
					CommonFunction.ConvertIntToByteArray(sidTimeStamp, ref sSecond);

					#region /// <summary>

					//变更控制逻辑为最新时间的Sid/// </summary>



					item1.sid = item1.sid.Replace(Temp, sSecond);


					#endregion
				}

                foreach (var item1 in GateWayCommonTmp.SecurityLists.objects)
                {
                    // Security entries are restamped in the same way and need the same minimum of
                    // 14 characters.
                    string Temp = item1.sid.Substring(6, 8);
                    long sidTimeStamp = CommonFunction.ConvertDateTimeLong();
                    string sSecond = "";
                    CommonFunction.ConvertIntToByteArray(sidTimeStamp, ref sSecond);

                    #region /// <summary>

                    //变更控制逻辑为最新时间的Sid/// </summary>



                    item1.sid = item1.sid.Replace(Temp, sSecond);
                    #endregion
                }
            }
        }


        #endregion
    }
}
