/*
 * Builds a checkbox grid of the sensing channels a given sensor device supports, and keeps each
 * row's tick in step with the matching enable field of the SensorBasic it was given. It also has
 * checkboxes for sensor broadcast, the presence indicator LED and the working indicator. The Load
 * handler picks the row set from the device type, then calls ShowInfo to copy the model's 0/1
 * enable values into the rows and checkboxes. After that, the CellValueChanged and CheckedChanged
 * handlers write user edits back into SensorBasicTmp. The isLoad flag is raised around every fill
 * done by code, so those handlers ignore changes the code makes itself. A row is tied to its field
 * only by its label text, compared against entries of ControlCommonCscont.myLanguageList.
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Linq;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public partial class UserSensorEnable : CustomUserControl
    {
        /// <summary>
        /// Leaves SensorBasicTmp null, so Load adds no rows and ShowInfo changes nothing.
        /// </summary>
        public UserSensorEnable()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised while code fills the grid and checkboxes; every change handler returns early
        /// while it is true, so updates made by code are not written back into SensorBasicTmp as if
        /// the user made them.
        /// </summary>
        bool isLoad = false;
        /// <summary>
        /// Keeps the SensorBasic whose enable fields the panel reads and edits; the rows themselves
        /// are built later in Load, not here.
        /// </summary>
        public UserSensorEnable(SensorBasic temp)
        {
            SensorBasicTmp = temp;
            InitializeComponent();
        }
        /// <summary>
        /// Model edited in place: ShowInfo reads it and may reset out-of-range enable values to 0,
        /// and the change handlers store 1 or 0 into it.
        /// </summary>
        SensorBasic SensorBasicTmp;

        /// <summary>
        /// Runs when the control loads. It builds the row list for the device type with every box
        /// unticked, then lets ShowInfo set the real ticks. Rows are added only here and never
        /// cleared, so ShowInfo relies on this having run first.
        /// </summary>
        private void UserDLPSensorSetting_Load(object sender, EventArgs e)
        {
            // Any value-change events raised while rows are added with a false tick are ignored,
            // so building the list cannot zero the model's enable fields.
            isLoad = true;
            // Every row added below has the tick in column 0 and the label text in column 1, the
            // layout that ShowInfo and the edit handler index into.
            dgvEnable.Initialize();
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            // With no SensorBasic the grid stays empty, and only the flag is reset before
            // ShowInfo, which then also does nothing.
            if (SensorBasicTmp != null)
            {
                // The indicator label and the presence-LED checkbox are shown only for device
                // types in HDL7in1DeviceTypeHumanSensor; for other types they keep the hidden
                // state set in the designer.
                lbIndicator.Visible = Sensor_7In1DeviceTypeList.RENVETO7in1DeviceTypeHumanSensor.Contains(SensorBasicTmp.DeviceType);
                chbLED.Visible = Sensor_7In1DeviceTypeList.RENVETO7in1DeviceTypeHumanSensor.Contains(SensorBasicTmp.DeviceType);
                // Device families are tested in a fixed order: Mini, MSPU, 12in1, 7in1, 8in1,
                // MSOUT, then Airkit. Only the first list that contains the type supplies rows,
                // and a type in no list gets an empty grid.
                if (Sensor_MiniDeviceTypeList.RENVETOMiniSenserDeviceTypeList.Contains(SensorBasicTmp.DeviceType))
                {
                    // Within the Mini family the TemperatureSensorEnable row is decided on its
                    // own, apart from the else-if chain below, so it can be combined with any of
                    // the channel sets that follow.
                    if (Sensor_MiniDeviceTypeList.SensorsHasTemperatureDeviceTypeList.Contains(SensorBasicTmp.DeviceType))
                    {
                        dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[643].CurrentDisplay);
                    }
                    // Only one of the IR, microwave, humidity, MASLA and UL sets is added: the
                    // first whose list holds the type. Example: a Mini type listed in both
                    // SensorsHasTemperatureDeviceTypeList and SensorsWithIRDeviceTypeList gets six
                    // rows. In order, they drive TemperatureSensorEnable, LuxSensorEnable,
                    // IRSensorEnable, UV1SensorEnable, UV2SensorEnable and LogicSensorEnable.
                    if (Sensor_MiniDeviceTypeList.SensorsWithIRDeviceTypeList.Contains(SensorBasicTmp.DeviceType))
                    {
                        dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[644].CurrentDisplay);
                        dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[645].CurrentDisplay);
                        dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[649].CurrentDisplay);
                        dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[650].CurrentDisplay);
                        dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[651].CurrentDisplay);
                    }
                    else if (Sensor_MiniDeviceTypeList.SensorsHasMicrowaveDeviceTypeList.Contains(SensorBasicTmp.DeviceType))
                    {
                        // The microwave, humidity and MASLA sets share the same seven-row shape
                        // and differ only in their second row. Here that row drives
                        // WaveSensorEnable; the later sets use HumiditySensorEnable and
                        // AirQualitySensorEnable instead.
                        dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[644].CurrentDisplay);
                        dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[652].CurrentDisplay);
                        dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[647].CurrentDisplay);
                        dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[648].CurrentDisplay);
                        dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[649].CurrentDisplay);
                        dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[650].CurrentDisplay);
                        dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[651].CurrentDisplay);
                    }
                    else if (Sensor_MiniDeviceTypeList.SensorsWithHumidityDeviceTypeList.Contains(SensorBasicTmp.DeviceType))
                    {
                        dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[644].CurrentDisplay);
                        dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[653].CurrentDisplay);
                        dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[647].CurrentDisplay);
                        dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[648].CurrentDisplay);
                        dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[649].CurrentDisplay);
                        dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[650].CurrentDisplay);
                        dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[651].CurrentDisplay);
                    }
                    else if (Sensor_MiniDeviceTypeList.SensorMASLADeviceTypeList.Contains(SensorBasicTmp.DeviceType))
                    {
                        dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[644].CurrentDisplay);
                        dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[654].CurrentDisplay);
                        dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[647].CurrentDisplay);
                        dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[648].CurrentDisplay);
                        dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[649].CurrentDisplay);
                        dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[650].CurrentDisplay);
                        dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[651].CurrentDisplay);
                    }
                    else if (Sensor_MiniDeviceTypeList.SensorsWithULDeviceTypeList.Contains(SensorBasicTmp.DeviceType))
                    {
                        // The UL set has no dry-contact rows; its second row drives
                        // ULSensorEnable, giving five rows.
                        dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[644].CurrentDisplay);
                        dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[646].CurrentDisplay);
                        dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[649].CurrentDisplay);
                        dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[650].CurrentDisplay);
                        dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[651].CurrentDisplay);
                    }
                }
                else if (Sensor_MSPUDeviceTypeList.HDLMSPUSenserDeviceTypeList.Contains(SensorBasicTmp.DeviceType))
                {
                    // Types in SensorsWirelessDeviceTypeList skip the TemperatureSensorEnable row,
                    // so they show seven rows instead of eight.
                    if (!Sensor_MSPUDeviceTypeList.SensorsWirelessDeviceTypeList.Contains(SensorBasicTmp.DeviceType))
                        dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[643].CurrentDisplay);
                    dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[644].CurrentDisplay);
                    dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[645].CurrentDisplay);
                    dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[646].CurrentDisplay);
                    // This row drives ButtonSensorEnable, and only the MSPU family adds it.
                    dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[1215].CurrentDisplay);
                    dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[649].CurrentDisplay);
                    dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[650].CurrentDisplay);
                    dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[651].CurrentDisplay);
                }
                else if (Sensor_12In1DeviceTypeList.HDL12in1DeviceType.Contains(SensorBasicTmp.DeviceType))
                {
                    // The 12in1 family gets the full run of nine rows, from
                    // TemperatureSensorEnable through LogicSensorEnable.
                    dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[643].CurrentDisplay);
                    dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[644].CurrentDisplay);
                    dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[645].CurrentDisplay);
                    dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[646].CurrentDisplay);
                    dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[647].CurrentDisplay);
                    dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[648].CurrentDisplay);
                    dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[649].CurrentDisplay);
                    dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[650].CurrentDisplay);
                    dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[651].CurrentDisplay);
                }
                else if (Sensor_7In1DeviceTypeList.RENVETO7in1DeviceType.Contains(SensorBasicTmp.DeviceType))
                {
                    // Every 7in1 type starts with the TemperatureSensorEnable and LuxSensorEnable
                    // rows; only the third row and the optional last row depend on the
                    // human-sensor list.
                    dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[643].CurrentDisplay);
                    dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[644].CurrentDisplay);

                    // Human-sensor types get a differently labelled third row. ShowInfo and the
                    // edit handler map either label to IRSensorEnable, so both rows drive the same
                    // field.
                    if (Sensor_7In1DeviceTypeList.RENVETO7in1DeviceTypeHumanSensor.Contains(SensorBasicTmp.DeviceType))
                    {
                        dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[2625].CurrentDisplay);
                    }
                    else
                    {
                        dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[645].CurrentDisplay);
                    }

                    dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[647].CurrentDisplay);
                    dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[648].CurrentDisplay);
                    dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[649].CurrentDisplay);
                    dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[650].CurrentDisplay);
                    dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[651].CurrentDisplay);
                    // Human-sensor types also get a last row for GroupStatusEnable, so they show
                    // nine rows against eight for other 7in1 types.
                    if (Sensor_7In1DeviceTypeList.RENVETO7in1DeviceTypeHumanSensor.Contains(SensorBasicTmp.DeviceType))
                    {
                        dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[2524].CurrentDisplay);
                    }
                }
                else if (Sensor_8In1DeviceTypeList.RENVETO8in1DeviceType.Contains(SensorBasicTmp.DeviceType))
                {
                    // The 8in1 family has seven rows and no LogicSensorEnable row. Its last two
                    // rows use labels of their own, which are matched to the same UV1SensorEnable
                    // and UV2SensorEnable fields as the voltage rows of other families.
                    dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[643].CurrentDisplay);
                    dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[644].CurrentDisplay);
                    dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[645].CurrentDisplay);
                    dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[647].CurrentDisplay);
                    dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[648].CurrentDisplay);
                    dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[819].CurrentDisplay);
                    dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[820].CurrentDisplay);
                }
                else if (Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(SensorBasicTmp.DeviceType))
                {
                    // The MSOUT family carries both a HumiditySensorEnable row and a
                    // WaveSensorEnable row, nine rows in all.
                    dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[643].CurrentDisplay);
                    dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[644].CurrentDisplay);
                    dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[653].CurrentDisplay);
                    dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[652].CurrentDisplay);
                    dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[647].CurrentDisplay);
                    dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[648].CurrentDisplay);
                    dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[649].CurrentDisplay);
                    dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[650].CurrentDisplay);
                    dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[651].CurrentDisplay);
                }
                else if (AirkitSensorDeviceTypeList.RENVETOAirQualitySensorDeviceTypeList.Contains(SensorBasicTmp.DeviceType))
                {
                    // Airkit rows use their own labels. The first is matched to
                    // TemperatureSensorEnable, the second to HumiditySensorEnable and the third to
                    // PM25SensorEnable.
                    dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[1401].CurrentDisplay);
                    dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[1400].CurrentDisplay);
                    dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[1189].CurrentDisplay);
                    // The CO2SensorEnable row is left out for types in
                    // HDLAirQualitySensorWithoutCO2DeviceTypeList, so those types show three rows
                    // and the rest four.
                    if (!AirkitSensorDeviceTypeList.RENVETOAirQualitySensorWithoutCO2DeviceTypeList.Contains(SensorBasicTmp.DeviceType))
                        dgvEnable.Rows.Add(false, ControlCommonCscont.myLanguageList[1185].CurrentDisplay);
                }
            }
            // The flag is lowered here, but ShowInfo raises it again at once, so the grid stays
            // guarded while the ticks are set.
            isLoad = false;
            // Copies the model's current enable values into the rows just built.
            ShowInfo();
        }

        /// <summary>
        /// Can be called again to refresh the panel after the model has changed; it only rewrites
        /// ticks on rows already present and never adds or removes rows. Each enable field is
        /// treated as a 0/1 flag: 1 ticks the row, 0 clears it, and any other value is reset to 0
        /// in the model and shown cleared.
        /// </summary>
        public void ShowInfo()
        {
            // Setting cell values and Checked below can raise the change events. The raised flag
            // stops those handlers from writing the same values back.
            isLoad = true;
            if (SensorBasicTmp != null)
            {
                // Broadcast is hidden for MASLA Mini types, 8in1 types without broadcast, old
                // 12in1 types, and all MSPU and MSOUT types. For the rest,
                // HDL7in1DeviceTypeHumanSensor types always show it, and other types show it only
                // when isHaveSensorBroadcast is set.
                if (!Sensor_MiniDeviceTypeList.SensorMASLADeviceTypeList.Contains(SensorBasicTmp.DeviceType) && 
                    !Sensor_8In1DeviceTypeList.RENVETO8in1DeviceTypewithoutBroadcast.Contains(SensorBasicTmp.DeviceType) && 
                    !Sensor_12In1DeviceTypeList.HDL12in1DeviceTypeOld.Contains(SensorBasicTmp.DeviceType) && 
                        !Sensor_MSPUDeviceTypeList.HDLMSPUSenserDeviceTypeList.Contains(SensorBasicTmp.DeviceType) && 
                        !Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(SensorBasicTmp.DeviceType))
                {
                    if (Sensor_7In1DeviceTypeList.RENVETO7in1DeviceTypeHumanSensor.Contains(SensorBasicTmp.DeviceType))
                        chbBroadcast.Visible = true;
                    else
                        chbBroadcast.Visible = SensorBasicTmp.isHaveSensorBroadcast;

                    // Only a SensorBroadcastSetting of 1 ticks the box; 0 or any other value
                    // leaves it clear, and unlike the grid fields the model value is not reset.
                    chbBroadcast.Checked = SensorBasicTmp.SensorBroadcastSetting == 1;
                }
                else
                {
                    // When the box is hidden, Checked is not touched and keeps whatever state it
                    // already had.
                    chbBroadcast.Visible = false;
                }
                
                // Both indicator boxes are set from the model even when hidden, by the same rule:
                // 1 ticks, anything else clears.
                chbLED.Checked = SensorBasicTmp.IRSensorIndicatorEnable == 1;
                chbWorkLED.Checked = SensorBasicTmp.WorkingIndicatorEnable == 1;

                // Each row is matched to its field by comparing its label cell to the current text
                // of the language entries, so labels must be distinct and unchanged since Load. A
                // row whose label matches none of the branches keeps its current tick.
                for (int i = 0; i < dgvEnable.Rows.Count; i++)
                {
                    // Two labels map to TemperatureSensorEnable: the one most families use and the
                    // first Airkit label.
                    if (dgvEnable.Rows[i].Cells[1].Value.ToString() == ControlCommonCscont.myLanguageList[643].CurrentDisplay ||
                        dgvEnable.Rows[i].Cells[1].Value.ToString() == ControlCommonCscont.myLanguageList[1401].CurrentDisplay)//恒温
                    {
                        if (SensorBasicTmp.TemperatureSensorEnable == 1)
                            dgvEnable.Rows[i].Cells[0].Value = true;
                        else if (SensorBasicTmp.TemperatureSensorEnable == 0)
                            dgvEnable.Rows[i].Cells[0].Value = false;
                        else
                        {
                            // Worked case: a model value of 255 fails both tests, is overwritten
                            // with 0 here, and the row shows cleared, so just displaying the panel
                            // changes the model. Every field below follows the same three-way
                            // rule.
                            SensorBasicTmp.TemperatureSensorEnable = 0;
                            dgvEnable.Rows[i].Cells[0].Value = false;
                        }
                    }
                    else if (dgvEnable.Rows[i].Cells[1].Value.ToString() == ControlCommonCscont.myLanguageList[644].CurrentDisplay)//光照
                    {
                        if (SensorBasicTmp.LuxSensorEnable == 1)
                            dgvEnable.Rows[i].Cells[0].Value = true;
                        else if (SensorBasicTmp.LuxSensorEnable == 0)
                            dgvEnable.Rows[i].Cells[0].Value = false;
                        else
                        {
                            SensorBasicTmp.LuxSensorEnable = 0;
                            dgvEnable.Rows[i].Cells[0].Value = false;
                        }
                    }
                    else if (dgvEnable.Rows[i].Cells[1].Value.ToString() == ControlCommonCscont.myLanguageList[645].CurrentDisplay || 
                        dgvEnable.Rows[i].Cells[1].Value.ToString() == ControlCommonCscont.myLanguageList[2625].CurrentDisplay)//红外
                    {
                        // Both the plain IR label and the human-sensor label drive IRSensorEnable.
                        if (SensorBasicTmp.IRSensorEnable == 1)
                            dgvEnable.Rows[i].Cells[0].Value = true;
                        else if (SensorBasicTmp.IRSensorEnable == 0)
                            dgvEnable.Rows[i].Cells[0].Value = false;
                        else
                        {
                            SensorBasicTmp.IRSensorEnable = 0;
                            dgvEnable.Rows[i].Cells[0].Value = false;
                        }
                    }
                    else if (dgvEnable.Rows[i].Cells[1].Value.ToString() == ControlCommonCscont.myLanguageList[646].CurrentDisplay)//特殊采集
                    {
                        if (SensorBasicTmp.ULSensorEnable == 1)
                            dgvEnable.Rows[i].Cells[0].Value = true;
                        else if (SensorBasicTmp.ULSensorEnable == 0)
                            dgvEnable.Rows[i].Cells[0].Value = false;
                        else
                        {
                            SensorBasicTmp.ULSensorEnable = 0;
                            dgvEnable.Rows[i].Cells[0].Value = false;
                        }
                    }
                    else if (dgvEnable.Rows[i].Cells[1].Value.ToString() == ControlCommonCscont.myLanguageList[647].CurrentDisplay)//干接点1
                    {
                        if (SensorBasicTmp.DryContact1SensorEnable == 1)
                            dgvEnable.Rows[i].Cells[0].Value = true;
                        else if (SensorBasicTmp.DryContact1SensorEnable == 0)
                            dgvEnable.Rows[i].Cells[0].Value = false;
                        else
                        {
                            SensorBasicTmp.DryContact1SensorEnable = 0;
                            dgvEnable.Rows[i].Cells[0].Value = false;
                        }
                    }
                    else if (dgvEnable.Rows[i].Cells[1].Value.ToString() == ControlCommonCscont.myLanguageList[648].CurrentDisplay)//干接点2
                    {
                        if (SensorBasicTmp.DryContact2SensorEnable == 1)
                            dgvEnable.Rows[i].Cells[0].Value = true;
                        else if (SensorBasicTmp.DryContact2SensorEnable == 0)
                            dgvEnable.Rows[i].Cells[0].Value = false;
                        else
                        {
                            SensorBasicTmp.DryContact2SensorEnable = 0;
                            dgvEnable.Rows[i].Cells[0].Value = false;
                        }
                    }
                    else if (dgvEnable.Rows[i].Cells[1].Value.ToString() == ControlCommonCscont.myLanguageList[649].CurrentDisplay ||
                        dgvEnable.Rows[i].Cells[1].Value.ToString() == ControlCommonCscont.myLanguageList[819].CurrentDisplay)//电压采集1
                    {
                        // The 8in1 voltage label is matched here too, so UV1SensorEnable can come
                        // from either of two labels; the second voltage field below works the same
                        // way.
                        if (SensorBasicTmp.UV1SensorEnable == 1)
                            dgvEnable.Rows[i].Cells[0].Value = true;
                        else if (SensorBasicTmp.UV1SensorEnable == 0)
                            dgvEnable.Rows[i].Cells[0].Value = false;
                        else
                        {
                            SensorBasicTmp.UV1SensorEnable = 0;
                            dgvEnable.Rows[i].Cells[0].Value = false;
                        }
                    }
                    else if (dgvEnable.Rows[i].Cells[1].Value.ToString() == ControlCommonCscont.myLanguageList[650].CurrentDisplay ||
                        dgvEnable.Rows[i].Cells[1].Value.ToString() == ControlCommonCscont.myLanguageList[820].CurrentDisplay)//电压采集2
                    {
                        if (SensorBasicTmp.UV2SensorEnable == 1)
                            dgvEnable.Rows[i].Cells[0].Value = true;
                        else if (SensorBasicTmp.UV2SensorEnable == 0)
                            dgvEnable.Rows[i].Cells[0].Value = false;
                        else
                        {
                            SensorBasicTmp.UV2SensorEnable = 0;
                            dgvEnable.Rows[i].Cells[0].Value = false;
                        }
                    }
                    else if (dgvEnable.Rows[i].Cells[1].Value.ToString() == ControlCommonCscont.myLanguageList[651].CurrentDisplay)//逻辑采集
                    {
                        if (SensorBasicTmp.LogicSensorEnable == 1)
                            dgvEnable.Rows[i].Cells[0].Value = true;
                        else if (SensorBasicTmp.LogicSensorEnable == 0)
                            dgvEnable.Rows[i].Cells[0].Value = false;
                        else
                        {
                            SensorBasicTmp.LogicSensorEnable = 0;
                            dgvEnable.Rows[i].Cells[0].Value = false;
                        }
                    }
                    else if (dgvEnable.Rows[i].Cells[1].Value.ToString() == ControlCommonCscont.myLanguageList[2524].CurrentDisplay)//组合
                    {
                        // Only HDL7in1DeviceTypeHumanSensor types have this row.
                        if (SensorBasicTmp.GroupStatusEnable == 1)
                            dgvEnable.Rows[i].Cells[0].Value = true;
                        else if (SensorBasicTmp.GroupStatusEnable == 0)
                            dgvEnable.Rows[i].Cells[0].Value = false;
                        else
                        {
                            SensorBasicTmp.GroupStatusEnable = 0;
                            dgvEnable.Rows[i].Cells[0].Value = false;
                        }
                    }
                    else if (dgvEnable.Rows[i].Cells[1].Value.ToString() == ControlCommonCscont.myLanguageList[652].CurrentDisplay)//微波
                    {
                        if (SensorBasicTmp.WaveSensorEnable == 1)
                            dgvEnable.Rows[i].Cells[0].Value = true;
                        else if (SensorBasicTmp.WaveSensorEnable == 0)
                            dgvEnable.Rows[i].Cells[0].Value = false;
                        else
                        {
                            SensorBasicTmp.WaveSensorEnable = 0;
                            dgvEnable.Rows[i].Cells[0].Value = false;
                        }
                    }
                    else if (dgvEnable.Rows[i].Cells[1].Value.ToString() == ControlCommonCscont.myLanguageList[653].CurrentDisplay ||
                        dgvEnable.Rows[i].Cells[1].Value.ToString() == ControlCommonCscont.myLanguageList[1400].CurrentDisplay)//湿度
                    {
                        // The humidity label of the Mini and MSOUT families and the second Airkit
                        // label both drive HumiditySensorEnable.
                        if (SensorBasicTmp.HumiditySensorEnable == 1)
                            dgvEnable.Rows[i].Cells[0].Value = true;
                        else if (SensorBasicTmp.HumiditySensorEnable == 0)
                            dgvEnable.Rows[i].Cells[0].Value = false;
                        else
                        {
                            SensorBasicTmp.HumiditySensorEnable = 0;
                            dgvEnable.Rows[i].Cells[0].Value = false;
                        }
                    }
                    else if (dgvEnable.Rows[i].Cells[1].Value.ToString() == ControlCommonCscont.myLanguageList[654].CurrentDisplay)//空气质量
                    {
                        // Only MASLA Mini types have this row.
                        if (SensorBasicTmp.AirQualitySensorEnable == 1)
                            dgvEnable.Rows[i].Cells[0].Value = true;
                        else if (SensorBasicTmp.AirQualitySensorEnable == 0)
                            dgvEnable.Rows[i].Cells[0].Value = false;
                        else
                        {
                            SensorBasicTmp.AirQualitySensorEnable = 0;
                            dgvEnable.Rows[i].Cells[0].Value = false;
                        }
                    }
                    else if (dgvEnable.Rows[i].Cells[1].Value.ToString() == ControlCommonCscont.myLanguageList[1215].CurrentDisplay)//按键
                    {
                        if (SensorBasicTmp.ButtonSensorEnable == 1)
                            dgvEnable.Rows[i].Cells[0].Value = true;
                        else if (SensorBasicTmp.ButtonSensorEnable == 0)
                            dgvEnable.Rows[i].Cells[0].Value = false;
                        else
                        {
                            SensorBasicTmp.ButtonSensorEnable = 0;
                            dgvEnable.Rows[i].Cells[0].Value = false;
                        }
                    }
                    else if (dgvEnable.Rows[i].Cells[1].Value.ToString() == ControlCommonCscont.myLanguageList[1189].CurrentDisplay)//PM2.5
                    {
                        if (SensorBasicTmp.PM25SensorEnable == 1)
                            dgvEnable.Rows[i].Cells[0].Value = true;
                        else if (SensorBasicTmp.PM25SensorEnable == 0)
                            dgvEnable.Rows[i].Cells[0].Value = false;
                        else
                        {
                            SensorBasicTmp.PM25SensorEnable = 0;
                            dgvEnable.Rows[i].Cells[0].Value = false;
                        }
                    }
                    else if (dgvEnable.Rows[i].Cells[1].Value.ToString() == ControlCommonCscont.myLanguageList[1185].CurrentDisplay)//CO2
                    {
                        if (SensorBasicTmp.CO2SensorEnable == 1)
                            dgvEnable.Rows[i].Cells[0].Value = true;
                        else if (SensorBasicTmp.CO2SensorEnable == 0)
                            dgvEnable.Rows[i].Cells[0].Value = false;
                        else
                        {
                            SensorBasicTmp.CO2SensorEnable = 0;
                            dgvEnable.Rows[i].Cells[0].Value = false;
                        }
                    }
                    else if (dgvEnable.Rows[i].Cells[1].Value.ToString() == ControlCommonCscont.myLanguageList[1392].CurrentDisplay)//TVOC
                    {
                        if (SensorBasicTmp.TVOCSensorEnable == 1)
                            dgvEnable.Rows[i].Cells[0].Value = true;
                        else if (SensorBasicTmp.TVOCSensorEnable == 0)
                            dgvEnable.Rows[i].Cells[0].Value = false;
                        else
                        {
                            SensorBasicTmp.TVOCSensorEnable = 0;
                            dgvEnable.Rows[i].Cells[0].Value = false;
                        }
                    }
                }
            }
            // Lowered only after every row and box is set, so from here on user ticks are written
            // to the model.
            isLoad = false;
        }

        /// <summary>
        /// Writes a user's tick change back into SensorBasicTmp: the row's label picks the field,
        /// and the tick becomes 1 or 0. It uses the same label-to-field table as ShowInfo, so a row
        /// added in Load needs a matching branch in both places.
        /// </summary>
        private void dgvEnable_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Ignores changes made by Load or ShowInfo.
                if (isLoad)
                    return;

                // Negative indices come from header cells, which hold no sensor data.
                if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

                // A null cell has nothing to store, and the model keeps its earlier value.
                if (dgvEnable[e.ColumnIndex, e.RowIndex].Value == null)
                    return;
                // Only the tick column acts; edits in the label column never reach the model.
                if (e.ColumnIndex == 0)
                {
                    // The tick cell holds a bool, whose text is "True" or "False". Lowering it and
                    // comparing with "true" gives 1 when ticked and 0 for anything else.
                    var value = dgvEnable[e.ColumnIndex, e.RowIndex].Value.ToString();
                    // The branches are checked in the same order and with the same alternate
                    // labels as in ShowInfo.
                    if (dgvEnable.Rows[e.RowIndex].Cells[1].Value.ToString() == ControlCommonCscont.myLanguageList[643].CurrentDisplay
                        || dgvEnable.Rows[e.RowIndex].Cells[1].Value.ToString() == ControlCommonCscont.myLanguageList[1401].CurrentDisplay)//恒温
                    {
                        if (value.ToLower() == "true")
                            SensorBasicTmp.TemperatureSensorEnable = 1;
                        else
                            SensorBasicTmp.TemperatureSensorEnable = 0;
                    }
                    else if (dgvEnable.Rows[e.RowIndex].Cells[1].Value.ToString() == ControlCommonCscont.myLanguageList[644].CurrentDisplay)//光照
                    {
                        if (value.ToLower() == "true")
                            SensorBasicTmp.LuxSensorEnable = 1;
                        else
                            SensorBasicTmp.LuxSensorEnable = 0;
                    }
                    else if (dgvEnable.Rows[e.RowIndex].Cells[1].Value.ToString() == ControlCommonCscont.myLanguageList[645].CurrentDisplay || 
                        dgvEnable.Rows[e.RowIndex].Cells[1].Value.ToString() == ControlCommonCscont.myLanguageList[2625].CurrentDisplay)//红外
                    {
                        if (value.ToLower() == "true")
                            SensorBasicTmp.IRSensorEnable = 1;
                        else
                            SensorBasicTmp.IRSensorEnable = 0;
                    }
                    else if (dgvEnable.Rows[e.RowIndex].Cells[1].Value.ToString() == ControlCommonCscont.myLanguageList[646].CurrentDisplay)//特殊采集
                    {
                        if (value.ToLower() == "true")
                            SensorBasicTmp.ULSensorEnable = 1;
                        else
                            SensorBasicTmp.ULSensorEnable = 0;
                    }
                    else if (dgvEnable.Rows[e.RowIndex].Cells[1].Value.ToString() == ControlCommonCscont.myLanguageList[647].CurrentDisplay)//干接点1
                    {
                        if (value.ToLower() == "true")
                            SensorBasicTmp.DryContact1SensorEnable = 1;
                        else
                            SensorBasicTmp.DryContact1SensorEnable = 0;
                    }
                    else if (dgvEnable.Rows[e.RowIndex].Cells[1].Value.ToString() == ControlCommonCscont.myLanguageList[648].CurrentDisplay)//干接点2
                    {
                        if (value.ToLower() == "true")
                            SensorBasicTmp.DryContact2SensorEnable = 1;
                        else
                            SensorBasicTmp.DryContact2SensorEnable = 0;
                    }
                    else if (dgvEnable.Rows[e.RowIndex].Cells[1].Value.ToString() == ControlCommonCscont.myLanguageList[649].CurrentDisplay ||
                        dgvEnable.Rows[e.RowIndex].Cells[1].Value.ToString() == ControlCommonCscont.myLanguageList[819].CurrentDisplay)//电压采集1
                    {
                        if (value.ToLower() == "true")
                            SensorBasicTmp.UV1SensorEnable = 1;
                        else
                            SensorBasicTmp.UV1SensorEnable = 0;
                    }
                    else if (dgvEnable.Rows[e.RowIndex].Cells[1].Value.ToString() == ControlCommonCscont.myLanguageList[650].CurrentDisplay ||
                        dgvEnable.Rows[e.RowIndex].Cells[1].Value.ToString() == ControlCommonCscont.myLanguageList[820].CurrentDisplay)//电压采集2
                    {
                        if (value.ToLower() == "true")
                            SensorBasicTmp.UV2SensorEnable = 1;
                        else
                            SensorBasicTmp.UV2SensorEnable = 0;
                    }
                    else if (dgvEnable.Rows[e.RowIndex].Cells[1].Value.ToString() == ControlCommonCscont.myLanguageList[651].CurrentDisplay)//逻辑采集
                    {
                        if (value.ToLower() == "true")
                            SensorBasicTmp.LogicSensorEnable = 1;
                        else
                            SensorBasicTmp.LogicSensorEnable = 0;
                    }
                    else if (dgvEnable.Rows[e.RowIndex].Cells[1].Value.ToString() == ControlCommonCscont.myLanguageList[2524].CurrentDisplay)//组合
                    {
                        if (value.ToLower() == "true")
                            SensorBasicTmp.GroupStatusEnable = 1;
                        else
                            SensorBasicTmp.GroupStatusEnable = 0;
                    }
                    else if (dgvEnable.Rows[e.RowIndex].Cells[1].Value.ToString() == ControlCommonCscont.myLanguageList[652].CurrentDisplay)//微波
                    {
                        if (value.ToLower() == "true")
                            SensorBasicTmp.WaveSensorEnable = 1;
                        else
                            SensorBasicTmp.WaveSensorEnable = 0;
                    }
                    else if (dgvEnable.Rows[e.RowIndex].Cells[1].Value.ToString() == ControlCommonCscont.myLanguageList[653].CurrentDisplay ||
                        dgvEnable.Rows[e.RowIndex].Cells[1].Value.ToString() == ControlCommonCscont.myLanguageList[1400].CurrentDisplay)//湿度
                    {
                        if (value.ToLower() == "true")
                            SensorBasicTmp.HumiditySensorEnable = 1;
                        else
                            SensorBasicTmp.HumiditySensorEnable = 0;
                    }
                    else if (dgvEnable.Rows[e.RowIndex].Cells[1].Value.ToString() == ControlCommonCscont.myLanguageList[654].CurrentDisplay)//空气质量
                    {
                        if (value.ToLower() == "true")
                            SensorBasicTmp.AirQualitySensorEnable = 1;
                        else
                            SensorBasicTmp.AirQualitySensorEnable = 0;
                    }
                    else if (dgvEnable.Rows[e.RowIndex].Cells[1].Value.ToString() == ControlCommonCscont.myLanguageList[1215].CurrentDisplay)//按键
                    {
                        if (value.ToLower() == "true")
                            SensorBasicTmp.ButtonSensorEnable = 1;
                        else
                            SensorBasicTmp.ButtonSensorEnable = 0;
                    }
                    else if (dgvEnable.Rows[e.RowIndex].Cells[1].Value.ToString() == ControlCommonCscont.myLanguageList[1189].CurrentDisplay)//PM2.5
                    {
                        if (value.ToLower() == "true")
                            SensorBasicTmp.PM25SensorEnable = 1;
                        else
                            SensorBasicTmp.PM25SensorEnable = 0;
                    }
                    else if (dgvEnable.Rows[e.RowIndex].Cells[1].Value.ToString() == ControlCommonCscont.myLanguageList[1185].CurrentDisplay)//CO2
                    {
                        if (value.ToLower() == "true")
                            SensorBasicTmp.CO2SensorEnable = 1;
                        else
                            SensorBasicTmp.CO2SensorEnable = 0;
                    }
                    else if (dgvEnable.Rows[e.RowIndex].Cells[1].Value.ToString() == ControlCommonCscont.myLanguageList[1392].CurrentDisplay)//TVOC
                    {
                        if (value.ToLower() == "true")
                            SensorBasicTmp.TVOCSensorEnable = 1;
                        else
                            SensorBasicTmp.TVOCSensorEnable = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception text goes only to debugger output; nothing is rethrown or shown,
                // and the field being set keeps its earlier value.
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Stores 1 in SensorBroadcastSetting when ticked and 0 when cleared; skipped while
        /// ShowInfo is setting the box.
        /// </summary>
        private void chbBroadcast_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;

            if (chbBroadcast.Checked)
                SensorBasicTmp.SensorBroadcastSetting = 1;
            else
                SensorBasicTmp.SensorBroadcastSetting = 0;
        }

        /// <summary>
        /// Mirrors chbLED into IRSensorIndicatorEnable as 1 or 0, skipped during a fill by code.
        /// </summary>
        private void chbLED_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;

            if (chbLED.Checked)
                SensorBasicTmp.IRSensorIndicatorEnable = 1;
            else
                SensorBasicTmp.IRSensorIndicatorEnable = 0;
        }

        /// <summary>
        /// Wired to the CheckedChanged event of chbWorkLED; stores its state into
        /// WorkingIndicatorEnable as 1 or 0, skipped during a fill by code.
        /// </summary>
        private void userCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;

            if (chbWorkLED.Checked)
                SensorBasicTmp.WorkingIndicatorEnable = 1;
            else
                SensorBasicTmp.WorkingIndicatorEnable = 0;
        }
    }
}
