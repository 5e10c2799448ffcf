/*
 * Builds one row of the template function grid from a binding, its device and, when resolved, its
 * function. AddObject first derives a remark, function name and channel. It drops the row if the
 * remark does not match the search text in txtScenario. It then chooses display strings for the
 * value and third-value cells, testing the binding's enums before the function's runtime type and
 * FunctionType. The cells are appended in a fixed order ending with the bound objects and the
 * project, so the array must follow the grid's column order. isLoad and
 * TargetTemplateFunctionList.isAddDevice stay raised from entry until either the filtered-out
 * return or the normal end.
 */
using CommonUserControl;
using DeviceCommon;
using myCustonForm;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public partial class ScenarioModeControl : CustomUserControl
    {
        /// <summary>
        /// ParamIndex selects the sub-target of an AC, floor heating or music function and indexes
        /// ChooseBitParam1 and ChooseBitParam2. A non-empty strFunctionRemark replaces the function
        /// name as remark, except for the device kinds listed below. A non-empty strChannel
        /// replaces the computed channel, but only when a function is present.
        /// </summary>
        private void AddObject(BindFunctionInTargetTemplate BindFunctionInTargetTemplateTmp, DeviceBasic tmp, FunctionBasic function, int ParamIndex, bool isSearchReamrk = false, string strFunctionRemark = "",string strChannel="")
        {
            // Both flags stay set until the row has been added. The filter return below lowers
            // them as well, so a skipped row does not leave them raised.
            isLoad = true;
            TargetTemplateFunctionList.isAddDevice = true;
            string strRemark = "";
            string functionname = "";
            string channel = "";

            // Without a function, remark, function name and channel start empty, and only the
            // enum-tagged cases below can fill them.
            if (function != null)
            {
                strRemark = function.Name;
                functionname = function.strFunction;
                // The channel comes from the function's loop ID on this device, turned into text.
                channel = CommonFunction.GetFunctionLoopID(function, tmp).ToString();
            }

            // HVAC module device types, roller curtain, Trietex curtain and music devices show the
            // device remark and ignore any remark passed in. For every other device a non-empty
            // strFunctionRemark takes precedence over the function name.
            if (HVACDeviceTypeList.HDLHVACModuleDeviceTypeLists.Contains(tmp.DeviceType) || tmp is RollerCurtainModule || tmp is TrietexCurtainModule || tmp is Music) strRemark = tmp.Remark;
            else
            {
                if (strFunctionRemark != "")
                {
                    strRemark = strFunctionRemark;
                }
            }

            // A row is kept when the box is blank after trimming, when the remark contains the box
            // text, or when a non-blank remark is contained in the box text. With the box set to
            // Hall, a remark Hall Light passes. With Hall Light 1, a remark Hall also passes. With
            // Kitchen, a remark Hall is skipped. Only the blank test trims the box text; both
            // Contains checks use it untrimmed.
            if (!(txtScenario.Text.Trim() == "" || strRemark.Contains(txtScenario.Text) || (strRemark.Trim() != "" && txtScenario.Text.Contains(strRemark))))
            {
                TargetTemplateFunctionList.isAddDevice = false;
                isLoad = false;
                return;
            }

            // N/A is what the value and third-value cells show when no case below sets them.
            string value = "N/A";
            string thirdvalue = "N/A";

            // Enum-tagged bindings are handled first, and only when none of them matches does the
            // function type decide the text. Power consumption shows Param1 as channel and Param2,
            // passed through IsNumStringMode with range 0 to 100, as value.
            if (BindFunctionInTargetTemplateTmp.PanelControEnumTmp == CommonEnum.InvalidFunctionAndTargetAddDefine.PowerConsumption)
            {
                functionname = ControlCommonCscont.myLanguageList[215].CurrentDisplay;
                value = ControlCommonFunction.IsNumStringMode(BindFunctionInTargetTemplateTmp.Param2.ToString(), 0, 100);
                channel = BindFunctionInTargetTemplateTmp.Param1.ToString();
            }
            else if ((int)BindFunctionInTargetTemplateTmp.PanelControEnumTmp == (int)PanelControlType.PanelRCUTargetType.VocCalibrate || (int)BindFunctionInTargetTemplateTmp.AdvanceGatewaySensorEnumTmp == (int)PanelControlType.AdvanceGatewaySensorType.VocCalibrate)
            {
                // VOC calibration matches on either enum field. Its value is Param1 with range 0
                // to 100, and its channel is fixed at 255.
                functionname = ControlCommonCscont.myLanguageList[2042].CurrentDisplay;
                value = ControlCommonFunction.IsNumStringMode(BindFunctionInTargetTemplateTmp.Param1.ToString(), 0, 100);
                channel = "255";
            }
            else if ((int)BindFunctionInTargetTemplateTmp.PanelControEnumTmp == (int)PanelControlType.PanelRCUTargetType.CO2Calibrate)
            {
                // CO2 calibration shows a fixed language text as value and Param1 as channel.
                functionname = ControlCommonCscont.myLanguageList[2169].CurrentDisplay;
                value = ControlCommonCscont.myLanguageList[230].CurrentDisplay;
                channel = BindFunctionInTargetTemplateTmp.Param1.ToString();
            }
            else if (BindFunctionInTargetTemplateTmp.PanelControEnumTmp == CommonEnum.InvalidFunctionAndTargetAddDefine.Alarm)
            {
                // The three alarm kinds take their name from the PanelControlTypeList entry whose
                // ID is the enum value as a byte. They use Param2 as channel and leave the value
                // at N/A.
                functionname = CsConst.PanelControlTypeList.Where(p => p.ID == (byte)CommonEnum.InvalidFunctionAndTargetAddDefine.Alarm).FirstOrDefault().strCurrent;
                channel = BindFunctionInTargetTemplateTmp.Param2.ToString();
            }
            else if (BindFunctionInTargetTemplateTmp.PanelControEnumTmp == CommonEnum.InvalidFunctionAndTargetAddDefine.PM25Alarm)
            {
                functionname = CsConst.PanelControlTypeList.Where(p => p.ID == (byte)CommonEnum.InvalidFunctionAndTargetAddDefine.PM25Alarm).FirstOrDefault().strCurrent;
                channel = BindFunctionInTargetTemplateTmp.Param2.ToString();
            }
            else if (BindFunctionInTargetTemplateTmp.PanelControEnumTmp == CommonEnum.InvalidFunctionAndTargetAddDefine.PM10Alarm)
            {
                functionname = CsConst.PanelControlTypeList.Where(p => p.ID == (byte)CommonEnum.InvalidFunctionAndTargetAddDefine.PM10Alarm).FirstOrDefault().strCurrent;
                channel = BindFunctionInTargetTemplateTmp.Param2.ToString();
            }
            else if ((int)BindFunctionInTargetTemplateTmp.AdvanceGatewaySensorEnumTmp == (int)PanelControlType.AdvanceGatewaySensorType.PM25Calibrate)
            {
                // The PM25Calibrate, PM10Calibrate and Dry_Node gateway sensor cases reuse the
                // PM25Alarm, PM10Alarm and Alarm names respectively. All three show the same fixed
                // language text as value and channel 255.
                functionname = CsConst.PanelControlTypeList.Where(p => p.ID == (byte)CommonEnum.InvalidFunctionAndTargetAddDefine.PM25Alarm).FirstOrDefault().strCurrent;
                value = ControlCommonCscont.myLanguageList[1236].CurrentDisplay;
                channel = "255";
            }
            else if ((int)BindFunctionInTargetTemplateTmp.AdvanceGatewaySensorEnumTmp == (int)PanelControlType.AdvanceGatewaySensorType.PM10Calibrate)
            {
                functionname = CsConst.PanelControlTypeList.Where(p => p.ID == (byte)CommonEnum.InvalidFunctionAndTargetAddDefine.PM10Alarm).FirstOrDefault().strCurrent;
                value = ControlCommonCscont.myLanguageList[1236].CurrentDisplay;
                channel = "255";
            }
            else if ((int)BindFunctionInTargetTemplateTmp.AdvanceGatewaySensorEnumTmp == (int)PanelControlType.AdvanceGatewaySensorType.Dry_Node)
            {
                functionname = CsConst.PanelControlTypeList.Where(p => p.ID == (byte)CommonEnum.InvalidFunctionAndTargetAddDefine.Alarm).FirstOrDefault().strCurrent;
                value = ControlCommonCscont.myLanguageList[1236].CurrentDisplay;
                channel = "255";
            }
            else if ((int)BindFunctionInTargetTemplateTmp.PanelControEnumTmp == (int)PanelControlType.PanelRCUTargetType.ChooseNode)
            {
                // Node choice shows Param2 as channel and a language label plus Param1 as value;
                // Param1 3 gives the label followed by :3.
                functionname = ControlCommonCscont.myLanguageList[461].CurrentDisplay;
                channel = BindFunctionInTargetTemplateTmp.Param2.ToString();
                value = ControlCommonCscont.myLanguageList[1458].CurrentDisplay + ":" + BindFunctionInTargetTemplateTmp.Param1.ToString();
            }
            else if ((int)BindFunctionInTargetTemplateTmp.PanelControEnumTmp == (int)PanelControlType.PanelRCUTargetType.HotelRoomControl)      //添加酒店房控功能
            {
                // Channel is Param1. Any non-zero Param2 reads as on, and 0 as off.
                functionname = ControlCommonCscont.myLanguageList[334].CurrentDisplay;
                channel = BindFunctionInTargetTemplateTmp.Param1.ToString();
                if (BindFunctionInTargetTemplateTmp.Param2 != 0)
                    value = TargetDataGridView.strON;
                else
                    value = TargetDataGridView.strOFF;
            }
            else
            {
                // From here the text depends on the function's runtime type. A null function
                // leaves N/A in both cells and the channel empty.
                if (function != null)
                {
                    if (function is LightBasic)
                    {
                        if (function.Type == FunctionType.FunctionTypeLightSwitch)
                        {
                            // Switch lights count as on only at exactly 100; any other Param1, 1
                            // to 99 included, shows off.
                            if (BindFunctionInTargetTemplateTmp.Param1 == 100)
                                value = TargetDataGridView.strON;
                            else
                                value = TargetDataGridView.strOFF;
                        }
                        else if (function.Type == FunctionType.FunctionTypeLightDimmer)
                        {
                            // Dimmers show Param1 through IsNumStringMode with range 0 to 100.
                            value = ControlCommonFunction.IsNumStringMode(BindFunctionInTargetTemplateTmp.Param1.ToString(), 0, 100);
                        }
                        else if (function.Type == FunctionType.FunctionTypeLightDimmerWithColorTemperature || function.Type == FunctionType.DimmerWithCCT33Type)
                        {
                            // Colour temperature dimmers put Param1 in the value cell and Param2
                            // in the third-value cell, each through IsNumStringMode with range 0
                            // to 65535.
                            value = ControlCommonFunction.IsNumStringMode(BindFunctionInTargetTemplateTmp.Param1.ToString(), 0, 65535);
                            thirdvalue = ControlCommonFunction.IsNumStringMode(BindFunctionInTargetTemplateTmp.Param2.ToString(), 0, 65535);
                        }
                        else if (function.Type == FunctionType.FunctionTypeLightSwitchWithColorTemperture)
                        {
                            // A switch with colour temperature shows an empty value instead of
                            // N/A.
                            value = "";
                        }
                    }
                    else if (function is CurtainChannelBasic)
                    {
                        if (function.Type == FunctionType.FunctionTypeCurtainPosition || function.Type == FunctionType.FunctionTypeCurtainActuator)
                        {
                            // Position and actuator curtains show Param1 with range 0 to 100.
                            value = ControlCommonFunction.IsNumStringMode(BindFunctionInTargetTemplateTmp.Param1.ToString(), 0, 100);
                        }
                        else if (function.Type == FunctionType.FunctionTypeCurtainControl)
                        {
                            // Curtain control maps 1 to open and 2 to close. Every other value, 0
                            // included, shows stop.
                            if (BindFunctionInTargetTemplateTmp.Param1 == 1)
                            {
                                value = TargetDataGridView.strOpen;
                            }
                            else if (BindFunctionInTargetTemplateTmp.Param1 == 2)
                            {
                                value = TargetDataGridView.strClose;
                            }
                            else
                            {
                                value = TargetDataGridView.strStop;
                            }
                        }
                    }
                    else if (function is UniversalFunction)
                    {
                        // Universal functions are on only when Param1 is 255; every other value
                        // shows off.
                        if (BindFunctionInTargetTemplateTmp.Param1 == 255)
                            value = TargetDataGridView.strON;
                        else
                            value = TargetDataGridView.strOFF;
                    }
                    else if (function is ACCommon)
                    {
                        // AC rows take their name from the target type at
                        // ArayACPanelControlTargetType[ParamIndex], the same index
                        // LoadTemplateItemList derived from the enable mask. The setting shown is
                        // the entry at that index in ChooseBitParam1.
                        functionname = CsConst.PanelControlTypeList.Where(p => p.ID == CsConst.ArayACPanelControlTargetType[ParamIndex]).FirstOrDefault().strCurrent;
                        if (CsConst.ArayACPanelControlTargetType[ParamIndex] == (int)PanelControlType.ACTargetType.ACOnOff)
                        {
                            // On/off reads 1 as on. Any other value, a null list, or an index past
                            // the list's end shows off.
                            if (BindFunctionInTargetTemplateTmp.ChooseBitParam1 != null &&
                                BindFunctionInTargetTemplateTmp.ChooseBitParam1.Count > ParamIndex &&
                                BindFunctionInTargetTemplateTmp.ChooseBitParam1[ParamIndex] == 1)
                                value = TargetDataGridView.strON;
                            else
                                value = TargetDataGridView.strOFF;
                        }
                        else if (CsConst.ArayACPanelControlTargetType[ParamIndex] == (int)PanelControlType.ACTargetType.ACTemperatureUnit)
                        {
                            // Temperature unit shows the first of two language texts for 1 and the
                            // second for anything else, a missing entry included.
                            if (BindFunctionInTargetTemplateTmp.ChooseBitParam1 != null &&
                                BindFunctionInTargetTemplateTmp.ChooseBitParam1.Count > ParamIndex &&
                                BindFunctionInTargetTemplateTmp.ChooseBitParam1[ParamIndex] == 1)
                                value = ControlCommonCscont.myLanguageList[1496].CurrentDisplay;
                            else
                                value = ControlCommonCscont.myLanguageList[1497].CurrentDisplay;
                        }
                        else if ((CsConst.ArayACPanelControlTargetType[ParamIndex] == (int)PanelControlType.ACTargetType.ACHeatingSetTemperature) ||
                            (CsConst.ArayACPanelControlTargetType[ParamIndex] == (int)PanelControlType.ACTargetType.ACCoolingSetTemperature) ||
                            (CsConst.ArayACPanelControlTargetType[ParamIndex] == (int)PanelControlType.ACTargetType.ACCurrentTemperature) ||
                            (CsConst.ArayACPanelControlTargetType[ParamIndex] == (int)PanelControlType.ACTargetType.ACCurrentHumidity) ||
                            CsConst.ArayACPanelControlTargetType[ParamIndex] == (int)PanelControlType.ACTargetType.ACDewpointTemperature ||
                            CsConst.ArayACPanelControlTargetType[ParamIndex] == (int)PanelControlType.ACTargetType.ACAutoSetTemperature)
                        {
                            // Set, current, auto and dew point temperatures and humidity show the
                            // stored number as is. With no entry at ParamIndex the cell keeps N/A.
                            if (BindFunctionInTargetTemplateTmp.ChooseBitParam1 != null && BindFunctionInTargetTemplateTmp.ChooseBitParam1.Count > ParamIndex)
                            {
                                value = BindFunctionInTargetTemplateTmp.ChooseBitParam1[ParamIndex].ToString();
                            }
                        }
                        else if (CsConst.ArayACPanelControlTargetType[ParamIndex] == (int)PanelControlType.ACTargetType.ACFanSpeed)
                        {
                            if (BindFunctionInTargetTemplateTmp.ChooseBitParam1 != null && BindFunctionInTargetTemplateTmp.ChooseBitParam1.Count > ParamIndex)
                            {
                                // Each fan speed code is compared with the ACFanSpeed members.
                                // Codes outside auto, high, medium and low leave N/A.
                                if (BindFunctionInTargetTemplateTmp.ChooseBitParam1[ParamIndex] == (int)ACControlType.ACFanSpeed.Auto)
                                    value = ControlCommonCscont.strACFanAuto;
                                else if (BindFunctionInTargetTemplateTmp.ChooseBitParam1[ParamIndex] == (int)ACControlType.ACFanSpeed.High)
                                    value = ControlCommonCscont.strACFanHigh;
                                else if (BindFunctionInTargetTemplateTmp.ChooseBitParam1[ParamIndex] == (int)ACControlType.ACFanSpeed.Medium)
                                    value = ControlCommonCscont.strACFanMedium;
                                else if (BindFunctionInTargetTemplateTmp.ChooseBitParam1[ParamIndex] == (int)ACControlType.ACFanSpeed.Low)
                                    value = ControlCommonCscont.strACFanLow;
                            }
                        }
                        else if (CsConst.ArayACPanelControlTargetType[ParamIndex] == (int)PanelControlType.ACTargetType.ACMode)
                        {
                            if (BindFunctionInTargetTemplateTmp.ChooseBitParam1 != null && BindFunctionInTargetTemplateTmp.ChooseBitParam1.Count > ParamIndex)
                            {
                                // Mode codes are compared with the five ACMode members, and any
                                // other code leaves N/A.
                                if (BindFunctionInTargetTemplateTmp.ChooseBitParam1[ParamIndex] == (int)ACControlType.ACMode.Cool)
                                    value = ControlCommonCscont.strACModeCool;
                                else if (BindFunctionInTargetTemplateTmp.ChooseBitParam1[ParamIndex] == (int)ACControlType.ACMode.Heat)
                                    value = ControlCommonCscont.strACModeHeat;
                                else if (BindFunctionInTargetTemplateTmp.ChooseBitParam1[ParamIndex] == (int)ACControlType.ACMode.Fan)
                                    value = ControlCommonCscont.strACModeFan;
                                else if (BindFunctionInTargetTemplateTmp.ChooseBitParam1[ParamIndex] == (int)ACControlType.ACMode.Auto)
                                    value = ControlCommonCscont.strACModeAuto;
                                else if (BindFunctionInTargetTemplateTmp.ChooseBitParam1[ParamIndex] == (int)ACControlType.ACMode.Dry)
                                    value = ControlCommonCscont.strACModeDry;
                            }
                        }
                    }
                    else if (function is FHFunctionBasic)
                    {
                        // Floor heating follows the AC pattern, using ArayFHPanelControlTargetType
                        // and the same ChooseBitParam1 entry at ParamIndex.
                        functionname = CsConst.PanelControlTypeList.Where(p => p.ID == CsConst.ArayFHPanelControlTargetType[ParamIndex]).FirstOrDefault().strCurrent;
                        if (CsConst.ArayFHPanelControlTargetType[ParamIndex] == (int)PanelControlType.FHTargetType.FOnOff)
                        {
                            // On/off reads 1 as on. Any other value, a null list, or an index past
                            // its end shows off.
                            if (BindFunctionInTargetTemplateTmp.ChooseBitParam1 != null &&
                                BindFunctionInTargetTemplateTmp.ChooseBitParam1.Count > ParamIndex &&
                                BindFunctionInTargetTemplateTmp.ChooseBitParam1[ParamIndex] == 1)
                                value = TargetDataGridView.strON;
                            else
                                value = TargetDataGridView.strOFF;
                        }
                        else if (CsConst.ArayFHPanelControlTargetType[ParamIndex] == (int)PanelControlType.FHTargetType.FMode)    //暖风机模式
                        {
                            // The mode code is compared with the FOperationMode members as bytes;
                            // a code that matches none leaves N/A.
                            if (BindFunctionInTargetTemplateTmp.ChooseBitParam1[ParamIndex] == (byte)FHControlType.FOperationMode.Normal)
                                value = ControlCommonCscont.strFHModeNormal;
                            else if (BindFunctionInTargetTemplateTmp.ChooseBitParam1[ParamIndex] == (byte)FHControlType.FOperationMode.Day)
                                value = ControlCommonCscont.strFHModeDay;
                            else if (BindFunctionInTargetTemplateTmp.ChooseBitParam1[ParamIndex] == (byte)FHControlType.FOperationMode.Night)
                                value = ControlCommonCscont.strFHModeNight;
                            else if (BindFunctionInTargetTemplateTmp.ChooseBitParam1[ParamIndex] == (byte)FHControlType.FOperationMode.Away)
                                value = ControlCommonCscont.strFHModeAway;
                            else if (BindFunctionInTargetTemplateTmp.ChooseBitParam1[ParamIndex] == (byte)FHControlType.FOperationMode.Auto)
                                value = ControlCommonCscont.strFHModeAuto;
                        }
                        else if ((CsConst.ArayFHPanelControlTargetType[ParamIndex] == (int)PanelControlType.FHTargetType.FNormalSetTemperature) ||
                            CsConst.ArayFHPanelControlTargetType[ParamIndex] == (int)PanelControlType.FHTargetType.FDaySetTemperature ||
                           CsConst.ArayFHPanelControlTargetType[ParamIndex] == (int)PanelControlType.FHTargetType.FNightSetTemperature ||
                           CsConst.ArayFHPanelControlTargetType[ParamIndex] == (int)PanelControlType.FHTargetType.FAwaySetTemperature ||
                           CsConst.ArayFHPanelControlTargetType[ParamIndex] == (int)PanelControlType.FHTargetType.FCurrentTemperature ||
                           CsConst.ArayFHPanelControlTargetType[ParamIndex] == (int)PanelControlType.FHTargetType.FAutoSetTemperature)
                        {
                            // Floor heating temperatures show the stored number as is, and N/A
                            // stays when there is no entry.
                            if (BindFunctionInTargetTemplateTmp.ChooseBitParam1 != null && BindFunctionInTargetTemplateTmp.ChooseBitParam1.Count > ParamIndex)
                            {
                                value = BindFunctionInTargetTemplateTmp.ChooseBitParam1[ParamIndex].ToString();
                            }
                        }
                    }
                    else if (function is GateWayCommon.sceneObj)
                    {
                        // Scene objects fill strChannel with the scene number, which the override
                        // at the end of this block turns into the channel. The value is a language
                        // label plus the scene's group.
                        strChannel = (function as GateWayCommon.sceneObj).SceneNo.ToString();
                        value = ControlCommonCscont.myLanguageList[1458].CurrentDisplay + ":" + (function as GateWayCommon.sceneObj).group.ToString();
                    }
                    else if (function is LightSceneClass)
                    {
                        // Light scenes show a label plus the zone ID, and keep the loop ID as
                        // channel.
                        value = ControlCommonCscont.myLanguageList[1458].CurrentDisplay + ":" + (function as LightSceneClass).ZoneID.ToString();
                    }
                    else if (function is MusicBasicFunction)
                    {
                        // Music rows pick the control kind from
                        // ArayMusicControlTargetType[ParamIndex]. Each kind sets its own function
                        // name and maps ChooseBitParam1 codes to fixed language texts: 1 to 4 for
                        // play mode, EQ mode and EQ1, 1 to 6 for audio mode, and 1 to 3 for EQ2. A
                        // code outside those ranges, or an index past the list's end, leaves N/A.
                        if (CsConst.ArayMusicControlTargetType[ParamIndex] == Convert.ToByte(CommonEnum.InvalidFunctionAndTargetAddDefine.PlayMode))
                        {
                            functionname = ControlCommonCscont.myLanguageList[1596].CurrentDisplay;
                            if (BindFunctionInTargetTemplateTmp.ChooseBitParam1.Count > ParamIndex && BindFunctionInTargetTemplateTmp.ChooseBitParam1[ParamIndex] == 1)
                            {
                                value = ControlCommonCscont.myLanguageList[1604].CurrentDisplay;
                            }
                            else if (BindFunctionInTargetTemplateTmp.ChooseBitParam1.Count > ParamIndex && BindFunctionInTargetTemplateTmp.ChooseBitParam1[ParamIndex] == 2)
                            {
                                value = ControlCommonCscont.myLanguageList[1605].CurrentDisplay;
                            }
                            else if (BindFunctionInTargetTemplateTmp.ChooseBitParam1.Count > ParamIndex && BindFunctionInTargetTemplateTmp.ChooseBitParam1[ParamIndex] == 3)
                            {
                                value = ControlCommonCscont.myLanguageList[1606].CurrentDisplay;
                            }
                            else if (BindFunctionInTargetTemplateTmp.ChooseBitParam1.Count > ParamIndex && BindFunctionInTargetTemplateTmp.ChooseBitParam1[ParamIndex] == 4)
                            {
                                value = ControlCommonCscont.myLanguageList[1607].CurrentDisplay;
                            }
                        }
                        else if (CsConst.ArayMusicControlTargetType[ParamIndex] == Convert.ToByte(CommonEnum.InvalidFunctionAndTargetAddDefine.EQMode))
                        {
                            functionname = ControlCommonCscont.myLanguageList[1597].CurrentDisplay;
                            if (BindFunctionInTargetTemplateTmp.ChooseBitParam1.Count > ParamIndex && BindFunctionInTargetTemplateTmp.ChooseBitParam1[ParamIndex] == 1)
                            {
                                value = ControlCommonCscont.myLanguageList[1608].CurrentDisplay;
                            }
                            else if (BindFunctionInTargetTemplateTmp.ChooseBitParam1.Count > ParamIndex && BindFunctionInTargetTemplateTmp.ChooseBitParam1[ParamIndex] == 2)
                            {
                                value = ControlCommonCscont.myLanguageList[1609].CurrentDisplay;
                            }
                            else if (BindFunctionInTargetTemplateTmp.ChooseBitParam1.Count > ParamIndex && BindFunctionInTargetTemplateTmp.ChooseBitParam1[ParamIndex] == 3)
                            {
                                value = ControlCommonCscont.myLanguageList[1610].CurrentDisplay;
                            }
                            else if (BindFunctionInTargetTemplateTmp.ChooseBitParam1.Count > ParamIndex && BindFunctionInTargetTemplateTmp.ChooseBitParam1[ParamIndex] == 4)
                            {
                                value = ControlCommonCscont.myLanguageList[1611].CurrentDisplay;
                            }
                        }
                        else if (CsConst.ArayMusicControlTargetType[ParamIndex] == Convert.ToByte(CommonEnum.InvalidFunctionAndTargetAddDefine.AudioMode))
                        {
                            functionname = ControlCommonCscont.myLanguageList[1598].CurrentDisplay;
                            if (BindFunctionInTargetTemplateTmp.ChooseBitParam1.Count > ParamIndex && BindFunctionInTargetTemplateTmp.ChooseBitParam1[ParamIndex] == 1)
                            {
                                value = ControlCommonCscont.myLanguageList[1612].CurrentDisplay;
                            }
                            else if (BindFunctionInTargetTemplateTmp.ChooseBitParam1.Count > ParamIndex && BindFunctionInTargetTemplateTmp.ChooseBitParam1[ParamIndex] == 2)
                            {
                                value = ControlCommonCscont.myLanguageList[1613].CurrentDisplay;
                            }
                            else if (BindFunctionInTargetTemplateTmp.ChooseBitParam1.Count > ParamIndex && BindFunctionInTargetTemplateTmp.ChooseBitParam1[ParamIndex] == 3)
                            {
                                value = ControlCommonCscont.myLanguageList[1614].CurrentDisplay;
                                // Audio mode codes 3 and 6 also show the raw ChooseBitParam2 entry
                                // as the third value, when it exists.
                                if (BindFunctionInTargetTemplateTmp.ChooseBitParam2.Count > ParamIndex)
                                    thirdvalue = BindFunctionInTargetTemplateTmp.ChooseBitParam2[ParamIndex].ToString();
                            }
                            else if (BindFunctionInTargetTemplateTmp.ChooseBitParam1.Count > ParamIndex && BindFunctionInTargetTemplateTmp.ChooseBitParam1[ParamIndex] == 4)
                            {
                                value = ControlCommonCscont.myLanguageList[1615].CurrentDisplay;
                            }
                            else if (BindFunctionInTargetTemplateTmp.ChooseBitParam1.Count > ParamIndex && BindFunctionInTargetTemplateTmp.ChooseBitParam1[ParamIndex] == 5)
                            {
                                value = ControlCommonCscont.myLanguageList[1616].CurrentDisplay;
                            }
                            else if (BindFunctionInTargetTemplateTmp.ChooseBitParam1.Count > ParamIndex && BindFunctionInTargetTemplateTmp.ChooseBitParam1[ParamIndex] == 6)
                            {
                                value = ControlCommonCscont.myLanguageList[1617].CurrentDisplay;
                                if (BindFunctionInTargetTemplateTmp.ChooseBitParam2.Count > ParamIndex)
                                    thirdvalue = BindFunctionInTargetTemplateTmp.ChooseBitParam2[ParamIndex].ToString();
                            }
                        }
                        else if (CsConst.ArayMusicControlTargetType[ParamIndex] == Convert.ToByte(CommonEnum.InvalidFunctionAndTargetAddDefine.EQ1))
                        {
                            // EQ1 maps codes 1 to 4 to its four texts and leaves the third value
                            // at N/A.
                            functionname = ControlCommonCscont.myLanguageList[1599].CurrentDisplay;
                            if (BindFunctionInTargetTemplateTmp.ChooseBitParam1.Count > ParamIndex && BindFunctionInTargetTemplateTmp.ChooseBitParam1[ParamIndex] == 1)
                            {
                                value = ControlCommonCscont.myLanguageList[1618].CurrentDisplay;
                            }
                            else if (BindFunctionInTargetTemplateTmp.ChooseBitParam1.Count > ParamIndex && BindFunctionInTargetTemplateTmp.ChooseBitParam1[ParamIndex] == 2)
                            {
                                value = ControlCommonCscont.myLanguageList[1619].CurrentDisplay;
                            }
                            else if (BindFunctionInTargetTemplateTmp.ChooseBitParam1.Count > ParamIndex && BindFunctionInTargetTemplateTmp.ChooseBitParam1[ParamIndex] == 3)
                            {
                                value = ControlCommonCscont.myLanguageList[1620].CurrentDisplay;
                            }
                            else if (BindFunctionInTargetTemplateTmp.ChooseBitParam1.Count > ParamIndex && BindFunctionInTargetTemplateTmp.ChooseBitParam1[ParamIndex] == 4)
                            {
                                value = ControlCommonCscont.myLanguageList[1621].CurrentDisplay;
                            }
                        }
                        else if (CsConst.ArayMusicControlTargetType[ParamIndex] == Convert.ToByte(CommonEnum.InvalidFunctionAndTargetAddDefine.EQ2))
                        {
                            // EQ2 maps codes 1 to 3 to texts; its third value is set separately
                            // below.
                            functionname = ControlCommonCscont.myLanguageList[1600].CurrentDisplay;
                            if (BindFunctionInTargetTemplateTmp.ChooseBitParam1.Count > ParamIndex && BindFunctionInTargetTemplateTmp.ChooseBitParam1[ParamIndex] == 1)
                            {
                                value = ControlCommonCscont.myLanguageList[1622].CurrentDisplay;
                            }
                            else if (BindFunctionInTargetTemplateTmp.ChooseBitParam1.Count > ParamIndex && BindFunctionInTargetTemplateTmp.ChooseBitParam1[ParamIndex] == 2)
                            {
                                value = ControlCommonCscont.myLanguageList[1623].CurrentDisplay;
                            }
                            else if (BindFunctionInTargetTemplateTmp.ChooseBitParam1.Count > ParamIndex && BindFunctionInTargetTemplateTmp.ChooseBitParam1[ParamIndex] == 3)
                            {
                                value = ControlCommonCscont.myLanguageList[1624].CurrentDisplay;
                            }

                            // When ChooseBitParam2 equals X1 or X2, the third value is the
                            // matching language text. Otherwise it is set only when
                            // ChooseBitParam1 holds code 1, as a label plus 79 minus the stored
                            // number. A stored 70 shows 9, and 79 shows 0.
                            if (BindFunctionInTargetTemplateTmp.ChooseBitParam2.Count > ParamIndex)
                            {
                                if (BindFunctionInTargetTemplateTmp.ChooseBitParam2[ParamIndex] == (int)CommonEnum.InvalidFunctionAndTargetAddDefine.X1)
                                {
                                    thirdvalue = ControlCommonCscont.myLanguageList[1625].CurrentDisplay;
                                }
                                else if (BindFunctionInTargetTemplateTmp.ChooseBitParam2[ParamIndex] == (int)CommonEnum.InvalidFunctionAndTargetAddDefine.X2)
                                {
                                    thirdvalue = ControlCommonCscont.myLanguageList[1626].CurrentDisplay;
                                }
                                else
                                {
                                    if (BindFunctionInTargetTemplateTmp.ChooseBitParam1.Count > ParamIndex && BindFunctionInTargetTemplateTmp.ChooseBitParam1[ParamIndex] == 1)
                                    {
                                        thirdvalue = ControlCommonCscont.myLanguageList[1082].CurrentDisplay + ":" + (79 - BindFunctionInTargetTemplateTmp.ChooseBitParam2[ParamIndex]).ToString();
                                    }
                                }
                            }
                        }
                        else if (CsConst.ArayMusicControlTargetType[ParamIndex] == Convert.ToByte(CommonEnum.InvalidFunctionAndTargetAddDefine.Loudness))
                        {
                            // Loudness shows both stored numbers as raw text, value from
                            // ChooseBitParam1 and third value from ChooseBitParam2.
                            functionname = ControlCommonCscont.myLanguageList[1601].CurrentDisplay;
                            value = BindFunctionInTargetTemplateTmp.ChooseBitParam1[ParamIndex].ToString();
                            if (BindFunctionInTargetTemplateTmp.ChooseBitParam2.Count > ParamIndex)
                                thirdvalue = BindFunctionInTargetTemplateTmp.ChooseBitParam2[ParamIndex].ToString();
                        }
                        else if (CsConst.ArayMusicControlTargetType[ParamIndex] == Convert.ToByte(CommonEnum.InvalidFunctionAndTargetAddDefine.No) ||
                            CsConst.ArayMusicControlTargetType[ParamIndex] == Convert.ToByte(CommonEnum.InvalidFunctionAndTargetAddDefine.PlayNumber))
                        {
                            // Track number and play number share one layout and differ only in the
                            // function name.
                            if (CsConst.ArayMusicControlTargetType[ParamIndex] == Convert.ToByte(CommonEnum.InvalidFunctionAndTargetAddDefine.No))
                                functionname = ControlCommonCscont.myLanguageList[1602].CurrentDisplay;
                            else
                                functionname = ControlCommonCscont.myLanguageList[1603].CurrentDisplay;
                            if (BindFunctionInTargetTemplateTmp.ChooseBitParam1.Count > ParamIndex)
                            {
                                // Codes are decoded by range. Exactly 0x40 shows a fixed text.
                                // 0x41 to 0x70 show SD: with the code minus 0x40, and 0x81 to 0xB0
                                // show FTP: with the code minus 0x80. For example, 0x45 gives SD:5
                                // and 0x85 gives FTP:5, while 0x71 or 0x80 leave N/A.
                                if (BindFunctionInTargetTemplateTmp.ChooseBitParam1[ParamIndex] == 0x40)
                                    value = ControlCommonCscont.myLanguageList[1627].CurrentDisplay;
                                else if (0x41 <= BindFunctionInTargetTemplateTmp.ChooseBitParam1[ParamIndex] && BindFunctionInTargetTemplateTmp.ChooseBitParam1[ParamIndex] <= 0x70)
                                    value = "SD:" + (BindFunctionInTargetTemplateTmp.ChooseBitParam1[ParamIndex] - 0x40).ToString();
                                else if (0x81 <= BindFunctionInTargetTemplateTmp.ChooseBitParam1[ParamIndex] && BindFunctionInTargetTemplateTmp.ChooseBitParam1[ParamIndex] <= 0xB0)
                                    value = "FTP:" + (BindFunctionInTargetTemplateTmp.ChooseBitParam1[ParamIndex] - 0x80).ToString();
                            }

                            // The third value is the raw ChooseBitParam2 entry, when present.
                            if (BindFunctionInTargetTemplateTmp.ChooseBitParam2.Count > ParamIndex)
                                thirdvalue = BindFunctionInTargetTemplateTmp.ChooseBitParam2[ParamIndex].ToString();
                        }
                    }

                    // A non-empty strChannel replaces the computed channel. Each call in
                    // LoadTemplateItemList passes an empty one, so in that path only the scene
                    // branch sets it.
                    if (strChannel != "")
                    {
                        channel = strChannel;
                    }
                }
            }

            // The OFF resource image goes into the action cell when the row qualifies below.
            Image delImage = Properties.Resources.OFF;
            // Cells in column order are: the binding, true, the 1-based row number taken before
            // this row is added, the remark, and the region or N/A. Next come the device label,
            // where subnet 1 device 12 remark Hall gives 1-12(Hall), then ParamIndex as text,
            // false and the function name. Last are subnet, device ID, channel, value and third
            // value; the action cell and four object cells follow.
            List<object> ListObject = new List<object>() {BindFunctionInTargetTemplateTmp, true, TargetTemplateFunctionList.RowCount + 1, strRemark,
             function==null?"N/A":function.strRegion,tmp.SubnetID+"-"+tmp.DeviceID+"("+tmp.Remark+")",ParamIndex.ToString(),false,functionname,tmp.SubnetID.ToString(),tmp.DeviceID.ToString(),
            channel,value,thirdvalue};

            // Read positively, the image is used only when the device's add type is not
            // Add_NotSingleChannel and the binding is none of PM25Calibrate, PM10Calibrate,
            // Dry_Node, Alarm, PM25Alarm or PM10Alarm. Every other row gets the text N/A in that
            // cell.
            if(!(tmp.DeviceAddType != CommonEnum.DeviceAddType.Add_NotSingleChannel && 
                (int)BindFunctionInTargetTemplateTmp.AdvanceGatewaySensorEnumTmp != (int)PanelControlType.AdvanceGatewaySensorType.PM25Calibrate &&
                (int)BindFunctionInTargetTemplateTmp.AdvanceGatewaySensorEnumTmp != (int)PanelControlType.AdvanceGatewaySensorType.PM10Calibrate &&
                (int)BindFunctionInTargetTemplateTmp.AdvanceGatewaySensorEnumTmp != (int)PanelControlType.AdvanceGatewaySensorType.Dry_Node&&
                BindFunctionInTargetTemplateTmp.PanelControEnumTmp != CommonEnum.InvalidFunctionAndTargetAddDefine.Alarm&&
                BindFunctionInTargetTemplateTmp.PanelControEnumTmp != CommonEnum.InvalidFunctionAndTargetAddDefine.PM25Alarm) || 
                BindFunctionInTargetTemplateTmp.PanelControEnumTmp== CommonEnum.InvalidFunctionAndTargetAddDefine.PM10Alarm)
                ListObject.Add("N/A");
            else
                ListObject.Add(delImage);
                
            // The function, device, project and panel enum are stored as the last cells, so the
            // row carries the objects it was built from. A null function is stored as null.
            ListObject.Add(function);
            ListObject.Add(tmp);
            ListObject.Add(CurrentSelectProject);
            ListObject.Add(BindFunctionInTargetTemplateTmp.PanelControEnumTmp);
            // Rows.Add with an object array fills cells in column order, so the count and order
            // built above must match the grid's columns.
            TargetTemplateFunctionList.Rows.Add(ListObject.ToArray());

            // Both flags are lowered only after the row is in the grid.
            TargetTemplateFunctionList.isAddDevice = false;
            isLoad = false;
        }

    }
}
