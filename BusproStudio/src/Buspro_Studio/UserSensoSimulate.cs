/*
 * Lets an installer push simulated sensor readings to one device and later stop the simulation.
 * The Load handler shows only the panels that fit the device's type lists, and ShowInfo copies the
 * device object's stored simulate settings into the controls, repairing any out-of-range values.
 * After that, every checkbox, number box and combo handler writes straight back into that same
 * device object. The isLoad flag stops those write-backs while ShowInfo is filling the controls.
 * SetTestValue packs the device object into a 16-byte frame whose layout depends on the device
 * family, and the Test and Exit buttons queue that frame for sending.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public partial class UserSensoSimulate : CommonUserControl.CustomUserControl
    {
        /// <summary>
        /// Leaves SensorBasicTmp null. Load copes with that by skipping all panel logic, but the
        /// buttons and the value handlers read the sensor without checking, so they need the other
        /// constructor.
        /// </summary>
        public UserSensoSimulate()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The one device object that this panel both reads and edits in place: ShowInfo repairs
        /// its fields, the handlers overwrite them, and SetTestValue sets its SimulateStatus.
        /// </summary>
        DeviceCommon.SensorBasic SensorBasicTmp;

        /// <summary>
        /// The sensor is stored before InitializeComponent, so it is already set when any event
        /// wired by the designer fires.
        /// </summary>
        public UserSensoSimulate(DeviceCommon.SensorBasic temp)
        {
            this.SensorBasicTmp = temp;
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs once on Load, before panel visibility is decided, so it fills the combos with
        /// translated entries. The PIR, ultrasonic and microwave combos get two items each (indexes
        /// 0 and 1) and the air combo gets five. ShowInfo's range checks rely on these counts.
        /// </summary>
        private void UserDLPSensorSetting_Load(object sender, EventArgs e)
        {
            // Applies the translated captions before the combo items and the later PIR relabel are
            // set, so those later changes are not overwritten.
            CommonUserControl.LoadControlsText.DisplayTextToFormWhenFirstShow(this);

            for (int i = 661; i <= 662; i++)
            {
                cbPIR.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[i].CurrentDisplay);
                cbUL.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[i].CurrentDisplay);
                cbWave.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[i].CurrentDisplay);
            }
            for (int i = 664; i <= 668; i++)
            {
                cbAir.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[i].CurrentDisplay);
            }

            if (this.SensorBasicTmp != null)
            {
                // A device is treated as having a temperature sensor if it is in any of these
                // family lists. MSPU devices count only when they are not also on the wireless
                // list.
                if (DeviceCommon.Sensor_MiniDeviceTypeList.SensorsHasTemperatureDeviceTypeList.Contains(this.SensorBasicTmp.DeviceType) ||
                        DeviceCommon.Sensor_12In1DeviceTypeList.HDL12in1DeviceType.Contains(this.SensorBasicTmp.DeviceType) ||
                        DeviceCommon.Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(this.SensorBasicTmp.DeviceType) ||
                        DeviceCommon.Sensor_7In1DeviceTypeList.RENVETO7in1DeviceType.Contains(this.SensorBasicTmp.DeviceType) ||
                        (DeviceCommon.Sensor_MSPUDeviceTypeList.HDLMSPUSenserDeviceTypeList.Contains(this.SensorBasicTmp.DeviceType) &&
                        !DeviceCommon.Sensor_MSPUDeviceTypeList.SensorsWirelessDeviceTypeList.Contains(this.SensorBasicTmp.DeviceType)))
                {
                    this.pnlTemperature.Visible = true;
                }

                // The designer leaves pnlLux visible, so this test can only confirm it and never
                // hides the light row for other types.
                if (DeviceCommon.Sensor_MiniDeviceTypeList.SensorsHasLuxDeviceTypeList.Contains(this.SensorBasicTmp.DeviceType) ||
                    DeviceCommon.Sensor_12In1DeviceTypeList.HDL12in1DeviceType.Contains(this.SensorBasicTmp.DeviceType) ||
                    DeviceCommon.Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(this.SensorBasicTmp.DeviceType) ||
                    DeviceCommon.Sensor_7In1DeviceTypeList.RENVETO7in1DeviceType.Contains(this.SensorBasicTmp.DeviceType) ||
                    DeviceCommon.Sensor_MSPUDeviceTypeList.HDLMSPUSenserDeviceTypeList.Contains(this.SensorBasicTmp.DeviceType))
                {
                    this.pnlLux.Visible = true;
                }

                if (DeviceCommon.Sensor_MiniDeviceTypeList.SensorsWithULDeviceTypeList.Contains(this.SensorBasicTmp.DeviceType) ||
                    DeviceCommon.Sensor_12In1DeviceTypeList.HDL12in1DeviceType.Contains(this.SensorBasicTmp.DeviceType) ||
                    DeviceCommon.Sensor_MSPUDeviceTypeList.HDLMSPUSenserDeviceTypeList.Contains(this.SensorBasicTmp.DeviceType))
                {
                    this.pnlUL.Visible = true;
                }

                if (DeviceCommon.Sensor_MiniDeviceTypeList.SensorsWithIRDeviceTypeList.Contains(this.SensorBasicTmp.DeviceType) ||
                    DeviceCommon.Sensor_12In1DeviceTypeList.HDL12in1DeviceType.Contains(this.SensorBasicTmp.DeviceType) ||
                    DeviceCommon.Sensor_7In1DeviceTypeList.RENVETO7in1DeviceType.Contains(this.SensorBasicTmp.DeviceType) ||
                    DeviceCommon.Sensor_MSPUDeviceTypeList.HDLMSPUSenserDeviceTypeList.Contains(this.SensorBasicTmp.DeviceType))
                {
                    this.pnlPIR.Visible = true;
                }

                // The microwave and MSOUT types take temperatures down to -40 instead of the
                // designer's -20. The same two lists pick the +40 offset in ShowInfo and
                // numTemp_ValueChangedEvent, so all three checks must stay in step.
                if (DeviceCommon.Sensor_MiniDeviceTypeList.SensorsHasMicrowaveDeviceTypeList.Contains(this.SensorBasicTmp.DeviceType) ||
                    DeviceCommon.Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(this.SensorBasicTmp.DeviceType))
                {
                    // This lowers the limit even when the temperature panel stays hidden for the
                    // type.
                    this.numTemp.MinNum = -40;
                    this.pnlWave.Visible = true;
                }

                if (DeviceCommon.Sensor_MiniDeviceTypeList.SensorMASLADeviceTypeList.Contains(this.SensorBasicTmp.DeviceType) ||
                    DeviceCommon.Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(this.SensorBasicTmp.DeviceType))
                {
                    this.pnlHumidity.Visible = true;
                }

                // Air quality is shown only for the MASLA list, while humidity is also shown for
                // MSOUT.
                if (DeviceCommon.Sensor_MiniDeviceTypeList.SensorMASLADeviceTypeList.Contains(this.SensorBasicTmp.DeviceType))
                {
                    this.pnlAir.Visible = true;
                }

                // For 7-in-1 human-presence types, the PIR row gets a different caption and two
                // different choices. Entry 1155 becomes index 0 and entry 1154 becomes index 1,
                // and that index is what gets sent as the IR value.
                if (DeviceCommon.Sensor_7In1DeviceTypeList.RENVETO7in1DeviceTypeHumanSensor.Contains(this.SensorBasicTmp.DeviceType))
                {
                    this.chbPIR.Text = CommonUserControl.ControlCommonCscont.myLanguageList[2523].CurrentDisplay;

                    this.cbPIR.Items.Clear();
                    this.cbPIR.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[1155].CurrentDisplay);
                    this.cbPIR.Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[1154].CurrentDisplay);
                }
            }
        }

       /// <summary>
       /// True only while ShowInfo fills the controls. It makes every change handler return before
       /// it writes to SensorBasicTmp, so filling the form doesn't overwrite the stored settings.
       /// </summary>
       bool isLoad = false;

        /// <summary>
        /// 显示数据
        /// </summary>
        public void ShowInfo()
        {
            // Set before any control is touched, because each assignment below can raise a change
            // event.
            isLoad = true;
            if (this.SensorBasicTmp != null)
            {
                // SimulateStatus 1 means the test is running; any other value shows the stopped
                // text.
                if (this.SensorBasicTmp.SimulateStatus == 1) this.lbCurrentValue.Text = CommonUserControl.ControlCommonCscont.myLanguageList[664].CurrentDisplay;
                else this.lbCurrentValue.Text = CommonUserControl.ControlCommonCscont.myLanguageList[663].CurrentDisplay;

                this.chbTemperature.Checked = this.SensorBasicTmp.TemperatureSimulateEnable == 1;
                // Called directly so the value control's enabled state follows the checkbox even
                // if the assignment above raised no CheckedChanged event. With isLoad set, the
                // handler changes only the enabled state.
                chbTemperature_CheckedChanged(chbTemperature, null);
                if (DeviceCommon.Sensor_MiniDeviceTypeList.SensorsHasMicrowaveDeviceTypeList.Contains(this.SensorBasicTmp.DeviceType) ||
                    DeviceCommon.Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(this.SensorBasicTmp.DeviceType))
                {
                    // The stored byte is the temperature plus an offset. Microwave and MSOUT types
                    // use +40, so bytes 0 to 100 map to -40 to 60; a stored 30 shows as -10. A
                    // byte above 100 is reset to 40, which is 0 degrees.
                    if (this.SensorBasicTmp.TemperatureSimulateValue <= 100) this.numTemp.Value = this.SensorBasicTmp.TemperatureSimulateValue - 40;
                    else
                    {
                        this.SensorBasicTmp.TemperatureSimulateValue = 40;
                        this.numTemp.Value = 0;
                    }
                }
                else
                {
                    // Other types use +20, so bytes 0 to 80 map to -20 to 60; a stored 45 shows as
                    // 25. Anything above 80 is reset to 20, which is 0 degrees.
                    if (this.SensorBasicTmp.TemperatureSimulateValue <= 80)  this.numTemp.Value = this.SensorBasicTmp.TemperatureSimulateValue - 20;
                    else
                    {
                        this.SensorBasicTmp.TemperatureSimulateValue = 20;
                        this.numTemp.Value = 0;
                    }
                }

                this.chbLux.Checked = this.SensorBasicTmp.LuxSimulateEnable == 1;
                chbLux_CheckedChanged(chbLux, null);
                // Lux outside the box's 0 to 5000 range is reset to 0 in both the device object
                // and the control.
                if (this.SensorBasicTmp.LuxSimulateValue >= this.numLux.MinNum && this.SensorBasicTmp.LuxSimulateValue <= this.numLux.MaxNum) this.numLux.Value = this.SensorBasicTmp.LuxSimulateValue;
                else
                {
                    this.SensorBasicTmp.LuxSimulateValue = 0;
                   this. numLux.Value = 0;
                }

                this.chbPIR.Checked = this.SensorBasicTmp.IRSimulateEnable == 1;
                chbPIR_CheckedChanged(chbPIR, null);
                // Only 0 or 1 fit the two-item combo, so any other stored IR value is set back to
                // index 0. The ultrasonic and microwave checks below follow the same rule.
                if (this.SensorBasicTmp.IRSimulateValue <= 1) this.cbPIR.SelectedIndex = this.SensorBasicTmp.IRSimulateValue;
                else
                {
                    this.SensorBasicTmp.IRSimulateValue = 0;
                    this.cbPIR.SelectedIndex = 0;
                }

                this.chbUL.Checked = this.SensorBasicTmp.ULSimulateEnable == 1;
                chbUL_CheckedChanged(chbUL, null);
                if (this.SensorBasicTmp.ULSimulateValue <= 1) this.cbUL.SelectedIndex = this.SensorBasicTmp.ULSimulateValue;
                else
                {
                    this.SensorBasicTmp.ULSimulateValue = 0;
                    this.cbUL.SelectedIndex = 0;
                }

                this.chbWave.Checked = this.SensorBasicTmp.WaveSimulateEnable == 1;
                chbWave_CheckedChanged(chbWave, null);
                if (this.SensorBasicTmp.WaveSimulateValue <= 1) this.cbWave.SelectedIndex = this.SensorBasicTmp.WaveSimulateValue;
                else
                {
                    this.SensorBasicTmp.WaveSimulateValue = 0;
                    this.cbWave.SelectedIndex = 0;
                }

                this.chbAir.Checked = this.SensorBasicTmp.AirQualitySimulateEnable == 1;
                chbAir_CheckedChanged(chbAir, null);
                // The air value must be an index into the five items added in Load; a stored 7,
                // for example, becomes 0.
                if (this.SensorBasicTmp.AirQualitySimulateValue < this.cbAir.Items.Count) this.cbAir.SelectedIndex = this.SensorBasicTmp.AirQualitySimulateValue;
                else
                {
                    this.SensorBasicTmp.AirQualitySimulateValue = 0;
                    this.cbAir.SelectedIndex = 0;
                }

                this.chbHumidity.Checked = this.SensorBasicTmp.HumiditySimulateEnable == 1;
                chbHumidity_CheckedChanged(chbHumidity, null);
                // Humidity must lie in the box's 20 to 95 range. Otherwise the device and the
                // control both fall back to 20, which is the lowest allowed value.
                if (this.SensorBasicTmp.HumiditySimulateValue >= this.numHumidity.MinNum && this.SensorBasicTmp.HumiditySimulateValue <= this.numHumidity.MaxNum) this.numHumidity.Value = this.SensorBasicTmp.HumiditySimulateValue;
                else
                {
                    this.SensorBasicTmp.HumiditySimulateValue = 20;
                    this.numHumidity.Value = 20;
                }
            }
            // Cleared only after every control is filled, so later user edits are written back to
            // the device.
            isLoad = false;
        }

        /// <summary>
        /// 设置测试Buffer
        /// </summary>
        /// <param name="isStartTest"></param>
        /// <returns></returns>
        private byte[] SetTestValue(bool isStartTest)
        {
            // A new array, so every byte that no branch below writes is sent as 0.
            byte[] buffer = new byte[16];

            //测试状态
            if (isStartTest) buffer[0] = 1;
            // The device object's status is set to the requested state while the frame is built,
            // before the send and whatever its result.
            this.SensorBasicTmp.SimulateStatus = buffer[0];

            // Bytes 1 and 2 hold the temperature and lux enable flags for every family.
            buffer[1] = this.SensorBasicTmp.TemperatureSimulateEnable;
            buffer[2] = this.SensorBasicTmp.LuxSimulateEnable;
            if (!DeviceCommon.Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(this.SensorBasicTmp.DeviceType) && !DeviceCommon.Sensor_12In1DeviceTypeList.HDL12in1DeviceType.Contains(this.SensorBasicTmp.DeviceType) && !DeviceCommon.Sensor_7In1DeviceTypeList.RENVETO7in1DeviceType.Contains(this.SensorBasicTmp.DeviceType)) buffer[11] = 20;//无线人体感应器Group

            //HDLMiniSenserDeviceTypeList = 无线微波人感应器 + 无线感应器2156 + 无线人体感应器(霍尼) + 无线人体感应器（博通） + MASLA
            if (DeviceCommon.Sensor_MiniDeviceTypeList.RENVETOMiniSenserDeviceTypeList.Contains(this.SensorBasicTmp.DeviceType) && !DeviceCommon.Sensor_MiniDeviceTypeList.SensorsHasMicrowaveDeviceTypeList.Contains(this.SensorBasicTmp.DeviceType) && !DeviceCommon.Sensor_MiniDeviceTypeList.SensorMASLADeviceTypeList.Contains(this.SensorBasicTmp.DeviceType)) buffer[11] = 2;
            // The branches are tried in this order: Mini, 12-in-1, 7-in-1, MSOUT, MSPU. A type on
            // several lists gets the layout of the first one it matches.
            if (DeviceCommon.Sensor_MiniDeviceTypeList.RENVETOMiniSenserDeviceTypeList.Contains(this.SensorBasicTmp.DeviceType))
            {
                //微波感应器
                if (DeviceCommon.Sensor_MiniDeviceTypeList.SensorsHasMicrowaveDeviceTypeList.Contains(this.SensorBasicTmp.DeviceType))
                {
                    // This else-if chain sends only one extra enable flag, taken from the first
                    // sub-list that contains the type. A type on both the microwave and humidity
                    // lists, for example, gets only byte 4.
                    buffer[4] = this.SensorBasicTmp.WaveSimulateEnable;
                }
                else if (DeviceCommon.Sensor_MiniDeviceTypeList.SensorsWithHumidityDeviceTypeList.Contains(this.SensorBasicTmp.DeviceType))
                {
                    buffer[3] = this.SensorBasicTmp.HumiditySimulateEnable;
                }
                else if (DeviceCommon.Sensor_MiniDeviceTypeList.SensorMASLADeviceTypeList.Contains(this.SensorBasicTmp.DeviceType))
                {
                    buffer[4] = this.SensorBasicTmp.AirQualitySimulateEnable;
                }
                else if (DeviceCommon.Sensor_MiniDeviceTypeList.SensorsWithIRDeviceTypeList.Contains(this.SensorBasicTmp.DeviceType))
                {
                    buffer[6] = this.SensorBasicTmp.IRSimulateEnable;
                }
                else if (DeviceCommon.Sensor_MiniDeviceTypeList.SensorsWithULDeviceTypeList.Contains(this.SensorBasicTmp.DeviceType))
                {
                    buffer[14] = this.SensorBasicTmp.ULSimulateEnable;
                }

                // For Mini types the temperature byte already carries its offset (see
                // numTemp_ValueChangedEvent), so it is copied unchanged.
                buffer[7] = this.SensorBasicTmp.TemperatureSimulateValue;
                // Lux is split high byte first: 1500 gives 1500/256 = 5 and 1500%256 = 220. The
                // 5000 limit keeps the high byte at 19 or below, within the range Convert.ToByte
                // accepts.
                buffer[8] = Convert.ToByte(this.SensorBasicTmp.LuxSimulateValue / 256);
                buffer[9] = Convert.ToByte(this.SensorBasicTmp.LuxSimulateValue % 256);
                // Byte 10 defaults to 20; only the humidity branch below replaces it with the
                // simulated humidity.
                buffer[10] = 20;
                // Byte 11 is replaced here for the microwave and MASLA types. The ultrasonic
                // branch sets it back to 2 together with byte 12.
                if (DeviceCommon.Sensor_MiniDeviceTypeList.SensorsHasMicrowaveDeviceTypeList.Contains(this.SensorBasicTmp.DeviceType)) buffer[11] = Convert.ToByte(this.SensorBasicTmp.WaveSimulateValue);
                else if (DeviceCommon.Sensor_MiniDeviceTypeList.SensorsWithHumidityDeviceTypeList.Contains(this.SensorBasicTmp.DeviceType))
                {
                    buffer[10] =Convert.ToByte(this.SensorBasicTmp.HumiditySimulateValue);
                }
                else if (DeviceCommon.Sensor_MiniDeviceTypeList.SensorMASLADeviceTypeList.Contains(this.SensorBasicTmp.DeviceType))
                {
                    buffer[11] = Convert.ToByte(this.SensorBasicTmp.AirQualitySimulateValue);
                }
                else if (DeviceCommon.Sensor_MiniDeviceTypeList.SensorsWithIRDeviceTypeList.Contains(this.SensorBasicTmp.DeviceType)) buffer[13] = Convert.ToByte(this.SensorBasicTmp.IRSimulateValue);
                else if (DeviceCommon.Sensor_MiniDeviceTypeList.SensorsWithULDeviceTypeList.Contains(this.SensorBasicTmp.DeviceType))
                {
                    buffer[11] = 2;
                    buffer[12] = 2;
                    buffer[15] = Convert.ToByte(this.SensorBasicTmp.ULSimulateValue);
                }
            }
            else if (DeviceCommon.Sensor_12In1DeviceTypeList.HDL12in1DeviceType.Contains(this.SensorBasicTmp.DeviceType))
            {
                // In the 12-in-1 layout, the IR and ultrasonic enables sit at bytes 3 and 4, and
                // the readings start at byte 5 instead of byte 7.
                buffer[3] = this.SensorBasicTmp.IRSimulateEnable;//InfraredSensor
                buffer[4] = this.SensorBasicTmp.ULSimulateEnable;
                buffer[5] = this.SensorBasicTmp.TemperatureSimulateValue;
                buffer[6] = Convert.ToByte(this.SensorBasicTmp.LuxSimulateValue / 256);
                buffer[7] = Convert.ToByte(this.SensorBasicTmp.LuxSimulateValue % 256);
                buffer[8] = Convert.ToByte(this.SensorBasicTmp.IRSimulateValue);
                buffer[9] = Convert.ToByte(this.SensorBasicTmp.ULSimulateValue);
                buffer[10] = 20;
                buffer[11] = 2;
                buffer[12] = 2;
            }
            else if (DeviceCommon.Sensor_7In1DeviceTypeList.RENVETO7in1DeviceType.Contains(this.SensorBasicTmp.DeviceType))
            {
                // The 7-in-1 layout matches the Mini IR layout: enable at byte 6, readings at
                // bytes 7 to 9, and IR value at byte 13.
                buffer[6] = this.SensorBasicTmp.IRSimulateEnable;//InfraredSensor
                buffer[7] = this.SensorBasicTmp.TemperatureSimulateValue;
                buffer[8] = Convert.ToByte(this.SensorBasicTmp.LuxSimulateValue / 256);
                buffer[9] = Convert.ToByte(this.SensorBasicTmp.LuxSimulateValue % 256);
                buffer[10] = 20;
                buffer[11] = 2;
                buffer[12] = 2;
                buffer[13] = Convert.ToByte(this.SensorBasicTmp.IRSimulateValue);
            }
            else if (DeviceCommon.Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(this.SensorBasicTmp.DeviceType))
            {
                // MSOUT sends its humidity and microwave values as stored, with no fixed bytes 12
                // or 13. Byte 11 keeps the microwave value because the default of 20 set at the
                // top skips MSOUT.
                buffer[3] = this.SensorBasicTmp.HumiditySimulateEnable;
                buffer[4] = this.SensorBasicTmp.WaveSimulateEnable;
                buffer[7] = this.SensorBasicTmp.TemperatureSimulateValue;
                buffer[8] = Convert.ToByte(this.SensorBasicTmp.LuxSimulateValue / 256);
                buffer[9] = Convert.ToByte(this.SensorBasicTmp.LuxSimulateValue % 256);
                buffer[10] = this.SensorBasicTmp.HumiditySimulateValue;
                buffer[11] = this.SensorBasicTmp.WaveSimulateValue;
            }
            else if (DeviceCommon.Sensor_MSPUDeviceTypeList.HDLMSPUSenserDeviceTypeList.Contains(this.SensorBasicTmp.DeviceType))
            {
                // MSPU types use the Mini ultrasonic and IR positions together. Byte 11 had been
                // set to 20 at the top, and it is replaced with 2 here.
                buffer[6] = this.SensorBasicTmp.IRSimulateEnable;
                buffer[14] = this.SensorBasicTmp.ULSimulateEnable;
                buffer[7] = this.SensorBasicTmp.TemperatureSimulateValue;
                buffer[8] = Convert.ToByte(this.SensorBasicTmp.LuxSimulateValue / 256);
                buffer[9] = Convert.ToByte(this.SensorBasicTmp.LuxSimulateValue % 256);
                buffer[10] = 20;
                buffer[13] = Convert.ToByte(this.SensorBasicTmp.IRSimulateValue);
                buffer[11] = 2;
                buffer[12] = 2;
                buffer[15] = Convert.ToByte(this.SensorBasicTmp.ULSimulateValue);
            }

            // The caller passes this array by ref to AddBufToSndList.
            return buffer;
        }

        /// <summary>
        /// 点击测试按钮
        /// </summary>
        private void btnTest_Click(object sender, EventArgs e)
        {
            // The wait cursor covers both building and queueing the frame. It is reset after the
            // if block, so it is restored whether or not queueing succeeds.
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            byte[] buffer = SetTestValue(true);
            // Instances of Sensor_12In1 use 5732 and every other sensor uses 5666. The same choice
            // is repeated in btnExit_Click.
            int port = 5666;
            if (this.SensorBasicTmp is DeviceCommon.Sensor_12In1) port = 5732;

            // The wireless flag comes from whether the device type is in minAllWirelessDeviceType.
            // The status label changes only when this call returns true.
            if (DeviceCommon.HDLUDP.AddBufToSndList(ref buffer, port, this.SensorBasicTmp.SubnetID, this.SensorBasicTmp.DeviceID,false,true, DeviceCommon.CsConst.minAllWirelessDeviceType.Contains(this.SensorBasicTmp.DeviceType), this.SensorBasicTmp.DeviceIP,this.SensorBasicTmp))
            {
                // isSaveSimulate is set to false after any successful start or stop send.
                this.SensorBasicTmp.isSaveSimulate = false;
                this.lbCurrentValue.Text = CommonUserControl.ControlCommonCscont.myLanguageList[664].CurrentDisplay;
            }

            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// 点击关闭按钮
        /// </summary>
        public void btnExit_Click(object sender, EventArgs e)
        {
            // Every value is reset before the stop frame is built, so the frame carries cleared
            // values. Because isLoad is false here, any change events these assignments raise go
            // through the handlers into SensorBasicTmp. For example, temperature 0 is stored as 40
            // or 20.
            this.numTemp.Value = 0;
            numLux.Value = 0;
            cbPIR.SelectedIndex = 0;
            cbUL.SelectedIndex = 0;
            cbWave.SelectedIndex = 0;
            cbAir.SelectedIndex = 0;
            numHumidity.Value = 20;

            this.chbTemperature.Checked = false;
            chbLux.Checked = false;
            chbPIR.Checked = false;
            chbUL.Checked = false;
            chbWave.Checked =false;
            chbAir.Checked=false;
            chbHumidity.Checked=false;

            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            // false leaves byte 0 at 0 and sets SimulateStatus to 0, which is what ShowInfo reads
            // to choose the stopped text.
            byte[] buffer = SetTestValue(false);
            int port = 5666;
            if (this.SensorBasicTmp is DeviceCommon.Sensor_12In1) port = 5732;

            if (DeviceCommon.HDLUDP.AddBufToSndList(ref buffer, port, this.SensorBasicTmp.SubnetID, this.SensorBasicTmp.DeviceID, false, true, DeviceCommon.CsConst.minAllWirelessDeviceType.Contains(this.SensorBasicTmp.DeviceType), this.SensorBasicTmp.DeviceIP, this.SensorBasicTmp))
            {
                this.SensorBasicTmp.isSaveSimulate = false;
                this.lbCurrentValue.Text = CommonUserControl.ControlCommonCscont.myLanguageList[663].CurrentDisplay;
            }

            System.Windows.Forms.Cursor.Current = Cursors.Default;

            // Reloads the controls from the device object. This repeats the status text and
            // applies ShowInfo's range repairs to whatever the resets left behind.
            ShowInfo();
        }

        /// <summary>
        /// 控件发生大小变化
        /// </summary>
        private void lbCurrent_SizeChanged(object sender, EventArgs e)
        {
            // Wired to both the size and location events of the auto-sized caption. It keeps the
            // value label 5 pixels to its right; for example, left 12 plus width 92 places it at
            // 109.
            this.lbCurrentValue.Left = this.lbCurrent.Left + this.lbCurrent.Width + 5;
        }

        private void chbTemperature_CheckedChanged(object sender, EventArgs e)
        {
            // Set before the isLoad check so ShowInfo's direct calls still enable or disable the
            // box.
            this.numTemp.Enabled = this.chbTemperature.Checked;

            if (isLoad) return;
            if (this.chbTemperature.Checked)
            {
                // Ticking the box starts the simulated temperature at 0. That reset can also
                // rewrite the stored byte through numTemp_ValueChangedEvent.
                this.numTemp.Value = 0;
                this.SensorBasicTmp.TemperatureSimulateEnable = 1;
            }
            else this.SensorBasicTmp.TemperatureSimulateEnable = 0;
        }

        private void chbLux_CheckedChanged(object sender, EventArgs e)
        {
            this.numLux.Enabled = this.chbLux.Checked;
            if (isLoad) return;
            if (this.chbLux.Checked) this.SensorBasicTmp.LuxSimulateEnable = 1;
            else this.SensorBasicTmp.LuxSimulateEnable = 0;
        }

        private void chbPIR_CheckedChanged(object sender, EventArgs e)
        {
            this.cbPIR.Enabled = this.chbPIR.Checked;
            if (isLoad) return;
            if (this.chbPIR.Checked) this.SensorBasicTmp.IRSimulateEnable = 1;
            else this.SensorBasicTmp.IRSimulateEnable = 0;
        }

        private void chbUL_CheckedChanged(object sender, EventArgs e)
        {
            this.cbUL.Enabled = this.chbUL.Checked;
            if (isLoad) return;
            if (this.chbUL.Checked) this.SensorBasicTmp.ULSimulateEnable = 1;
            else this.SensorBasicTmp.ULSimulateEnable = 0;
        }

        private void chbWave_CheckedChanged(object sender, EventArgs e)
        {
            this.cbWave.Enabled = this.chbWave.Checked;
            if (isLoad) return;
            if (this.chbWave.Checked) this.SensorBasicTmp.WaveSimulateEnable = 1;
            else this.SensorBasicTmp.WaveSimulateEnable = 0;
        }

        private void chbAir_CheckedChanged(object sender, EventArgs e)
        {
            this.cbAir.Enabled = this.chbAir.Checked;
            if (isLoad) return;
            if (this.chbAir.Checked) this.SensorBasicTmp.AirQualitySimulateEnable = 1;
            else this.SensorBasicTmp.AirQualitySimulateEnable = 0;
        }

        private void chbHumidity_CheckedChanged(object sender, EventArgs e)
        {
            this.numHumidity.Enabled = this.chbHumidity.Checked;
            if (isLoad) return;
            if (this.chbHumidity.Checked) this.SensorBasicTmp.HumiditySimulateEnable = 1;
            else this.SensorBasicTmp.HumiditySimulateEnable = 0;
        }

        private void numTemp_ValueChangedEvent(object sender, float value)
        {
            // Uses the same type lists as ShowInfo to choose the offset. Convert.ToByte rounds the
            // float and throws if the result is outside 0 to 255, and the -40 to 60 range keeps it
            // within.
            if (isLoad) return;
            if (DeviceCommon.Sensor_MiniDeviceTypeList.SensorsHasMicrowaveDeviceTypeList.Contains(this.SensorBasicTmp.DeviceType) ||
                DeviceCommon.Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(this.SensorBasicTmp.DeviceType))
            {
                // For example, -40 is stored as 0 and 60 as 100, the highest byte ShowInfo accepts
                // for these types.
                this.SensorBasicTmp.TemperatureSimulateValue = Convert.ToByte(value + 40);
            }
            else
            {
                // With the designer's -20 to 60 range, this stores 0 to 80, matching ShowInfo's
                // limit for these types.
                this.SensorBasicTmp.TemperatureSimulateValue = Convert.ToByte(value + 20);
            }
        }

        private void numLux_ValueChangedEvent(object sender, float value)
        {
            if (isLoad) return;
            // Stored as an int and split into two bytes only in SetTestValue.
            this.SensorBasicTmp.LuxSimulateValue = Convert.ToInt32(value);

        }

        private void cbPIR_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            // The combo index itself is the simulated value, so the order of items added in Load
            // decides what each choice sends.
            this.SensorBasicTmp.IRSimulateValue = Convert.ToByte(this.cbPIR.SelectedIndex);
        }

        private void cbUL_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            this.SensorBasicTmp.ULSimulateValue = Convert.ToByte(this.cbUL.SelectedIndex);
        }

        private void cbWave_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            this.SensorBasicTmp.WaveSimulateValue = Convert.ToByte(this.cbWave.SelectedIndex);
        }

        private void cbAir_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            // An index from 0 to 4, matching the five items added in Load and the count check in
            // ShowInfo.
            this.SensorBasicTmp.AirQualitySimulateValue = Convert.ToByte(this.cbAir.SelectedIndex);
        }

        private void numHumidity_ValueChangedEvent(object sender, float value)
        {
            if (isLoad) return;
            // The box limits input to 20 to 95, so the byte conversion can't overflow. MSOUT
            // frames send this byte unchanged at byte 10.
            this.SensorBasicTmp.HumiditySimulateValue = Convert.ToByte(value);
        }
    }
}
