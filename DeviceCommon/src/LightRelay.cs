/*
 * Holds the settings of one switching loop: off delays, a current-check duration, three alarm
 * switches and their limits. Each setter stores a new value and calls the base class's
 * NotifyPropertyChanged with that value and the property name, but only when the value differs
 * from the old one, so reassigning the same value raises nothing. The two-argument constructor
 * forwards the identifiers to LightBasic and sets the function type to LightSwitch. A JSON marker
 * field is written together with the settings.
 */
using Newtonsoft.Json;
using System;

namespace DeviceCommon
{
    /// <summary>
    /// 继电器（开关）回路
    /// </summary>
    [Serializable]
    public class LightRelay : LightBasic
    {
        /// <summary>
        /// [JsonProperty] lets Json.NET write this private field. Nothing in the class assigns it
        /// after its initialiser, and the property below only reads it.
        /// </summary>
        [JsonProperty]
        private string _LightRelayJsonMark = "LightRelay";

        /// <summary>
        /// Delays, durations and limits are stored as bytes, so each holds 0 to 255, and the
        /// setters add no further range check.
        /// </summary>
        private byte _OFFDelay;
        private byte _OFFProtectDelay;
        private byte _CurrentLoadDuration;
        /// <summary>
        /// The three alarm switches are bools, and their limits are separate byte fields that are
        /// set on their own, so turning an alarm on or off does not change its limits.
        /// </summary>
        private bool _LoadshortAlarm;
        private bool _ExceedloadAlarm;
        private byte _ExceedloadLimit;
        private bool _ExceedCurrentAlarm;
        private byte _ExceedCurrentLimit1;
        private byte _ExceedCurrentLimit2;

        /// <summary>
        /// The parameterless constructor leaves Type as LightBasic sets it; only the two-argument
        /// constructor below assigns LightSwitch.
        /// </summary>
        public LightRelay()
        {
        }

        public LightRelay(Guid guid, Guid project)
            : base(guid, project)
        {
            Type = CommonEnum.FunctionList.LightSwitch;
        }

        public string LightRelayJsonMark
        {
            get { return _LightRelayJsonMark; }
        }

        /// <summary>
        /// 关延时
        /// </summary>
        public byte OFFDelay
        {
            get { return _OFFDelay; }
            set
            {
                // Comparing first means an unchanged value raises no notification. The same
                // compare, store, then notify order repeats in every setter below.
                if (_OFFDelay != value)
                {
                    _OFFDelay = value;
                    NotifyPropertyChanged(value, "OFFDelay");
                }
            }
        }

        /// <summary>
        /// 关保护延时
        /// </summary>
        public byte OFFProtectDelay
        {
            get { return _OFFProtectDelay; }
            set
            {
                if (_OFFProtectDelay != value)
                {
                    _OFFProtectDelay = value;
                    NotifyPropertyChanged(value, "OFFProtectDelay");
                }
            }
        }

        /// <summary>
        /// 电流检测的持续时间
        /// </summary>
        public byte CurrentLoadDuration
        {
            get { return _CurrentLoadDuration; }
            set
            {
                if (_CurrentLoadDuration != value)
                {
                    _CurrentLoadDuration = value;
                    NotifyPropertyChanged(value, "CurrentLoadDuration");
                }
            }
        }

        /// <summary>
        /// 负载短路报警
        /// </summary>
        public bool LoadshortAlarm
        {
            get { return _LoadshortAlarm; }
            set
            {
                if (_LoadshortAlarm != value)
                {
                    _LoadshortAlarm = value;
                    NotifyPropertyChanged(value, "LoadshortAlarm");
                }
            }
        }

        /// <summary>
        /// 过载报警
        /// </summary>
        public bool ExceedloadAlarm
        {
            get { return _ExceedloadAlarm; }
            set
            {
                if (_ExceedloadAlarm != value)
                {
                    _ExceedloadAlarm = value;
                    NotifyPropertyChanged(value, "ExceedloadAlarm");
                }
            }
        }

        /// <summary>
        /// 过载上限
        /// </summary>
        public byte ExceedloadLimit
        {
            get { return _ExceedloadLimit; }
            set
            {
                if (_ExceedloadLimit != value)
                {
                    _ExceedloadLimit = value;
                    NotifyPropertyChanged(value, "ExceedloadLimit");
                }
            }
        }

        /// <summary>
        /// 电流越限报警
        /// </summary>
        public bool ExceedCurrentAlarm
        {
            get { return _ExceedCurrentAlarm; }
            set
            {
                if (_ExceedCurrentAlarm != value)
                {
                    _ExceedCurrentAlarm = value;
                    NotifyPropertyChanged(value, "ExceedCurrentAlarm");
                }
            }
        }

        /// <summary>
        /// 电流上限
        /// </summary>
        public byte ExceedCurrentLimit1
        {
            get { return _ExceedCurrentLimit1; }
            set
            {
                // Limit1 and Limit2 are set independently, and neither setter reads the other
                // value.
                if (_ExceedCurrentLimit1 != value)
                {
                    _ExceedCurrentLimit1 = value;
                    NotifyPropertyChanged(value, "ExceedCurrentLimit1");
                }
            }
        }

        /// <summary>
        /// 电流下限
        /// </summary>
        public byte ExceedCurrentLimit2
        {
            get { return _ExceedCurrentLimit2; }
            set
            {
                if (_ExceedCurrentLimit2 != value)
                {
                    _ExceedCurrentLimit2 = value;
                    NotifyPropertyChanged(value, "ExceedCurrentLimit2");
                }
            }
        }

    }
}
