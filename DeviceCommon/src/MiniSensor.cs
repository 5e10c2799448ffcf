/*
 * Reads a mini sensor's configuration from the device and writes it back, as one request/reply
 * exchange at a time through HDLUDP.AddBufToSndList. Each exchange fills or sends a byte buffer by
 * reference. ReadDeviceConfig works by page. The basic page covers analog simulation, sensor
 * enables, indicators, constant lux and compensation. The logic page reads, for each logic loop,
 * its name, its config, the status of its two UV entries and its true and false targets, and the
 * security page reads its entries. SaveDeviceConfig sends the same blocks, each one only on a full
 * save or when its dirty flag is set, and clears that flag on success. Model lists from
 * Sensor_MiniDeviceTypeList choose which byte offsets apply, and every field read at reply offset
 * N is written at request index N−26.
 */
using Newtonsoft.Json;
using System;
using System.Linq;

namespace DeviceCommon
{
    [System.Serializable()]
    public partial class MiniSensor : SensorBasic
    {
        /// <summary>
        /// Private but tagged JsonProperty, so Newtonsoft serializes it and can set it on load.
        /// MiniSensorJsonMark only exposes it, because the property has no setter.
        /// </summary>
        [JsonProperty]
        private string _MiniSensorJsonMark = "MiniSensorJsonMark";
        public string MiniSensorJsonMark
        {
            get
            {
                return this._MiniSensorJsonMark;
            }
        }
        /// <summary>
        /// 部分微动传感器没有LED可以设置功能，需要单独处理
        /// </summary>
        [JsonProperty]
        public bool isHasLEDWorkState = true;
        public MiniSensor() : base() { }
        /// <summary>
        /// Runs a full AllInfo read. Whether the read values are replaced with defaults depends on
        /// isReadDefaultConfig, which this method does not set.
        /// </summary>
        public void ReadMiniSensorDefaulConfig()
        {
            this.ReadDeviceConfig(DeviceReadPageDefine.AllInfo);
        }
        /// <summary>
        /// Returns false at the first required exchange that fails, leaving the fields read so far
        /// updated. The analog read and the LED read are the two exchanges whose failure does not
        /// stop the method.
        /// </summary>
        public override bool ReadDeviceConfig(DeviceReadPageDefine PageIndex)
        {
            // The base class read must succeed first. Otherwise nothing of this sensor is read and
            // progress is never reported.
            if (base.ReadDeviceConfig(PageIndex) == false)
                return false;
            OnProcess(1);
            // A null buffer is sent as a request with no payload. AddBufToSndList replaces it by
            // reference with the reply, so every later index into myRcvBuf reads the reply bytes.
            byte[] myRcvBuf = null;
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.SensorBasic)
            {
                //读取模拟量
                myRcvBuf = null;
                // Unlike the other basic-page reads, a failed analog read only skips this block
                // and the method goes on to the enable read. The last argument pattern (wireless
                // flag from minAllWirelessDeviceType) is shared by most exchanges here.
                if (HDLUDP.AddBufToSndList(ref myRcvBuf, 0x1620, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), this.DeviceIP, this))
                {
                    // The reply must be longer than 35 bytes before offsets 26–35 are read. The
                    // longer offsets further down have their own length checks.
                    if (myRcvBuf.Length > 35)
                    {
                        // Status 1 takes the per-model enable bytes. The model lists are tested in
                        // order, so a type in more than one list uses only the first matching
                        // branch. The humidity and air-quality check is a separate chain, so it
                        // runs in addition to the first one.
                        this.SimulateStatus = myRcvBuf[26];
                        //如果模拟量状态为1，则有可能输出模拟量，则需要分开每一个进行读取
                        if (this.SimulateStatus == 1)
                        {
                            this.TemperatureSimulateEnable = myRcvBuf[27];
                            this.LuxSimulateEnable = myRcvBuf[28];
                            if (Sensor_MiniDeviceTypeList.SensorsHasMicrowaveDeviceTypeList.Contains(this.DeviceType))
                            {
                                this.WaveSimulateEnable = myRcvBuf[30];
                            }
                            else if (Sensor_MiniDeviceTypeList.SensorsWithIRDeviceTypeList.Contains(this.DeviceType))
                            {
                                this.IRSimulateEnable = myRcvBuf[32];
                            }
                            else if (Sensor_MiniDeviceTypeList.SensorsWithULDeviceTypeList.Contains(this.DeviceType))
                            {
                                this.ULSimulateEnable = myRcvBuf[40];
                            }
                            if (Sensor_MiniDeviceTypeList.SensorsWithHumidityDeviceTypeList.Contains(this.DeviceType))
                                this.HumiditySimulateEnable = myRcvBuf[29];
                            else if (Sensor_MiniDeviceTypeList.SensorIXBENIADeviceTypeList.Contains(this.DeviceType))
                                this.AirQualitySimulateEnable = myRcvBuf[30];
                        }
                        else
                        {
                            // Any status other than 1 clears all seven enables. A save after this
                            // read then sends zero enables.
                            this.TemperatureSimulateEnable = 0;
                            this.LuxSimulateEnable = 0;
                            this.WaveSimulateEnable = 0;
                            this.IRSimulateEnable = 0;
                            this.ULSimulateEnable = 0;
                            this.HumiditySimulateEnable = 0;
                            this.AirQualitySimulateEnable = 0;
                        }
                        // The values are taken whatever the status. Lux is big-endian across two
                        // bytes, so bytes 0x07 and 0xD0 give 7×256+208 = 2000.
                        this.TemperatureSimulateValue = myRcvBuf[33];
                        this.LuxSimulateValue = myRcvBuf[34] * 256 + myRcvBuf[35];
                        // The IR value and the microwave wave value are read only when the reply
                        // reaches offset 39, and the UL value only when it reaches offset 41.
                        // Shorter replies keep the previous values.
                        if (myRcvBuf.Length > 39)
                        {
                            this.IRSimulateValue = myRcvBuf[39];
                            if (Sensor_MiniDeviceTypeList.SensorsHasMicrowaveDeviceTypeList.Contains(this.DeviceType))
                            {
                                this.WaveSimulateValue = myRcvBuf[37];
                            }
                        }
                        if (myRcvBuf.Length > 41)
                            this.ULSimulateValue = myRcvBuf[41];
                        if (Sensor_MiniDeviceTypeList.SensorsWithHumidityDeviceTypeList.Contains(this.DeviceType))
                            this.HumiditySimulateValue = myRcvBuf[36];
                        else if (Sensor_MiniDeviceTypeList.SensorIXBENIADeviceTypeList.Contains(this.DeviceType))
                            this.AirQualitySimulateValue = myRcvBuf[37];
                        // The values just read match the device, so the pending-save flag is
                        // cleared. A following save without AllInfo then skips the analog block.
                        this.isSaveSimulate = false;
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                }
                //读取传感器使能
                OnProcess(2);
                myRcvBuf = null;
                // The enable read is required, and a failed reply makes the whole read return
                // false.
                if (HDLUDP.AddBufToSndList(ref myRcvBuf, 0x161C, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), this.DeviceIP, this))
                {
                    // Each model family puts its enables at different reply offsets. For example,
                    // dry contact 1 is at 30 on microwave models but at 32 on humidity models.
                    // Only the first matching family is applied.
                    if (Sensor_MiniDeviceTypeList.SensorsHasMicrowaveDeviceTypeList.Contains(this.DeviceType))
                    {
                        //开启有波
                        this.TemperatureSensorEnable = myRcvBuf[26];
                        this.LuxSensorEnable = myRcvBuf[27];
                        this.WaveSensorEnable = myRcvBuf[29];
                        this.DryContact1SensorEnable = myRcvBuf[30];
                        this.DryContact2SensorEnable = myRcvBuf[31];
                        this.UV1SensorEnable = myRcvBuf[32];
                        this.UV2SensorEnable = myRcvBuf[33];
                        this.LogicSensorEnable = myRcvBuf[34];
                    }
                    else if (Sensor_MiniDeviceTypeList.SensorsWithHumidityDeviceTypeList.Contains(this.DeviceType))
                    {
                        //带湿度
                        this.TemperatureSensorEnable = myRcvBuf[26];
                        this.LuxSensorEnable = myRcvBuf[27];
                        this.HumiditySensorEnable = myRcvBuf[28];
                        this.DryContact1SensorEnable = myRcvBuf[32];
                        this.DryContact2SensorEnable = myRcvBuf[33];
                        this.UV1SensorEnable = myRcvBuf[34];
                        this.UV2SensorEnable = myRcvBuf[35];
                        this.LogicSensorEnable = myRcvBuf[36];
                    }
                    else if (Sensor_MiniDeviceTypeList.SensorIXBENIADeviceTypeList.Contains(this.DeviceType))
                    {
                        //空气质量
                        this.LuxSensorEnable = myRcvBuf[27];
                        this.AirQualitySensorEnable = myRcvBuf[29];
                        this.DryContact1SensorEnable = myRcvBuf[32];
                        this.DryContact2SensorEnable = myRcvBuf[33];
                        this.UV1SensorEnable = myRcvBuf[34];
                        this.UV2SensorEnable = myRcvBuf[35];
                        this.LogicSensorEnable = myRcvBuf[36];
                    }
                    else if (Sensor_MiniDeviceTypeList.SensorsWithIRDeviceTypeList.Contains(this.DeviceType))
                    {
                        this.TemperatureSensorEnable = myRcvBuf[26];
                        this.LuxSensorEnable = myRcvBuf[27];
                        this.IRSensorEnable = myRcvBuf[31];
                        this.UV1SensorEnable = myRcvBuf[34];
                        this.UV2SensorEnable = myRcvBuf[35];
                        this.LogicSensorEnable = myRcvBuf[36];
                    }
                    else if (Sensor_MiniDeviceTypeList.SensorsWithULDeviceTypeList.Contains(this.DeviceType))
                    {
                        this.TemperatureSensorEnable = myRcvBuf[26];
                        this.LuxSensorEnable = myRcvBuf[27];
                        this.ULSensorEnable = myRcvBuf[37];
                        this.UV1SensorEnable = myRcvBuf[34];
                        this.UV2SensorEnable = myRcvBuf[35];
                        this.LogicSensorEnable = myRcvBuf[36];
                    }
                    // Applied after parsing, so in default mode every enable becomes 1, whatever
                    // the device replied and whichever enables the model has.
                    if (this.isReadDefaultConfig)
                    {
                        this.TemperatureSensorEnable = 1;
                        this.LuxSensorEnable = 1;
                        this.IRSensorEnable = 1;
                        this.HumiditySensorEnable = 1;
                        this.AirQualitySensorEnable = 1;
                        this.WaveSensorEnable = 1;
                        this.DryContact1SensorEnable = 1;
                        this.DryContact2SensorEnable = 1;
                        this.UV1SensorEnable = 1;
                        this.UV2SensorEnable = 1;
                        this.LogicSensorEnable = 1;
                    }
                    CommonFunction.TimeBetwnNext(10, this);
                }
                else
                    return false;
                //读取工作指示灯
                OnProcess(3);
                // Models in specialDeviceTypeLits1502, and sensors already marked as having no
                // LED, skip the indicator read entirely.
                if (!Sensor_MiniDeviceTypeList.specialDeviceTypeLits1502.Contains(this.DeviceType))
                {
                    if (this.isHasLEDWorkState == true)
                    {
                        myRcvBuf = null;
                        // A failed reply does not stop the read. It sets isHasLEDWorkState to
                        // false, which is serialized, so later reads and saves of this object skip
                        // the indicator exchange too.
                        if (HDLUDP.AddBufToSndList(ref myRcvBuf, 0xDB3E, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), this.DeviceIP, this))
                        {
                            if (Sensor_MiniDeviceTypeList.SensorsHasMicrowaveDeviceTypeList.Contains(this.DeviceType))
                            {
                                // Microwave models carry the working indicator at 27 and the wave
                                // indicator at 28. The other families read only offset 27 into
                                // their own indicator field.
                                this.WorkingIndicatorEnable = myRcvBuf[27];
                                this.WaveIndicatorEnable = myRcvBuf[28];
                            }
                            else if (Sensor_MiniDeviceTypeList.SensorsWithHumidityDeviceTypeList.Contains(this.DeviceType) || Sensor_MiniDeviceTypeList.SensorIXBENIADeviceTypeList.Contains(this.DeviceType))
                            {
                                this.WorkingIndicatorEnable = myRcvBuf[27];
                            }
                            else if (Sensor_MiniDeviceTypeList.SensorsWithIRDeviceTypeList.Contains(this.DeviceType))
                            {
                                this.IRSensorIndicatorEnable = myRcvBuf[27];
                            }
                            else if (Sensor_MiniDeviceTypeList.SensorsWithULDeviceTypeList.Contains(this.DeviceType))
                            {
                                this.ULSensorIndicatorEnable = myRcvBuf[27];
                            }
                            if (this.isReadDefaultConfig)
                            {
                                this.WorkingIndicatorEnable = 1;
                                this.WaveIndicatorEnable = 1;
                                this.IRSensorIndicatorEnable = 1;
                                this.ULSensorIndicatorEnable = 1;
                            }
                            CommonFunction.TimeBetwnNext(10, this);
                        }
                        else
                        {
                            this.isHasLEDWorkState = false;
                        }
                    }
                }
                //读取定值照度相关的参数
                OnProcess(4);
                // Only models in SensorsHasConstLuxDeviceTypeList have this block. Its exchange
                // passes false as the wireless flag instead of checking minAllWirelessDeviceType.
                if (Sensor_MiniDeviceTypeList.SensorsHasConstLuxDeviceTypeList.Contains(this.DeviceType))
                {
                    myRcvBuf = null;
                    if (HDLUDP.AddBufToSndList(ref myRcvBuf, 0x16A9, SubnetID, DeviceID, false, true, false, this.DeviceIP, this))
                    {
                        this.ConstantLuxEnable = myRcvBuf[26];
                        // The set point, KP and KI are each 16-bit big-endian. Cycle and low limit
                        // are single bytes, so the block spans offsets 26–34.
                        this.ConstantLuxValue = myRcvBuf[27] * 256 + myRcvBuf[28];
                        this.ConstantLuxKP = myRcvBuf[29] * 256 + myRcvBuf[30];
                        this.ConstantLuxKI = myRcvBuf[31] * 256 + myRcvBuf[32];
                        this.ConstantLuxCycle = myRcvBuf[33];
                        this.ConstantLuxLowLimit = myRcvBuf[34];
                        // Default mode forces enable 1, set point 2000 and KP, KI and cycle 1, but
                        // keeps the low limit read from the device.
                        if (this.isReadDefaultConfig)
                        {
                            this.ConstantLuxEnable = 1;
                            this.ConstantLuxValue = 2000;
                            this.ConstantLuxKP = 1;
                            this.ConstantLuxKI = 1;
                            this.ConstantLuxCycle = 1;
                        }
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                    else
                        return false;
                }
                //读取感应补偿 与灵敏度
                OnProcess(5);
                myRcvBuf = null;
                // Compensation is at offsets 26–28 and sensitivity at 38–39. A failed reply ends
                // the read.
                if (HDLUDP.AddBufToSndList(ref myRcvBuf, 0x1600, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), this.DeviceIP, this))
                {
                    this.TemperatureCompensation = myRcvBuf[26];
                    this.LuxCompensation = myRcvBuf[27];
                    this.HumidityCompensation = myRcvBuf[28];
                    this.IRSensitivity = myRcvBuf[38];
                    this.ULSensitivity = myRcvBuf[39];
                    if (Sensor_MiniDeviceTypeList.SensorsHasMicrowaveDeviceTypeList.Contains(this.DeviceType))
                    {
                        this.WaveSensitivity = myRcvBuf[39];
                    }
                    // Default mode replaces the sensitivities read above with 8, 8 and 80.
                    if (this.isReadDefaultConfig)
                    {
                        this.IRSensitivity = 8;
                        this.ULSensitivity = 8;
                        this.WaveSensitivity = 80;
                    }
                    CommonFunction.TimeBetwnNext(10, this);
                }
                else
                    return false;
            }
            //读取逻辑相关
            OnProcess(10);
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.SensorLogic)
            {
                //先读取所有逻辑条件的使能
                myRcvBuf = null;
                // The enable block and the power-on block that follows are both required. Either
                // failing ends the read before any logic loop is read.
                if (HDLUDP.AddBufToSndList(ref myRcvBuf, 0x1618, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), this.DeviceIP, this))
                {
                    // Both arrays hold MaxLogicCount bytes, and the Array.Copy calls throw if a
                    // reply is shorter than 26+MaxLogicCount bytes.
                    byte[] dpt_data_enable = new byte[MaxLogicCount];
                    byte[] dpt_data_cmd = new byte[MaxLogicCount];
                    Array.Copy(myRcvBuf, 26, dpt_data_enable, 0, MaxLogicCount);
                    CommonFunction.TimeBetwnNext(10, this);
                    myRcvBuf = null;
                    if (HDLUDP.AddBufToSndList(ref myRcvBuf, 0x1631, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), this.DeviceIP, this))
                    {
                        Array.Copy(myRcvBuf, 26, dpt_data_cmd, 0, dpt_data_cmd.Length);
                        // The power-on delay is the byte right after the per-loop block. With
                        // MaxLogicCount 16, the block is offsets 26–41 and the delay is 25+16+1 =
                        // 42.
                        this.SensorPowerOnDelay = myRcvBuf[25 + MaxLogicCount + 1];
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                    else
                        return false;
                    // Walks loops 1..MaxLogicCount. Each loop costs a name read and, if the loop
                    // is enabled, a config read, two UV status reads and 2×MaxTargetCount target
                    // reads, any of which failing ends the read.
                    for (byte i = 1; i <= MaxLogicCount; i++)
                    {
                        //防止重复添加
                        SensorBasic.SensorLogic oTmp = null;
                        // Reuses the existing entry for this LoopID, so reading twice updates
                        // loops in place instead of appending duplicates.
                        if (this.mySensorLogicList.Where(p => p.LoopID == i).Count() > 0)
                        {
                            oTmp = this.mySensorLogicList.Where(p => p.LoopID == i).FirstOrDefault();
                        }
                        else
                        {
                            oTmp = new SensorLogic(this.DeviceGuid, this.ProjectGuid);
                            oTmp.LoopID = i;
                            this.mySensorLogicList.Add(oTmp);
                        }
                        // Index i−1 maps loop i to its byte in the blocks read above. Default mode
                        // forces recovery to 1, while the enable always comes from the device.
                        oTmp.PowerONRecovery = dpt_data_cmd[i - 1];
                        if (this.isReadDefaultConfig)
                            oTmp.PowerONRecovery = 1;
                        oTmp.FunctionEnable = dpt_data_enable[i - 1];
                        //读取名称
                        myRcvBuf = new byte[1];
                        myRcvBuf[0] = i;
                        if (HDLUDP.AddBufToSndList(ref myRcvBuf, 0x1606, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), this.DeviceIP, this, true, myRcvBuf[0]))
                        {
                            // The name is the 20 reply bytes 27–46, turned into text by
                            // CommonFunction.Byte2String. isSaveName is cleared because the name
                            // now matches the device.
                            byte[] tmpName = new byte[20];
                            for (int j = 0; j < 20; j++)
                            {
                                tmpName[j] = myRcvBuf[27 + j];
                            }
                            oTmp.Name = CommonFunction.Byte2String(tmpName);
                            oTmp.isSaveName = false;
                            CommonFunction.TimeBetwnNext(10, this);
                        }
                        else
                            return false;
                        //都读取完成后再读取逻辑部分的配置
                        if (oTmp.FunctionEnable == 1)
                        {
                            // Disabled loops skip the config, UV and target reads. They are reset
                            // in the else branch below.
                            myRcvBuf = new byte[1];
                            myRcvBuf[0] = i;
                            //读取逻辑配置
                            if (HDLUDP.AddBufToSndList(ref myRcvBuf, 0x160E, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), this.DeviceIP, this, true, myRcvBuf[0]))
                            {
                                oTmp.LogicRelation = myRcvBuf[27];
                                // The condition-enable mask is big-endian. Which bit means which
                                // sensor depends on the model, as the save method's mask shows.
                                int sensorEnable = myRcvBuf[28] * 256 + myRcvBuf[29];
                                oTmp.LogicConditionEnable = sensorEnable;
                                //这里没有启用温度传感器，但是位置留有温度
                                oTmp.TureDelayTime = myRcvBuf[30] * 256 + myRcvBuf[31];
                                oTmp.FalseDelayTime = myRcvBuf[32] * 256 + myRcvBuf[33];
                                oTmp.TemperatureLowLimit = myRcvBuf[34];
                                oTmp.TemperatureHighLimit = myRcvBuf[35];
                                oTmp.LuxLowLimit = myRcvBuf[36] * 256 + myRcvBuf[37];
                                oTmp.LuxHighLimit = myRcvBuf[38] * 256 + myRcvBuf[39];
                                // Byte 55 is read into both the UL condition and, a few lines
                                // later, the wave condition. Offsets 44–45 are not read.
                                oTmp.IRSesnroCondition = myRcvBuf[46];
                                oTmp.ULSesnroCondition = myRcvBuf[55];
                                oTmp.HumidityLowLimit = myRcvBuf[40];
                                oTmp.HumidityHighLimit = myRcvBuf[41];
                                oTmp.AirQualityLowLimit = myRcvBuf[42];
                                oTmp.AirQualityHighLimit = myRcvBuf[43];
                                oTmp.myLogicUVInfo1.ID = myRcvBuf[49];
                                // UV IDs outside 201–248 fall back to 201 for the first entry and
                                // 202 for the second.
                                if (oTmp.myLogicUVInfo1.ID < 201 || oTmp.myLogicUVInfo1.ID > 248)
                                    oTmp.myLogicUVInfo1.ID = 201;
                                oTmp.myLogicUVInfo1.Condition = myRcvBuf[50];
                                oTmp.myLogicUVInfo2.ID = myRcvBuf[51];
                                if (oTmp.myLogicUVInfo2.ID < 201 || oTmp.myLogicUVInfo2.ID > 248)
                                    oTmp.myLogicUVInfo2.ID = 202;
                                // A duplicate ID is moved off the first. Both at 205 makes ID2
                                // 206, and both at 248 makes ID2 247, because 248+1 would leave
                                // the range.
                                if (oTmp.myLogicUVInfo2.ID == oTmp.myLogicUVInfo1.ID)//两个ID相同的话，就将ID2+1
                                {
                                    if (oTmp.myLogicUVInfo1.ID <= 247)
                                        oTmp.myLogicUVInfo2.ID = (byte)(oTmp.myLogicUVInfo1.ID + 1);
                                    else
                                        oTmp.myLogicUVInfo2.ID = 247;
                                }
                                oTmp.myLogicUVInfo2.Condition = myRcvBuf[52];
                                oTmp.LogicConditionNumber = myRcvBuf[53];
                                oTmp.LogicConditionStatus = myRcvBuf[54];
                                oTmp.WaveSesnroCondition = myRcvBuf[55];
                                oTmp.DryContact1SesnroCondition = myRcvBuf[47];
                                oTmp.DryContact2SesnroCondition = myRcvBuf[48];
                                // Default mode overwrites the limits. Temperature becomes 60 on
                                // microwave models and 40 on the others, humidity 40, lux 2000 and
                                // condition number 1, while the relation, delays and UV settings
                                // stay as read.
                                if (this.isReadDefaultConfig)
                                {
                                    if (Sensor_MiniDeviceTypeList.SensorsHasMicrowaveDeviceTypeList.Contains(this.DeviceType))
                                    {
                                        oTmp.TemperatureLowLimit = 60;
                                        oTmp.TemperatureHighLimit = 60;
                                    }
                                    else
                                    {
                                        oTmp.TemperatureLowLimit = 40;
                                        oTmp.TemperatureHighLimit = 40;
                                    }
                                    oTmp.HumidityLowLimit = 40;
                                    oTmp.HumidityHighLimit = 40;
                                    oTmp.LuxLowLimit = 2000;
                                    oTmp.LuxHighLimit = 2000;
                                    oTmp.LogicConditionNumber = 1;
                                }
                                // Cleared so a partial save does not resend a config that was just
                                // read.
                                oTmp.isSaveLogicLogicConfig = false;
                                CommonFunction.TimeBetwnNext(10, this);
                            }
                            else
                                return false;
                            //处理备注消息ID1
                            if (this.ReadLogicUVRemark(oTmp.myLogicUVInfo1.ID) == false)
                                return false;
                            // ReadLogicUVRemark runs first for this ID. The status byte at reply
                            // offset 26 is stored only if myUVRemark then holds an entry with that
                            // UVID. Otherwise the reply is discarded, but a failed reply still
                            // ends the read.
                            myRcvBuf = new byte[1];
                            myRcvBuf[0] = oTmp.myLogicUVInfo1.ID;
                            if (HDLUDP.AddBufToSndList(ref myRcvBuf, 0xE018, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), this.DeviceIP, this, true, myRcvBuf[0]))
                            {
                                if (myUVRemark.Where(p => p.UVID == oTmp.myLogicUVInfo1.ID).Count() > 0)
                                {
                                    myUVRemark.Where(p => p.UVID == oTmp.myLogicUVInfo1.ID).FirstOrDefault().CurrentStatus = myRcvBuf[26];
                                }
                                CommonFunction.TimeBetwnNext(10, this);
                            }
                            else
                                return false;
                            //处理备注消息ID2
                            if (this.ReadLogicUVRemark(oTmp.myLogicUVInfo2.ID) == false)
                                return false;
                            // The same status read for the second UV ID, which after the checks
                            // above differs from the first.
                            myRcvBuf = new byte[1];
                            myRcvBuf[0] = oTmp.myLogicUVInfo2.ID;
                            if (HDLUDP.AddBufToSndList(ref myRcvBuf, 0xE018, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), this.DeviceIP, this, true, myRcvBuf[0]))
                            {
                                if (myUVRemark.Where(p => p.UVID == oTmp.myLogicUVInfo2.ID).Count() > 0)
                                {
                                    myUVRemark.Where(p => p.UVID == oTmp.myLogicUVInfo2.ID).FirstOrDefault().CurrentStatus = myRcvBuf[26];
                                }
                                CommonFunction.TimeBetwnNext(10, this);
                            }
                            else
                                return false;
                            //成功、失败都读取16个设备目标
                            oTmp.TrueTarget.Clear();
                            // The true targets are cleared and rebuilt in order 1..MaxTargetCount.
                            // Each request names the loop and the target, and a failed reply ends
                            // the read with the list partly filled.
                            for (byte j = 1; j <= MaxTargetCount; j++)
                            {
                                myRcvBuf = new byte[2];
                                myRcvBuf[0] = i;
                                myRcvBuf[1] = j;
                                if (HDLUDP.AddBufToSndList(ref myRcvBuf, 0x1612, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), this.DeviceIP, this, true, myRcvBuf[0], myRcvBuf[1]))
                                {
                                    // Each target is tied to the loop's FunctionGuid.
                                    // isNeedChangeType is set because Type holds the value
                                    // converted by ChangeTypeAsPanelType, which the save converts
                                    // back with GetValueAfterChangeType.
                                    ControlTargets oDev = new ControlTargets(this.ProjectGuid, oTmp.FunctionGuid);
                                    oDev.ID = j;
                                    oDev.isNeedChangeType = true;
                                    // In default mode the type is 0. A full save skips targets of
                                    // type 0 or 0xFF, so default targets are not written.
                                    if (isReadDefaultConfig)
                                        oDev.Type = 0;
                                    else
                                        oDev.Type = ControlTargets.ChangeTypeAsPanelType(myRcvBuf[28]);
                                    oDev.SetSubnetIDAndDeviceID(myRcvBuf[29], myRcvBuf[30]);
                                    oDev.Param1 = myRcvBuf[31];
                                    oDev.Param2 = myRcvBuf[32];
                                    oDev.Param3 = myRcvBuf[33];
                                    oDev.Param4 = myRcvBuf[34];
                                    oDev.isSaveTargets = false;
                                    oTmp.TrueTarget.Add(oDev);
                                    CommonFunction.TimeBetwnNext(10, this);
                                }
                                else
                                    return false;
                            }
                            // False targets use loop index i+MaxLogicCount. With MaxLogicCount 16,
                            // loop 3's false targets are requested as 19, while its true targets
                            // use 3.
                            oTmp.FalseTarget.Clear();
                            for (byte j = 1; j <= MaxTargetCount; j++)
                            {
                                myRcvBuf = new byte[2];
                                myRcvBuf[0] = (byte)(i + MaxLogicCount);//因为同时读取了成功和失败的，所以条件均小于16时为成功的，条件大于16时为失败的
                                myRcvBuf[1] = j;
                                if (HDLUDP.AddBufToSndList(ref myRcvBuf, 0x1612, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), this.DeviceIP, this, true, myRcvBuf[0], myRcvBuf[1]))
                                {
                                    ControlTargets oDev = new ControlTargets(this.ProjectGuid, oTmp.FunctionGuid);
                                    oDev.ID = j;
                                    oDev.isNeedChangeType = true;
                                    if (isReadDefaultConfig)
                                        oDev.Type = 0;
                                    else
                                        oDev.Type = ControlTargets.ChangeTypeAsPanelType(myRcvBuf[28]);
                                    oDev.SetSubnetIDAndDeviceID(myRcvBuf[29], myRcvBuf[30]);
                                    oDev.Param1 = myRcvBuf[31];
                                    oDev.Param2 = myRcvBuf[32];
                                    oDev.Param3 = myRcvBuf[33];
                                    oDev.Param4 = myRcvBuf[34];
                                    oDev.isSaveTargets = false;
                                    oTmp.FalseTarget.Add(oDev);
                                    CommonFunction.TimeBetwnNext(10, this);
                                }
                                else
                                    return false;
                            }
                        }
                        else
                        {
                            //如果某项功能被关闭，则这些都设置为0
                            oTmp.TrueTarget.Clear();
                            // A disabled loop loses its targets, and its relation, limits and UV
                            // IDs are reset to the same defaults as default mode, with UV IDs 201
                            // and 202. Its name, enable and power-on recovery keep the values read
                            // above.
                            oTmp.FalseTarget.Clear();
                            oTmp.LogicRelation = 0;
                            if (Sensor_MiniDeviceTypeList.SensorsHasMicrowaveDeviceTypeList.Contains(this.DeviceType))
                            {
                                oTmp.TemperatureLowLimit = 60;
                                oTmp.TemperatureHighLimit = 60;
                            }
                            else
                            {
                                oTmp.TemperatureLowLimit = 40;
                                oTmp.TemperatureHighLimit = 40;
                            }
                            oTmp.HumidityLowLimit = 40;
                            oTmp.HumidityHighLimit = 40;
                            oTmp.LuxLowLimit = 2000;
                            oTmp.LuxHighLimit = 2000;
                            oTmp.LogicConditionNumber = 1;
                            oTmp.myLogicUVInfo1.ID = 201;
                            oTmp.myLogicUVInfo2.ID = 202;
                        }
                        // Reports progress 10+i after each loop, continuing from the 10 reported
                        // before the logic page.
                        OnProcess(10 + i);
                    }
                }
                else
                    return false;
            }
            //安防
            OnProcess(35);
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.SensorSecurity)
            {
                // Microwave models have 3 security entries, humidity and air-quality models 2, and
                // all others 1.
                byte count = 1;
                if (Sensor_MiniDeviceTypeList.SensorsHasMicrowaveDeviceTypeList.Contains(this.DeviceType))
                {
                    count = 3;
                }
                else if (Sensor_MiniDeviceTypeList.SensorsWithHumidityDeviceTypeList.Contains(this.DeviceType) || Sensor_MiniDeviceTypeList.SensorIXBENIADeviceTypeList.Contains(this.DeviceType))
                {
                    count = 2;
                }
                // The list is cleared before the loop. A failure part way leaves only the entries
                // read so far.
                mySensorSecuritySetting.Clear();
                for (byte i = 1; i <= count; i++)
                {
                    myRcvBuf = new byte[1];
                    myRcvBuf[0] = i;
                    // Each entry is built from two exchanges, remark and settings, and is added to
                    // the list only after both succeed.
                    PanelAC.SensorInfo oDev = new PanelAC.SensorInfo(this.ProjectGuid);
                    oDev.ID = i;
                    if (HDLUDP.AddBufToSndList(ref myRcvBuf, 0x1624, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), this.DeviceIP, this, true, myRcvBuf[0]))
                    {
                        byte[] Name = new byte[20];
                        Array.Copy(myRcvBuf, 27, Name, 0, Name.Length);
                        oDev.Remark = CommonFunction.Byte2String(Name);
                        oDev.isSaveRemark = false;
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                    else
                        return false;
                    // Two payload bytes are sent, the entry number and a second byte left at 0,
                    // while only the first byte is passed as an extra argument.
                    myRcvBuf = new byte[2];
                    myRcvBuf[0] = i;
                    if (HDLUDP.AddBufToSndList(ref myRcvBuf, 0x1628, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), this.DeviceIP, this, true, myRcvBuf[0]))
                    {
                        oDev.Enable = myRcvBuf[27];
                        byte SecSubnetID = myRcvBuf[28];
                        byte SecDeviceID = myRcvBuf[29];
                        oDev.ChannelID = myRcvBuf[30];
                        // The target subnet and device come from reply offsets 28 and 29, the
                        // channel from 30 and the enable from 27.
                        oDev.SetSubnetIDAndDeviceIDManual(SecSubnetID, SecDeviceID);
                        oDev.isSaveSensorInfo = false;
                        mySensorSecuritySetting.Add(oDev);
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                    else
                        return false;
                    // Progress runs from 35 towards 45 with integer division. With count 3, the
                    // steps are 35+3 = 38, 35+6 = 41 and 35+10 = 45.
                    OnProcess(i * 10 / count + 35);
                }
            }
            // Runs for every page. Its failure makes the whole read fail, even after every section
            // above succeeded.
            if (ReadDeviceRemarkAddSetReadPages(PageIndex, false) == false)
                return false;
            OnProcess(100);
            return true;
        }
        /// <summary>
        /// Each block is sent only on an AllInfo save or when its own dirty flag is set, and a
        /// success clears that flag. The first failed send returns false at once, so blocks sent
        /// earlier stay saved and later blocks keep their flags for a retry. isDeviceInfoChanged is
        /// cleared only when every block is sent.
        /// </summary>
        public override bool SaveDeviceConfig(DeviceReadPageDefine PageIndex)
        {
            if (base.SaveDeviceConfig(PageIndex) == false)
                return false;
            OnProcess(1);
            byte[] myRcvBuf = null;
            // LED-less sensors and models in specialDeviceTypeLits1502 never send the indicator
            // block, matching the read.
            if (!Sensor_MiniDeviceTypeList.specialDeviceTypeLits1502.Contains(this.DeviceType))
            {
                if (this.isHasLEDWorkState == true)
                {
                    //保存工作状态指示灯设置
                    if (PageIndex == DeviceReadPageDefine.AllInfo || this.isSensorIndicator)
                    {
                        // The three bytes start with a fixed 2. Microwave and unlisted models send
                        // working and wave, humidity and air-quality models send the working value
                        // twice, and IR and UL models send their own indicator followed by 0.
                        myRcvBuf = new byte[] { 2, this.WorkingIndicatorEnable, this.WaveIndicatorEnable };
                        //-1为第二个参数
                        if (Sensor_MiniDeviceTypeList.SensorsWithHumidityDeviceTypeList.Contains(this.DeviceType) || Sensor_MiniDeviceTypeList.SensorIXBENIADeviceTypeList.Contains(this.DeviceType))
                        {
                            myRcvBuf = new byte[] { 2, this.WorkingIndicatorEnable, this.WorkingIndicatorEnable };
                        }
                        else if (Sensor_MiniDeviceTypeList.SensorsWithIRDeviceTypeList.Contains(this.DeviceType))
                        {
                            myRcvBuf = new byte[3] { 2, this.IRSensorIndicatorEnable, 0 };
                        }
                        else if (Sensor_MiniDeviceTypeList.SensorsWithULDeviceTypeList.Contains(this.DeviceType))
                        {
                            myRcvBuf = new byte[3] { 2, this.ULSensorIndicatorEnable, 0 };
                        }
                        if (HDLUDP.AddBufToSndList(ref myRcvBuf, 0xDB3C, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                        {
                            this.isSensorIndicator = false;
                            CommonFunction.TimeBetwnNext(20, this);
                        }
                        else
                            return false;
                    }
                }
            }

            //保存传感器使能
            OnProcess(2);
            // A 12-byte buffer mirrors the enable reply, with the value read at offset N placed at
            // index N−26. Unused positions stay 0, so a model sends zeros for the enables it does
            // not have.
            if (PageIndex == DeviceReadPageDefine.AllInfo || this.isSaveSensorEnable)
            {
                myRcvBuf = new byte[12];
                if (Sensor_MiniDeviceTypeList.SensorsHasMicrowaveDeviceTypeList.Contains(this.DeviceType))
                {
                    myRcvBuf[0] = this.TemperatureSensorEnable;
                    myRcvBuf[1] = this.LuxSensorEnable;
                    myRcvBuf[3] = this.WaveSensorEnable;
                    myRcvBuf[4] = this.DryContact1SensorEnable;
                    myRcvBuf[5] = this.DryContact2SensorEnable;
                    myRcvBuf[6] = this.UV1SensorEnable;
                    myRcvBuf[7] = this.UV2SensorEnable;
                    myRcvBuf[8] = this.LogicSensorEnable;
                }
                else if (Sensor_MiniDeviceTypeList.SensorsWithHumidityDeviceTypeList.Contains(this.DeviceType))
                {
                    myRcvBuf[0] = this.TemperatureSensorEnable;
                    myRcvBuf[1] = this.LuxSensorEnable;
                    myRcvBuf[2] = this.HumiditySensorEnable;
                    myRcvBuf[6] = this.DryContact1SensorEnable;
                    myRcvBuf[7] = this.DryContact2SensorEnable;
                    myRcvBuf[8] = this.UV1SensorEnable;
                    myRcvBuf[9] = this.UV2SensorEnable;
                    myRcvBuf[10] = this.LogicSensorEnable;
                }
                else if (Sensor_MiniDeviceTypeList.SensorIXBENIADeviceTypeList.Contains(this.DeviceType))
                {
                    myRcvBuf[1] = this.LuxSensorEnable;
                    myRcvBuf[3] = this.AirQualitySensorEnable;
                    myRcvBuf[6] = this.DryContact1SensorEnable;
                    myRcvBuf[7] = this.DryContact2SensorEnable;
                    myRcvBuf[8] = this.UV1SensorEnable;
                    myRcvBuf[9] = this.UV2SensorEnable;
                    myRcvBuf[10] = this.LogicSensorEnable;
                }
                else if (Sensor_MiniDeviceTypeList.SensorsWithIRDeviceTypeList.Contains(this.DeviceType))
                {
                    //开启了红外
                    if (Sensor_MiniDeviceTypeList.SensorsHasTemperatureDeviceTypeList.Contains(this.DeviceType))
                        myRcvBuf[0] = this.TemperatureSensorEnable;
                    myRcvBuf[1] = this.LuxSensorEnable;
                    myRcvBuf[5] = this.IRSensorEnable;
                    myRcvBuf[8] = this.UV1SensorEnable;
                    myRcvBuf[9] = this.UV2SensorEnable;
                    myRcvBuf[10] = this.LogicSensorEnable;
                }
                else if (Sensor_MiniDeviceTypeList.SensorsWithULDeviceTypeList.Contains(this.DeviceType))
                {
                    //开启了微波
                    if (Sensor_MiniDeviceTypeList.SensorsHasTemperatureDeviceTypeList.Contains(this.DeviceType))
                        myRcvBuf[0] = this.TemperatureSensorEnable;
                    myRcvBuf[1] = this.LuxSensorEnable;
                    myRcvBuf[11] = this.ULSensorEnable;
                    myRcvBuf[8] = this.UV1SensorEnable;
                    myRcvBuf[9] = this.UV2SensorEnable;
                    myRcvBuf[10] = this.LogicSensorEnable;
                }
                if (HDLUDP.AddBufToSndList(ref myRcvBuf, 0x161E, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), this.DeviceIP, this))
                {
                    this.isSaveSensorEnable = false;
                    CommonFunction.TimeBetwnNext(20, this);
                }
                else
                    return false;
            }
            //保存传感器补偿和灵敏度
            OnProcess(5);
            if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveSensorCompensationOrSensitivity)
            {
                // Compensation sits at indices 0–2, matching reply offsets 26–28, and humidity
                // compensation is sent only by humidity models.
                myRcvBuf = new byte[14];
                myRcvBuf[0] = TemperatureCompensation;
                myRcvBuf[1] = LuxCompensation;
                if (Sensor_MiniDeviceTypeList.SensorsWithHumidityDeviceTypeList.Contains(this.DeviceType))
                {
                    myRcvBuf[2] = HumidityCompensation;
                }
                // Indices 6–10 are always sent as these fixed values, whatever was read from the
                // device.
                myRcvBuf[6] = 2;
                myRcvBuf[7] = 5;
                myRcvBuf[8] = 2;
                myRcvBuf[9] = 2;
                myRcvBuf[10] = 2;
                // Indices 12–13 correspond to reply offsets 38–39. Humidity models send 1,1,
                // air-quality models 0,0, and the others their IR sensitivity and then the UL or
                // wave sensitivity.
                if (Sensor_MiniDeviceTypeList.SensorsWithHumidityDeviceTypeList.Contains(this.DeviceType))
                {
                    myRcvBuf[12] = 1;
                    myRcvBuf[13] = 1;
                }
                else if (Sensor_MiniDeviceTypeList.SensorIXBENIADeviceTypeList.Contains(this.DeviceType))
                {
                    myRcvBuf[12] = 0;
                    myRcvBuf[13] = 0;
                }
                else
                {
                    myRcvBuf[12] = IRSensitivity;
                    if (Sensor_MiniDeviceTypeList.SensorsWithULDeviceTypeList.Contains(this.DeviceType))    //如果是微波的要存储到36，等于688和689
                        myRcvBuf[13] = ULSensitivity;
                    else
                        myRcvBuf[13] = WaveSensitivity;
                }
                if (HDLUDP.AddBufToSndList(ref myRcvBuf, 0x1602, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), this.DeviceIP, this))
                {
                    isSaveSensorCompensationOrSensitivity = false;
                    CommonFunction.TimeBetwnNext(20, this);
                }
                else
                    return false;
            }
            //定值照度参数保存
            OnProcess(6);
            if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveConstantLux)
            {
                // The flag is cleared only inside this model check, so on models without constant
                // lux isSaveConstantLux stays set.
                if (Sensor_MiniDeviceTypeList.SensorsHasConstLuxDeviceTypeList.Contains(this.DeviceType))
                {
                    // Values are split big-endian, so 2000 becomes 7 and 208. Convert.ToByte
                    // throws an OverflowException for any value of 65536 or more, or for a cycle
                    // or low limit beyond a byte.
                    myRcvBuf = new byte[] { this.ConstantLuxEnable, System.Convert.ToByte(ConstantLuxValue / 256), System.Convert.ToByte(ConstantLuxValue % 256), System.Convert.ToByte(ConstantLuxKP / 256), System.Convert.ToByte(ConstantLuxKP % 256), System.Convert.ToByte(ConstantLuxKI / 256), System.Convert.ToByte(ConstantLuxKI % 256), this.ConstantLuxCycle, this.ConstantLuxLowLimit };
                    // The command is written in decimal here and, as in the read, sent with the
                    // wireless flag false.
                    if (HDLUDP.AddBufToSndList(ref myRcvBuf, 5803, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                    {
                        CommonFunction.TimeBetwnNext(20, this);
                        isSaveConstantLux = false;
                    }
                    else
                        return false;
                }
            }
            //保存模拟量
            if (PageIndex == DeviceReadPageDefine.AllInfo || this.isSaveSimulate)
            {
                // A 16-byte buffer mirrors the analog reply, with the value at offset N placed at
                // index N−26. Each model branch sets only its own enable index.
                myRcvBuf = new byte[16];
                myRcvBuf[0] = this.SimulateStatus;
                myRcvBuf[1] = this.TemperatureSimulateEnable;
                myRcvBuf[2] = this.LuxSimulateEnable;
                if (Sensor_MiniDeviceTypeList.SensorsHasMicrowaveDeviceTypeList.Contains(this.DeviceType))
                {
                    myRcvBuf[4] = this.WaveSimulateEnable;
                }
                else if (Sensor_MiniDeviceTypeList.SensorsWithHumidityDeviceTypeList.Contains(this.DeviceType))
                {
                    myRcvBuf[3] = this.HumiditySimulateEnable;
                }
                else if (Sensor_MiniDeviceTypeList.SensorIXBENIADeviceTypeList.Contains(this.DeviceType))
                {
                    myRcvBuf[4] = this.AirQualitySimulateEnable;
                }
                else if (Sensor_MiniDeviceTypeList.SensorsWithIRDeviceTypeList.Contains(this.DeviceType))
                {
                    myRcvBuf[6] = this.IRSimulateEnable;
                }
                else if (Sensor_MiniDeviceTypeList.SensorsWithULDeviceTypeList.Contains(this.DeviceType))
                {
                    myRcvBuf[14] = this.ULSimulateEnable;
                }
                // Temperature sits at 7 and lux at 8–9, big-endian. Convert.ToByte throws if a
                // value is outside 0–255, or a lux value is 65536 or more.
                myRcvBuf[7] = this.TemperatureSimulateValue;
                myRcvBuf[8] = System.Convert.ToByte(LuxSimulateValue / 256);
                myRcvBuf[9] = System.Convert.ToByte(LuxSimulateValue % 256);
                // Index 10 defaults to 20 and is replaced only on humidity models, by their
                // humidity value.
                myRcvBuf[10] = 20;
                if (Sensor_MiniDeviceTypeList.SensorsHasMicrowaveDeviceTypeList.Contains(this.DeviceType))
                    myRcvBuf[11] = System.Convert.ToByte(WaveSimulateValue);
                else if (Sensor_MiniDeviceTypeList.SensorsWithHumidityDeviceTypeList.Contains(this.DeviceType))
                {
                    myRcvBuf[10] = System.Convert.ToByte(this.HumiditySimulateValue);
                }
                else if (Sensor_MiniDeviceTypeList.SensorIXBENIADeviceTypeList.Contains(this.DeviceType))
                {
                    myRcvBuf[11] = System.Convert.ToByte(this.AirQualitySimulateValue);
                }
                else if (Sensor_MiniDeviceTypeList.SensorsWithIRDeviceTypeList.Contains(this.DeviceType))
                    myRcvBuf[13] = System.Convert.ToByte(this.IRSimulateValue);
                else if (Sensor_MiniDeviceTypeList.SensorsWithULDeviceTypeList.Contains(this.DeviceType))
                    myRcvBuf[15] = System.Convert.ToByte(this.ULSimulateValue);
                if (HDLUDP.AddBufToSndList(ref myRcvBuf, 0x1622, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), this.DeviceIP, this))
                {
                    this.isSaveSimulate = false;
                    CommonFunction.TimeBetwnNext(20, this);
                }
                else
                    return false;
            }
            //保存逻辑相关--先保存使能
            OnProcess(10);
            // The enable block is sent with one byte per entry in mySensorLogicList, in list
            // order, not MaxLogicCount bytes. An empty list sends nothing and leaves
            // isSaveLogicEnable set.
            if (PageIndex == DeviceReadPageDefine.AllInfo || this.isSaveLogicEnable)
            {
                if (this.mySensorLogicList.Count > 0)
                {
                    myRcvBuf = new byte[this.mySensorLogicList.Count];
                    for (byte i = 0; i < this.mySensorLogicList.Count; i++)
                    {
                        myRcvBuf[i] = this.mySensorLogicList[i].FunctionEnable;
                    }
                    if (HDLUDP.AddBufToSndList(ref myRcvBuf, 0x161A, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), this.DeviceIP, this))
                    {
                        this.isSaveLogicEnable = false;
                        CommonFunction.TimeBetwnNext(20, this);
                    }
                    else
                        return false;
                }
            }
            //上电延时以及16个输出的开机状态
            if (PageIndex == DeviceReadPageDefine.AllInfo || this.isSaveLogicPowerOnRecovery)
            {
                // The buffer holds one recovery byte per loop, with the power-on delay last,
                // matching the read where the delay follows the block. An empty list sends just
                // the delay.
                myRcvBuf = new byte[this.mySensorLogicList.Count + 1];
                myRcvBuf[myRcvBuf.Length - 1] = this.SensorPowerOnDelay;
                for (byte i = 0; i < this.mySensorLogicList.Count; i++)
                {
                    myRcvBuf[i] = this.mySensorLogicList[i].PowerONRecovery;
                }
                if (HDLUDP.AddBufToSndList(ref myRcvBuf, 0x1633, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), this.DeviceIP, this))
                {
                    this.isSaveLogicPowerOnRecovery = false;
                    CommonFunction.TimeBetwnNext(20, this);
                }
                else
                    return false;
            }
            //保存逻辑名称、保存逻辑相关--再保存分项
            foreach (SensorLogic item in this.mySensorLogicList)
            {
                // The name buffer is the loop number followed by 20 name bytes. It is built for
                // every loop but sent only on a full save or when isSaveName is set.
                myRcvBuf = new byte[21];
                myRcvBuf[0] = Convert.ToByte(item.LoopID);
                string tmpName = item.Name;
                if (tmpName == null)
                    tmpName = "";
                byte[] tmpNameB = CommonFunction.StringToByte(tmpName);
                // Longer names are cut to 20 bytes, and shorter ones leave the rest of the buffer
                // zero. A null name is sent as empty.
                if (tmpNameB.Length > 20)
                {
                    Array.Copy(tmpNameB, 0, myRcvBuf, 1, 20);
                }
                else
                {
                    Array.Copy(tmpNameB, 0, myRcvBuf, 1, tmpNameB.Length);
                }
                if (item.isSaveName || PageIndex == DeviceReadPageDefine.AllInfo)
                {
                    if (HDLUDP.AddBufToSndList(ref myRcvBuf, 0x1608, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), this.DeviceIP, this, true, myRcvBuf[0]))
                    {
                        item.isSaveName = false;
                        CommonFunction.TimeBetwnNext(20, this);
                    }
                    else
                        return false;
                }
                // A full save sends the config only for enabled loops, while a set
                // isSaveLogicLogicConfig sends it even for a disabled loop.
                if (item.isSaveLogicLogicConfig || (PageIndex == DeviceReadPageDefine.AllInfo && item.FunctionEnable == 1))
                {
                    myRcvBuf = new byte[30];
                    myRcvBuf[0] = Convert.ToByte(item.LoopID);
                    myRcvBuf[1] = item.LogicRelation;
                    int iTmp = 0;
                    // The bit for each sensor depends on the model. On a humidity model,
                    // temperature, lux and humidity give 0x0001|0x0002|0x0004 = 0x0007, which is
                    // sent as 0x00 then 0x07.
                    if (Sensor_MiniDeviceTypeList.SensorsHasMicrowaveDeviceTypeList.Contains(this.DeviceType))
                    {
                        //开启有波
                        if (item.TemperatureSensorEnable) iTmp |= 0x0001;
                        if (item.LuxSensorEnable) iTmp |= 0x0002;
                        if (item.WaveSensorEnable) iTmp |= 0x0008;
                        if (item.DryContact1SensorEnable(this.DeviceType)) iTmp |= 0x0010;
                        if (item.DryContact2SensorEnable(this.DeviceType)) iTmp |= 0x0020;
                        if (item.UV1SensorEnable(this.DeviceType)) iTmp |= 0x0040;
                        if (item.UV2SensorEnable(this.DeviceType)) iTmp |= 0x0080;
                        if (item.LogicConditionSensorEnable(this.DeviceType)) iTmp |= 0x0100;
                    }
                    else if (Sensor_MiniDeviceTypeList.SensorsWithHumidityDeviceTypeList.Contains(this.DeviceType))
                    {
                        //带湿度
                        if (item.TemperatureSensorEnable) iTmp |= 0x0001;
                        if (item.LuxSensorEnable) iTmp |= 0x0002;
                        if (item.HumiditySensorEnable) iTmp |= 0x0004;
                        if (item.DryContact1SensorEnable(this.DeviceType)) iTmp |= 0x0040;
                        if (item.DryContact2SensorEnable(this.DeviceType)) iTmp |= 0x0080;
                        if (item.UV1SensorEnable(this.DeviceType)) iTmp |= 0x0100;
                        if (item.UV2SensorEnable(this.DeviceType)) iTmp |= 0x0200;
                        if (item.LogicConditionSensorEnable(this.DeviceType)) iTmp |= 0x400;
                    }
                    else if (Sensor_MiniDeviceTypeList.SensorIXBENIADeviceTypeList.Contains(this.DeviceType))
                    {
                        //空气质量
                        if (item.TemperatureSensorEnable) iTmp |= 0x0001;
                        if (item.LuxSensorEnable) iTmp |= 0x0002;
                        if (item.AirSensorEnable) iTmp |= 0x0008;
                        if (item.DryContact1SensorEnable(this.DeviceType)) iTmp |= 0x0040;
                        if (item.DryContact2SensorEnable(this.DeviceType)) iTmp |= 0x0080;
                        if (item.UV1SensorEnable(this.DeviceType)) iTmp |= 0x0100;
                        if (item.UV2SensorEnable(this.DeviceType)) iTmp |= 0x0200;
                        if (item.LogicConditionSensorEnable(this.DeviceType)) iTmp |= 0x0400;
                    }
                    else
                    {
                        // The remaining models add temperature only if they are in the temperature
                        // list, IR at 0x0020 only for IR models and UL at 0x0800 only for UL
                        // models.
                        if (Sensor_MiniDeviceTypeList.SensorsHasTemperatureDeviceTypeList.Contains(this.DeviceType))
                            if (item.TemperatureSensorEnable) iTmp |= 0x0001;
                        if (item.LuxSensorEnable) iTmp |= 0x0002;
                        if (Sensor_MiniDeviceTypeList.SensorsWithIRDeviceTypeList.Contains(this.DeviceType))
                            if (item.IRSensorEnable(this.DeviceType)) iTmp |= 0x0020;
                        if (item.UV1SensorEnable(this.DeviceType)) iTmp |= 0x0100;
                        if (item.UV2SensorEnable(this.DeviceType)) iTmp |= 0x0200;
                        if (item.LogicConditionSensorEnable(this.DeviceType)) iTmp |= 0x0400;
                        if (Sensor_MiniDeviceTypeList.SensorsWithULDeviceTypeList.Contains(this.DeviceType))
                            if (item.ULSensorEnable(this.DeviceType)) iTmp |= 0x0800;
                    }
                    // The mask and both delays are split big-endian. The (byte) casts keep only
                    // the low 8 bits, so values of 65536 or more wrap without an error.
                    myRcvBuf[2] = (byte)(iTmp / 256);
                    myRcvBuf[3] = (byte)(iTmp % 256);
                    myRcvBuf[4] = (byte)(item.TureDelayTime / 256);
                    myRcvBuf[5] = (byte)(item.TureDelayTime % 256);
                    myRcvBuf[6] = (byte)(item.FalseDelayTime / 256);
                    myRcvBuf[7] = (byte)(item.FalseDelayTime % 256);
                    //温度
                    myRcvBuf[8] = item.TemperatureLowLimit;
                    myRcvBuf[9] = item.TemperatureHighLimit;
                    //照度
                    myRcvBuf[10] = (byte)(item.LuxLowLimit / 256);
                    myRcvBuf[11] = (byte)(item.LuxLowLimit % 256);
                    myRcvBuf[12] = (byte)(item.LuxHighLimit / 256);
                    myRcvBuf[13] = (byte)(item.LuxHighLimit % 256);
                    //湿度
                    if (Sensor_MiniDeviceTypeList.SensorsWithHumidityDeviceTypeList.Contains(this.DeviceType))
                    {
                        myRcvBuf[14] = item.HumidityLowLimit;
                        myRcvBuf[15] = item.HumidityHighLimit;
                    }
                    else
                    {
                        // Models without humidity always send 20 for both humidity limits.
                        // Air-quality limits are sent only by air-quality models, and the others
                        // leave indices 16–17 at 0.
                        myRcvBuf[14] = 20;
                        myRcvBuf[15] = 20;
                    }
                    if (Sensor_MiniDeviceTypeList.SensorIXBENIADeviceTypeList.Contains(this.DeviceType))
                    {
                        myRcvBuf[16] = item.AirQualityLowLimit;
                        myRcvBuf[17] = item.AirQualityHighLimit;
                    }
                    // A condition of 0xFF is sent as 0.
                    myRcvBuf[20] = item.IRSesnroCondition;
                    if (myRcvBuf[20] == 0xff)
                    {
                        myRcvBuf[20] = 0;
                    }
                    // Index 29 first takes the UL condition. Microwave models then overwrite it
                    // with the wave condition, and a 0xFF from either is sent as 0.
                    myRcvBuf[29] = item.ULSesnroCondition;
                    // Dry-contact conditions are sent only by microwave, humidity and air-quality
                    // models. The others keep index 21 at 0 and index 22 at its initial 0.
                    myRcvBuf[21] = 0;
                    if (Sensor_MiniDeviceTypeList.SensorsHasMicrowaveDeviceTypeList.Contains(this.DeviceType)
                        || Sensor_MiniDeviceTypeList.SensorsWithHumidityDeviceTypeList.Contains(this.DeviceType)
                        || Sensor_MiniDeviceTypeList.SensorIXBENIADeviceTypeList.Contains(this.DeviceType))
                    {
                        myRcvBuf[21] = item.DryContact1SesnroCondition;
                        myRcvBuf[22] = item.DryContact2SesnroCondition;                        
                    }
                    // A null UV entry leaves its ID and condition as 0.
                    if (item.myLogicUVInfo1 != null)
                    {
                        myRcvBuf[23] = item.myLogicUVInfo1.ID;
                        myRcvBuf[24] = item.myLogicUVInfo1.Condition;
                    }
                    if (item.myLogicUVInfo2 != null)
                    {
                        myRcvBuf[25] = item.myLogicUVInfo2.ID;
                        myRcvBuf[26] = item.myLogicUVInfo2.Condition;
                    }
                    myRcvBuf[27] = item.LogicConditionNumber;
                    myRcvBuf[28] = item.LogicConditionStatus;
                    //在1110中，renveto426 renveto427 renveto425 renveto424 renveto423有波目标值1的最高位bit0为有波的感应器使能
                    if (Sensor_MiniDeviceTypeList.SensorsHasMicrowaveDeviceTypeList.Contains(this.DeviceType))
                    {
                        myRcvBuf[29] = item.WaveSesnroCondition;
                    }
                    if (myRcvBuf[29] == 0xff) myRcvBuf[29] = 0;
                    if (HDLUDP.AddBufToSndList(ref myRcvBuf, 0x1610, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), this.DeviceIP, this, true, myRcvBuf[0]))
                    {
                        item.isSaveLogicLogicConfig = false;
                        CommonFunction.TimeBetwnNext(20, this);
                    }
                    else
                        return false;
                }
                //先保存成功的目标
                if (item.TrueTarget != null && item.TrueTarget.Count != 0)
                {
                    // Each target is sent as loop, target ID, type, subnet, device and four
                    // parameters. A partial save sends only targets marked isSaveTargets.
                    foreach (ControlTargets item2 in item.TrueTarget)
                    {
                        if (PageIndex == DeviceReadPageDefine.AllInfo || item2.isSaveTargets)
                        {
                            // On a full save, targets of type 0 or 0xFF are marked saved without
                            // being sent, so the device keeps whatever it held in those slots.
                            if (PageIndex == DeviceReadPageDefine.AllInfo && (item2.Type == 0 || item2.Type == 0xFF))
                            {
                                item2.isSaveTargets = false;
                                continue;
                            }
                            myRcvBuf = new byte[9];
                            myRcvBuf[0] = Convert.ToByte(item.LoopID);
                            myRcvBuf[1] = Convert.ToByte(item2.ID);
                            myRcvBuf[2] = item2.Type;
                            // Targets filled by a read hold the converted type.
                            // GetValueAfterChangeType turns it back before it is sent.
                            if (item2.isNeedChangeType)
                            {
                                myRcvBuf[2] = ControlTargets.GetValueAfterChangeType(item2.Type);
                            }
                            myRcvBuf[3] = item2.SubnetID;
                            myRcvBuf[4] = item2.DeviceID;
                            myRcvBuf[5] = item2.Param1;
                            myRcvBuf[6] = item2.Param2;
                            myRcvBuf[7] = item2.Param3;
                            myRcvBuf[8] = item2.Param4;
                            if (HDLUDP.AddBufToSndList(ref myRcvBuf, 0x1614, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), this.DeviceIP, this, true, myRcvBuf[0], myRcvBuf[1]))
                            {
                                item2.isSaveTargets = false;
                                CommonFunction.TimeBetwnNext(20, this);
                            }
                            else
                                return false;
                        }
                    }
                }
                //再保存失败的目标
                if (item.FalseTarget != null && item.FalseTarget.Count != 0)
                {
                    foreach (ControlTargets item2 in item.FalseTarget)
                    {
                        if (PageIndex == DeviceReadPageDefine.AllInfo || item2.isSaveTargets)
                        {
                            if (PageIndex == DeviceReadPageDefine.AllInfo && (item2.Type == 0 || item2.Type == 0xFF))
                            {
                                item2.isSaveTargets = false;
                                continue;
                            }
                            myRcvBuf = new byte[9];
                            // False targets use LoopID+MaxLogicCount, the same index offset as the
                            // read. Convert.ToByte throws if the sum exceeds 255.
                            myRcvBuf[0] = System.Convert.ToByte(item.LoopID + MaxLogicCount);
                            myRcvBuf[1] = Convert.ToByte(item2.ID);
                            myRcvBuf[2] = item2.Type;
                            if (item2.isNeedChangeType)
                            {
                                myRcvBuf[2] = ControlTargets.GetValueAfterChangeType(item2.Type);
                            }
                            myRcvBuf[3] = item2.SubnetID;
                            myRcvBuf[4] = item2.DeviceID;
                            myRcvBuf[5] = item2.Param1;
                            myRcvBuf[6] = item2.Param2;
                            myRcvBuf[7] = item2.Param3;
                            myRcvBuf[8] = item2.Param4;
                            if (HDLUDP.AddBufToSndList(ref myRcvBuf, 0x1614, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), this.DeviceIP, this, true, myRcvBuf[0], myRcvBuf[1]))
                            {
                                item2.isSaveTargets = false;
                                CommonFunction.TimeBetwnNext(20, this);
                            }
                            else
                                return false;
                        }
                    }
                }
            }
            //保存备注
            foreach (SensorBasic.UVRemark item in this.myUVRemark)
            {
                // A UV remark is sent as UVID, 20 remark bytes (cut or zero-padded), an auto-off
                // flag and a big-endian time.
                if (PageIndex == DeviceReadPageDefine.AllInfo || item.isSaveUVInfo)
                {
                    myRcvBuf = new byte[24];
                    myRcvBuf[0] = System.Convert.ToByte(item.UVID);
                    byte[] dev_UV_remark_unicode = CommonFunction.StringToByte(item.Remark);
                    if (dev_UV_remark_unicode.Length <= 20)
                        Array.Copy(dev_UV_remark_unicode, 0, myRcvBuf, 1, dev_UV_remark_unicode.Length);
                    else
                        Array.Copy(dev_UV_remark_unicode, 0, myRcvBuf, 1, 20);
                    // The flag is 1 only for a positive time. A time of 300 is sent as 1, 1, 44,
                    // and 0 as 0, 0, 0.
                    int tmp = System.Convert.ToInt32(item.AutoOFFTime);
                    if (tmp > 0)
                        myRcvBuf[21] = 1;
                    else
                        myRcvBuf[21] = 0;
                    myRcvBuf[22] = System.Convert.ToByte(tmp / 256);
                    myRcvBuf[23] = System.Convert.ToByte(tmp % 256);
                    if (HDLUDP.AddBufToSndList(ref myRcvBuf, 0x160C, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), this.DeviceIP, this, true, myRcvBuf[0]))
                    {
                        item.isSaveUVInfo = false;
                        CommonFunction.TimeBetwnNext(20, this);
                    }
                    else
                        return false;
                }
                // Progress is reported as 50 after every remark, whether or not that remark was
                // sent.
                OnProcess(50);
            }
            // Security entries are sent only on a full save or when the list is non-empty. Inside
            // the loop each entry still needs AllInfo or its own flag.
            if (PageIndex == DeviceReadPageDefine.AllInfo || (mySensorSecuritySetting != null && mySensorSecuritySetting.Count != 0))
            {
                foreach (PanelAC.SensorInfo item in this.mySensorSecuritySetting)
                {
                    if (PageIndex == DeviceReadPageDefine.AllInfo || item.isSaveRemark)
                    {
                        // The remark is the entry ID followed by up to 20 bytes, cut or
                        // zero-padded like the other remarks.
                        myRcvBuf = new byte[21];
                        myRcvBuf[0] = item.ID;
                        string tmp = item.Remark;
                        byte[] dev_UV_remark_unicode = CommonFunction.StringToByte(tmp);
                        if (dev_UV_remark_unicode.Length <= 20)
                            Array.Copy(dev_UV_remark_unicode, 0, myRcvBuf, 1, dev_UV_remark_unicode.Length);
                        else
                            Array.Copy(dev_UV_remark_unicode, 0, myRcvBuf, 1, 20);
                        if (HDLUDP.AddBufToSndList(ref myRcvBuf, 0x1626, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), this.DeviceIP, this, true, myRcvBuf[0]))
                        {
                            item.isSaveRemark = false;
                            CommonFunction.TimeBetwnNext(20, this);
                        }
                        else
                            return false;
                    }
                    if (PageIndex == DeviceReadPageDefine.AllInfo || item.isSaveSensorInfo)
                    {
                        myRcvBuf = new byte[9];
                        myRcvBuf[0] = item.ID;
                        myRcvBuf[1] = item.Enable;
                        // The settings buffer has 9 bytes, of which indices 5–8 stay 0. An enable
                        // above 2 is sent as 0.
                        if (myRcvBuf[1] > 2) myRcvBuf[1] = 0;
                        myRcvBuf[2] = item.SubnetID;
                        myRcvBuf[3] = item.DeviceID;
                        myRcvBuf[4] = item.ChannelID;
                        if (HDLUDP.AddBufToSndList(ref myRcvBuf, 0x162A, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), this.DeviceIP, this, true, myRcvBuf[0]))
                        {
                            item.isSaveSensorInfo = false;
                            CommonFunction.TimeBetwnNext(20, this);
                        }
                        else
                            return false;
                    }
                }
                OnProcess(80);
            }
            // Reached only when every send above succeeded, so a failed save leaves
            // isDeviceInfoChanged as it was.
            this.isDeviceInfoChanged = false;
            OnProcess(100);
            return true;
        }
    }
}
