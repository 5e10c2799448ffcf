/*
 * Describes one lighting sequence: zone, run mode, step count, repeat count, step delay, a list of
 * step settings and per-step colour temperatures. SetEvent, run by both constructors, passes
 * collection changes to the base class's NotifyPropertyChanged. It also hooks each step as it is
 * added, so a change to that step's scene or run time is reported as
 * "mySequenStepSetting_StepSetting". The mode, step-count and run-count setters all report under
 * the single name "SequenConfig". TestChannel passes a sequence-control request for this zone and
 * sequence to HDLUDP and marks a grid cell.
 */
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace DeviceCommon
{
    /// <summary>
    /// 灯光序列：区域号、序列号（LoopID）、运行方式、次数与各步的场景和时间
    /// </summary>
    [Serializable]
    public class LightSequenceClass : FunctionBasic
    {
        /// <summary>
        /// 序列的一步：步号、该步的场景号、运行时间
        /// </summary>
        [Serializable]
        public class SequenStepSetting : INotifyPropertyChanged
        {
            /// <summary>
            /// [field: NonSerialized] keeps the event's backing delegate out of binary
            /// serialisation, so subscribers are not written with the step.
            /// </summary>
            [field: NonSerialized]
            public event PropertyChangedEventHandler PropertyChanged;

            private int _StepSenceID;
            private int _intRunTime;

            /// <summary>
            /// SequenStepID raises no change notification, unlike the two properties below.
            /// </summary>
            public byte SequenStepID { get; set; }

            /// <summary>
            /// These two setters raise PropertyChanged on every assignment, even when the value is
            /// unchanged. Changed always uses the name "StepSetting" rather than the property's own
            /// name.
            /// </summary>
            public int StepSenceID { get { return _StepSenceID; } set { _StepSenceID = value; Changed(); } }

            public int intRunTime { get { return _intRunTime; } set { _intRunTime = value; Changed(); } }

            private void Changed()
            {
                // The null check skips raising the event when there is no subscriber.
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("StepSetting"));
            }

            /// <summary>
            /// 运行时间（0.1 秒为单位）显示为 分:秒.十分之一秒
            /// </summary>
            public string strRunTime
            {
                // For example, 754 tenths gives 754/600 = 1 minute, 754/10 % 60 = 15 seconds and
                // 754 % 10 = 4 tenths, so the text is "01:15.4". More than 99 minutes prints with
                // more than two digits.
                get { return (intRunTime / 600).ToString("D2") + ":" + (intRunTime / 10 % 60).ToString("D2") + "." + (intRunTime % 10); }
            }

            public bool isSaveSequenStepSetting { get; set; }
        }

        [JsonProperty]
        private string _LightSequenceClassJsonMark = "LightSequenceClass";

        private byte _ZoneID;
        private int _SequenMode;
        private byte _TotalStepCount;
        private byte _RunTimes;
        private int _StepDeley;

        /// <summary>
        /// A step is subscribed only when it arrives through an add or a replace, because only
        /// e.NewItems is walked.
        /// </summary>
        public ObservableCollection<SequenStepSetting> mySequenStepSetting = new ObservableCollection<SequenStepSetting>();

        /// <summary>
        /// 各步的色温，按步号减一存放
        /// </summary>
        public ObservableCollection<int> ColorTemperature = new ObservableCollection<int>();

        public LightSequenceClass()
        {
            SetEvent();
        }

        public LightSequenceClass(Guid guid, Guid project)
            : base(guid, project)
        {
            SetEvent();
        }

        private void SetEvent()
        {
            mySequenStepSetting.CollectionChanged += (s, e) =>
            {
                // NewItems is null for remove and reset, hence the check. The collection-level
                // notification below is raised for every kind of change.
                if (e.NewItems != null)
                    foreach (SequenStepSetting step in e.NewItems)
                        step.PropertyChanged += (o, args) => NotifyPropertyChanged(o, "mySequenStepSetting_" + args.PropertyName);
                NotifyPropertyChanged(mySequenStepSetting, "mySequenStepSetting");
            };
            ColorTemperature.CollectionChanged += (s, e) =>
            {
                NotifyPropertyChanged(ColorTemperature, "ColorTemperature");
            };
        }

        public string LightSequenceClassJsonMark
        {
            get { return _LightSequenceClassJsonMark; }
        }

        public byte ZoneID
        {
            get { return _ZoneID; }
            set
            {
                if (_ZoneID != value)
                {
                    _ZoneID = value;
                    NotifyPropertyChanged(value, "ZoneID");
                }
            }
        }

        /// <summary>
        /// 运行方式
        /// </summary>
        public int SequenMode
        {
            get { return _SequenMode; }
            set
            {
                if (_SequenMode != value)
                {
                    _SequenMode = value;
                    // Mode, step count and run count share the name "SequenConfig", so a listener
                    // sees the same change name for all three and cannot tell which one changed.
                    NotifyPropertyChanged(value, "SequenConfig");
                }
            }
        }

        /// <summary>
        /// 总步数
        /// </summary>
        public byte TotalStepCount
        {
            get { return _TotalStepCount; }
            set
            {
                if (_TotalStepCount != value)
                {
                    _TotalStepCount = value;
                    NotifyPropertyChanged(value, "SequenConfig");
                }
            }
        }

        /// <summary>
        /// 运行次数
        /// </summary>
        public byte RunTimes
        {
            get { return _RunTimes; }
            set
            {
                if (_RunTimes != value)
                {
                    _RunTimes = value;
                    NotifyPropertyChanged(value, "SequenConfig");
                }
            }
        }

        public int StepDeley
        {
            get { return _StepDeley; }
            set
            {
                if (_StepDeley != value)
                {
                    _StepDeley = value;
                    NotifyPropertyChanged(value, "StepDeley");
                }
            }
        }

        public bool isSaveSequenConfig { get; set; }

        public bool isSaveColorTemperature { get; set; }

        /// <summary>
        /// 测试序列：序列控制（0x001A，区域号、序列号）
        /// </summary>
        public void TestChannel(DeviceBasic device, DataGridViewCell cell)
        {
            // The payload is two bytes: the zone number, then LoopID cut to its low eight bits.
            byte[] buf = new byte[] { ZoneID, (byte)LoopID };
            // Follows the same call pattern as the scene test, with opcode 0x001A instead.
            HDLUDP.AddBufToSndList(ref buf, 0x001A, device.SubnetID, device.DeviceID, false, false, false, device.DeviceIP, device);
            // Marks the cell with byte 1 once the send-list call returns.
            cell.Tag = (byte)1;
        }
    }
}
