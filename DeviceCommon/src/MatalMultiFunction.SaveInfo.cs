/*
 * Sends a settings buffer for this metal multifunction panel through HDLUDP and, only when the
 * send call reports success, clears one per-setting isSave flag chosen from the buffer's target
 * and type bytes. The flag can live on the channel or sub-object passed in as temp, on the panel
 * itself, on an entry of one of its lists, or on a mood light step. A type switch on temp or the
 * large/small type pair chooses the area, and a switch on bytPropertieType chooses the field. A
 * failed send leaves every flag untouched and returns false.
 */
using System.Linq;

namespace DeviceCommon {
    /// <summary>
    /// 多功能金属面板
    /// </summary>
    public partial class MatalMultiFunction : PanelBasic {
        /// <summary>
        /// Hides the PanelBasic version with new, so only calls made through a
        /// MatalMultiFunction-typed reference reach this body. Returns false only when
        /// AddBufToSndList reports failure. Otherwise it returns true even if no case matched and
        /// nothing was cleared. arayTmp must hold at least four bytes, five when isNeedCheckMore is
        /// set.
        /// </summary>
        public new bool SaveInfo(FunctionBasic temp, byte[] arayTmp, byte bytLargeType, byte bytSmallType, byte bytPropertieType, bool isNeedCheckMore = false) {
            // The check-more path passes five leading bytes of arayTmp to the send call instead of
            // four, and ignores temp completely. Only the mood light step flag (0/0/43) can be
            // cleared here.
            if (isNeedCheckMore) {
                // arayTmp is passed by ref, so every read of arayTmp below uses whichever array
                // the call leaves in the variable.
                if (HDLUDP.AddBufToSndList(ref arayTmp, 12036, SubnetID, DeviceID, false, true, false, DeviceIP, this, true, arayTmp[0], arayTmp[1], arayTmp[2], arayTmp[3], arayTmp[4])) {
                    // Any other large/small pair, or any property type other than 43, still counts
                    // as success: no flag changes, but the call on the next step runs and true is
                    // returned.
                    if (bytLargeType == 0 && bytSmallType == 0) {
                        switch (bytPropertieType) {
                            case 43: {
                                // Picks the step whose bytIndex equals arayTmp[4] and searches the
                                // table a second time to set its flag. If no step matches, nothing
                                // is changed. If several match, only the first is cleared.
                                if (MoodLight.MoodLightStepTable.Where(p => p.bytIndex == arayTmp[4]).FirstOrDefault() !=null) {
                                    MoodLight.MoodLightStepTable.Where(p => p.bytIndex == arayTmp[4]).First().isSaveCurrentStep = false;
                                }
                                break;
                            }
                            default:
                        break;
                        }   
                    } 
                    // Runs only after a successful send. On failure the method returns false
                    // before reaching this call.
                    CommonFunction.TimeBetwnNext(50, this);
                } else {
                    // The failure return skips both the flag clearing and the TimeBetwnNext call.
                    return false;
                }
                
            } else {
                // In this path only arayTmp[0] to arayTmp[3] go to the send call.
                if (HDLUDP.AddBufToSndList(ref arayTmp, 12036, SubnetID, DeviceID, false, true, false, DeviceIP, this, true, arayTmp[0], arayTmp[1], arayTmp[2], arayTmp[3])) {
                    // A non-null temp always takes priority over the large/small type bytes, which
                    // are only used when temp is null. A temp of a type not listed below clears
                    // nothing, yet the method still returns true.
                    if (temp != null) {
                        // The is-checks run in a fixed order and the first match wins, so an
                        // object that satisfies more than one check is handled by the earliest
                        // branch. For a LightBasic, type 0 clears the name flag and type 8 clears
                        // the channel property flag.
                        if (temp is LightBasic) {
                            LightBasic buf = (LightBasic)temp;
                            switch (bytPropertieType) {
                                case 0:
                                    buf.isSaveName = false;
                                    break;
                                case 8:
                                    buf.isSaveChannelPropertie = false;
                                    break;
                                default:
                                    break;
                            }
                        } else if (temp is CurtainChannelBasic) {
                            // Curtain channels use 4, not 8, for the channel property flag.
                            CurtainChannelBasic buf = (CurtainChannelBasic)temp;
                            switch (bytPropertieType) {
                                case 0:
                                    buf.isSaveName = false;
                                    break;
                                case 4:
                                    buf.isSaveChannelPropertie = false;
                                    break;
                                default:
                                    break;
                            }
                        } else if (temp is ButtonBasic) {
                            // For buttons, 1 clears the channel property flag and 8 clears the
                            // icon type flag. Both numbers differ from those used for lights.
                            ButtonBasic buf = (ButtonBasic)temp;
                            switch (bytPropertieType) {
                                case 1:
                                    buf.isSaveChannelPropertie = false;
                                    break;
                                case 0:
                                    buf.isSaveName = false;
                                    break;
                                case 8:
                                    buf.isSaveMetalPanleIconType = false;
                                    break;
                                default:
                                    break;
                            }
                        } else if (temp is PanelAC) {
                            // Example: a PanelAC with bytPropertieType 3 gets
                            // isSaveTemperatureRange set to false, and the method returns true.
                            // This switch has no default, so values above 11 fall through with no
                            // change.
                            PanelAC buf = (PanelAC)temp;
                            switch (bytPropertieType) {
                                case 0:
                                    buf.isSaveName = false;
                                    break;
                                case 1:
                                    buf.isSaveMode = false;
                                    break;
                                case 2:
                                    buf.isSaveTemperatureType = false;
                                    break;
                                case 3:
                                    buf.isSaveTemperatureRange = false;
                                    break;
                                case 4:
                                    // Only the first sensor entry is cleared, and an empty list is
                                    // skipped so that index 0 cannot throw.
                                    if (buf.mySensorInfo.Count > 0)
                                        buf.mySensorInfo[0].isSaveSensorInfo = false;
                                    break;
                                case 5:
                                    buf.isSaveSpeedAndModeChoose = false;
                                    break;
                                case 6:
                                    buf.isSaveFan = false;
                                    break;
                                case 7:
                                    buf.isSavePowerAndSwing = false;
                                    break;
                                case 8:
                                    buf.isSaveOperationType = false;
                                    break;
                                case 9:
                                    buf.isSaveEnenergy = false;
                                    break;
                                case 10:
                                    buf.isSaveChannelPropertie = false;
                                    break;
                                case 11:
                                    buf.isSaveShowTemperatrueEnable = false;
                                    break;
                            }

                        } else if (temp is PanelFH) {
                            // Values 2 and 5 have no case for a PanelFH, so they change nothing.
                            PanelFH buf = (PanelFH)temp;
                            switch (bytPropertieType) {
                                case 0:
                                    buf.isSaveName = false;
                                    break;
                                case 1:
                                    buf.isSaveMode = false;
                                    break;
                                case 3:
                                    buf.isSaveLimit = false;
                                    break;
                                case 4:
                                    buf.isSaveTemperatureSource = false;
                                    break;
                                case 6:
                                    buf.isSavebytisWorkingMode = false;
                                    break;
                                case 7:
                                    buf.isSavebytCycle = false;
                                    break;
                                case 8:
                                    buf.issSavePMW = false;
                                    break;
                                case 9:
                                    buf.isSaveWorkSpeed = false;
                                    break;
                                case 10:

                                    // As with the air conditioner sensor, only the first channel
                                    // choose entry is cleared, and only when the list is
                                    // non-empty.
                                    if (buf.myFHChannelChoose.Count > 0) {
                                        buf.myFHChannelChoose[0].isSaveSensorInfo = false;
                                    }
                                    break;
                                case 11:
                                    buf.isSaveHeatingType = false;
                                    break;
                                case 12:
                                    buf.isSaveRunningTime = false;
                                    break;
                                case 13:
                                    buf.isSaveRelayChoose = false;
                                    break;
                                case 14:
                                    buf.isSaveShowTemperatrueEnable = false;
                                    break;
                                case 15:
                                    buf.isSaveModeTemprature = false;
                                    break;
                                case 16:
                                    buf.isSaveUVEnable = false;
                                    break;
                                default:
                                    break;
                            }
                        } else if (temp is MusicPanel) {
                            // Value 1 has no case here, and type 3 touches only the first zone
                            // entry when one exists.
                            MusicPanel buf = (MusicPanel)temp;
                            switch (bytPropertieType) {
                                case 0:
                                    buf.isSaveName = false;
                                    break;
                                case 2:

                                    buf.isSavePlaySourceChoose = false;
                                    break;
                                case 3:
                                    if (buf.myMusicZoneInfo.Count > 0) {
                                        buf.myMusicZoneInfo[0].isSaveSensorInfo = false;
                                    }
                                    break;
                                case 4:
                                    buf.isSavePauseStop = false;
                                    break;
                                case 5:
                                    buf.isSaveChoosePlayer = false;
                                    break;
                                default:
                                    break;
                            }
                        } else if (temp is PanelFreshAir) {
                            // Types 7 and 9 clear the first entry of two different lists, the
                            // fresh air channels and the air sensors. Each is guarded against an
                            // empty list.
                            PanelFreshAir buf = (PanelFreshAir)temp;
                            switch (bytPropertieType) {
                                case 0:
                                    buf.isSaveName = false;
                                    break;
                                case 1:
                                    buf.isSaveMode = false;
                                    break;
                                case 2:
                                    buf.isSaveFan = false;
                                    break;
                                case 4:
                                    buf.isSaveLimit = false;
                                    break;
                                case 7:
                                    if (buf.myFreshAirChannel.Count > 0) {
                                        buf.myFreshAirChannel[0].isSaveSensorInfo = false;
                                    }
                                    break;
                                case 9:
                                    if (buf.myAirSensor.Count > 0) {
                                        buf.myAirSensor[0].isSaveSensorInfo = false;
                                    }
                                    break;
                                case 8:
                                    buf.isSaveDisplayType = false;
                                    break;
                                case 10:
                                    buf.isSaveQuerySetting = false;
                                    break;
                                case 11:
                                    buf.isSaveUVEnable = false;
                                    break;
                                default:
                                    break;
                            }
                        }
                    } else {
                        // With temp null, the pair 0/0 selects flags held on the panel itself. The
                        // pair 5/1 selects the IR sensor flags, and any other pair clears nothing.
                        if (bytLargeType == 0 && bytSmallType == 0) {
                            switch (bytPropertieType) {
                                case 5:
                                isSavePanelBrightness = false;
                                break;
                                case 6:
                                    isSaveTemperatureUnit = false;
                                    break;
                                case 36:
                                    isSaveWakeUpControlEnable = false;
                                    break;
                                case 9:
                                    isSaveDateTimeFormat = false;
                                    break;
                                case 33:
                                    isSaveTemperatureDisplayUnitType = false;
                                    break;
                                case 16:
                                    isSaveMetalPanelStandbyDelayTime = false;
                                    break;
                                case 18:
                                    isSaveUIStyle = false;
                                    break;
                                case 19:
                                    // Case 19 is the only case that copies data back as well as
                                    // clearing a flag. It stores byte 29 of the buffer in
                                    // FZLanguageChoose, so the buffer must hold at least 30 bytes.
                                    // Example: if arayTmp[29] is 2 after the send,
                                    // FZLanguageChoose becomes 2.
                                    FZLanguageChoose = arayTmp[29];
                                    isSaveFZLanguageChoose = false;
                                    break;
                                case 23:
                                    isSaveAnalogInfoBroadcastsetting = false;
                                    break;
                                // Types 7 and 28 share one case and clear the same broadcast
                                // temperature flag.
                                case 7:
                                case 28:
                                    isSaveBroadcastTemperature = false;
                                    break;
                                case 25:
                                    isSaveHumidityCompensation = false;
                                    break;
                                case 20:
                                    isSavePageEnableList = false;
                                    break;
                                case 22:
                                    isSaveTimeAndDate = false;
                                    break;
                                case 14:
                                    isSaveShortcutScene = false;
                                    break;
                                case 15:
                                    isSaveShortcutPage = false;
                                    break;
                                case 21:
                                    isSaveEnviromentDisplay = false;
                                    break;
                                case 26:
                                    isSaveEnviromentTarget = false;
                                    break;
                                case 27:
                                    // Clears the flag on every password entry whose PassworType is
                                    // 1. Entries of any other type keep their flags.
                                    foreach(PassWordInfo temp1 in myPassWordInfoList) {
                                        if (temp1.PassworType==1)
                                            temp1.isSavePassWordInfo = false;
                                    }
                                    break;
                                case 34:
                                    isSaveScreenHorizontalAndVertical = false;
                                    // Type 34 clears two things at once: the screen orientation
                                    // flag, and the flag on every password entry of PassworType 2.
                                    foreach (PassWordInfo temp1 in myPassWordInfoList) {
                                        if (temp1.PassworType == 2)
                                            temp1.isSavePassWordInfo = false;
                                    }
                                    break;
                                case 29:
                                    isSaveStandbySetting = false;
                                    break;
                                case 39:
                                    isSavePanelLock = false;
                                    break;
                                case 40:
                                    isSaveFuncSelectedHighLight = false;
                                    break;
                                case 41:
                                    isSaveScreenPollingTime = false;
                                    break;
                                case 31:
                                    // Sets isSaveColor to false for each entry obtained by
                                    // enumerating BackChannelLightColor.
                                    BackChannelLightColor.ToList().ForEach(t => t.isSaveColor = false);
                                    break;
                                case 42:
                                    MoodLight.isSaveInfo = false;
                                    break;
                                case 43:
                                // Same lookup as the check-more path: the step whose bytIndex
                                // equals arayTmp[4] is cleared if it exists. Here it is reached
                                // only when temp is null.
                                if (MoodLight.MoodLightStepTable.Where(p => p.bytIndex == arayTmp[4]).FirstOrDefault() != null) {
                                        MoodLight.MoodLightStepTable.Where(p => p.bytIndex == arayTmp[4]).First().isSaveCurrentStep = false;
                                    }   
                                break;
                                default:
                                    break;
                            }
                        } else if (bytLargeType == 5 && bytSmallType == 1) {
                            switch (bytPropertieType) {
                                case 1:
                                    isSaveIRSensorSensitivityEnable = false;
                                    break;
                                case 2:
                                    isSaveIRSensorSensitivity = false;
                                    break;
                                default:
                                    break;
                            }
                        }          
                    }
                    // Called after every successful send, whatever the switches matched, including
                    // when nothing was cleared.
                    CommonFunction.TimeBetwnNext(50, this);
                } else {
                    return false;
                }
            }
            // Reached only after a successful send in either path.
            return true;
        }
    }
}
