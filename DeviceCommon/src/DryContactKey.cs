/*
 * Holds one dry contact's settings on top of the button base: enable flags, input/output type,
 * dimming way and memory, level range, alarm reverse and on/off delays. Each setter raises a
 * change only when the value differs and passes the new value. DryContact raises these again as
 * "myDryContactKey_" changes, and its read and save move the fields in one fixed 11-byte order
 * after the loop number.
 */
using Newtonsoft.Json;
using System;

namespace DeviceCommon
{
    /// <summary>
    /// 干接点（输入点）：按键的模式、延时与目标之外，还有使能、输入输出类型、调光方式与报警取反
    /// </summary>
    [Serializable]
    public class DryContactKey : ButtonBasic
    {
        [JsonProperty]
        private string _DryContactKeyJsonMark = "DryContactKey";

        /// <summary>
        /// These are the values a key has until a read fills it: both enables start at 1, the
        /// maximum level at 100 and everything else at 0.
        /// </summary>
        private int _KeyEnable = 1;
        private int _ControlEnable = 1;
        private byte _InputOutputType;
        private int _DryContactDimmingWays;
        private int _DryContactDimmingMemoryEnable;
        private byte _MaxOutputInputLevel = 100;
        private byte _MinOutputInputLevel;
        private byte _AlarmReverse;
        /// <summary>
        /// The two delays travel as the fourth and fifth settings bytes after the loop number, so
        /// each ranges from 0 to 255.
        /// </summary>
        private byte _Delay;
        private byte _OFFDelay;

        /// <summary>
        /// Leaves Type as the base sets it; DryContact builds new keys with the guid/project
        /// constructor instead.
        /// </summary>
        public DryContactKey()
        {
        }

        public DryContactKey(Guid guid, Guid project)
            : base(guid, project)
        {
            // Marks the key as a dry contact rather than a panel button.
            Type = CommonEnum.FunctionList.DryContact;
        }

        public string DryContactKeyJsonMark
        {
            get { return _DryContactKeyJsonMark; }
        }

        /// <summary>
        /// 干接点使能
        /// </summary>
        public int KeyEnable
        {
            get { return _KeyEnable; }
            // The setters in this class only raise notifications; none of them sets a save flag.
            set
            {
                if (_KeyEnable != value)
                {
                    _KeyEnable = value;
                    NotifyPropertyChanged(value, "KeyEnable");
                }
            }
        }

        /// <summary>
        /// 控制使能
        /// </summary>
        public int ControlEnable
        {
            get { return _ControlEnable; }
            set
            {
                if (_ControlEnable != value)
                {
                    _ControlEnable = value;
                    NotifyPropertyChanged(value, "ControlEnable");
                }
            }
        }

        /// <summary>
        /// 输入输出类型（输入，或作为输出）
        /// </summary>
        public byte InputOutputType
        {
            get { return _InputOutputType; }
            set
            {
                if (_InputOutputType != value)
                {
                    _InputOutputType = value;
                    NotifyPropertyChanged(value, "InputOutputType");
                }
            }
        }

        /// <summary>
        /// 调光方式
        /// </summary>
        public int DryContactDimmingWays
        {
            get { return _DryContactDimmingWays; }
            // Stored as int, but DryContact casts it to a single byte when saving.
            set
            {
                if (_DryContactDimmingWays != value)
                {
                    _DryContactDimmingWays = value;
                    NotifyPropertyChanged(value, "DryContactDimmingWays");
                }
            }
        }

        /// <summary>
        /// 调光记忆使能
        /// </summary>
        public int DryContactDimmingMemoryEnable
        {
            get { return _DryContactDimmingMemoryEnable; }
            set
            {
                if (_DryContactDimmingMemoryEnable != value)
                {
                    _DryContactDimmingMemoryEnable = value;
                    NotifyPropertyChanged(value, "DryContactDimmingMemoryEnable");
                }
            }
        }

        /// <summary>
        /// 输出或输入的最大值
        /// </summary>
        public byte MaxOutputInputLevel
        {
            get { return _MaxOutputInputLevel; }
            // DryContact reads this from the byte before MinOutputInputLevel and writes it in the
            // same order.
            set
            {
                if (_MaxOutputInputLevel != value)
                {
                    _MaxOutputInputLevel = value;
                    NotifyPropertyChanged(value, "MaxOutputInputLevel");
                }
            }
        }

        /// <summary>
        /// 输出或输入的最小值
        /// </summary>
        public byte MinOutputInputLevel
        {
            get { return _MinOutputInputLevel; }
            set
            {
                if (_MinOutputInputLevel != value)
                {
                    _MinOutputInputLevel = value;
                    NotifyPropertyChanged(value, "MinOutputInputLevel");
                }
            }
        }

        /// <summary>
        /// 报警输出取反
        /// </summary>
        public byte AlarmReverse
        {
            get { return _AlarmReverse; }
            set
            {
                if (_AlarmReverse != value)
                {
                    _AlarmReverse = value;
                    NotifyPropertyChanged(value, "AlarmReverse");
                }
            }
        }

        /// <summary>
        /// 开延时
        /// </summary>
        public byte Delay
        {
            get { return _Delay; }
            set
            {
                if (_Delay != value)
                {
                    _Delay = value;
                    NotifyPropertyChanged(value, "Delay");
                }
            }
        }

        /// <summary>
        /// 关延时
        /// </summary>
        public byte OFFDelay
        {
            get { return _OFFDelay; }
            set
            {
                if (_OFFDelay != value)
                {
                    _OFFDelay = value;
                    NotifyPropertyChanged(value, "OFFDelay");
                }
            }
        }

        /// <summary>
        /// Counted by DryContact.isSaveKeyConfig together with isSaveONDelay and isSaveOFFDelay;
        /// any one of them makes a save resend every key's settings. Reads and saves clear it.
        /// </summary>
        public bool isSaveType { get; set; }

        public bool isSaveONDelay { get; set; }
    }
}
