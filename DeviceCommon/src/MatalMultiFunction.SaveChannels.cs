/*
 * Turns the in-memory settings of a panel, or of one of its channels, into short byte frames and
 * hands each frame to SaveInfo, one setting per frame. Every frame starts with the same four
 * bytes: the large type, the small type, the channel's loop number (or 0x01 for panel-wide and
 * sensor settings), and a subcommand code; the setting's payload follows.
 * SaveChannelPropertieValue picks a group of frames from the runtime type of the channel object,
 * or from the large and small type when no channel is given. Almost every frame is sent only when
 * the page is DeviceReadPageDefine.Eff or when that setting's save flag is set. Which frames exist
 * at all depends on whether DeviceType is in the MatalMultiFunctionDeviceTypeList sets and on the
 * panel's isHave flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Net.Sockets;
using Newtonsoft.Json;
using System.Data;
using myCustonForm;
using MQTTnet;
using MQTTnet.Client;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;

namespace DeviceCommon
{
    /// <summary>
    /// 面板类
    /// </summary>
    public partial class MatalMultiFunction : PanelBasic
    {
        #region abstract function
        /// <summary>
        /// Returns false as soon as a checked SaveInfo call fails, and true otherwise. With a
        /// channel object, the branch is chosen by the object's runtime type. With temp null and
        /// both types zero, the panel-wide settings are sent instead. The sensor block at the end
        /// is a separate if, so it is evaluated whether or not an earlier branch ran. The Eff page
        /// sends every frame the device type allows; any other page sends only the frames whose
        /// isSave flag is set.
        /// </summary>
        public bool SaveChannelPropertieValue(FunctionBasic temp, byte LargeType, byte SmallType, DeviceReadPageDefine PageIndex)
        {
            // Holds the frame being built. Every block allocates a new array, so no bytes from an
            // earlier frame carry into the next, and payload bytes that are not written stay zero.
            byte[] b = null;

            #region 起始页
            // A non-null channel selects the per-channel branches; the panel-wide branch further
            // down is reached only when temp is null.
            if (temp != null)
            {
                if (temp is LightBasic)
                {
                    LightBasic obj = ((LightBasic)temp);
                    // Name frame, subcommand 0: the header followed by a fixed-width name field
                    // that is zero-padded.
                    if (PageIndex == DeviceReadPageDefine.Eff || obj.isSaveName)
                    {
                        // Name field length in bytes. Devices in
                        // MatalMutiFunctionDeviceAddMoreFunction get 25 instead of 20, so the
                        // frame is 24 or 29 bytes long.
                        byte len = 20;
                        b = new byte[4 + len];
                        if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDeviceAddMoreFunction.Contains(DeviceType))
                        {
                            len = 25;
                            b = new byte[4 + len];
                        }
                        // Header layout used by every frame in this method: large type, small
                        // type, loop number, subcommand.
                        b[0] = LargeType;
                        b[1] = SmallType;
                        // LoopID is cast to byte, so only its low eight bits reach the frame.
                        b[2] = (byte)(temp.LoopID);
                        b[3] = 0;
                        // The limit counts UTF-8 bytes, not characters. A seven-letter ASCII name
                        // such as Kitchen takes bytes 4 to 10 and leaves the rest of the field
                        // zero, while characters that encode to several bytes each use up the
                        // field faster.
                        byte[] byt = Encoding.UTF8.GetBytes(obj.Name);
                        if (byt.Length > len)
                            Array.Copy(byt, 0, b, 4, len);
                        else
                            Array.Copy(byt, 0, b, 4, byt.Length);
                        // The subcommand is passed again as the fifth argument, matching b[3]; a
                        // false result aborts the whole save.
                        if (!SaveInfo(temp, b, LargeType, SmallType, 0, false))
                        {
                            return false;
                        }
                    }

                    // Binding frame, subcommand 8: enable flag, target subnet and device, a
                    // two-byte function type and the target channel, plus two bytes of stair light
                    // delay on extended devices.
                    if (PageIndex == DeviceReadPageDefine.Eff || obj.isSaveChannelPropertie)
                    {
                        b = new byte[4+1+5];
                        // The extended frame is 12 bytes instead of 10; the two extra bytes after
                        // the channel hold the stair light delay.
                        if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDeviceAddMoreFunction.Contains(DeviceType))
                            b = new byte[4+1+7];

                        b[0] = LargeType;
                        b[1] = SmallType;
                        b[2] = (byte)(temp.LoopID);
                        b[3] = 8;
                        b[4] = obj.FunctionEnable;
                        b[5] = obj.BindFunctionSubnetID;
                        b[6] = obj.BindFunctionDeviceID;
                        // The binding type is the numeric value of the function enum, written high
                        // byte first.
                        int intBindType = (int)obj.Type;
                        // A DALI light is always sent with the fixed type 0x0102 instead of its
                        // enum value; traced through the split below, that gives b[7] = 1 and b[8]
                        // = 2.
                        if(obj.Type==CommonEnum.FunctionList.LightDALI)
                        {
                            intBindType = 0x0102;
                        }
                        // Convert.ToByte throws OverflowException if the high part exceeds 255, so
                        // the type value must fit in 16 bits.
                        b[7] = Convert.ToByte(intBindType / 256);
                        b[8] = Convert.ToByte(intBindType % 256);
                        b[9] = (byte)(obj.BindFunctionChannelID);
                        if(MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDeviceAddMoreFunction.Contains(DeviceType))
                        { 
                            // The delay is split high byte first: 300 gives 300 / 256 = 1 and 300
                            // % 256 = 44. A delay of 65536 or more makes Convert.ToByte throw.
                            b[10] = Convert.ToByte(obj.StairLightAutoCloseDelay / 256);
                            b[11] = Convert.ToByte(obj.StairLightAutoCloseDelay % 256);
                        }
                        if (!SaveInfo(temp, b, LargeType, SmallType, 8, false))
                        {
                            return false;
                        }
                    }
                    // The icon frame is sent for the 2192 device type list, or when the panel
                    // reports isHaveLightIcon.
                    if (MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceType2192.Contains(DeviceType)||isHaveLightIcon)
                    {
                        if (PageIndex == DeviceReadPageDefine.Eff || obj.isSaveIconType)
                        {
                            b = new byte[4 + 1 + 1];
                            b[0] = LargeType;
                            b[1] = SmallType;
                            b[2] = (byte)(temp.LoopID);
                            b[3] = 10;
                            b[4] = obj.IconType;
                            SaveInfo(temp, b, LargeType, SmallType, 10, false);
                        }
                    }
                     
                }
                else if (temp is CurtainChannelBasic)
                {
                    CurtainChannelBasic obj = ((CurtainChannelBasic)temp);
                    // The curtain name frame always uses the 20-byte field, so it is always 24
                    // bytes long, whatever the device type.
                    if (PageIndex == DeviceReadPageDefine.Eff || obj.isSaveName)
                    {
                        b = new byte[24];
                        b[0] = LargeType;
                        b[1] = SmallType;
                        b[2] = (byte)(temp.LoopID);
                        b[3] = 0;
                        byte[] byt = Encoding.UTF8.GetBytes(obj.Name);
                        if (byt.Length > 20)
                            Array.Copy(byt, 0, b, 4, 20);
                        else
                            Array.Copy(byt, 0, b, 4, byt.Length);
                        if (!SaveInfo(temp, b, LargeType, SmallType, 0, false))
                        {
                            return false;
                        }
                    }
                    // Curtain binding, subcommand 4: the same first six payload bytes as the light
                    // binding, with the plain enum value as the type. Extended devices get a
                    // 15-byte frame with room for one relay channel.
                    if (PageIndex == DeviceReadPageDefine.Eff || obj.isSaveChannelPropertie)
                    {
                        b = new byte[4 + 1 + 5];
                        if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDeviceAddMoreFunction.Contains(DeviceType))
                            b = new byte[4 + 1 + 10];
                        b[0] = LargeType;
                        b[1] = SmallType;
                        b[2] = (byte)(temp.LoopID);
                        b[3] = 4;
                        b[4] = obj.FunctionEnable;
                        b[5] = obj.BindFunctionSubnetID;
                        b[6] = obj.BindFunctionDeviceID;
                        int intBindType = (int)obj.Type;
                        b[7] = Convert.ToByte(intBindType / 256);
                        b[8] = Convert.ToByte(intBindType % 256);
                        b[9] = (byte)(obj.BindFunctionChannelID);
                        // Only the first relay channel is sent. On an extended device with an
                        // empty list, bytes 10 to 14 stay zero while the frame keeps its 15-byte
                        // length.
                        if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDeviceAddMoreFunction.Contains(DeviceType)&& obj.myMataPanelCurtainRelayChannel.Count>0)
                        {

                            b[10] = obj.myMataPanelCurtainRelayChannel[0].SubnetID;
                            b[11] = obj.myMataPanelCurtainRelayChannel[0].DeviceID;
                            b[12] = obj.myMataPanelCurtainRelayChannel[0].ChannelID;
                            // Inversion goes out low byte first, the reverse of the binding type
                            // above: an Inversion of 0x0103 gives b[13] = 3 and b[14] = 1. The
                            // UInt16 cast keeps only the low 16 bits.
                            b[13] = Convert.ToByte(((UInt16)obj.myMataPanelCurtainRelayChannel[0].Inversion) % 256);
                            b[14] = Convert.ToByte(((UInt16)obj.myMataPanelCurtainRelayChannel[0].Inversion) / 256);
                                
                        }
                        if (!SaveInfo(temp, b, LargeType, SmallType, 4, false))
                        {
                            return false;
                        }
                    }
                }
                else if (temp is ButtonBasic)
                {
                    ButtonBasic obj = ((ButtonBasic)temp);
                    // For buttons, the enable frame (subcommand 1) goes out before the name frame,
                    // the reverse of the order used for lights and curtains.
                    if (PageIndex == DeviceReadPageDefine.Eff || obj.isSaveChannelPropertie)
                    {
                        b = new byte[4 + 1];
                        b[0] = LargeType;
                        b[1] = SmallType;
                        b[2] = (byte)(temp.LoopID);
                        b[3] = 1;
                        b[4] = obj.FunctionEnable;
                        // Devices with scene mode reuse byte 4 for the button mode; it replaces
                        // the enable flag rather than adding a byte.
                        if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDeviceWithSceneMode.Contains(DeviceType))
                        {
                            b[4] = obj.Mode;
                        }
                        if (!SaveInfo(temp, b, LargeType, SmallType, 1, false))
                        {
                            return false;
                        }
                    }
                    if (PageIndex == DeviceReadPageDefine.Eff || obj.isSaveName)
                    {
                        // Same 20-byte zero-padded name field at subcommand 0 as for curtains.
                        b = new byte[24];
                        b[0] = LargeType;
                        b[1] = SmallType;
                        b[2] = (byte)(temp.LoopID);
                        b[3] = 0;
                        byte[] byt = Encoding.UTF8.GetBytes(obj.Name);
                        if (byt.Length > 20)
                            Array.Copy(byt, 0, b, 4, 20);
                        else
                            Array.Copy(byt, 0, b, 4, byt.Length);
                        if (!SaveInfo(temp, b, LargeType, SmallType, 0, false))
                        {
                            return false;
                        }
                    }
                    // Device types in intDraleLorDimmerDeviceType get no icon frame. For the others,
                    // subcommand 8 carries the icon type and is gated by isSaveMetalPanleIconType.
                    if (!MatalMultiFunctionDeviceTypeList.intDraleLorDimmerDeviceType.Contains(DeviceType))//无此选项
                    {
                        if (PageIndex == DeviceReadPageDefine.Eff || obj.isSaveMetalPanleIconType)
                        {
                            b = new byte[4 + 1 + 1];
                            b[0] = LargeType;
                            b[1] = SmallType;
                            b[2] = (byte)(temp.LoopID);
                            b[3] = 8;
                            b[4] = obj.IconType;
                            if (!SaveInfo(temp, b, LargeType, SmallType, 8, false))
                            {
                                return false;
                            }
                        }
                    }
                }
                else if (temp is PanelAC)
                {
                    PanelAC dev = ((PanelAC)temp);
                    if (PageIndex == DeviceReadPageDefine.Eff || dev.isSaveName)
                    {
                        b = new byte[24];
                        b[0] = LargeType;
                        b[1] = SmallType;
                        b[2] = (byte)(temp.LoopID);
                        b[3] = 0;
                        byte[] byt = Encoding.UTF8.GetBytes(dev.Name);
                        if (byt.Length > 20)
                            Array.Copy(byt, 0, b, 4, 20);
                        else
                            Array.Copy(byt, 0, b, 4, byt.Length);
                        if (!SaveInfo(temp, b, LargeType, SmallType, 0, false))
                        {
                            return false;
                        }
                    }
                    // Mode frame, subcommand 1: byte 4 is the fixed value type 0x05 and byte 5 is
                    // the first ModeChoose entry. An empty list leaves byte 5 zero.
                    if (PageIndex == DeviceReadPageDefine.Eff || dev.isSaveMode)
                    {
                        b = new byte[4 + 1 + 1];
                        b[0] = LargeType;
                        b[1] = SmallType;
                        b[2] = (byte)(temp.LoopID);
                        b[3] = 1;
                        b[4] = 0x05;//TYPE_MODE
                        if (dev.ModeChoose.Count > 0)
                            Array.Copy(dev.ModeChoose.ToArray(), 0, b, 5, 1);
                        if (!SaveInfo(temp, b, LargeType, SmallType, 1, false))
                        {
                            return false;
                        }
                    }
                    // Temperature range, subcommand 3: two bytes taken from the first two
                    // TeamperatureRange entries. With fewer than two entries, the payload stays
                    // zero.
                    if (PageIndex == DeviceReadPageDefine.Eff || dev.isSaveTemperatureRange)
                    {
                        b = new byte[4 + 2];
                        b[0] = LargeType;
                        b[1] = SmallType;
                        b[2] = (byte)(temp.LoopID);
                        b[3] = 3;
                        if (dev.TeamperatureRange.Count>=2)
                            Array.Copy(dev.TeamperatureRange.ToArray(), 0, b, 4, 2);
                        if (!SaveInfo(temp, b, LargeType, SmallType, 3, false))
                        {
                            return false;
                        }
                    }
                    // FangZhi device types skip the sensor frames entirely.
                    if (!MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceFangZhi.Contains(DeviceType))
                    {
                        if (dev.mySensorInfo.Count > 0)
                        {
                            // Each sensor entry gets its own subcommand-4 frame with the constant
                            // 1 in byte 4, followed by enable, subnet, device and channel. The
                            // loop index i is not written into the frame.
                            for (int i = 0; i < dev.mySensorInfo.Count; i++)
                            {
                                if (PageIndex == DeviceReadPageDefine.Eff || dev.mySensorInfo[i].isSaveSensorInfo)
                                {
                                    b = new byte[4 + 5];
                                    b[0] = LargeType;
                                    b[1] = SmallType;
                                    b[2] = (byte)(temp.LoopID);
                                    b[3] = 4;
                                    b[4] = 1;
                                    b[5] = dev.mySensorInfo[i].Enable;
                                    b[6] = dev.mySensorInfo[i].SubnetID;
                                    b[7] = dev.mySensorInfo[i].DeviceID;
                                    b[8] = dev.mySensorInfo[i].ChannelID;
                                    // A failed send for any entry stops the whole save, so later
                                    // entries and all later settings are not sent.
                                    if (!SaveInfo(temp, b, LargeType, SmallType, 4, false))
                                    {
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                    // Fan frame, subcommand 6: same layout as the mode frame, with value type 0x04
                    // and the first FanSpeedChoose entry.
                    if (PageIndex == DeviceReadPageDefine.Eff || dev.isSaveFan)
                    {
                        b = new byte[4 + 1 + 1];
                        b[0] = LargeType;
                        b[1] = SmallType;
                        b[2] = (byte)(temp.LoopID);
                        b[3] = 6;
                        b[4] = 0x04;//TYPE_FAN
                        if (dev.FanSpeedChoose.Count > 0)
                            Array.Copy(dev.FanSpeedChoose.ToArray(), 0, b, 5, 1);
                        if (!SaveInfo(temp, b, LargeType, SmallType, 6, false))
                        {
                            return false;
                        }
                    }
                    // Swing enable, subcommand 7, is sent only for types in
                    // MatalMutiFunctionDeviceWithACSwing, gated by isSavePowerAndSwing.
                    if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDeviceWithACSwing.Contains(DeviceType))
                    {
                        if (PageIndex == DeviceReadPageDefine.Eff || dev.isSavePowerAndSwing)
                        {
                            b = new byte[4 + 1];
                            b[0] = LargeType;
                            b[1] = SmallType;
                            b[2] = (byte)(temp.LoopID);
                            b[3] = 7;
                            b[4] = dev.SwingEnable;
                            if (!SaveInfo(temp, b, LargeType, SmallType, 7, false))
                            {
                                return false;
                            }
                        }
                    }
                    // Operation type, subcommand 8, goes out for every AC device type.
                    if (PageIndex == DeviceReadPageDefine.Eff || dev.isSaveOperationType)
                    {
                        b = new byte[4 + 1];
                        b[0] = LargeType;
                        b[1] = SmallType;
                        b[2] = (byte)(temp.LoopID);
                        b[3] = 8;
                        b[4] = dev.OperationType;
                        SaveInfo(temp, b, LargeType, SmallType, 8, false);
                    }
                    // Power save enable, subcommand 9, is skipped for FangZhi types.
                    if (!MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceFangZhi.Contains(DeviceType))
                    {
                        if (PageIndex == DeviceReadPageDefine.Eff || dev.isSaveEnenergy)
                        {
                            b = new byte[4 + 1];
                            b[0] = LargeType;
                            b[1] = SmallType;
                            b[2] = (byte)(temp.LoopID);
                            b[3] = 9;
                            b[4] = dev.PowerSaveEnable;
                            if (!SaveInfo(temp, b, LargeType, SmallType, 9, false))
                            {
                                return false;
                            }
                        }
                    }
                    // AC binding, subcommand 10: enable, HVAC subnet and device, the fixed type
                    // byte 0x07, a thermostat type byte and ACNum.
                    if (PageIndex == DeviceReadPageDefine.Eff || dev.isSaveChannelPropertie)
                    {
                        b = new byte[4 + 6];
                        b[0] = LargeType;
                        b[1] = SmallType;
                        b[2] = (byte)(temp.LoopID);
                        b[3] = 10;
                        b[4] = dev.Enable;
                        b[5] = dev.HVACSubnetID;
                        b[6] = dev.HVACDevID;
                        b[7] = 0x07;//HAVC
                        b[8] = 0x00;//ThermostatType
                        // The thermostat type is sent only for types in
                        // MatalMutiFunctionDeviceHAVCWithThermostat; for the others, byte 8 stays
                        // 0.
                        if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDeviceHAVCWithThermostat.Contains(DeviceType))
                        {
                            b[8] = dev.ThermostatType;
                        }
                        b[9] = dev.ACNum;
                        if (!SaveInfo(temp, b, LargeType, SmallType, 10, false))
                        {
                            return false;
                        }
                    }
                    // The temperature display flag, subcommand 11, is left out for the Satin,
                    // MPL40E_TILE and FangZhi type lists.
                    if (!MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceSatinTemperaturePanle.Contains(DeviceType) && !MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceMPL40E_TILE_Panle.Contains(DeviceType) && !MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceFangZhi.Contains(DeviceType))
                    {
                        if (PageIndex == DeviceReadPageDefine.Eff || dev.isSaveShowTemperatrueEnable)
                        {
                            b = new byte[4 + 1];
                            b[0] = LargeType;
                            b[1] = SmallType;
                            b[2] = (byte)(temp.LoopID);
                            b[3] = 11;
                            b[4] = dev.ShowTemperatrueEnable;
                            if (!SaveInfo(temp, b, LargeType, SmallType, 11, false))
                            {
                                return false;
                            }
                        }
                    }
                    // For types with AC infrared code support, the infrared data is saved through
                    // the AC object's own SaveInfrared. This panel and the page are passed along,
                    // and the call is made only when the AC binding's Enable byte is 1.
                    if (MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceTypeWithACIRCodes.Contains(DeviceType))
                    {
                        if ((temp as PanelAC).Enable == 1)
                        {
                            (temp as PanelAC).SaveInfrared(this, PageIndex);
                        }
                    }


                }
                else if (temp is PanelFH)
                {
                    PanelFH dev = ((PanelFH)temp);
                    // Floor heating frames use the same header, and the name frame has the same
                    // 24-byte layout as the curtain one.
                    if (PageIndex == DeviceReadPageDefine.Eff || dev.isSaveName)
                    {
                        b = new byte[24];
                        b[0] = LargeType;
                        b[1] = SmallType;
                        b[2] = (byte)(temp.LoopID);
                        b[3] = 0;
                        byte[] byt = Encoding.UTF8.GetBytes(dev.Name);
                        if (byt.Length > 20)
                            Array.Copy(byt, 0, b, 4, 20);
                        else
                            Array.Copy(byt, 0, b, 4, byt.Length);
                        if (!SaveInfo(temp, b, LargeType, SmallType, 0, false))
                        {
                            return false;
                        }
                    }
                    // Mode frame, subcommand 1, with value type 0x05 in byte 4.
                    if (PageIndex == DeviceReadPageDefine.Eff || dev.isSaveMode)
                    {
                        b = new byte[4 + 1 + 1];
                        b[0] = LargeType;
                        b[1] = SmallType;
                        b[2] = (byte)(temp.LoopID);
                        b[3] = 1;
                        b[4] = 0x05;//TYPE_MODE
                        // Masking with 0x1f keeps the low five mode bits, so the result is at most
                        // 31 and Convert.ToByte cannot overflow. For example, 0x3F becomes 0x1F
                        // and 0x20 becomes 0.
                        b[5] = Convert.ToByte(0x1f & dev.ModeChoose);
                        if (!SaveInfo(temp, b, LargeType, SmallType, 1, false))
                        {
                            return false;
                        }
                    }
                    // Limits, subcommand 3: low limit in byte 4 and high limit in byte 5, sent as
                    // stored without comparing them.
                    if (PageIndex == DeviceReadPageDefine.Eff || dev.isSaveLimit)
                    {
                        b = new byte[4 + 2];
                        b[0] = LargeType;
                        b[1] = SmallType;
                        b[2] = (byte)(temp.LoopID);
                        b[3] = 3;
                        b[4] = dev.FhLowLimit;
                        b[5] = dev.FhHighLimit;
                        if (!SaveInfo(temp, b, LargeType, SmallType, 3, false))
                        {
                            return false;
                        }
                    }
                    // Temperature source, subcommand 4, is skipped for FangZhi types.
                    if (!MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceFangZhi.Contains(DeviceType))
                    {
                        if (PageIndex == DeviceReadPageDefine.Eff || dev.isSaveTemperatureSource)
                        {
                            // The frame is 13 bytes, but only bytes 4 to 8 are written and bytes 9
                            // to 12 stay zero. Only the first sensor entry is used, and an empty
                            // list leaves bytes 5 to 8 zero.
                            b = new byte[4 + 9];
                            b[0] = LargeType;
                            b[1] = SmallType;
                            b[2] = (byte)(temp.LoopID);
                            b[3] = 4;
                            b[4] = 1;
                            if (dev.mySensorInfo.Count > 0)
                            {
                                b[5] = dev.mySensorInfo[0].Enable;
                                b[6] = dev.mySensorInfo[0].SubnetID;
                                b[7] = dev.mySensorInfo[0].DeviceID;
                                b[8] = dev.mySensorInfo[0].ChannelID;
                            }
                            if (!SaveInfo(temp, b, LargeType, SmallType, 4, false))
                            {
                                return false;
                            }
                        }
                    }
                    // Subcommands 6, 7, 8, 9 and 11 each copy one or two bytes straight from the
                    // floor heating object: working mode, cycle, PWM minimum and maximum, work
                    // speed, and heating type.
                    if (PageIndex == DeviceReadPageDefine.Eff || dev.isSavebytisWorkingMode)
                    {
                        b = new byte[4 + 1];
                        b[0] = LargeType;
                        b[1] = SmallType;
                        b[2] = (byte)(temp.LoopID);
                        b[3] = 6;
                        b[4] = dev.WorkingMode;
                        if (!SaveInfo(temp, b, LargeType, SmallType, 6, false))
                        {
                            return false;
                        }
                    }
                    if (PageIndex == DeviceReadPageDefine.Eff || dev.isSavebytCycle)
                    {
                        b = new byte[4 + 1];
                        b[0] = LargeType;
                        b[1] = SmallType;
                        b[2] = (byte)(temp.LoopID);
                        b[3] = 7;
                        b[4] = dev.WorkCycle;
                        if (!SaveInfo(temp, b, LargeType, SmallType, 7, false))
                        {
                            return false;
                        }
                    }
                    // The PWM save flag is named issSavePMW. The frame sends MinPWM in byte 4 and
                    // MaxPWM in byte 5.
                    if (PageIndex == DeviceReadPageDefine.Eff || dev.issSavePMW)
                    {
                        b = new byte[4 + 2];
                        b[0] = LargeType;
                        b[1] = SmallType;
                        b[2] = (byte)(temp.LoopID);
                        b[3] = 8;
                        b[4] = dev.MinPWM;
                        b[5] = dev.MaxPWM;
                        if (!SaveInfo(temp, b, LargeType, SmallType, 8, false))
                        {
                            return false;
                        }
                    }
                    if (PageIndex == DeviceReadPageDefine.Eff || dev.isSaveWorkSpeed)
                    {
                        b = new byte[4 + 1];
                        b[0] = LargeType;
                        b[1] = SmallType;
                        b[2] = (byte)(temp.LoopID);
                        b[3] = 9;
                        b[4] = dev.WorkSpeed;
                        if (!SaveInfo(temp, b, LargeType, SmallType, 9, false))
                        {
                            return false;
                        }
                    }
                    if (PageIndex == DeviceReadPageDefine.Eff || dev.isSaveHeatingType)
                    {
                        b = new byte[4 + 1];
                        b[0] = LargeType;
                        b[1] = SmallType;
                        b[2] = (byte)(temp.LoopID);
                        b[3] = 11;
                        b[4] = dev.HeatingType;
                        if (!SaveInfo(temp, b, LargeType, SmallType, 11, false))
                        {
                            return false;
                        }
                    }
                    // Running time, subcommand 12, is skipped for Satin and MPL40E_TILE types.
                    // Byte 4 is the fixed value 2, followed by start hour, start minute, end hour
                    // and end minute.
                    if (!MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceSatinTemperaturePanle.Contains(DeviceType) && !MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceMPL40E_TILE_Panle.Contains(DeviceType))
                    {
                        if (PageIndex == DeviceReadPageDefine.Eff || dev.isSaveRunningTime)
                        {
                            b = new byte[4 + 5];
                            b[0] = LargeType;
                            b[1] = SmallType;
                            b[2] = (byte)(temp.LoopID);
                            b[3] = 12;//MatalRunningTime
                            b[4] = 2;
                            b[5] = dev.StartTimeH;
                            b[6] = dev.StartTimeM;
                            b[7] = dev.EndTimeH;
                            b[8] = dev.EndTimeM;
                            if (!SaveInfo(temp, b, LargeType, SmallType, 12, false))
                            {
                                return false;
                            }
                        }
                    }
                    // The floor heating temperature display flag uses subcommand 14, not the 11
                    // used by the AC branch.
                    if (!MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceSatinTemperaturePanle.Contains(DeviceType) && !MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceMPL40E_TILE_Panle.Contains(DeviceType) && !MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceFangZhi.Contains(DeviceType))
                    {
                        if (PageIndex == DeviceReadPageDefine.Eff || dev.isSaveShowTemperatrueEnable)
                        {
                            b = new byte[4 + 1];
                            b[0] = LargeType;
                            b[1] = SmallType;
                            b[2] = (byte)(temp.LoopID);
                            b[3] = 14;
                            b[4] = dev.ShowTemperatrueEnable;
                            if (!SaveInfo(temp, b, LargeType, SmallType, 14, false))
                            {
                                return false;
                            }
                        }
                    }
                    // Relay list, subcommand 13: byte 4 holds the count and each relay takes five
                    // bytes (enable, subnet, device, channel, inversion). Two relays give 4 + 1 +
                    // 10 = 15 bytes; an empty list still sends a 5-byte frame with a count of 0.
                    if (PageIndex == DeviceReadPageDefine.Eff || dev.isSaveRelayChoose)
                    {
                        b = new byte[4 + 1 + 5 * dev.myRelayChoose.Count];
                        b[0] = LargeType;
                        b[1] = SmallType;
                        b[2] = (byte)(temp.LoopID);
                        b[3] = 13;//MatalRelayChoose
                        // The count is cast to byte, so the list must stay below 256 entries for
                        // byte 4 to match the number of records that follow.
                        b[4] = (byte)(dev.myRelayChoose.Count);
                        for (int i = 0; i < dev.myRelayChoose.Count; i++)
                        {
                            b[5 + i * 5] = dev.myRelayChoose[i].Enable;
                            b[6 + i * 5] = dev.myRelayChoose[i].SubnetID;
                            b[7 + i * 5] = dev.myRelayChoose[i].DeviceID;
                            b[8 + i * 5] = dev.myRelayChoose[i].ChannelID;
                            // Only the low byte of Inversion is sent here, whereas the curtain
                            // frame sends two bytes.
                            b[9 + i * 5] = (byte)(dev.myRelayChoose[i].Inversion);
                            
                        }
                        if (!SaveInfo(temp, b, LargeType, SmallType, 13, false))
                        {
                            return false;
                        }
                    }
                    if (!MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceFangZhi.Contains(DeviceType))
                    {
                        // Mode temperatures, subcommand 15, skipped for FangZhi types: status mode
                        // followed by the normal, day, night and away set points.
                        if (PageIndex == DeviceReadPageDefine.Eff || dev.isSaveModeTemprature)
                        {
                            b = new byte[4 + 1 + 4];
                            b[0] = LargeType;
                            b[1] = SmallType;
                            b[2] = (byte)(temp.LoopID);
                            b[3] = 15;
                            b[4] = dev.FHStatusMode;
                            b[5] = dev.FHStatusNormalTemperature;
                            b[6] = dev.FHStatusDayTemperature;
                            b[7] = dev.FHStatusNightTemperature;
                            b[8] = dev.FHStatusAwayTemperature;
                            SaveInfo(temp, b, LargeType, SmallType, 15, false);
                        }
                    }
                    // UV enable, subcommand 16, is sent only for types in
                    // MatalMutiFunctionWithUVEnable.
                    if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionWithUVEnable.Contains(DeviceType))
                    {
                        if (PageIndex == DeviceReadPageDefine.Eff || dev.isSaveUVEnable)
                        {
                            b = new byte[4 + 1];
                            b[0] = LargeType;
                            b[1] = SmallType;
                            b[2] = (byte)(temp.LoopID);
                            b[3] = 16;
                            b[4] = dev.UVEnable;
                            if (!SaveInfo(temp, b, LargeType, SmallType, 16, false))
                            {
                                return false;
                            }
                        }
                    }
                    // This binding frame has no page or flag check. Whenever myFHChannelChoose has
                    // an entry, the first entry is sent as subcommand 10 with the fixed type bytes
                    // 0x08 and 0x00, even on pages other than Eff.
                    if (dev.myFHChannelChoose.Count > 0)
                    {
                        PanelAC.SensorInfo obj = dev.myFHChannelChoose[0];
                        b = new byte[4 + 1 + 5];
                        b[0] = LargeType;
                        b[1] = SmallType;
                        b[2] = (byte)(temp.LoopID);
                        b[3] = 10;
                        b[4] = obj.Enable;
                        b[5] = obj.SubnetID;
                        b[6] = obj.DeviceID;
                        b[7] = 0x08;//MatalRelayHC
                        b[8] = 0;
                        b[9] = obj.ChannelID;
                        if (!SaveInfo(temp, b, LargeType, SmallType, 10, false))
                        {
                            return false;
                        }
                    }
                }
                else if (temp is MusicPanel)
                {
                    MusicPanel dev = (MusicPanel)temp;
                    if (PageIndex == DeviceReadPageDefine.Eff || dev.isSaveName)
                    {
                        b = new byte[24];
                        b[0] = LargeType;
                        b[1] = SmallType;
                        b[2] = (byte)(temp.LoopID);
                        b[3] = 0;
                        byte[] byt = Encoding.UTF8.GetBytes(dev.Name);
                        if (byt.Length > 20)
                            Array.Copy(byt, 0, b, 4, 20);
                        else
                            Array.Copy(byt, 0, b, 4, byt.Length);
                        if (!SaveInfo(temp, b, LargeType, SmallType, 0, false))
                        {
                            return false;
                        }
                    }
                    // Play source, subcommand 2: value type 0x02, then the first PlaySourceChoose
                    // entry, or zero when the list is empty.
                    if (PageIndex == DeviceReadPageDefine.Eff || dev.isSavePlaySourceChoose)
                    {
                        b = new byte[6];
                        b[0] = LargeType;
                        b[1] = SmallType;
                        b[2] = (byte)(temp.LoopID);
                        b[3] = 2;
                        b[4] = 0x02;        //Value Type
                        if (dev.PlaySourceChoose.Count > 0)
                            b[5] = dev.PlaySourceChoose[0];
                        if (!SaveInfo(temp, b, LargeType, SmallType, 2, false))
                        {
                            return false;
                        }
                    }
                    // Zone binding, subcommand 3, uses only the first zone entry and is skipped
                    // when there is none, even on the Eff page.
                    if (dev.myMusicZoneInfo.Count > 0)
                    {
                        if (PageIndex == DeviceReadPageDefine.Eff || dev.myMusicZoneInfo[0].isSaveSensorInfo)
                        {
                            b = new byte[10];
                            b[0] = LargeType;
                            b[1] = SmallType;
                            b[2] = (byte)(temp.LoopID);
                            b[3] = 3;
                            b[4] = dev.myMusicZoneInfo[0].Enable;
                            b[5] = dev.myMusicZoneInfo[0].SubnetID;
                            b[6] = dev.myMusicZoneInfo[0].DeviceID;
                            // Enable, subnet, device and channel come from the zone entry, but the
                            // two type bytes come from the music panel's own Type enum, high byte
                            // first.
                            int intBindType = (int)dev.Type;
                            b[7] = Convert.ToByte(intBindType / 256);
                            b[8] = Convert.ToByte(intBindType % 256);
                            b[9] = dev.myMusicZoneInfo[0].ChannelID;
                            if (!SaveInfo(temp, b, LargeType, SmallType, 3, false))
                            {
                                return false;
                            }
                        }
                    }
                    // Play and player settings exist only for types in
                    // MatalMultiFunctionDeviceTypeListWithPlayType.
                    if(MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceTypeListWithPlayType.Contains(DeviceType))
                    {
                        if (PageIndex == DeviceReadPageDefine.Eff || dev.isSavePauseStop)
                        {
                            b = new byte[4 + 1];
                            b[0] = LargeType;
                            b[1] = SmallType;
                            b[2] = (byte)(temp.LoopID);
                            b[3] = 4;
                            b[4] = dev.PlayPauseStop;
                            if (!SaveInfo(temp, b, LargeType, SmallType, 4, false))
                            {
                                return false;
                            }
                        }
                        // FangZe music types have no player choice frame.
                        if (!MatalMultiFunctionDeviceTypeList.intDraleLorMusicDeviceType.Contains(DeviceType))
                        {
                            if (PageIndex == DeviceReadPageDefine.Eff || dev.isSaveChoosePlayer)
                            {
                                // Always 11 bytes: byte 4 is the player, byte 5 a count, then the
                                // listed values. Unused tail bytes stay zero.
                                b = new byte[4 + 5 + 2];
                                b[0] = LargeType;
                                b[1] = SmallType;
                                b[2] = (byte)(temp.LoopID);
                                b[3] = 5;
                                b[4] = dev.ChoosePlayer;
                                // Player 0 sends count 3 with values 1, 2, 3. Player 1 sends count
                                // 4 with 1, 2, 3, 0. Player 2 sends count 2 with 1, 2. Any other
                                // player value leaves bytes 5 to 10 zero.
                                if (b[4] == 0x00)
                                {
                                    b[5] = 3;
                                    b[6] = 1;//vol
                                    b[7] = 2;
                                    b[8] = 3;
                                }
                                else if (b[4] == 0x01)
                                {
                                    b[5] = 4;
                                    b[6] = 1;
                                    b[7] = 2;
                                    b[8] = 3;
                                    // Byte 9 is already zero in the new array; this assignment
                                    // only makes the fourth value explicit.
                                    b[9] = 0x00;
                                }
                                else if (b[4] == 0x02)
                                {
                                    b[5] = 2;
                                    b[6] = 1;
                                    b[7] = 2;
                                }
                                if (!SaveInfo(temp, b, LargeType, SmallType, 5, false))
                                {
                                    return false;
                                }
                            }
                        }
                    }                    
                }
                else if (temp is PanelFreshAir)
                {
                    PanelFreshAir dev = ((PanelFreshAir)temp);
                    if (PageIndex == DeviceReadPageDefine.Eff || dev.isSaveName)
                    {
                        b = new byte[24];
                        b[0] = LargeType;
                        b[1] = SmallType;
                        b[2] = (byte)(temp.LoopID);
                        b[3] = 0;
                        byte[] byt = Encoding.UTF8.GetBytes(dev.Name);
                        if (byt.Length > 20)
                            Array.Copy(byt, 0, b, 4, 20);
                        else
                            Array.Copy(byt, 0, b, 4, byt.Length);
                        if (!SaveInfo(temp, b, LargeType, SmallType, 0, false))
                        {
                            return false;
                        }
                    }
                    // Mode and fan frames are skipped for FangZhi types. Both carry value type
                    // 0x04 in byte 4 and the first entry of their list in byte 5, which stays zero
                    // for an empty list.
                    if (!MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceFangZhi.Contains(DeviceType))
                    {
                        if (PageIndex == DeviceReadPageDefine.Eff || dev.isSaveMode)
                        {
                            b = new byte[4 + 2];
                            b[0] = LargeType;
                            b[1] = SmallType;
                            b[2] = (byte)(temp.LoopID);
                            b[3] = 1;
                            b[4] = 0x04;//TYPE_MODE
                            if (dev.MetalPanelModeList.Count > 0)
                                b[5] = dev.MetalPanelModeList[0];
                            if (!SaveInfo(temp, b, LargeType, SmallType, 1, false))
                            {
                                return false;
                            }
                        }
                        if (PageIndex == DeviceReadPageDefine.Eff || dev.isSaveFan)
                        {
                            b = new byte[4 + 2];
                            b[0] = LargeType;
                            b[1] = SmallType;
                            b[2] = (byte)(temp.LoopID);
                            b[3] = 2;
                            b[4] = 0x04;//TYPE_FAN
                            if (dev.FanSpeedChoose.Count > 0)
                                b[5] = dev.FanSpeedChoose[0];
                            if (!SaveInfo(temp, b, LargeType, SmallType, 2, false))
                            {
                                return false;
                            }
                        }
                    }                   
                    // Fresh air binding, subcommand 7. When myFreshAirChannel is empty, the frame
                    // is still sent with an all-zero payload, including a zero enable byte.
                    if (PageIndex == DeviceReadPageDefine.Eff || dev.isSaveChannelPropertie)
                    {
                        b = new byte[4 + 6];
                        b[0] = LargeType;
                        b[1] = SmallType;
                        b[2] = (byte)(temp.LoopID);
                        b[3] = 7;
                        if (dev.myFreshAirChannel.Count > 0)
                        {
                            b[4] = dev.FunctionEnable;
                            b[5] = dev.myFreshAirChannel[0].SubnetID;
                            b[6] = dev.myFreshAirChannel[0].DeviceID;
                            // Fresh air uses the fixed type byte 0x13, followed by 0x00 in the
                            // thermostat slot.
                            b[7] = 0x13;//HAVC
                            b[8] = 0x00;//ThermostatType  
                            b[9] = dev.myFreshAirChannel[0].ChannelID;
                        }
                        if (!SaveInfo(temp, b, LargeType, SmallType, 7, false))
                        {
                            return false;
                        }
                    }
                    // Air sensor settings, subcommand 9, only for the 2192 list. On pages other
                    // than Eff, the frame needs a first sensor entry with its save flag set. On
                    // Eff, an empty list still sends an all-zero payload.
                    if (MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceType2192.Contains(DeviceType))
                    {
                        if (PageIndex == DeviceReadPageDefine.Eff || (dev.myAirSensor.Count > 0 && dev.myAirSensor[0].isSaveSensorInfo))
                        {
                            b = new byte[4 + 8];
                            b[0] = LargeType;
                            b[1] = SmallType;
                            b[2] = (byte)(temp.LoopID);
                            b[3] = 9;//Q_C2B_THERMOSTAT_TEMP_SETTING = 0x09
                            if(dev.myAirSensor.Count>0)
                            {
                                // Five setting bytes (CO2, PM2.5, TVOC, indoor, outdoor) followed
                                // by the sensor's subnet, device and channel fill all 12 bytes.
                                b[4] = dev.myAirSensor[0].FreshAirCO2;
                                b[5] = dev.myAirSensor[0].FreshAirPM25;
                                b[6] = dev.myAirSensor[0].FreshAirTVOC;
                                b[7] = dev.myAirSensor[0].FreshAirIndoor;
                                b[8] = dev.myAirSensor[0].FreshAirOutdoor;
                                b[9] = dev.myAirSensor[0].SubnetID;
                                b[10] = dev.myAirSensor[0].DeviceID;
                                b[11] = dev.myAirSensor[0].ChannelID;
                                
                            }
                            if (!SaveInfo(temp, b, LargeType, SmallType, 9, false))
                            {
                                return false;
                            }
                        }
                    }
                    // Query enable, subcommand 10, depends on the panel flag
                    // isHaveFreshAirQueryEnable rather than on the device type lists.
                    if (isHaveFreshAirQueryEnable)
                    {
                        if (PageIndex == DeviceReadPageDefine.Eff || dev.isSaveQuerySetting)
                        {
                            b = new byte[4 + 1];
                            b[0] = LargeType;
                            b[1] = SmallType;
                            b[2] = (byte)(temp.LoopID);
                            b[3] = 10;
                            b[4] = dev.QueryEnable;
                            if (!SaveInfo(temp, b, LargeType, SmallType, 10, false))
                            {
                                return false;
                            }
                        }
                    }
                    // The fresh air UV enable uses subcommand 11, while floor heating uses 16.
                    if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionWithUVEnable.Contains(DeviceType))
                    {
                        if (PageIndex == DeviceReadPageDefine.Eff || dev.isSaveUVEnable)
                        {
                            b = new byte[4 + 1];
                            b[0] = LargeType;
                            b[1] = SmallType;
                            b[2] = (byte)(temp.LoopID);
                            b[3] = 11;
                            b[4] = dev.UVEnable;
                            if (!SaveInfo(temp, b, LargeType, SmallType, 11, false))
                            {
                                return false;
                            }
                        }
                    }
                    // Limit and display type frames are skipped for Satin, MPL40E_TILE and FangZhi
                    // types.
                    if (!MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceSatinTemperaturePanle.Contains(DeviceType) && !MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceMPL40E_TILE_Panle.Contains(DeviceType) && !MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceFangZhi.Contains(DeviceType))
                    {
                        if (PageIndex == DeviceReadPageDefine.Eff || dev.isSaveLimit)
                        {
                            b = new byte[4 + 2];
                            b[0] = LargeType;
                            b[1] = SmallType;
                            b[2] = (byte)(temp.LoopID);
                            b[3] = 4;
                            b[4] = dev.TemperatrueLowLimit;
                            b[5] = dev.TemperatrueHighLimit;
                            if (!SaveInfo(temp, b, LargeType, SmallType, 4, false))
                            {
                                return false;
                            }
                        }
                        if (PageIndex == DeviceReadPageDefine.Eff || dev.isSaveDisplayType)
                        {
                            b = new byte[4 + 2];
                            b[0] = LargeType;
                            b[1] = SmallType;
                            b[2] = (byte)(temp.LoopID);
                            b[3] = 8;
                            // Byte 4 carries DisplayTypeCount and byte 5 the selected DisplayType.
                            b[4] = dev.DisplayTypeCount;
                            b[5] = dev.DisplayType;
                            if (!SaveInfo(temp, b, LargeType, SmallType, 8, false))
                            {
                                return false;
                            }
                        }
                    }
                    
                }
            }
            #endregion
            #region 系统参数
            else if (LargeType == 0x00 && SmallType == 0x00)  //系统参数
            {
                // Panel-wide settings: byte 2 is always 0x01 instead of a loop number, and every
                // value comes from fields of this panel rather than from temp, which is null here.
                if (PageIndex == DeviceReadPageDefine.Eff || isSavePanelBrightness)
                {
                    b = new byte[4 + 1];
                    b[0] = LargeType;
                    b[1] = SmallType;
                    b[2] = 0x01;
                    b[3] = 0x05;//Q_C2B_C2B_QUERY_BACK_BRIGHTNESS = 0X05
                    b[4] = BackBrightness;
                    if (!SaveInfo(temp, b, LargeType, SmallType, 5, false))
                    {
                        return false;
                    }
                }
                if (MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceTypeListWithTemperatureType.Contains(DeviceType))
                {
                    if (PageIndex == DeviceReadPageDefine.Eff || isSaveTemperatureUnit)
                    {
                        // Temperature unit, subcommand 0x06, only for types in
                        // MatalMultiFunctionDeviceTypeListWithTemperatureType.
                        b = new byte[4 + 1];
                        b[0] = LargeType;
                        b[1] = SmallType;
                        b[2] = 0x01;
                        b[3] = 0x06;// Q_C2B_TEMPERATURE_UNIT = 0x06
                        b[4] = TemperatureUnit;
                        if (!SaveInfo(temp, b, LargeType, SmallType, 6, false))
                        {
                            return false;
                        }
                    }
                }
                // OnProcess receives rising step numbers, 2 through 19, as the panel-wide and
                // sensor blocks run. Each step is reported whether or not the frame before it was
                // sent.
                OnProcess(2);
                // Broadcast temperature, subcommand 0x07: enable, subnet, device and compensation.
                // Byte 3 is filled after the payload, which gives the same frame as filling it
                // first.
                if (!MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceTypeListWithOutTempBroadcast.Contains(DeviceType))
                {
                    if (PageIndex == DeviceReadPageDefine.Eff || isSaveBroadcastTemperature)
                    {
                        b = new byte[4 + 4];
                        b[0] = LargeType;
                        b[1] = SmallType;
                        b[2] = 0x01;
                        b[4] = BroadcastEnable;
                        b[5] = BroadcastSubnetID;
                        b[6] = BroadcastDeviceID;
                        b[7] = BroadcastCompensation;
                        b[3] = 0x07;// Q_C2B_BROADCAST_TEMPERATURE
                        if (!SaveInfo(temp, b, LargeType, SmallType, 7, false))
                        {
                            return false;
                        }
                    }
                }
                // High-precision devices get the same four payload bytes again under subcommand
                // 28, gated by the same isSaveBroadcastTemperature flag. A device in both lists
                // therefore receives two frames.
                if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDeviceTemperatureHighPrecision.Contains(DeviceType))
                {
                    if (PageIndex == DeviceReadPageDefine.Eff || isSaveBroadcastTemperature)
                    {
                        b = new byte[4 + 4];
                        b[0] = LargeType;
                        b[1] = SmallType;
                        b[2] = 0x01;
                        b[4] = BroadcastEnable;
                        b[5] = BroadcastSubnetID;
                        b[6] = BroadcastDeviceID;
                        b[7] = BroadcastCompensation;
                        b[3] = 28;// Q_C2B_BROADCAST_TEMPERATURE_HighPrecision = 28
                        if (!SaveInfo(temp, b, LargeType, SmallType, 28, false))
                        {
                            return false;
                        }
                    }
                }
                OnProcess(3);
                // Standby brightness applies to Satin, MPL40E_TILE, standby-brightness, FangZe
                // dimmer and FangZe music types.
                if ((MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceSatinTemperaturePanle.Contains(DeviceType) || MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceMPL40E_TILE_Panle.Contains(DeviceType)) ||
                    MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceTypeWithStandbyBrightness.Contains(DeviceType)
                    || MatalMultiFunctionDeviceTypeList.intDraleLorDimmerDeviceType.Contains(DeviceType)
                    || MatalMultiFunctionDeviceTypeList.intDraleLorMusicDeviceType.Contains(DeviceType))
                {
                    if (PageIndex == DeviceReadPageDefine.Eff || isSaveStandbySetting)
                    {
                        b = new byte[4 + 2];
                        // With isHaveOtherBrightnessSetting, the frame grows to 8 bytes and bytes
                        // 6 and 7 are filled first. The header and bytes 4 and 5 are written
                        // afterwards, so they land in whichever array b holds at that point.
                        if (isHaveOtherBrightnessSetting)
                        {
                            b = new byte[4 + 2+2];
                            b[6] = StandbyDecorativeLightBrightness;
                            b[7] = StandbyScreenBrightness;
                        }
                            b[0] = LargeType;
                        b[1] = SmallType;
                        b[2] = 0x01;
                        b[3] = 0x1D;//Q_C2B_STANDBY_BRIGHTNESS = 0x1D
                        // Backlight brightness, high byte first: 500 gives b[4] = 1 and b[5] =
                        // 244. Values of 65536 or more make Convert.ToByte throw.
                        b[4] = Convert.ToByte(StandbyBackLightBrightness / 256);
                        b[5] = Convert.ToByte(StandbyBackLightBrightness % 256);
                        // 29 is the decimal form of the 0x1D subcommand written into byte 3.
                        if (!SaveInfo(temp, b, LargeType, SmallType, 29, false))
                        {
                            return false;
                        }
                    }
                    // Step 4 is reported only for device types that have the standby frame.
                    OnProcess(4);
                }
                if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDeviceBackLightRgb.Contains(DeviceType))
                {
                    // The colour frame needs a non-empty BackChannelLightColor list even on the
                    // Eff page. Otherwise, any channel with isSaveColor set causes all channels to
                    // be sent together.
                    if (BackChannelLightColor!=null && BackChannelLightColor.Count > 0)
                    {
                        if (PageIndex == DeviceReadPageDefine.Eff || (BackChannelLightColor.Count>0 && BackChannelLightColor.Where(p => p.isSaveColor == true).Count()>0))
                        {
                            // Three bytes per channel after a count byte: four channels give 4 + 1
                            // + 12 = 17 bytes. Only the on colour of each channel is sent.
                            b = new byte[4 + 1 + BackChannelLightColor.Count * 3];
                            b[0] = LargeType;
                            b[1] = SmallType;
                            b[2] = 0x01;
                            b[3] = 0x1F;// Q_C2B_CHANNEL_LIGHT_COLOR = 0x1F
                            b[4] = (byte)(BackChannelLightColor.Count);
                            for (int i = 0; i < BackChannelLightColor.Count; i++)
                            {
                                b[5 + i * 3] = BackChannelLightColor[i].ONColor.R;
                                b[6 + i * 3] = BackChannelLightColor[i].ONColor.G;
                                b[7 + i * 3] = BackChannelLightColor[i].ONColor.B;

                            }
                            if (!SaveInfo(temp, b, LargeType, SmallType, 31, false))
                            {
                                return false;
                            }
                        }
                    }
                }
                OnProcess(5);
                // Satin and MPL40E_TILE types skip this whole group, including its OnProcess(11)
                // step.
                if (!MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceSatinTemperaturePanle.Contains(DeviceType) && !MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceMPL40E_TILE_Panle.Contains(DeviceType))
                {
                    // Shortcut scene and shortcut page frames are also skipped for FangZhi and
                    // both FangZe lists.
                    if (!MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceFangZhi.Contains(DeviceType) && !MatalMultiFunctionDeviceTypeList.intDraleLorDimmerDeviceType.Contains(DeviceType) && !MatalMultiFunctionDeviceTypeList.intDraleLorMusicDeviceType.Contains(DeviceType))
                    {
                        if (PageIndex == DeviceReadPageDefine.Eff || isSaveShortcutScene)
                        {
                            // One byte per scene follows a leading flags byte.
                            b = new byte[4 + ShortcutScene.Count + 1];
                            b[0] = LargeType;
                            b[1] = SmallType;
                            b[2] = 0x01;
                            b[3] = 0x0E;// Q_C2B_PAGE_OnKeyAllLights_Scene = 0x0E
                            // When the stored enable byte is 0 but some scene is non-zero, byte 4
                            // is rebuilt from the scene list with CommonFunction.SetBit, using
                            // each index whose scene is non-zero. For scenes 3, 0, 5 the calls use
                            // indexes 0 and 2. Count > 0 is tested before Max(), which throws on
                            // an empty list.
                            if (ShortcutSceneEnable == 0x00 && ShortcutScene.Count > 0 && ShortcutScene.Max() > 0)
                            {
                                for (int i = 0; i < ShortcutScene.Count; i++)
                                {
                                    if (ShortcutScene[i] != 0)
                                    {
                                        b[4] = CommonFunction.SetBit(b[4], i);
                                    }
                                }
                            }
                            else
                            {
                                // Otherwise the stored ShortcutSceneEnable is sent unchanged,
                                // including when it is 0 and every scene is 0.
                                b[4] = ShortcutSceneEnable;
                            }
                            // Scene numbers start at byte 5. The array was sized from the same
                            // Count, so the copy always fits.
                            Array.Copy(ShortcutScene.ToArray(), 0, b, 5, ShortcutScene.Count);
                            if (!SaveInfo(temp, b, LargeType, SmallType, 14, false))
                            {
                                return false;
                            }
                        }
                        OnProcess(6);
                        if (PageIndex == DeviceReadPageDefine.Eff || isSaveShortcutPage)
                        {
                            b = new byte[4 + ShortCutPage.Count + 1];
                            b[0] = LargeType;
                            b[1] = SmallType;
                            b[2] = 0x01;
                            b[3] = 0x0F;// Q_C2B_ALL_SHORTCUT_PAGE = 0x0F 
                            // Byte 4 is the fixed value 15 here, not the number of shortcut pages.
                            b[4] = 15;
                            Array.Copy(ShortCutPage.ToArray(), 0, b, 5, ShortCutPage.Count);
                            if (!SaveInfo(temp, b, LargeType, SmallType, 15, false))
                            {
                                return false;
                            }
                        }
                    }

                    // The environment display is sent unless the type is in
                    // MatalMultiFunctionDeviceTypeWithoutEnviroment. Byte 4 is the fixed value
                    // 0x06 and the list bytes follow from byte 5.
                    if (!MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceTypeWithoutEnviroment.Contains(DeviceType))
                    {
                        if (PageIndex == DeviceReadPageDefine.Eff || isSaveEnviromentDisplay)
                        {
                            b = new byte[4 + EnviromentDisplay.Count + 1];
                            b[0] = LargeType;
                            b[1] = SmallType;
                            b[2] = 0x01;
                            b[3] = 0x15;// Q_C2B_ENVIRONMENT_DISPLAY = 0x15
                            b[4] = 0x06;
                            Array.Copy(EnviromentDisplay.ToArray(), 0, b, 5, EnviromentDisplay.Count);
                            if (!SaveInfo(temp, b, LargeType, SmallType, 21, false))
                            {
                                return false;
                            }
                        }
                    }

                    OnProcess(7);
                    if (!MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceFangZhi.Contains(DeviceType) && !MatalMultiFunctionDeviceTypeList.intDraleLorDimmerDeviceType.Contains(DeviceType) && !MatalMultiFunctionDeviceTypeList.intDraleLorMusicDeviceType.Contains(DeviceType))
                    {
                        // The UI style (0x12), language (0x13), page enable (0x14) and date/time
                        // (0x16) frames share the FangZhi and FangZe exclusions of the shortcut
                        // frames.
                        if (PageIndex == DeviceReadPageDefine.Eff || isSaveUIStyle)
                        {
                            b = new byte[4 + 1];
                            b[0] = LargeType;
                            b[1] = SmallType;
                            b[2] = 0x01;
                            b[3] = 0x12;// Q_C2B_UI_STYLE = 0x12
                            b[4] = UIStyle;
                            if (!SaveInfo(temp, b, LargeType, SmallType, 18, false))
                            {
                                return false;
                            }
                        }
                        OnProcess(8);
                        if (PageIndex == DeviceReadPageDefine.Eff || isSaveFZLanguageChoose)
                        {
                            b = new byte[4 + 1];
                            b[0] = LargeType;
                            b[1] = SmallType;
                            b[2] = 0x01;
                            b[3] = 0x13;// Q_C2B_LANGOUAGE_CHOOSE
                            b[4] = FZLanguageChoose;
                            if (!SaveInfo(temp, b, LargeType, SmallType, 19, false))
                            {
                                return false;
                            }
                        }
                        OnProcess(9);
                        if (PageIndex == DeviceReadPageDefine.Eff || isSavePageEnableList)
                        {
                            b = new byte[4 + 1];
                            b[0] = LargeType;
                            b[1] = SmallType;
                            b[2] = 0x01;
                            b[3] = 0x14;// Q_C2B_PAGE_ENABLE_LIST =  0x14
                            // Only the first PageEnableList byte is sent; an empty list sends 0.
                            if (PageEnableList.Count > 0)
                                b[4] = PageEnableList[0];
                            if (!SaveInfo(temp, b, LargeType, SmallType, 20, false))
                            {
                                return false;
                            }
                        }
                        OnProcess(10);
                        if (PageIndex == DeviceReadPageDefine.Eff || isSaveTimeAndDate)
                        {
                            // The date and time setting is the single byte DateAndTime, sent under
                            // subcommand 0x16 (22 decimal).
                            b = new byte[4 + 1];
                            b[0] = LargeType;
                            b[1] = SmallType;
                            b[2] = 0x01;
                            b[3] = 0x16;// Q_C2B_DATETIME = 0x16
                            b[4] = DateAndTime;
                            if (!SaveInfo(temp, b, LargeType, SmallType, 22, false))
                            {
                                return false;
                            }
                        }
                    }
                    OnProcess(11);
                }
                // The standby delay is sent for every device type, outside the Satin and
                // MPL40E_TILE exclusion above.
                if (PageIndex == DeviceReadPageDefine.Eff || isSaveMetalPanelStandbyDelayTime)
                {
                    b = new byte[4 + 2];
                    b[0] = LargeType;
                    b[1] = SmallType;
                    b[2] = 0x01;
                    b[3] = 0x10;// Q_C2B_METAL_DELAY = 0x10
                    // Two bytes, high byte first: 600 gives 2 and 88.
                    b[4] = Convert.ToByte(MetalPanelStandbyDelayTime / 256);
                    b[5] = Convert.ToByte(MetalPanelStandbyDelayTime % 256);
                    if (!SaveInfo(temp, b, LargeType, SmallType, 16, false))
                    {
                        return false;
                    }
                }
                OnProcess(12);
                if (!MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceFangZhi.Contains(DeviceType))
                {
                    if (PageIndex == DeviceReadPageDefine.Eff || isSaveAnalogInfoBroadcastsetting)
                    {
                        b = new byte[4 + 8];
                        b[0] = LargeType;
                        b[1] = SmallType;
                        b[2] = 0x01;
                        b[3] = 0x17;// Q_C2B_BROADCAST_SETTING = 0x17
                        // Positions 0, 1, 3, 6 and 7 of the stored AnalogInfoBroadcastsetting list
                        // are overwritten with fixed values before copying, so the panel object
                        // keeps these values after the save. Positions 2, 4 and 5 are sent as
                        // stored.
                        AnalogInfoBroadcastsetting[0] = 0x02;// MatalSingleCmdSend;
                        AnalogInfoBroadcastsetting[1] = 0x00;// MatalReportSensorType;
                        AnalogInfoBroadcastsetting[3] = 0x02;// MatalFunPM25;
                        AnalogInfoBroadcastsetting[6] = 0x01;// MatalDeviceTypeMain;
                        AnalogInfoBroadcastsetting[7] = 0x24;// MatalProtocalType
                        // The list needs at least eight entries for the writes above and at most
                        // eight for the copy into the 12-byte frame; a full list fills bytes 4 to
                        // 11.
                        Array.Copy(AnalogInfoBroadcastsetting.ToArray(), 0, b, 4, AnalogInfoBroadcastsetting.Count);
                        if (!SaveInfo(temp, b, LargeType, SmallType, 23, false))
                        {
                            return false;
                        }
                    }
                }
                OnProcess(13);
                // Humidity compensation, subcommand 0x19 (25 decimal), only for types in the
                // humidity list.
                if (MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceTypeListWithHumidity.Contains(DeviceType))
                {
                    if(PageIndex == DeviceReadPageDefine.Eff || isSaveHumidityCompensation)
                    {
                        b = new byte[4 + 1];
                        b[0] = LargeType;
                        b[1] = SmallType;
                        b[2] = 0x01;
                        b[3] = 0x19;// Q_C2B_HUMIDITY_COMPENSATION = 0x19
                        b[4] = HumidityCompensation;
                        if (!SaveInfo(temp, b, LargeType, SmallType, 25, false))
                        {
                            return false;
                        }
                    }
                    
                }
                OnProcess(14);
                // Date/time format and temperature display unit apply to the 2192 list and the
                // Chameleon series list.
                if (MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceType2192.Contains(DeviceType) || MatalMultiFunctionDeviceTypeList.MatalMutiFunctionChameleonSeriesDeviceTypeList.Contains(DeviceType))
                {
                    if (PageIndex == DeviceReadPageDefine.Eff || isSaveDateTimeFormat)
                    {
                        b = new byte[4 + 2];
                        b[0] = LargeType;
                        b[1] = SmallType;
                        b[2] = 0x01;
                        b[3] = 0x09;// Q_C2B_DATATIME_TYPE = 9
                        // Byte 4 is the time format and byte 5 the date format.
                        b[4] = TimeFormat;
                        b[5] = DateFormat;
                        if (!SaveInfo(temp, b, LargeType, SmallType, 9, false))
                        {
                            return false;
                        }
                    }
                    if (PageIndex == DeviceReadPageDefine.Eff || isSaveTemperatureDisplayUnitType)
                    {
                        b = new byte[4 + 1];
                        b[0] = LargeType;
                        b[1] = SmallType;
                        b[2] = 0x01;
                        b[3] = 0x21;
                        b[4] = TemperatureDisplayUnitType;
                        if (!SaveInfo(temp, b, LargeType, SmallType, 0x21, false))
                        {
                            return false;
                        }
                    }
                }
                OnProcess(15);
                if (!MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceTypeWithoutEnviroment.Contains(DeviceType))
                {
                    if (PageIndex == DeviceReadPageDefine.Eff || isSaveEnviromentTarget)
                    {
                        // Three bytes per target after the fixed value 0x06 in byte 4: two targets
                        // give 4 + 1 + 6 = 11 bytes. Each SensorInfo contributes only its subnet,
                        // device and channel; its enable byte is not sent.
                        b = new byte[4 + EnviromentTarget.Count * 3 + 1];
                        b[0] = LargeType;
                        b[1] = SmallType;
                        b[2] = 0x01;
                        b[3] = 0x1A;
                        b[4] = 0x06;
                        for (int i = 0; i < EnviromentTarget.Count; i++)
                        {
                            PanelAC.SensorInfo temp_Info = EnviromentTarget[i];
                            b[5 + i * 3] = temp_Info.SubnetID;
                            b[6 + i * 3] = temp_Info.DeviceID;
                            b[7 + i * 3] = temp_Info.ChannelID;
                        }
                        if (!SaveInfo(temp, b, LargeType, SmallType, 26, false))
                        {
                            return false;
                        }
                    }
                }
                OnProcess(16);
                // Password frames go out for password and system-password types, or for
                // password-setting types when isHavePassWordInfo is set. Each entry in
                // myPassWordInfoList is saved as its own frame.
                if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDeviceWithPassWord.Contains(DeviceType) || MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDeviceWithSystemPassWord.Contains(DeviceType) || (isHavePassWordInfo && MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDeviceWithPassWordSetting.Contains(DeviceType)))
                {
                    foreach(PassWordInfo temp_Password in myPassWordInfoList)
                    {
                        if (PageIndex == DeviceReadPageDefine.Eff || temp_Password.isSavePassWordInfo)
                        {
                            b = new byte[4 + 6];
                            b[0] = LargeType;
                            b[1] = SmallType;
                            b[2] = 0x01;
                            b[3] = 0x1B;// Q_C2B_DIGITAL_PASSWORD = 0x1B
                            // Type 2 is sent with subcommand 0x22 and every other type with 0x1B;
                            // the same choice is passed to SaveInfo.
                            if (temp_Password.PassworType == 2)
                                b[3] = 0x22;// Q_C2B_DIGITAL_WAKEUP_PASSWORD = 0x22
                            b[4] = temp_Password.PasswordEnable;
                            b[5] = temp_Password.UniversalPasswordEnable;
                            // The digital password fills bytes 6 to 9, so it may hold at most four
                            // elements, since CopyTo throws when the target is too short. A
                            // shorter password leaves the remaining bytes zero.
                            temp_Password.DigitalPassword.CopyTo(b, 6);
                            if (!SaveInfo(temp, b, LargeType, SmallType, (byte)(temp_Password.PassworType == 2 ? 0x22 : 0x1B), false))
                            {
                                return false;
                            }
                        }
                    }
                }
                // Decorative light, subcommand 37, copies DecorativeLightInfo into bytes 4 to 8,
                // so it may hold at most five elements.
                if(isHaveDecorativeLight)
                {
                    if (PageIndex == DeviceReadPageDefine.Eff || isSaveDecorativeLightInfo)
                    {
                        b = new byte[4 + 5];
                        b[0] = LargeType;
                        b[1] = SmallType;
                        b[2] = 0x01;
                        b[3] = 37;
                        DecorativeLightInfo.CopyTo(b, 4);
                        if (!SaveInfo(temp, b, LargeType, SmallType, 37, false))
                        {
                            return false;
                        }
                    }
                }
                // Key indicator light, subcommand 38, takes at most two bytes from
                // KeyIndicatorLightInfo, in bytes 4 and 5.
                if(isHaveKeyIndicatorLight)
                {
                    if (PageIndex == DeviceReadPageDefine.Eff || isSaveKeyIndicatorLight)
                    {
                        b = new byte[4 + 2];
                        b[0] = LargeType;
                        b[1] = SmallType;
                        b[2] = 0x01;
                        b[3] = 38;
                        KeyIndicatorLightInfo.CopyTo(b, 4);
                        if (!SaveInfo(temp, b, LargeType, SmallType, 38, false))
                        {
                            return false;
                        }
                    }
                }
                // Panel lock, subcommand 39, carries the single bytPanelLock byte, gated by
                // isHavePanelLock.
                if(isHavePanelLock)
                {
                    if (PageIndex == DeviceReadPageDefine.Eff || isSavePanelLock)
                    {
                        b = new byte[4 + 1];
                        b[0] = LargeType;
                        b[1] = SmallType;
                        b[2] = 0x01;
                        b[3] = 39;
                        b[4] = bytPanelLock;
                        if (!SaveInfo(temp, b, LargeType, SmallType, 39, false))
                        {
                            return false;
                        }
                    }
                }
                // Screen orientation, for types in MatalMultiFunctionDeviceTypeWithScreenDirect,
                // uses subcommand 0x22, passed to SaveInfo as 34.
                if (MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceTypeWithScreenDirect.Contains(DeviceType))
                {
                    if (PageIndex == DeviceReadPageDefine.Eff || isSaveScreenHorizontalAndVertical)
                    {
                        b = new byte[4 + 1];
                        b[0] = LargeType;
                        b[1] = SmallType;
                        b[2] = 0x01;
                        b[3] = 0x22;// Q_C2B_SCREEN_SHOW_Direction = 0x22
                        b[4] = ScreenHorizontalAndVertical;
                        if (!SaveInfo(temp, b, LargeType, SmallType, 34, false))
                        {
                            return false;
                        }
                    }
                }
                OnProcess(17);
                // VCOM value, subcommand 0x23 (35 decimal), for types in
                // MatalMutiFunctionDeviceWithVcom.
                if(MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDeviceWithVcom.Contains(DeviceType))
                {
                    if (PageIndex == DeviceReadPageDefine.Eff || isSaveVcomValue)
                    {
                        b = new byte[4 + 1];
                        b[0] = LargeType;
                        b[1] = SmallType;
                        b[2] = 0x01;
                        b[3] = 0x23;// Q_C2B_VCOM_VALUE = 0x23
                        b[4] = VcomValue;
                        if (!SaveInfo(temp, b, LargeType, SmallType, 35, false))
                        {
                            return false;
                        }
                    }
                }
                // Wake-up control, subcommand 36: the 6-byte frame leaves byte 4 zero and puts
                // TriggerWhenWakeUp in byte 5.
                if(isHaveWakeUpControl)
                {
                    if(PageIndex == DeviceReadPageDefine.Eff || isSaveWakeUpControlEnable)
                    {
                        b = new byte[4 + 2];
                        b[0] = LargeType;
                        b[1] = SmallType;
                        b[2] = 0x01;
                        b[3] = 36;
                        b[5] = TriggerWhenWakeUp;
                        if (!SaveInfo(temp, b, LargeType, SmallType, 36, false))
                        {
                            return false;
                        }
                    }
                }
                // Chameleon series: function highlight (40) with enable, brightness and sleep
                // brightness, then screen polling time (41).
                if(MatalMultiFunctionDeviceTypeList.MatalMutiFunctionChameleonSeriesDeviceTypeList.Contains(DeviceType))
                { 
                    if (PageIndex == DeviceReadPageDefine.Eff || isSaveFuncSelectedHighLight)
                    {
                        b = new byte[4 + 3];
                        b[0] = LargeType;
                        b[1] = SmallType;
                        b[2] = 0x01;
                        b[3] = 40;
                        b[4] = bytFuncSelectedHighLightEnable;
                        b[5] = bytFuncSelectedHighLightBrightness;
                        b[6] = bytFuncSelectedHighLightSleepBrightness;
                        if (!SaveInfo(temp, b, LargeType, SmallType, 40, false))
                        {
                            return false;
                        }
                    }
                    if (PageIndex == DeviceReadPageDefine.Eff || isSaveScreenPollingTime)
                    {
                        b = new byte[4 + 1];
                        b[0] = LargeType;
                        b[1] = SmallType;
                        b[2] = 0x01;
                        b[3] = 41;
                        b[4] = bytScreePollingTime;
                        if (!SaveInfo(temp, b, LargeType, SmallType, 41, false))
                        {
                            return false;
                        }
                    }
                }
                // The BingChuan list sends the same polling time frame (41), then the mood light
                // settings and steps. A type in both lists sends the polling frame twice.
                if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionBingChuanDeviceTypeList.Contains(DeviceType))
                { 
                    if (PageIndex == DeviceReadPageDefine.Eff || isSaveScreenPollingTime)
                    {
                        b = new byte[4 + 1];
                        b[0] = LargeType;
                        b[1] = SmallType;
                        b[2] = 0x01;
                        b[3] = 41;
                        b[4] = bytScreePollingTime;
                        if (!SaveInfo(temp, b, LargeType, SmallType, 41, false))
                        {
                            return false;
                        }
                    }
                    // Mood light, subcommand 42: on/off, work brightness, sleep brightness, mode,
                    // movement direction, step count and colour change order, in that order.
                    if (PageIndex == DeviceReadPageDefine.Eff || MoodLight.isSaveInfo)
                    {
                        b = new byte[4 + 7];
                        b[0] = LargeType;
                        b[1] = SmallType;
                        b[2] = 0x01;
                        b[3] = 42;
                        b[4] = MoodLight.bytOnOff;
                        b[5] = MoodLight.bytWorkBrightness;
                        b[6] = MoodLight.bytSleepBrightness;
                        b[7] = MoodLight.bytMode;
                        b[8] = MoodLight.bytMovementDirection;
                        b[9] = MoodLight.bytStepCount;
                        b[10] = MoodLight.bytColorChangeOrder;
                        if (!SaveInfo(temp, b, LargeType, SmallType, 42, false))
                        {
                            return false;
                        }
                    }
                    // Each step in MoodLightStepTable becomes a separate subcommand-43 frame:
                    // index, red, green, blue and time. These frames, and the default colour
                    // below, pass true as the last SaveInfo argument, where every other frame
                    // passes false.
                    if(MoodLight != null)
                    {
                        if (MoodLight.MoodLightStepTable.Count > 0)
                        {
                            for(int i=0;i<MoodLight.MoodLightStepTable.Count;i++)
                            {
                                MoodLightStepObj temp_Object = MoodLight.MoodLightStepTable[i];
                                if (PageIndex == DeviceReadPageDefine.Eff || temp_Object.isSaveCurrentStep)
                                {
                                    b = new byte[4 + 5];
                                    b[0] = LargeType;
                                    b[1] = SmallType;
                                    b[2] = 0x01;
                                    b[3] = 43;
                                    b[4] = temp_Object.bytIndex;
                                    b[5] = temp_Object.bytR;
                                    b[6] = temp_Object.bytG;
                                    b[7] = temp_Object.bytB;
                                    b[8] = temp_Object.bytTime;
                                    if (!SaveInfo(temp, b, LargeType, SmallType, 43, true))
                                    {
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                    // The default colour shares subcommand 43 but uses index 0xFF and time 0,
                    // which sets it apart from the numbered steps.
                    if (MoodLight != null)
                    {
                        MoodLightStepObj temp_Object = MoodLight.DefaultLightColor;
                        if (PageIndex == DeviceReadPageDefine.Eff || temp_Object.isSaveCurrentStep)
                        {
                            b = new byte[4 + 5];
                            b[0] = LargeType;
                            b[1] = SmallType;
                            b[2] = 0x01;
                            b[3] = 43;
                            b[4] = 0xFF;
                            b[5] = temp_Object.bytR;
                            b[6] = temp_Object.bytG;
                            b[7] = temp_Object.bytB;
                            b[8] = 0;
                            if (!SaveInfo(temp, b, LargeType, SmallType, 43, true))
                            {
                                return false;
                            }
                        }
                    }
                }
            }
            #endregion
            #region SystemSensor 
            // Sensor settings: this is a separate if, not part of the chain above, so it runs for
            // LargeType 0x05 and SmallType 0x01 whether or not temp is null. Types in
            // MatalMutiFunctionWithoutSensorPromxy send nothing here.
            if (LargeType == 0x05 && SmallType == 0x01)   //笛卡尔传感器
            {
                if (!MatalMultiFunctionDeviceTypeList.MatalMutiFunctionWithoutSensorPromxy.Contains(DeviceType))
                {
                    if (PageIndex == DeviceReadPageDefine.Eff || isSaveIRSensorSensitivityEnable)
                    {
                        // IR sensor enable, subcommand 0x01, carries the single IRSensorEnable
                        // byte.
                        b = new byte[4 + 1];
                        b[0] = LargeType;
                        b[1] = SmallType;
                        b[2] = 0x01;
                        b[3] = 0x01;
                        b[4] = IRSensorEnable;
                        if (!SaveInfo(temp, b, LargeType, SmallType, 1, false))
                        {
                            // On the Eff page, a failed sensor frame is tolerated and the save
                            // continues; on other pages it returns false like the other blocks.
                            if (PageIndex != DeviceReadPageDefine.Eff)
                            {
                                return false;
                            }
                        }
                    }
                    OnProcess(18);
                    // Sensitivity, subcommand 0x02, follows the same failure rule as the enable
                    // frame.
                    if (PageIndex == DeviceReadPageDefine.Eff || isSaveIRSensorSensitivity)
                    {
                        b = new byte[4 + 1];
                        b[0] = LargeType;
                        b[1] = SmallType;
                        b[2] = 0x01;
                        b[3] = 0x02;
                        b[4] = IRSensorSensitivity;
                        if (!SaveInfo(temp, b, LargeType, SmallType, 2, false))
                        {
                            if (PageIndex != DeviceReadPageDefine.Eff)
                            {
                                return false;
                            }
                        }
                    }
                    OnProcess(19);
                }
            }
            #endregion
            // Reached only when no checked frame failed; any earlier false result leaves every
            // later setting unsent.
            return true;
        }
        
        #endregion
    }
}
