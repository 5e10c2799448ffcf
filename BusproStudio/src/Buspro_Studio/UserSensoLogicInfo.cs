/*
 * Shows one sensor logic block as a grid of input-condition rows and writes each edit straight
 * back into that logic object. ShowInfo is called after CurrentSelectLogic is set and rebuilds
 * rows for the condition kinds the device type supports. Each added row gets editor controls laid
 * over its cells, and scrolling or column resizing places them again. Change handlers stay silent
 * while isLoad is set, so loading values never echoes back into the model. Switch remarks and
 * off-delays live on the sensor's shared remark list, and switch states are polled over UDP and
 * painted as ON or OFF when a matching queue reply arrives.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DeviceCommon;
using System.Diagnostics;
using CommonUserControl;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public partial class UserSensoLogicInfo : CustomUserControl
    {
        /// <summary>
        /// Logic block being edited; every change handler writes into it directly, and ShowInfo
        /// reads it and resets any out-of-range field it finds. When it is null the grid stays
        /// empty and every change handler does nothing.
        /// </summary>
        public SensorBasic.SensorLogic CurrentSelectLogic { get; set; }
        /// <summary>
        /// Sensor the logic belongs to, set only by the constructor that takes a SensorBasic. Its
        /// DeviceType decides which rows exist and which ranges apply, its subnet and device IDs
        /// filter incoming replies and address outgoing queries, and its myUVRemark list holds
        /// switch remarks and off-delays.
        /// </summary>
        SensorBasic SensorBasicTmp;
        /// <summary>
        /// True while ShowInfo pushes model values into the editors. Every change handler returns
        /// early while it is set, so these programmatic updates are not taken for user edits and
        /// written back.
        /// </summary>
        bool isLoad = false;
        /// <summary>
        /// Raised by numUV1_TextChanged and numUV2_TextChanged while they copy a switch's stored
        /// off-delay and remark into the editor and grid. This stops TimeUV1_TextChanged,
        /// TimeUV2_TextChanged and dgvLogic_CellValueChanged from saving those same values straight
        /// back.
        /// </summary>
        bool isLoadUVInfo1 = false;
        bool isLoadUVInfo2 = false;
        /// <summary>
        /// Editors that dgvLogic_RowsAdded has placed into grid rows. CheckControlLocation only
        /// re-places controls found here, so editors for condition kinds this device lacks are
        /// never moved.
        /// </summary>
        List<Control> ControlList = new List<Control>();

        /// <summary>
        /// Last known switch states for the two switch numbers. 0xffff means no state yet, and
        /// dgvLogic_CellPainting then draws nothing. CMD_E019Queue_CollectionChanged stores the
        /// reported byte; 0 is painted OFF and any other value ON.
        /// </summary>
        int UVStatus1 = 0xffff;
        int UVStatus2 = 0xffff;

        public UserSensoLogicInfo()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Every later step, from the Load handler onward, reads the sensor passed in here.
        /// </summary>
        public UserSensoLogicInfo(SensorBasic temp)
        {
            SensorBasicTmp = temp;
            InitializeComponent();
        }

      

        /// <summary>
        /// Runs when the panel is first shown. It translates fixed texts, fills the choice lists
        /// from the language table, narrows or widens editor ranges for the sensor's device type,
        /// and starts listening for switch-state replies. The item order in each combo matters
        /// because the handlers store SelectedIndex as the model value, so item 0 and item 1 are
        /// the stored codes.
        /// </summary>
        private void UserDLPSensorSetting_Load(object sender, EventArgs e)
        {
            CommonUserControl.LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            CommonFunction.SetDataGridViewColumnHeader(dgvLogic);


            // Four entries give cbAir1 and cbAir2 the indices 0 to 3, the same range ShowInfo
            // accepts for the air-quality limits.
            for (int i = 665; i <= 668; i++)
            {
                cbAir1.Items.Add(ControlCommonCscont.myLanguageList[i].CurrentDisplay);
                cbAir2.Items.Add(ControlCommonCscont.myLanguageList[i].CurrentDisplay);
            }

            // Entry 682 is added first, so it is the text stored as LogicConditionStatus 0 through
            // cbLogic_SelectedIndexChanged, and 681 is status 1.
            cbLogic.Items.Add(ControlCommonCscont.myLanguageList[682].CurrentDisplay);
            cbLogic.Items.Add(ControlCommonCscont.myLanguageList[681].CurrentDisplay);

            // The PIR, ultrasonic and wave combos share one two-entry list, so each of their
            // stored conditions is 0 or 1.
            for (int i = 661; i <= 662; i++)
            {
                cbPIR.Items.Add(ControlCommonCscont.myLanguageList[i].CurrentDisplay);
                cbUL.Items.Add(ControlCommonCscont.myLanguageList[i].CurrentDisplay);
                cbWave.Items.Add(ControlCommonCscont.myLanguageList[i].CurrentDisplay);
            }
            // Human-sensor types show the PIR choice with the same pair of texts the group-status
            // combo uses; the stored values are still 0 and 1.
            if (Sensor_7In1DeviceTypeList.RENVETO7in1DeviceTypeHumanSensor.Contains(SensorBasicTmp.DeviceType))
            {
                cbPIR.Items.Clear();
                cbPIR.Items.Add(ControlCommonCscont.myLanguageList[1155].CurrentDisplay);
                cbPIR.Items.Add(ControlCommonCscont.myLanguageList[1154].CurrentDisplay); 
            }
            
            // Dry contacts, both switch conditions and the button condition each get two choices.
            // This matches the 0 to 1 range ShowInfo enforces on the matching condition fields.
            cbDry1.Items.Add(ControlCommonCscont.myLanguageList[587].CurrentDisplay);
            cbDry1.Items.Add(ControlCommonCscont.myLanguageList[683].CurrentDisplay);
            cbDry2.Items.Add(ControlCommonCscont.myLanguageList[587].CurrentDisplay);
            cbDry2.Items.Add(ControlCommonCscont.myLanguageList[683].CurrentDisplay);

            cbUV1.Items.Add(ControlCommonCscont.myLanguageList[115].CurrentDisplay);
            cbUV1.Items.Add(ControlCommonCscont.myLanguageList[114].CurrentDisplay);
            cbUV2.Items.Add(ControlCommonCscont.myLanguageList[115].CurrentDisplay);
            cbUV2.Items.Add(ControlCommonCscont.myLanguageList[114].CurrentDisplay);

            cbButton.Items.Add(ControlCommonCscont.myLanguageList[115].CurrentDisplay);
            cbButton.Items.Add(ControlCommonCscont.myLanguageList[114].CurrentDisplay);

            // Group status uses the same two texts as the human-sensor PIR list, again stored as 0
            // or 1.
            cbGroupStatus.Items.Add(ControlCommonCscont.myLanguageList[1155].CurrentDisplay);
            cbGroupStatus.Items.Add(ControlCommonCscont.myLanguageList[1154].CurrentDisplay);


           
            // Device-specific limits. When the type is in none of these lists, the designer
            // defaults hold: logic number 1 to 24, temperature -20 to 60, and switch numbers 201
            // to 248.
            if (SensorBasicTmp != null)
            {
                // ShowInfo accepts a stored logic number only inside numLogic's MinNum..MaxNum.
                // Lowering MaxNum here therefore also decides which stored numbers get reset to 1
                // when a logic is opened.
                if (Sensor_MiniDeviceTypeList.SensorWith12LogicDeviceTypeList.Contains(SensorBasicTmp.DeviceType) || Sensor_7In1DeviceTypeList.RENVETO7in1DeviceTypeWith12Logic.Contains(SensorBasicTmp.DeviceType))
                {
                    numLogic.MaxNum = 12;
                }
                else if (Sensor_8In1DeviceTypeList.RENVETO8in1DeviceTypewith12logic.Contains(SensorBasicTmp.DeviceType))
                {
                    numLogic.MaxNum = 10;
                }
                // These types store temperature with an offset of 40 instead of 20 (see ShowInfo).
                // The lower bound moves to -40, which is stored as byte 0.
                if (Sensor_MiniDeviceTypeList.SensorsHasMicrowaveDeviceTypeList.Contains(SensorBasicTmp.DeviceType) || Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(SensorBasicTmp.DeviceType))
                {
                    numTemp1.MinNum = -40;
                    numTemp2.MinNum = -40;
                }
                // Switch numbers for these types end at 240, the same ceiling CheckUV1Equal and
                // CheckUV2Equal use for them.
                if (Sensor_8In1DeviceTypeList.RENVETO8in1DeviceType.Contains(SensorBasicTmp.DeviceType))
                {
                    numUV1.MaxNum = 240;
                    numUV2.MaxNum = 240;
                }
            }


            // Replies arrive in a shared static queue, and the handler picks out those meant for
            // this sensor. The subscription is made here in Load, so replies are only taken once
            // the panel has been shown.
            UDPReceive.CMD_E019Queue.CollectionChanged += CMD_E019Queue_CollectionChanged;

         
        }

        /// <summary>
        /// Takes switch-state replies from the queue. A matching item must be an AppSession whose
        /// bytes 17 and 18 equal this sensor's subnet and device IDs. Byte 25 is then compared with
        /// the switch numbers, and byte 26 is kept as that switch's state.
        /// </summary>
        void CMD_E019Queue_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            try
            {
                // Removals, moves and resets of the queue carry no new replies, so only additions
                // are examined.
                if (e.Action != NotifyCollectionChangedAction.Add) return;
                foreach (var item in e.NewItems)
                {
                    if (item == null) continue;
                    if (!(item is AppSession)) continue;
                    var t = (AppSession)item;
                    if (SensorBasicTmp.SubnetID != t.BytesData[17]) continue;
                    if (SensorBasicTmp.DeviceID != t.BytesData[18]) continue;
                    // Checked against both switch numbers, so one reply can update either status.
                    // A reply whose number matches neither editor changes nothing, but still ends
                    // the loop below because the device matched.
                    if (t.BytesData[25] == numUV1.Value)
                    {
                        UVStatus1 = t.BytesData[26];
                    }
                    if (t.BytesData[25] == numUV2.Value)
                    {
                        UVStatus2 = t.BytesData[26];
                    }
                    // Invalidate is routed through Invoke so it runs on the grid's own thread,
                    // whichever thread added the item. dgvLogic_CellPainting then draws the new
                    // ON/OFF text.
                    dgvLogic.Invoke(new Action(() =>
                    {
                        dgvLogic.Invalidate();
                    }));


                    // Stops after the first item for this device, even if the same batch holds
                    // more.
                    break;
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a reply array shorter than 27 bytes, is only written to
                // debug output and the item is dropped.
                Debug.WriteLine(ex.ToString());
            }
        }
        /// <summary>
        /// 显示数据
        /// </summary>
        public void ShowInfo()
        {
            // Rebuilds the whole grid from CurrentSelectLogic. Each condition kind gets a row only
            // if the device type supports it, and every loaded field is range-checked.
            // Out-of-range values are reset to a default both in the editor and in the logic
            // itself, so just opening a logic can change it. After the flag drops, both switch
            // states are queried afresh.
            isLoad = true;
            // Clearing the rows lets dgvLogic_RowsAdded run again for each new row, so every
            // editor's Tag gets its current row index.
            dgvLogic.Rows.Clear();

            // Remark cells are read-only by default; only the two switch rows are unlocked further
            // down.
            clRemark.ReadOnly = true;

            // With no logic the grid stays empty, but the switch queries still go out for whatever
            // numbers the editors hold.
            if (CurrentSelectLogic == null)
            {
                isLoad = false;
                CheckUV1Status(true);
                CheckUV2Status(true);
                return;
            }
            // cbRelaytionShip lists OR then AND, so 0 means OR and 1 means AND. Any other stored
            // value is forced to 0, OR.
            if (CurrentSelectLogic.LogicRelation >= 0 && CurrentSelectLogic.LogicRelation <= 1) cbRelaytionShip.SelectedIndex = CurrentSelectLogic.LogicRelation;//逻辑关系
            else
            {
                CurrentSelectLogic.LogicRelation = 0;
                cbRelaytionShip.SelectedIndex = 0;
            }
            // For these types an enable word of 0xffff is replaced with 0 before the rows are
            // built.
            if (Sensor_12In1DeviceTypeList.HDL12in1DeviceType.Contains(SensorBasicTmp.DeviceType) || Sensor_7In1DeviceTypeList.RENVETO7in1DeviceType.Contains(SensorBasicTmp.DeviceType))
            {
                if (CurrentSelectLogic.LogicConditionEnable == 0xffff)
                {
                    CurrentSelectLogic.LogicConditionEnable = 0;
                }
            }
            // The same reset for 8-in-1 types with temperature, whose enable value is compared
            // against 0xff instead.
            if (Sensor_8In1DeviceTypeList.RENVETO8in1DeviceTypewithTemperature.Contains(SensorBasicTmp.DeviceType))
            {
                if (CurrentSelectLogic.LogicConditionEnable == 0xff)
                {
                    CurrentSelectLogic.LogicConditionEnable = 0;
                }
            }
            // Because && binds tighter than ||, the temperature row appears for any type in the
            // first five lists, or for an MSPU sensor type that is not in the wireless list.
            if ((Sensor_MiniDeviceTypeList.SensorsHasTemperatureDeviceTypeList.Contains(SensorBasicTmp.DeviceType) ||
                Sensor_12In1DeviceTypeList.HDL12in1DeviceType.Contains(SensorBasicTmp.DeviceType) ||
                Sensor_7In1DeviceTypeList.RENVETO7in1DeviceType.Contains(SensorBasicTmp.DeviceType) ||
                Sensor_8In1DeviceTypeList.RENVETO8in1DeviceTypewithTemperature.Contains(SensorBasicTmp.DeviceType)
                || Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(SensorBasicTmp.DeviceType)
                ) || Sensor_MSPUDeviceTypeList.HDLMSPUSenserDeviceTypeList.Contains(SensorBasicTmp.DeviceType) && (!Sensor_MSPUDeviceTypeList.SensorsWirelessDeviceTypeList.Contains(SensorBasicTmp.DeviceType)))
            {
                // Row values follow the column order Enable, Condition type, UV switch No.,
                // Status, Off delay, Remark. The label text in the second cell is what every later
                // method matches to recognise the row.
                object[] Data = new object[] { CurrentSelectLogic.TemperatureSensorEnable, ControlCommonCscont.myLanguageList[669].CurrentDisplay, "255", "", "N/A", "N/A" };//温度条件
                dgvLogic.Rows.Add(Data);
                // Microwave and MSOUT types store temperature as value + 40, the others as value +
                // 20. Example: a stored low limit of 65 shows as 25 here; on the other types it
                // would show as 45.
                if (Sensor_MiniDeviceTypeList.SensorsHasMicrowaveDeviceTypeList.Contains(SensorBasicTmp.DeviceType) || Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(SensorBasicTmp.DeviceType))
                {
                    if (CurrentSelectLogic.TemperatureLowLimit >= 0 && CurrentSelectLogic.TemperatureLowLimit <= 100) numTemp1.Value = CurrentSelectLogic.TemperatureLowLimit - 40; //温度低限值
                    else
                    { numTemp1.Value = 0; CurrentSelectLogic.TemperatureLowLimit = 40; }

                    // The high limit must also be at least the low limit, or it is set equal to
                    // it. Example with offset 40: stored low 50 and high 30 give both editors 10
                    // and a stored high of 50.
                    if (CurrentSelectLogic.TemperatureHighLimit >= 0 && CurrentSelectLogic.TemperatureHighLimit <= 100 && CurrentSelectLogic.TemperatureHighLimit >= CurrentSelectLogic.TemperatureLowLimit)
                        numTemp2.Value = CurrentSelectLogic.TemperatureHighLimit - 40; //温度高限值
                    else
                    {
                        numTemp2.Value = numTemp1.Value;
                       
                        CurrentSelectLogic.TemperatureHighLimit = (byte)(numTemp2.Value + 40);
                    }
                }
                else
                {
                    // Other types accept stored values 0 to 80, which with the offset of 20 spans
                    // -20 to 60, the designer range of the editors. An invalid low becomes stored
                    // 20, shown as 0.
                    if (CurrentSelectLogic.TemperatureLowLimit >= 0 && CurrentSelectLogic.TemperatureLowLimit <= 80) numTemp1.Value = CurrentSelectLogic.TemperatureLowLimit - 20; //温度低限值
                    else { numTemp1.Value = 0; CurrentSelectLogic.TemperatureLowLimit = 20; }

                    if (CurrentSelectLogic.TemperatureHighLimit >= 0 && CurrentSelectLogic.TemperatureHighLimit <= 80 && CurrentSelectLogic.TemperatureHighLimit >= CurrentSelectLogic.TemperatureLowLimit)
                        numTemp2.Value = CurrentSelectLogic.TemperatureHighLimit - 20; //温度高限值
                    else
                    {
                        numTemp2.Value = numTemp1.Value;

                        CurrentSelectLogic.TemperatureHighLimit = (byte)(numTemp2.Value + 20);
                    }
                }
            }
            {
                // The lux row is added for every device type.
                object[] Data = new object[] { CurrentSelectLogic.LuxSensorEnable, ControlCommonCscont.myLanguageList[670].CurrentDisplay, "254", "", "N/A", "N/A" };//照度条件
                dgvLogic.Rows.Add(Data);
                // Lux limits are stored without offset, 0 to 5000. An invalid low resets to 0, and
                // an invalid high, or one below the low, copies the low.
                if (CurrentSelectLogic.LuxLowLimit >= 0 && CurrentSelectLogic.LuxLowLimit <= 5000) numLux1.Value = CurrentSelectLogic.LuxLowLimit; //照度低限值
                else { numLux1.Value = 0; CurrentSelectLogic.LuxLowLimit = 0; }
                if (CurrentSelectLogic.LuxHighLimit >= 0 && CurrentSelectLogic.LuxHighLimit <= 5000 && CurrentSelectLogic.LuxHighLimit >= CurrentSelectLogic.LuxLowLimit) numLux2.Value = CurrentSelectLogic.LuxHighLimit; //照度高限值
                else
                {
                    numLux2.Value = numLux1.Value;
                    CurrentSelectLogic.LuxHighLimit = (int)numLux2.Value;
                }
            }
            // Humidity limits must lie in 20 to 95, the editors' designer range. An invalid low
            // becomes 20, and the high is raised to the low when needed. Example: low 40 and high
            // 10 leave both at 40.
            if (Sensor_MiniDeviceTypeList.SensorsWithHumidityDeviceTypeList.Contains(SensorBasicTmp.DeviceType) || Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(SensorBasicTmp.DeviceType))
            {
                object[] Data = new object[] { CurrentSelectLogic.HumiditySensorEnable, ControlCommonCscont.myLanguageList[671].CurrentDisplay, "253", "", "N/A", "N/A" };//湿度条件
                dgvLogic.Rows.Add(Data);
                if (CurrentSelectLogic.HumidityLowLimit >= 20 && CurrentSelectLogic.HumidityLowLimit <= 95) numHumidity1.Value = CurrentSelectLogic.HumidityLowLimit; //湿度低限值
                else
                {
                    numHumidity1.Value = 20; CurrentSelectLogic.HumidityLowLimit = 20;
                }
                if (CurrentSelectLogic.HumidityHighLimit >= 20 && CurrentSelectLogic.HumidityHighLimit <= 95 && CurrentSelectLogic.HumidityHighLimit >= CurrentSelectLogic.HumidityLowLimit) numHumidity2.Value = CurrentSelectLogic.HumidityHighLimit; //湿度高限值
                else
                {
                    numHumidity2.Value = numHumidity1.Value;
                    CurrentSelectLogic.HumidityHighLimit = (byte)numHumidity2.Value;
                }
            }
            // Air-quality limits are combo indices 0 to 3 into the four entries loaded in Load.
            // The high index is forced up to the low one when it is smaller or invalid.
            if (Sensor_MiniDeviceTypeList.SensorMASLADeviceTypeList.Contains(SensorBasicTmp.DeviceType))
            {
                object[] Data = new object[] { CurrentSelectLogic.AirSensorEnable, ControlCommonCscont.myLanguageList[672].CurrentDisplay, "253", "", "N/A", "N/A" };//空气质量条件
                dgvLogic.Rows.Add(Data);
                if (CurrentSelectLogic.AirQualityLowLimit >= 0 && CurrentSelectLogic.AirQualityLowLimit <= 3) cbAir1.SelectedIndex = CurrentSelectLogic.AirQualityLowLimit; //空气质量低限值
                else
                {
                    cbAir1.SelectedIndex = 0; CurrentSelectLogic.AirQualityLowLimit = 0;
                }
                if (CurrentSelectLogic.AirQualityHighLimit >= 0 && CurrentSelectLogic.AirQualityHighLimit <= 3 && CurrentSelectLogic.AirQualityHighLimit >= CurrentSelectLogic.AirQualityLowLimit) cbAir2.SelectedIndex = CurrentSelectLogic.AirQualityHighLimit; //空气质量高限值
                else
                {
                    cbAir2.SelectedIndex = cbAir1.SelectedIndex;
                    CurrentSelectLogic.AirQualityHighLimit = (byte)cbAir2.SelectedIndex;
                }
            }
            // Motion row. Human-sensor types get a different label and an editable hold time in
            // the Remark column.
            if (Sensor_MiniDeviceTypeList.SensorsWithIRDeviceTypeList.Contains(SensorBasicTmp.DeviceType) ||
                Sensor_12In1DeviceTypeList.HDL12in1DeviceType.Contains(SensorBasicTmp.DeviceType) ||
                Sensor_7In1DeviceTypeList.RENVETO7in1DeviceType.Contains(SensorBasicTmp.DeviceType) ||
                Sensor_8In1DeviceTypeList.RENVETO8in1DeviceType.Contains(SensorBasicTmp.DeviceType)
                || Sensor_MSPUDeviceTypeList.HDLMSPUSenserDeviceTypeList.Contains(SensorBasicTmp.DeviceType)
                )
            {
                string dis = ControlCommonCscont.myLanguageList[673].CurrentDisplay;//人体
                string dgv = "N/A";
                string remark = "N/A";
                // For human-sensor types the row uses other label texts, and the Remark cell is
                // left blank instead of N/A so numHumanHoldTime can sit over it.
                if (Sensor_7In1DeviceTypeList.RENVETO7in1DeviceTypeHumanSensor.Contains(SensorBasicTmp.DeviceType))
                {
                    dis = ControlCommonCscont.myLanguageList[2523].CurrentDisplay;//滞空人体
                    dgv = ControlCommonCscont.myLanguageList[2526].CurrentDisplay;
                    remark = "";
                }
                // Enable flags for IR, UL, both switches, both dry contacts and the logic
                // condition are read through methods that take the device type; the other kinds
                // use plain properties.
                object[] Data = new object[] { CurrentSelectLogic.IRSensorEnable(SensorBasicTmp.DeviceType), dis, "253", "", dgv, remark };
                dgvLogic.Rows.Add(Data);
                if (CurrentSelectLogic.IRSesnroCondition >= 0 && CurrentSelectLogic.IRSesnroCondition <= 1) cbPIR.SelectedIndex = CurrentSelectLogic.IRSesnroCondition; //条件
                else
                {
                    cbPIR.SelectedIndex = 0;
                    CurrentSelectLogic.IRSesnroCondition = 0;
                }
                // The hold time is formatted into the MinuteAndSecond editor by
                // CommonFunction.GetStringFromTime; numHumanHoldTime_FieldChangedEvent parses the
                // text back when the user edits it.
                if (Sensor_7In1DeviceTypeList.RENVETO7in1DeviceTypeHumanSensor.Contains(SensorBasicTmp.DeviceType))
                {
                    numHumanHoldTime.Text = CommonFunction.GetStringFromTime(CurrentSelectLogic.HumanSensorHoldTime);
                }
            }
            // Ultrasonic row; its condition is limited to 0 or 1 like the other two-state combos.
            if (Sensor_MiniDeviceTypeList.SensorsWithULDeviceTypeList.Contains(SensorBasicTmp.DeviceType) ||
               Sensor_12In1DeviceTypeList.HDL12in1DeviceType.Contains(SensorBasicTmp.DeviceType) ||
                Sensor_MSPUDeviceTypeList.HDLMSPUSenserDeviceTypeList.Contains(SensorBasicTmp.DeviceType)
                )
            {
                object[] Data = new object[] { CurrentSelectLogic.ULSensorEnable(SensorBasicTmp.DeviceType), ControlCommonCscont.myLanguageList[674].CurrentDisplay, "252", "", "N/A", "N/A" };
                dgvLogic.Rows.Add(Data);
                if (CurrentSelectLogic.ULSesnroCondition >= 0 && CurrentSelectLogic.ULSesnroCondition <= 1) cbUL.SelectedIndex = CurrentSelectLogic.ULSesnroCondition; //条件
                else
                {
                    cbUL.SelectedIndex = 0;
                    CurrentSelectLogic.ULSesnroCondition = 0;
                }
            }
            // Only MSPU sensor types get the button row.
            if (Sensor_MSPUDeviceTypeList.HDLMSPUSenserDeviceTypeList.Contains(SensorBasicTmp.DeviceType))
            {
                object[] Data = new object[] { CurrentSelectLogic.ButtonSensorEnable, ControlCommonCscont.myLanguageList[1216].CurrentDisplay, "251", "", "N/A", "N/A" };
                dgvLogic.Rows.Add(Data);
                if (CurrentSelectLogic.ButtonSesnroCondition >= 0 && CurrentSelectLogic.ButtonSesnroCondition <= 1) cbButton.SelectedIndex = CurrentSelectLogic.ButtonSesnroCondition; //条件
                else
                {
                    cbButton.SelectedIndex = 0;
                    CurrentSelectLogic.ButtonSesnroCondition = 0;
                }
            }
            // The wave row uses the same type test as the temperature offset of 40.
            if (Sensor_MiniDeviceTypeList.SensorsHasMicrowaveDeviceTypeList.Contains(SensorBasicTmp.DeviceType) || Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(SensorBasicTmp.DeviceType))
            {
                object[] Data = new object[] { CurrentSelectLogic.WaveSensorEnable, ControlCommonCscont.myLanguageList[675].CurrentDisplay, "252", "", "N/A", "N/A" };
                dgvLogic.Rows.Add(Data);
                if (CurrentSelectLogic.WaveSesnroCondition >= 0 && CurrentSelectLogic.WaveSesnroCondition <= 1) cbWave.SelectedIndex = CurrentSelectLogic.WaveSesnroCondition; //条件
                else
                {
                    cbWave.SelectedIndex = 0;
                    CurrentSelectLogic.WaveSesnroCondition = 0;
                }
            }
            // Both switch rows are always added; 8-in-1 types only change their labels. Later
            // matching therefore accepts either label of each pair, 676 or 819 for the first
            // switch and 677 or 820 for the second.
            string UVDis1 = ControlCommonCscont.myLanguageList[676].CurrentDisplay;
            string UVDis2 = ControlCommonCscont.myLanguageList[677].CurrentDisplay;
            if (Sensor_8In1DeviceTypeList.RENVETO8in1DeviceType.Contains(SensorBasicTmp.DeviceType))
            {
                UVDis1 = ControlCommonCscont.myLanguageList[819].CurrentDisplay;
                UVDis2 = ControlCommonCscont.myLanguageList[820].CurrentDisplay;
            }
            // Looks up the remark entry for the first switch number on the sensor's shared list.
            // If there is none, SetUVRemark creates it and, for devices read from the network,
            // reads it from the device, so opening a logic can add entries.
            var SelectUVInfo1 = SensorBasicTmp.myUVRemark.Where(p => p.UVID == CurrentSelectLogic.myLogicUVInfo1.ID).FirstOrDefault();
            string remarktext1 = "";
            if (SelectUVInfo1 != null)
            {
                TimeUV1.Text = CommonFunction.GetStringFromTime(SelectUVInfo1.AutoOFFTime);
                remarktext1 = SelectUVInfo1.Remark;
            }
            else
            {
                var bufinfo = SetUVRemark(CurrentSelectLogic.myLogicUVInfo1.ID);
                TimeUV1.Text = CommonFunction.GetStringFromTime(bufinfo.AutoOFFTime);
                remarktext1 = bufinfo.Remark;
            }
            // First switch row. Its UV number, status and off-delay cells are left empty because
            // numUV1, cbUV1 and TimeUV1 are laid over them.
            object[] Data1 = new object[] { CurrentSelectLogic.UV1SensorEnable(SensorBasicTmp.DeviceType), UVDis1, "", "", "", remarktext1 };//UV条件1
            dgvLogic.Rows.Add(Data1);

            // Unlocks the remark cell of the row just added, which is the last row, so a switch
            // remark can be typed; dgvLogic_CellValueChanged saves it under the current switch
            // number.
            dgvLogic.Rows[dgvLogic.RowCount - 1].Cells[clRemark.Index].ReadOnly = false;
            numUV1.Value = CurrentSelectLogic.myLogicUVInfo1.ID;
            if (CurrentSelectLogic.myLogicUVInfo1.Condition >= 0 && CurrentSelectLogic.myLogicUVInfo1.Condition <= 1) cbUV1.SelectedIndex = CurrentSelectLogic.myLogicUVInfo1.Condition;
            else
            {
                cbUV1.SelectedIndex = 0;
                CurrentSelectLogic.myLogicUVInfo1.Condition = 0;
            }

            // The same lookup, or creation, for the second switch number.
            var SelectUVInfo2 = SensorBasicTmp.myUVRemark.Where(p => p.UVID == CurrentSelectLogic.myLogicUVInfo2.ID).FirstOrDefault();
            string remarktext2 = "";
            if (SelectUVInfo2 != null)
            {
                TimeUV2.Text = CommonFunction.GetStringFromTime(SelectUVInfo2.AutoOFFTime);
                remarktext2 = SelectUVInfo2.Remark;
            }
            else
            {
                var bufinfo = SetUVRemark(CurrentSelectLogic.myLogicUVInfo2.ID);
                TimeUV2.Text = CommonFunction.GetStringFromTime(bufinfo.AutoOFFTime);
                remarktext2 = bufinfo.Remark;
            }


            object[] Data2 = new object[] { CurrentSelectLogic.UV2SensorEnable(SensorBasicTmp.DeviceType), UVDis2, "", "", "", remarktext2 };//UV条件2
            dgvLogic.Rows.Add(Data2);

            // The second switch row's remark cell is unlocked the same way.
            dgvLogic.Rows[dgvLogic.RowCount - 1].Cells[clRemark.Index].ReadOnly = false;
            numUV2.Value = CurrentSelectLogic.myLogicUVInfo2.ID;
            if (CurrentSelectLogic.myLogicUVInfo2.Condition >= 0 && CurrentSelectLogic.myLogicUVInfo2.Condition <= 1) cbUV2.SelectedIndex = CurrentSelectLogic.myLogicUVInfo2.Condition;
            else
            {
                cbUV2.SelectedIndex = 0;
                CurrentSelectLogic.myLogicUVInfo2.Condition = 0;
            }


            // Both dry-contact rows are added together for any of these types, and their remark
            // cells are set read-only explicitly.
            if ((Sensor_MiniDeviceTypeList.SensorsHasMicrowaveDeviceTypeList.Contains(SensorBasicTmp.DeviceType) ||
                Sensor_MiniDeviceTypeList.SensorsWithHumidityDeviceTypeList.Contains(SensorBasicTmp.DeviceType) ||
                Sensor_MiniDeviceTypeList.SensorMASLADeviceTypeList.Contains(SensorBasicTmp.DeviceType) ||
                Sensor_12In1DeviceTypeList.HDL12in1DeviceType.Contains(SensorBasicTmp.DeviceType) ||
                Sensor_7In1DeviceTypeList.RENVETO7in1DeviceType.Contains(SensorBasicTmp.DeviceType) ||
                Sensor_8In1DeviceTypeList.RENVETO8in1DeviceType.Contains(SensorBasicTmp.DeviceType)
                || Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(SensorBasicTmp.DeviceType))
                    )
            {

                Data2 = new object[] { CurrentSelectLogic.DryContact1SensorEnable(SensorBasicTmp.DeviceType), ControlCommonCscont.myLanguageList[678].CurrentDisplay, "251", "", "N/A", "N/A" };
                dgvLogic.Rows.Add(Data2);
                dgvLogic.Rows[dgvLogic.RowCount - 1].Cells[clRemark.Index].ReadOnly = true;
                if (CurrentSelectLogic.DryContact1SesnroCondition >= 0 && CurrentSelectLogic.DryContact1SesnroCondition <= 1) cbDry1.SelectedIndex = CurrentSelectLogic.DryContact1SesnroCondition; //条件
                else
                {
                    cbDry1.SelectedIndex = 0;
                    CurrentSelectLogic.DryContact1SesnroCondition = 0;
                }

                Data2 = new object[] { CurrentSelectLogic.DryContact2SensorEnable(SensorBasicTmp.DeviceType), ControlCommonCscont.myLanguageList[679].CurrentDisplay, "250", "", "N/A", "N/A" };
                dgvLogic.Rows.Add(Data2);
                dgvLogic.Rows[dgvLogic.RowCount - 1].Cells[clRemark.Index].ReadOnly = true;
                if (CurrentSelectLogic.DryContact2SesnroCondition >= 0 && CurrentSelectLogic.DryContact2SesnroCondition <= 1) cbDry2.SelectedIndex = CurrentSelectLogic.DryContact2SesnroCondition; //条件
                else
                {
                    cbDry2.SelectedIndex = 0;
                    CurrentSelectLogic.DryContact2SesnroCondition = 0;
                }
            }
            // Every type except the 8-in-1 types gets the logic-condition row, which refers to
            // another logic block by number.
            if (!Sensor_8In1DeviceTypeList.RENVETO8in1DeviceType.Contains(SensorBasicTmp.DeviceType))
            {


                Data2 = new object[] { CurrentSelectLogic.LogicConditionSensorEnable(SensorBasicTmp.DeviceType), ControlCommonCscont.myLanguageList[680].CurrentDisplay, "", "", "N/A", "N/A" };
                dgvLogic.Rows.Add(Data2);
                dgvLogic.Rows[dgvLogic.RowCount - 1].Cells[clRemark.Index].ReadOnly = true;
                // The stored logic number must lie within numLogic's range as set in Load, or it
                // becomes 1. Example: a stored 15 on a 12-logic type resets to 1.
                if (CurrentSelectLogic.LogicConditionNumber >= numLogic.MinNum && CurrentSelectLogic.LogicConditionNumber <= numLogic.MaxNum) numLogic.Value = CurrentSelectLogic.LogicConditionNumber; //条件
                else
                {
                    CurrentSelectLogic.LogicConditionNumber = 1;
                    numLogic.Value = 1;
                }
                if (CurrentSelectLogic.LogicConditionStatus >= 0 && CurrentSelectLogic.LogicConditionStatus <= 1) cbLogic.SelectedIndex = CurrentSelectLogic.LogicConditionStatus; //条件
                else
                {
                    cbLogic.SelectedIndex = 0;
                    CurrentSelectLogic.LogicConditionStatus = 0;
                }
            }
            // Only human-sensor types have the group row, holding a group number, a status and a
            // hold time.
            if (Sensor_7In1DeviceTypeList.RENVETO7in1DeviceTypeHumanSensor.Contains(SensorBasicTmp.DeviceType))
            {
                string dgv = ControlCommonCscont.myLanguageList[2526].CurrentDisplay;
                string dis = ControlCommonCscont.myLanguageList[2524].CurrentDisplay;
                Data2 = new object[] { CurrentSelectLogic.GroupStatusSensorEnable, dis, "", "", dgv, "" };
                dgvLogic.Rows.Add(Data2);
                dgvLogic.Rows[dgvLogic.RowCount - 1].Cells[clRemark.Index].ReadOnly = true;
                // The range comes from numGroupNumber's designer limits, 1 to 4; anything else
                // resets to 1.
                if (CurrentSelectLogic.GroupnNumber >= numGroupNumber.MinNum && CurrentSelectLogic.GroupnNumber <= numGroupNumber.MaxNum) numGroupNumber.Value = CurrentSelectLogic.GroupnNumber; //条件
                else
                {
                    CurrentSelectLogic.GroupnNumber = 1;
                    numGroupNumber.Value = 1;
                }
                if (CurrentSelectLogic.GroupnStatus >= 0 && CurrentSelectLogic.GroupnStatus <= 1) cbGroupStatus.SelectedIndex = CurrentSelectLogic.GroupnStatus; //条件
                else
                {
                    cbGroupStatus.SelectedIndex = 0;
                    CurrentSelectLogic.GroupnStatus = 0;
                }
                numGroupTime.Text = CommonFunction.GetStringFromTime(CurrentSelectLogic.GroupHoldTime);
            }
            // Second pass over the built rows. Each row is recognised by its label, and its
            // editors are enabled only when the sensor-level enable for that kind is 1. These are
            // SensorBasicTmp's flags, not the logic's own check boxes, so a kind switched off for
            // the device stays disabled in every logic.
            for (int i = 0; i < dgvLogic.Rows.Count; i++)
            {
                // Matching by label text requires that no two condition kinds share the same
                // display text in the current language.
                string check = dgvLogic.Rows[i].Cells[clCondition.Index].Value.ToString();
                if (check == ControlCommonCscont.myLanguageList[669].CurrentDisplay)
                {
                    numTemp1.Enabled = SensorBasicTmp.TemperatureSensorEnable == 1;
                    numTemp2.Enabled = SensorBasicTmp.TemperatureSensorEnable == 1;
                }
                if (check == ControlCommonCscont.myLanguageList[670].CurrentDisplay)
                {
                    numLux1.Enabled = SensorBasicTmp.LuxSensorEnable == 1;
                    numLux2.Enabled = SensorBasicTmp.LuxSensorEnable == 1;
                }
                if (check == ControlCommonCscont.myLanguageList[671].CurrentDisplay)
                {
                    numHumidity1.Enabled = SensorBasicTmp.HumiditySensorEnable == 1;
                    numHumidity2.Enabled = SensorBasicTmp.HumiditySensorEnable == 1;
                }
                if (check == ControlCommonCscont.myLanguageList[672].CurrentDisplay)
                {
                    cbAir1.Enabled = SensorBasicTmp.AirQualitySensorEnable == 1;
                    cbAir2.Enabled = SensorBasicTmp.AirQualitySensorEnable == 1;
                }
                // The motion row may carry either of its two labels, so both are tested.
                if (check ==  ControlCommonCscont.myLanguageList[673].CurrentDisplay || check == ControlCommonCscont.myLanguageList[2523].CurrentDisplay)
                {
                    cbPIR.Enabled = SensorBasicTmp.IRSensorEnable == 1;
                    numHumanHoldTime.Enabled = SensorBasicTmp.IRSensorEnable == 1;
                }
                if (check == ControlCommonCscont.myLanguageList[674].CurrentDisplay)
                {
                    cbUL.Enabled = SensorBasicTmp.ULSensorEnable == 1;
                }
                if (check == ControlCommonCscont.myLanguageList[675].CurrentDisplay)
                {
                    cbWave.Enabled = SensorBasicTmp.WaveSensorEnable == 1;
                }
                if (check == ControlCommonCscont.myLanguageList[1216].CurrentDisplay)
                {
                    cbButton.Enabled = SensorBasicTmp.ButtonSensorEnable == 1;
                }
                if (check == ControlCommonCscont.myLanguageList[676].CurrentDisplay || check == ControlCommonCscont.myLanguageList[819].CurrentDisplay)
                {
                    cbUV1.Enabled = SensorBasicTmp.UV1SensorEnable == 1;
                    numUV1.Enabled = SensorBasicTmp.UV1SensorEnable == 1;
                    TimeUV1.Enabled = SensorBasicTmp.UV1SensorEnable == 1;
                }
                if (check == ControlCommonCscont.myLanguageList[677].CurrentDisplay || check == ControlCommonCscont.myLanguageList[820].CurrentDisplay)
                {
                    cbUV2.Enabled = SensorBasicTmp.UV2SensorEnable == 1;
                    numUV2.Enabled = SensorBasicTmp.UV2SensorEnable == 1;
                    TimeUV2.Enabled = SensorBasicTmp.UV2SensorEnable == 1;
                }
                if (check == ControlCommonCscont.myLanguageList[678].CurrentDisplay)
                {
                    cbDry1.Enabled = SensorBasicTmp.DryContact1SensorEnable == 1;
                }
                if (check == ControlCommonCscont.myLanguageList[679].CurrentDisplay)
                {
                    cbDry2.Enabled = SensorBasicTmp.DryContact2SensorEnable == 1;
                }
                if (check == ControlCommonCscont.myLanguageList[680].CurrentDisplay)
                {
                    cbLogic.Enabled = SensorBasicTmp.LogicSensorEnable == 1;
                    numLogic.Enabled = SensorBasicTmp.LogicSensorEnable == 1;
                }
                if (check == ControlCommonCscont.myLanguageList[2524].CurrentDisplay)
                {
                    cbGroupStatus.Enabled = SensorBasicTmp.GroupStatusEnable == 1;
                    numGroupNumber.Enabled = SensorBasicTmp.GroupStatusEnable == 1;
                    numGroupTime.Enabled = SensorBasicTmp.GroupStatusEnable == 1;
                }
            }
            // Lowered before the queries so later user edits reach the model. The reset status
            // hides old ON/OFF text until a new reply arrives.
            isLoad = false;
            CheckUV1Status(true);
            CheckUV2Status(true);
        }



        /// <summary>
        /// 设置datafridview控件宽度大小
        /// </summary>
        private void SetdgvLogicWidth()
        {
            // Stretches the grid to the panel's right and bottom edges with a 12-pixel margin;
            // called on panel resize and whenever the grid moves.
            dgvLogic.Width = this.Width - dgvLogic.Left - 12;
            dgvLogic.Height = this.Height - dgvLogic.Top - 12;
        }

        private void UserSensoLogicInfo_SizeChanged(object sender, EventArgs e)
        {
            SetdgvLogicWidth();
            SetcbRelaytionShipLocation();
        }

        private void dgvLogic_LocationChanged(object sender, EventArgs e)
        {
            SetdgvLogicWidth();
        }



        /// <summary>
        /// 设置下拉框位置
        /// </summary>
        private void SetcbRelaytionShipLocation()
        {
            // Right-aligns the relation combo with a 12-pixel margin. Moving it raises its
            // LocationChanged event, which re-places the label, so the label follows without being
            // handled here.
            cbRelaytionShip.Left = this.Width - cbRelaytionShip.Width - 12;
        }

        private void cbRelaytionShip_SizeChanged(object sender, EventArgs e)
        {
            SetcbRelaytionShipLocation();
        }

        private void lbLogicRelaytionship_SizeChanged(object sender, EventArgs e)
        {
            SetlbLogicRelaytionshipLocation();
        }

        private void cbRelaytionShip_LocationChanged(object sender, EventArgs e)
        {
            SetlbLogicRelaytionshipLocation();
        }
        /// <summary>
        /// 设置共享label的位置
        /// </summary>
        private void SetlbLogicRelaytionshipLocation()
        {
            // Puts the label 10 pixels left of the relation combo. This runs again whenever the
            // combo moves or resizes or the label's own size changes.
            lbLogicRelaytionship.Left = cbRelaytionShip.Left - lbLogicRelaytionship.Width - 10;
        }

        /// <summary>
        /// Runs for every row ShowInfo adds. It shades odd rows, then finds the condition kind from
        /// the label and lays that kind's editors over the row's cells. Each editor's Tag gets the
        /// row index for CheckControlLocation. The kind checks form one else-if chain, so the first
        /// label match wins.
        /// </summary>
        private void dgvLogic_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            //改变背景色 
            if (e.RowIndex % 2 != 0)
            {
                // Odd rows get a light grey fill that is also used as the selection color, so the
                // striping stays visible under full-row selection.
                dgvLogic.Rows[e.RowIndex].DefaultCellStyle.SelectionBackColor = Color.FromArgb(241, 241, 241);
                dgvLogic.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
            }

            // Low editor at offset 8, the 10×1 dark picTemp at 110 and high editor at 128, all
            // inside the Status cell. CheckControlLocation repeats the same offsets, so any change
            // must be made in both places.
            if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[669].CurrentDisplay) //检查温度条件
            {
                numTemp1.Tag = e.RowIndex;
                numTemp2.Tag = e.RowIndex;
                picTemp.Tag = e.RowIndex;
                PublicFunction.addcontrols(clStatus.Index, e.RowIndex, numTemp1, dgvLogic, 8, 6);
                PublicFunction.addcontrols(clStatus.Index, e.RowIndex, picTemp, dgvLogic, 110, 21);
                PublicFunction.addcontrols(clStatus.Index, e.RowIndex, numTemp2, dgvLogic, 128, 6);
                // Listed so CheckControlLocation re-places these editors after scrolling and
                // column resizing.
                ControlList.Add(numTemp1); ControlList.Add(numTemp2); ControlList.Add(picTemp);
            }
            else if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[670].CurrentDisplay)//检查照度条件
            {
                numLux1.Tag = e.RowIndex;
                numLux2.Tag = e.RowIndex;
                picLux.Tag = e.RowIndex;
                PublicFunction.addcontrols(clStatus.Index, e.RowIndex, numLux1, dgvLogic, 8, 6);
                PublicFunction.addcontrols(clStatus.Index, e.RowIndex, picLux, dgvLogic, 110, 21);
                PublicFunction.addcontrols(clStatus.Index, e.RowIndex, numLux2, dgvLogic, 128, 6);
                ControlList.Add(numLux1); ControlList.Add(numLux2); ControlList.Add(picLux);
            }
            else if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[671].CurrentDisplay)//湿度条件
            {
                numHumidity1.Tag = e.RowIndex;
                numHumidity2.Tag = e.RowIndex;
                picHumidity.Tag = e.RowIndex;
                PublicFunction.addcontrols(clStatus.Index, e.RowIndex, numHumidity1, dgvLogic, 8, 6);
                PublicFunction.addcontrols(clStatus.Index, e.RowIndex, picHumidity, dgvLogic, 110, 21);
                PublicFunction.addcontrols(clStatus.Index, e.RowIndex, numHumidity2, dgvLogic, 128, 6);
                ControlList.Add(numHumidity1); ControlList.Add(numHumidity2); ControlList.Add(picHumidity);
            }
            else if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[672].CurrentDisplay)//空气质量
            {
                cbAir1.Tag = e.RowIndex;
                cbAir2.Tag = e.RowIndex;
                picAir.Tag = e.RowIndex;
                PublicFunction.addcontrols(clStatus.Index, e.RowIndex, cbAir1, dgvLogic, 8, 6);
                PublicFunction.addcontrols(clStatus.Index, e.RowIndex, picAir, dgvLogic, 110, 21);
                PublicFunction.addcontrols(clStatus.Index, e.RowIndex, cbAir2, dgvLogic, 128, 6);
                ControlList.Add(cbAir1); ControlList.Add(cbAir2); ControlList.Add(picAir);
            }
            else if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[673].CurrentDisplay    || dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[2523].CurrentDisplay )//红外人体微动
            {
                cbPIR.Tag = e.RowIndex;
                PublicFunction.addcontrols(clStatus.Index, e.RowIndex, cbPIR, dgvLogic, 20, 7);
                ControlList.Add(cbPIR);
                // Only human-sensor types get the hold-time editor, placed in the Remark cell that
                // ShowInfo left blank for them.
                if (Sensor_7In1DeviceTypeList.RENVETO7in1DeviceTypeHumanSensor.Contains(SensorBasicTmp.DeviceType))
                {
                    numHumanHoldTime.Tag = e.RowIndex;
                    PublicFunction.addcontrols(clRemark.Index, e.RowIndex, numHumanHoldTime, dgvLogic, 20, 7);
                    ControlList.Add(numHumanHoldTime);
                }
            }
            else if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[674].CurrentDisplay)//超声人体
            {
                cbUL.Tag = e.RowIndex;
                PublicFunction.addcontrols(clStatus.Index, e.RowIndex, cbUL, dgvLogic, 20, 7);
                ControlList.Add(cbUL);
            }
            else if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[675].CurrentDisplay)//超声波厨房
            {
                cbWave.Tag = e.RowIndex;
                PublicFunction.addcontrols(clStatus.Index, e.RowIndex, cbWave, dgvLogic, 20, 7);
                ControlList.Add(cbWave);
            }
            else if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[1216].CurrentDisplay)//按键
            {
                cbButton.Tag = e.RowIndex;
                PublicFunction.addcontrols(clStatus.Index, e.RowIndex, cbButton, dgvLogic, 20, 7);
                ControlList.Add(cbButton);
            }
            else if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[676].CurrentDisplay  || dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[819].CurrentDisplay )//UV1
            {
                numUV1.Tag = e.RowIndex;
                cbUV1.Tag = e.RowIndex;
                TimeUV1.Tag = e.RowIndex;
                // Switch rows spread over three columns: the number in UV switch No., the
                // condition in Status and the off-delay in Off delay.
                PublicFunction.addcontrols(clUV.Index, e.RowIndex, numUV1, dgvLogic, 5, 6);
                PublicFunction.addcontrols(clStatus.Index, e.RowIndex, cbUV1, dgvLogic, 20, 7);
                PublicFunction.addcontrols(clDelya.Index, e.RowIndex, TimeUV1, dgvLogic, 5, 6);
                ControlList.Add(numUV1); ControlList.Add(cbUV1); ControlList.Add(TimeUV1);
            }
            else if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[677].CurrentDisplay || dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[820].CurrentDisplay)//UV2
            {
                numUV2.Tag = e.RowIndex;
                cbUV2.Tag = e.RowIndex;
                TimeUV2.Tag = e.RowIndex;
                PublicFunction.addcontrols(clUV.Index, e.RowIndex, numUV2, dgvLogic, 5, 6);
                PublicFunction.addcontrols(clStatus.Index, e.RowIndex, cbUV2, dgvLogic, 20, 7);
                PublicFunction.addcontrols(clDelya.Index, e.RowIndex, TimeUV2, dgvLogic, 5, 6);
                ControlList.Add(numUV2); ControlList.Add(cbUV2); ControlList.Add(TimeUV2);

            }
            else if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[678].CurrentDisplay)//干触点1
            {
                cbDry1.Tag = e.RowIndex;
                PublicFunction.addcontrols(clStatus.Index, e.RowIndex, cbDry1, dgvLogic, 20, 7);
                ControlList.Add(cbDry1);
            }
            else if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[679].CurrentDisplay)//干触点2
            {
                cbDry2.Tag = e.RowIndex;
                PublicFunction.addcontrols(clStatus.Index, e.RowIndex, cbDry2, dgvLogic, 20, 7);
                ControlList.Add(cbDry2);
            }
            else if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[680].CurrentDisplay)//逻辑条件
            {
                // The logic number goes in the UV switch No. column, and its status in Status.
                numLogic.Tag = e.RowIndex;
                cbLogic.Tag = e.RowIndex;
                PublicFunction.addcontrols(clUV.Index, e.RowIndex, numLogic, dgvLogic, 8, 6);
                PublicFunction.addcontrols(clStatus.Index, e.RowIndex, cbLogic, dgvLogic, 20, 7);
                ControlList.Add(numLogic); ControlList.Add(cbLogic);
            }
            else if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[2524].CurrentDisplay) //7合一 进入组
            {
                // Group number, status and hold time fill the UV switch No., Status and Remark
                // cells.
                numGroupNumber.Tag = e.RowIndex;
                cbGroupStatus.Tag = e.RowIndex;
                numGroupTime.Tag = e.RowIndex;
                PublicFunction.addcontrols(clUV.Index, e.RowIndex, numGroupNumber, dgvLogic, 8, 6);
                PublicFunction.addcontrols(clStatus.Index, e.RowIndex, cbGroupStatus, dgvLogic, 20, 7);
                PublicFunction.addcontrols(clRemark.Index, e.RowIndex, numGroupTime, dgvLogic, 20, 7);
                ControlList.Add(numGroupNumber); ControlList.Add(cbGroupStatus); ControlList.Add(numGroupTime);
            }
        }

        /// <summary>
        /// Owner-draws every cell. Headers get custom padding, and the delay header gets its unit
        /// added. Body rows get their text color and are painted, and switch rows then get a
        /// right-aligned ON/OFF in Status from the cached state. Setting Handled keeps the grid
        /// from painting over this.
        /// </summary>
        private void dgvLogic_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0)
            {

                e.PaintBackground(e.CellBounds, true);
                // The padding is reassigned each time a header cell is painted.
                dgvLogic.Columns[e.ColumnIndex].HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);
                if (e.ColumnIndex == clDelya.Index)
                {
                    // The Contains test keeps the unit from being appended again on every repaint;
                    // once added it stays in the header value.
                    string buf = "(mm:ss)";
                    if (!dgvLogic.Columns[e.ColumnIndex].HeaderCell.Value.ToString().Contains(buf))
                        dgvLogic.Columns[e.ColumnIndex].HeaderCell.Value = dgvLogic.Columns[e.ColumnIndex].HeaderCell.Value.ToString() + buf;
                }

                e.PaintContent(e.CellBounds);
                e.Handled = true;
                return;
            }
            // For human-sensor types, each row's text color shows whether the logic currently
            // reports that condition as true: TextReadColor when true, a dark grey otherwise.
            if (Sensor_7In1DeviceTypeList.RENVETO7in1DeviceTypeHumanSensor.Contains(SensorBasicTmp.DeviceType) && CurrentSelectLogic != null)
            {
                if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[669].CurrentDisplay) //温度条件
                {
                    if (CurrentSelectLogic.TemperatureSensorTrueOrFalse)
                    {
                        e.CellStyle.SelectionForeColor = ControlCommonCscont.TextReadColor;
                        e.CellStyle.ForeColor = ControlCommonCscont.TextReadColor;
                    }
                    else
                    {
                        e.CellStyle.SelectionForeColor = Color.FromArgb(34, 34, 34);
                        e.CellStyle.ForeColor = Color.FromArgb(34, 34, 34);
                    }
                }
                else if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[670].CurrentDisplay)//照度条件
                {
                    if (CurrentSelectLogic.LuxSensorTrueOrFalse)
                    {
                        e.CellStyle.SelectionForeColor = ControlCommonCscont.TextReadColor;
                        e.CellStyle.ForeColor = ControlCommonCscont.TextReadColor;
                    }
                    else
                    {
                        e.CellStyle.SelectionForeColor = Color.FromArgb(34, 34, 34);
                        e.CellStyle.ForeColor = Color.FromArgb(34, 34, 34);
                    }
                }
                else if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[673].CurrentDisplay || dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[2523].CurrentDisplay)//红外人体微动
                {
                    if (CurrentSelectLogic.IRSensorTrueOrFalse(SensorBasicTmp.DeviceType))
                    {
                        e.CellStyle.SelectionForeColor = ControlCommonCscont.TextReadColor;
                        e.CellStyle.ForeColor = ControlCommonCscont.TextReadColor;
                    }
                    else
                    {
                        e.CellStyle.SelectionForeColor = Color.FromArgb(34, 34, 34);
                        e.CellStyle.ForeColor = Color.FromArgb(34, 34, 34);
                    }
                }
                else if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[676].CurrentDisplay || dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[819].CurrentDisplay)//UV1
                {
                    if (CurrentSelectLogic.UV1SensorTrueOrFalse(SensorBasicTmp.DeviceType))
                    {
                        e.CellStyle.SelectionForeColor = ControlCommonCscont.TextReadColor;
                        e.CellStyle.ForeColor = ControlCommonCscont.TextReadColor;
                    }
                    else
                    {
                        e.CellStyle.SelectionForeColor = Color.FromArgb(34, 34, 34);
                        e.CellStyle.ForeColor = Color.FromArgb(34, 34, 34);
                    }
                }
                else if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[677].CurrentDisplay || dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[820].CurrentDisplay)//UV2
                {
                    if (CurrentSelectLogic.UV2SensorTrueOrFalse(SensorBasicTmp.DeviceType))
                    {
                        e.CellStyle.SelectionForeColor = ControlCommonCscont.TextReadColor;
                        e.CellStyle.ForeColor = ControlCommonCscont.TextReadColor;
                    }
                    else
                    {
                        e.CellStyle.SelectionForeColor = Color.FromArgb(34, 34, 34);
                        e.CellStyle.ForeColor = Color.FromArgb(34, 34, 34);
                    }
                }
                else if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[678].CurrentDisplay)//干触点1
                {
                    if (CurrentSelectLogic.DryContact1SensorTrueOrFalse(SensorBasicTmp.DeviceType))
                    {
                        e.CellStyle.SelectionForeColor = ControlCommonCscont.TextReadColor;
                        e.CellStyle.ForeColor = ControlCommonCscont.TextReadColor;
                    }
                    else
                    {
                        e.CellStyle.SelectionForeColor = Color.FromArgb(34, 34, 34);
                        e.CellStyle.ForeColor = Color.FromArgb(34, 34, 34);
                    }
                }
                else if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[679].CurrentDisplay)//干触点2
                {
                    if (CurrentSelectLogic.DryContact2SensorTrueOrFalse(SensorBasicTmp.DeviceType))
                    {
                        e.CellStyle.SelectionForeColor = ControlCommonCscont.TextReadColor;
                        e.CellStyle.ForeColor = ControlCommonCscont.TextReadColor;
                    }
                    else
                    {
                        e.CellStyle.SelectionForeColor = Color.FromArgb(34, 34, 34);
                        e.CellStyle.ForeColor = Color.FromArgb(34, 34, 34);
                    }
                }
                else if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[680].CurrentDisplay)//逻辑条件
                {
                    if (CurrentSelectLogic.LogicConditionSensorTrueOrFalse(SensorBasicTmp.DeviceType))
                    {
                        e.CellStyle.SelectionForeColor = ControlCommonCscont.TextReadColor;
                        e.CellStyle.ForeColor = ControlCommonCscont.TextReadColor;
                    }
                    else
                    {
                        e.CellStyle.SelectionForeColor = Color.FromArgb(34, 34, 34);
                        e.CellStyle.ForeColor = Color.FromArgb(34, 34, 34);
                    }
                }
                else if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[2524].CurrentDisplay)//组
                {
                    if (CurrentSelectLogic.GroupStatusSensorTrueOrFalse)
                    {
                        e.CellStyle.SelectionForeColor = ControlCommonCscont.TextReadColor;
                        e.CellStyle.ForeColor = ControlCommonCscont.TextReadColor;
                    }
                    else
                    {
                        e.CellStyle.SelectionForeColor = Color.FromArgb(34, 34, 34);
                        e.CellStyle.ForeColor = Color.FromArgb(34, 34, 34);
                    }
                }
            }
            // Same test as the block above; here the false case chooses ForceColor.
            if (Sensor_7In1DeviceTypeList.RENVETO7in1DeviceTypeHumanSensor.Contains(SensorBasicTmp.DeviceType) && CurrentSelectLogic != null)
            {
                if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[669].CurrentDisplay) //温度条件
                {
                    if (CurrentSelectLogic.TemperatureSensorTrueOrFalse)
                    {
                        e.CellStyle.SelectionForeColor = ControlCommonCscont.TextReadColor;
                        e.CellStyle.ForeColor = ControlCommonCscont.TextReadColor;
                    }
                    else
                    {
                        e.CellStyle.SelectionForeColor = ControlCommonCscont.ForceColor;
                        e.CellStyle.ForeColor = ControlCommonCscont.ForceColor;
                    }
                }
                else if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[670].CurrentDisplay)//照度条件
                {
                    if (CurrentSelectLogic.LuxSensorTrueOrFalse)
                    {
                        e.CellStyle.SelectionForeColor = ControlCommonCscont.TextReadColor;
                        e.CellStyle.ForeColor = ControlCommonCscont.TextReadColor;
                    }
                    else
                    {
                        e.CellStyle.SelectionForeColor = ControlCommonCscont.ForceColor;
                        e.CellStyle.ForeColor = ControlCommonCscont.ForceColor;
                    }
                }
                else if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[673].CurrentDisplay || dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[2523].CurrentDisplay)//红外人体微动
                {
                    if (CurrentSelectLogic.IRSensorTrueOrFalse(SensorBasicTmp.DeviceType))
                    {
                        e.CellStyle.SelectionForeColor = ControlCommonCscont.TextReadColor;
                        e.CellStyle.ForeColor = ControlCommonCscont.TextReadColor;
                    }
                    else
                    {
                        e.CellStyle.SelectionForeColor = ControlCommonCscont.ForceColor;
                        e.CellStyle.ForeColor = ControlCommonCscont.ForceColor;
                    }
                }
                else if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[676].CurrentDisplay || dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[819].CurrentDisplay)//UV1
                {
                    if (CurrentSelectLogic.UV1SensorTrueOrFalse(SensorBasicTmp.DeviceType))
                    {
                        e.CellStyle.SelectionForeColor = ControlCommonCscont.TextReadColor;
                        e.CellStyle.ForeColor = ControlCommonCscont.TextReadColor;
                    }
                    else
                    {
                        e.CellStyle.SelectionForeColor = ControlCommonCscont.ForceColor;
                        e.CellStyle.ForeColor = ControlCommonCscont.ForceColor;
                    }
                }
                else if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[677].CurrentDisplay || dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[820].CurrentDisplay)//UV2
                {
                    if (CurrentSelectLogic.UV2SensorTrueOrFalse(SensorBasicTmp.DeviceType))
                    {
                        e.CellStyle.SelectionForeColor = ControlCommonCscont.TextReadColor;
                        e.CellStyle.ForeColor = ControlCommonCscont.TextReadColor;
                    }
                    else
                    {
                        e.CellStyle.SelectionForeColor = ControlCommonCscont.ForceColor;
                        e.CellStyle.ForeColor = ControlCommonCscont.ForceColor;
                    }
                }
                else if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[678].CurrentDisplay)//干触点1
                {
                    if (CurrentSelectLogic.DryContact1SensorTrueOrFalse(SensorBasicTmp.DeviceType))
                    {
                        e.CellStyle.SelectionForeColor = ControlCommonCscont.TextReadColor;
                        e.CellStyle.ForeColor = ControlCommonCscont.TextReadColor;
                    }
                    else
                    {
                        e.CellStyle.SelectionForeColor = ControlCommonCscont.ForceColor;
                        e.CellStyle.ForeColor = ControlCommonCscont.ForceColor;
                    }
                }
                else if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[679].CurrentDisplay)//干触点2
                {
                    if (CurrentSelectLogic.DryContact2SensorTrueOrFalse(SensorBasicTmp.DeviceType))
                    {
                        e.CellStyle.SelectionForeColor = ControlCommonCscont.TextReadColor;
                        e.CellStyle.ForeColor = ControlCommonCscont.TextReadColor;
                    }
                    else
                    {
                        e.CellStyle.SelectionForeColor = ControlCommonCscont.ForceColor;
                        e.CellStyle.ForeColor = ControlCommonCscont.ForceColor;
                    }
                }
                else if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[680].CurrentDisplay)//逻辑条件
                {
                    if (CurrentSelectLogic.LogicConditionSensorTrueOrFalse(SensorBasicTmp.DeviceType))
                    {
                        e.CellStyle.SelectionForeColor = ControlCommonCscont.TextReadColor;
                        e.CellStyle.ForeColor = ControlCommonCscont.TextReadColor;
                    }
                    else
                    {
                        e.CellStyle.SelectionForeColor = ControlCommonCscont.ForceColor;
                        e.CellStyle.ForeColor = ControlCommonCscont.ForceColor;
                    }
                }
                else if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[2524].CurrentDisplay)//组
                {
                    if (CurrentSelectLogic.GroupStatusSensorTrueOrFalse)
                    {
                        e.CellStyle.SelectionForeColor = ControlCommonCscont.TextReadColor;
                        e.CellStyle.ForeColor = ControlCommonCscont.TextReadColor;
                    }
                    else
                    {
                        e.CellStyle.SelectionForeColor = ControlCommonCscont.ForceColor;
                        e.CellStyle.ForeColor = ControlCommonCscont.ForceColor;
                    }
                }
            }

            // Background and content are drawn before the ON/OFF text, so the text lands on top.
            e.PaintBackground(e.CellBounds, true);
            e.PaintContent(e.CellBounds);




            // Switch rows only. The state drawn comes from UVStatus1 unless the label belongs to
            // the second switch.
            if (e.ColumnIndex == clStatus.Index)
            {
                if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[676].CurrentDisplay
                || dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[677].CurrentDisplay
                || dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[819].CurrentDisplay
                || dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[820].CurrentDisplay
                    )
                {
                    int bufstatus = UVStatus1;
                    if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[677].CurrentDisplay
                        || dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[820].CurrentDisplay)
                    {
                        bufstatus = UVStatus2;
                    }
                    // 0xffff means no reply yet, so nothing is drawn. A state of 0 draws strOFF
                    // and any other byte strON, right-aligned and vertically centered in the cell.
                    if (bufstatus != 0xffff)
                    {
                        using (SolidBrush brush = new SolidBrush(ControlCommonCscont.TextReadColor))
                        {
                            using (var format = new StringFormat())
                            {
                                format.LineAlignment = StringAlignment.Center;
                                format.Alignment = StringAlignment.Far;
                                if (bufstatus == 0)
                                    e.Graphics.DrawString(ControlCommonCscont.strOFF, dgvLogic.Font, brush, e.CellBounds, format);
                                else
                                    e.Graphics.DrawString(ControlCommonCscont.strON, dgvLogic.Font, brush, e.CellBounds, format);
                            }
                        }
                    }
                }
            }
            // Also set for rows of other kinds, which were fully painted above.
            e.Handled = true;
        }

        /// <summary>
        /// Stores the combo index directly as LogicRelation: 0 for OR, 1 for AND.
        /// </summary>
        private void cbRelaytionShip_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if (CurrentSelectLogic != null)
            {
                CurrentSelectLogic.LogicRelation = (byte)cbRelaytionShip.SelectedIndex;//逻辑关系
            }
        }

        /// <summary>
        /// Repeats the placement done in dgvLogic_RowsAdded for every editor that was placed, using
        /// the row kept in its Tag and the same column and offsets. Called after scrolling and
        /// column width changes, when cell bounds move but no rows are added.
        /// </summary>
        private void CheckControlLocation()
        {

            if (ControlList.Contains(numTemp1) && numTemp1.Tag != null)
            {
                // Tag holds the boxed row index set in dgvLogic_RowsAdded, and Convert.ToInt32
                // turns it back into an int.
                int row = Convert.ToInt32(numTemp1.Tag);
                PublicFunction.addcontrols(clStatus.Index, row, numTemp1, dgvLogic, 8, 6);
            }

            if (ControlList.Contains(picTemp) && picTemp.Tag != null)
            {
                int row = Convert.ToInt32(picTemp.Tag);
                PublicFunction.addcontrols(clStatus.Index, row, picTemp, dgvLogic, 110, 21);
            }
            if (ControlList.Contains(numTemp2) && numTemp2.Tag != null)
            {
                int row = Convert.ToInt32(numTemp2.Tag);
                PublicFunction.addcontrols(clStatus.Index, row, numTemp2, dgvLogic, 128, 6);
            }

            if (ControlList.Contains(numLux1) && numLux1.Tag != null)
            {
                int row = Convert.ToInt32(numLux1.Tag);
                PublicFunction.addcontrols(clStatus.Index, row, numLux1, dgvLogic, 8, 6);
            }

            if (ControlList.Contains(picLux) && picLux.Tag != null)
            {
                int row = Convert.ToInt32(picLux.Tag);
                PublicFunction.addcontrols(clStatus.Index, row, picLux, dgvLogic, 110, 21);
            }
            if (ControlList.Contains(numLux2) && numLux2.Tag != null)
            {
                int row = Convert.ToInt32(numLux2.Tag);
                PublicFunction.addcontrols(clStatus.Index, row, numLux2, dgvLogic, 128, 6);
            }

            if (ControlList.Contains(numHumidity1) && numHumidity1.Tag != null)
            {
                int row = Convert.ToInt32(numHumidity1.Tag);
                PublicFunction.addcontrols(clStatus.Index, row, numHumidity1, dgvLogic, 8, 6);
            }

            if (ControlList.Contains(picHumidity) && picHumidity.Tag != null)
            {
                int row = Convert.ToInt32(picHumidity.Tag);
                PublicFunction.addcontrols(clStatus.Index, row, picHumidity, dgvLogic, 110, 21);
            }
            if (ControlList.Contains(numHumidity2) && numHumidity2.Tag != null)
            {
                int row = Convert.ToInt32(numHumidity2.Tag);
                PublicFunction.addcontrols(clStatus.Index, row, numHumidity2, dgvLogic, 128, 6);
            }

            if (ControlList.Contains(picAir) && picAir.Tag != null)
            {
                int row = Convert.ToInt32(picAir.Tag);
                PublicFunction.addcontrols(clStatus.Index, row, picAir, dgvLogic, 110, 21);
            }

            if (ControlList.Contains(cbAir1) && cbAir1.Tag != null)
            {
                int row = Convert.ToInt32(cbAir1.Tag);
                PublicFunction.addcontrols(clStatus.Index, row, cbAir1, dgvLogic, 8, 6);
            }
            if (ControlList.Contains(cbAir2) && cbAir2.Tag != null)
            {
                int row = Convert.ToInt32(cbAir2.Tag);
                PublicFunction.addcontrols(clStatus.Index, row, cbAir2, dgvLogic, 128, 6);
            }

            if (ControlList.Contains(cbPIR) && cbPIR.Tag != null)
            {
                int row = Convert.ToInt32(cbPIR.Tag);
                PublicFunction.addcontrols(clStatus.Index, row, cbPIR, dgvLogic, 20, 7);
            }
            if (ControlList.Contains(numHumanHoldTime) && numHumanHoldTime.Tag != null)
            {
                int row = Convert.ToInt32(numHumanHoldTime.Tag);
                PublicFunction.addcontrols(clRemark.Index, row, numHumanHoldTime, dgvLogic, 20, 7);
            }

            if (ControlList.Contains(cbUL) && cbUL.Tag != null)
            {
                int row = Convert.ToInt32(cbUL.Tag);
                PublicFunction.addcontrols(clStatus.Index, row, cbUL, dgvLogic, 20, 7);
            }

            if (ControlList.Contains(cbWave) && cbWave.Tag != null)
            {
                int row = Convert.ToInt32(cbWave.Tag);
                PublicFunction.addcontrols(clStatus.Index, row, cbWave, dgvLogic, 20, 7);
            }
            if (ControlList.Contains(cbButton) && cbButton.Tag != null)
            {
                int row = Convert.ToInt32(cbButton.Tag);
                PublicFunction.addcontrols(clStatus.Index, row, cbButton, dgvLogic, 20, 7);
            }

            if (ControlList.Contains(numUV1) && numUV1.Tag != null)
            {
                int row = Convert.ToInt32(numUV1.Tag);
                PublicFunction.addcontrols(clUV.Index, row, numUV1, dgvLogic, 5, 6);
            }

            if (ControlList.Contains(cbUV1) && cbUV1.Tag != null)
            {
                int row = Convert.ToInt32(cbUV1.Tag);
                PublicFunction.addcontrols(clStatus.Index, row, cbUV1, dgvLogic, 20, 7);
            }
            if (ControlList.Contains(TimeUV1) && TimeUV1.Tag != null)
            {
                int row = Convert.ToInt32(TimeUV1.Tag);
                PublicFunction.addcontrols(clDelya.Index, row, TimeUV1, dgvLogic, 5, 6);
            }
            if (ControlList.Contains(numUV2) && numUV2.Tag != null)
            {
                int row = Convert.ToInt32(numUV2.Tag);
                PublicFunction.addcontrols(clUV.Index, row, numUV2, dgvLogic, 5, 6);
            }

            if (ControlList.Contains(cbUV2) && cbUV2.Tag != null)
            {
                int row = Convert.ToInt32(cbUV2.Tag);
                PublicFunction.addcontrols(clStatus.Index, row, cbUV2, dgvLogic, 20, 7);
            }
            if (ControlList.Contains(TimeUV2) && TimeUV2.Tag != null)
            {
                int row = Convert.ToInt32(TimeUV2.Tag);
                PublicFunction.addcontrols(clDelya.Index, row, TimeUV2, dgvLogic, 5, 6);
            }
            if (ControlList.Contains(cbDry1) && cbDry1.Tag != null)
            {
                int row = Convert.ToInt32(cbDry1.Tag);
                PublicFunction.addcontrols(clStatus.Index, row, cbDry1, dgvLogic, 20, 7);
            }

            if (ControlList.Contains(cbDry2) && cbDry2.Tag != null)
            {
                int row = Convert.ToInt32(cbDry2.Tag);
                PublicFunction.addcontrols(clStatus.Index, row, cbDry2, dgvLogic, 20, 7);
            }
            if (ControlList.Contains(numLogic) && numLogic.Tag != null)
            {
                int row = Convert.ToInt32(numLogic.Tag);
                PublicFunction.addcontrols(clUV.Index, row, numLogic, dgvLogic, 8, 6);
            }

            if (ControlList.Contains(cbLogic) && cbLogic.Tag != null)
            {
                int row = Convert.ToInt32(cbLogic.Tag);
                PublicFunction.addcontrols(clStatus.Index, row, cbLogic, dgvLogic, 20, 7);
            }
            if (ControlList.Contains(numGroupNumber) && numGroupNumber.Tag != null)
            {
                int row = Convert.ToInt32(numGroupNumber.Tag);
                PublicFunction.addcontrols(clUV.Index, row, numGroupNumber, dgvLogic, 8, 6);
            }

            if (ControlList.Contains(cbGroupStatus) && cbGroupStatus.Tag != null)
            {
                int row = Convert.ToInt32(cbGroupStatus.Tag);
                PublicFunction.addcontrols(clStatus.Index, row, cbGroupStatus, dgvLogic, 20, 7);
            }
            if (ControlList.Contains(numGroupTime) && numGroupTime.Tag != null)
            {
                int row = Convert.ToInt32(numGroupTime.Tag);
                PublicFunction.addcontrols(clRemark.Index, row, numGroupTime, dgvLogic, 20, 7);
            }
        }

        /// <summary>
        /// Scrolling moves the rows under the editors, so every placed editor is positioned again
        /// from its stored row index.
        /// </summary>
        private void dgvLogic_Scroll(object sender, ScrollEventArgs e)
        {
            CheckControlLocation();
        }


        /// <summary>
        /// Saves edits made in grid cells. A check-box edit toggles the enable flag for the row's
        /// condition kind. A Remark edit on a switch row stores the text against the switch number
        /// on the sensor's shared remark list, so every logic using that switch number shows the
        /// same remark.
        /// </summary>
        private void dgvLogic_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Ignored while ShowInfo fills rows, and while a switch-number change copies a
                // stored remark into its row.
                if (isLoad) return;
                if (isLoadUVInfo1) return;
                if (isLoadUVInfo2) return;

                if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

                // A cleared cell is turned into an empty string and the method returns. That
                // assignment raises this event again, and the second pass then handles the empty
                // text normally.
                if (dgvLogic[e.ColumnIndex, e.RowIndex].Value == null)
                {
                    dgvLogic[e.ColumnIndex, e.RowIndex].Value = "";
                    return;
                }


                // Check-box values arrive in their string form and are compared with "true"
                // ignoring case. Anything else, including an empty string, turns the condition
                // off.
                var str = dgvLogic[e.ColumnIndex, e.RowIndex].Value.ToString();
                if (CurrentSelectLogic != null)
                {
                    if (e.ColumnIndex == clCheck.Index)
                    {
                        if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[669].CurrentDisplay) //温度条件
                        {
                            if (str.ToLower() == "true") CurrentSelectLogic.TemperatureSensorEnable = true;
                            else CurrentSelectLogic.TemperatureSensorEnable = false;
                        }
                        else if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[670].CurrentDisplay)//照度条件
                        {
                            if (str.ToLower() == "true") CurrentSelectLogic.LuxSensorEnable = true;
                            else CurrentSelectLogic.LuxSensorEnable = false;
                        }
                        else if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[671].CurrentDisplay)//湿度条件
                        {
                            if (str.ToLower() == "true") CurrentSelectLogic.HumiditySensorEnable = true;
                            else CurrentSelectLogic.HumiditySensorEnable = false;
                        }
                        else if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[672].CurrentDisplay)//空气质量
                        {
                            if (str.ToLower() == "true") CurrentSelectLogic.AirSensorEnable = true;
                            else CurrentSelectLogic.AirSensorEnable = false;
                        }
                        else if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[673].CurrentDisplay || dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[2523].CurrentDisplay)//红外人体微动
                        {
                            // These kinds go through setter methods that also take the device
                            // type, matching how ShowInfo reads them.
                            if (str.ToLower() == "true") CurrentSelectLogic.SetIRSensorEnable(SensorBasicTmp.DeviceType, true);
                            else CurrentSelectLogic.SetIRSensorEnable(SensorBasicTmp.DeviceType, false);
                        }
                        else if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[674].CurrentDisplay)//超声人体
                        {
                            if (str.ToLower() == "true") CurrentSelectLogic.SetULSensorEnable(SensorBasicTmp.DeviceType, true);
                            else CurrentSelectLogic.SetULSensorEnable(SensorBasicTmp.DeviceType, false);
                        }
                        else if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[675].CurrentDisplay)//超声波厨房
                        {
                            if (str.ToLower() == "true") CurrentSelectLogic.WaveSensorEnable = true;
                            else CurrentSelectLogic.WaveSensorEnable = false;
                        }
                        else if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[1216].CurrentDisplay)//按键
                        {
                            if (str.ToLower() == "true") CurrentSelectLogic.ButtonSensorEnable = true;
                            else CurrentSelectLogic.ButtonSensorEnable = false;
                        }
                        else if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[676].CurrentDisplay || dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[819].CurrentDisplay)//UV1
                        {
                            if (str.ToLower() == "true") CurrentSelectLogic.SetUV1SensorEnable(SensorBasicTmp.DeviceType, true);
                            else CurrentSelectLogic.SetUV1SensorEnable(SensorBasicTmp.DeviceType, false);
                        }
                        else if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[677].CurrentDisplay || dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[820].CurrentDisplay)//UV2
                        {
                            if (str.ToLower() == "true") CurrentSelectLogic.SetUV2SensorEnable(SensorBasicTmp.DeviceType, true);
                            else CurrentSelectLogic.SetUV2SensorEnable(SensorBasicTmp.DeviceType, false);
                        }
                        else if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[678].CurrentDisplay)//干触点1
                        {
                            if (str.ToLower() == "true") CurrentSelectLogic.SetDryContact1SensorEnable(SensorBasicTmp.DeviceType, true);
                            else CurrentSelectLogic.SetDryContact1SensorEnable(SensorBasicTmp.DeviceType, false);
                        }
                        else if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[679].CurrentDisplay)//干触点2
                        {
                            if (str.ToLower() == "true") CurrentSelectLogic.SetDryContact2SensorEnable(SensorBasicTmp.DeviceType, true);
                            else CurrentSelectLogic.SetDryContact2SensorEnable(SensorBasicTmp.DeviceType, false);
                        }
                        else if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[680].CurrentDisplay)//逻辑条件
                        {
                            if (str.ToLower() == "true") CurrentSelectLogic.SetLogicConditionSensorEnable(SensorBasicTmp.DeviceType, true);
                            else CurrentSelectLogic.SetLogicConditionSensorEnable(SensorBasicTmp.DeviceType, false);
                        }
                        else if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[2524].CurrentDisplay)//7合一组
                        {
                            if (str.ToLower() == "true") CurrentSelectLogic.GroupStatusSensorEnable = true;
                            else CurrentSelectLogic.GroupStatusSensorEnable = false;
                        }
                    }

                    else  if (e.ColumnIndex == clRemark.Index)
                    {
                        if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[676].CurrentDisplay 
                        || dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[677].CurrentDisplay 
                        ||  dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[819].CurrentDisplay 
                        ||  dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[820].CurrentDisplay )
                        {
                            // 201 is the lowest switch number the editors allow. The branches
                            // below always replace it, since only switch rows reach this point.
                            byte bytUVID = 201;
                            if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[676].CurrentDisplay || dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[819].CurrentDisplay ) bytUVID = (byte)numUV1.Value;
                            else if (dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[677].CurrentDisplay || dgvLogic[clCondition.Index, e.RowIndex].Value.ToString() == ControlCommonCscont.myLanguageList[820].CurrentDisplay ) bytUVID = (byte)numUV2.Value;
                           // An existing entry is updated in place. Otherwise a new one is added
                           // with isSaveUVInfo set, like the entries SetUVRemark creates.
                           var  SelectUVInfo = SensorBasicTmp.myUVRemark.Where(p => p.UVID == bytUVID).FirstOrDefault();
                            if (SelectUVInfo != null)
                            {
                                SelectUVInfo.Remark = str;
                            }
                            else
                            {
                                SensorBasic.UVRemark app = new SensorBasic.UVRemark();
                                app.UVID = bytUVID;
                                app.Remark = str;
                                app.isSaveUVInfo = true;
                                SensorBasicTmp.myUVRemark.Add(app);
                            }
                           
                       
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Like the other combo handlers, stores the selected index as the condition byte, skipping
        /// loads and a missing logic.
        /// </summary>
        private void cbWave_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if (CurrentSelectLogic != null)
            {
                CurrentSelectLogic.WaveSesnroCondition = (byte)cbWave.SelectedIndex; //条件
            }
        }

        private void cbUL_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if (CurrentSelectLogic != null)
            {
                CurrentSelectLogic.ULSesnroCondition = (byte)cbUL.SelectedIndex; //条件
            }
        }

        /// <summary>
        /// The index is stored as IRSesnroCondition. For human-sensor types the choices are the
        /// other pair of texts loaded in Load, but the values are still 0 or 1.
        /// </summary>
        private void cbPIR_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if (CurrentSelectLogic != null)
            {
                CurrentSelectLogic.IRSesnroCondition = (byte)cbPIR.SelectedIndex; //条件
            }
        }

        /// <summary>
        /// Keeps low ≤ high by raising numTemp2 when the new low exceeds it, then stores the low
        /// with the device's offset. Example: -5 shown stores 35 on a microwave type and 15 on
        /// other types.
        /// </summary>
        private void numTemp1_ValueChangedEvent(object sender, float value)
        {
            if (isLoad) return;
            if (numTemp2.Value < value)
            {
                numTemp2.Value = value;
            }
            if (CurrentSelectLogic != null)
            {

                if (Sensor_MiniDeviceTypeList.SensorsHasMicrowaveDeviceTypeList.Contains(SensorBasicTmp.DeviceType) || Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(SensorBasicTmp.DeviceType))
                    CurrentSelectLogic.TemperatureLowLimit = (byte)(value + 40); //温度低限值
                else
                {
                    CurrentSelectLogic.TemperatureLowLimit = (byte)(value + 20); //温度低限值
                }
            }
        }

        /// <summary>
        /// Mirror of numTemp1_ValueChangedEvent. It lowers the low editor when the new high falls
        /// under it, then stores high + 40 or high + 20. Example: a high of 22 on a type with
        /// offset 20 stores 42.
        /// </summary>
        private void numTemp2_ValueChangedEvent(object sender, float value)
        {
            if (isLoad) return;
            if (numTemp1.Value > value)
            {
                numTemp1.Value = value;
            }
            if (CurrentSelectLogic != null)
            {
                if (Sensor_MiniDeviceTypeList.SensorsHasMicrowaveDeviceTypeList.Contains(SensorBasicTmp.DeviceType) || Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(SensorBasicTmp.DeviceType))
                    CurrentSelectLogic.TemperatureHighLimit = (byte)(value + 40); //温度高限值
                else
                    CurrentSelectLogic.TemperatureHighLimit = (byte)(value + 20); //温度高限值
            }
        }

        /// <summary>
        /// Lux limits are stored as whole numbers without offset; the int cast drops any fraction.
        /// </summary>
        private void numLux1_ValueChangedEvent(object sender, float value)
        {
            if (isLoad) return;
            if (numLux2.Value < value)
            {
                numLux2.Value = value;
            }
            if (CurrentSelectLogic != null)
            {
                CurrentSelectLogic.LuxLowLimit = (int)value; //照度低限值
            }
        }

        private void numLux2_ValueChangedEvent(object sender, float value)
        {
            if (isLoad) return;
            if (numLux1.Value > value)
            {
                numLux1.Value = value;
            }
            if (CurrentSelectLogic != null)
            {
                CurrentSelectLogic.LuxHighLimit = (int)value; //照度高限值
            }
        }

        /// <summary>
        /// Humidity is stored as a byte without offset, and the editor range of 20 to 95 keeps the
        /// cast within a byte.
        /// </summary>
        private void numHumidity1_ValueChangedEvent(object sender, float value)
        {
            if (isLoad) return;
            if (numHumidity2.Value < value)
            {
                numHumidity2.Value = value;
            }
            if (CurrentSelectLogic != null)
            {
                CurrentSelectLogic.HumidityLowLimit = (byte)value; //湿度低限值
            }
        }

        private void numHumidity2_ValueChangedEvent(object sender, float value)
        {
            if (isLoad) return;
            if (numHumidity1.Value > value)
            {
                numHumidity1.Value = value;
            }
            if (CurrentSelectLogic != null)
            {
                CurrentSelectLogic.HumidityHighLimit = (byte)value; //湿度高限值
            }
        }

        /// <summary>
        /// Unlike the numeric handlers, this one pulls the high index up to the low one before the
        /// isLoad test. The ordering is therefore kept even while ShowInfo sets the combos.
        /// </summary>
        private void numAir1_ValueChangedEvent(object sender, EventArgs e)
        {
            if (cbAir2.SelectedIndex < cbAir1.SelectedIndex)
                cbAir2.SelectedIndex = cbAir1.SelectedIndex;
            if (isLoad) return;
            if (CurrentSelectLogic != null)
            {
                CurrentSelectLogic.AirQualityLowLimit = (byte)cbAir1.SelectedIndex; //空气低限值
            }
        }

        /// <summary>
        /// Wired to cbAir2. It applies the same pull-up, so choosing a high index below the low one
        /// snaps it back to the low.
        /// </summary>
        private void numAir2_ValueChangedEvent(object sender, EventArgs e)
        {
            if (cbAir2.SelectedIndex < cbAir1.SelectedIndex)
                cbAir2.SelectedIndex = cbAir1.SelectedIndex;
            if (isLoad) return;
            if (CurrentSelectLogic != null)
            {
                CurrentSelectLogic.AirQualityHighLimit = (byte)cbAir2.SelectedIndex; //空气高限值
            }
        }

        /// <summary>
        /// Fires as the switch-number text is typed. Once three characters are present, the number
        /// is read with limits 201 and 248, or 240 on Sensor_8In1, and its remark entry is found or
        /// created. The stored off-delay and remark are then shown for it.
        /// </summary>
        private void numUV1_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if (numUV1.Text.Length >= 3)
            {
                byte bytUVStatic = 248;
                // Sensor_8In1 objects cap the switch number at 240, matching the editor maximum
                // set in Load for 8-in-1 types.
                if (SensorBasicTmp is Sensor_8In1) bytUVStatic = 240;
                byte bytUVID = Convert.ToByte(ControlCommonFunction.IsNumStringMode(numUV1.Text, 201, bytUVStatic));//UV1
                var SelectUVInfo1 = SetUVRemark(bytUVID);
                // Set only after SetUVRemark, which may read from the device. It is cleared at the
                // end, so the writes below do not cause a save.
                isLoadUVInfo1 = true;
                TimeUV1.Text = CommonFunction.GetStringFromTime(SelectUVInfo1.AutoOFFTime);
                // Writes the remark into the first row whose label is text 676 or 819, then stops.
                for (int i = 0; i < dgvLogic.RowCount; i++)
                {
                    if (dgvLogic.Rows[i].Cells[clCondition.Index].Value.ToString() == ControlCommonCscont.myLanguageList[676].CurrentDisplay || dgvLogic.Rows[i].Cells[clCondition.Index].Value.ToString() == ControlCommonCscont.myLanguageList[819].CurrentDisplay)
                    {
                        dgvLogic.Rows[i].Cells[clRemark.Index].Value = SelectUVInfo1.Remark;
                        break;
                    }
                }
            
                isLoadUVInfo1 = false;
            }
           
        }

        /// <summary>
        /// Same as numUV1_TextChanged for the second switch, using isLoadUVInfo2 and the row
        /// labelled with text 677 or 820.
        /// </summary>
        private void numUV2_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if (numUV2.Text.Length >= 3)
            {
                byte bytUVStatic = 248;
                if (SensorBasicTmp is Sensor_8In1) bytUVStatic = 240;
                byte bytUVID = Convert.ToByte(ControlCommonFunction.IsNumStringMode(numUV2.Text, 201, bytUVStatic));//UV2
                var SelectUVInfo2 = SetUVRemark(bytUVID);
                isLoadUVInfo2 = true;
                TimeUV2.Text = CommonFunction.GetStringFromTime(SelectUVInfo2.AutoOFFTime);
                for (int i = 0; i < dgvLogic.RowCount; i++)
                {
                    if (dgvLogic.Rows[i].Cells[clCondition.Index].Value.ToString() == ControlCommonCscont.myLanguageList[677].CurrentDisplay || dgvLogic.Rows[i].Cells[clCondition.Index].Value.ToString() == ControlCommonCscont.myLanguageList[820].CurrentDisplay)
                    {
                        dgvLogic.Rows[i].Cells[clRemark.Index].Value = SelectUVInfo2.Remark;
                        break;
                    }
                }

               
                isLoadUVInfo2 = false;
            }
          
        }
        /// <summary>
        /// 检查UV命名
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        private SensorBasic.UVRemark SetUVRemark(byte ID)
        {
            // Returns the sensor's remark entry for a switch number. If none exists, it creates
            // one with an empty remark and isSaveUVInfo set. For a device read from the network, a
            // new entry also triggers ReadLogicUVRemark under a wait cursor.
            var SelectUVInfo = SensorBasicTmp.myUVRemark.Where(p=>p.UVID == ID).FirstOrDefault();
            if (SelectUVInfo == null)
            {
                SelectUVInfo = new SensorBasic.UVRemark();
                SelectUVInfo.UVID = ID;
                SelectUVInfo.Remark = "";
                SelectUVInfo.isSaveUVInfo = true;
                SensorBasicTmp.myUVRemark.Add(SelectUVInfo);
                // Entries created for devices added any other way keep the empty remark.
                if (SensorBasicTmp.DeviceAddType == CommonEnum.DeviceAddType.ReadFromNet )
                {
                    Cursor.Current = Cursors.WaitCursor;
                    SensorBasicTmp.ReadLogicUVRemark(SelectUVInfo.UVID);
                    Cursor.Current = Cursors.Default;
                }
            }
            return SelectUVInfo;
        }

        /// <summary>
        /// Runs CheckUV2Equal first, so the two switch numbers are moved apart if they are equal,
        /// then stores the new number as the first switch's ID. Example: changing switch 1 to 205
        /// while switch 2 is 205 moves switch 2 to 206.
        /// </summary>
        private void numUV1_ValueChangedEvent(object sender, float value)
        {
            if (isLoad) return;
            CheckUV2Equal();
            if (CurrentSelectLogic != null)
            {
                CurrentSelectLogic.myLogicUVInfo1.ID = (byte)value; //UV1
            }
        }

        /// <summary>
        /// The switch condition lives on myLogicUVInfo1 together with its ID. The off-delay and
        /// remark sit on the sensor's remark list instead.
        /// </summary>
        private void cbUV1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if (CurrentSelectLogic != null)
            {
                CurrentSelectLogic.myLogicUVInfo1.Condition = (byte)cbUV1.SelectedIndex; //UV1
            }
        }

        /// <summary>
        /// Saves the off-delay typed into TimeUV1 on the remark entry for the current first switch
        /// number; if no entry exists, the time is not kept. Every logic that uses that switch
        /// number shares this delay.
        /// </summary>
        private void TimeUV1_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if (isLoadUVInfo1) return;
            // Compares the byte UVID with the float editor value, so a whole-number switch number
            // matches exactly.
            var SelectUVInfo = SensorBasicTmp.myUVRemark.Where(p => p.UVID == numUV1.Value).FirstOrDefault();
            if (SelectUVInfo != null)
            {
                SelectUVInfo.AutoOFFTime = PublicFunction.GetMSTimeFromString(TimeUV1.Text);
            }
        }

        private void TimeUV2_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if (isLoadUVInfo2) return;
            var SelectUVInfo = SensorBasicTmp.myUVRemark.Where(p => p.UVID == numUV2.Value).FirstOrDefault();
            if (SelectUVInfo != null)
            {
                SelectUVInfo.AutoOFFTime = PublicFunction.GetMSTimeFromString(TimeUV2.Text);
            }
        }

        /// <summary>
        /// Counterpart of numUV1_ValueChangedEvent: CheckUV1Equal moves switch 1 away from switch
        /// 2's new number before that number is stored.
        /// </summary>
        private void numUV2_ValueChangedEvent(object sender, float value)
        {
            if (isLoad) return;
            CheckUV1Equal();
            if (CurrentSelectLogic != null)
            {
                CurrentSelectLogic.myLogicUVInfo2.ID = (byte)value; //UV2
            }
        }

        private void cbUV2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if (CurrentSelectLogic != null)
            {
                CurrentSelectLogic.myLogicUVInfo2.Condition = (byte)cbUV2.SelectedIndex; //UV2
            }
        }

        /// <summary>
        /// Stores the index as the first dry contact's condition, 0 or 1.
        /// </summary>
        private void cbDry1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if (CurrentSelectLogic != null)
            {
                CurrentSelectLogic.DryContact1SesnroCondition = (byte)cbDry1.SelectedIndex; //条件
            }
        }

        private void cbDry2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if (CurrentSelectLogic != null)
            {
                CurrentSelectLogic.DryContact2SesnroCondition = (byte)cbDry2.SelectedIndex; //条件
            }
        }

        /// <summary>
        /// The float value is cast to a byte, dropping any fraction. The editor's range keeps it
        /// within 1 to 24, or the smaller MaxNum set in Load.
        /// </summary>
        private void numLogic_ValueChangedEvent(object sender, float value)
        {
            if (isLoad) return;
            if (CurrentSelectLogic != null)
            {
                CurrentSelectLogic.LogicConditionNumber = (byte)value; //组数
            }
        }

        private void cbLogic_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if (CurrentSelectLogic != null)
            {
                CurrentSelectLogic.LogicConditionStatus = (byte)cbLogic.SelectedIndex; //条件
            }
        }

        /// <summary>
        /// Wired to the Leave event of both temperature editors, as the humidity and lux versions
        /// are to both of theirs. It repeats the low ≤ high pull-up when focus leaves, alongside
        /// the value handlers.
        /// </summary>
        private void numTemp1_Leave(object sender, EventArgs e)
        {
            if (numTemp2.Value < numTemp1.Value) numTemp2.Value = numTemp1.Value;
        }

        private void numLux1_Leave(object sender, EventArgs e)
        {
            if (numLux2.Value < numLux1.Value) numLux2.Value = numLux1.Value;
        }

        private void numHumidity1_Leave(object sender, EventArgs e)
        {
            if (numHumidity2.Value < numHumidity1.Value) numHumidity2.Value = numHumidity1.Value;
        }


        /// <summary>
        /// UV2与UV1值相同随着改变
        /// </summary>
        private void CheckUV2Equal()
        {
            // Acts only when both number editors are visible, and when the numbers are equal it
            // moves the second one. Example on a non-8-in-1 type: both at 210 makes switch 2 211,
            // and both at 248 makes switch 2 247.
            if (numUV1.Visible && numUV2.Visible)
            {
                if (numUV2.Value == numUV1.Value)
                {
                    if (Sensor_8In1DeviceTypeList.RENVETO8in1DeviceType.Contains(SensorBasicTmp.DeviceType))
                    {
                        if (numUV1.Value <= 239) numUV2.Value = numUV1.Value + 1;
                        else
                        {
                            numUV2.Value = 239;
                        }
                    }
                    else
                    {
                        if (numUV1.Value <= 247) numUV2.Value = numUV1.Value + 1;
                        else
                        {
                            numUV2.Value = 247;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// UV1与UV2值相同随着改变
        /// </summary>
        private void CheckUV1Equal()
        {
            // Same rule with the roles swapped: when the first number equals the second, it moves
            // up by one. Example on a non-8-in-1 type: both at 230 makes switch 1 231.
            if (numUV1.Visible && numUV2.Visible)
            {
                if (numUV2.Value == numUV1.Value)
                {
                    if (Sensor_8In1DeviceTypeList.RENVETO8in1DeviceType.Contains(SensorBasicTmp.DeviceType))
                    {
                        if (numUV2.Value <= 239) numUV1.Value = numUV2.Value + 1;
                        else
                        {
                            numUV1.Value = 239;
                        }
                    }
                    else
                    {
                        if (numUV2.Value <= 247) numUV1.Value = numUV2.Value + 1;
                        else
                        {
                            numUV1.Value = 247;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Asks the device for the first switch's state by queueing command 0xe018 with the switch
        /// number as its only byte. With isReset, the cached state first goes back to 0xffff, so
        /// the cell shows nothing until CMD_E019Queue_CollectionChanged stores a new value. Without
        /// it, the old text stays until then.
        /// </summary>
        public void CheckUV1Status(bool isReset = false)
        {
            if (isReset)  UVStatus1 = 0xffff; 
            dgvLogic.Invalidate();
            /*主动查询UV开关状态*/
            byte[] bw = new byte[1];
            // Convert.ToByte rounds the float editor value, and switch numbers 201 to 248 fit in
            // one byte.
            bw[0] = Convert.ToByte(numUV1.Value);
            HDLUDP.AddBufToSndList(ref bw, Convert.ToInt32(0xe018), SensorBasicTmp.SubnetID, SensorBasicTmp.DeviceID, false, false, false, SensorBasicTmp.DeviceIP, SensorBasicTmp);
        }
        /// <summary>
        /// On leaving the number box, the second number is moved off the first if they are equal,
        /// and a new state query goes out while the old status stays shown.
        /// </summary>
        private void numUV1_Leave(object sender, EventArgs e)
        {
            CheckUV2Equal();
            CheckUV1Status();
        }
        /// <summary>
        /// Second-switch counterpart of CheckUV1Status, caching into UVStatus2.
        /// </summary>
        public void CheckUV2Status(bool isReset = false)
        {
            if (isReset) UVStatus2 = 0xffff;
            dgvLogic.Invalidate();
            /*主动查询UV开关状态*/
            byte[] bw = new byte[1];
            bw[0] = Convert.ToByte(numUV2.Value);
            HDLUDP.AddBufToSndList(ref bw, Convert.ToInt32(0xe018), SensorBasicTmp.SubnetID, SensorBasicTmp.DeviceID, false, false, false, SensorBasicTmp.DeviceIP, SensorBasicTmp);
        }
        /// <summary>
        /// Counterpart of numUV1_Leave for the second switch.
        /// </summary>
        private void numUV2_Leave(object sender, EventArgs e)
        {
            CheckUV1Equal();
            CheckUV2Status();
        }

        /// <summary>
        /// Column widths change the cell bounds the editors sit in, so every placed editor is
        /// positioned again.
        /// </summary>
        private void dgvLogic_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            CheckControlLocation();
        }

        /// <summary>
        /// Stores the button condition index, 0 or 1.
        /// </summary>
        private void cbButton_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if (CurrentSelectLogic != null)
            {
                CurrentSelectLogic.ButtonSesnroCondition = (byte)cbButton.SelectedIndex; //条件
            }
        }

        /// <summary>
        /// Stores the group status index, 0 or 1.
        /// </summary>
        private void cbGroupStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if (CurrentSelectLogic != null)
            {
                CurrentSelectLogic.GroupnStatus = (byte)cbGroupStatus.SelectedIndex; //条件
            }
        }

        /// <summary>
        /// Convert.ToByte rounds the value to the nearest integer, while the other numeric handlers
        /// truncate with a cast. Within the 1 to 4 range both give the same result.
        /// </summary>
        private void numGroupNumber_ValueChangedEvent(object sender, float value)
        {
            if (isLoad) return;
            if (CurrentSelectLogic != null)
            {
                CurrentSelectLogic.GroupnNumber = Convert.ToByte(value); //组
            }
        }

        /// <summary>
        /// The group hold time is read back from the mm:ss editor text with
        /// PublicFunction.GetMSTimeFromString.
        /// </summary>
        private void numGroupTime_FieldChangedEvent(object sender, IPAddressControlLib.FieldChangedEventArgs e)
        {
            if (isLoad) return;
            if (CurrentSelectLogic != null)
            {
                CurrentSelectLogic.GroupHoldTime = PublicFunction.GetMSTimeFromString(numGroupTime.Text); //时间
            }
        }

        /// <summary>
        /// The human-sensor hold time is saved the same way, from numHumanHoldTime's text.
        /// </summary>
        private void numHumanHoldTime_FieldChangedEvent(object sender, IPAddressControlLib.FieldChangedEventArgs e)
        {
            if (isLoad) return;
            if (CurrentSelectLogic != null)
            {
                CurrentSelectLogic.HumanSensorHoldTime = PublicFunction.GetMSTimeFromString(numHumanHoldTime.Text); //时间
            }
        }

    }
}
