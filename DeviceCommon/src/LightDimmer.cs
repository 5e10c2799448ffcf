/*
 * Holds the settings of one dimming loop as properties. Each setter calls the base class's
 * NotifyPropertyChanged with the new value and the property name, but only when the stored value
 * actually changes. The two-argument constructor forwards the identifiers to LightBasic and sets
 * the function type to LightDimming. The read-only string properties build display text from the
 * stored numbers on each read and are excluded from JSON, so JSON carries the raw numbers, not the
 * text.
 */
using Newtonsoft.Json;
using System;

namespace DeviceCommon
{
    /// <summary>
    /// 调光回路
    /// </summary>
    [Serializable]
    public class LightDimmer : LightBasic
    {
        /// <summary>
        /// [JsonProperty] makes Json.NET write this private field, which it would otherwise skip.
        /// It starts as the fixed text "LightDimmer", and the property below only reads it.
        /// </summary>
        [JsonProperty]
        private string _LightDimmerJsonMark = "LightDimmer";

        private int _DimmingMode;
        private int _DimmingProfile;
        private byte _ChannelLink;
        private byte _FireIntensity;
        private int _OutPutTypeFor0To10V;
        /// <summary>
        /// The fields from _Overcurrent through _OpencircuitaAlarm are raw bytes with no range
        /// check in their setters, so any value from 0 to 255 is stored as given.
        /// </summary>
        private byte _Overcurrent;
        private byte _OvercurrentProtactAlarm;
        private byte _OvercurrentAlram;
        private byte _ShortCircuitAlarm;
        private byte _OpencircuitaAlarm;

        /// <summary>
        /// The parameterless constructor leaves Type as the base class sets it; only the
        /// two-argument constructor assigns LightDimming.
        /// </summary>
        public LightDimmer()
        {
        }

        public LightDimmer(Guid guid, Guid project)
            : base(guid, project)
        {
            Type = CommonEnum.FunctionList.LightDimming;
        }

        public string LightDimmerJsonMark
        {
            get { return _LightDimmerJsonMark; }
        }

        /// <summary>
        /// 调光方式（前沿/后沿）
        /// </summary>
        public int DimmingMode
        {
            get { return _DimmingMode; }
            set
            {
                // The equality check means assigning the same value again raises no notification.
                // Every setter here stores the value before notifying, so a listener that reads
                // the property back already sees the new value.
                if (_DimmingMode != value)
                {
                    _DimmingMode = value;
                    NotifyPropertyChanged(value, "DimmingMode");
                }
            }
        }

        /// <summary>
        /// 调光曲线：0 1.0，1 1.5，2 2.0，3 3.0，4 -1，5 -2
        /// </summary>
        public int DimmingProfile
        {
            get { return _DimmingProfile; }
            set
            {
                // DimmingProfile indexes the six curves listed above, but the setter does not
                // check the range. An out-of-range number is stored as given, and only
                // strDimmingProfile turns it into an empty string.
                if (_DimmingProfile != value)
                {
                    _DimmingProfile = value;
                    NotifyPropertyChanged(value, "DimmingProfile");
                }
            }
        }

        /// <summary>
        /// 回路联动（与哪个回路联动）
        /// </summary>
        public byte ChannelLink
        {
            get { return _ChannelLink; }
            set
            {
                if (_ChannelLink != value)
                {
                    _ChannelLink = value;
                    NotifyPropertyChanged(value, "ChannelLink");
                }
            }
        }

        /// <summary>
        /// 消防亮度
        /// </summary>
        public byte FireIntensity
        {
            get { return _FireIntensity; }
            set
            {
                if (_FireIntensity != value)
                {
                    _FireIntensity = value;
                    NotifyPropertyChanged(value, "FireIntensity");
                }
            }
        }

        /// <summary>
        /// 0-10V 输出类型：0 为 0-10V，1 为 1-10V
        /// </summary>
        public int OutPutTypeFor0To10V
        {
            get { return _OutPutTypeFor0To10V; }
            set
            {
                if (_OutPutTypeFor0To10V != value)
                {
                    // Any number is stored as given here; strOutPutTypeFor0To10V shows every value
                    // other than 1 as 0-10V.
                    _OutPutTypeFor0To10V = value;
                    NotifyPropertyChanged(value, "OutPutTypeFor0To10V");
                }
            }
        }

        public byte Overcurrent
        {
            get { return _Overcurrent; }
            set
            {
                if (_Overcurrent != value)
                {
                    _Overcurrent = value;
                    NotifyPropertyChanged(value, "Overcurrent");
                }
            }
        }

        public byte OvercurrentProtactAlarm
        {
            get { return _OvercurrentProtactAlarm; }
            set
            {
                if (_OvercurrentProtactAlarm != value)
                {
                    _OvercurrentProtactAlarm = value;
                    NotifyPropertyChanged(value, "OvercurrentProtactAlarm");
                }
            }
        }

        public byte OvercurrentAlram
        {
            get { return _OvercurrentAlram; }
            set
            {
                if (_OvercurrentAlram != value)
                {
                    _OvercurrentAlram = value;
                    NotifyPropertyChanged(value, "OvercurrentAlram");
                }
            }
        }

        public byte ShortCircuitAlarm
        {
            get { return _ShortCircuitAlarm; }
            set
            {
                if (_ShortCircuitAlarm != value)
                {
                    _ShortCircuitAlarm = value;
                    NotifyPropertyChanged(value, "ShortCircuitAlarm");
                }
            }
        }

        public byte OpencircuitaAlarm
        {
            get { return _OpencircuitaAlarm; }
            set
            {
                if (_OpencircuitaAlarm != value)
                {
                    _OpencircuitaAlarm = value;
                    NotifyPropertyChanged(value, "OpencircuitaAlarm");
                }
            }
        }

        /// <summary>
        /// 0-10V 输出类型或调光曲线已修改，需写入设备
        /// </summary>
        public bool isSave0To10VOutputTypeAndCurve { get; set; }

        [JsonIgnore]
        public string strDimmingProfile
        {
            get
            {
                string[] profiles = { "1.0", "1.5", "2.0", "3.0", "-1", "-2" };
                // The array has the same order as the curve table in the DimmingProfile comment,
                // so 2 gives "2.0" and 5 gives "-2". A negative value, or 6 and above, fails the
                // bounds test and returns an empty string instead of throwing.
                return DimmingProfile >= 0 && DimmingProfile < profiles.Length ? profiles[DimmingProfile] : "";
            }
        }

        [JsonIgnore]
        public string strOutPutTypeFor0To10V
        {
            // Only 1 maps to "1-10V"; 0 and any other stored number show as "0-10V".
            get { return OutPutTypeFor0To10V == 1 ? "1-10V" : "0-10V"; }
        }

        [JsonIgnore]
        public string strFireIntensity
        {
            // Converting the byte to a string gives plain decimal digits, for example 100 becomes
            // "100", with no unit or percent sign added.
            get { return FireIntensity.ToString(); }
        }

        [JsonIgnore]
        public string strChannelLink
        {
            // Shows the linked loop number as decimal text, 0 included; it does not look up the
            // loop it refers to.
            get { return ChannelLink.ToString(); }
        }
    }
}
