/*
 * Keeps the panel data object and the optional setting sub-controls of this panel page, and
 * re-stacks those sub-controls vertically when one of them changes size. Each SizeChanged handler
 * walks the controls below the resized one, placing the next one 12 pixels under the previous
 * bottom and mostly skipping any that are null or hidden. The chain order differs between XSD
 * multifunction devices and other panels, and for XSD devices this control's own Height is raised
 * when the lowest control reaches past it. A separate handler resets every AC temperature range
 * when the temperature unit changes, then refreshes the temperature view.
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public partial class UserPanelControl : CustomUserControl
    {
        /// <summary>
        /// Device data whose DeviceType every handler here reads. It must be assigned before any of
        /// these events fire, since it is used without a null check.
        /// </summary>
        public PanelBasic PanelBasicTmp { set; get; }
        /// <summary>
        /// Sub-setting controls, null until assigned. The layout handlers mostly treat a null or
        /// hidden control as absent and leave it out of the stack.
        /// </summary>
        UserDLPTemperatureDisplayType UserTemperatureControlTypeTmp = null;
        UserPanelStandbyDisplay UserPanelStandbyDisplayTmp = null;
        UserPanelTimeControl UserPanelTimeControlTmp = null;
        UserPanelBroadcast UserPanelBroadcastTmp = null;
        UserPanelAnalog UserPanelAnalogTmp = null;
        UserPanelMinDimming UserPanelMinDimmingTmp = null;
        UserPanelOther UserPanelOtherTmp = null;
        UserDLPTemperature UserDLPTemperatureTmp = null;
        UserDLPSensorSetting UserDLPSensorSettingTmp = null;
        UserDLPWakeUp UserDLPWakeUpTmp = null;
        UserMetalPanelHumidity UserMetalPanelHumidityTmp = null;
        userMetalPanelOtherSetting userMetalPanelOtherSettingTmp = null;
        UserMetalPanelLock UserMetalPanelLockTmp = null;
        UserMetalPanelKnobSetting UserMetalPanelKnobSettingTmp = null;

        /// <summary>
        /// Re-stacks the controls below the humidity control in the order analog, temperature
        /// display type, knob, other setting, lock. The first visible one starts 12 pixels under
        /// the humidity control's bottom. For example, humidity at Top 100 with Height 80 puts a
        /// visible analog control at 192, and an analog Height of 50 then puts the temperature
        /// display type at 254.
        /// </summary>
        private void UserMetalPanelHumidityTmp_SizeChanged(object sender, EventArgs e)
        {
            if (UserPanelAnalogTmp != null && UserPanelAnalogTmp.Visible)
            {
                UserPanelAnalogTmp.Top = UserMetalPanelHumidityTmp.Top + UserMetalPanelHumidityTmp.Height + 12;
                if (UserPanelAnalogTmp != null && UserPanelAnalogTmp.Visible)
                {
                    UserPanelAnalogTmp.Top = UserMetalPanelHumidityTmp.Top + UserMetalPanelHumidityTmp.Height + 12;
                    if (UserTemperatureControlTypeTmp != null && UserTemperatureControlTypeTmp.Visible)
                    {
                        UserTemperatureControlTypeTmp.Top = UserPanelAnalogTmp.Top + UserPanelAnalogTmp.Height + 12;

                        if (UserMetalPanelKnobSettingTmp != null && UserMetalPanelKnobSettingTmp.Visible)
                        {
                            UserMetalPanelKnobSettingTmp.Top = UserTemperatureControlTypeTmp.Top + UserTemperatureControlTypeTmp.Height + 12;
                            if (userMetalPanelOtherSettingTmp != null && userMetalPanelOtherSettingTmp.Visible)
                            {
                                userMetalPanelOtherSettingTmp.Top = UserMetalPanelKnobSettingTmp.Top + UserMetalPanelKnobSettingTmp.Height + 12;

                                if (UserMetalPanelLockTmp != null && UserMetalPanelLockTmp.Visible)
                                {
                                    UserMetalPanelLockTmp.Top = userMetalPanelOtherSettingTmp.Top + userMetalPanelOtherSettingTmp.Height + 12;
                                }
                            }
                        }
                        else
                        {
                            // With the knob control absent, the lock control is placed directly
                            // under the temperature display type and the other-setting control is
                            // not moved.
                            if (UserMetalPanelLockTmp != null && UserMetalPanelLockTmp.Visible)
                            {
                                UserMetalPanelLockTmp.Top = UserTemperatureControlTypeTmp.Top + UserTemperatureControlTypeTmp.Height + 12;
                            }
                        }
                    }
                    else if (UserMetalPanelKnobSettingTmp != null && UserMetalPanelKnobSettingTmp.Visible)
                    {
                        // Analog visible but temperature display type absent: the chain continues
                        // from the analog control's bottom, starting with the knob control.
                        UserMetalPanelKnobSettingTmp.Top = UserPanelAnalogTmp.Top + UserPanelAnalogTmp.Height + 12;
                        if (userMetalPanelOtherSettingTmp != null && userMetalPanelOtherSettingTmp.Visible)
                        {
                            userMetalPanelOtherSettingTmp.Top = UserMetalPanelKnobSettingTmp.Top + UserMetalPanelKnobSettingTmp.Height + 12;

                            if (UserMetalPanelLockTmp != null && UserMetalPanelLockTmp.Visible)
                            {
                                UserMetalPanelLockTmp.Top = userMetalPanelOtherSettingTmp.Top + userMetalPanelOtherSettingTmp.Height + 12;
                            }
                        }
                    }
                    else if (userMetalPanelOtherSettingTmp != null && userMetalPanelOtherSettingTmp.Visible)
                    {
                        // Neither temperature type nor knob visible: the other-setting control
                        // follows analog, then the lock.
                        userMetalPanelOtherSettingTmp.Top = UserPanelAnalogTmp.Top + UserPanelAnalogTmp.Height + 12;
                        if (UserMetalPanelLockTmp != null && UserMetalPanelLockTmp.Visible)
                        {
                            UserMetalPanelLockTmp.Top = userMetalPanelOtherSettingTmp.Top + userMetalPanelOtherSettingTmp.Height + 12;
                        }
                    }
                    else if (UserMetalPanelLockTmp != null && UserMetalPanelLockTmp.Visible)
                    {
                        // Only the lock control remains to go below analog.
                        UserMetalPanelLockTmp.Top = UserPanelAnalogTmp.Top + UserPanelAnalogTmp.Height + 12;
                    }
                }
            }
            else if (UserTemperatureControlTypeTmp != null && UserTemperatureControlTypeTmp.Visible)
            {
                // Analog absent: the temperature display type takes its place directly under
                // humidity, and the same chain follows it.
                UserTemperatureControlTypeTmp.Top = UserMetalPanelHumidityTmp.Top + UserMetalPanelHumidityTmp.Height + 12;
                if (UserMetalPanelKnobSettingTmp != null && UserMetalPanelKnobSettingTmp.Visible)
                {
                    UserMetalPanelKnobSettingTmp.Top = UserTemperatureControlTypeTmp.Top + UserTemperatureControlTypeTmp.Height + 12;
                    if (userMetalPanelOtherSettingTmp != null && userMetalPanelOtherSettingTmp.Visible)
                    {
                        userMetalPanelOtherSettingTmp.Top = UserMetalPanelKnobSettingTmp.Top + UserMetalPanelKnobSettingTmp.Height + 12;

                        if (UserMetalPanelLockTmp != null && UserMetalPanelLockTmp.Visible)
                        {
                            UserMetalPanelLockTmp.Top = userMetalPanelOtherSettingTmp.Top + userMetalPanelOtherSettingTmp.Height + 12;
                        }
                    }
                }
                else
                {
                    if (UserMetalPanelLockTmp != null && UserMetalPanelLockTmp.Visible)
                    {
                        UserMetalPanelLockTmp.Top = UserTemperatureControlTypeTmp.Top + UserTemperatureControlTypeTmp.Height + 12;
                    }
                }
            }
            else if (UserMetalPanelKnobSettingTmp != null && UserMetalPanelKnobSettingTmp.Visible)
            {
                // The knob control goes directly under humidity when both analog and the
                // temperature display type are absent.
                UserMetalPanelKnobSettingTmp.Top = UserMetalPanelHumidityTmp.Top + UserMetalPanelHumidityTmp.Height + 12;
                if (userMetalPanelOtherSettingTmp != null && userMetalPanelOtherSettingTmp.Visible)
                {
                    userMetalPanelOtherSettingTmp.Top = UserMetalPanelKnobSettingTmp.Top + UserMetalPanelKnobSettingTmp.Height + 12;

                    if (UserMetalPanelLockTmp != null && UserMetalPanelLockTmp.Visible)
                    {
                        UserMetalPanelLockTmp.Top = userMetalPanelOtherSettingTmp.Top + userMetalPanelOtherSettingTmp.Height + 12;
                    }
                }
            }
            else if (userMetalPanelOtherSettingTmp != null && userMetalPanelOtherSettingTmp.Visible)
            {
                // Only the other-setting control follows humidity in this case; the lock control
                // keeps its current position.
                userMetalPanelOtherSettingTmp.Top = UserMetalPanelHumidityTmp.Top + UserMetalPanelHumidityTmp.Height + 12;
                if (userMetalPanelOtherSettingTmp != null && userMetalPanelOtherSettingTmp.Visible)
                {
                    userMetalPanelOtherSettingTmp.Top = UserMetalPanelHumidityTmp.Top + UserMetalPanelHumidityTmp.Height + 12;
                }

            }

            // Only XSD devices grow this control's Height, and only upward. The lowest control is
            // the lock if visible, else the other-setting control. When its bottom plus 12 exceeds
            // the current Height, Height becomes 12 + its bottom + 24. Example: lock Top 600,
            // Height 100 against a Height of 650 gives 712 > 650, so the new Height is 736.
            if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionXSDDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
            {


                if (UserMetalPanelLockTmp != null && UserMetalPanelLockTmp.Visible)
                {
                    if (UserMetalPanelLockTmp.Top + UserMetalPanelLockTmp.Height + 12 > Height)
                    {
                        Height = 12 + UserMetalPanelLockTmp.Top + UserMetalPanelLockTmp.Height + 12 + 12;
                    }

                }
                else if (userMetalPanelOtherSettingTmp != null && userMetalPanelOtherSettingTmp.Visible)
                {
                    if (userMetalPanelOtherSettingTmp.Top + userMetalPanelOtherSettingTmp.Height + 12 > Height)
                    {
                        Height = 12 + userMetalPanelOtherSettingTmp.Top + userMetalPanelOtherSettingTmp.Height + 12 + 12;
                    }
                }

                // The sensor-setting control is checked against the Height as possibly already
                // raised above, with 100 extra pixels. Example: Top 300, Height 200 against a
                // Height of 400 gives 512 > 400, so the new Height is 100 + 500 + 24 = 624.
                if (UserDLPSensorSettingTmp != null && UserDLPSensorSettingTmp.Visible)
                {
                    if (UserDLPSensorSettingTmp.Top + UserDLPSensorSettingTmp.Height + 12 > Height)
                    {
                        Height = 100 + UserDLPSensorSettingTmp.Top + UserDLPSensorSettingTmp.Height + 12 + 12;
                    }
                }
            }


        }

        /// <summary>
        /// A standby display height of exactly 110 hides the sensor-setting and wake-up controls;
        /// any other height shows them again. Null controls are skipped.
        /// </summary>
        private void UserPanelStandbyDisplayTmp_SizeChanged(object sender, EventArgs e)
        {

            if (UserPanelStandbyDisplayTmp.Height == 110)
            {
                if (UserDLPSensorSettingTmp != null)
                    UserDLPSensorSettingTmp.Visible = false;

                if (UserDLPWakeUpTmp != null)
                    UserDLPWakeUpTmp.Visible = false;
            }
            else
            {
                if (UserDLPSensorSettingTmp != null)
                    UserDLPSensorSettingTmp.Visible = true;

                if (UserDLPWakeUpTmp != null)
                    UserDLPWakeUpTmp.Visible = true;
            }

            // Only FangYue21 and XSD types call SetOtherControlsTop after the visibility change
            // above.
            if (NormalPanelDeviceTypeList.PanelFangYue21VersionDeviceTypeList.Contains(PanelBasicTmp.DeviceType) || MatalMultiFunctionDeviceTypeList.MatalMutiFunctionXSDDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
            {
                SetOtherControlsTop();

            }
        }

        private void UserPanelBroadcastTmp_SizeChanged(object sender, EventArgs e)
        {
            // On XSD devices the stack below the broadcast control begins with humidity. When
            // humidity is null or hidden, nothing below it is moved and only the height check
            // runs.
            if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionXSDDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
            {
                if (UserMetalPanelHumidityTmp != null && UserMetalPanelHumidityTmp.Visible)
                {
                    // Humidity sits 12 pixels under the broadcast control; the controls below
                    // follow the same order as in the humidity size handler.
                    UserMetalPanelHumidityTmp.Top = UserPanelBroadcastTmp.Top + UserPanelBroadcastTmp.Height + 12;

                    if (UserPanelAnalogTmp != null && UserPanelAnalogTmp.Visible)
                    {
                        UserPanelAnalogTmp.Top = UserMetalPanelHumidityTmp.Top + UserMetalPanelHumidityTmp.Height + 12;
                        if (UserTemperatureControlTypeTmp != null && UserTemperatureControlTypeTmp.Visible)
                        {
                            UserTemperatureControlTypeTmp.Top = UserPanelAnalogTmp.Top + UserPanelAnalogTmp.Height + 12;

                            if (UserMetalPanelKnobSettingTmp != null && UserMetalPanelKnobSettingTmp.Visible)
                            {
                                UserMetalPanelKnobSettingTmp.Top = UserTemperatureControlTypeTmp.Top + UserTemperatureControlTypeTmp.Height + 12;
                                if (userMetalPanelOtherSettingTmp != null && userMetalPanelOtherSettingTmp.Visible)
                                {
                                    userMetalPanelOtherSettingTmp.Top = UserMetalPanelKnobSettingTmp.Top + UserMetalPanelKnobSettingTmp.Height + 12;

                                    if (UserMetalPanelLockTmp != null && UserMetalPanelLockTmp.Visible)
                                    {
                                        UserMetalPanelLockTmp.Top = userMetalPanelOtherSettingTmp.Top + userMetalPanelOtherSettingTmp.Height + 12;
                                    }
                                }
                            }
                        }
                        else if (UserMetalPanelKnobSettingTmp != null && UserMetalPanelKnobSettingTmp.Visible)
                        {
                            UserMetalPanelKnobSettingTmp.Top = UserPanelAnalogTmp.Top + UserPanelAnalogTmp.Height + 12;
                            if (userMetalPanelOtherSettingTmp != null && userMetalPanelOtherSettingTmp.Visible)
                            {
                                userMetalPanelOtherSettingTmp.Top = UserMetalPanelKnobSettingTmp.Top + UserMetalPanelKnobSettingTmp.Height + 12;

                                if (UserMetalPanelLockTmp != null && UserMetalPanelLockTmp.Visible)
                                {
                                    UserMetalPanelLockTmp.Top = userMetalPanelOtherSettingTmp.Top + userMetalPanelOtherSettingTmp.Height + 12;
                                }
                            }
                        }
                        else if (userMetalPanelOtherSettingTmp != null && userMetalPanelOtherSettingTmp.Visible)
                        {
                            userMetalPanelOtherSettingTmp.Top = UserPanelAnalogTmp.Top + UserPanelAnalogTmp.Height + 12;
                            if (UserMetalPanelLockTmp != null && UserMetalPanelLockTmp.Visible)
                            {
                                UserMetalPanelLockTmp.Top = userMetalPanelOtherSettingTmp.Top + userMetalPanelOtherSettingTmp.Height + 12;
                            }
                        }
                        else if (UserMetalPanelLockTmp != null && UserMetalPanelLockTmp.Visible)
                        {
                            UserMetalPanelLockTmp.Top = UserPanelAnalogTmp.Top + UserPanelAnalogTmp.Height + 12;
                        }

                    }
                    else if (UserTemperatureControlTypeTmp != null && UserTemperatureControlTypeTmp.Visible)
                    {
                        // Analog absent: the temperature display type follows humidity. Unlike the
                        // humidity handler, the lock control is not moved here when the knob
                        // control is absent.
                        UserTemperatureControlTypeTmp.Top = UserMetalPanelHumidityTmp.Top + UserMetalPanelHumidityTmp.Height + 12;

                        if (UserMetalPanelKnobSettingTmp != null && UserMetalPanelKnobSettingTmp.Visible)
                        {
                            UserMetalPanelKnobSettingTmp.Top = UserTemperatureControlTypeTmp.Top + UserTemperatureControlTypeTmp.Height + 12;
                            if (userMetalPanelOtherSettingTmp != null && userMetalPanelOtherSettingTmp.Visible)
                            {
                                userMetalPanelOtherSettingTmp.Top = UserMetalPanelKnobSettingTmp.Top + UserMetalPanelKnobSettingTmp.Height + 12;

                                if (UserMetalPanelLockTmp != null && UserMetalPanelLockTmp.Visible)
                                {
                                    UserMetalPanelLockTmp.Top = userMetalPanelOtherSettingTmp.Top + userMetalPanelOtherSettingTmp.Height + 12;
                                }
                            }
                        }
                    }
                    else if (UserMetalPanelKnobSettingTmp != null && UserMetalPanelKnobSettingTmp.Visible)
                    {
                        UserMetalPanelKnobSettingTmp.Top = UserMetalPanelHumidityTmp.Top + UserMetalPanelHumidityTmp.Height + 12;
                        if (userMetalPanelOtherSettingTmp != null && userMetalPanelOtherSettingTmp.Visible)
                        {
                            userMetalPanelOtherSettingTmp.Top = UserMetalPanelKnobSettingTmp.Top + UserMetalPanelKnobSettingTmp.Height + 12;

                            if (UserMetalPanelLockTmp != null && UserMetalPanelLockTmp.Visible)
                            {
                                UserMetalPanelLockTmp.Top = userMetalPanelOtherSettingTmp.Top + userMetalPanelOtherSettingTmp.Height + 12;
                            }
                        }
                    }
                    else if (userMetalPanelOtherSettingTmp != null && userMetalPanelOtherSettingTmp.Visible)
                    {
                        userMetalPanelOtherSettingTmp.Top = UserMetalPanelHumidityTmp.Top + UserMetalPanelHumidityTmp.Height + 12;
                        if (userMetalPanelOtherSettingTmp != null && userMetalPanelOtherSettingTmp.Visible)
                        {
                            userMetalPanelOtherSettingTmp.Top = UserMetalPanelHumidityTmp.Top + UserMetalPanelHumidityTmp.Height + 12;
                        }

                    }
                }


                // Same upward-only Height growth as in the humidity handler, without the
                // sensor-setting check.
                if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionXSDDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                {

                    if (UserMetalPanelLockTmp != null && UserMetalPanelLockTmp.Visible)
                    {
                        if (UserMetalPanelLockTmp.Top + UserMetalPanelLockTmp.Height + 12 > Height)
                        {
                            Height = 12 + UserMetalPanelLockTmp.Top + UserMetalPanelLockTmp.Height + 12 + 12;
                        }

                    }
                    else if (userMetalPanelOtherSettingTmp != null && userMetalPanelOtherSettingTmp.Visible)
                    {
                        if (userMetalPanelOtherSettingTmp.Top + userMetalPanelOtherSettingTmp.Height + 12 > Height)
                        {
                            Height = 12 + userMetalPanelOtherSettingTmp.Top + userMetalPanelOtherSettingTmp.Height + 12 + 12;
                        }
                    }

                }
            }
            else
            {
                // Other panels: the min dimming control goes under the broadcast control. The
                // other-setting panel and the lock control are both placed from the min dimming
                // control's bottom, so it must exist whenever either of them is visible.
                if (UserPanelMinDimmingTmp != null && UserPanelMinDimmingTmp.Visible)
                {
                    UserPanelMinDimmingTmp.Top = UserPanelBroadcastTmp.Top + UserPanelBroadcastTmp.Height + 12;
                }
                if (UserPanelOtherTmp != null && UserPanelOtherTmp.Visible)
                {
                    UserPanelOtherTmp.Top = UserPanelMinDimmingTmp.Top + UserPanelMinDimmingTmp.Height + 12;
                }

                if (UserMetalPanelLockTmp != null && UserMetalPanelLockTmp.Visible)
                {
                    UserMetalPanelLockTmp.Top = UserPanelMinDimmingTmp.Top + UserPanelMinDimmingTmp.Height + 12;
                }
            }

        }

        /// <summary>
        /// Re-stacks the non-XSD chain below the time control: broadcast, then min dimming, then
        /// other. Each later step needs only the previous control to exist, not to be visible. A
        /// hidden broadcast control therefore still sets the min dimming position from its stored
        /// Top and Height.
        /// </summary>
        private void UserPanelTimeControlTmp_SizeChanged(object sender, EventArgs e)
        {
            if (UserPanelBroadcastTmp != null && UserPanelBroadcastTmp.Visible)
            {
                UserPanelBroadcastTmp.Top = UserPanelTimeControlTmp.Top + UserPanelTimeControlTmp.Height + 12;
            }
            if (UserPanelMinDimmingTmp != null && UserPanelMinDimmingTmp.Visible)
            {
                if (UserPanelBroadcastTmp != null)
                {
                    UserPanelMinDimmingTmp.Top = UserPanelBroadcastTmp.Top + UserPanelBroadcastTmp.Height + 12;
                }
            }
            if (UserPanelOtherTmp != null && UserPanelOtherTmp.Visible)
            {
                if (UserPanelMinDimmingTmp != null)
                {
                    UserPanelOtherTmp.Top = UserPanelMinDimmingTmp.Top + UserPanelMinDimmingTmp.Height + 12;
                }
            }

            // The lock control is placed from the min dimming control's bottom, which must exist
            // whenever the lock control is visible.
            if (UserMetalPanelLockTmp != null && UserMetalPanelLockTmp.Visible)
            {
                UserMetalPanelLockTmp.Top = UserPanelMinDimmingTmp.Top + UserPanelMinDimmingTmp.Height + 12;
            }


        }



        /// <summary>
        /// Rebuilds each AC's range list from empty with four identical min/max pairs: 0 and 30 in
        /// Celsius, or 32 and 86 in Fahrenheit, the same span converted (0°C = 32°F, 30°C = 86°F).
        /// BaZhou hotel enviro types always get the Celsius pairs, whatever the unit. Any earlier
        /// ranges are replaced, and every list ends with exactly eight values.
        /// </summary>
        private void UserDLPOtherSettingTmp_TemperatureUnitChanged(object sender, EventArgs e)
        {
            foreach (PanelAC ac in PanelBasicTmp.myPanelACList)
            {
                ac.TeamperatureRange.Clear();
                if (PanelBasicTmp.TemperatureUnit == 0 || EnviroPanelDeviceTypeList.EnviroNewPanleBaZhouHotelNewDeviceTypeList.Contains(PanelBasicTmp.DeviceType)) //0表示摄氏度
                {
                    ac.TeamperatureRange.Add(0);
                    ac.TeamperatureRange.Add(30);
                    ac.TeamperatureRange.Add(0);
                    ac.TeamperatureRange.Add(30);
                    ac.TeamperatureRange.Add(0);
                    ac.TeamperatureRange.Add(30);
                    ac.TeamperatureRange.Add(0);
                    ac.TeamperatureRange.Add(30);
                }
                else
                {
                    ac.TeamperatureRange.Add(32);
                    ac.TeamperatureRange.Add(86);
                    ac.TeamperatureRange.Add(32);
                    ac.TeamperatureRange.Add(86);
                    ac.TeamperatureRange.Add(32);
                    ac.TeamperatureRange.Add(86);
                    ac.TeamperatureRange.Add(32);
                    ac.TeamperatureRange.Add(86);
                }
            }
            // ShowTemperature runs only when the temperature control has been created; otherwise
            // only the data lists change.
            if (UserDLPTemperatureTmp != null)
                UserDLPTemperatureTmp.ShowTemperature();

        }
    }
}
