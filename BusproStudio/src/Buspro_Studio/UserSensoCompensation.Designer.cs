namespace Buspro_Studio
{
    using SplashForm;
    using DeviceCommon;
    using myCustonForm;
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using System.ComponentModel.Design;
    using LinkGateWay;

    using CommonUserControl;
    using IPAddressControlLib;

    [ToolboxItem(false)]
    public class UserSensoCompensation : CustomUserControl
    {

        private SensorBasic SensorBasicTmp;
        public UserSensoCompensation()
        {
            InitializeComponent();
        }
        public UserSensoCompensation(SensorBasic temp)
        {
            SensorBasicTmp = temp;
            InitializeComponent();
        }

        private Boolean isLoad = false;
        private void UserDLPSensorSetting_Load(object sender, EventArgs e)
        {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);//Load the text description of a form

            if (SensorBasicTmp != null)
            {
                cbTempCompen.Items.Clear();
                for (int i = -5; i <= 5; i++)
                {
                    cbTempCompen.Items.Add(i.ToString() + " " + CsConst.TemperatureUnitC);
                    if (i != 5)
                        cbTempCompen.Items.Add((i + 0.5f).ToString() + " " + CsConst.TemperatureUnitC);
                }
                if (Sensor_MiniDeviceTypeList.SensorsHasTemperatureDeviceTypeList.Contains(SensorBasicTmp.DeviceType) || Sensor_MiniDeviceTypeList.SensorsHasTemperatureCompensationDeviceTypeList.Contains(SensorBasicTmp.DeviceType) ||
                    Sensor_12In1DeviceTypeList.HDL12in1DeviceType.Contains(SensorBasicTmp.DeviceType) || Sensor_7In1DeviceTypeList.RENVETO7in1DeviceType.Contains(SensorBasicTmp.DeviceType)
                    || Sensor_8In1DeviceTypeList.RENVETO8in1DeviceType.Contains(SensorBasicTmp.DeviceType) || Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(SensorBasicTmp.DeviceType)
                    || AirkitSensorDeviceTypeList.AllAirkitSensorDeviceTypeList.Contains(SensorBasicTmp.DeviceType)||
                    Sensor_MSPUDeviceTypeList.HDLMSPUSenserDeviceTypeList.Contains(SensorBasicTmp.DeviceType) && !Sensor_MSPUDeviceTypeList.SensorsWirelessDeviceTypeList.Contains(SensorBasicTmp.DeviceType) )
                {
                    pnlTemperature.Visible = true;
                    this.Controls.SetChildIndex(pnlTemperature, 0);
                    if (Sensor_MiniDeviceTypeList.SensorsWaveWithoutTempCompenDeviceTypeList.Contains(SensorBasicTmp.DeviceType))
                    {
                        lbTempCompen.Visible = false;
                        numTemp.Visible = false;
                    }
                }
                if (Sensor_MiniDeviceTypeList.SensorsHasLuxDeviceTypeList.Contains(SensorBasicTmp.DeviceType) || Sensor_12In1DeviceTypeList.HDL12in1DeviceType.Contains(SensorBasicTmp.DeviceType) ||
                    Sensor_7In1DeviceTypeList.RENVETO7in1DeviceType.Contains(SensorBasicTmp.DeviceType) || Sensor_8In1DeviceTypeList.RENVETO8in1DeviceType.Contains(SensorBasicTmp.DeviceType)
                    || Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(SensorBasicTmp.DeviceType) || Sensor_MSPUDeviceTypeList.HDLMSPUSenserDeviceTypeList.Contains(SensorBasicTmp.DeviceType))
                {
                    pnlLux.Visible = true;
                    this.Controls.SetChildIndex(pnlLux, 0);
                }
                if (Sensor_7In1DeviceTypeList.RENVETO7in1DeviceType.Contains(SensorBasicTmp.DeviceType) && !Sensor_7In1DeviceTypeList.RENVETO7in1DeviceTypeHumanSensor.Contains(SensorBasicTmp.DeviceType) ||
                   Sensor_8In1DeviceTypeList.RENVETO8in1DeviceType.Contains(SensorBasicTmp.DeviceType) ) //7in1 (except human sensor) and 8in1 have no illuminance compensation
                {
                    lbLuxCompen.Visible = false;
                    numLux.Visible = false;
                }
                if (Sensor_MiniDeviceTypeList.SensorsWithULDeviceTypeList.Contains(SensorBasicTmp.DeviceType) || Sensor_12In1DeviceTypeList.HDL12in1DeviceType.Contains(SensorBasicTmp.DeviceType)
                    || Sensor_MSPUDeviceTypeList.HDLMSPUSenserDeviceTypeList.Contains(SensorBasicTmp.DeviceType))
                {
                    pnlUL.Visible = true;
                    this.Controls.SetChildIndex(pnlUL, 0);
                }
                if (Sensor_MiniDeviceTypeList.SensorsWithIRDeviceTypeList.Contains(SensorBasicTmp.DeviceType) ||
                    Sensor_12In1DeviceTypeList.HDL12in1DeviceType.Contains(SensorBasicTmp.DeviceType) || Sensor_7In1DeviceTypeList.RENVETO7in1DeviceType.Contains(SensorBasicTmp.DeviceType)
                    || Sensor_8In1DeviceTypeList.RENVETO8in1DeviceType.Contains(SensorBasicTmp.DeviceType) || Sensor_MSPUDeviceTypeList.HDLMSPUSenserDeviceTypeList.Contains(SensorBasicTmp.DeviceType))
                {
                    pnlIR.Visible = true;
                    this.Controls.SetChildIndex(pnlIR, 0);
                }
                if (Sensor_MiniDeviceTypeList.SensorsHasMicrowaveDeviceTypeList.Contains(SensorBasicTmp.DeviceType) || Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(SensorBasicTmp.DeviceType))
                {
                    pnlWave.Visible = true;
                    this.Controls.SetChildIndex(pnlWave, 0);
                }
                if (Sensor_MiniDeviceTypeList.SensorsWithHumidityDeviceTypeList.Contains(SensorBasicTmp.DeviceType) || Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(SensorBasicTmp.DeviceType)
                    || AirkitSensorDeviceTypeList.AllAirkitSensorDeviceTypeList.Contains(SensorBasicTmp.DeviceType))
                {
                    pnlHumidity.Visible = true;
                    this.Controls.SetChildIndex(pnlHumidity, 0);
                }
                if ( AirkitSensorDeviceTypeList.AllAirkitSensorDeviceTypeList.Contains(SensorBasicTmp.DeviceType))
                {
                    pnlPM25.Visible = true;
                    this.Controls.SetChildIndex(pnlPM25, 0);
                }
                if ( Sensor_12In1DeviceTypeList.HDL12in1DeviceType.Contains(SensorBasicTmp.DeviceType) || Sensor_7In1DeviceTypeList.RENVETO7in1DeviceType.Contains(SensorBasicTmp.DeviceType)
                    || Sensor_8In1DeviceTypeList.RENVETO8in1DeviceType.Contains(SensorBasicTmp.DeviceType) || Sensor_MiniDeviceTypeList.SensorsHasMicrowaveDeviceTypeList.Contains(SensorBasicTmp.DeviceType)
                    || Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(SensorBasicTmp.DeviceType))
                {
                    pnlDry1.Visible = true;
                    this.Controls.SetChildIndex(pnlDry1, 0);
                    pnlDry2.Visible = true;
                    this.Controls.SetChildIndex(pnlDry2, 0);
                }
                if ( Sensor_MSPUDeviceTypeList.HDLMSPUSenserDeviceTypeList.Contains(SensorBasicTmp.DeviceType))
                {
                    pnlButton.Visible = true;
                    this.Controls.SetChildIndex(pnlButton, 0);
                }


                if (Sensor_12In1DeviceTypeList.HDL12in1DeviceType.Contains(SensorBasicTmp.DeviceType) || Sensor_7In1DeviceTypeList.RENVETO7in1DeviceType.Contains(SensorBasicTmp.DeviceType)
                    || Sensor_8In1DeviceTypeList.RENVETO8in1DeviceType375.Contains(SensorBasicTmp.DeviceType) || Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(SensorBasicTmp.DeviceType)
                    || Sensor_MSPUDeviceTypeList.HDLMSPUSenserDeviceTypeList.Contains(SensorBasicTmp.DeviceType)|| Sensor_MiniDeviceTypeList.SensorsWaveWithTempCompenDeviceTypeList.Contains(SensorBasicTmp.DeviceType)
                    || AirkitSensorDeviceTypeList.AllAirkitSensorDeviceTypeList.Contains(SensorBasicTmp.DeviceType))
                {
                    lbTempCompen.Text = ControlCommonCscont.myLanguageList[693].CurrentDisplay;
                    numTemp.MinNum = -10f;
                    numTemp.MaxNum = 10f;
                    if (Sensor_7In1DeviceTypeList.RENVETO7in1DeviceTypeHumanSensor.Contains(SensorBasicTmp.DeviceType))
                    {
                        numTemp.Visible = false;
                        cbTempCompen.Visible = true;
                    }
                }

                if (Sensor_MiniDeviceTypeList.SensorSetSensitivityAS10.Contains(SensorBasicTmp.DeviceType)
                    || Sensor_7In1DeviceTypeList.RENVETO7in1DeviceType328.Contains(SensorBasicTmp.DeviceType) || Sensor_8In1DeviceTypeList.RENVETO8in1DeviceType329.Contains(SensorBasicTmp.DeviceType))
                {
                    numUL.MaxNum = 10f;
                    numPIR.MaxNum = 10f;
                }
                if (Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(SensorBasicTmp.DeviceType))
                {
                    lbHumidityCompen.Text = ControlCommonCscont.myLanguageList[822].CurrentDisplay;//Compensate(-5%RH～+5%RH)
                    numHumidity.MinNum = -10f;
                    numHumidity.MaxNum = 10f;
                }
                if (AirkitSensorDeviceTypeList.AllAirkitSensorDeviceTypeList.Contains(SensorBasicTmp.DeviceType))
                {
                    lbHumidityCompen.Text = ControlCommonCscont.myLanguageList[1641].CurrentDisplay;//Compensate(-20%RH～+20%RH)
                    numHumidity.MinNum = -20f;
                    numHumidity.MaxNum = 20f;
                }
                if (Sensor_7In1DeviceTypeList.RENVETO7in1DeviceTypeHumanSensor.Contains(SensorBasicTmp.DeviceType))  //7 in1 human sensor
                {
                    lbPIR.Text = ControlCommonCscont.myLanguageList[2523].CurrentDisplay + ":";//PIR / Human sensor
                    numPIR.Visible = false;
                    lbPIRSensitivity.Visible = false;
                }
                pnlCurrentSensitivity.Visible = Sensor_MiniDeviceTypeList.SensorWithUnmannedSensitivity.Contains(SensorBasicTmp.DeviceType);

            }

            UDPReceive.CMD_1604Queue.CollectionChanged += CMD_1604Queue_CollectionChanged;
            UDPReceive.CMD_9984Queue.CollectionChanged += CMD_9984Queue_CollectionChanged;
        }


        private void CMD_9984Queue_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            try
            {
                if (e.Action == NotifyCollectionChangedAction.Add)//The collection changed is adding new data
                {
                    foreach (object item in e.NewItems)
                    {
                        if (item != null && item is AppSession)
                        {
                            AppSession SessionAddingTmp = (AppSession)item;
                            if (SensorBasicTmp.SubnetID == SessionAddingTmp.BytesData[17] &&
                                SensorBasicTmp.DeviceID == SessionAddingTmp.BytesData[18])
                            {
                                BeginInvoke(new Action(() =>
                                {
                                    if(SensorBasicTmp is MiniSensor)
                                    {
                                        (SensorBasicTmp as MiniSensor).bytCurrentSensitivity = SessionAddingTmp.BytesData[25];
                                        lbCurrentSensitivityValue.Text = (SensorBasicTmp as MiniSensor).bytCurrentSensitivity.ToString() + "%";
                                    }
                                }));
                                UDPReceive.CMD_9984Queue.Remove(SessionAddingTmp);
                                break;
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

        private void CMD_1604Queue_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            try
            {
                if (e.Action == NotifyCollectionChangedAction.Add)//The collection changed is adding new data
                {
                    foreach (object item in e.NewItems)
                    {
                        if (item != null && item is AppSession)
                        {
                            AppSession SessionAddingTmp = (AppSession)item;
                            if (SensorBasicTmp.SubnetID == SessionAddingTmp.BytesData[17] &&
                                SensorBasicTmp.DeviceID == SessionAddingTmp.BytesData[18])
                            {
                                BeginInvoke(new Action(() =>
                                {
                                    if (Sensor_MiniDeviceTypeList.SensorsHasMicrowaveDeviceTypeList.Contains(SensorBasicTmp.DeviceType) || Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(SensorBasicTmp.DeviceType))
                                        lbCurrentTemperatureValue.Text = (SessionAddingTmp.BytesData[26] - 40).ToString() + "℃";
                                    else lbCurrentTemperatureValue.Text = (SessionAddingTmp.BytesData[26] - 20).ToString() + "℃";
                                    lbCurrentLuxValue.Text = (SessionAddingTmp.BytesData[27] * 256 + SessionAddingTmp.BytesData[28]).ToString() + "Lux";
                                    if (Sensor_12In1DeviceTypeList.HDL12in1DeviceType.Contains(SensorBasicTmp.DeviceType))
                                    {
                                        if (SessionAddingTmp.BytesData[29] == 1) lbPIRValue.Text = ControlCommonCscont.myLanguageList[660].CurrentDisplay;//Trigger
                                        else lbPIRValue.Text = ControlCommonCscont.myLanguageList[659].CurrentDisplay;//Not triggered
                                        if (SessionAddingTmp.BytesData[30] == 1) lbULValue.Text = ControlCommonCscont.myLanguageList[660].CurrentDisplay;//Trigger
                                        else lbULValue.Text = ControlCommonCscont.myLanguageList[659].CurrentDisplay;//Not triggered
                                        if (SessionAddingTmp.BytesData[31] == 1) lbDry1Value.Text = ControlCommonCscont.myLanguageList[683].CurrentDisplay;//Normally off
                                        else lbDry1Value.Text = ControlCommonCscont.myLanguageList[587].CurrentDisplay;//Normally open
                                        if (SessionAddingTmp.BytesData[32] == 1) lbDry2Value.Text = ControlCommonCscont.myLanguageList[683].CurrentDisplay;//Normally off
                                        else lbDry2Value.Text = ControlCommonCscont.myLanguageList[587].CurrentDisplay;//Normally open
                                    }
                                    else if (Sensor_7In1DeviceTypeList.RENVETO7in1DeviceType.Contains(SensorBasicTmp.DeviceType))
                                    {
                                        if (Sensor_7In1DeviceTypeList.RENVETO7in1DeviceTypeHumanSensor.Contains(SensorBasicTmp.DeviceType))
                                        {
                                            if (SessionAddingTmp.BytesData[32] == 1) lbPIRValue.Text = ControlCommonCscont.myLanguageList[1154].CurrentDisplay;//Someone
                                            else lbPIRValue.Text = ControlCommonCscont.myLanguageList[1155].CurrentDisplay;//No one
                                        }
                                        else
                                        {
                                            if (SessionAddingTmp.BytesData[32] == 1) lbPIRValue.Text = ControlCommonCscont.myLanguageList[660].CurrentDisplay;//Trigger
                                            else lbPIRValue.Text = ControlCommonCscont.myLanguageList[659].CurrentDisplay;//Not triggered
                                        }
                                        if (SessionAddingTmp.BytesData[33] == 1) lbDry1Value.Text = ControlCommonCscont.myLanguageList[683].CurrentDisplay;//Normally off
                                        else lbDry1Value.Text = ControlCommonCscont.myLanguageList[587].CurrentDisplay;//Normally open
                                        if (SessionAddingTmp.BytesData[34] == 1) lbDry2Value.Text = ControlCommonCscont.myLanguageList[683].CurrentDisplay;//Normally off
                                        else lbDry2Value.Text = ControlCommonCscont.myLanguageList[587].CurrentDisplay;//Normally open
                                    }
                                    else if (Sensor_8In1DeviceTypeList.RENVETO8in1DeviceType.Contains(SensorBasicTmp.DeviceType))
                                    {
                                        if (SessionAddingTmp.BytesData[29] == 1) lbPIRValue.Text = ControlCommonCscont.myLanguageList[660].CurrentDisplay;//Trigger
                                        else lbPIRValue.Text = ControlCommonCscont.myLanguageList[659].CurrentDisplay;//Not triggered
                                        if (SessionAddingTmp.BytesData[30] == 1) lbDry1Value.Text = ControlCommonCscont.myLanguageList[683].CurrentDisplay;//Normally off
                                        else lbDry1Value.Text = ControlCommonCscont.myLanguageList[587].CurrentDisplay;//Normally open
                                        if (SessionAddingTmp.BytesData[31] == 1) lbDry2Value.Text = ControlCommonCscont.myLanguageList[683].CurrentDisplay;//Normally off
                                        else lbDry2Value.Text = ControlCommonCscont.myLanguageList[587].CurrentDisplay;//Normally open
                                    }
                                    else if (Sensor_MiniDeviceTypeList.RENVETOMiniSenserDeviceTypeList.Contains(SensorBasicTmp.DeviceType))
                                    {
                                        if (Sensor_MiniDeviceTypeList.SensorsWithHumidityDeviceTypeList.Contains(SensorBasicTmp.DeviceType))
                                        {
                                            lbHumidityValue.Text = SessionAddingTmp.BytesData[29].ToString() + "%RH";
                                        }
                                        if (Sensor_MiniDeviceTypeList.SensorsWithIRDeviceTypeList.Contains(SensorBasicTmp.DeviceType))
                                        {
                                            if (SessionAddingTmp.BytesData[32] == 1) lbPIRValue.Text = ControlCommonCscont.myLanguageList[660].CurrentDisplay;//Trigger
                                            else lbPIRValue.Text = ControlCommonCscont.myLanguageList[659].CurrentDisplay;//Not triggered
                                        }
                                        if (Sensor_MiniDeviceTypeList.SensorsHasMicrowaveDeviceTypeList.Contains(SensorBasicTmp.DeviceType))
                                        {
                                            if (SessionAddingTmp.BytesData[32] == 1) lbWaveSensorValue.Text = ControlCommonCscont.myLanguageList[660].CurrentDisplay;//Trigger
                                            else lbWaveSensorValue.Text = ControlCommonCscont.myLanguageList[659].CurrentDisplay;//Not triggered
                                            if (SessionAddingTmp.BytesData.Length > 33 &&  SessionAddingTmp.BytesData[33] == 1) lbDry1Value.Text = ControlCommonCscont.myLanguageList[683].CurrentDisplay;//Normally off
                                            else lbDry1Value.Text = ControlCommonCscont.myLanguageList[587].CurrentDisplay;//Normally open
                                            if (SessionAddingTmp.BytesData.Length > 34 && SessionAddingTmp.BytesData[34] == 1) lbDry2Value.Text = ControlCommonCscont.myLanguageList[683].CurrentDisplay;//Normally off
                                            else lbDry2Value.Text = ControlCommonCscont.myLanguageList[587].CurrentDisplay;//Normally open
                                        }
                                        if (Sensor_MiniDeviceTypeList.SensorsWithULDeviceTypeList.Contains(SensorBasicTmp.DeviceType))
                                        {
                                            if (SessionAddingTmp.BytesData[37] == 1) lbULValue.Text = ControlCommonCscont.myLanguageList[660].CurrentDisplay;//Trigger
                                            else lbULValue.Text = ControlCommonCscont.myLanguageList[659].CurrentDisplay;//Not triggered
                                        }
                                    }
                                    else if (Sensor_MSPUDeviceTypeList.HDLMSPUSenserDeviceTypeList.Contains(SensorBasicTmp.DeviceType))
                                    {
                                        if (SessionAddingTmp.BytesData[32] == 1) lbPIRValue.Text = ControlCommonCscont.myLanguageList[660].CurrentDisplay;//Trigger
                                        else lbPIRValue.Text = ControlCommonCscont.myLanguageList[659].CurrentDisplay;//Not triggered
                                        if (SessionAddingTmp.BytesData[33] == 1) lbButtonValue.Text = ControlCommonCscont.myLanguageList[114].CurrentDisplay;//Press
                                        else lbButtonValue.Text = ControlCommonCscont.myLanguageList[115].CurrentDisplay;//Leave
                                        if (SessionAddingTmp.BytesData[37] == 1) lbULValue.Text = ControlCommonCscont.myLanguageList[660].CurrentDisplay;//Trigger
                                        else lbULValue.Text = ControlCommonCscont.myLanguageList[659].CurrentDisplay;//Not triggered
                                    }
                                    else if (Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(SensorBasicTmp.DeviceType))
                                    {
                                        lbHumidityValue.Text = SessionAddingTmp.BytesData[29].ToString() + "%RH";
                                        if (SessionAddingTmp.BytesData[32] == 1) lbWaveSensorValue.Text = ControlCommonCscont.myLanguageList[660].CurrentDisplay;//Trigger
                                        else lbWaveSensorValue.Text = ControlCommonCscont.myLanguageList[659].CurrentDisplay;//Not triggered
                                        if (SessionAddingTmp.BytesData[33] == 1) lbDry1Value.Text = ControlCommonCscont.myLanguageList[683].CurrentDisplay;//Normally off
                                        else lbDry1Value.Text = ControlCommonCscont.myLanguageList[587].CurrentDisplay;//Normally open
                                        if (SessionAddingTmp.BytesData[34] == 1) lbDry2Value.Text = ControlCommonCscont.myLanguageList[683].CurrentDisplay;//Normally off
                                        else lbDry2Value.Text = ControlCommonCscont.myLanguageList[587].CurrentDisplay;//Normally open
                                    }
                                    else if (Sensor_MontionDeviceTypeList.HDLMotionSenserDeviceTypeList.Contains(SensorBasicTmp.DeviceType))
                                    {
                                        lbHumidityValue.Text = SessionAddingTmp.BytesData[29].ToString() + "%RH";
                                        if (SessionAddingTmp.BytesData[31] == 1) lbWaveSensorValue.Text = ControlCommonCscont.myLanguageList[660].CurrentDisplay;//Trigger
                                        else lbWaveSensorValue.Text = ControlCommonCscont.myLanguageList[659].CurrentDisplay;//Not triggered
                                        if (SessionAddingTmp.BytesData[32] == 1) lbDry1Value.Text = ControlCommonCscont.myLanguageList[683].CurrentDisplay;//Normally off
                                        else lbDry1Value.Text = ControlCommonCscont.myLanguageList[587].CurrentDisplay;//Normally open
                                        if (SessionAddingTmp.BytesData[33] == 1) lbDry2Value.Text = ControlCommonCscont.myLanguageList[683].CurrentDisplay;//Normally off
                                        else lbDry2Value.Text = ControlCommonCscont.myLanguageList[587].CurrentDisplay;//Normally open
                                    }
                                }));
                                UDPReceive.CMD_1604Queue.Remove(SessionAddingTmp);
                                break;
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
        /// Display sensor information
        /// </summary>
        public void ShowInfo()
        {
            try
            {
                isLoad = true;
                if (SensorBasicTmp != null)
                {
                    if (SensorBasicTmp.TemperatureCompensation > 128)
                    {
                        Byte TempChangeTmp = (Byte)(SensorBasicTmp.TemperatureCompensation - 128);
                        if (Sensor_7In1DeviceTypeList.RENVETO7in1DeviceTypeHumanSensor.Contains(SensorBasicTmp.DeviceType)) //7 in1 human sensor
                        {
                            float Value = float.Parse(CommonFunction.isFloatType((TempChangeTmp / 10).ToString() + "." + (TempChangeTmp % 10).ToString(), 0, 127));
                            cbTempCompen.Text = "-" + Value.ToString() + " " + CsConst.TemperatureUnitC;
                        }
                        else
                        {

                            if (TempChangeTmp <= numTemp.MaxNum)
                                numTemp.Value = -TempChangeTmp;
                            else
                            {
                                numTemp.Value = 0;
                                SensorBasicTmp.TemperatureCompensation = 0;
                            }
                        }
                    }
                    else
                    {
                        if (Sensor_7In1DeviceTypeList.RENVETO7in1DeviceTypeHumanSensor.Contains(SensorBasicTmp.DeviceType))//7 in1 human sensor
                        {
                            float Value = float.Parse(CommonFunction.isFloatType((SensorBasicTmp.TemperatureCompensation / 10).ToString() + "." + (SensorBasicTmp.TemperatureCompensation % 10).ToString(), 0, 127));
                            cbTempCompen.Text = Value.ToString() + " " + CsConst.TemperatureUnitC;
                        }
                        else
                        {
                            if (SensorBasicTmp.TemperatureCompensation <= numTemp.MaxNum)
                                numTemp.Value = SensorBasicTmp.TemperatureCompensation;
                            else
                            {
                                numTemp.Value = 0;
                                SensorBasicTmp.TemperatureCompensation = 0;
                            }

                        }


                    }
                    if (SensorBasicTmp.LuxCompensation > 128)
                    {
                        Byte LuxChangeTmp = (Byte)(SensorBasicTmp.LuxCompensation - 128);
                        if (LuxChangeTmp <= 100)
                            numLux.Value = -LuxChangeTmp;
                        else
                        {
                            numLux.Value = 0;
                            SensorBasicTmp.LuxCompensation = 0;
                        }
                    }
                    else
                    {
                        if (SensorBasicTmp.LuxCompensation <= 100)
                            numLux.Value = SensorBasicTmp.LuxCompensation;
                        else
                        {
                            numLux.Value = 0;
                            SensorBasicTmp.LuxCompensation = 0;
                        }

                    }
                    if (Sensor_MSPUDeviceTypeList.SensorsWirelessDeviceTypeList.Contains(SensorBasicTmp.DeviceType))
                    {
                        if (1 <= SensorBasicTmp.ULSensitivity && SensorBasicTmp.ULSensitivity <= 80)
                        {
                            numUL.Value = SensorBasicTmp.ULSensitivity * 100 / 80;
                        }
                        else
                        {
                            SensorBasicTmp.ULSensitivity = 1;
                            numUL.Value = 1;
                        }

                    }
                    else
                    {
                        if (numUL.MinNum <= SensorBasicTmp.ULSensitivity && SensorBasicTmp.ULSensitivity <= numUL.MaxNum)
                        {
                            numUL.Value = SensorBasicTmp.ULSensitivity;
                        }
                        else
                        {
                            SensorBasicTmp.ULSensitivity = 1;
                            numUL.Value = 1;
                        }
                    }
                    if (numPIR.MinNum <= SensorBasicTmp.IRSensitivity && SensorBasicTmp.IRSensitivity <= numPIR.MaxNum)
                    {
                        numPIR.Value = SensorBasicTmp.IRSensitivity;
                    }
                    else
                    {
                        SensorBasicTmp.IRSensitivity = 1;
                        numPIR.Value = 1;
                    }
                    if (numWave.MinNum <= SensorBasicTmp.WaveSensitivity && SensorBasicTmp.WaveSensitivity <= numWave.MaxNum)
                    {
                        numWave.Value = SensorBasicTmp.WaveSensitivity;
                    }
                    else
                    {
                        SensorBasicTmp.WaveSensitivity = 1;
                        numWave.Value = 1;
                    }
                    if (SensorBasicTmp.HumidityCompensation > 128)
                    {
                        Byte HumTempTmp = (Byte)(SensorBasicTmp.HumidityCompensation - 128);
                        if (HumTempTmp <= numHumidity.MaxNum)
                            numHumidity.Value = -HumTempTmp;
                        else
                        {
                            numHumidity.Value = 0;
                            SensorBasicTmp.HumidityCompensation = 0;
                        }
                    }
                    else
                    {
                        if (SensorBasicTmp.HumidityCompensation <= numHumidity.MaxNum)
                            numHumidity.Value = SensorBasicTmp.HumidityCompensation;
                        else
                        {
                            numHumidity.Value = 0;
                            SensorBasicTmp.HumidityCompensation = 0;
                        }

                    }
                    if(SensorBasicTmp is MiniSensor)
                        lbCurrentSensitivityValue.Text = (SensorBasicTmp as MiniSensor).bytCurrentSensitivity.ToString() + "%";
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
            isLoad = false;
        }

        private void lbCurrentTemperature_SizeChanged(object sender, EventArgs e)
        {
            lbCurrentTemperatureValue.Left = lbCurrentTemperature.Left + lbCurrentTemperature.Width + 5;
        }

        private void lbCurrentLux_SizeChanged(object sender, EventArgs e)
        {
            lbCurrentLuxValue.Left = lbCurrentLux.Left + lbCurrentLux.Width + 5;
        }

        private void lbPIR_SizeChanged(object sender, EventArgs e)
        {
            lbPIRValue.Left = lbPIR.Left + lbPIR.Width + 5;
        }

        private void lbUL_SizeChanged(object sender, EventArgs e)
        {
            lbULValue.Left = lbUL.Left + lbUL.Width + 5;
        }

        private void lbWave_SizeChanged(object sender, EventArgs e)
        {
            lbWaveSensorValue.Left = lbWave.Left + lbWave.Width + 5;
        }

        private void numTemp_ValueChangedEvent(object sender, float value)
        {
            if (isLoad) return;
            if (Sensor_7In1DeviceTypeList.RENVETO7in1DeviceTypeHumanSensor.Contains(SensorBasicTmp.DeviceType))  //7 in1 human sensor
            {
                if (value >= 0)
                    SensorBasicTmp.TemperatureCompensation = Convert.ToByte(value*10);
                else
                    SensorBasicTmp.TemperatureCompensation = Convert.ToByte((Math.Abs(value * 10) + 128));
            }
            else
            {
                if (value >= 0)
                    SensorBasicTmp.TemperatureCompensation = (Byte)value;
                else
                    SensorBasicTmp.TemperatureCompensation = Convert.ToByte((Math.Abs(value) + 128));
            }
        }

        private void numLux_ValueChangedEvent(object sender, float value)
        {
            if (isLoad) return;
            if (value >= 0)
                SensorBasicTmp.LuxCompensation = (Byte)value;
            else
                SensorBasicTmp.LuxCompensation = Convert.ToByte((Math.Abs(value) + 128));
        }

        private void numUL_ValueChangedEvent(object sender, float value)
        {
            if (isLoad) return;
            if (Sensor_MSPUDeviceTypeList.SensorsWirelessDeviceTypeList.Contains(SensorBasicTmp.DeviceType))
            {
                SensorBasicTmp.ULSensitivity = Convert.ToByte(value/100*80);
            }
            else
            {
                SensorBasicTmp.ULSensitivity = Convert.ToByte(value);
            }
        }


        private void numWave_ValueChangedEvent(object sender, float value)
        {
            if (isLoad) return;
            SensorBasicTmp.WaveSensitivity = Convert.ToByte(value);
        }

        private void numPIR_ValueChangedEvent(object sender, float value)
        {
            if (isLoad) return;
            SensorBasicTmp.IRSensitivity = Convert.ToByte(value);
        }

        private void numHumidity_ValueChangedEvent(object sender, float value)
        {
            if (isLoad) return;
            if (value >= 0)
                SensorBasicTmp.HumidityCompensation = (Byte)value;
            else
                SensorBasicTmp.HumidityCompensation = Convert.ToByte((Math.Abs(value) + 128));
        }

        private void chbAuto_CheckedChanged(object sender, EventArgs e)
        {
            timer1.Enabled = chbAuto.Checked;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            RefreshStatus();
        }

        public void RefreshStatus()
        {
            Byte[] bufTmp = null;
            int TransID = 0x1604;
            if (Sensor_12In1DeviceTypeList.HDL12in1DeviceType.Contains(SensorBasicTmp.DeviceType) || Sensor_8In1DeviceTypeList.RENVETO8in1DeviceType.Contains(SensorBasicTmp.DeviceType))
                TransID = 0x1645;
            HDLUDP.AddBufToSndList(ref bufTmp, TransID, SensorBasicTmp.SubnetID, SensorBasicTmp.DeviceID,
                false, false, false, SensorBasicTmp.DeviceIP, SensorBasicTmp);

            if (Sensor_MiniDeviceTypeList.SensorWithUnmannedSensitivity.Contains(SensorBasicTmp.DeviceType))
            {
                bufTmp = null;
                HDLUDP.AddBufToSndList(ref bufTmp, 0x9984, SensorBasicTmp.SubnetID, SensorBasicTmp.DeviceID,
                    false, false, false, SensorBasicTmp.DeviceIP, SensorBasicTmp);
            }
        }

        private void lbDry1_SizeChanged(object sender, EventArgs e)
        {
            lbDry1Value.Left = lbDry1.Left + lbDry1.Width + 5;
        }

        private void lbDry2_SizeChanged(object sender, EventArgs e)
        {
            lbDry2Value.Left = lbDry2.Left + lbDry2.Width + 5;
        }

        private void lbHumidity_SizeChanged(object sender, EventArgs e)
        {
            SetlbHumidityValueLocation();
        }

        private void SetlbHumidityValueLocation()
        {
            lbHumidityValue.Left = lbHumidity.Left + lbHumidity.Width + 5;
        }

        private void lbHumidity_LocationChanged(object sender, EventArgs e)
        {
            SetlbHumidityValueLocation();
        }

        private void SetbtnAddLocation()
        {
            btnAdd.Left = Width - btnAdd.Width - 12;//The "ADD" button to the right
        }

        private void UserSensoCompensation_SizeChanged(object sender, EventArgs e)
        {
            SetbtnAddLocation();
        }

        private void btnAdd_SizeChanged(object sender, EventArgs e)
        {
            SetbtnAddLocation();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            RefreshStatus();
            Cursor.Current = Cursors.Default;
        }

        private void lbButton_SizeChanged(object sender, EventArgs e)
        {
            SetlbButtonValueLeft();
        }

        private void SetlbButtonValueLeft()
        {
            lbButtonValue.Left = lbButton.Left + lbButton.Width + 5;
        }

        private void lbButton_LocationChanged(object sender, EventArgs e)
        {
            SetlbButtonValueLeft();
        }

        private void lbPM25_SizeChanged(object sender, EventArgs e)
        {
            StelbPM25ValueLeft();
        }

        private void StelbPM25ValueLeft()
        {
            lbPM25Value.Left = lbPM25.Left + lbPM25.Width + 5;
        }

        private void lbPM25_LocationChanged(object sender, EventArgs e)
        {
            StelbPM25ValueLeft();
        }

        private void cbTempCompen_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if (cbTempCompen.SelectedIndex < 0)
                return;
            string text = cbTempCompen.Text;
            if (text.Contains(" "))
            {
                float TempChangeTmp = float.Parse(text.Split(' ')[0]);
                if (TempChangeTmp >= 0)
                    SensorBasicTmp.TemperatureCompensation = Convert.ToByte(TempChangeTmp * 10);
                else
                    SensorBasicTmp.TemperatureCompensation = Convert.ToByte((Math.Abs(TempChangeTmp * 10) + 128));
            }
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                UDPReceive.CMD_1604Queue.CollectionChanged -= CMD_1604Queue_CollectionChanged;
                UDPReceive.CMD_9984Queue.CollectionChanged -= CMD_9984Queue_CollectionChanged;
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pnlDry2 = new CommonUserControl.UserPaintPanel();
            this.lbDry2Value = new System.Windows.Forms.Label();
            this.lbDry2 = new System.Windows.Forms.Label();
            this.pnlDry1 = new CommonUserControl.UserPaintPanel();
            this.lbDry1Value = new System.Windows.Forms.Label();
            this.lbDry1 = new System.Windows.Forms.Label();
            this.pnlWave = new CommonUserControl.UserPaintPanel();
            this.numWave = new IPAddressControlLib.NumberUpDown();
            this.lbWaveSensitivit = new System.Windows.Forms.Label();
            this.lbWaveSensorValue = new System.Windows.Forms.Label();
            this.lbWave = new System.Windows.Forms.Label();
            this.pnlHumidity = new CommonUserControl.UserPaintPanel();
            this.numHumidity = new IPAddressControlLib.NumberUpDown();
            this.lbHumidityCompen = new System.Windows.Forms.Label();
            this.lbHumidityValue = new System.Windows.Forms.Label();
            this.lbHumidity = new System.Windows.Forms.Label();
            this.pnlUL = new CommonUserControl.UserPaintPanel();
            this.numUL = new IPAddressControlLib.NumberUpDown();
            this.lbULSensitivity = new System.Windows.Forms.Label();
            this.lbULValue = new System.Windows.Forms.Label();
            this.lbUL = new System.Windows.Forms.Label();
            this.pnlIR = new CommonUserControl.UserPaintPanel();
            this.numPIR = new IPAddressControlLib.NumberUpDown();
            this.lbPIRSensitivity = new System.Windows.Forms.Label();
            this.lbPIRValue = new System.Windows.Forms.Label();
            this.lbPIR = new System.Windows.Forms.Label();
            this.pnlLux = new CommonUserControl.UserPaintPanel();
            this.numLux = new IPAddressControlLib.NumberUpDown();
            this.lbLuxCompen = new System.Windows.Forms.Label();
            this.lbCurrentLuxValue = new System.Windows.Forms.Label();
            this.lbCurrentLux = new System.Windows.Forms.Label();
            this.pnlTemperature = new CommonUserControl.UserPaintPanel();
            this.cbTempCompen = new CommonUserControl.ImageCombo();
            this.numTemp = new IPAddressControlLib.NumberUpDown();
            this.lbTempCompen = new System.Windows.Forms.Label();
            this.lbCurrentTemperatureValue = new System.Windows.Forms.Label();
            this.lbCurrentTemperature = new System.Windows.Forms.Label();
            this.P2 = new CommonUserControl.UserPaintPanel();
            this.btnAdd = new CommonUserControl.CustomButton();
            this.chbAuto = new CommonUserControl.UserCheckBox();
            this.P1 = new CommonUserControl.UserPaintPanel();
            this.lbBroadcast = new System.Windows.Forms.Label();
            this.pnlButton = new CommonUserControl.UserPaintPanel();
            this.lbButtonValue = new System.Windows.Forms.Label();
            this.lbButton = new System.Windows.Forms.Label();
            this.pnlPM25 = new CommonUserControl.UserPaintPanel();
            this.numPM25 = new IPAddressControlLib.NumberUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.lbPM25Value = new System.Windows.Forms.Label();
            this.lbPM25 = new System.Windows.Forms.Label();
            this.pnlCurrentSensitivity = new CommonUserControl.UserPaintPanel();
            this.lbCurrentSensitivityValue = new System.Windows.Forms.Label();
            this.lbCurrentSensitivity = new System.Windows.Forms.Label();
            this.pnlDry2.SuspendLayout();
            this.pnlDry1.SuspendLayout();
            this.pnlWave.SuspendLayout();
            this.pnlHumidity.SuspendLayout();
            this.pnlUL.SuspendLayout();
            this.pnlIR.SuspendLayout();
            this.pnlLux.SuspendLayout();
            this.pnlTemperature.SuspendLayout();
            this.P2.SuspendLayout();
            this.P1.SuspendLayout();
            this.pnlButton.SuspendLayout();
            this.pnlPM25.SuspendLayout();
            this.pnlCurrentSensitivity.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pnlDry2
            // 
            this.pnlDry2.Controls.Add(this.lbDry2Value);
            this.pnlDry2.Controls.Add(this.lbDry2);
            this.pnlDry2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDry2.Location = new System.Drawing.Point(0, 312);
            this.pnlDry2.Name = "pnlDry2";
            this.pnlDry2.Size = new System.Drawing.Size(659, 35);
            this.pnlDry2.TabIndex = 14;
            this.pnlDry2.Tag = "0:35:0:0:0";
            this.pnlDry2.Visible = false;
            // 
            // lbDry2Value
            // 
            this.lbDry2Value.AutoSize = true;
            this.lbDry2Value.Location = new System.Drawing.Point(124, 12);
            this.lbDry2Value.Name = "lbDry2Value";
            this.lbDry2Value.Size = new System.Drawing.Size(0, 19);
            this.lbDry2Value.TabIndex = 1;
            this.lbDry2Value.Tag = "0:0:0:12:0";
            // 
            // lbDry2
            // 
            this.lbDry2.AutoSize = true;
            this.lbDry2.Location = new System.Drawing.Point(12, 12);
            this.lbDry2.Name = "lbDry2";
            this.lbDry2.Size = new System.Drawing.Size(97, 19);
            this.lbDry2.TabIndex = 0;
            this.lbDry2.Tag = "0:0:12:12:0";
            this.lbDry2.Text = "Dry contact 2:";
            this.lbDry2.LocationChanged += new System.EventHandler(this.lbDry2_SizeChanged);
            this.lbDry2.SizeChanged += new System.EventHandler(this.lbDry2_SizeChanged);
            // 
            // pnlDry1
            // 
            this.pnlDry1.Controls.Add(this.lbDry1Value);
            this.pnlDry1.Controls.Add(this.lbDry1);
            this.pnlDry1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDry1.Location = new System.Drawing.Point(0, 277);
            this.pnlDry1.Name = "pnlDry1";
            this.pnlDry1.Size = new System.Drawing.Size(659, 35);
            this.pnlDry1.TabIndex = 13;
            this.pnlDry1.Tag = "0:35:0:0:0";
            this.pnlDry1.Visible = false;
            // 
            // lbDry1Value
            // 
            this.lbDry1Value.AutoSize = true;
            this.lbDry1Value.Location = new System.Drawing.Point(124, 12);
            this.lbDry1Value.Name = "lbDry1Value";
            this.lbDry1Value.Size = new System.Drawing.Size(0, 19);
            this.lbDry1Value.TabIndex = 1;
            this.lbDry1Value.Tag = "0:0:0:12:0";
            // 
            // lbDry1
            // 
            this.lbDry1.AutoSize = true;
            this.lbDry1.Location = new System.Drawing.Point(12, 12);
            this.lbDry1.Name = "lbDry1";
            this.lbDry1.Size = new System.Drawing.Size(97, 19);
            this.lbDry1.TabIndex = 0;
            this.lbDry1.Tag = "0:0:12:12:0";
            this.lbDry1.Text = "Dry contact 1:";
            this.lbDry1.LocationChanged += new System.EventHandler(this.lbDry1_SizeChanged);
            this.lbDry1.SizeChanged += new System.EventHandler(this.lbDry1_SizeChanged);
            // 
            // pnlWave
            // 
            this.pnlWave.Controls.Add(this.numWave);
            this.pnlWave.Controls.Add(this.lbWaveSensitivit);
            this.pnlWave.Controls.Add(this.lbWaveSensorValue);
            this.pnlWave.Controls.Add(this.lbWave);
            this.pnlWave.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlWave.Location = new System.Drawing.Point(0, 242);
            this.pnlWave.Name = "pnlWave";
            this.pnlWave.Size = new System.Drawing.Size(659, 35);
            this.pnlWave.TabIndex = 11;
            this.pnlWave.Tag = "0:35:0:0:0";
            this.pnlWave.Visible = false;
            // 
            // numWave
            // 
            this.numWave.AllowInternalTab = false;
            this.numWave.AutoHeight = true;
            this.numWave.BackColor = System.Drawing.Color.Transparent;
            this.numWave.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.numWave.IntInterval = ((byte)(1));
            this.numWave.isFloadInput = false;
            this.numWave.Location = new System.Drawing.Point(434, 3);
            this.numWave.MaxLength = 3;
            this.numWave.MaxNum = 100F;
            this.numWave.MinNum = 1F;
            this.numWave.Name = "numWave";
            this.numWave.ParameterIndex = 0;
            this.numWave.ReadOnly = false;
            this.numWave.Size = new System.Drawing.Size(98, 26);
            this.numWave.TabIndex = 44;
            this.numWave.Tag = "94:0:430:6:0";
            this.numWave.Text = "1";
            this.numWave.Value = 1F;
            this.numWave.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numWave_ValueChangedEvent);
            // 
            // lbWaveSensitivit
            // 
            this.lbWaveSensitivit.Location = new System.Drawing.Point(322, 10);
            this.lbWaveSensitivit.Name = "lbWaveSensitivit";
            this.lbWaveSensitivit.Size = new System.Drawing.Size(100, 20);
            this.lbWaveSensitivit.TabIndex = 2;
            this.lbWaveSensitivit.Tag = "100:20:320:12:0";
            this.lbWaveSensitivit.Text = "Sensitivity:";
            this.lbWaveSensitivit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbWaveSensorValue
            // 
            this.lbWaveSensorValue.AutoSize = true;
            this.lbWaveSensorValue.Location = new System.Drawing.Point(109, 12);
            this.lbWaveSensorValue.Name = "lbWaveSensorValue";
            this.lbWaveSensorValue.Size = new System.Drawing.Size(0, 19);
            this.lbWaveSensorValue.TabIndex = 1;
            this.lbWaveSensorValue.Tag = "0:0:0:12:0";
            // 
            // lbWave
            // 
            this.lbWave.AutoSize = true;
            this.lbWave.Location = new System.Drawing.Point(12, 12);
            this.lbWave.Name = "lbWave";
            this.lbWave.Size = new System.Drawing.Size(123, 19);
            this.lbWave.TabIndex = 0;
            this.lbWave.Tag = "0:0:12:12:0";
            this.lbWave.Text = "Microwave sensor:";
            this.lbWave.LocationChanged += new System.EventHandler(this.lbWave_SizeChanged);
            this.lbWave.SizeChanged += new System.EventHandler(this.lbWave_SizeChanged);
            // 
            // pnlHumidity
            // 
            this.pnlHumidity.Controls.Add(this.numHumidity);
            this.pnlHumidity.Controls.Add(this.lbHumidityCompen);
            this.pnlHumidity.Controls.Add(this.lbHumidityValue);
            this.pnlHumidity.Controls.Add(this.lbHumidity);
            this.pnlHumidity.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHumidity.Location = new System.Drawing.Point(0, 207);
            this.pnlHumidity.Name = "pnlHumidity";
            this.pnlHumidity.Size = new System.Drawing.Size(659, 35);
            this.pnlHumidity.TabIndex = 12;
            this.pnlHumidity.Tag = "0:35:0:0:0";
            this.pnlHumidity.Visible = false;
            // 
            // numHumidity
            // 
            this.numHumidity.AllowInternalTab = false;
            this.numHumidity.AutoHeight = true;
            this.numHumidity.BackColor = System.Drawing.Color.Transparent;
            this.numHumidity.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.numHumidity.IntInterval = ((byte)(1));
            this.numHumidity.isFloadInput = false;
            this.numHumidity.isPositiveHint = true;
            this.numHumidity.Location = new System.Drawing.Point(434, 3);
            this.numHumidity.MaxLength = 3;
            this.numHumidity.MaxNum = 5F;
            this.numHumidity.MinNum = -5F;
            this.numHumidity.Name = "numHumidity";
            this.numHumidity.ParameterIndex = 0;
            this.numHumidity.ReadOnly = false;
            this.numHumidity.Size = new System.Drawing.Size(98, 26);
            this.numHumidity.TabIndex = 41;
            this.numHumidity.Tag = "94:0:430:6:0";
            this.numHumidity.Text = "0";
            this.numHumidity.Value = 0F;
            this.numHumidity.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numHumidity_ValueChangedEvent);
            // 
            // lbHumidityCompen
            // 
            this.lbHumidityCompen.Location = new System.Drawing.Point(216, 9);
            this.lbHumidityCompen.Name = "lbHumidityCompen";
            this.lbHumidityCompen.Size = new System.Drawing.Size(205, 20);
            this.lbHumidityCompen.TabIndex = 2;
            this.lbHumidityCompen.Tag = "205:20:215:12:0";
            this.lbHumidityCompen.Text = "Compensate(-5%RH～+5%RH):";
            this.lbHumidityCompen.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbHumidityValue
            // 
            this.lbHumidityValue.AutoSize = true;
            this.lbHumidityValue.Location = new System.Drawing.Point(125, 12);
            this.lbHumidityValue.Name = "lbHumidityValue";
            this.lbHumidityValue.Size = new System.Drawing.Size(47, 19);
            this.lbHumidityValue.TabIndex = 1;
            this.lbHumidityValue.Tag = "0:0:0:12:0";
            this.lbHumidityValue.Text = "0%RH";
            // 
            // lbHumidity
            // 
            this.lbHumidity.AutoSize = true;
            this.lbHumidity.Location = new System.Drawing.Point(12, 12);
            this.lbHumidity.Name = "lbHumidity";
            this.lbHumidity.Size = new System.Drawing.Size(117, 19);
            this.lbHumidity.TabIndex = 0;
            this.lbHumidity.Tag = "0:0:12:12:0";
            this.lbHumidity.Text = "Current humidity:";
            this.lbHumidity.LocationChanged += new System.EventHandler(this.lbHumidity_LocationChanged);
            this.lbHumidity.SizeChanged += new System.EventHandler(this.lbHumidity_SizeChanged);
            // 
            // pnlUL
            // 
            this.pnlUL.Controls.Add(this.numUL);
            this.pnlUL.Controls.Add(this.lbULSensitivity);
            this.pnlUL.Controls.Add(this.lbULValue);
            this.pnlUL.Controls.Add(this.lbUL);
            this.pnlUL.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUL.Location = new System.Drawing.Point(0, 172);
            this.pnlUL.Name = "pnlUL";
            this.pnlUL.Size = new System.Drawing.Size(659, 35);
            this.pnlUL.TabIndex = 10;
            this.pnlUL.Tag = "0:35:0:0:0";
            this.pnlUL.Visible = false;
            // 
            // numUL
            // 
            this.numUL.AllowInternalTab = false;
            this.numUL.AutoHeight = true;
            this.numUL.BackColor = System.Drawing.Color.Transparent;
            this.numUL.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.numUL.IntInterval = ((byte)(1));
            this.numUL.isFloadInput = false;
            this.numUL.Location = new System.Drawing.Point(434, 3);
            this.numUL.MaxLength = 3;
            this.numUL.MaxNum = 100F;
            this.numUL.MinNum = 1F;
            this.numUL.Name = "numUL";
            this.numUL.ParameterIndex = 0;
            this.numUL.ReadOnly = false;
            this.numUL.Size = new System.Drawing.Size(98, 26);
            this.numUL.TabIndex = 44;
            this.numUL.Tag = "94:0:430:6:0";
            this.numUL.Text = "1";
            this.numUL.Value = 1F;
            this.numUL.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numUL_ValueChangedEvent);
            // 
            // lbULSensitivity
            // 
            this.lbULSensitivity.Location = new System.Drawing.Point(321, 12);
            this.lbULSensitivity.Name = "lbULSensitivity";
            this.lbULSensitivity.Size = new System.Drawing.Size(100, 20);
            this.lbULSensitivity.TabIndex = 2;
            this.lbULSensitivity.Tag = "100:20:320:12:0";
            this.lbULSensitivity.Text = "Sensitivity:";
            this.lbULSensitivity.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbULValue
            // 
            this.lbULValue.AutoSize = true;
            this.lbULValue.Location = new System.Drawing.Point(140, 12);
            this.lbULValue.Name = "lbULValue";
            this.lbULValue.Size = new System.Drawing.Size(0, 19);
            this.lbULValue.TabIndex = 1;
            this.lbULValue.Tag = "0:0:0:12:0";
            // 
            // lbUL
            // 
            this.lbUL.AutoSize = true;
            this.lbUL.Location = new System.Drawing.Point(12, 12);
            this.lbUL.Name = "lbUL";
            this.lbUL.Size = new System.Drawing.Size(118, 19);
            this.lbUL.TabIndex = 0;
            this.lbUL.Tag = "0:0:12:12:0";
            this.lbUL.Text = "Ultrasonic sensor:";
            this.lbUL.LocationChanged += new System.EventHandler(this.lbUL_SizeChanged);
            this.lbUL.SizeChanged += new System.EventHandler(this.lbUL_SizeChanged);
            // 
            // pnlIR
            // 
            this.pnlIR.Controls.Add(this.numPIR);
            this.pnlIR.Controls.Add(this.lbPIRSensitivity);
            this.pnlIR.Controls.Add(this.lbPIRValue);
            this.pnlIR.Controls.Add(this.lbPIR);
            this.pnlIR.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIR.Location = new System.Drawing.Point(0, 137);
            this.pnlIR.Name = "pnlIR";
            this.pnlIR.Size = new System.Drawing.Size(659, 35);
            this.pnlIR.TabIndex = 9;
            this.pnlIR.Tag = "0:35:0:0:0";
            this.pnlIR.Visible = false;
            // 
            // numPIR
            // 
            this.numPIR.AllowInternalTab = false;
            this.numPIR.AutoHeight = true;
            this.numPIR.BackColor = System.Drawing.Color.Transparent;
            this.numPIR.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.numPIR.IntInterval = ((byte)(1));
            this.numPIR.isFloadInput = false;
            this.numPIR.Location = new System.Drawing.Point(434, 2);
            this.numPIR.MaxLength = 3;
            this.numPIR.MaxNum = 100F;
            this.numPIR.MinNum = 1F;
            this.numPIR.Name = "numPIR";
            this.numPIR.ParameterIndex = 0;
            this.numPIR.ReadOnly = false;
            this.numPIR.Size = new System.Drawing.Size(98, 26);
            this.numPIR.TabIndex = 43;
            this.numPIR.Tag = "94:0:430:6:0";
            this.numPIR.Text = "1";
            this.numPIR.Value = 1F;
            this.numPIR.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numPIR_ValueChangedEvent);
            // 
            // lbPIRSensitivity
            // 
            this.lbPIRSensitivity.Location = new System.Drawing.Point(321, 9);
            this.lbPIRSensitivity.Name = "lbPIRSensitivity";
            this.lbPIRSensitivity.Size = new System.Drawing.Size(100, 20);
            this.lbPIRSensitivity.TabIndex = 2;
            this.lbPIRSensitivity.Tag = "100:20:320:12:0";
            this.lbPIRSensitivity.Text = "Sensitivity:";
            this.lbPIRSensitivity.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbPIRValue
            // 
            this.lbPIRValue.AutoSize = true;
            this.lbPIRValue.Location = new System.Drawing.Point(96, 12);
            this.lbPIRValue.Name = "lbPIRValue";
            this.lbPIRValue.Size = new System.Drawing.Size(0, 19);
            this.lbPIRValue.TabIndex = 1;
            this.lbPIRValue.Tag = "0:0:0:12:0";
            // 
            // lbPIR
            // 
            this.lbPIR.AutoSize = true;
            this.lbPIR.Location = new System.Drawing.Point(12, 12);
            this.lbPIR.Name = "lbPIR";
            this.lbPIR.Size = new System.Drawing.Size(76, 19);
            this.lbPIR.TabIndex = 0;
            this.lbPIR.Tag = "0:0:12:12:0";
            this.lbPIR.Text = "PIR sensor:";
            this.lbPIR.LocationChanged += new System.EventHandler(this.lbPIR_SizeChanged);
            this.lbPIR.SizeChanged += new System.EventHandler(this.lbPIR_SizeChanged);
            // 
            // pnlLux
            // 
            this.pnlLux.Controls.Add(this.numLux);
            this.pnlLux.Controls.Add(this.lbLuxCompen);
            this.pnlLux.Controls.Add(this.lbCurrentLuxValue);
            this.pnlLux.Controls.Add(this.lbCurrentLux);
            this.pnlLux.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLux.Location = new System.Drawing.Point(0, 102);
            this.pnlLux.Name = "pnlLux";
            this.pnlLux.Size = new System.Drawing.Size(659, 35);
            this.pnlLux.TabIndex = 8;
            this.pnlLux.Tag = "0:35:0:0:0";
            this.pnlLux.Visible = false;
            // 
            // numLux
            // 
            this.numLux.AllowInternalTab = false;
            this.numLux.AutoHeight = true;
            this.numLux.BackColor = System.Drawing.Color.Transparent;
            this.numLux.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.numLux.IntInterval = ((byte)(1));
            this.numLux.isFloadInput = false;
            this.numLux.isPositiveHint = true;
            this.numLux.Location = new System.Drawing.Point(474, 2);
            this.numLux.MaxLength = 4;
            this.numLux.MaxNum = 100F;
            this.numLux.MinNum = -100F;
            this.numLux.Name = "numLux";
            this.numLux.ParameterIndex = 0;
            this.numLux.ReadOnly = false;
            this.numLux.Size = new System.Drawing.Size(98, 26);
            this.numLux.TabIndex = 42;
            this.numLux.Tag = "94:0:430:6:0";
            this.numLux.Text = "0";
            this.numLux.Value = 0F;
            this.numLux.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numLux_ValueChangedEvent);
            // 
            // lbLuxCompen
            // 
            this.lbLuxCompen.Location = new System.Drawing.Point(236, 9);
            this.lbLuxCompen.Name = "lbLuxCompen";
            this.lbLuxCompen.Size = new System.Drawing.Size(185, 20);
            this.lbLuxCompen.TabIndex = 2;
            this.lbLuxCompen.Tag = "185:20:235:12:0";
            this.lbLuxCompen.Text = "Compensate(-100～+100Lux):";
            this.lbLuxCompen.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbCurrentLuxValue
            // 
            this.lbCurrentLuxValue.AutoSize = true;
            this.lbCurrentLuxValue.Location = new System.Drawing.Point(147, 12);
            this.lbCurrentLuxValue.Name = "lbCurrentLuxValue";
            this.lbCurrentLuxValue.Size = new System.Drawing.Size(17, 19);
            this.lbCurrentLuxValue.TabIndex = 1;
            this.lbCurrentLuxValue.Tag = "0:0:0:12:0";
            this.lbCurrentLuxValue.Text = "0";
            // 
            // lbCurrentLux
            // 
            this.lbCurrentLux.AutoSize = true;
            this.lbCurrentLux.Location = new System.Drawing.Point(12, 12);
            this.lbCurrentLux.Name = "lbCurrentLux";
            this.lbCurrentLux.Size = new System.Drawing.Size(132, 19);
            this.lbCurrentLux.TabIndex = 0;
            this.lbCurrentLux.Tag = "0:0:12:12:0";
            this.lbCurrentLux.Text = "Current illuminance:";
            this.lbCurrentLux.LocationChanged += new System.EventHandler(this.lbCurrentLux_SizeChanged);
            this.lbCurrentLux.SizeChanged += new System.EventHandler(this.lbCurrentLux_SizeChanged);
            // 
            // pnlTemperature
            // 
            this.pnlTemperature.Controls.Add(this.cbTempCompen);
            this.pnlTemperature.Controls.Add(this.numTemp);
            this.pnlTemperature.Controls.Add(this.lbTempCompen);
            this.pnlTemperature.Controls.Add(this.lbCurrentTemperatureValue);
            this.pnlTemperature.Controls.Add(this.lbCurrentTemperature);
            this.pnlTemperature.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTemperature.Location = new System.Drawing.Point(0, 67);
            this.pnlTemperature.Name = "pnlTemperature";
            this.pnlTemperature.Size = new System.Drawing.Size(659, 35);
            this.pnlTemperature.TabIndex = 7;
            this.pnlTemperature.Tag = "0:35:0:0:0";
            this.pnlTemperature.Visible = false;
            // 
            // cbTempCompen
            // 
            this.cbTempCompen.BorderColorOut = System.Drawing.Color.FromArgb(187, 187, 187);
            this.cbTempCompen.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbTempCompen.DropDownHeight = 242;
            this.cbTempCompen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTempCompen.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.cbTempCompen.FormattingEnabled = true;
            this.cbTempCompen.ItemIndex = 0;
            this.cbTempCompen.Location = new System.Drawing.Point(474, 8);
            this.cbTempCompen.Name = "cbTempCompen";
            this.cbTempCompen.PathColor = System.Drawing.Color.White;
            this.cbTempCompen.Size = new System.Drawing.Size(110, 26);
            this.cbTempCompen.TabIndex = 77;
            this.cbTempCompen.Tag = "94:0:430:8:0";
            this.cbTempCompen.Visible = false;
            this.cbTempCompen.SelectedIndexChanged += new System.EventHandler(this.cbTempCompen_SelectedIndexChanged);
            // 
            // numTemp
            // 
            this.numTemp.AllowInternalTab = false;
            this.numTemp.AutoHeight = true;
            this.numTemp.BackColor = System.Drawing.Color.Transparent;
            this.numTemp.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.numTemp.IntInterval = ((byte)(1));
            this.numTemp.isFloadInput = false;
            this.numTemp.isPositiveHint = true;
            this.numTemp.Location = new System.Drawing.Point(474, 2);
            this.numTemp.MaxLength = 4;
            this.numTemp.MaxNum = 5F;
            this.numTemp.MinNum = -5F;
            this.numTemp.Name = "numTemp";
            this.numTemp.ParameterIndex = 0;
            this.numTemp.ReadOnly = false;
            this.numTemp.Size = new System.Drawing.Size(98, 26);
            this.numTemp.TabIndex = 41;
            this.numTemp.Tag = "94:0:430:6:0";
            this.numTemp.Text = "0";
            this.numTemp.Value = 0F;
            this.numTemp.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numTemp_ValueChangedEvent);
            // 
            // lbTempCompen
            // 
            this.lbTempCompen.Location = new System.Drawing.Point(236, 9);
            this.lbTempCompen.Name = "lbTempCompen";
            this.lbTempCompen.Size = new System.Drawing.Size(186, 20);
            this.lbTempCompen.TabIndex = 2;
            this.lbTempCompen.Tag = "185:20:235:12:0";
            this.lbTempCompen.Text = "Compensate(-5℃～+5℃):";
            this.lbTempCompen.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbCurrentTemperatureValue
            // 
            this.lbCurrentTemperatureValue.AutoSize = true;
            this.lbCurrentTemperatureValue.Location = new System.Drawing.Point(147, 12);
            this.lbCurrentTemperatureValue.Name = "lbCurrentTemperatureValue";
            this.lbCurrentTemperatureValue.Size = new System.Drawing.Size(17, 19);
            this.lbCurrentTemperatureValue.TabIndex = 1;
            this.lbCurrentTemperatureValue.Tag = "0:0:0:12:0";
            this.lbCurrentTemperatureValue.Text = "0";
            // 
            // lbCurrentTemperature
            // 
            this.lbCurrentTemperature.AutoSize = true;
            this.lbCurrentTemperature.Location = new System.Drawing.Point(12, 12);
            this.lbCurrentTemperature.Name = "lbCurrentTemperature";
            this.lbCurrentTemperature.Size = new System.Drawing.Size(139, 19);
            this.lbCurrentTemperature.TabIndex = 0;
            this.lbCurrentTemperature.Tag = "0:0:12:12:0";
            this.lbCurrentTemperature.Text = "Current temperature:";
            this.lbCurrentTemperature.LocationChanged += new System.EventHandler(this.lbCurrentTemperature_SizeChanged);
            this.lbCurrentTemperature.SizeChanged += new System.EventHandler(this.lbCurrentTemperature_SizeChanged);
            // 
            // P2
            // 
            this.P2.Controls.Add(this.btnAdd);
            this.P2.Controls.Add(this.chbAuto);
            this.P2.Dock = System.Windows.Forms.DockStyle.Top;
            this.P2.Location = new System.Drawing.Point(0, 32);
            this.P2.Name = "P2";
            this.P2.Size = new System.Drawing.Size(659, 35);
            this.P2.TabIndex = 6;
            this.P2.Tag = "0:35:0:0:0";
            // 
            // btnAdd
            // 
            this.btnAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAdd.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.btnAdd.BorderVisiable = false;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.ImageAndTextDistance = 5;
            this.btnAdd.IRDeviceKeyID = 0;
            this.btnAdd.isDrawImageWhenMouseDown = true;
            this.btnAdd.isShowMouseEnterColor = true;
            this.btnAdd.Location = new System.Drawing.Point(571, 6);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PathColor = System.Drawing.Color.FromArgb(58, 133, 255);
            this.btnAdd.Size = new System.Drawing.Size(72, 26);
            this.btnAdd.TabIndex = 9;
            this.btnAdd.Tag = "72:26:0:6:0";
            this.btnAdd.Text = "Refresh";
            this.btnAdd.SizeChanged += new System.EventHandler(this.btnAdd_SizeChanged);
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // chbAuto
            // 
            this.chbAuto.AutoSize = true;
            this.chbAuto.BackColor = System.Drawing.Color.Transparent;
            this.chbAuto.CheckBackColor = System.Drawing.Color.FromArgb(35, 158, 255);
            this.chbAuto.CheckLineColor = System.Drawing.Color.White;
            this.chbAuto.CheckRectangleColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.chbAuto.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.chbAuto.isUseRadioImage = false;
            this.chbAuto.ItemIndex = 0;
            this.chbAuto.Location = new System.Drawing.Point(12, 8);
            this.chbAuto.Name = "chbAuto";
            this.chbAuto.Size = new System.Drawing.Size(108, 23);
            this.chbAuto.TabIndex = 0;
            this.chbAuto.Tag = "0:0:12:12:0";
            this.chbAuto.Text = "Auto refresh";
            this.chbAuto.UnCheckBackColor = System.Drawing.Color.White;
            this.chbAuto.UseVisualStyleBackColor = false;
            this.chbAuto.CheckedChanged += new System.EventHandler(this.chbAuto_CheckedChanged);
            // 
            // P1
            // 
            this.P1.Controls.Add(this.lbBroadcast);
            this.P1.Dock = System.Windows.Forms.DockStyle.Top;
            this.P1.Location = new System.Drawing.Point(0, 0);
            this.P1.Name = "P1";
            this.P1.Size = new System.Drawing.Size(659, 32);
            this.P1.TabIndex = 5;
            this.P1.Tag = "0:32:0:0:0";
            // 
            // lbBroadcast
            // 
            this.lbBroadcast.AutoSize = true;
            this.lbBroadcast.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbBroadcast.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbBroadcast.Location = new System.Drawing.Point(12, 12);
            this.lbBroadcast.Name = "lbBroadcast";
            this.lbBroadcast.Size = new System.Drawing.Size(99, 19);
            this.lbBroadcast.TabIndex = 4;
            this.lbBroadcast.Tag = "0:0:12:12:0";
            this.lbBroadcast.Text = "Current ststus";
            // 
            // pnlButton
            // 
            this.pnlButton.Controls.Add(this.lbButtonValue);
            this.pnlButton.Controls.Add(this.lbButton);
            this.pnlButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlButton.Location = new System.Drawing.Point(0, 347);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(659, 35);
            this.pnlButton.TabIndex = 15;
            this.pnlButton.Tag = "0:35:0:0:0";
            this.pnlButton.Visible = false;
            // 
            // lbButtonValue
            // 
            this.lbButtonValue.AutoSize = true;
            this.lbButtonValue.Location = new System.Drawing.Point(124, 12);
            this.lbButtonValue.Name = "lbButtonValue";
            this.lbButtonValue.Size = new System.Drawing.Size(0, 19);
            this.lbButtonValue.TabIndex = 1;
            this.lbButtonValue.Tag = "0:0:0:12:0";
            // 
            // lbButton
            // 
            this.lbButton.AutoSize = true;
            this.lbButton.Location = new System.Drawing.Point(12, 12);
            this.lbButton.Name = "lbButton";
            this.lbButton.Size = new System.Drawing.Size(54, 19);
            this.lbButton.TabIndex = 0;
            this.lbButton.Tag = "0:0:12:12:0";
            this.lbButton.Text = "Button:";
            this.lbButton.LocationChanged += new System.EventHandler(this.lbButton_LocationChanged);
            this.lbButton.SizeChanged += new System.EventHandler(this.lbButton_SizeChanged);
            // 
            // pnlPM25
            // 
            this.pnlPM25.Controls.Add(this.numPM25);
            this.pnlPM25.Controls.Add(this.label1);
            this.pnlPM25.Controls.Add(this.lbPM25Value);
            this.pnlPM25.Controls.Add(this.lbPM25);
            this.pnlPM25.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPM25.Location = new System.Drawing.Point(0, 382);
            this.pnlPM25.Name = "pnlPM25";
            this.pnlPM25.Size = new System.Drawing.Size(659, 35);
            this.pnlPM25.TabIndex = 16;
            this.pnlPM25.Tag = "0:35:0:0:0";
            this.pnlPM25.Visible = false;
            // 
            // numPM25
            // 
            this.numPM25.AllowInternalTab = false;
            this.numPM25.AutoHeight = true;
            this.numPM25.BackColor = System.Drawing.Color.Transparent;
            this.numPM25.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.numPM25.IntInterval = ((byte)(1));
            this.numPM25.isFloadInput = false;
            this.numPM25.isPositiveHint = true;
            this.numPM25.Location = new System.Drawing.Point(434, 2);
            this.numPM25.MaxLength = 3;
            this.numPM25.MaxNum = 20F;
            this.numPM25.MinNum = -20F;
            this.numPM25.Name = "numPM25";
            this.numPM25.ParameterIndex = 0;
            this.numPM25.ReadOnly = false;
            this.numPM25.Size = new System.Drawing.Size(98, 26);
            this.numPM25.TabIndex = 41;
            this.numPM25.Tag = "94:0:430:6:0";
            this.numPM25.Text = "0";
            this.numPM25.Value = 0F;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(201, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(220, 20);
            this.label1.TabIndex = 2;
            this.label1.Tag = "220:20:200:12:0";
            this.label1.Text = "Compensate(-20ug/m³～+20ug/m³):";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbPM25Value
            // 
            this.lbPM25Value.AutoSize = true;
            this.lbPM25Value.Location = new System.Drawing.Point(110, 12);
            this.lbPM25Value.Name = "lbPM25Value";
            this.lbPM25Value.Size = new System.Drawing.Size(68, 19);
            this.lbPM25Value.TabIndex = 1;
            this.lbPM25Value.Tag = "0:0:0:12:0";
            this.lbPM25Value.Text = "0%ug/m³";
            // 
            // lbPM25
            // 
            this.lbPM25.AutoSize = true;
            this.lbPM25.Location = new System.Drawing.Point(12, 12);
            this.lbPM25.Name = "lbPM25";
            this.lbPM25.Size = new System.Drawing.Size(103, 19);
            this.lbPM25.TabIndex = 0;
            this.lbPM25.Tag = "0:0:12:12:0";
            this.lbPM25.Text = "Current PM2.5:";
            this.lbPM25.LocationChanged += new System.EventHandler(this.lbPM25_LocationChanged);
            this.lbPM25.SizeChanged += new System.EventHandler(this.lbPM25_SizeChanged);
            // 
            // pnlCurrentSensitivity
            // 
            this.pnlCurrentSensitivity.Controls.Add(this.lbCurrentSensitivityValue);
            this.pnlCurrentSensitivity.Controls.Add(this.lbCurrentSensitivity);
            this.pnlCurrentSensitivity.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCurrentSensitivity.Location = new System.Drawing.Point(0, 417);
            this.pnlCurrentSensitivity.Name = "pnlCurrentSensitivity";
            this.pnlCurrentSensitivity.Size = new System.Drawing.Size(659, 35);
            this.pnlCurrentSensitivity.TabIndex = 17;
            this.pnlCurrentSensitivity.Tag = "0:35:0:0:0";
            this.pnlCurrentSensitivity.Visible = false;
            // 
            // lbCurrentSensitivityValue
            // 
            this.lbCurrentSensitivityValue.AutoSize = true;
            this.lbCurrentSensitivityValue.Location = new System.Drawing.Point(208, 12);
            this.lbCurrentSensitivityValue.Name = "lbCurrentSensitivityValue";
            this.lbCurrentSensitivityValue.Size = new System.Drawing.Size(0, 19);
            this.lbCurrentSensitivityValue.TabIndex = 1;
            this.lbCurrentSensitivityValue.Tag = "0:0:208:12:0";
            // 
            // lbCurrentSensitivity
            // 
            this.lbCurrentSensitivity.AutoSize = true;
            this.lbCurrentSensitivity.Location = new System.Drawing.Point(12, 12);
            this.lbCurrentSensitivity.Name = "lbCurrentSensitivity";
            this.lbCurrentSensitivity.Size = new System.Drawing.Size(167, 19);
            this.lbCurrentSensitivity.TabIndex = 0;
            this.lbCurrentSensitivity.Tag = "0:0:12:12:0";
            this.lbCurrentSensitivity.Text = "Current sensor sensitivity:";
            // 
            // UserSensoCompensation
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlCurrentSensitivity);
            this.Controls.Add(this.pnlPM25);
            this.Controls.Add(this.pnlButton);
            this.Controls.Add(this.pnlDry2);
            this.Controls.Add(this.pnlDry1);
            this.Controls.Add(this.pnlWave);
            this.Controls.Add(this.pnlHumidity);
            this.Controls.Add(this.pnlUL);
            this.Controls.Add(this.pnlIR);
            this.Controls.Add(this.pnlLux);
            this.Controls.Add(this.pnlTemperature);
            this.Controls.Add(this.P2);
            this.Controls.Add(this.P1);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.Name = "UserSensoCompensation";
            this.Size = new System.Drawing.Size(659, 466);
            this.Tag = "500:102:0:0:0";
            this.Load += new System.EventHandler(this.UserDLPSensorSetting_Load);
            this.SizeChanged += new System.EventHandler(this.UserSensoCompensation_SizeChanged);
            this.pnlDry2.ResumeLayout(false);
            this.pnlDry2.PerformLayout();
            this.pnlDry1.ResumeLayout(false);
            this.pnlDry1.PerformLayout();
            this.pnlWave.ResumeLayout(false);
            this.pnlWave.PerformLayout();
            this.pnlHumidity.ResumeLayout(false);
            this.pnlHumidity.PerformLayout();
            this.pnlUL.ResumeLayout(false);
            this.pnlUL.PerformLayout();
            this.pnlIR.ResumeLayout(false);
            this.pnlIR.PerformLayout();
            this.pnlLux.ResumeLayout(false);
            this.pnlLux.PerformLayout();
            this.pnlTemperature.ResumeLayout(false);
            this.pnlTemperature.PerformLayout();
            this.P2.ResumeLayout(false);
            this.P2.PerformLayout();
            this.P1.ResumeLayout(false);
            this.P1.PerformLayout();
            this.pnlButton.ResumeLayout(false);
            this.pnlButton.PerformLayout();
            this.pnlPM25.ResumeLayout(false);
            this.pnlPM25.PerformLayout();
            this.pnlCurrentSensitivity.ResumeLayout(false);
            this.pnlCurrentSensitivity.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbBroadcast;
        private CommonUserControl.UserPaintPanel P1;
        private CommonUserControl.UserPaintPanel P2;
        private CommonUserControl.UserCheckBox chbAuto;
        private CommonUserControl.UserPaintPanel pnlTemperature;
        private System.Windows.Forms.Label lbCurrentTemperatureValue;
        private System.Windows.Forms.Label lbCurrentTemperature;
        private System.Windows.Forms.Label lbTempCompen;
        private CommonUserControl.UserPaintPanel pnlLux;
        private System.Windows.Forms.Label lbLuxCompen;
        private System.Windows.Forms.Label lbCurrentLuxValue;
        private System.Windows.Forms.Label lbCurrentLux;
        private CommonUserControl.UserPaintPanel pnlIR;
        private System.Windows.Forms.Label lbPIRSensitivity;
        private System.Windows.Forms.Label lbPIRValue;
        private System.Windows.Forms.Label lbPIR;
        private CommonUserControl.UserPaintPanel pnlUL;
        private System.Windows.Forms.Label lbULSensitivity;
        private System.Windows.Forms.Label lbULValue;
        private System.Windows.Forms.Label lbUL;
        private IPAddressControlLib.NumberUpDown numTemp;
        private IPAddressControlLib.NumberUpDown numLux;
        private IPAddressControlLib.NumberUpDown numPIR;
        private IPAddressControlLib.NumberUpDown numUL;
        private CommonUserControl.UserPaintPanel pnlWave;
        private IPAddressControlLib.NumberUpDown numWave;
        private System.Windows.Forms.Label lbWaveSensitivit;
        private System.Windows.Forms.Label lbWaveSensorValue;
        private System.Windows.Forms.Label lbWave;
        private CommonUserControl.UserPaintPanel pnlHumidity;
        private IPAddressControlLib.NumberUpDown numHumidity;
        private System.Windows.Forms.Label lbHumidityCompen;
        private System.Windows.Forms.Label lbHumidityValue;
        private System.Windows.Forms.Label lbHumidity;
        private System.Windows.Forms.Timer timer1;
        private CommonUserControl.UserPaintPanel pnlDry1;
        private System.Windows.Forms.Label lbDry1Value;
        private System.Windows.Forms.Label lbDry1;
        private CommonUserControl.UserPaintPanel pnlDry2;
        private System.Windows.Forms.Label lbDry2Value;
        private System.Windows.Forms.Label lbDry2;
        private CommonUserControl.CustomButton btnAdd;
        private CommonUserControl.UserPaintPanel pnlButton;
        private System.Windows.Forms.Label lbButtonValue;
        private System.Windows.Forms.Label lbButton;
        private CommonUserControl.UserPaintPanel pnlPM25;
        private IPAddressControlLib.NumberUpDown numPM25;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbPM25Value;
        private System.Windows.Forms.Label lbPM25;
        private CommonUserControl.ImageCombo cbTempCompen;
        private CommonUserControl.UserPaintPanel pnlCurrentSensitivity;
        private System.Windows.Forms.Label lbCurrentSensitivityValue;
        private System.Windows.Forms.Label lbCurrentSensitivity;
    }
}
