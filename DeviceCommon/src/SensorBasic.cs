/*
 * Holds the editable settings of a sensor-type device and moves them to and from the device. The
 * settings are enable bytes, compensation, sensitivity, simulation, constant-lux and broadcast
 * values, plus collections of security entries, logic blocks and UV remarks. Each setter stores
 * its value and then raises a change notification carrying a group tag such as "SensorEnable" or
 * "SensorSimulate". The collection handlers forward item changes under prefixed names, so one
 * listener on the device hears edits made anywhere below it. ReadDeviceConfig and
 * ReadLogicUVRemark fill values from device replies and clear the matching isSave flag, while
 * SaveDeviceConfig writes the broadcast byte when its flag is set or the page is None. The nested
 * SensorLogic keeps its condition switches in one bitmask whose bit positions depend on which
 * device-type list DeviceType falls in, so several of its accessors take DeviceType as an
 * argument.
 */
using Newtonsoft.Json;
using static DeviceCommon.PanelAC;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Linq;
using myCustonForm;
using System.Windows.Forms;
using DeviceCommon.Properties;

namespace DeviceCommon
{
    /// <summary>
    /// 傳感類設備基本信息
    /// </summary>
    [Serializable]
    public class SensorBasic : IRSenderBasic
    {
        //內建傳感啟用
        private byte _IRSensorIndicatorEnable;
        /// <summary>
        /// Each indicator switch is a byte holding 0 or 1, as the property docs state. The four
        /// setters share the "SensorIndicator" notification tag.
        /// </summary>
        private byte _ULSensorIndicatorEnable;
        private byte _WorkingIndicatorEnable;
        private byte _WaveIndicatorEnable;
        //內建傳感
        private byte _TemperatureSensorEnable = 0;
        /// <summary>
        /// The built-in sensor enables start at 0, so a new object reports every built-in sensor as
        /// disabled until values are read or assigned.
        /// </summary>
        private byte _HumiditySensorEnable = 0;
        private byte _PM25SensorEnable = 0;
        private byte _CO2SensorEnable = 0;
        private byte _TVOCSensorEnable = 0;
        private byte _LuxSensorEnable = 0;
        private byte _IRSensorEnable = 0;
        private byte _ULSensorEnable = 0;
        private byte _AirQualitySensorEnable = 0;
        //外接傳感
        private byte _WindSpeedSensorEnable;
        /// <summary>
        /// The wind, rain and wave enables rely on the byte default of 0, while the fields after
        /// them state it outright, so every external sensor also starts disabled.
        /// </summary>
        private byte _RainSensorEnable;
        private byte _WaveSensorEnable;
        private byte _ButtonSensorEnable = 0;
        private byte _DryContact1SensorEnable = 0;
        private byte _DryContact2SensorEnable = 0;
        private byte _UV1SensorEnable = 0;
        private byte _UV2SensorEnable = 0;
        private byte _LogicSensorEnable = 0;
        private byte _GroupStatusEnable = 0;
        //補償
        private byte _TemperatureCompensation;
        /// <summary>
        /// The compensation bytes are exposed through properties tagged
        /// "SensorCompensationAndSensitivity", the same tag the three sensitivity properties use,
        /// so one tag covers both groups.
        /// </summary>
        private byte _LuxCompensation;
        private byte _HumidityCompensation;
        //靈敏度
        private byte _IRSensitivity;
        /// <summary>
        /// Sensitivities are stored as plain bytes. The device-dependent ceiling comes from
        /// MaxSensitivity (100 or 10), and nothing in this class clamps a stored value to it.
        /// </summary>
        private byte _ULSensitivity;
        private byte _WaveSensitivity;
        //模拟
        private byte _TemperatureSimulateEnable;
        /// <summary>
        /// Each simulated reading pairs an enable byte with a value field. All of them notify under
        /// the shared "SensorSimulate" tag.
        /// </summary>
        private byte _TemperatureSimulateValue;
        private byte _LuxSimulateEnable;
        /// <summary>
        /// The lux and wind simulation values are int rather than byte, so they can hold readings
        /// above 255.
        /// </summary>
        private int _LuxSimulateValue;
        private byte _IRSimulateEnable;
        private byte _IRSimulateValue;
        private byte _ULSimulateEnable;
        private byte _ULSimulateValue;
        private byte _HumiditySimulateEnable;
        private byte _HumiditySimulateValue;
        private byte _WaveSimulateEnable;
        private byte _WaveSimulateValue;
        private byte _AirQualitySimulateEnable;
        private byte _AirQualitySimulateValue;
        private byte _RainSimulateEnable;
        private byte _RainSimulateValue;
        private byte _WindSimulateEnable;
        private int _WindSimulateValue;
        //傳感器PIR 廣播設置
        private byte _SensorBroadcastSetting;
        //恒照度
        private byte _ConstantLuxEnable;
        /// <summary>
        /// The constant-lux target and the two controller coefficients are int, while the sampling
        /// cycle and the low limit are bytes capped at 255.
        /// </summary>
        private int _ConstantLuxValue;
        private int _ConstantLuxKP;
        private int _ConstantLuxKI;
        private byte _ConstantLuxCycle;
        private byte _ConstantLuxLowLimit;
        /// <summary>
        /// This field is declared beside the constant-lux fields, but its property notifies under
        /// "EnableAndRecovery", not "ConstantLux".
        /// </summary>
        private byte _SensorPowerOnDelay;
        //是否有傳感器PIR 廣播
        private bool _isHaveSensorBroadcast = true;
        //安防
        public ObservableCollection<SensorInfo> mySensorSecuritySetting = new ObservableCollection<SensorInfo>();
        //邏輯
        public ObservableCollection<SensorLogic> mySensorLogicList = new ObservableCollection<SensorLogic>();
        //RGB設備
        public ObservableCollection<UVRemark> myUVRemark = new ObservableCollection<UVRemark>();

        /// <summary>
        /// These are pending-save markers, one per settings group, and all start false. Their
        /// properties notify with an empty tag rather than a group name.
        /// </summary>
        private bool _isSensorIndicator = false;
        private bool _isSaveSensorEnable = false;
        private bool _isSaveSensorCompensationOrSensitivity = false;
        private bool _isSaveSimulate = false;
        private bool _isSaveConstantLux = false;

        /// <summary>
        /// 是否有傳感 廣播预约設置
        /// </summary>
        public bool isHaveSensorBroadcast { get { return _isHaveSensorBroadcast; } private set { _isHaveSensorBroadcast = value; } }

        /// <summary>
        /// Logic enable and logic power-on recovery each have their own marker, so either can be
        /// flagged for saving without the other.
        /// </summary>
        private bool _isSaveLogicEnable = false;

        private bool _isSaveLogicPowerOnRecovery = false;

        /// <summary>
        /// 表示逻辑启用設置是否要保存
        /// </summary>
        public bool isSaveLogicEnable { get { return _isSaveLogicEnable; } set { _isSaveLogicEnable = value; NotifyPropertyChanged(_isSaveLogicEnable, ""); } }

        /// <summary>
        /// 表示逻辑上电恢复設置是否要保存
        /// </summary>
        public bool isSaveLogicPowerOnRecovery { get { return _isSaveLogicPowerOnRecovery; } set { _isSaveLogicPowerOnRecovery = value; NotifyPropertyChanged(_isSaveLogicPowerOnRecovery, ""); } }

        /// <summary>
        /// 傳感器上电延时
        /// </summary>
        public byte SensorPowerOnDelay
        {
            get { return _SensorPowerOnDelay; }
            // The object itself is passed instead of the new value, so the listener receives the
            // whole SensorBasic under "EnableAndRecovery". SensorLogic.PowerONRecovery reports the
            // same way under the same tag.
            set { _SensorPowerOnDelay = value; NotifyPropertyChanged(this, "EnableAndRecovery"); }
        }

        /// <summary>
        /// 最大传感器靈敏度
        /// </summary>
        [JsonIgnore]
        public byte MaxSensitivity
        {
            // The value is recomputed from DeviceType on every read and is kept out of JSON by
            // JsonIgnore, so it always follows the current DeviceType.
            get
            {
                // Every device type outside the three lists below gets a ceiling of 100.
                byte MaxLVal = 100;
                //V2.2720.2048/V2.8000.2054/V3.4500.2048 （新增一型号）02-HJ224-10A
                //V2.2770.2048修改人体微波雷达及红外功能靈敏度错误回显为0的问题 一起修改
                //V2.8220.2054 增加一型号 01-D8216TB16B-W 02-D8216TB16B-W 
                //V3.4500.37922 增加03-2APYM-8216DWM-CZ 设置人体红外靈敏度0-10
                //V3.4500.37922 03-2APYM-8216DWM-CZ 设置人体红外靈敏度0-10
                if (Sensor_MiniDeviceTypeList.SensorSetSensitivityAS10.Contains(DeviceType) || Sensor_7In1DeviceTypeList.RENVETO7in1DeviceType328.Contains(DeviceType) || Sensor_8In1DeviceTypeList.RENVETO8in1DeviceType329.Contains(DeviceType))
                {
                    // A type found in any of the three lists is capped at 10, so on such a device
                    // a stored sensitivity of 50 is above the ceiling.
                    MaxLVal = 10;
                }
                return MaxLVal;
            }
        }

        /// <summary>
        /// 最大傳感器量
        /// </summary>
        [JsonIgnore]
        public byte MaxTargetCount
        {
            // This is derived from DeviceType on each read and is never stored or serialized.
            get
            {
                // The default is 20 targets for types outside all three lists.
                byte MaxLVal = 20;
                if (Sensor_MiniDeviceTypeList.SensorWith12LogicDeviceTypeList.Contains(DeviceType) ||
                    Sensor_7In1DeviceTypeList.RENVETO7in1DeviceTypeWith12Logic.Contains(DeviceType) ||
                    Sensor_8In1DeviceTypeList.RENVETO8in1DeviceType.Contains(DeviceType))
                {
                    // Membership in any one of the three lists halves the count to 10.
                    MaxLVal = 10;
                }
                return MaxLVal;
            }
        }

        /// <summary>
        /// 最大LOGIC數量
        /// </summary>
        [JsonIgnore]
        public byte MaxLogicCount
        {
            // The result is derived from DeviceType on each read. The branch order decides the
            // result when a type appears in more than one list.
            get
            {
                // Types in none of the lists get 24.
                byte MaxLVal = 24;
                // This branch is tested first, so a type that is also in an 8in1 list still gets
                // 12 here.
                if (Sensor_MiniDeviceTypeList.SensorWith12LogicDeviceTypeList.Contains(DeviceType) ||
                    Sensor_7In1DeviceTypeList.RENVETO7in1DeviceTypeWith12Logic.Contains(DeviceType))
                {
                    MaxLVal = 12;
                }
                else if (Sensor_8In1DeviceTypeList.RENVETO8in1DeviceType.Contains(DeviceType))
                {
                    // Within RENVETO8in1DeviceType, membership in the with12logic list lowers the
                    // count from 20 to 10. For example, an 8in1 type outside that sublist returns
                    // 20.
                    if (Sensor_8In1DeviceTypeList.RENVETO8in1DeviceTypewith12logic.Contains(DeviceType))
                        MaxLVal = 10;
                    else
                        MaxLVal = 20;
                }
                // The possible results are 24, 12, 20 or 10.
                return MaxLVal;
            }
        }

        /// <summary>
        /// 表示紅外傳感器指示燈綫的顏色。 0：關閉， 1 :開啓
        /// </summary>
        public byte IRSensorIndicatorEnable
        {
            get { return _IRSensorIndicatorEnable; }
            // The new value, not the object, is passed with the tag, unlike the SensorPowerOnDelay
            // setter.
            set { _IRSensorIndicatorEnable = value; NotifyPropertyChanged(_IRSensorIndicatorEnable, "SensorIndicator");  }
        }

        /// <summary>
        /// 表示超聲波探測指示燈綫的顏色。 0：關閉， 1 :開啓
        /// </summary>
        public byte ULSensorIndicatorEnable
        {
            get { return _ULSensorIndicatorEnable; }
            set { _ULSensorIndicatorEnable = value; NotifyPropertyChanged(_ULSensorIndicatorEnable, "SensorIndicator"); }
        }

        /// <summary>
        /// 表示工作指示燈綫的顏色。 0：關閉， 1 :開啓
        /// </summary>
        public byte WorkingIndicatorEnable
        {
            get { return _WorkingIndicatorEnable; }
            set { _WorkingIndicatorEnable = value; NotifyPropertyChanged(_WorkingIndicatorEnable, "SensorIndicator"); }
        }

        /// <summary>
        /// 表示微波探測指示燈綫的顏色。 0：關閉， 1 :開啓
        /// </summary>
        public byte WaveIndicatorEnable
        {
            get { return _WaveIndicatorEnable; }
            set { _WaveIndicatorEnable = value; NotifyPropertyChanged(_WaveIndicatorEnable, "SensorIndicator"); }
        }

        /// <summary>
        /// 表示溫度傳感器啓用狀態。 0：禁用傳感器， 1：啓用傳感器
        /// </summary>
        public byte TemperatureSensorEnable
        {
            get { return _TemperatureSensorEnable; }
            // Every built-in and external enable setter reports under "SensorEnable", so a
            // listener can react to any enable switch through that one tag.
            set { _TemperatureSensorEnable = value; NotifyPropertyChanged(_TemperatureSensorEnable, "SensorEnable"); }
        }

        /// <summary>
        /// 表示濕度傳感器啓用狀態。 0：禁用傳感器， 1：啓用傳感器
        /// </summary>
        public byte HumiditySensorEnable
        {
            get { return _HumiditySensorEnable; }
            set { _HumiditySensorEnable = value; NotifyPropertyChanged(_HumiditySensorEnable, "SensorEnable"); }
        }

        /// <summary>
        /// 表示PM2.5傳感器啓用狀態。 0：禁用傳感器， 1：啓用傳感器
        /// </summary>
        public byte PM25SensorEnable
        {
            get { return _PM25SensorEnable; }
            set { _PM25SensorEnable = value; NotifyPropertyChanged(_PM25SensorEnable, "SensorEnable"); }
        }

        /// <summary>
        /// 表示CO2傳感器啓用狀態。 0：禁用傳感器， 1：啓用傳感器
        /// </summary>
        public byte CO2SensorEnable
        {
            get { return _CO2SensorEnable; }
            set { _CO2SensorEnable = value; NotifyPropertyChanged(_CO2SensorEnable, "SensorEnable"); }
        }

        /// <summary>
        /// 表示TVOC傳感器啓用狀態。 0：禁用傳感器， 1：啓用傳感器
        /// </summary>
        public byte TVOCSensorEnable
        {
            get { return _TVOCSensorEnable; }
            set { _TVOCSensorEnable = value; NotifyPropertyChanged(_TVOCSensorEnable, "SensorEnable"); }
        }

        /// <summary>
        /// 表示Lux傳感器啓用狀態。 0：禁用傳感器， 1：啓用傳感器
        /// </summary>
        public byte LuxSensorEnable
        {
            get { return _LuxSensorEnable; }
            set { _LuxSensorEnable = value; NotifyPropertyChanged(_LuxSensorEnable, "SensorEnable"); }
        }

        /// <summary>
        /// 表示紅外傳感器啓用狀態。 0：禁用傳感器， 1：啓用傳感器
        /// </summary>
        public byte IRSensorEnable
        {
            get { return _IRSensorEnable; }
            set {
                // The field is written before the notification fires, so a handler that reads
                // IRSensorEnable during the notification already sees the new value.
                _IRSensorEnable = value;
                NotifyPropertyChanged(_IRSensorEnable, "SensorEnable");
                 
            }
        }

        /// <summary>
        /// 表示超聲波傳感器啓用狀態。 0：禁用傳感器， 1：啓用傳感器
        /// </summary>
        public byte ULSensorEnable
        {
            get { return _ULSensorEnable; }
            set {
                _ULSensorEnable = value;
                NotifyPropertyChanged(_ULSensorEnable, "SensorEnable");
                
            }
        }

        /// <summary>
        /// 表示空气质量传感器启用状态。 0：禁用传感器， 1：启用传感器
        /// </summary>
        public byte AirQualitySensorEnable
        {
            get { return _AirQualitySensorEnable; }
            set { _AirQualitySensorEnable = value; NotifyPropertyChanged(_AirQualitySensorEnable, "SensorEnable"); }
        }

        /// <summary>
        /// 表示风速传感器启用状态。 0：禁用传感器， 1：启用传感器
        /// </summary>
        public byte WindSpeedSensorEnable
        {
            get { return _WindSpeedSensorEnable; }
            set { _WindSpeedSensorEnable = value; NotifyPropertyChanged(_WindSpeedSensorEnable, "SensorEnable"); }
        }

        /// <summary>
        /// 表示雨量传感器启用状态。 0：禁用传感器， 1：启用传感器
        /// </summary>
        public byte RainSensorEnable
        {
            get { return _RainSensorEnable; }
            set { _RainSensorEnable = value; NotifyPropertyChanged(_RainSensorEnable, "SensorEnable"); }
        }

        /// <summary>
        /// 表示微波传感器启用状态。 0：禁用传感器， 1：启用传感器
        /// </summary>
        public byte WaveSensorEnable
        {
            get { return _WaveSensorEnable; }
            set { _WaveSensorEnable = value; NotifyPropertyChanged(_WaveSensorEnable, "SensorEnable"); }
        }

        /// <summary>
        /// 表示按键传感器启用状态。 0：禁用传感器， 1：启用传感器
        /// </summary>
        public byte ButtonSensorEnable
        {
            get { return _ButtonSensorEnable; }
            set { _ButtonSensorEnable = value; NotifyPropertyChanged(_ButtonSensorEnable, "SensorEnable"); }
        }

        /// <summary>
        /// 表示干接点1启用状态。 0：禁用传感器， 1：启用传感器
        /// </summary>
        public byte DryContact1SensorEnable
        {
            get { return _DryContact1SensorEnable; }
            set { _DryContact1SensorEnable = value; NotifyPropertyChanged(_DryContact1SensorEnable, "SensorEnable"); }
        }

        /// <summary>
        /// 表示干接点2启用状态。 0：禁用传感器， 1：启用传感器
        /// </summary>
        public byte DryContact2SensorEnable
        {
            get { return _DryContact2SensorEnable; }
            set { _DryContact2SensorEnable = value; NotifyPropertyChanged(_DryContact2SensorEnable, "SensorEnable"); }
        }

        /// <summary>
        /// UV中转站传感器1的启用状态。 0：禁用传感器， 1：启用传感器
        /// </summary>
        public byte UV1SensorEnable
        {
            get { return _UV1SensorEnable; }
            set { _UV1SensorEnable = value; NotifyPropertyChanged(_UV1SensorEnable, "SensorEnable"); }
        }

        /// <summary>
        /// UV中转站传感器2的启用状态。 0：禁用传感器， 1：启用传感器
        /// </summary>
        public byte UV2SensorEnable
        {
            get { return _UV2SensorEnable; }
            set { _UV2SensorEnable = value; NotifyPropertyChanged(_UV2SensorEnable, "SensorEnable"); }
        }

        /// <summary>
        /// 表示逻辑传感器启用状态。 0：禁用传感器， 1：启用传感器
        /// </summary>
        public byte LogicSensorEnable
        {
            get { return _LogicSensorEnable; }
            set { _LogicSensorEnable = value; NotifyPropertyChanged(_LogicSensorEnable, "SensorEnable"); }
        }

        /// <summary>
        /// 表示組號狀態傳感器。 0：禁用傳感器， 1：啓用傳感器
        /// </summary>
        public byte GroupStatusEnable
        {
            get { return _GroupStatusEnable; }
            set { _GroupStatusEnable = value; NotifyPropertyChanged(_GroupStatusEnable, "SensorEnable"); }
        }

        /// <summary>
        /// 表示溫度補償值。-128-127: 最小-12.8度到最大25.5度，1为0.1度
        /// </summary>
        public byte TemperatureCompensation
        {
            get { return _TemperatureCompensation; }
            // The value is stored as an unsigned byte with no range check, while the doc describes
            // a signed range. No conversion between the two happens in this setter.
            set { _TemperatureCompensation = value; NotifyPropertyChanged(_TemperatureCompensation, "SensorCompensationAndSensitivity");
            }
        }

        /// <summary>
        /// 表示光度補償値 -127-127: 最小-127到最大127
        /// </summary>
        public byte LuxCompensation
        {
            get { return _LuxCompensation; }
            set { _LuxCompensation = value; NotifyPropertyChanged(_LuxCompensation, "SensorCompensationAndSensitivity");
            }
        }

        /// <summary>
        /// 表示濕度補償值 -127-127: 最小-127到最大127
        /// </summary>
        public byte HumidityCompensation
        {
            get { return _HumidityCompensation; }
            set { _HumidityCompensation = value; NotifyPropertyChanged(_HumidityCompensation, "SensorCompensationAndSensitivity");
            }
        }

        /// <summary>
        /// 表示紅外線靈敏度。 0-255
        /// </summary>
        public byte IRSensitivity
        {
            get { return _IRSensitivity; }
            // The doc allows 0-255, but MaxSensitivity gives a lower device-specific ceiling of
            // 100 or 10. This setter accepts any byte regardless.
            set { _IRSensitivity = value; NotifyPropertyChanged(_IRSensitivity, "SensorCompensationAndSensitivity");
            }
        }

        /// <summary>
        /// 表示超聲波靈敏度。 0-255
        /// </summary>
        public byte ULSensitivity
        {
            get { return _ULSensitivity; }
            set { _ULSensitivity = value; NotifyPropertyChanged(_ULSensitivity, "SensorCompensationAndSensitivity");
            }
        }

        /// <summary>
        /// 表示微波靈敏度。 0-255
        /// </summary>
        public byte WaveSensitivity
        {
            get { return _WaveSensitivity; }
            set { _WaveSensitivity = value; NotifyPropertyChanged(_WaveSensitivity, "SensorCompensationAndSensitivity");
            }
        }

        /// <summary>
        /// 0：表示普通模拟；1：表示中控的同一的模拟，就是设备事件说的设备模拟
        /// </summary>
        public byte SimulateStatus { get; set; }

        /// <summary>
        /// 表示溫度是否模拟
        /// </summary>
        public byte TemperatureSimulateEnable
        {
            get { return _TemperatureSimulateEnable; }
            // Only the field and the "SensorSimulate" notification change here. No frame is sent
            // to the device from this setter.
            set { _TemperatureSimulateEnable = value; NotifyPropertyChanged(_TemperatureSimulateEnable, "SensorSimulate");
            }
        }

        /// <summary>
        /// 表示溫度模拟值
        /// </summary>
        public byte TemperatureSimulateValue
        {
            get { return _TemperatureSimulateValue; }
            set { _TemperatureSimulateValue = value; NotifyPropertyChanged(_TemperatureSimulateValue, "SensorSimulate");
            }
        }

        /// <summary>
        /// 表示光度是否模拟
        /// </summary>
        public byte LuxSimulateEnable
        {
            get { return _LuxSimulateEnable; }
            set { _LuxSimulateEnable = value; NotifyPropertyChanged(_LuxSimulateEnable, "SensorSimulate");
            }
        }

        /// <summary>
        /// 表示光度模拟值
        /// </summary>
        public int LuxSimulateValue
        {
            get { return _LuxSimulateValue; }
            // The int lets a simulated lux value exceed 255, unlike the byte-sized temperature and
            // humidity simulation values.
            set { _LuxSimulateValue = value; NotifyPropertyChanged(_LuxSimulateValue, "SensorSimulate");
            }
        }

        /// <summary>
        /// 表示红外是否模拟
        /// </summary>
        public byte IRSimulateEnable
        {
            get { return _IRSimulateEnable; }
            set { _IRSimulateEnable = value; NotifyPropertyChanged(_IRSimulateEnable, "SensorSimulate");
            }
        }

        /// <summary>
        /// 表示紅外模拟值
        /// </summary>
        public byte IRSimulateValue
        {
            get { return _IRSimulateValue; }
            set { _IRSimulateValue = value; NotifyPropertyChanged(_IRSimulateValue, "SensorSimulate");
            }
        }

        /// <summary>
        /// 表示超声波是否模拟
        /// </summary>
        public byte ULSimulateEnable
        {
            get { return _ULSimulateEnable; }
            set { _ULSimulateEnable = value; NotifyPropertyChanged(_ULSimulateEnable, "SensorSimulate");
            }
        }

        /// <summary>
        /// 表示超声波模拟值
        /// </summary>
        public byte ULSimulateValue
        {
            get { return _ULSimulateValue; }
            set { _ULSimulateValue = value; NotifyPropertyChanged(_ULSimulateValue, "SensorSimulate");
            }
        }

        /// <summary>
        /// 表示濕度是否模拟
        /// </summary>
        public byte HumiditySimulateEnable
        {
            get { return _HumiditySimulateEnable; }
            set { _HumiditySimulateEnable = value; NotifyPropertyChanged(_HumiditySimulateEnable, "SensorSimulate");
            }
        }

        /// <summary>
        /// 表示濕度模拟值
        /// </summary>
        public byte HumiditySimulateValue
        {
            get { return _HumiditySimulateValue; }
            set { _HumiditySimulateValue = value; NotifyPropertyChanged(_HumiditySimulateValue, "SensorSimulate");
            }
        }

        /// <summary>
        /// 表示微波是否模拟
        /// </summary>
        public byte WaveSimulateEnable
        {
            get { return _WaveSimulateEnable; }
            set { _WaveSimulateEnable = value; NotifyPropertyChanged(_WaveSimulateEnable, "SensorSimulate");
            }
        }

        /// <summary>
        /// 表示微波模拟值
        /// </summary>
        public byte WaveSimulateValue
        {
            get { return _WaveSimulateValue; }
            set { _WaveSimulateValue = value; NotifyPropertyChanged(_WaveSimulateValue, "SensorSimulate");
            }
        }

        /// <summary>
        /// 表示空气质量是否模拟
        /// </summary>
        public byte AirQualitySimulateEnable
        {
            get { return _AirQualitySimulateEnable; }
            set { _AirQualitySimulateEnable = value; NotifyPropertyChanged(_AirQualitySimulateEnable, "SensorSimulate"); }
        }

        /// <summary>
        /// 表示空气质量模拟值
        /// </summary>
        public byte AirQualitySimulateValue
        {
            get { return _AirQualitySimulateValue; }
            set { _AirQualitySimulateValue = value; NotifyPropertyChanged(_AirQualitySimulateValue, "SensorSimulate"); }
        }

        /// <summary>
        /// 表示雨量是否模拟
        /// </summary>
        public byte RainSimulateEnable
        {
            get { return _RainSimulateEnable; }
            set { _RainSimulateEnable = value; NotifyPropertyChanged(_RainSimulateEnable, "SensorSimulate"); }
        }

        /// <summary>
        /// 表示雨量模拟值
        /// </summary>
        public byte RainSimulateValue
        {
            get { return _RainSimulateValue; }
            set { _RainSimulateValue = value; NotifyPropertyChanged(_RainSimulateValue, "SensorSimulate"); }
        }

        /// <summary>
        /// 表示风速是否模拟
        /// </summary>
        public byte WindSimulateEnable
        {
            get { return _WindSimulateEnable; }
            set { _WindSimulateEnable = value; NotifyPropertyChanged(_WindSimulateEnable, "SensorSimulate"); }
        }

        /// <summary>
        /// 表示风速模拟值
        /// </summary>
        public int WindSimulateValue
        {
            get { return _WindSimulateValue; }
            // Wind simulation is the other int-sized simulated value. It notifies under
            // "SensorSimulate" like the rest.
            set { _WindSimulateValue = value; NotifyPropertyChanged(_WindSimulateValue, "SensorSimulate"); }
        }

        /// <summary>
        /// 傳感器廣播設置
        /// </summary>
        public byte SensorBroadcastSetting
        {
            get { return _SensorBroadcastSetting; }
            // The setter raises its own tag, "SensorBroadcastSetting", instead of a shared group
            // tag.
            set { 
                _SensorBroadcastSetting = value;
                // Assigning here leaves isSaveSensorBroadcastSetting untouched. SaveDeviceConfig
                // sends this byte only when that flag is set or the page is None.
                NotifyPropertyChanged(_SensorBroadcastSetting, "SensorBroadcastSetting");
            }
        }

        /// <summary>
        /// 是否要保存傳感廣播預約
        /// </summary>
        public bool isSaveSensorBroadcastSetting { get; set; } = false;

        /// <summary>
        /// 表示傳感器指示燈是否正在保存
        /// </summary>
        public bool isSensorIndicator { get { return _isSensorIndicator; } set { _isSensorIndicator = value; NotifyPropertyChanged(_isSensorIndicator, ""); } }

        /// <summary>
        /// 表示傳感器啓用設置是否要保存
        /// </summary>
        public bool isSaveSensorEnable { get { return _isSaveSensorEnable; } set { _isSaveSensorEnable = value; NotifyPropertyChanged(_isSaveSensorEnable, ""); } }

        /// <summary>
        /// 表示靈敏度補償是否要保存
        /// </summary>
        public bool isSaveSensorCompensationOrSensitivity { get { return _isSaveSensorCompensationOrSensitivity; } set { _isSaveSensorCompensationOrSensitivity = value; NotifyPropertyChanged(_isSaveSensorCompensationOrSensitivity, ""); } }

        /// <summary>
        /// 表示模拟是否要保存
        /// </summary>
        public bool isSaveSimulate { get { return _isSaveSimulate; } set { _isSaveSimulate = value; NotifyPropertyChanged(_isSaveSimulate, ""); } }

        /// <summary>
        /// 表示恆照度啟用狀態。 0：禁用傳感器， 1：启用传感器
        /// 内置照度传感器的面板
        /// </summary>
        public byte ConstantLuxEnable
        {
            get { return _ConstantLuxEnable; }
            // All six constant-lux setters share the "ConstantLux" tag, so the target, both
            // coefficients, the cycle and the low limit are reported as one group.
            set { _ConstantLuxEnable = value;  NotifyPropertyChanged(_ConstantLuxEnable, "ConstantLux");
            }
        }

        /// <summary>
        /// 表示恆照度目標亮度 目标照度
        /// </summary>
        public int ConstantLuxValue
        {
            get { return _ConstantLuxValue; }
            set { _ConstantLuxValue = value; NotifyPropertyChanged(_ConstantLuxValue, "ConstantLux");
            }
        }

        /// <summary>
        /// 表示恆照度比例系數 比例系数
        /// </summary>
        public int ConstantLuxKP
        {
            get { return _ConstantLuxKP; }
            set { _ConstantLuxKP = value; NotifyPropertyChanged(_ConstantLuxKP, "ConstantLux");
            }
        }

        /// <summary>
        /// 表示恆照度積分系数 积分系数
        /// </summary>
        public int ConstantLuxKI
        {
            get { return _ConstantLuxKI; }
            set { _ConstantLuxKI = value; NotifyPropertyChanged(_ConstantLuxKI, "ConstantLux");
            }
        }

        /// <summary>
        /// 表示恆照度采樣周期
        /// </summary>
        public byte ConstantLuxCycle
        {
            get { return _ConstantLuxCycle; }
            set { _ConstantLuxCycle = value; NotifyPropertyChanged(_ConstantLuxCycle, "ConstantLux");
            }
        }

        /// <summary>
        /// 表示恆照度低限
        /// </summary>
        public byte ConstantLuxLowLimit
        {
            get { return _ConstantLuxLowLimit; }
            set { _ConstantLuxLowLimit = value; NotifyPropertyChanged(_ConstantLuxLowLimit, "ConstantLux");
                
            }
        }

        /// <summary>
        /// 是否要保存恆照度設置
        /// </summary>
        public bool isSaveConstantLux { get { return _isSaveConstantLux; } set { _isSaveConstantLux = value; NotifyPropertyChanged(_isSaveConstantLux, ""); } }

        //RGB設備
        [Serializable]
        public class UVRemark : INotifyPropertyChanged
        {
            /// <summary>
            /// 1-4
            /// </summary>
            public byte UVID { get; set; }

            /// <summary>
            /// Remark starts as an empty string rather than null. ReadLogicUVRemark later fills it
            /// from a 20-byte field of the reply.
            /// </summary>
            private string _Remark = "";

            /// <summary>
            /// 20字符
            /// </summary>
            public string Remark { get { return _Remark; } set { _Remark = value; NotifyPropertyChanged("Config"); } }

            /// <summary>
            /// The setter raises an empty property name, which INotifyPropertyChanged listeners
            /// treat as "all properties changed". SensorBasic forwards it as "MyUVRemark_".
            /// </summary>
            private bool _isSaveUVInfo = false;

            /// <summary>
            /// 保存标识
            /// </summary>
            public bool isSaveUVInfo { get { return _isSaveUVInfo; } set { _isSaveUVInfo = value; NotifyPropertyChanged(""); } }


            /// <summary>
            /// AutoOFFEnable holds 1 for on and 0 for off. ReadLogicUVRemark reads AutoOFFTime from
            /// the reply only when this is 1.
            /// </summary>
            private byte _AutoOFFEnable;

            /// <summary>
            /// 自动关闭打开 1：打开 0： 关闭
            /// </summary>
            public byte AutoOFFEnable { get { return _AutoOFFEnable; } set { _AutoOFFEnable = value; NotifyPropertyChanged("Config"); } }

            /// <summary>
            /// AutoOFFTime is built from two reply bytes, so it could reach 65535, although the doc
            /// gives 0-360 minutes. It is forced to 0 whenever auto-off is disabled.
            /// </summary>
            private int _AutoOFFTime;
            /// <summary>
            /// 自动关闭时间设置 0-360min 时间为0表示关闭，0-6小时
            /// </summary>
            public int AutoOFFTime { get { return _AutoOFFTime; } set { _AutoOFFTime = value; NotifyPropertyChanged("Config"); } }

            /// <summary>
            /// 当前选中的状态
            /// </summary>
            public byte CurrentStatus { get; set; }

            /// <summary>
            /// SensorBasic subscribes to this event when the remark is added to myUVRemark. UVID
            /// and CurrentStatus are plain auto-properties and never raise it.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Remark, AutoOFFEnable and AutoOFFTime all pass "Config", so a listener cannot tell
            /// which of the three changed.
            /// </summary>
            protected virtual void NotifyPropertyChanged(string propertyName)
            {
                // The null check skips raising the event when nothing is subscribed, which would
                // otherwise throw NullReferenceException.
                if (PropertyChanged != null)
                {
                    // The remark itself is the sender, so the forwarding handler in SensorBasic
                    // can pass the exact UVRemark upward.
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
        }

        /// <summary>
        /// The constructor hooks the collections once so every later Add is observed. The three
        /// collections declared in this class are new and still empty when they are hooked.
        /// </summary>
        public SensorBasic()
        {
            mySensorSecuritySetting.CollectionChanged += mySensorSecuritySetting_CollectionChanged;
            mySensorLogicList.CollectionChanged += MySensorLogicList_CollectionChanged;
            myUVRemark.CollectionChanged += MyUVRemark_CollectionChanged;
            // mySensorEnableUVList gets only a whole-list handler, and its items are not hooked
            // one by one.
            mySensorEnableUVList.CollectionChanged += MySensorEnableUVList_CollectionChanged;
        }

        /// <summary>
        /// 窗帘边中转设备UV配置 没有禁用和启用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MySensorEnableUVList_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Any change to that list, whatever the action, raises a notification for the whole
            // object with an empty tag.
            NotifyPropertyChanged(this, "");
        }

        private void MyUVRemark_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Only Add attaches per-item handlers. Remove, Replace, Move and Reset skip the loop
            // and go straight to the whole-list notification below.
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)//添加删除操作
            {
                // One Add may carry several items in NewItems, and each UVRemark gets one handler.
                // Adding the same object twice attaches the handler twice.
                foreach (object item in e.NewItems)
                {
                    if (item != null && item is UVRemark)//更新的這個是設備
                    {
                        (item as UVRemark).PropertyChanged += SensorBasic_PropertyChanged1;
                    }
                }
            }
            // This is raised for every action, after any hooking, so listeners learn that the
            // collection itself changed.
            NotifyPropertyChanged(this, "");
        }

        private void SensorBasic_PropertyChanged1(object sender, PropertyChangedEventArgs e)
        {
            // The item's property name is prefixed, turning "Config" into "MyUVRemark_Config" and
            // an empty name into "MyUVRemark_". The UVRemark is passed as sender rather than this.
            NotifyPropertyChanged(sender, "MyUVRemark_"+e.PropertyName);
        }

        private void MySensorLogicList_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)//添加删除操作
            {
                foreach (object item in e.NewItems)
                {
                    // The SensorLogic event has the (object, object, string) shape, so it is wired
                    // to SensorBasic_PropertyChanged rather than a PropertyChangedEventHandler
                    // like the other two lists.
                    if (item != null && item is SensorLogic)//更新的這個是設備
                    {
                        (item as SensorLogic).PropertyChanged += SensorBasic_PropertyChanged;
                    }
                }
            }
            // As with the other lists, the whole-list notification follows every action, including
            // removals, which leave the removed item's handler attached.
            NotifyPropertyChanged(this, "");
        }

        private void SensorBasic_PropertyChanged(object obj, object propervalue, string propertyname)
        {
            // The changed value is kept and the name is prefixed, so a "LogicConfig" edit inside a
            // logic block arrives as "MySensorLogicList_LogicConfig", with that block's sender and
            // value.
            NotifyPropertyChanged(obj, propervalue,"MySensorLogicList_" + propertyname);
        }

        private void mySensorSecuritySetting_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)//添加删除操作
            {
                foreach (object item in e.NewItems)
                {
                    // Only SensorInfo items are hooked; anything else in NewItems is passed over
                    // without error.
                    if (item != null && item is SensorInfo)//更新的這個是設備
                    {
                        (item as SensorInfo).PropertyChanged += mySensorSecuritySetting_PropertyChanged;
                    }
                }
            }
            // Security entries follow the same pattern: hook on Add, then one notification with an
            // empty tag for the whole object.
            NotifyPropertyChanged(this,"");
        }

        private void mySensorSecuritySetting_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Forwards with the standard PropertyChangedEventArgs name, for example
            // "mySensorSecuritySetting_" followed by whatever the entry reported.
            NotifyPropertyChanged(sender ,"mySensorSecuritySetting_"+e.PropertyName);
        }

        /// <summary>
        /// Reads the common configuration and then, for eligible device types on the SensorBasic
        /// page, the sensor broadcast byte. The method returns false only when the common read
        /// fails.
        /// </summary>
        public override bool ReadDeviceConfig(DeviceBasic.DeviceReadPageDefine PageIndex)
        {
            // The common configuration is read first. If it fails, nothing sensor-specific is
            // attempted and false is returned.
            if (!ReadDeviceBasciCommonConfig(PageIndex)) return false;
            // Types in any of these five lists skip the broadcast read entirely and go straight to
            // returning true. SaveDeviceConfig checks the same five lists.
            if (!Sensor_MiniDeviceTypeList.SensorMASLADeviceTypeList.Contains(DeviceType)
                && !Sensor_8In1DeviceTypeList.RENVETO8in1DeviceTypewithoutBroadcast.Contains(DeviceType)
                && !Sensor_12In1DeviceTypeList.RENVETO12in1DeviceTypeOld.Contains(DeviceType)
                && !Sensor_MSPUDeviceTypeList.HDLMSPUSenserDeviceTypeList.Contains(DeviceType)
                && !Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(DeviceType)
                )
            {
                // The broadcast setting belongs to the SensorBasic page only, so reads for other
                // pages leave it alone.
                if (PageIndex == DeviceReadPageDefine.SensorBasic)
                {
                    // Once the device fails to answer message 5811, this stays false for the life
                    // of the object, and both this read and the write in SaveDeviceConfig are
                    // skipped.
                    if (isHaveSensorBroadcast)
                    {
                        // pk starts as null and is passed by ref. After a successful call it holds
                        // the reply, which is why byte 26 can be read below.
                        byte[] pk = null;
                        if (HDLUDP.AddBufToSndList(ref pk, 5811, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                        {
                            // The broadcast setting is taken from byte 26 of the reply.
                            SensorBroadcastSetting = pk[26];
                            // The flag is cleared after the assignment so the value just read is
                            // not left marked for writing back.
                            isSaveSensorBroadcastSetting = false;
                            // This waits 10 via CommonFunction.TimeBetwnNext before the next
                            // exchange. The save path waits 20.
                            CommonFunction.TimeBetwnNext(10, this);
                        }
                        else
                        {
                            // A failed broadcast read is not reported as an error, since the
                            // method still returns true. Instead, the device is treated as having
                            // no broadcast setting from then on.
                            isHaveSensorBroadcast = false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Runs the base save first, then writes the broadcast byte when it is flagged or the page
        /// is None. Returns false only if the base save fails.
        /// </summary>
        public override bool SaveDeviceConfig(DeviceBasic.DeviceReadPageDefine PageIndex)
        {
            // The base save must succeed before anything sensor-specific is written. On failure
            // the method returns false without calling OnProcess.
            if (!base.SaveDeviceConfig(PageIndex)) return false;
            // These are the same five excluded type lists as ReadDeviceConfig, so a type that
            // never reads the broadcast setting never writes it either.
            if (!Sensor_MiniDeviceTypeList.SensorMASLADeviceTypeList.Contains(DeviceType)
                && !Sensor_8In1DeviceTypeList.RENVETO8in1DeviceTypewithoutBroadcast.Contains(DeviceType)
                && !Sensor_12In1DeviceTypeList.RENVETO12in1DeviceTypeOld.Contains(DeviceType)
                && !Sensor_MSPUDeviceTypeList.HDLMSPUSenserDeviceTypeList.Contains(DeviceType)
                && !Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(DeviceType)
                )
            {
                if (isHaveSensorBroadcast)
                {
                    // DeviceReadPageDefine.None forces the write regardless of the flag. For any
                    // other page it is sent only when isSaveSensorBroadcastSetting is true, so
                    // page SensorBasic with the flag false sends nothing.
                    if (PageIndex == DeviceReadPageDefine.None || isSaveSensorBroadcastSetting)
                    {
                        // The payload is the single setting byte, passed by ref in the same way as
                        // the read path.
                        byte[] pk = new byte[] { SensorBroadcastSetting };
                        if (HDLUDP.AddBufToSndList(ref pk, 5813, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                        {
                            // The flag is cleared only when message 5813 succeeds, so a failed
                            // write stays pending for the next save even though the method returns
                            // true.
                            isSaveSensorBroadcastSetting = false;
                            CommonFunction.TimeBetwnNext(20, this);
                        }
                    }
                }
            }
            // OnProcess(1) runs on every path that gets past the base save, whether or not the
            // broadcast byte was sent.
            OnProcess(1);
            return true;
        }

        /// <summary>
        /// Requests one UV entry by index and copies its remark and auto-off settings into
        /// myUVRemark. Returns false only when the device does not answer.
        /// </summary>
        public bool ReadLogicUVRemark(byte ID)
        {
            // Message 5642 is the default request. Instances of Sensor_12In1 or Sensor_8In1 use
            // 5708 instead, chosen by runtime type rather than by DeviceType.
            int Msg = 5642;
            if (this is Sensor_12In1 || this is Sensor_8In1)
            {
                Msg = 5708;
            }
            // The request is a single byte holding the UV index. pk[0] is also passed as the
            // trailing argument, evaluated before the ref call replaces pk.
            byte[] pk = new byte[1] { ID };
            // On success, pk is the reply, and it must hold at least 50 bytes because indexes up
            // to 49 are read below.
            if (HDLUDP.AddBufToSndList(ref pk, Msg, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this, true, pk[0]))
            {
                UVRemark tempremark=null;
                // Looks for an existing entry with this UVID. If several share the same UVID,
                // FirstOrDefault makes the first one the entry that gets updated.
                if (myUVRemark.Where(p => p.UVID == ID).Count() > 0)
                {
                    tempremark = myUVRemark.Where(p => p.UVID == ID).FirstOrDefault();
                }
                else
                {
                    // A missing entry is created here. Adding it triggers
                    // MyUVRemark_CollectionChanged, which hooks its PropertyChanged before the
                    // fields below are set, so those assignments are forwarded too.
                    tempremark = new UVRemark();
                    tempremark.UVID = ID;
                    myUVRemark.Add(tempremark);
                }
                byte[] temprema = new byte[20];
                // The remark text occupies reply bytes 27 through 46, a fixed 20-byte field
                // matching the 20-character note on Remark.
                for (int i = 0; i < 20; i++)
                {
                    temprema[i] = pk[27 + i];
                }
                // CommonFunction.Byte2String turns the 20 raw bytes into the remark string.
                tempremark.Remark = CommonFunction.Byte2String(temprema);
                // Byte 47 is the auto-off switch, and it decides whether the next two bytes are
                // used.
                tempremark.AutoOFFEnable = pk[47];
                // With auto-off on, bytes 48 and 49 form a high-then-low value: 0x01 and 0x2C give
                // 1*256+44 = 300. Any switch value other than 1 yields 0.
                if(tempremark.AutoOFFEnable==1)
                tempremark.AutoOFFTime = pk[48] * 256 + pk[49];
                else
                    tempremark.AutoOFFTime =0;
                // The save marker is cleared last, after the setters above have run, so the entry
                // ends up marked as matching the device.
                tempremark.isSaveUVInfo = false;
                // The same pause of 10 as ReadDeviceConfig follows each successful exchange.
                CommonFunction.TimeBetwnNext(10, this);
            }
            else return false;
            return true;
        }
        //特殊传感器的逻辑
        [Serializable]
        public class SensorLogic : FunctionBasic
        {
            /// <summary>
            /// [JsonProperty] on this private field makes Newtonsoft.Json include it. The fixed
            /// value "SensorLogic" travels with each serialized logic block and is exposed
            /// read-only through SensorLogicJsonMask.
            /// </summary>
            [JsonProperty]
            private string _SensorLogicJsonMask = "SensorLogic";
            /// <summary>
            /// Set through PowerONRecovery, which reports under "EnableAndRecovery" rather than
            /// "LogicConfig".
            /// </summary>
            private byte _PowerONRecovery;
            private byte _LogicRelation;
            /// <summary>
            /// This is a bitmask in which each condition switch is one bit. Which bit belongs to
            /// which switch depends on the device-type family, as the accessors below show.
            /// </summary>
            private int _LogicConditionEnable;



            /// <summary>
            /// Excluded from JSON, so after deserialization it holds the default false until set
            /// again.
            /// </summary>
            [JsonIgnore]
            public bool LogicTrueOrFalse { get; set; }//年终新增Logic条件的理论值放到Logic上面 显示使用 与设备上就压不一样了

            /// <summary>
            /// Uses the same bit layout as LogicConditionEnable but holds per-condition true/false
            /// results. The TrueOrFalse accessors only read it, and it is not serialized.
            /// </summary>
            [JsonIgnore]
            public int LogicConditionTrueOrFalse { get; set; }



            /// <summary>
            /// Separate delays apply to the true and false outcomes. Both are int, so they are not
            /// limited to one byte.
            /// </summary>
            private int _TureDelayTime;
            private int _FalseDelayTime;
            /// <summary>
            /// The temperature and humidity limits are bytes, while the lux limits below are int,
            /// so lux bounds can exceed 255.
            /// </summary>
            private byte _TemperatureLowLimit;
            private byte _TemperatureHighLimit;
            private int _LuxLowLimit;
            private int _LuxHighLimit;
            private byte _HumidityLowLimit;
            private byte _HumidityHighLimit;


            /// <summary>
            /// The air-quality bounds are byte-sized like the temperature and humidity bounds.
            /// </summary>
            private byte _AirQualityLowLimit;
            private byte _AirQualityHighLimit;
            /// <summary>
            /// 0--No Action; 1--Turn on; 2--Turn off
            /// </summary>
            private byte _IRSesnroCondition;
            /// <summary>
            /// HumanSensorHoldTime is int, and it notifies under "LogicConfig" like the condition
            /// bytes around it.
            /// </summary>
            private int _HumanSensorHoldTime;
            /// <summary>
            /// 0--No Action; 1--Turn on; 2--Turn off
            /// </summary>
            private byte _ULSesnroCondition;
            /// <summary>
            /// 0--No Action; 1--Turn on; 2--Turn off
            /// </summary>
            private byte _WaveSesnroCondition;
            /// <summary>
            /// 0--No Action; 1--Turn on; 2--Turn off
            /// </summary>
            private byte _ButtonSesnroCondition;
            /// <summary>
            /// 0--No Action; 1--Turn on; 2--Turn off
            /// </summary>
            private byte _DryContact1SesnroCondition;
            /// <summary>
            /// 0--No Action; 1--Turn on; 2--Turn off
            /// </summary>
            private byte _DryContact2SesnroCondition;        
            /// <summary>
            /// The logic-condition and group fields feed the conditions switched by
            /// LogicConditionSensorEnable and GroupStatusSensorEnable.
            /// </summary>
            private byte _LogicConditionNumber;
            private byte _GroupnNumber;
            private byte _GroupnStatus;
            private int _GroupHoldTime;
            private byte _LogicConditionStatus;

            /// <summary>
            /// 1- UV1 Set
            /// 0- UV0 Set
            /// </summary>
            [Serializable]
            public class LogicUVInfo : UniversalFunction//创建这个数据 是为了索引OC--》datagridview 索引
            {
                /// <summary>
                /// The private marker "LogicUVInfo" is serialized through [JsonProperty] and
                /// exposed read-only through LogicUVInfoJsonMask.
                /// </summary>
                [JsonProperty]
                private string _LogicUVInfoJsonMask = "LogicUVInfo";

                public string LogicUVInfoJsonMask
                {
                    get { return _LogicUVInfoJsonMask; }
                }
                private byte _ID;

                /// <summary>
                /// ID chooses which UV the entry addresses, and TestChannel sends it as opdata[0].
                /// It notifies with the object itself under "LogicUVInfo".
                /// </summary>
                public byte ID { get { return _ID; } set { _ID = value; NotifyPropertyChanged(this, "LogicUVInfo"); } }

                private byte _Condition;

                /// <summary>
                /// 0-Off 1-on 2-auto
                /// </summary>
                public byte Condition { get { return _Condition; } set { _Condition = value; NotifyPropertyChanged(this, "LogicUVInfo"); } }

                /// <summary>
                /// Toggles a grid cell between ON and OFF and sends the matching command for this
                /// entry's ID to the device given as temp.
                /// </summary>
                public override void TestChannel(DeviceCommon.DeviceBasic temp, DataGridViewCell cell)
                {

                    // Byte 0 carries the UV ID and byte 1 carries the state.
                    byte[] opdata = new byte[2];
                    // A null Tag counts as off, so the first click turns the channel on. A
                    // non-null Tag must be convertible to a byte, or Convert.ToByte throws.
                    if (cell.Tag == null || (cell.Tag != null && Convert.ToByte(cell.Tag) == 0))//ON
                    {
                        // On is sent as 0xFF in byte 1.
                        opdata[1] = 0XFF;
                        // Tag records the new state so the next click sends the opposite one.
                        cell.Tag = (byte)1;
                        cell.Value = Resources.ON;
                    }
                    else
                    {
                        // Off is sent as 0x00 in byte 1.
                        opdata[1] = 0X00;
                        cell.Tag = (byte)0;
                        cell.Value = Resources.OFF;
                    }
                    opdata[0] = ID;
                    // Sends message 0xE01C to the device's subnet and ID. The loop runs the same
                    // call twice, for i = 1 and 2, passing opdata by ref each time.
                    for (int i = 1; i <= 2; i++) HDLUDP.AddBufToSndList(ref opdata, 0xE01C, temp.SubnetID, temp.DeviceID, false, false, false, temp.DeviceIP, temp);

                }

                public LogicUVInfo() : base() { }
            }

            /// <summary>
            /// Uses bit 0 (0x01) for every device type. For example, a mask of 0x05 has bit 0 set,
            /// so this reads true.
            /// </summary>
            [JsonIgnore]
            public bool TemperatureSensorEnable
            {
                get
                {
                    if ((LogicConditionEnable & 0x00000001) == 1)
                    {
                        return true;
                    }
                    else return false;
                }
                // The value goes through the LogicConditionEnable property, so each toggle raises
                // "LogicConfig" with the whole new mask. Bit index 0 pairs with mask 0x01 in the
                // getter.
                set
                {
                    if (value)
                        LogicConditionEnable = CommonFunction.SetBit(LogicConditionEnable, 0);
                    else
                        LogicConditionEnable = CommonFunction.ClearBit(LogicConditionEnable, 0);
                }
            }

            /// <summary>
            /// A read-only view of bit 0 of LogicConditionTrueOrFalse.
            /// </summary>
            [JsonIgnore]
            public bool TemperatureSensorTrueOrFalse
            {
                get
                {
                    if ((LogicConditionTrueOrFalse & 0x00000001) == 1)
                    {
                        return true;
                    }
                    else return false;
                }
            }

            /// <summary>
            /// Uses bit 1 (0x02) for every device type. For example, a mask of 0x02 reads true and
            /// 0x05 reads false.
            /// </summary>
            [JsonIgnore]
            public bool LuxSensorEnable
            {
                get
                {
                    if ((LogicConditionEnable & 0x00000002) == 2)
                    {
                        return true;
                    }
                    else return false;
                }
                set
                {
                    if (value)
                        LogicConditionEnable = CommonFunction.SetBit(LogicConditionEnable, 1);
                    else
                        LogicConditionEnable = CommonFunction.ClearBit(LogicConditionEnable, 1);
                }
            }

            /// <summary>
            /// A read-only view of bit 1 of the result mask.
            /// </summary>
            [JsonIgnore]
            public bool LuxSensorTrueOrFalse
            {
                get
                {
                    if ((LogicConditionTrueOrFalse & 0x00000002) == 2)
                    {
                        return true;
                    }
                    else return false;
                }
            }

            /// <summary>
            /// Shares bit 3 (0x08) with AirSensorEnable, so setting either one changes what the
            /// other reads.
            /// </summary>
            [JsonIgnore]
            public bool WaveSensorEnable
            {
                get
                {
                    if ((LogicConditionEnable & 0x00000008) == 8)
                    {
                        return true;
                    }
                    else return false;
                }
                set
                {
                    if (value)
                        LogicConditionEnable = CommonFunction.SetBit(LogicConditionEnable, 3);
                    else
                        LogicConditionEnable = CommonFunction.ClearBit(LogicConditionEnable, 3);
                }
            }

            /// <summary>
            /// Uses bit 2 (0x04). For types in RENVETO12in1DeviceType or RENVETO8in1DeviceType,
            /// IRSensorEnable reads the same bit.
            /// </summary>
            [JsonIgnore]
            public bool HumiditySensorEnable
            {
                get
                {
                    if ((LogicConditionEnable & 0x00000004) == 4)
                    {
                        return true;
                    }
                    else return false;
                }
                set
                {
                    if (value)
                        LogicConditionEnable = CommonFunction.SetBit(LogicConditionEnable, 2);
                    else
                        LogicConditionEnable = CommonFunction.ClearBit(LogicConditionEnable, 2);
                }
            }

            /// <summary>
            /// Uses bit 3 (0x08), the same bit as WaveSensorEnable and, for RENVETO8in1DeviceType,
            /// DryContact1SensorEnable.
            /// </summary>
            [JsonIgnore]
            public bool AirSensorEnable
            {
                get
                {
                    if ((LogicConditionEnable & 0x00000008) == 8)
                    {
                        return true;
                    }
                    else return false;
                }
                set
                {
                    if (value)
                        LogicConditionEnable = CommonFunction.SetBit(LogicConditionEnable, 3);
                    else
                        LogicConditionEnable = CommonFunction.ClearBit(LogicConditionEnable, 3);
                }
            }

            /// <summary>
            /// The bit depends on DeviceType: bit 2 (0x04) for types in either list, bit 5 (0x20)
            /// otherwise. A mask of 0x20 reads true for a type in neither list but false for one in
            /// RENVETO12in1DeviceType.
            /// </summary>
            public bool IRSensorEnable(int DeviceType)
            {
                if (Sensor_12In1DeviceTypeList.RENVETO12in1DeviceType.Contains(DeviceType) || Sensor_8In1DeviceTypeList.RENVETO8in1DeviceType.Contains(DeviceType))
                {
                    if ((LogicConditionEnable & 0x00000004) == 4)
                    {
                        return true;
                    }
                    else return false;
                }
                else
                {
                    if ((LogicConditionEnable & 0x00000020) == 32)
                    {
                        return true;
                    }
                    else return false;
                }
            }

            /// <summary>
            /// Writes the same bit the getter reads for that DeviceType, so callers must pass the
            /// same DeviceType to both methods.
            /// </summary>
            public void SetIRSensorEnable(int DeviceType, bool value)
            {
                if (Sensor_12In1DeviceTypeList.RENVETO12in1DeviceType.Contains(DeviceType) || Sensor_8In1DeviceTypeList.RENVETO8in1DeviceType.Contains(DeviceType))
                {
                    if (value)
                        LogicConditionEnable = CommonFunction.SetBit(LogicConditionEnable, 2);
                    else
                        LogicConditionEnable = CommonFunction.ClearBit(LogicConditionEnable, 2);
                }
                else
                {
                    if (value)
                        LogicConditionEnable = CommonFunction.SetBit(LogicConditionEnable, 5);
                    else
                        LogicConditionEnable = CommonFunction.ClearBit(LogicConditionEnable, 5);
                }
            }

            /// <summary>
            /// Reads the result mask with the same per-type bit choice as IRSensorEnable.
            /// </summary>
            public bool IRSensorTrueOrFalse(int DeviceType)
            {
                if (Sensor_12In1DeviceTypeList.RENVETO12in1DeviceType.Contains(DeviceType) || Sensor_8In1DeviceTypeList.RENVETO8in1DeviceType.Contains(DeviceType))
                {
                    if ((LogicConditionTrueOrFalse & 0x00000004) == 4)
                    {
                        return true;
                    }
                    else return false;
                }
                else
                {
                    if ((LogicConditionTrueOrFalse & 0x00000020) == 32)
                    {
                        return true;
                    }
                    else return false;
                }
            }

            /// <summary>
            /// Types in RENVETO12in1DeviceType use bit 3 (0x08), and every other type uses bit 11.
            /// </summary>
            public bool ULSensorEnable(int DeviceType)
            {
                if (Sensor_12In1DeviceTypeList.RENVETO12in1DeviceType.Contains(DeviceType))
                {
                    if ((LogicConditionEnable & 0x00000008) == 8)
                    {
                        return true;
                    }
                    else return false;
                }
                else
                {
                    // 0x000000800 equals 0x800, which is bit 11.
                    if ((LogicConditionEnable & 0x000000800) == 0x00000800)
                    {
                        return true;
                    }
                    else return false;
                }
            }

            /// <summary>
            /// Bit 3 for RENVETO12in1DeviceType, bit 11 otherwise, matching ULSensorEnable.
            /// </summary>
            public void SetULSensorEnable(int DeviceType, bool value)
            {
                if (Sensor_12In1DeviceTypeList.RENVETO12in1DeviceType.Contains(DeviceType))
                {
                    if (value)
                        LogicConditionEnable = CommonFunction.SetBit(LogicConditionEnable, 3);
                    else
                        LogicConditionEnable = CommonFunction.ClearBit(LogicConditionEnable, 3);
                }
                else
                {
                    if (value)
                        LogicConditionEnable = CommonFunction.SetBit(LogicConditionEnable, 11);
                    else
                        LogicConditionEnable = CommonFunction.ClearBit(LogicConditionEnable, 11);
                }
            }

            /// <summary>
            /// Fixed at bit 6 (0x40) whatever the type. That bit also serves DryContact1 for the
            /// humidity, MASLA and 7in1 lists and UV1 for the first family.
            /// </summary>
            [JsonIgnore]
            public bool ButtonSensorEnable
            {
                get
                {
                    if ((LogicConditionEnable & 0x00000040) == 0x00000040)
                    {
                        return true;
                    }
                    else return false;
                }
                set
                {
                    if (value) LogicConditionEnable = CommonFunction.SetBit(LogicConditionEnable, 6);
                    else LogicConditionEnable = CommonFunction.ClearBit(LogicConditionEnable, 6);
                }
            }

            /// <summary>
            /// The lists are tested in order, so a type in both the first group and
            /// RENVETO8in1DeviceType uses bit 4. Types in none of the lists always read false.
            /// </summary>
            public bool DryContact1SensorEnable(int DeviceType)
            {
                if (Sensor_MiniDeviceTypeList.SensorsHasMicrowaveDeviceTypeList.Contains(DeviceType) || Sensor_12In1DeviceTypeList.RENVETO12in1DeviceType.Contains(DeviceType) || Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(DeviceType))
                {
                    if ((LogicConditionEnable & 0x10) == 16)
                    {
                        return true;
                    }
                    else return false;
                }
                else if (Sensor_8In1DeviceTypeList.RENVETO8in1DeviceType.Contains(DeviceType))
                {
                    if ((LogicConditionEnable & 0x8) == 8)
                    {
                        return true;
                    }
                    else return false;
                }
                else if (Sensor_MiniDeviceTypeList.SensorsWithHumidityDeviceTypeList.Contains(DeviceType) || Sensor_MiniDeviceTypeList.SensorMASLADeviceTypeList.Contains(DeviceType) || Sensor_7In1DeviceTypeList.RENVETO7in1DeviceType.Contains(DeviceType))
                {
                    if ((LogicConditionEnable & 0x40) == 64)
                    {
                        return true;
                    }
                    else return false;
                }
                else return false;
            }

            /// <summary>
            /// Bit 4, 3 or 6 by family. For types in none of the lists, the setter changes nothing,
            /// matching the getter's false.
            /// </summary>
            public void SetDryContact1SensorEnable(int DeviceType, bool value)
            {
                if (Sensor_MiniDeviceTypeList.SensorsHasMicrowaveDeviceTypeList.Contains(DeviceType) || Sensor_12In1DeviceTypeList.RENVETO12in1DeviceType.Contains(DeviceType) || Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(DeviceType))
                {
                    if (value)
                        LogicConditionEnable = CommonFunction.SetBit(LogicConditionEnable, 4);
                    else
                        LogicConditionEnable = CommonFunction.ClearBit(LogicConditionEnable, 4);
                }
                else if (Sensor_8In1DeviceTypeList.RENVETO8in1DeviceType.Contains(DeviceType))
                {
                    if (value)
                        LogicConditionEnable = CommonFunction.SetBit(LogicConditionEnable, 3);
                    else
                        LogicConditionEnable = CommonFunction.ClearBit(LogicConditionEnable, 3);
                }
                else if (Sensor_MiniDeviceTypeList.SensorsWithHumidityDeviceTypeList.Contains(DeviceType) || Sensor_MiniDeviceTypeList.SensorMASLADeviceTypeList.Contains(DeviceType) || Sensor_7In1DeviceTypeList.RENVETO7in1DeviceType.Contains(DeviceType))
                {
                    if (value)
                        LogicConditionEnable = CommonFunction.SetBit(LogicConditionEnable, 6);
                    else
                        LogicConditionEnable = CommonFunction.ClearBit(LogicConditionEnable, 6);
                }
            }

            /// <summary>
            /// Reads the result mask with the same three-way bit choice as DryContact1SensorEnable.
            /// </summary>
            public bool DryContact1SensorTrueOrFalse(int DeviceType)
            {
                if (Sensor_MiniDeviceTypeList.SensorsHasMicrowaveDeviceTypeList.Contains(DeviceType) || Sensor_12In1DeviceTypeList.RENVETO12in1DeviceType.Contains(DeviceType) || Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(DeviceType))
                {
                    if ((LogicConditionTrueOrFalse & 0x10) == 16)
                    {
                        return true;
                    }
                    else return false;
                }
                else if (Sensor_8In1DeviceTypeList.RENVETO8in1DeviceType.Contains(DeviceType))
                {
                    if ((LogicConditionTrueOrFalse & 0x8) == 8)
                    {
                        return true;
                    }
                    else return false;
                }
                else if (Sensor_MiniDeviceTypeList.SensorsWithHumidityDeviceTypeList.Contains(DeviceType) || Sensor_MiniDeviceTypeList.SensorMASLADeviceTypeList.Contains(DeviceType) || Sensor_7In1DeviceTypeList.RENVETO7in1DeviceType.Contains(DeviceType))
                {
                    if ((LogicConditionTrueOrFalse & 0x40) == 64)
                    {
                        return true;
                    }
                    else return false;
                }
                else return false;
            }

            /// <summary>
            /// Bit 5 (0x20) for the first family, bit 4 (0x10) for RENVETO8in1DeviceType, bit 7
            /// (0x80) for the third, and false for unlisted types.
            /// </summary>
            public bool DryContact2SensorEnable(int DeviceType)
            {
                if (Sensor_MiniDeviceTypeList.SensorsHasMicrowaveDeviceTypeList.Contains(DeviceType) || Sensor_12In1DeviceTypeList.RENVETO12in1DeviceType.Contains(DeviceType) || Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(DeviceType))
                {
                    if ((LogicConditionEnable & 0x00000020) == 32)
                    {
                        return true;
                    }
                    else return false;
                }
                else if (Sensor_8In1DeviceTypeList.RENVETO8in1DeviceType.Contains(DeviceType))
                {
                    if ((LogicConditionEnable & 0x10) == 16)
                    {
                        return true;
                    }
                    else return false;
                }
                else if (Sensor_MiniDeviceTypeList.SensorsWithHumidityDeviceTypeList.Contains(DeviceType) || Sensor_MiniDeviceTypeList.SensorMASLADeviceTypeList.Contains(DeviceType) || Sensor_7In1DeviceTypeList.RENVETO7in1DeviceType.Contains(DeviceType))
                {
                    if ((LogicConditionEnable & 0x00000080) == 0x00000080)
                    {
                        return true;
                    }
                    else return false;
                }
                else return false;
            }

            /// <summary>
            /// A no-op for types in none of the three groups.
            /// </summary>
            public void SetDryContact2SensorEnable(int DeviceType, bool value)
            {
                if (Sensor_MiniDeviceTypeList.SensorsHasMicrowaveDeviceTypeList.Contains(DeviceType) || Sensor_12In1DeviceTypeList.RENVETO12in1DeviceType.Contains(DeviceType) || Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(DeviceType))
                {
                    if (value)
                        LogicConditionEnable = CommonFunction.SetBit(LogicConditionEnable, 5);
                    else
                        LogicConditionEnable = CommonFunction.ClearBit(LogicConditionEnable, 5);
                }
                else if (Sensor_8In1DeviceTypeList.RENVETO8in1DeviceType.Contains(DeviceType))
                {
                    if (value)
                        LogicConditionEnable = CommonFunction.SetBit(LogicConditionEnable, 4);
                    else
                        LogicConditionEnable = CommonFunction.ClearBit(LogicConditionEnable, 4);
                }
                else if (Sensor_MiniDeviceTypeList.SensorsWithHumidityDeviceTypeList.Contains(DeviceType) || Sensor_MiniDeviceTypeList.SensorMASLADeviceTypeList.Contains(DeviceType) || Sensor_7In1DeviceTypeList.RENVETO7in1DeviceType.Contains(DeviceType))
                {
                    if (value)
                        LogicConditionEnable = CommonFunction.SetBit(LogicConditionEnable, 7);
                    else
                        LogicConditionEnable = CommonFunction.ClearBit(LogicConditionEnable, 7);
                }
            }
            /// <summary>
            /// Mirrors DryContact2SensorEnable, but on the result mask.
            /// </summary>
            public bool DryContact2SensorTrueOrFalse(int DeviceType)
            {
                if (Sensor_MiniDeviceTypeList.SensorsHasMicrowaveDeviceTypeList.Contains(DeviceType) || Sensor_12In1DeviceTypeList.RENVETO12in1DeviceType.Contains(DeviceType) || Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(DeviceType))
                {
                    if ((LogicConditionTrueOrFalse & 0x00000020) == 32)
                    {
                        return true;
                    }
                    else return false;
                }
                else if (Sensor_8In1DeviceTypeList.RENVETO8in1DeviceType.Contains(DeviceType))
                {
                    if ((LogicConditionTrueOrFalse & 0x10) == 16)
                    {
                        return true;
                    }
                    else return false;
                }
                else if (Sensor_MiniDeviceTypeList.SensorsWithHumidityDeviceTypeList.Contains(DeviceType) || Sensor_MiniDeviceTypeList.SensorMASLADeviceTypeList.Contains(DeviceType) || Sensor_7In1DeviceTypeList.RENVETO7in1DeviceType.Contains(DeviceType))
                {
                    if ((LogicConditionTrueOrFalse & 0x00000080) == 0x00000080)
                    {
                        return true;
                    }
                    else return false;
                }
                else return false;
            }

            /// <summary>
            /// Unlike the dry contacts, unmatched types fall to the last branch, bit 8 (0x100),
            /// instead of returning false.
            /// </summary>
            public bool UV1SensorEnable(int DeviceType)
            {
                if (Sensor_MiniDeviceTypeList.SensorsHasMicrowaveDeviceTypeList.Contains(DeviceType) || Sensor_12In1DeviceTypeList.RENVETO12in1DeviceType.Contains(DeviceType) || Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(DeviceType))
                {
                    if ((LogicConditionEnable & 0x040) == 64)
                    {
                        return true;
                    }
                    else return false;
                }
                else if (Sensor_8In1DeviceTypeList.RENVETO8in1DeviceType.Contains(DeviceType))
                {
                    if ((LogicConditionEnable & 0x020) == 32)
                    {
                        return true;
                    }
                    else return false;
                }
                else
                {
                    if ((LogicConditionEnable & 0x100) == 256)
                    {
                        return true;
                    }
                    else return false;
                }
            }

            /// <summary>
            /// Bit 6, 5 or 8 by family. Every type sets some bit, since there is no no-op branch.
            /// </summary>
            public void SetUV1SensorEnable(int DeviceType, bool value)
            {
                if (Sensor_MiniDeviceTypeList.SensorsHasMicrowaveDeviceTypeList.Contains(DeviceType) || Sensor_12In1DeviceTypeList.RENVETO12in1DeviceType.Contains(DeviceType) || Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(DeviceType))
                {
                    if (value)
                        LogicConditionEnable = CommonFunction.SetBit(LogicConditionEnable, 6);
                    else
                        LogicConditionEnable = CommonFunction.ClearBit(LogicConditionEnable, 6);
                }
                else if (Sensor_8In1DeviceTypeList.RENVETO8in1DeviceType.Contains(DeviceType))
                {
                    if (value)
                        LogicConditionEnable = CommonFunction.SetBit(LogicConditionEnable, 5);
                    else
                        LogicConditionEnable = CommonFunction.ClearBit(LogicConditionEnable, 5);
                }
                else
                {
                    if (value)
                        LogicConditionEnable = CommonFunction.SetBit(LogicConditionEnable, 8);
                    else
                        LogicConditionEnable = CommonFunction.ClearBit(LogicConditionEnable, 8);
                }
            }

            /// <summary>
            /// Mirrors UV1SensorEnable, but on the result mask.
            /// </summary>
            public bool UV1SensorTrueOrFalse(int DeviceType)
            {
                if (Sensor_MiniDeviceTypeList.SensorsHasMicrowaveDeviceTypeList.Contains(DeviceType) || Sensor_12In1DeviceTypeList.RENVETO12in1DeviceType.Contains(DeviceType) || Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(DeviceType))
                {
                    if ((LogicConditionTrueOrFalse & 0x40) == 64)
                    {
                        return true;
                    }
                    else return false;
                }
                else if (Sensor_8In1DeviceTypeList.RENVETO8in1DeviceType.Contains(DeviceType))
                {
                    if ((LogicConditionTrueOrFalse & 0x20) == 32)
                    {
                        return true;
                    }
                    else return false;
                }
                else
                {
                    if ((LogicConditionTrueOrFalse & 0x100) == 256)
                    {
                        return true;
                    }
                    else return false;
                }
            }

            /// <summary>
            /// Bit 7 (0x80) for the first family, bit 6 (0x40) for RENVETO8in1DeviceType, and bit 9
            /// (0x200) for all other types.
            /// </summary>
            public bool UV2SensorEnable(int DeviceType)
            {
                if (Sensor_MiniDeviceTypeList.SensorsHasMicrowaveDeviceTypeList.Contains(DeviceType) || Sensor_12In1DeviceTypeList.RENVETO12in1DeviceType.Contains(DeviceType) || Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(DeviceType))
                {
                    if ((LogicConditionEnable & 0x080) == 0x80)
                    {
                        return true;
                    }
                    else return false;
                }
                else if (Sensor_8In1DeviceTypeList.RENVETO8in1DeviceType.Contains(DeviceType))
                {
                    if ((LogicConditionEnable & 0x040) == 0x40)
                    {
                        return true;
                    }
                    else return false;
                }
                else
                {
                    if ((LogicConditionEnable & 0x200) == 0x200)
                    {
                        return true;
                    }
                    else return false;
                }
            }

            /// <summary>
            /// Writes the same bit UV2SensorEnable reads for the given DeviceType.
            /// </summary>
            public void SetUV2SensorEnable(int DeviceType, bool value)
            {
                if (Sensor_MiniDeviceTypeList.SensorsHasMicrowaveDeviceTypeList.Contains(DeviceType) || Sensor_12In1DeviceTypeList.RENVETO12in1DeviceType.Contains(DeviceType) || Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(DeviceType))
                {
                    if (value)
                        LogicConditionEnable = CommonFunction.SetBit(LogicConditionEnable, 7);
                    else
                        LogicConditionEnable = CommonFunction.ClearBit(LogicConditionEnable, 7);
                }
                else if (Sensor_8In1DeviceTypeList.RENVETO8in1DeviceType.Contains(DeviceType))
                {
                    if (value)
                        LogicConditionEnable = CommonFunction.SetBit(LogicConditionEnable, 6);
                    else
                        LogicConditionEnable = CommonFunction.ClearBit(LogicConditionEnable, 6);
                }
                else
                {
                    if (value)
                        LogicConditionEnable = CommonFunction.SetBit(LogicConditionEnable, 9);
                    else
                        LogicConditionEnable = CommonFunction.ClearBit(LogicConditionEnable, 9);
                }
            }

            /// <summary>
            /// Mirrors UV2SensorEnable, but on the result mask.
            /// </summary>
            public bool UV2SensorTrueOrFalse(int DeviceType)
            {
                if (Sensor_MiniDeviceTypeList.SensorsHasMicrowaveDeviceTypeList.Contains(DeviceType) || Sensor_12In1DeviceTypeList.RENVETO12in1DeviceType.Contains(DeviceType) || Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(DeviceType))
                {
                    if ((LogicConditionTrueOrFalse & 0x00000080) == 0x00000080)
                    {
                        return true;
                    }
                    else return false;
                }
                else if (Sensor_8In1DeviceTypeList.RENVETO8in1DeviceType.Contains(DeviceType))
                {
                    if ((LogicConditionTrueOrFalse & 0x00000040) == 0x40)
                    {
                        return true;
                    }
                    else return false;
                }
                else
                {
                    if ((LogicConditionTrueOrFalse & 0x200) == 0x200)
                    {
                        return true;
                    }
                    else return false;
                }
            }

            /// <summary>
            /// Bit 8 (0x100) for the first family, bit 7 (0x80) for RENVETO8in1DeviceType, and bit
            /// 10 (0x400) for all other types.
            /// </summary>
            public bool LogicConditionSensorEnable(int DeviceType)
            {
                if (Sensor_MiniDeviceTypeList.SensorsHasMicrowaveDeviceTypeList.Contains(DeviceType) || Sensor_12In1DeviceTypeList.RENVETO12in1DeviceType.Contains(DeviceType) || Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(DeviceType))
                {
                    if ((LogicConditionEnable & 0x100) == 0x100)
                    {
                        return true;
                    }
                    else return false;
                }
                else if (Sensor_8In1DeviceTypeList.RENVETO8in1DeviceType.Contains(DeviceType))
                {
                    if ((LogicConditionEnable & 0x80) == 0x80)
                    {
                        return true;
                    }
                    else return false;
                }
                else
                {
                    if ((LogicConditionEnable & 0x00000400) == 0x00000400)
                    {
                        return true;
                    }
                    else return false;
                }
            }

            /// <summary>
            /// Writes bit 8, 7 or 10 following the same family order as the getter.
            /// </summary>
            public void SetLogicConditionSensorEnable(int DeviceType, bool value)
            {
                if (Sensor_MiniDeviceTypeList.SensorsHasMicrowaveDeviceTypeList.Contains(DeviceType) || Sensor_12In1DeviceTypeList.RENVETO12in1DeviceType.Contains(DeviceType) || Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(DeviceType))
                {
                    if (value)
                        LogicConditionEnable = CommonFunction.SetBit(LogicConditionEnable, 8);
                    else
                        LogicConditionEnable = CommonFunction.ClearBit(LogicConditionEnable, 8);
                }
                else if (Sensor_8In1DeviceTypeList.RENVETO8in1DeviceType.Contains(DeviceType))
                {
                    if (value)
                        LogicConditionEnable = CommonFunction.SetBit(LogicConditionEnable, 7);
                    else
                        LogicConditionEnable = CommonFunction.ClearBit(LogicConditionEnable, 7);
                }
                else
                {
                    if (value)
                        LogicConditionEnable = CommonFunction.SetBit(LogicConditionEnable, 10);
                    else
                        LogicConditionEnable = CommonFunction.ClearBit(LogicConditionEnable, 10);
                }
            }

            /// <summary>
            /// Mirrors LogicConditionSensorEnable, but on the result mask.
            /// </summary>
            public bool LogicConditionSensorTrueOrFalse(int DeviceType)
            {
                if (Sensor_MiniDeviceTypeList.SensorsHasMicrowaveDeviceTypeList.Contains(DeviceType) || Sensor_12In1DeviceTypeList.RENVETO12in1DeviceType.Contains(DeviceType) || Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(DeviceType))
                {
                    if ((LogicConditionTrueOrFalse & 0x100) == 0x100)
                    {
                        return true;
                    }
                    else return false;
                }
                else if (Sensor_8In1DeviceTypeList.RENVETO8in1DeviceType.Contains(DeviceType))
                {
                    if ((LogicConditionTrueOrFalse & 0x80) == 0x80)
                    {
                        return true;
                    }
                    else return false;
                }
                else
                {
                    if ((LogicConditionTrueOrFalse & 0x00000400) == 0x00000400)
                    {
                        return true;
                    }
                    else return false;
                }
            }

            /// <summary>
            /// Fixed at bit 12 (0x1000) for every type.
            /// </summary>
            [JsonIgnore]
            public bool GroupStatusSensorEnable
            {
                get
                {
                    if ((LogicConditionEnable & 0x00001000) == 0x00001000)
                    {
                        return true;
                    }
                    else return false;
                }
                set
                {
                    if (value)
                        LogicConditionEnable = CommonFunction.SetBit(LogicConditionEnable, 12);
                    else
                        LogicConditionEnable = CommonFunction.ClearBit(LogicConditionEnable, 12);
                }
            }

            /// <summary>
            /// A read-only view of bit 12 of the result mask.
            /// </summary>
            [JsonIgnore]
            public bool GroupStatusSensorTrueOrFalse
            {
                get
                {
                    if ((LogicConditionTrueOrFalse & 0x00001000) == 0x00001000)
                    {
                        return true;
                    }
                    else return false;
                }
            }


            public byte PowerONRecovery
            {
                get { return _PowerONRecovery; }
                // Passes the object itself under "EnableAndRecovery", the same tag
                // SensorBasic.SensorPowerOnDelay uses.
                set { _PowerONRecovery = value; NotifyPropertyChanged(this, "EnableAndRecovery"); }
            }

            public byte LogicRelation { get { return _LogicRelation; } set { _LogicRelation = value; NotifyPropertyChanged(_LogicRelation, "LogicConfig"); } }
            /// <summary>
            /// Every assignment, including those made by the bit setters above, raises
            /// "LogicConfig" with the whole new mask.
            /// </summary>
            public int LogicConditionEnable { get { return _LogicConditionEnable; } set { _LogicConditionEnable = value; NotifyPropertyChanged(_LogicConditionEnable, "LogicConfig"); } }
            /// <summary>
            /// The delays and limits below all pass their new value under "LogicConfig", so every
            /// condition edit shares that one tag.
            /// </summary>
            public int TureDelayTime { get { return _TureDelayTime; } set { _TureDelayTime = value; NotifyPropertyChanged(_TureDelayTime, "LogicConfig"); } }
            public int FalseDelayTime { get { return _FalseDelayTime; } set { _FalseDelayTime = value; NotifyPropertyChanged(_FalseDelayTime, "LogicConfig"); } }
            public byte TemperatureLowLimit { get { return _TemperatureLowLimit; } set { _TemperatureLowLimit = value; NotifyPropertyChanged(_TemperatureLowLimit, "LogicConfig"); } }
            public byte TemperatureHighLimit { get { return _TemperatureHighLimit; } set { _TemperatureHighLimit = value; NotifyPropertyChanged(_TemperatureHighLimit, "LogicConfig"); } }
            public int LuxLowLimit { get { return _LuxLowLimit; } set { _LuxLowLimit = value; NotifyPropertyChanged(_LuxLowLimit, "LogicConfig"); } }
            public int LuxHighLimit { get { return _LuxHighLimit; } set { _LuxHighLimit = value; NotifyPropertyChanged(_LuxHighLimit, "LogicConfig"); } }
            public byte HumidityLowLimit { get { return _HumidityLowLimit; } set { _HumidityLowLimit = value; NotifyPropertyChanged(_HumidityLowLimit, "LogicConfig"); } }
            public byte HumidityHighLimit { get { return _HumidityHighLimit; } set { _HumidityHighLimit = value; NotifyPropertyChanged(_HumidityHighLimit, "LogicConfig"); } }
            public byte AirQualityLowLimit { get { return _AirQualityLowLimit; } set { _AirQualityLowLimit = value; NotifyPropertyChanged(_AirQualityLowLimit, "LogicConfig"); } }
            public byte AirQualityHighLimit { get { return _AirQualityHighLimit; } set { _AirQualityHighLimit = value; NotifyPropertyChanged(_AirQualityHighLimit, "LogicConfig"); } }

            /// <summary>
            /// 0--No Action; 1--Turn on; 2--Turn off
            /// </summary>
            public byte IRSesnroCondition { get { return _IRSesnroCondition; } set { _IRSesnroCondition = value; NotifyPropertyChanged(_IRSesnroCondition, "LogicConfig"); } }
            /// <summary>
            /// Stored as int and reported under "LogicConfig" like the condition bytes.
            /// </summary>
            public int HumanSensorHoldTime { get { return _HumanSensorHoldTime; } set { _HumanSensorHoldTime = value; NotifyPropertyChanged(_HumanSensorHoldTime, "LogicConfig"); } }

            /// <summary>
            /// 0--No Action; 1--Turn on; 2--Turn off
            /// </summary>
            public byte ULSesnroCondition { get { return _ULSesnroCondition; } set { _ULSesnroCondition = value; NotifyPropertyChanged(_ULSesnroCondition, "LogicConfig"); } }

            /// <summary>
            /// 0--No Action; 1--Turn on; 2--Turn off
            /// </summary>
            public byte WaveSesnroCondition { get { return _WaveSesnroCondition; } set { _WaveSesnroCondition = value; NotifyPropertyChanged(_WaveSesnroCondition, "LogicConfig"); } }

            /// <summary>
            /// 0--No Action; 1--Turn on; 2--Turn off
            /// </summary>
            public byte ButtonSesnroCondition { get { return _ButtonSesnroCondition; } set { _ButtonSesnroCondition = value; NotifyPropertyChanged(_ButtonSesnroCondition, "LogicConfig"); } }

            /// <summary>
            /// 0--No Action; 1--Turn on; 2--Turn off
            /// </summary>
            public byte DryContact1SesnroCondition { get { return _DryContact1SesnroCondition; } set { _DryContact1SesnroCondition = value; NotifyPropertyChanged(_DryContact1SesnroCondition, "LogicConfig"); } }

            /// <summary>
            /// 0--No Action; 1--Turn on; 2--Turn off
            /// </summary>
            public byte DryContact2SesnroCondition { get { return _DryContact2SesnroCondition; } set { _DryContact2SesnroCondition = value; NotifyPropertyChanged(_DryContact2SesnroCondition, "LogicConfig"); } }
            /// <summary>
            /// The logic-condition and group fields report under "LogicConfig" and are read only
            /// when the matching condition bit is set.
            /// </summary>
            public byte LogicConditionNumber { get { return _LogicConditionNumber; } set { _LogicConditionNumber = value; NotifyPropertyChanged(_LogicConditionNumber, "LogicConfig"); } }
            public byte GroupnNumber { get { return _GroupnNumber; } set { _GroupnNumber = value; NotifyPropertyChanged(_GroupnNumber, "LogicConfig"); } }
            public byte GroupnStatus { get { return _GroupnStatus; } set { _GroupnStatus = value; NotifyPropertyChanged(_GroupnStatus, "LogicConfig"); } }
            public int GroupHoldTime { get { return _GroupHoldTime; } set { _GroupHoldTime = value; NotifyPropertyChanged(_GroupHoldTime, "LogicConfig"); } }
            public byte LogicConditionStatus { get { return _LogicConditionStatus; } set { _LogicConditionStatus = value; NotifyPropertyChanged(_LogicConditionStatus, "LogicConfig"); } }

            /// <summary>
            /// Its property notifies with an empty tag, like the save markers in SensorBasic.
            /// </summary>
            private bool _isSaveLogicLogicConfig = false;

            /// <summary>
            /// 表示逻辑启用設置是否要保存
            /// </summary>
            public bool isSaveLogicLogicConfig { get { return _isSaveLogicLogicConfig; } set { _isSaveLogicLogicConfig = value; NotifyPropertyChanged(_isSaveLogicLogicConfig, ""); } }

            /// <summary>
            /// Both constructors call SetEvent, so the target lists and UV entries are hooked
            /// however the object is built.
            /// </summary>
            public SensorLogic() : base()
            {
                SetEvent();
            }

            /// <summary>
            /// This overload passes both Guids to the FunctionBasic constructor before hooking.
            /// </summary>
            public SensorLogic(Guid guid, Guid project) : base(guid, project)
            {
                SetEvent();
            }//新增

            public string SensorLogicJsonMask
            {
                get
                {
                    return _SensorLogicJsonMask;
                }
            }

            /// <summary>
            /// Field initializers for TrueTarget, FalseTarget and both LogicUVInfo objects run
            /// before any constructor body, so they already exist when this subscribes.
            /// </summary>
            private void SetEvent()
            {
                TrueTarget.CollectionChanged += TrueTarget_CollectionChanged;
                FalseTarget.CollectionChanged += FalseTarget_CollectionChanged;
                myLogicUVInfo1.PropertyChanged+=MyLogicUVInfo1_PropertyChanged;
                myLogicUVInfo2.PropertyChanged += MyLogicUVInfo2_PropertyChanged;
            }

            /// <summary>
            /// Re-attaches the handlers to whatever objects the two UV fields currently hold.
            /// Because they are public fields, replacing one leaves the new object unhooked until
            /// this is called. Calling it while the same objects are in place adds a second
            /// subscription.
            /// </summary>
            public void SetUVPropertyEvent() {
                
                myLogicUVInfo1.PropertyChanged += MyLogicUVInfo1_PropertyChanged;
                myLogicUVInfo2.PropertyChanged += MyLogicUVInfo2_PropertyChanged;
            }

            //UV
            private void MyLogicUVInfo2_PropertyChanged(object obj, object propervalue, string propertyname)
            {
                // Changes to "Name" are ignored. Anything else on the UV entry is re-raised as
                // "LogicConfig" with the entry as sender.
                if (propertyname!= "Name")
                NotifyPropertyChanged(obj, "LogicConfig");
            }

            //UV
            private void MyLogicUVInfo1_PropertyChanged(object obj, object propervalue, string propertyname)
            {
                // Same rule for the first UV entry: every change except "Name" is reported as a
                // logic configuration change.
                if (propertyname != "Name")
                NotifyPropertyChanged(obj, "LogicConfig");

            }

            //uv
            public SensorLogic.LogicUVInfo myLogicUVInfo1 = new LogicUVInfo();

            public SensorLogic.LogicUVInfo myLogicUVInfo2 = new LogicUVInfo();

            /// <summary>
            /// These are the targets for the true outcome. Items added here are hooked by
            /// TrueTarget_CollectionChanged.
            /// </summary>
            public ObservableCollection<ControlTargets> TrueTarget = new ObservableCollection<ControlTargets>();

            /// <summary>
            /// These are the targets for the false outcome, hooked in the same way by
            /// FalseTarget_CollectionChanged.
            /// </summary>
            public ObservableCollection<ControlTargets> FalseTarget = new ObservableCollection<ControlTargets>();


            private void FalseTarget_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
            {
                // Only Add hooks items. Other actions fall through to the whole-object
                // notification.
                if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)//添加删除操作
                {
                    foreach (object item in e.NewItems)
                    {
                        if (item != null && item is ControlTargets)
                        {
                            (item as ControlTargets).PropertyChanged += SensorLogic_PropertyChanged;
                            // Each added target also raises "Targets" with the target as sender,
                            // before the whole-object notification.
                            NotifyPropertyChanged(item, "Targets");
                        }
                    }
                }
                // Raised after any action, with this as sender and an empty tag.
                NotifyPropertyChanged(this, "");
            }

            private void SensorLogic_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                // Any property change on a target, in either list, is reported as "Targets", with
                // the target as sender.
                NotifyPropertyChanged(sender, "Targets");
            }

            private void TrueTarget_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
            {
                // Handles the true-outcome list exactly as FalseTarget is handled, hooking added
                // ControlTargets items to the same handler.
                if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)//添加删除操作
                {
                    foreach (object item in e.NewItems)
                    {
                        if (item != null && item is ControlTargets)
                        {
                            (item as ControlTargets).PropertyChanged += SensorLogic_PropertyChanged;
                            NotifyPropertyChanged(item, "Targets");
                        }
                    }
                }
                // Ends with the same whole-object notification, so listeners cannot tell from the
                // tag which list changed.
                NotifyPropertyChanged(this, "");
            }
        }
    }
}
