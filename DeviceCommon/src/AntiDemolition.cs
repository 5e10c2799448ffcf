/*
 * One anti-tamper alarm record. Each new instance gets a fresh Guid, and the three byte setters
 * store only a changed value and raise nothing. The alarm targets live in a plain public
 * ObservableCollection.
 */
using System;
using System.Collections.ObjectModel;

namespace DeviceCommon
{
    /// <summary>
    /// 防拆报警：对应的干接点、使能、开与关时的电压，以及报警时执行的目标
    /// </summary>
    [Serializable]
    public class AntiDemolition
    {
        private byte _Enable;
        private byte _ONVoltage;
        private byte _OFFVoltage;

        /// <summary>
        /// Json.NET overwrites this with the saved Guid when it loads a record. An instance made
        /// with new keeps a fresh Guid unless the old one is copied over.
        /// </summary>
        public Guid AntiDemolitionGuid { get; set; } = Guid.NewGuid();

        public byte DryContactID { get; set; }

        public byte Enable
        {
            get { return _Enable; }
            set
            {
                if (_Enable != value)
                {
                    _Enable = value;
                }
            }
        }

        public byte ONVoltage
        {
            get { return _ONVoltage; }
            set
            {
                if (_ONVoltage != value)
                {
                    _ONVoltage = value;
                }
            }
        }

        public byte OFFVoltage
        {
            get { return _OFFVoltage; }
            set
            {
                if (_OFFVoltage != value)
                {
                    _OFFVoltage = value;
                }
            }
        }

        /// <summary>
        /// 报警时执行的目标
        /// </summary>
        public ObservableCollection<ControlTargets> AlarmTarget = new ObservableCollection<ControlTargets>();

        /// <summary>
        /// Nothing in this class sets or clears this flag. The setters above leave it untouched.
        /// </summary>
        public bool isSaveBasicInfo { get; set; }
    }
}
