/*
 * Turns a device function's key into a display label that depends on the kind of device, and
 * declares plain serializable property classes used as query and response shapes. The lookup in
 * Function reads the device type from the sidObject passed in and the key from the instance. It
 * walks an ordered chain of device-type tests, then that type's chain of key tests. It returns
 * text from static members of CommonUserControl.ControlCommonCscont, a fixed literal, or "N/A".
 * Function can also raise property-change notifications and copy itself through a JSON round trip;
 * most query shapes derive from SignAutograph and carry ids and paging values.
 */
using static DeviceCommon.GateWayCommon;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web;
using static DeviceCommon.UploadProjectInfoToClound;
namespace DeviceCommon
{
    public partial class UploadProjectInfoToClound
    {
        /// <summary>
        /// 设备的功能Function
        /// </summary>
        public partial class Function : INotifyPropertyChanged
        {
            /// <summary>
            /// Raised by NotifyPropertyChanged; each subscriber receives this instance as sender
            /// and the changed member's name in the event arguments.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Raises PropertyChanged with the given name when at least one handler is attached;
            /// with none attached the call does nothing. Being protected virtual, a derived type
            /// may override it to change how notifications go out.
            /// </summary>
            protected virtual void NotifyPropertyChanged(string propertyName)
            {
                // The null test is needed because invoking a field-like event that has no
                // subscribers throws NullReferenceException.
                if (this.PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }

            /// <summary>
            /// Returns the label for this instance's key within the device type named by
            /// sidObj.spk. The type is chosen by the first test in the chain that matches, so order
            /// matters. An spk starting with "ac" always lands in the air-conditioning table.
            /// "av.zk.aiks" reaches its own table only because it neither starts with "music" nor
            /// equals "av.music". Inside a table the first equal key wins, and a key the chosen
            /// table does not list leaves the result at "N/A". sidObj and its spk must be non-null,
            /// since the first test calls StartsWith on spk.
            /// </summary>
            public string GetKetFunctionType(sidObject sidObj)
            {
                // Default kept when no type test or no key test matches; for example spk "ir.tv"
                // with key "mode" returns "N/A".
                string str = "N/A";
                // Prefix test: any spk that begins with "light" is handled as a lighting device,
                // whatever follows the prefix.
                if (sidObj.spk.StartsWith("light"))  //灯具
                {
                    // Six lighting keys each map to their own member; for example key "cct"
                    // returns strCCT. Labels are read from static members on every call, so the
                    // text follows whatever those members hold at that moment.
                    if (key == "on_off")
                    {
                        str = CommonUserControl.ControlCommonCscont.strONOFF;
                    }
                    else if (key == "brightness")
                    {
                        str = CommonUserControl.ControlCommonCscont.strDimming;
                    }
                    else if (key == "cct")
                    {
                        str = CommonUserControl.ControlCommonCscont.strCCT;
                    }
                    else if (key == "rgb")
                    {
                        str = CommonUserControl.ControlCommonCscont.strRGB;
                    }
                    else if (key == "rgbw")
                    {
                        str = CommonUserControl.ControlCommonCscont.strRGBW;
                    }
                    else if (key == "fade_time")
                    {
                        str = CommonUserControl.ControlCommonCscont.strFadeTime;
                    }
                }
                else if (sidObj.spk == "panel.socket" || sidObj.spk == "electrical.socket" || sidObj.spk == "other.series" || sidObj.spk == "other.common" || sidObj.spk == "other.switch.altevo" || sidObj.spk == "other.switch_water.altevo" || sidObj.spk == "other.switch_electric.altevo") //开关/插座
                {
                    // Reached only for the seven exact spk values in the test above, which share
                    // one two-key table. For example "other.common" with "delay" returns strDelay,
                    // and with "percent" it returns "N/A".
                    if (key == "on_off")
                    {
                        str = CommonUserControl.ControlCommonCscont.strONOFF;
                    }
                    else if (key == "delay")
                    {
                        str = CommonUserControl.ControlCommonCscont.strDelay;
                    }
                }
                else if (sidObj.spk == "panel.key")  //场景面板
                {
                    // panel.key devices have just two keys here, and both must match exactly,
                    // including case.
                    if (key == "on_off")
                    {
                        str = CommonUserControl.ControlCommonCscont.strONOFF;
                    }
                    else if (key == "key_event")
                    {
                        str = CommonUserControl.ControlCommonCscont.strKeyEvent;
                    }
                }
                else if (sidObj.spk.StartsWith("curtain"))  //窗帘
                {
                    // Curtain types are matched by prefix; key "angle_direction" returns
                    // strAngle_Dirtion, a separate label from plain "angle".
                    if (key == "on_off")
                    {
                        str = CommonUserControl.ControlCommonCscont.strONOFF;
                    }
                    else if (key == "percent")
                    {
                        str = CommonUserControl.ControlCommonCscont.strPercent;
                    }
                    else if (key == "angle")
                    {
                        str = CommonUserControl.ControlCommonCscont.strAngle;
                    }
                    else if (key == "angle_direction")
                    {
                        str = CommonUserControl.ControlCommonCscont.strAngle_Dirtion;
                    }
                }
                else if (sidObj.spk.StartsWith("ac") || sidObj.spk == "hvac.ac" || sidObj.spk == "acst.ac" || sidObj.spk == "acst.parent" || sidObj.spk == "hvac.cac")  //暖通空调
                {
                    // Largest table. Three keys (co2, tvoc, pm25) return fixed literals rather
                    // than localized members, so those labels stay the same whatever the members
                    // hold.
                    if (key == "on_off")
                    {
                        str = CommonUserControl.ControlCommonCscont.strONOFF;
                    }
                    else if (key == "mode")
                    {
                        str = CommonUserControl.ControlCommonCscont.strMode;
                    }
                    else if (key == "fan")
                    {
                        str = CommonUserControl.ControlCommonCscont.strFanSpeed;
                    }
                    else if (key == "set_temp_step")
                    {
                        // Keys are compared by exact equality, so "set_temp_step" and "set_temp"
                        // never shadow each other, whichever is tested first.
                        str = CommonUserControl.ControlCommonCscont.strTempUpDown;
                    }
                    else if (key == "set_temp")
                    {
                        str = CommonUserControl.ControlCommonCscont.strSetTemp;
                    }
                    else if (key == "swing")
                    {
                        str = CommonUserControl.ControlCommonCscont.strSwing;
                    }
                    else if (key == "energy_saving")
                    {
                        str = CommonUserControl.ControlCommonCscont.strEnergySave;
                    }
                    else if (key == "lock")
                    {
                        str = CommonUserControl.ControlCommonCscont.strLock;
                    }
                    else if (key == "room_temp")
                    {
                        str = CommonUserControl.ControlCommonCscont.strRoomTemp;
                    }
                    else if (key == "room_humidity")
                    {
                        str = CommonUserControl.ControlCommonCscont.strRoomHumidity;
                    }
                    else if (key == "day_electricity")
                    {
                        str = CommonUserControl.ControlCommonCscont.strDay_Power_consumption;
                    }
                    else if (key == "month_electricity")
                    {
                        str = CommonUserControl.ControlCommonCscont.strMonth_Power_consumption;
                    }
                    else if (key == "total_electricity")
                    {
                        str = CommonUserControl.ControlCommonCscont.strTotal_Power_consumption;
                    }
                    else if (key == "active_power")
                    {
                        str = CommonUserControl.ControlCommonCscont.strPower_electricity;
                    }
                    else if (key == "co2")
                    {
                        // Fixed literal text, taken from no localized member.
                        str = "CO2";
                    }
                    else if (key == "tvoc")
                    {
                        str = "TVOC";
                    }
                    else if (key == "pm25")
                    {
                        str = "PM2.5";
                    }
                    else if (key == "scene")
                    {
                        str = CommonUserControl.ControlCommonCscont.strScene;
                    }
                    else if (key == "online")
                    {
                        str = CommonUserControl.ControlCommonCscont.strOnlineStatus;
                    }
                    else if (key == "err_code")
                    {
                        str = CommonUserControl.ControlCommonCscont.strErrorCode;
                    }
                    else if (key == "temperature_type")
                    {
                        str = CommonUserControl.ControlCommonCscont.strTempType;
                    }
                }
                else if (sidObj.spk.StartsWith("floorHeat") || sidObj.spk == "hvac.floorHeat")  //地暖
                {
                    // Matched by a "floorHeat" prefix or the exact "hvac.floorHeat". Its keys
                    // reuse the air-conditioning labels; for example "set_temp_step" returns
                    // strTempUpDown in both tables.
                    if (key == "on_off")
                    {
                        str = CommonUserControl.ControlCommonCscont.strONOFF;
                    }
                    else if (key == "mode")
                    {
                        str = CommonUserControl.ControlCommonCscont.strMode;
                    }
                    else if (key == "set_temp")
                    {
                        str = CommonUserControl.ControlCommonCscont.strSetTemp;
                    }
                    else if (key == "set_temp_step")
                    {
                        str = CommonUserControl.ControlCommonCscont.strTempUpDown;
                    }
                    else if (key == "lock")
                    {
                        str = CommonUserControl.ControlCommonCscont.strLock;
                    }
                    else if (key == "temperature_type")
                    {
                        str = CommonUserControl.ControlCommonCscont.strTempType;
                    }
                    else if (key == "room_temp")
                    {
                        str = CommonUserControl.ControlCommonCscont.strRoomTemp;
                    }
                }
                else if (sidObj.spk.StartsWith("music") || sidObj.spk == "av.music")  //音乐主机
                {
                    // In this table "mode" returns strPlayMode, while the HVAC tables return
                    // strMode for the same key, which is why the device type must be resolved
                    // before the key.
                    if (key == "on_off")
                    {
                        str = CommonUserControl.ControlCommonCscont.strONOFF;
                    }
                    else if (key == "volume")
                    {
                        str = CommonUserControl.ControlCommonCscont.strVolume;
                    }
                    else if (key == "volume_step")
                    {
                        str = CommonUserControl.ControlCommonCscont.strVolumeUpDown;
                    }
                    else if (key == "volume_level_step")
                    {
                        str = CommonUserControl.ControlCommonCscont.strVolumeLevelUpDown;
                    }
                    else if (key == "mode")
                    {
                        str = CommonUserControl.ControlCommonCscont.strPlayMode;
                    }
                    else if (key == "source")
                    {
                        str = CommonUserControl.ControlCommonCscont.strMusicSource;
                    }
                    else if (key == "song_step")
                    {
                        str = CommonUserControl.ControlCommonCscont.strSwitchSong;
                    }
                    else if (key == "song_name")
                    {
                        str = CommonUserControl.ControlCommonCscont.strSongName;
                    }
                    else if (key == "playlist_name")
                    {
                        str = CommonUserControl.ControlCommonCscont.strPlayListName;
                    }
                    else if (key == "url")
                    {
                        // Fixed literal, unaffected by the localized members.
                        str = "URL";
                    }
                    else if (key == "song_time")
                    {
                        str = CommonUserControl.ControlCommonCscont.strSongDuration;
                    }
                    else if (key == "playing_time")
                    {
                        str = CommonUserControl.ControlCommonCscont.strPlayingTime;
                    }
                }
                else if (sidObj.spk.StartsWith("airFresh") || sidObj.spk == "hvac.airFresh" || sidObj.spk == "hvac.airFresh.altevo")  //新风系统
                {
                    // The same key can give different text in different tables. "pm25" gives
                    // "PM25" here but "PM2.5" in the air-conditioning and sensor tables. "energy"
                    // here maps to strEnergySave, the label HVAC gives for "energy_saving".
                    if (key == "on_off")
                    {
                        str = CommonUserControl.ControlCommonCscont.strONOFF;
                    }
                    else if (key == "mode")
                    {
                        str = CommonUserControl.ControlCommonCscont.strMode;
                    }
                    else if (key == "fan")
                    {
                        str = CommonUserControl.ControlCommonCscont.strFanSpeed;
                    }
                    else if (key == "pm25")
                    {
                        str = "PM25";
                    }
                    else if (key == "co2")
                    {
                        str = "CO2";
                    }
                    else if (key == "tvoc")
                    {
                        str = "TVOC";
                    }
                    else if (key == "indoor_temp")
                    {
                        str = CommonUserControl.ControlCommonCscont.strIndoorTemp;
                    }
                    else if (key == "outdoor_temp")
                    {
                        str = CommonUserControl.ControlCommonCscont.strOutdoorTemp;
                    }
                    else if (key == "humidity")
                    {
                        str = CommonUserControl.ControlCommonCscont.strHumidity;
                    }
                    else if (key == "energy")
                    {
                        str = CommonUserControl.ControlCommonCscont.strEnergySave;
                    }
                    else if (key == "filter_remain")
                    {
                        str = CommonUserControl.ControlCommonCscont.strFilterRemain;
                    }
                    else if (key == "filter_timeout")
                    {
                        str = CommonUserControl.ControlCommonCscont.strFilterTimeout;
                    }
                }
                else if (sidObj.spk == "hvac.fan")  //风机Fan
                {
                    // hvac.fan is matched exactly. Its speed key is "fan_speed_percent"; plain
                    // "fan" under this type returns "N/A".
                    if (key == "on_off")
                    {
                        str = CommonUserControl.ControlCommonCscont.strONOFF;
                    }
                    else if (key == "fan_speed_percent")
                    {
                        str = CommonUserControl.ControlCommonCscont.strFanSpeed;
                    }
                }
                else if (sidObj.spk.StartsWith("sensor"))  //各类感应器
                {
                    // Every spk starting with "sensor" enters here, and this flat key list is
                    // tested first for every sensor kind. Several status-like keys (people_status,
                    // status, contact_status, alarm_status) all return strStatus.
                    if (key == "enable")
                    {
                        str = CommonUserControl.ControlCommonCscont.strEnable;
                    }
                    else if (key == "over_turn")
                    {
                        str = CommonUserControl.ControlCommonCscont.strTurnOverStatus;
                    }
                    else if (key == "co2")
                    {
                        str = "CO2";
                    }
                    else if (key == "pm25")
                    {
                        str = "PM2.5";
                    }
                    else if (key == "humidity")
                    {
                        str = CommonUserControl.ControlCommonCscont.strHumidity;
                    }
                    else if (key == "tvoc")
                    {
                        str = "TVOC";
                    }
                    else if (key == "temperature")
                    {
                        str = CommonUserControl.ControlCommonCscont.strTemperatue;
                    }
                    else if (key == "people_status")
                    {
                        str = CommonUserControl.ControlCommonCscont.strStatus;
                    }
                    else if (key == "status")
                    {
                        str = CommonUserControl.ControlCommonCscont.strStatus;
                    }
                    else if (key == "illuminance")
                    {
                        str = CommonUserControl.ControlCommonCscont.strLux;
                    }
                    else if (key == "pm10")
                    {
                        str = "PM10";
                    }
                    else if (key == "temperature_type")
                    {
                        str = CommonUserControl.ControlCommonCscont.strTempType;
                    }
                    else if (key == "contact_status")
                    {
                        str = CommonUserControl.ControlCommonCscont.strStatus;
                    }
                    else if (key == "alarm_status")
                    {
                        str = CommonUserControl.ControlCommonCscont.strStatus;
                    }
                    else if (key == "status")
                    {
                        str = CommonUserControl.ControlCommonCscont.strStatus;
                    }
                    else
                    {
                        // This block runs only when the key matched none of the shared sensor keys
                        // above, and then only the three exact spk values below add further keys.
                        // Any other sensor spk with an unlisted key returns "N/A". For example spk
                        // "sensor.hdl_mmw_pose" with key "sensitivity" returns strSensitivity, and
                        // with "enable" it has already returned strEnable above.
                        if (sidObj.spk == "sensor.hdl_mmw_pose")  //毫米波微波
                        {
                            // Keys "ssid" and "rssi" return "WIFI-" joined to a localized label,
                            // for example "WIFI-" followed by strName.
                            if (key == "enable")
                                str = CommonUserControl.ControlCommonCscont.strEnable;
                            else if (key == "people_status")
                                str = CommonUserControl.ControlCommonCscont.strStatus;
                            else if (key == "people_status")
                                str = CommonUserControl.ControlCommonCscont.strDuration;
                            else if (key == "sensitivity")
                                str = CommonUserControl.ControlCommonCscont.strSensitivity;
                            else if (key == "pcer_enable")
                                str = CommonUserControl.ControlCommonCscont.strPosture_reporting;
                            else if (key == "lux")
                                str = CommonUserControl.ControlCommonCscont.strLux;
                            else if (key == "lux_level")
                                str = CommonUserControl.ControlCommonCscont.strLux_Level;
                            else if (key == "detection_light")
                                str = CommonUserControl.ControlCommonCscont.strDetection_indicator_light;
                            else if (key == "lab_model")
                                str = CommonUserControl.ControlCommonCscont.strLaboratory_Mode;
                            else if (key == "pet_model")
                                str = CommonUserControl.ControlCommonCscont.strAnti_pet_mode;
                            else if (key == "direction")
                                str = CommonUserControl.ControlCommonCscont.strAngle;
                            else if (key == "direction_offset")
                                str = CommonUserControl.ControlCommonCscont.strAngle_offset;
                            else if (key == "ssid")
                                str = "WIFI-" + CommonUserControl.ControlCommonCscont.strName;
                            else if (key == "rssi")
                                str = "WIFI-" + CommonUserControl.ControlCommonCscont.strSignal_strength;
                        }
                        else if (sidObj.spk == "sensor.megahealth.zg") //兆观健康
                        {
                            // sensor.megahealth.zg and sensor.megahealth are both exact
                            // comparisons, so neither takes the other's keys. "count" here and
                            // "people_num" in the next block both return strTargetCount.
                            if (key == "action_state")
                            {
                                str = CommonUserControl.ControlCommonCscont.strActionStatus;
                            }
                            else if (key == "count")
                            {
                                str = CommonUserControl.ControlCommonCscont.strTargetCount;
                            }
                            else if (key == "roll")
                            {
                                str = CommonUserControl.ControlCommonCscont.strTurnOver;
                            }
                        }
                        else if (sidObj.spk == "sensor.megahealth")  //兆观专业版
                        {
                            // For sensor.megahealth, "people_status" is already caught by the
                            // shared list and returns strStatus there. Each of the x, y and z
                            // coordinate keys has its own label.
                            if (key == "people_num")
                            {
                                str = CommonUserControl.ControlCommonCscont.strTargetCount;
                            }
                            else if (key == "target_status")
                            {
                                str = CommonUserControl.ControlCommonCscont.strTargetCurrentStatus;
                            }
                            else if (key == "people_id")
                            {
                                str = CommonUserControl.ControlCommonCscont.strCurrentTargetID;
                            }
                            else if (key == "people_status")
                            {
                                str = CommonUserControl.ControlCommonCscont.strStatus;
                            }
                            else if (key == "x_coordinate")
                            {
                                str = CommonUserControl.ControlCommonCscont.strFallXCoordinate;
                            }
                            else if (key == "y_coordinate")
                            {
                                str = CommonUserControl.ControlCommonCscont.strFallYCoordinate;
                            }
                            else if (key == "z_coordinate")
                            {
                                str = CommonUserControl.ControlCommonCscont.strFallZCoordinate;
                            }
                        }
                    }
                }
                else if (sidObj.spk == "energy.inverter") //逆变器
                {
                    // Exact inverter type: only "on_off" and "work_mode" have labels.
                    if (key == "on_off")
                    {
                        str = CommonUserControl.ControlCommonCscont.strONOFF;
                    }
                    else if (key == "work_mode")
                    {
                        str = CommonUserControl.ControlCommonCscont.strWorkMode;
                    }
                }
                else if (sidObj.spk == "ir.tv")  //红外 电视
                {
                    // ir.tv returns a label for "on_off" only.
                    if (key == "on_off")
                    {
                        str = CommonUserControl.ControlCommonCscont.strONOFF;
                    }
                }
                else if (sidObj.spk == "electrical.breaker" || sidObj.spk == "electrical.breakerP3" || sidObj.spk == "energy.electric_rst") //电流互感器
                {
                    // Three exact types share this table. Whole-device keys use single members;
                    // per-phase keys build a label from a phase letter, as traced below.
                    if (key == "on_off")
                    {
                        str = CommonUserControl.ControlCommonCscont.strONOFF;
                    }
                    else if (key == "delay")
                    {
                        str = CommonUserControl.ControlCommonCscont.strDelay;
                    }
                    else if (key == "run_status")
                    {
                        str = CommonUserControl.ControlCommonCscont.strStatus;
                    }
                    else if (key == "run_status_a")
                    {
                        // Per-phase run status is built as "A ", "B " or "C ", then strPhase, a
                        // dash and strStatus; for example "run_status_b" gives "B " + strPhase +
                        // "-" + strStatus.
                        str = "A " + CommonUserControl.ControlCommonCscont.strPhase + "-" + CommonUserControl.ControlCommonCscont.strStatus;
                    }
                    else if (key == "run_status_b")
                    {
                        str = "B " + CommonUserControl.ControlCommonCscont.strPhase + "-" + CommonUserControl.ControlCommonCscont.strStatus;
                    }
                    else if (key == "run_status_c")
                    {
                        str = "C " + CommonUserControl.ControlCommonCscont.strPhase + "-" + CommonUserControl.ControlCommonCscont.strStatus;
                    }
                    else if (key == "err_code")
                    {
                        str = CommonUserControl.ControlCommonCscont.strErrorCode;
                    }
                    else if (key == "power")
                    {
                        str = CommonUserControl.ControlCommonCscont.strPower;
                    }
                    else if (key == "voltage")
                    {
                        str = CommonUserControl.ControlCommonCscont.strVoltage;
                    }
                    else if (key == "current")
                    {
                        str = CommonUserControl.ControlCommonCscont.strElectric;
                    }
                    else if (key == "temp")
                    {
                        str = CommonUserControl.ControlCommonCscont.strTemperatue;
                    }
                    else if (key == "max_current")
                    {
                        str = CommonUserControl.ControlCommonCscont.strOvercurrent_Value;
                    }
                    else if (key == "max_temp")
                    {
                        str = CommonUserControl.ControlCommonCscont.strOvertemperature_Value;
                    }
                    else if (key == "total_electricity")
                    {
                        str = CommonUserControl.ControlCommonCscont.strTotalElectricity;
                    }
                    else if (key == "power_a")
                    {
                        // Per-phase measurement labels take their middle word from the
                        // CurrentDisplay of entry 2572 in myLanguageList rather than from
                        // strPhase, so that list must hold that position when these keys are asked
                        // for. Example: "current_c" gives "C " + that text + "-" + strElectric.
                        str = "A " + CommonUserControl.ControlCommonCscont.myLanguageList[2572].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.strPower;
                    }
                    else if (key == "voltage_a")
                    {
                        str = "A " + CommonUserControl.ControlCommonCscont.myLanguageList[2572].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.strVoltage;
                    }
                    else if (key == "current_a")
                    {
                        str = "A " + CommonUserControl.ControlCommonCscont.myLanguageList[2572].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.strElectric;
                    }
                    else if (key == "temp_a")
                    {
                        str = "A " + CommonUserControl.ControlCommonCscont.myLanguageList[2572].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.strTemperatue;
                    }
                    else if (key == "power_b")
                    {
                        str = "B " + CommonUserControl.ControlCommonCscont.myLanguageList[2572].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.strPower;
                    }
                    else if (key == "voltage_b")
                    {
                        str = "B " + CommonUserControl.ControlCommonCscont.myLanguageList[2572].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.strVoltage;
                    }
                    else if (key == "current_b")
                    {
                        str = "B " + CommonUserControl.ControlCommonCscont.myLanguageList[2572].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.strElectric;
                    }
                    else if (key == "temp_b")
                    {
                        str = "B " + CommonUserControl.ControlCommonCscont.myLanguageList[2572].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.strTemperatue;
                    }
                    else if (key == "power_c")
                    {
                        str = "C " + CommonUserControl.ControlCommonCscont.myLanguageList[2572].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.strPower;
                    }
                    else if (key == "voltage_c")
                    {
                        str = "C " + CommonUserControl.ControlCommonCscont.myLanguageList[2572].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.strVoltage;
                    }
                    else if (key == "current_c")
                    {
                        str = "C " + CommonUserControl.ControlCommonCscont.myLanguageList[2572].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.strElectric;
                    }
                    else if (key == "temp_c")
                    {
                        str = "C " + CommonUserControl.ControlCommonCscont.myLanguageList[2572].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.strTemperatue;
                    }
                    else if (key == "electricity_a")
                    {
                        // electricity_a, _b and _c follow the same pattern with strElectricity, a
                        // different member from strTotalElectricity, which is used for
                        // "total_electricity".
                        str = "A " + CommonUserControl.ControlCommonCscont.myLanguageList[2572].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.strElectricity;
                    }
                    else if (key == "electricity_b")
                    {
                        str = "B " + CommonUserControl.ControlCommonCscont.myLanguageList[2572].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.strElectricity;
                    }
                    else if (key == "electricity_c")
                    {
                        str = "C " + CommonUserControl.ControlCommonCscont.myLanguageList[2572].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.strElectricity;
                    }
                }
                else if (sidObj.spk == "electrical.tv.hisense")  //海信电视
                {
                    // Exact-type table; keys "volume+" and "volume-" include the sign character
                    // and must be passed exactly that way.
                    if (key == "on_off")
                        str = CommonUserControl.ControlCommonCscont.strONOFF;
                    else if (key == "set_volume")
                        str = CommonUserControl.ControlCommonCscont.strVolume;
                    else if (key == "volume+")
                        str = CommonUserControl.ControlCommonCscont.strVolumeUp;
                    else if (key == "volume-")
                        str = CommonUserControl.ControlCommonCscont.strVolumeDown;
                    else if (key == "mute")
                        str = CommonUserControl.ControlCommonCscont.strMute;
                    else if (key == "operation")
                        str = CommonUserControl.ControlCommonCscont.strOperate;
                    else if (key == "media_play")
                        str = CommonUserControl.ControlCommonCscont.strPlay;
                    else if (key == "media_pause")
                        str = CommonUserControl.ControlCommonCscont.strPause;
                    else if (key == "fast_forward")
                        str = CommonUserControl.ControlCommonCscont.strFastForward;
                    else if (key == "fast_back")
                        str = CommonUserControl.ControlCommonCscont.strRewindQuickly;
                    else if (key == "home_page")
                        str = CommonUserControl.ControlCommonCscont.strHomePage;
                    else if (key == "signal")
                        str = CommonUserControl.ControlCommonCscont.strSignalSource;
                    else if (key == "system_setting")
                        str = CommonUserControl.ControlCommonCscont.strSystemSetting;
                    else if (key == "wol")
                        str = CommonUserControl.ControlCommonCscont.strWolOnLan;
                }
                else if (sidObj.spk == "av.zk.aiks")  //智控语音屏
                {
                    // Table for av.zk.aiks: navigation keys, volume steps, playback and song
                    // switching. "mode" maps to strPlayMode as in the music table.
                    if (key == "on_off")
                        str = CommonUserControl.ControlCommonCscont.strONOFF;
                    else if (key == "key_up")
                        str = CommonUserControl.ControlCommonCscont.strUP_Key;
                    else if (key == "key_down")
                        str = CommonUserControl.ControlCommonCscont.strDown_Key;
                    else if (key == "key_left")
                        str = CommonUserControl.ControlCommonCscont.strLeft_Key;
                    else if (key == "key_right")
                        str = CommonUserControl.ControlCommonCscont.strRight_Key;
                    else if (key == "key_ok")
                        str = CommonUserControl.ControlCommonCscont.strOK_Key;
                    else if (key == "menu")
                        str = CommonUserControl.ControlCommonCscont.strMenu;
                    else if (key == "main_page")
                        str = CommonUserControl.ControlCommonCscont.strMain_Page;
                    else if (key == "volume")
                        str = CommonUserControl.ControlCommonCscont.strVolume;
                    else if (key == "volume_step")
                        str = CommonUserControl.ControlCommonCscont.strVolumeUpDown;
                    else if (key == "amplifier_volume_step")
                        str = CommonUserControl.ControlCommonCscont.strAmplifier_VolumeUpDown;
                    else if (key == "mute")
                        str = CommonUserControl.ControlCommonCscont.strMute;
                    else if (key == "return")
                        str = CommonUserControl.ControlCommonCscont.strBack;
                    else if (key == "fast")
                        str = CommonUserControl.ControlCommonCscont.strFast_Forward_Rewind;
                    else if (key == "mode")
                        str = CommonUserControl.ControlCommonCscont.strPlayMode;
                    else if (key == "mic_volume_step")
                        str = CommonUserControl.ControlCommonCscont.strMicrophone_Volume_UpDown;
                    else if (key == "play_mode")
                        str = CommonUserControl.ControlCommonCscont.strSwitch_Origina_Backup;
                    else if (key == "song_step")
                        str = CommonUserControl.ControlCommonCscont.strSwitchSong;
                }
                else if (sidObj.spk == "security.door") //智能锁
                {
                    // security.door lists no "on_off" key, so unlike the fallback below it returns
                    // "N/A" for that key.
                    if (key == "door_status")
                    {
                        str = CommonUserControl.ControlCommonCscont.strDoorLockStatus;
                    }
                    else if (key == "door_volume")
                    {
                        str = CommonUserControl.ControlCommonCscont.strVolume;
                    }
                    else if (key == "battery_percentage")
                    {
                        str = CommonUserControl.ControlCommonCscont.strBatteryPercent;
                    }
                    else if (key == "battery_state")
                    {
                        str = CommonUserControl.ControlCommonCscont.strBatteryStatus;
                    }
                }
                else
                {
                    // Fallback for any spk that no earlier test matched: only "on_off" gets a
                    // label, so a device type without its own table shows "N/A" for every other
                    // key.
                    if (key == "on_off")
                    {
                        str = CommonUserControl.ControlCommonCscont.strONOFF;
                    }
                }
                // Single exit: str is either "N/A" or the one label set by the matched branch.
                return str;
            }

            /// <summary>
            /// Copies this instance by serializing it to JSON with Newtonsoft's default settings
            /// and reading it back. The copy holds only what that round trip carries; members the
            /// serializer skips or cannot write back come out at their defaults.
            /// </summary>
            public Function Clone()
            {
                string json = JsonConvert.SerializeObject(this);
                // DeserializeObject builds a new Function, so nested objects read from the JSON
                // are new instances and share no reference with the source.
                return JsonConvert.DeserializeObject<Function>(json);
            }
        }

        /// <summary>
        /// 允许哪些关键字
        /// </summary>
        [Serializable]
        public class enumerationsItem
        {

            /// <summary>
            /// The only constructor takes the text, so every item is created with a string. A null
            /// argument is stored as given.
            /// </summary>
            public enumerationsItem(string str)
            {
                value = str;
            }
            public string value { get; set; }
        }

        /// <summary>
        /// 设备信息
        /// </summary>
        [Serializable]
        public class AddDeviceItemStruct
        {
            /// <summary>
            /// Property names, snake_case ones included, are kept as they stand. With Newtonsoft's
            /// default settings each one is written under exactly this name, so renaming a property
            /// changes the JSON field.
            /// </summary>
            public string protocolType { get; set; }
            public string device_name { get; set; }   //对应t_device的device_name
            public string oid { get; set; }             //设备唯一编码 小图标后面会用  对应sids.keyvalue
            public string parentOid { get; set; }  //父设备唯一编码 对应sids.keyvalue 子设备用  目前只有商照下面才有子设备
            public string addresses { get; set; }       //逗号分隔的地址范围(哪个外围)
            public string device_model { get; set; }   //设备型号  对应t_device的product_code
            public string fw_version { get; set; }       //设备版本号
            public string hw_info { get; set; }            //包含路网名称和路网地址
            public string mac { get; set; }             //设备mac
        }

        /// <summary>
        /// 获取设备列表
        /// </summary>
        [Serializable]
        public class GetDeviceList
        {
            /// <summary>
            /// Holds only a home id; unlike most query shapes here, this class does not derive from
            /// SignAutograph.
            /// </summary>
            public long homeId { get; set; }

        }

        /// <summary>
        /// 获取分区/房间列表
        /// </summary>
        [Serializable]
        public class GetRoomListFromClounStrcut : SignAutograph
        {
            /// <summary>
            /// A room-type filter string with long pageSize and pageNo; the class itself puts no
            /// limits on these values.
            /// </summary>
            public long homeId { get; set; }
            public string roomType { get; set; }
            public long pageSize { get; set; }
            public long pageNo { get; set; }
        }

        /// <summary>
        /// 获取功能列表
        /// </summary>
        [Serializable]
        public class GetFunctionList : SignAutograph
        {
            /// <summary>
            /// GetFunctionList, GetSceneList and GetLogicList carry the same two long ids; only the
            /// type name tells them apart.
            /// </summary>
            public long homeId { get; set; }

            public long gatewayId { get; set; }
        }

        /// <summary>
        /// 获取场景列表
        /// </summary>
        [Serializable]
        public class GetSceneList : SignAutograph
        {
            public long homeId { get; set; }

            public long gatewayId { get; set; }
        }

        /// <summary>
        /// 获取联动列表
        /// </summary>
        [Serializable]
        public class GetLogicList : SignAutograph
        {
            public long homeId { get; set; }

            public long gatewayId { get; set; }
        }

        /// <summary>
        /// 获取场景详情
        /// </summary>
        [Serializable]
        public class GetSceneInfo : SignAutograph
        {
            /// <summary>
            /// Ids are strings in this list, while home and gateway ids in the other shapes are
            /// long. The list starts null until a caller assigns one.
            /// </summary>
            public List<string> userSceneIds { get; set; }//场景ids
        }

        /// <summary>
        /// 获取联动详情
        /// </summary>
        [Serializable]
        public class GetLogicInfo : SignAutograph
        {
            public List<string> userLogicIds { get; set; }//联动ids
        }

        /// <summary>
        /// 获取布撤防详情
        /// </summary>
        [Serializable]
        public class GetSecurityInfo : SignAutograph
        {
            public long homeId { get; set; }

            public long gatewayId { get; set; }

            /// <summary>
            /// Neither list has an initializer, so both stay null unless a caller assigns them.
            /// </summary>
            public List<string> sids { get; set; }//设备id

            public List<string> userSecurityIds { get; set; } //布撤防ids
        }

        /// <summary>
        /// 获取场景详情列表
        /// </summary>
        [Serializable]
        public class GetSceneListResponeItem : SignAutograph
        {
            /// <summary>
            /// Response item pairing a string id and sid with a long gateway id; like the requests,
            /// it derives from SignAutograph.
            /// </summary>
            public string userSceneId { get; set; }
            public long gatewayId { get; set; }
            public string sid { get; set; }
        }

        /// <summary>
        /// 获取联动详情列表
        /// </summary>
        [Serializable]
        public class GetLogicListResponeItem : SignAutograph
        {
            public string userLogicId { get; set; }

            public long gatewayId { get; set; }

            /// <summary>
            /// Same layout as the scene response item above, with userLogicId in place of
            /// userSceneId.
            /// </summary>
            public string sid { get; set; }
        }

        /// <summary>
        /// 获取布撤防详情列表
        /// </summary>
        [Serializable]
        public class GetSecuityListResponeItem : SignAutograph
        {
            /// <summary>
            /// Besides the ids it carries a display name and a status, both kept as plain strings.
            /// </summary>
            public string name { get; set; }
            public string userSecurityId { get; set; }
            public string status { get; set; }
            public string sid { get; set; }
            public long gatewayId { get; set; }
        }

        /// <summary>
        /// 获取家列表
        /// </summary>
        [Serializable]
        public class GetHomeList
        {
            /// <summary>
            /// Has no SignAutograph base, unlike GetDeliveHomeList further down, which carries the
            /// same single homeType field.
            /// </summary>
            public string homeType { get; set; }//家类型
        }

        /// <summary>
        /// 根据家Id获取家详细信息
        /// </summary>
        [Serializable]
        public class GetHomeInfoByHomeId : SignAutograph
        {
            /// <summary>
            /// A home id together with paging values.
            /// </summary>
            public long homeId { get; set; }

            public long pageSize { get; set; }
            public long pageNo { get; set; }
        }

        /// <summary>
        /// 获取交付家列表
        /// </summary>
        [Serializable]
        public class GetDeliveHomeList : SignAutograph
        {
            public string homeType { get; set; }//家类型
        }

        /// <summary>
        /// Describes one form field that is either a plain key and value or a file; IsFile decides
        /// which by looking at FileContent.
        /// </summary>
        [Serializable]
        public class FormItemModel
        {
            /// <summary>
            /// Key
            /// </summary>
            public string Key { get; set; }

            /// <summary>
            /// 值
            /// </summary>
            public string Value { get; set; }
            /// <summary>
            /// 是否文件
            /// </summary>
            public bool IsFile
            {
                // Worked out on every read, never stored.
                get
                {
                    // Null or empty content means a plain field, whatever FileName holds. Reading
                    // Length needs a stream that supports it; a stream without that support throws
                    // NotSupportedException here.
                    if (FileContent == null || FileContent.Length == 0)
                        return false;

                    // Content without a usable name is refused: reading IsFile throws. Callers
                    // must therefore set a non-blank FileName before any code asks whether the
                    // item is a file.
                    if (FileContent != null && FileContent.Length > 0 && string.IsNullOrWhiteSpace(FileName))
                        throw new Exception("上传文件时 FileName 属性值不能为空");

                    // Reached only when there is non-empty content and FileName is not blank.
                    return true;
                }
            }
            /// <summary>
            /// 文件名称
            /// </summary>
            public string FileName { get; set; }

            /// <summary>
            /// 文件内容
            /// </summary>
            public System.IO.Stream FileContent { get; set; }
        }

        /// <summary>
        /// 获取云端分享项目列表
        /// </summary>
        [Serializable]
        public class GetSecondaryCommissioningCompanyProjectListStruct : SignAutograph
        {
            /// <summary>
            /// A company id and a debug-user id, with paging values.
            /// </summary>
            public long companyId { get; set; }
            public long debugUserId { get; set; }
            public long pageSize { get; set; }
            public long pageNo { get; set; }
        }

        /// <summary>
        /// 获取云端所有已分享项目列表
        /// </summary>
        [Serializable]
        public class GetALLCompanyProjectList : SignAutograph
        {
            public long companyId { get; set; }
            public string projectType { get; set; }
            /// <summary>
            /// Plain bool, false unless a caller sets it.
            /// </summary>
            public bool isMyProjects { get; set; }//是否获取我分配的项目
            public long pageSize { get; set; }
            public long pageNo { get; set; }
        }

        [Serializable]
        public class GetCompanyDuberUser : SignAutograph
        {
            /// <summary>
            /// A company id with a user-name string.
            /// </summary>
            public long companyId { get; set; }
            public string userName { get; set; }
        }

        [Serializable]
        public class CompanyDebugUserItem
        {
            /// <summary>
            /// Response row: a long user id and its name.
            /// </summary>
            public long userId { get; set; }
            public string userName { get; set; }
        }

        [Serializable]
        public class GetCloundProjectStruct : SignAutograph
        {
            /// <summary>
            /// Here projects are keyed by a communityCode string instead of a numeric company id.
            /// </summary>
            public string communityCode { get; set; }
            public long debugUserId { get; set; }
            public long pageSize { get; set; }
            public long pageNo { get; set; }
        }

        [Serializable]
        public class GetCloundProjectQrCode:SignAutograph
        {
            /// <summary>
            /// Asks by community code and a single house id; GetCloundHouseQrCodeList below takes a
            /// list of house ids instead.
            /// </summary>
            public string communityCode { get; set; }
            public long houseId { get; set; }
        }

        [Serializable]
        public class GetCloundHouseQrCodeList : SignAutograph
        {
            public string communityCode { get; set; }
            /// <summary>
            /// houseIds has no initializer; callers create and fill the list.
            /// </summary>
            public List<long> houseIds { get; set; }
        }

        [Serializable]
        public class GetCompanyProjectAllHouse:SignAutograph
        {
            /// <summary>
            /// Community code plus paging values, with no house filter.
            /// </summary>
            public string communityCode { get; set; }
            public long pageSize { get; set; }
            public long pageNo { get; set; }
        }



        [Serializable]
        public class GetTemplateStruct:SignAutograph
        {
            /// <summary>
            /// sourcePlatform and templateVisiable are free strings; the class holds no set of
            /// allowed values for them.
            /// </summary>
            public string sourcePlatform { get; set; }
            public string templateVisiable { get; set; }
            public long pageSize { get; set; }
            public long pageNo { get; set; }
        }


        [Serializable]
        public class GetCompanyProjectStrcut : SignAutograph
        {
            public long companyId { get; set; }
            public long debugUserId { get; set; }
            /// <summary>
            /// protocolType is an int here, while AddDeviceItemStruct keeps a property of the same
            /// name as a string.
            /// </summary>
            public int protocolType { get; set; }
            public long pageSize { get; set; }
            public long pageNo { get; set; }
        }

        /// <summary>
        /// Response page holding rows and a total page count.
        /// </summary>
        [Serializable]
        public class GetCompanyProjectRespone
        {
            /// <summary>
            /// Public field created with the object, so list is never null on a new instance. With
            /// Newtonsoft's default object-creation handling, a deserialized payload adds its rows
            /// into this existing list.
            /// </summary>
            public List<CompanyProject> list = new List<CompanyProject>();
            public long totalPage { get; set; }
        }


        [Serializable]
        public class GetCloundProjectRespone
        {
            /// <summary>
            /// Created with the object like the list above. The paging values next to it hold
            /// whatever the response carries alongside the rows.
            /// </summary>
            public List<CloundProjectStruct> list = new List<CloundProjectStruct>();
            public long pageSize { get; set; }
            public long pageNo { get; set; }
            public long totalPage { get; set; }
            public long totalCount { get; set; }
        }

        [Serializable]
        public partial class GetOneHouseInfo : SignAutograph
        {
            /// <summary>
            /// Names one house by its long id.
            /// </summary>
            public long houseId { get; set; }
        }
    }
}
