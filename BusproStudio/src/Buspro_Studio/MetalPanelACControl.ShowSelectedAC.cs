/*
 * Fills the AC settings page of the panel control from the selected AC object, then shows that
 * AC's live status. ShowSelectACInfo writes into radio buttons, check boxes, number boxes, combo
 * boxes and the sensor grid, and branches on which device-type lists contain
 * MatalMultiFunctionTmp.DeviceType. It holds isLoad true for the whole fill. It ends by calling
 * SetCoolHeatEnable and then ShowStatus. ShowStatus relies on the mode and fan-speed combo items
 * and the setpoint box ranges that ShowSelectACInfo has just rebuilt. It decodes packed status
 * bytes into a comma-separated status label and copies setpoints only when they fit each box's
 * range.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
using IPAddressControlLib;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public partial class MetalPanelACControl : CustomUserControl
    {
        /// <summary>
        /// Does nothing but toggle isLoad when CurrentSelectAC is null; otherwise every section
        /// below reads fields of CurrentSelectAC, and most keep the control's previous value when
        /// the source data is too short.
        /// </summary>
        private void ShowSelectACInfo()
        {
            // Stays true from here until the last line, so every control change made during the
            // fill happens while isLoad is set.
            isLoad = true;
            if (CurrentSelectAC != null)
            {
                // OperationType 0 selects AC-mode operation and 1 selects panel operation; any
                // other value leaves both radio buttons as they were.
                if ((int)(CurrentSelectAC.OperationType) == 0)
                {
                    rbPanelOperation.Checked = false;
                    rbACmodeOperation.Checked = true;
                }
                else if ((int)(CurrentSelectAC.OperationType) == 1)
                {
                    rbPanelOperation.Checked = true;
                    rbACmodeOperation.Checked = false;
                }
                // For thermostat-capable devices, a ThermostatType of 6 selects type index 1 and
                // any other value selects index 0.
                if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDeviceHAVCWithThermostat.Contains(MatalMultiFunctionTmp.DeviceType))
                {
                    if (CurrentSelectAC.ThermostatType == 6)
                    {
                        cbType.SelectedIndex = 1;
                    }
                    else
                    {
                        cbType.SelectedIndex = 0;
                    }
                    if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDeviceHAVCWithThermostat.Contains(MatalMultiFunctionTmp.DeviceType))
                    {
                        // The operation-type, dry, fan, auto and fan-speed controls are shown only
                        // when type index 0 is selected, so ThermostatType 6 hides them all.
                        lbOperationType.Visible = rbACmodeOperation.Visible = rbPanelOperation.Visible = chbDry.Visible = chbFan.Visible = chbAuto.Visible = pnlFanSpeed.Visible = cbType.SelectedIndex == 0;
                    }
                }
                // The list holds min/max pairs in order cool, heat, auto, dry, for example
                // [16,30,...] gives cool 16..30; with fewer than 8 entries all four ranges keep
                // their previous limits.
                if (CurrentSelectAC.TeamperatureRange.Count >= 8)
                {
                    numCool.MinNum = CurrentSelectAC.TeamperatureRange[0];
                    numHeat.MinNum = CurrentSelectAC.TeamperatureRange[2];
                    numAuto.MinNum = CurrentSelectAC.TeamperatureRange[4];
                    numDry.MinNum = CurrentSelectAC.TeamperatureRange[6];
                    numCool.MaxNum = CurrentSelectAC.TeamperatureRange[1];
                    numHeat.MaxNum = CurrentSelectAC.TeamperatureRange[3];
                    numAuto.MaxNum = CurrentSelectAC.TeamperatureRange[5];
                    numDry.MaxNum = CurrentSelectAC.TeamperatureRange[7];
                }
                // Only non-XSD devices show the first sensor entry here; XSD devices list every
                // sensor in the grid further down.
                if (!MatalMultiFunctionDeviceTypeList.MatalMutiFunctionXSDDeviceTypeList.Contains(MatalMultiFunctionTmp.DeviceType))
                {
                    if (CurrentSelectAC.mySensorInfo.Count >= 1)
                    {
                        PanelAC.SensorInfo sTmp = CurrentSelectAC.mySensorInfo[0];
                        // Enable 1, 2 or 3 picks the matching source radio; any other value falls
                        // back to source 1, and sTmp.Enable is set to 1 to match.
                        if (sTmp.Enable == 1) rbSource1.Checked = true;
                        else if (sTmp.Enable == 2) rbSource2.Checked = true;
                        else if (sTmp.Enable == 3) rbSource3.Checked = true;
                        else
                        {
                            rbSource1.Checked = true;
                            sTmp.Enable = 1;
                        }
                        txtSubnetID.Text = sTmp.SubnetID.ToString();
                        txtDeviceID.Text = sTmp.DeviceID.ToString();
                        txtChannel.Text = sTmp.ChannelID.ToString();
                    }
                }
                // The unit suffix is fixed to C, so the four setpoint labels read as the
                // language-list text followed by "(C)".
                string temp = "C";
                lbCool.Text = ControlCommonCscont.myLanguageList[269].CurrentDisplay + "(" + temp + ")";
                lbHeat.Text = ControlCommonCscont.myLanguageList[270].CurrentDisplay + "(" + temp + ")";
                lbAuto.Text = ControlCommonCscont.myLanguageList[272].CurrentDisplay + "(" + temp + ")";
                lbDry.Text = ControlCommonCscont.myLanguageList[273].CurrentDisplay + "(" + temp + ")";
                // Runs once with i = 1 and finds numMin1 and numMax1 by name through all child
                // controls; the [0] index throws if either name is not found.
                for (int i = 1; i <= 1; i++)
                {
                    NumberUpDown nMin = this.Controls.Find("numMin" + i.ToString(), true)[0] as NumberUpDown;
                    NumberUpDown nMax = this.Controls.Find("numMax" + i.ToString(), true)[0] as NumberUpDown;
                    nMin.MinNum = 0;
                    nMin.MaxNum = 32;
                    nMax.MinNum = 0;
                    nMax.MaxNum = 32;
                }
                // Bits of the first byte map to auto (0), high (1), medium (2) and low (3); for
                // example 0x0B (1011) checks auto, high and low and leaves medium unchecked.
                if (CurrentSelectAC.FanSpeedChoose.Count >= 1)
                {
                    chbFanAuto.Checked = false;
                    chbFanHigh.Checked = false;
                    chbFanMedium.Checked = false;
                    chbFanLow.Checked = false;
                    if (CurrentSelectAC.FanSpeedChoose.Count >= 1)
                    {
                        chbFanAuto.Checked = CommonFunction.GetBit(CurrentSelectAC.FanSpeedChoose[0], 0) == 1;
                        chbFanHigh.Checked = CommonFunction.GetBit(CurrentSelectAC.FanSpeedChoose[0], 1) == 1;
                        chbFanMedium.Checked = CommonFunction.GetBit(CurrentSelectAC.FanSpeedChoose[0], 2) == 1;
                        chbFanLow.Checked = CommonFunction.GetBit(CurrentSelectAC.FanSpeedChoose[0], 3) == 1;
                    }
                }
                // Bits 0 to 7 map to cooling, heating, fan, auto, dry, auxiliary heat, fresh air
                // and currency; for example 0x13 checks cooling, heating and dry.
                if (CurrentSelectAC.ModeChoose.Count >= 1)
                {
                    chbAuto.Checked = false;
                    chbCooling.Checked = false;
                    chbHeating.Checked = false;
                    chbDry.Checked = false;
                    chbFan.Checked = false;
                    chbCooling.Checked = CommonFunction.GetBit(CurrentSelectAC.ModeChoose[0], 0) == 1;
                    chbHeating.Checked = CommonFunction.GetBit(CurrentSelectAC.ModeChoose[0], 1) == 1;
                    chbFan.Checked = CommonFunction.GetBit(CurrentSelectAC.ModeChoose[0], 2) == 1;
                    chbAuto.Checked = CommonFunction.GetBit(CurrentSelectAC.ModeChoose[0], 3) == 1;
                    chbDry.Checked = CommonFunction.GetBit(CurrentSelectAC.ModeChoose[0], 4) == 1;
                    chbAuxiliaryHeat.Checked = CommonFunction.GetBit(CurrentSelectAC.ModeChoose[0], 5) == 1;
                    chbFreshAir.Checked = CommonFunction.GetBit(CurrentSelectAC.ModeChoose[0], 6) == 1;
                    chbCurrency.Checked = CommonFunction.GetBit(CurrentSelectAC.ModeChoose[0], 7) == 1;
                }
                // All six radios are cleared first, so when none of bits 0 to 2 is set, no cool or
                // heat extra option stays selected from a previous AC.
                rbForcedCooling.Checked = false;
                rbCoolFreshAir.Checked = false;
                rbCurrencyCool.Checked = false;
                rbAuxiliaryHeat.Checked = false;
                rbHeatFreshAir.Checked = false;
                rbCurrencyHeat.Checked = false;
                // The lowest set bit wins, for example 0x06 has bit 1 set first and selects cool
                // fresh air even though bit 2 is also set.
                if (CommonFunction.GetBit(CurrentSelectAC.CoolModeMoreChoose, 0) == 1) rbForcedCooling.Checked = true;
                else if (CommonFunction.GetBit(CurrentSelectAC.CoolModeMoreChoose, 1) == 1) rbCoolFreshAir.Checked = true;
                else if (CommonFunction.GetBit(CurrentSelectAC.CoolModeMoreChoose, 2) == 1) rbCurrencyCool.Checked = true;
                if (CommonFunction.GetBit(CurrentSelectAC.HeatModeMoreChoose, 0) == 1) rbAuxiliaryHeat.Checked = true;
                else if (CommonFunction.GetBit(CurrentSelectAC.HeatModeMoreChoose, 1) == 1) rbHeatFreshAir.Checked = true;
                else if (CommonFunction.GetBit(CurrentSelectAC.HeatModeMoreChoose, 2) == 1) rbCurrencyHeat.Checked = true;
                // Only 1 selects ECO1; 0 or any other value selects ECO2.
                if (CurrentSelectAC.PowerSaveEnable == 1) rbECO1.Checked = true;
                else rbECO2.Checked = true;
                if (CurrentSelectAC.CentralACEnable == 1) chbCentralAC.Checked = true;
                else chbCentralAC.Checked = false;

                // Only 1 selects indoor display option 1; any other value selects option 2.
                if (CurrentSelectAC.ShowTemperatrueEnable == 1) rbIndoor1.Checked = true;
                else rbIndoor2.Checked = true;
                // XSD and XT knob devices also carry compensation, sensor-type, sensor-grid and
                // power-on settings.
                if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionXSDDeviceTypeList.Contains(MatalMultiFunctionTmp.DeviceType) || MatalMultiFunctionDeviceTypeList.XTKnobControlWallMountedDeviceTypeList.Contains(MatalMultiFunctionTmp.DeviceType))
                {
                    // Compensation is stored offset by 10, so 2..18 maps to -8..+8, for example 13
                    // gives 3; values outside that range leave numAdjust unchanged.
                    if (CurrentSelectAC.TemperatureCompensation >= 2 && CurrentSelectAC.TemperatureCompensation <= 18)
                        numAdjust.Value = Convert.ToInt32(CurrentSelectAC.TemperatureCompensation - 10);
                    // SensorType 1 selects external, 2 selects average, and any other value
                    // selects internal.
                    if (CurrentSelectAC.SensorType == 1) rbExternal.Checked = true;
                    else if (CurrentSelectAC.SensorType == 2) rbAverage.Checked = true;
                    else rbInternal.Checked = true;
                    // Rows are rebuilt from scratch, one per sensor entry, numbered from 1, with
                    // the SensorInfo object itself kept in the last cell.
                    dgvSource.Rows.Clear();
                    for (int i = 0; i < CurrentSelectAC.mySensorInfo.Count; i++)
                    {
                        PanelAC.SensorInfo s = CurrentSelectAC.mySensorInfo[i];
                        string remark = "";
                        // The read-type text defaults to language entry 281 and switches to 282
                        // only when Enable is 2.
                        string type = ControlCommonCscont.myLanguageList[281].CurrentDisplay;
                        if (s.BindDevice != null)
                        {
                            remark = s.BindDevice.Remark;
                        }
                        if (s.Enable == 2) type = ControlCommonCscont.myLanguageList[282].CurrentDisplay;
                        // Only Enable 1 or 2 counts as enabled here, so 3 or any other value gives
                        // an unchecked row.
                        bool enable = s.Enable == 1 || s.Enable == 2;
                        object[] obj = new object[] { enable, (i + 1).ToString(), remark, s.SubnetID.ToString(), s.DeviceID.ToString(), s.ChannelID.ToString(), type, s };
                        dgvSource.Rows.Add(obj);
                        // When the enable column is shown and a disabled row is added, every row
                        // added so far is rescanned, and its address and read-type cells become
                        // read-only when its column-0 check is false.
                        if (clSourceEnable.Visible)
                            if (!enable)
                                for (int j = 0; j < dgvSource.Rows.Count; j++)
                                {
                                    bool enableTmp = Convert.ToBoolean(dgvSource[0, j].Value);
                                    dgvSource[clSourceSubentID.Index, j].ReadOnly = !enableTmp;
                                    dgvSource[clSourceDeviceID.Index, j].ReadOnly = !enableTmp;
                                    dgvSource[clSourceChn.Index, j].ReadOnly = !enableTmp;
                                    dgvSource[clReadType.Index, j].ReadOnly = !enableTmp;
                                }
                    }
                    // Any PowerONStatus of 1 or more selects power-on status 1; 0 selects status
                    // 2.
                    if (CurrentSelectAC.PowerONStatus >= 1) rbStatus1.Checked = true;
                    else rbStatus2.Checked = true;
                }
                // numMin1 and numMax1 take the first min/max pair of the range list, after their
                // limits were set to 0..32 above.
                if (CurrentSelectAC.TeamperatureRange.Count >= 2)
                {
                    numMin1.Value = CurrentSelectAC.TeamperatureRange[0];
                    numMax1.Value = CurrentSelectAC.TeamperatureRange[1];
                }
                // The combo lists only the enabled speeds, in bit order, so its indexes do not
                // match bit numbers when bits are skipped; for example 0x0B gives auto, high and
                // low, and index 2 means low.
                if (CurrentSelectAC.FanSpeedChoose.Count > 0)
                {
                    cbFanSpeed.Items.Clear();
                    if (CommonFunction.GetBit(CurrentSelectAC.FanSpeedChoose[0], 0) == 1) cbFanSpeed.Items.Add(CsConst.FanSpeedChoose[0]);
                    if (CommonFunction.GetBit(CurrentSelectAC.FanSpeedChoose[0], 1) == 1) cbFanSpeed.Items.Add(CsConst.FanSpeedChoose[1]);
                    if (CommonFunction.GetBit(CurrentSelectAC.FanSpeedChoose[0], 2) == 1) cbFanSpeed.Items.Add(CsConst.FanSpeedChoose[2]);
                    if (CommonFunction.GetBit(CurrentSelectAC.FanSpeedChoose[0], 3) == 1) cbFanSpeed.Items.Add(CsConst.FanSpeedChoose[3]);
                }
                // Works like the speed list: modes 0 to 4 use CsConst names, and bits 5 to 7 are
                // added only when the matching check box is visible, using that check box's text.
                if (CurrentSelectAC.ModeChoose.Count > 0)
                {
                    cbMode.Items.Clear();
                    if (CommonFunction.GetBit(CurrentSelectAC.ModeChoose[0], 0) == 1) cbMode.Items.Add(CsConst.ModeChoose[0]);
                    if (CommonFunction.GetBit(CurrentSelectAC.ModeChoose[0], 1) == 1) cbMode.Items.Add(CsConst.ModeChoose[1]);
                    if (CommonFunction.GetBit(CurrentSelectAC.ModeChoose[0], 2) == 1) cbMode.Items.Add(CsConst.ModeChoose[2]);
                    if (CommonFunction.GetBit(CurrentSelectAC.ModeChoose[0], 3) == 1) cbMode.Items.Add(CsConst.ModeChoose[3]);
                    if (CommonFunction.GetBit(CurrentSelectAC.ModeChoose[0], 4) == 1) cbMode.Items.Add(CsConst.ModeChoose[4]);
                    if (chbAuxiliaryHeat.Visible && CommonFunction.GetBit(CurrentSelectAC.ModeChoose[0], 5) == 1) cbMode.Items.Add(chbAuxiliaryHeat.Text);
                    if (chbFreshAir.Visible && CommonFunction.GetBit(CurrentSelectAC.ModeChoose[0], 6) == 1) cbMode.Items.Add(chbFreshAir.Text);
                    if (chbCurrency.Visible && CommonFunction.GetBit(CurrentSelectAC.ModeChoose[0], 7) == 1) cbMode.Items.Add(chbCurrency.Text);
                }

                // For these devices, bits 0 to 2 of IconID set hiding of the power, up/down and
                // mode icons.
                if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDeviceTypeSerbia.Contains(MatalMultiFunctionTmp.DeviceType))
                {

                    if (CommonFunction.GetBit((int)CurrentSelectAC.IconID, 0) == 1)
                    {
                        ckbIconHidePower.Checked = true;
                    }
                    else
                    {
                        ckbIconHidePower.Checked = false;
                    }
                    if (CommonFunction.GetBit((int)CurrentSelectAC.IconID, 1) == 1)
                    {
                        ckbIconHideUpDown.Checked = true;
                    }
                    else
                    {
                        ckbIconHideUpDown.Checked = false;
                    }
                    if (CommonFunction.GetBit((int)CurrentSelectAC.IconID, 2) == 1)
                    {
                        ckbIconHideMode.Checked = true;
                    }
                    else
                    {
                        ckbIconHideMode.Checked = false;
                    }
                    //hide fan speed adjust
                    if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDeviceTypeSerbiaHideIconNewVersion.Contains(MatalMultiFunctionTmp.DeviceType))
                    {
                        if (CommonFunction.GetBit((int)CurrentSelectAC.IconID, 3) == 1)
                        {
                            ckbIconHideFanSpeed.Checked = true;
                        }
                        else
                        {
                            ckbIconHideFanSpeed.Checked = false;
                        }
                    }
                    float tmpSetACTemp = 0;
                    // Compensation is sign-magnitude: values of 128 or more are negative with
                    // magnitude value minus 128, for example 130 gives -2.
                    if (CurrentSelectAC.TemperatureCompensation >= 128)
                    {
                        tmpSetACTemp = -(CurrentSelectAC.TemperatureCompensation - 128);
                    }
                    else
                    {
                        tmpSetACTemp = CurrentSelectAC.TemperatureCompensation;
                    }
                    // A decimal byte of 5 adds half a degree away from zero, so 130 with 5 gives
                    // -2.5, and 3 with 5 gives 3.5.
                    if (CurrentSelectAC.TemperatureCompensationDecimal == 5)
                    {
                        if (CurrentSelectAC.TemperatureCompensation >= 128)
                            tmpSetACTemp -= 0.5f;
                        else
                            tmpSetACTemp += 0.5f;
                    }
                    numSetACTemp.Value = tmpSetACTemp;
                    float tmpAutoWindLow = 0;
                    float tmpAutoWindMedium = 0;
                    float tmpAutoWindHigh = 0;
                    // Six bytes hold the low, medium and high whole degrees at 0 to 2 and their
                    // half-degree flags at 3 to 5; for example [20,24,26,0,5,0] gives low 20,
                    // medium 24.5 and high 26. Any other length sets all three to 0.
                    if (CurrentSelectAC.ACDefaultSetting.Count == 6)
                    {
                        //wind high
                        tmpAutoWindHigh = CurrentSelectAC.ACDefaultSetting[2];
                        if (CurrentSelectAC.ACDefaultSetting[5] == (byte)5)
                        {
                            tmpAutoWindHigh += 0.5f;
                        }
                        numAutoWindHigh.Value = tmpAutoWindHigh;
                        //wind medium
                        tmpAutoWindMedium = CurrentSelectAC.ACDefaultSetting[1];
                        if (CurrentSelectAC.ACDefaultSetting[4] == (byte)5)
                        {
                            tmpAutoWindMedium += 0.5f;
                        }
                        numAutoWindMedium.Value = tmpAutoWindMedium;
                        //wind low
                        tmpAutoWindLow = CurrentSelectAC.ACDefaultSetting[0];
                        if (CurrentSelectAC.ACDefaultSetting[3] == (byte)5)
                        {
                            tmpAutoWindLow += 0.5f;
                        }
                        numAutoWindLow.Value = tmpAutoWindLow;
                    }
                    else
                    {
                        numAutoWindLow.Value = 0;
                        numAutoWindMedium.Value = 0;
                        numAutoWindHigh.Value = 0;
                    }
                }
                if (MatalMultiFunctionDeviceTypeList.WelvetroPanelWithTemperatureAccuaryDevcieTypeList.Contains(MatalMultiFunctionTmp.DeviceType))
                {
                    // Only unit type 1 selects the 1-degree option; any other value selects 0.5
                    // degree.
                    if (CurrentSelectAC.TemperatureDisplayUnitType == 1) rbTemp1.Checked = true;
                    else rbTemp05.Checked = true;
                }
                // Swing bits run in reverse order to the check boxes: bit 3 drives chbSwing1 and
                // bit 0 drives chbSwing4.
                if (CommonFunction.GetBit(CurrentSelectAC.SwingEnable, 3) == 1) chbSwing1.Checked = true; else chbSwing1.Checked = false;
                if (CommonFunction.GetBit(CurrentSelectAC.SwingEnable, 2) == 1) chbSwing2.Checked = true; else chbSwing2.Checked = false;
                if (CommonFunction.GetBit(CurrentSelectAC.SwingEnable, 1) == 1) chbSwing3.Checked = true; else chbSwing3.Checked = false;
                if (CommonFunction.GetBit(CurrentSelectAC.SwingEnable, 0) == 1) chbSwing4.Checked = true; else chbSwing4.Checked = false;
                // Called after all mode check boxes are set, and before ShowStatus.
                SetCoolHeatEnable(CurrentSelectAC);
                // Must come last, because ShowStatus indexes the combo lists rebuilt above and
                // checks setpoints against the box ranges set above.
                ShowStatus();
            }
            // Cleared even when no AC was selected.
            isLoad = false;
        }
        /// <summary>
        /// Shows power, current temperature, running mode and fan speed in lbCurrentValue, and
        /// loads the selected mode, speed and four setpoints into their controls.
        /// </summary>
        private void ShowStatus()
        {
            // Built up as power text, then temperature, then running mode, then running speed,
            // each added with a leading comma.
            string vStatus = "";
            if (CurrentSelectAC != null)
            {
                if (CurrentSelectAC.Power == 1)
                {
                    rbSwitch1.Checked = true;
                    vStatus = ControlCommonCscont.myLanguageList[114].CurrentDisplay;
                }
                else
                {
                    rbSwitch2.Checked = true;
                    vStatus = ControlCommonCscont.myLanguageList[115].CurrentDisplay;
                }
                // The high nibble is a position in the filtered mode combo and the low nibble a
                // position in the speed combo; for example 0x21 selects mode item 2 and speed item
                // 1. A position past the end leaves the selection unchanged.
                if (cbMode.Items.Count > 0 && (CurrentSelectAC.ModeAndSpeed >> 4) < cbMode.Items.Count) cbMode.SelectedIndex = Convert.ToInt32(CurrentSelectAC.ModeAndSpeed >> 4);
                if (cbFanSpeed.Items.Count > 0 && (CurrentSelectAC.ModeAndSpeed & 0xF) < cbFanSpeed.Items.Count) cbFanSpeed.SelectedIndex = Convert.ToInt32(CurrentSelectAC.ModeAndSpeed & 0xF);
                string vtemp = "";
                string dunit = CsConst.TemperatureUnitC;
                // Bit 7 is a sign flag and the low 7 bits are the magnitude, so 0x85 shows "-5"
                // followed by the unit string.
                if (CommonFunction.GetBit(CurrentSelectAC.CurrentTemperature, 7) == 1) vtemp = "-" + (CurrentSelectAC.CurrentTemperature & 0x7F);
                else vtemp = CurrentSelectAC.CurrentTemperature.ToString();
                vtemp += dunit;
                vStatus += "," + vtemp;
                // Unlike the combo positions, these nibbles index the full CsConst lists: mode 0
                // to 4 and speed 0 to 3. For example 0x13 adds mode entry 1 and speed entry 3, and
                // any out-of-range nibble is left out of the text.
                if (CurrentSelectAC.CurrentRunningStatus >> 4 <= 4)
                {
                    vStatus += "," + CsConst.ModeChoose[(CurrentSelectAC.CurrentRunningStatus >> 4)];
                }
                if ((CurrentSelectAC.CurrentRunningStatus & 0xF) <= 3)
                {
                    vStatus += "," + CsConst.FanSpeedChoose[(CurrentSelectAC.CurrentRunningStatus & 0xF)];
                }

                lbCurrentValue.Text = vStatus;
                // Each setpoint is copied only when it lies within that box's current limits;
                // otherwise the box keeps its earlier value.
                if (numCool.MinNum <= CurrentSelectAC.CoolTemperature && CurrentSelectAC.CoolTemperature <= numCool.MaxNum)
                    numCool.Value = CurrentSelectAC.CoolTemperature;
                if (numHeat.MinNum <= CurrentSelectAC.HeatTemperature && CurrentSelectAC.HeatTemperature <= numHeat.MaxNum)
                    numHeat.Value = CurrentSelectAC.HeatTemperature;
                if (numAuto.MinNum <= CurrentSelectAC.AutoTemperature && CurrentSelectAC.AutoTemperature <= numAuto.MaxNum)
                    numAuto.Value = CurrentSelectAC.AutoTemperature;
                if (numDry.MinNum <= CurrentSelectAC.ChuShiTemperature && CurrentSelectAC.ChuShiTemperature <= numDry.MaxNum)
                    numDry.Value = CurrentSelectAC.ChuShiTemperature;
            }
        }
    }
}
