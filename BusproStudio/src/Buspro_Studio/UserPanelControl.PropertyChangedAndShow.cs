/*
 * Records which settings the user has edited and refreshes whichever configuration tab is open.
 * The property-changed handler receives an edited property name along with the panel object, a
 * per-function object and a nested property object. It sets the matching boolean isSave flag on
 * the panel model (PanelBasicTmp), on a button, channel or page object, or on a sensor or target
 * object. ShowInfo reads the selected tab of tabConfig and either calls the matching show routine,
 * forwards to child controls, or, for the sleep group tab, rebuilds a 32-entry checklist from
 * bytes stored on PanelBasicTmp. Both methods share PanelBasicTmp. The handler also reads
 * CurrentSelectedPage to decide when to repaint the preview, and ShowInfo sets isLoad while it
 * repopulates the checklist.
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.Linq;
using System.Windows.Forms;


namespace Buspro_Studio
{
    public partial class UserPanelControl : CustomUserControl
    {
        /// <summary>
        /// The if/else chain stops at the first branch whose test passes, so branch order decides
        /// the result. Some names are compared exactly and others by Contains, so a name can
        /// satisfy an early substring test before it reaches a later, more specific one. Type tests
        /// on obj, function or property guard the casts that follow; if a name matches but its type
        /// test fails, evaluation moves on to later branches, and if nothing matches, no flag is
        /// set. propertyname must not be null, because the first Contains call would throw on it.
        /// </summary>
        private void PanelBasicTmp_PropertyChanged(object obj, object function, object property, string propertyname)
        {
            // This branch has no type test, so the flag is set for every panel type.
            if (propertyname == "PageEnableList")
            {
                // The flag is written to the PanelBasicTmp field rather than to obj. Several of
                // the following branches check obj's type but also write through PanelBasicTmp.
                PanelBasicTmp.isSavePageEnableList = true;
            }
            else if (propertyname == "BingChuanPanelBrightness" && obj is MatalMultiFunction)
            {
                (PanelBasicTmp as MatalMultiFunction).isSaveBingChuanScreenBrightness = true;
            }
            else if (propertyname == "MoodLight" && obj is MatalMultiFunction)
            {
                (PanelBasicTmp as MatalMultiFunction).MoodLight.isSaveInfo = true;
            }
            else if (propertyname == "DecorativeLightInfo" && obj is MatalMultiFunction)
            {
                // The flag is set only when the panel reports that it has decorative lights.
                // Because this branch has already matched, the edit is otherwise dropped and no
                // later branch is tried.
                if ((PanelBasicTmp as MatalMultiFunction).isHaveDecorativeLight)
                    (PanelBasicTmp as MatalMultiFunction).isSaveDecorativeLightInfo = true;
            }
            else if (propertyname == "KeyIndicatorLightInfo" && obj is MatalMultiFunction)
            {
                // This works like the decorative-light case: the key indicator flag is set only
                // when the panel has key indicator lights.
                if ((PanelBasicTmp as MatalMultiFunction).isHaveKeyIndicatorLight)
                    (PanelBasicTmp as MatalMultiFunction).isSaveKeyIndicatorLight = true;
            }
            else if (propertyname == "StandbySetting" && obj is MatalMultiFunction)
            {
                // On panels that report wake-up control, a standby setting edit marks the wake-up
                // enable value for saving.
                if ((PanelBasicTmp as MatalMultiFunction).isHaveWakeUpControl)
                    (PanelBasicTmp as MatalMultiFunction).isSaveWakeUpControlEnable = true;

                // Panels whose DeviceType is in the XSD list set the same flag even when
                // isHaveWakeUpControl is false, so for them the capability check above does not
                // matter.
                if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionXSDDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                {
                    (PanelBasicTmp as MatalMultiFunction).isSaveWakeUpControlEnable = true;
                }
            }
            else if (propertyname == "myPanelFreshAir_myFreshAirChannel_myFreshAirUVConfig" &&
                    property is PanelAC.SensorInfo)
            {
                (property as PanelAC.SensorInfo).isSavemyFreshAirUVConfig = true;
            }

            else if (propertyname == "PanelPressTime")
            {
                // The press time flag is set on the base panel model for any panel type.
                PanelBasicTmp.isSavePanelPressTime = true;
            }
            else if (propertyname == "AnalogInfoBroadcastsetting")
            {
                // The analog broadcast setting also has no type guard and is set on the base
                // model.
                PanelBasicTmp.isSaveAnalogInfoBroadcastsetting = true;

            }
            else if (propertyname == "UIStyle" && PanelBasicTmp as MatalMultiFunction != null)
            {
                (PanelBasicTmp as MatalMultiFunction).isSaveUIStyle = true;
            }
            else if (propertyname == "DateAndTime" && PanelBasicTmp as MatalMultiFunction != null)
            {
                (PanelBasicTmp as MatalMultiFunction).isSaveTimeAndDate = true;
            }
            else if (propertyname == "HumidityCompensation" && PanelBasicTmp as MatalMultiFunction != null)
            {
                (PanelBasicTmp as MatalMultiFunction).isSaveHumidityCompensation = true;
            }
            else if (propertyname == "VcomValue" && PanelBasicTmp as MatalMultiFunction != null)
            {
                (PanelBasicTmp as MatalMultiFunction).isSaveVcomValue = true;
            }
            else if (propertyname == "IRSensorSensitivityEnable" && PanelBasicTmp as MatalMultiFunction != null)
            {
                (PanelBasicTmp as MatalMultiFunction).isSaveIRSensorSensitivityEnable = true;
            }
            else if (propertyname == "IRSensorSensitivity" && PanelBasicTmp as MatalMultiFunction != null)
            {
                (PanelBasicTmp as MatalMultiFunction).isSaveIRSensorSensitivity = true;
            }
            else if ((propertyname == "MyButtonList_FunctionEnable" ||
                       propertyname == "MyButtonList_Mode" ||
                       propertyname == "MyButtonList_Mutex") &&
                       PanelBasicTmp as MatalMultiFunction != null &&
                       function is ButtonBasic)
            {
                (function as ButtonBasic).isSaveChannelPropertie = true;
            }
            else if ((propertyname == "MyButtonList_IconType") &&
                       PanelBasicTmp as MatalMultiFunction != null &&
                       function is ButtonBasic)
            {
                (function as ButtonBasic).isSaveMetalPanleIconType = true;
            }
            else if (propertyname == "BroadcastTemperature")
            {
                (PanelBasicTmp).isSaveBroadcastTemperature = true;
            }
            else if (propertyname == "BroadcastHumidity")
            {
                (PanelBasicTmp).isSaveBroadcastHumidity = true;
            }
            else if (propertyname == "BackChannellightDelayInfo" || propertyname == "MetalPanelStandbyDelayTime")
            {
                // A standby delay edit on a metal multi-function panel also sets its own standby
                // delay flag.
                if (propertyname == "MetalPanelStandbyDelayTime" && PanelBasicTmp as MatalMultiFunction != null)
                {
                    (PanelBasicTmp as MatalMultiFunction).isSaveMetalPanelStandbyDelayTime = true;
                }
                // This is reached for both names, so editing MetalPanelStandbyDelayTime also marks
                // the backlight delay info for saving.
                PanelBasicTmp.isSaveBackChannellightDelayInfo = true;
            }

            else if (propertyname == "SensitivityList")
            {
                (PanelBasicTmp).isSaveSensitivity = true;
            }
            else if (propertyname == "TemperatureDisplayUnitType")
            {
                (PanelBasicTmp).isSaveTemperatureDisplayUnitType = true;
            }
            else if (propertyname == "TemperatureControlType")
            {
                (PanelBasicTmp).isSaveTemperatureControlType = true;
            }
            else if (propertyname == "TimeAndDateFormat")
            {
                (PanelBasicTmp).isSaveTimeAndDate = true;
            }
            else if (propertyname == "ShortcutScene" && PanelBasicTmp as MatalMultiFunction != null)
            {
                (PanelBasicTmp as MatalMultiFunction).isSaveShortcutScene = true;
            }
            else if (propertyname == "ShortCutPage" && PanelBasicTmp as MatalMultiFunction != null)
            {
                (PanelBasicTmp as MatalMultiFunction).isSaveShortcutPage = true;
            }
            else if (propertyname == "ShortcutLink")
            {
                (PanelBasicTmp).isSaveShortcutLink = true;
            }
            else if (propertyname == "FZLanguageChoose")
            {
                (PanelBasicTmp).isSaveFZLanguageChoose = true;
            }
            else if (propertyname.Contains("ButtonColorInfoList") && function is ButtonColorInfo)
            {
                (function as ButtonColorInfo).isSaveColor = true;
            }
            else if (propertyname.Contains("FyPanelLocalColor") && function is ButtonColorInfo)
            {
                (function as ButtonColorInfo).isSaveColor = true;
            }
            else if (propertyname == "myPageInfo_PageInfo" && function is EnviroPanel.PageInfo)
            {
                (function as EnviroPanel.PageInfo).isSavePageInfo = true;
            }
            else if (propertyname == "myPageInfo_ButtonTouchSensitivity" && function is EnviroPanel.PageInfo)
            {
                (function as EnviroPanel.PageInfo).isSaveButtonTouchSensitivity = true;
            }
            else if (propertyname == "myPageInfo_ButtonTouchHint" && function is EnviroPanel.PageInfo)
            {
                (function as EnviroPanel.PageInfo).isSaveButtonTouchHint = true;
            }
            else if (propertyname == "myPageInfo_ButtonDisPlayStyle" && function is EnviroPanel.PageInfo)
            {
                (function as EnviroPanel.PageInfo).isSaveButtonDisPlayStyle = true;
            }
            else if (propertyname == "myPageInfo_ButtonCombinationList" && function is EnviroPanel.PageInfo)
            {
                (function as EnviroPanel.PageInfo).isSaveButtonCombinationList = true;
            }
            else if (propertyname == "myPageInfo_ButtonOprateAndDisplayEnable" && function is EnviroPanel.PageInfo)
            {
                (function as EnviroPanel.PageInfo).isSaveButtonOprateAndDisplayEnable = true;
            }
            else if (propertyname == "TimerLight" && obj is EnviroPanel)
            {
                (obj as EnviroPanel).isSaveTimerLight = true;
            }
            else if (propertyname == "PageInfo" && obj is EnviroPanel)
            {
                (obj as EnviroPanel).isSaveMainPage = true;
            }
            else if (propertyname == "TemperatureUnit")
            {
                // The temperature unit flag is set unconditionally on the base panel model.
                PanelBasicTmp.isSaveTemperatureUnit = true;
            }
            else if (propertyname.Contains("MyButtonList_KeyTargets") && property is ControlTargets)
            {
                (property as ControlTargets).isSaveTargets = true;
            }
            else if (propertyname.Contains("MyButtonList_ONICon") && function is ButtonBasic)
            {
                (function as ButtonBasic).isSaveONIcon = true;
                // The preview is redrawn only when the edited button belongs to the page currently
                // shown. For buttons on other pages, only the flag is set.
                if ((function as ButtonBasic).PageID == CurrentSelectedPage)
                {
                    // Invalidate marks the panel view for repainting, so the new ON icon appears
                    // the next time it paints.
                    pnlPanelView.Invalidate();
                }
            }
            else if (propertyname.Contains("MyButtonList_OFFICon") && function is ButtonBasic)
            {
                (function as ButtonBasic).isSaveOFFIcon = true;
                // The OFF icon branch follows the same rule: the preview repaints only for a
                // button on the selected page.
                if ((function as ButtonBasic).PageID == CurrentSelectedPage)
                {
                    // This queues a repaint of the panel view so the changed OFF icon is drawn.
                    pnlPanelView.Invalidate();
                }

            }
            else if (propertyname.Contains("PageCombinationWays_CombinationWay") && function is DLPPanel.PageCombinationWay)
            {
                (function as DLPPanel.PageCombinationWay).isSaveCombinationWay = true;

            }
            else if (propertyname.Contains("MyPanelACList_Name") && function is FunctionBasic)
            {
                (function as FunctionBasic).isSaveName = true;
            }
            else if (propertyname.Contains("myPanelMusic_Name") && function is FunctionBasic)
            {
                (function as FunctionBasic).isSaveName = true;
            }
            else if (propertyname.Contains("myPanelFreshAir_Name") && function is FunctionBasic)
            {
                (function as FunctionBasic).isSaveName = true;
            }
            else if (propertyname.Contains("MyPanelACList_SensorInfo") && function is PanelAC)
            {
                (function as PanelAC).isSaveSensorInfo = true;
            }
            else if (propertyname.Contains("MyPanelACList_TeamperatureRange") && function is PanelAC)
            {
                (function as PanelAC).isSaveTemperatureRange = true;
            }
            else if (propertyname.Contains("MyPanelACList_ModeAndFanSpeedChoose") && function is PanelAC)
            {
                (function as PanelAC).isSaveSpeedAndModeChoose = true;
            }
            else if (propertyname.Contains("MyPanelACList_MetalPanelModeChoose") && function is PanelAC)
            {
                (function as PanelAC).isSaveMode = true;
            }
            else if (propertyname.Contains("MyPanelACList_MetalPanelFanSpeedChoose") && function is PanelAC)
            {
                (function as PanelAC).isSaveFan = true;
            }
            else if (propertyname == "TemperatureDisplayUnitType")
            {
                (PanelBasicTmp).isSaveTemperatureDisplayUnitType = true;
            }
            else if (propertyname.Contains("MyPanelACList_myIRAClist") && property is ControlTargets)
            {
                (property as ControlTargets).isSaveTargets = true;
            }
            else if (propertyname.Contains("MyPanelACList_SavePowerAndSwing") && function is PanelAC)
            {
                (function as PanelAC).isSaveEnenergy = true;
                (function as PanelAC).isSavePowerAndSwing = true;
            }
            else if (propertyname.Contains("MyPanelACList_ShowTemperatrueEnable") && function is PanelAC)
            {
                (function as PanelAC).isSaveShowTemperatrueEnable = true;
            }
            else if (propertyname == "MyPanelACList_mySensorInfo" && function is PanelAC && property is PanelAC.SensorInfo)
            {
                (property as PanelAC.SensorInfo).isSaveSensorInfo = true;
                (function as PanelAC).isSaveSensorInfo = true;
            }
            else if (propertyname.Contains("MyPanelACList_HVACInfo") && function is PanelAC)
            {
                (function as PanelAC).isSaveHVACInfo = true;
                // For metal multi-function panels, an HVAC info edit also flags the channel
                // properties, in addition to the HVAC info flag above.
                if (PanelBasicTmp as MatalMultiFunction != null)//金属面板
                {
                    (function as PanelAC).isSaveChannelPropertie  = true;
                }
            }
            else if (propertyname.Contains("MyPanelACList_IRACEnable") && function is PanelAC)
            {
                (function as PanelAC).isSaveIRACEnable = true;
            }
            else if (propertyname.Contains("MyPanelACList_ControlACRunning") && function is PanelAC)
            {
                (function as PanelAC).isSaveControlACRunning = true;
            }
            else if (propertyname.Contains("MyPanelACList_ACStatus") && function is PanelAC)
            {
                (function as PanelAC).isSaveACStatus = true;
            }
            else if (propertyname.Contains("ACSlaveInfoList_") && function is PanelAC.ACSlaveInfo)
            {
                (function as PanelAC.ACSlaveInfo).isSavePanelSlaveList = true;
            }
            else if (propertyname.Contains("MyPanelACList_EnviroACSeting") && function is PanelAC)
            {
                (function as PanelAC).isSaveEnviroACSeting = true;
            }
            else if (propertyname.Contains("MyPanelACList_ACSlaveInfoList") && function is PanelAC)
            {
                (function as PanelAC).isSaveAddtionalACList = true;
            }
            else if (propertyname.Contains("MyPanelACList_ACSynchronousList") && function is PanelAC)
            {
                (function as PanelAC).isSaveSynchronousACList = true;
            }
            else if (propertyname.Contains("myPanleFHList_FHStatus") && function is PanelFH)
            {
                (function as PanelFH).isSaveFHStatus = true;
                (function as PanelFH).isSaveModeTemprature = true;
            }
            else if (propertyname.Contains("myPanleFHList_FHConfig") && function is PanelFH)
            {
                (function as PanelFH).isSaveFHConfig = true;
                // On XSD device types, editing the floor heating configuration also marks the
                // temperature source for saving. Other panels set only isSaveFHConfig.
                if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionXSDDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                {
                    (function as PanelFH).isSaveTemperatureSource  = true;
                }
            }
            else if (propertyname.Contains("myPanleFHList_HeatingType") && function is PanelFH)
            {
                (function as PanelFH).isSaveHeatingType = true;
            }
            else if (propertyname.Contains("myPanleFHList_WorkingMode") && function is PanelFH)
            {
                (function as PanelFH).isSavebytisWorkingMode = true;
            }
            else if (propertyname.Contains("myPanleFHList_WorkSpeed") && function is PanelFH)
            {
                (function as PanelFH).isSaveWorkSpeed = true;
            }
            else if (propertyname.Contains("myPanleFHList_RunningTime") && function is PanelFH)
            {
                (function as PanelFH).isSaveRunningTime = true;
            }
            else if (propertyname.Contains("myPanleFHList_PMW") && function is PanelFH)
            {
                (function as PanelFH).issSavePMW = true;
            }
            else if (propertyname.Contains("myPanleFHList_WorkCycle") && function is PanelFH)
            {
                (function as PanelFH).isSavebytCycle = true;
            }
            else if (propertyname.Contains("myPanleFHList_ModeChoose") && function is PanelFH)
            {
                (function as PanelFH).isSaveMode = true;
            }
            else if (propertyname.Contains("myPanleFHList_FHLimit") && function is PanelFH)
            {
                (function as PanelFH).isSaveLimit = true;
            }
            else if (propertyname.Contains("myPanleFHList_TemperatureSource") && function is PanelFH)
            {
                (function as PanelFH).isSaveTemperatureSource = true;
            }
            else if (propertyname.Contains("myPanleFHList_Name") && function is FunctionBasic)
            {
                (function as FunctionBasic).isSaveName = true;
            }
            else if (propertyname.Contains("myPanleFHList_myRelayChoose") && function is PanelFH)
            {
                (function as PanelFH).isSaveRelayChoose = true;
            }
            else if (propertyname.Contains("myPanleFHList_ShowTemperatrueEnable") && function is PanelFH)
            {
                (function as PanelFH).isSaveShowTemperatrueEnable = true;
            }
            else if (propertyname.Contains("myPanleFHList_myFHChannelChoose") && function is PanelFH)
            {
                (function as PanelFH).isSaveFHChannelChoose = true;
                // The FH channel choice flag is always set here, but the sensor info flag is set
                // only when the nested object is a SensorInfo.
                if (property is PanelAC.SensorInfo )
                (property as PanelAC.SensorInfo).isSaveSensorInfo = true;
            }
            else if (propertyname.Contains("myPanelMusic_MusicBasicInfo") && function is MusicPanel)
            {
                (function as MusicPanel).isSaveMusicBasicInfo = true;
            }
            else if (propertyname.Contains("myPanelMusic_myMusicZoneInfo") && function is MusicPanel && property is PanelAC.SensorInfo)
            {
                (property as PanelAC.SensorInfo).isSaveSensorInfo = true;
                // Sensor IDs up to 12 go to the first zone info block, and higher IDs go to the
                // second. For example, ID 12 sets isSaveMusicZoneInfo1, and ID 13 sets
                // isSaveMusicZoneInfo2.
                if ((property as PanelAC.SensorInfo).ID <= 12)
                    (function as MusicPanel).isSaveMusicZoneInfo1 = true;
                else
                    (function as MusicPanel).isSaveMusicZoneInfo2  = true;


            }
            else if (propertyname.Contains("myPanelMusic_PlaySourceChoose") && function is MusicPanel)
            {
                (function as MusicPanel).isSavePlaySourceChoose = true;
            }
            else if (propertyname.Contains("myPanelMusic_PlayPauseStop") && function is MusicPanel)
            {
                (function as MusicPanel).isSavePauseStop = true;
            }
            else if (propertyname.Contains("myPanelMusic_ChoosePlayer") && function is MusicPanel)
            {
                (function as MusicPanel).isSaveChoosePlayer = true;
            }
            else if (propertyname.Contains("myPanelMusic_KeyTargets") && property is ControlTargets)
            {
                (property as ControlTargets).isSaveTargets = true;
            }
            else if (propertyname.Contains("myPanelFreshAir_myFreshAirChannel") && function is PanelFreshAir &&
                    property is PanelAC.SensorInfo)
            {
                (property as PanelAC.SensorInfo).isSaveSensorInfo = true;
                // The outer test accepts any name containing myPanelFreshAir_myFreshAirChannel.
                // Only names that also contain the _SensorInfo part flag the channel properties.
                // The exact UV config name was already matched near the top of the chain, so it
                // never reaches this branch.
                if (propertyname.Contains("myPanelFreshAir_myFreshAirChannel_SensorInfo") && function is PanelFreshAir)
                {
                    (function as PanelFreshAir).isSaveChannelPropertie = true;
                }
            }
            else if (propertyname.Contains("myPanelFreshAir_DisplayType") && function is PanelFreshAir)
            {
                (function as PanelFreshAir).isSaveDisplayType = true;
            }
            else if (propertyname.Contains("myPanelFreshAir_OxygenConcentration") && function is PanelFreshAir)
            {
                (function as PanelFreshAir).isSaveOxygenConcentrationEnable = true;
            }
            else if (propertyname.Contains("myPanelFreshAir_ChannelCount") && function is PanelFreshAir)
            {
                (function as PanelFreshAir).isSaveChannelCount = true;
            }
            else if (propertyname.Contains("myPanelFreshAir_QuerySetting") && function is PanelFreshAir)
            {
                (function as PanelFreshAir).isSaveQuerySetting = true;
            }
            else if (propertyname.Contains("myPanelFreshAir_UVEnable") && function is PanelFreshAir)
            {
                (function as PanelFreshAir).isSaveUVEnable = true;
            }
            else if (propertyname.Contains("myPanleFHList_UVEnable") && function is PanelFH)
            {
                (function as PanelFH).isSaveUVEnable = true;
            }
            else if (propertyname.Contains("myPanelFreshAir_FunctionEnable") && function is PanelFreshAir)
            {
                (function as PanelFreshAir).isSaveChannelPropertie = true;
            }
            else if (propertyname.Contains("myPanelFreshAir_MetalPanelModeList") && function is PanelFreshAir)
            {
                (function as PanelFreshAir).isSaveMode = true;
            }
            else if (propertyname.Contains("myPanelFreshAir_FanSpeedChoose") && function is PanelFreshAir)
            {
                (function as PanelFreshAir).isSaveFan = true;
            }
            else if (propertyname.Contains("myPanelFreshAir_TemperatrueLimit") && function is PanelFreshAir)
            {
                (function as PanelFreshAir).isSaveLimit = true;
            }
            else if (propertyname == "WirelessBaseProtection")
            {
                // The wireless base protection flag applies to any panel and is stored on the base
                // model.
                PanelBasicTmp.isSaveWirelessBaseProtection = true;
            }
            else if (propertyname == "myBaseTemperatureInfo_SensorInfo" && function is PanelAC.SensorInfo)
            {
                (function as PanelAC.SensorInfo).isSaveSensorInfo = true;
            }
            else if (propertyname == "TouchSensitivity" && PanelBasicTmp as Doorbell != null)
            {
                (PanelBasicTmp as Doorbell).isSaveDoorBellTouchSensitivity = true;
            }
            else if (propertyname == "myHotelLEDIndicatorStatus_myLEDIndicatorTargets_KeyTargets" &&
                       property is ControlTargets)
            {
                (property as ControlTargets).isSaveTargets = true;
            }
            else if (propertyname == "MyButtonList_OFFDelay" && PanelBasicTmp as HotelCardReader != null)
            {
                // For hotel card readers, an OFF delay edit under the button list is recorded on
                // the panel itself, not on the button object.
                PanelBasicTmp.isSaveMechaniSwitchOFFDelay = true;
            }
            else if (propertyname == "FYPanleTempAndHumidityDisplayEnable")
            {
                (PanelBasicTmp).isSaveFYPanleTempAndHumidityDisplayEnable = true;
            }
            else if (propertyname == "FYPanleTempAndHumidityDisplayType")
            {
                (PanelBasicTmp).isSaveFYPanleTempAndHumidityDisplayType = true;
            }
            else if (propertyname == "EnviromentDisplay" && PanelBasicTmp as MatalMultiFunction != null)
            {
                (PanelBasicTmp as MatalMultiFunction).isSaveEnviromentDisplay = true;
            }
            else if (propertyname == "EnviromentTarget" && PanelBasicTmp as MatalMultiFunction != null)
            {
                (PanelBasicTmp as MatalMultiFunction).isSaveEnviromentTarget = true;
            }
            else if (propertyname == "ScreenHorizontalAndVertical" && PanelBasicTmp as MatalMultiFunction != null)
            {
                (PanelBasicTmp as MatalMultiFunction).isSaveScreenHorizontalAndVertical = true;
            }

            else if (propertyname == "HKVersionPanelStyle" && PanelBasicTmp as EnviroPanel != null)
            {
                (PanelBasicTmp as EnviroPanel).isSaveHKVersionPanelStyle = true;
                // BeginInvoke queues the repaint on the thread that owns pnlPanelView1 and returns
                // without waiting. It needs the control's handle to exist and throws
                // InvalidOperationException otherwise. This branch repaints pnlPanelView1, whereas
                // the icon branches repaint pnlPanelView.
                this.pnlPanelView1.BeginInvoke(new Action(() => { this.pnlPanelView1.Invalidate(); }));
            }
            else if (propertyname == "myPassWordInfoList" && function is MatalMultiFunction.PassWordInfo)
            {
                (function as MatalMultiFunction.PassWordInfo).isSavePassWordInfo = true;
            }
            else if (propertyname == "HumiditySourceInfo")
            {
                (PanelBasicTmp as DLPPanel).isSaveHumiditySource = true;
            }


            else if (propertyname == "FYOLEDCustomButton")
            {
                (PanelBasicTmp as DLPPanel).isSaveFYOLEDCustomButton = true;
            }

            else if (propertyname == "myPanelFreshAir_myAirSensor_SensorInfo" &&
                    property != null &&
                    property is PanelAC.SensorInfo)
            {
                (property as PanelAC.SensorInfo).isSaveSensorInfo = true;
            }

            else if (propertyname.Contains("ACDefaultSetting") && function != null && function is PanelAC)
            {
                (function as PanelAC).isSaveACDefaultSetting = true;
            }
        }

        /// <summary>
        /// Refreshes only the tab that is currently selected. Other tabs keep their old contents
        /// until this is called again while they are showing.
        /// </summary>
        public void ShowInfo()
        {
            // Any exception raised while filling a tab is caught below and written only to debug
            // output. A failure can therefore leave the tab partly updated with no message to the
            // user.
            try
            {
                // Tabs are identified by reference comparison with the tab page fields, and the
                // first match wins.
                if (tabConfig.SelectedTab == tabBasic)
                {
                    // The basic tab is filled first, and only afterwards is the layout adjusted
                    // for certain device types.
                    ShowBasicInfo();
                    // Only FangYue 2.1 version panels and XSD metal multi-function panels need the
                    // extra layout pass. Every other device type keeps the layout that
                    // ShowBasicInfo leaves.
                    if (NormalPanelDeviceTypeList.PanelFangYue21VersionDeviceTypeList.Contains(PanelBasicTmp.DeviceType) ||
                       MatalMultiFunctionDeviceTypeList.MatalMutiFunctionXSDDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                    {
                        // Control widths are set before their top positions in this layout pass.
                        SetOtherControlsWidth();
                        // Top positions are applied after the widths have been set.
                        SetOtherControlsTop();
                    }

                }

                else if (tabConfig.SelectedTab == tabButton)
                {
                    // The button tab delegates all of its display work to ShowButtonInfo.
                    ShowButtonInfo();
                }

                else if (tabConfig.SelectedTab == tabBase)
                {
                    // Each of the three child views on the base tab is optional. A null child is
                    // skipped, and the remaining ones still refresh.
                    if (UserPanleBaseTypeTmp != null)
                        UserPanleBaseTypeTmp.ShowInfo();

                    // The relay grid refreshes its channel rows only when it has been created.
                    if (RelayDataGridViewTmp != null)
                        RelayDataGridViewTmp.ShowChannelInfo();

                    // The dimmer grid is refreshed the same way, after the base type and relay
                    // views.
                    if (DimmerDataGirdViewTmp != null)
                        DimmerDataGirdViewTmp.ShowChannelInfo();
                }
                else if (tabConfig.SelectedTab == tabDoorBellLed)
                {
                    // Nothing on the doorbell LED tab is refreshed when the LED control has not
                    // been created.
                    if (userDryContactLEDControlTmp != null)
                    {
                        // The LED control shows its own info first, because the target lookup
                        // below reads its indicator selection and radio buttons.
                        userDryContactLEDControlTmp.ShowInfo();
                        //读取门铃带动的LED端口引出的目标
                        if (pnlLedTargets.Visible)
                        {
                            // LoopIDs start at 1, while the combo box index starts at 0, so index
                            // 0 selects loop 1. If no target has that LoopID, FirstOrDefault
                            // yields null, and null is what gets passed on. The cast to Doorbell
                            // assumes the panel on this tab is a doorbell.
                            ButtonBasic TargetLED =
                                    (PanelBasicTmp as Doorbell).myHotelLEDIndicatorStatus.myLEDIndicatorTargets.Where(p => p.LoopID == userDryContactLEDControlTmp.cbIndicator.SelectedIndex + 1)
                                                                        .FirstOrDefault();
                            // The trigger type defaults to 0 and becomes 1 only when the OFF radio
                            // button is checked.
                            byte triggerType = 0;
                            // Any state other than OFF checked leaves the trigger type at 0.
                            if (userDryContactLEDControlTmp.rbOFF.Checked)
                                triggerType = 1;

                            // The selected target must be assigned before the show call, because
                            // that call works from ButtonBasicTmp.
                            DryContactLEDTargets.ButtonBasicTmp = TargetLED;
                            // The target list is shown for the chosen LED loop and trigger type.
                            DryContactLEDTargets.ShowDoorbellLedAddtionTarget(triggerType);
                        }
                    }
                }
                else if (tabConfig.SelectedTab == tabSleepGroup)
                {
                    // isLoad stays true for the whole sleep group rebuild and is cleared only
                    // after chbAll's handler has run below.
                    isLoad = true;
                    // Temp holds the 32-bit sleep group mask assembled from four list entries.
                    long Temp;
                    // A list with fewer than five entries is treated as unusable. Lists with five
                    // or more entries are used as they are, and any extra entries are left
                    // untouched.
                    if (PanelBasicTmp.SleepGroupList.Count < 5)
                    {
                        // Any partial data is discarded and replaced with five zeros in the model
                        // itself, so after this the panel has no groups selected and "all" is off.
                        PanelBasicTmp.SleepGroupList.Clear();
                        // This adds five zero entries: one for the "all" flag and four for the
                        // bytes of the mask.
                        for (byte i = 0; i < 5; i++)
                            PanelBasicTmp.SleepGroupList.Add(0);
                    }
                    // Entry 0 is the "all" flag, and only the value 1 checks the box. Any other
                    // value leaves it unchecked.
                    chbAll.Checked = PanelBasicTmp.SleepGroupList[0] == 1;

                    // Entries 1 to 4 form a little-endian mask, where entry 1 is the low byte. For
                    // example, entries 1 to 4 of 0x05, 0, 0, 0x80 give 0x80000005, which checks
                    // groups 1, 3 and 32. The long casts keep the shifts out of int arithmetic.
                    Temp = PanelBasicTmp.SleepGroupList[1] + ((long)PanelBasicTmp.SleepGroupList[2] << 8) +
                            ((long)PanelBasicTmp.SleepGroupList[3] << 16) + ((long)PanelBasicTmp.SleepGroupList[4] << 24);

                    // Existing items are cleared so that repeated calls rebuild the list instead
                    // of adding a second set of 32 items.
                    chbList.Items.Clear();

                    // Exactly 32 items are always created, one for each bit of the mask, whatever
                    // the stored values are.
                    for (int i = 0; i < 32; i++)
                    {
                        // Bit i decides the checked state of item i+1. With Temp equal to 5, bits
                        // 0 and 2 are set, so items 1 and 3 are checked.
                        if ((Temp & (1 << i)) > 0)
                        {
                            // Each label is language entry 215 followed by the 1-based group
                            // number, for example that text followed by 1 for bit 0.
                            chbList.Items.Add(ControlCommonCscont.myLanguageList[215].CurrentDisplay + (i + 1).ToString(), true);
                        }
                        else
                        {
                            // Unset bits produce the same label as set bits, added unchecked.
                            chbList.Items.Add(ControlCommonCscont.myLanguageList[215].CurrentDisplay + (i + 1).ToString(), false);
                        }
                    }

                    // The handler is called directly, with null event arguments, so chbAll's state
                    // is applied to the freshly built list. It runs while isLoad is still true.
                    chbAll_CheckedChanged(chbAll, null);
                    // isLoad is cleared only when the rebuild finishes normally. An exception
                    // before this line skips it.
                    isLoad = false;
                }
            }
            catch (Exception ex)
            {
                // Only the exception text is written to debug output. The method returns normally,
                // and callers cannot tell that it failed.
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }
        }
    }
}
