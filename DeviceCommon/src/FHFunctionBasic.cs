/*
 * Settings holder for an FH function. Each byte property stores its value and then raises two
 * notifications: the shared "FHConfig", which covers the whole configuration, and a narrower name
 * for the part that changed. The start and end hour and minute properties share "RunningTime", and
 * both PWM limits share "PMW", so a listener for either group hears about a change to any of its
 * members. PIDEnable and TempAndModeSysEnable report only "FHConfig". No setter checks ranges, so
 * values such as an hour of 30, or a MinPWM above MaxPWM, are stored as given.
 */
using System;


namespace DeviceCommon
{
    [Serializable()]
    public class FHFunctionBasic : FunctionBasic
    {
        /// <summary>
        /// Marked for JSON so this private string is written out; FHFunctionBasicJsonMask exposes
        /// it read-only.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        private string _FHFunctionBasicJsonMask = "FHFunctionBasic";

        /// <summary>
        /// All settings start at zero until they are assigned.
        /// </summary>
        private byte _WorkSpeed = 0;
        private byte _WorkCycle = 0;
        private byte _StartTimeH = 0;
        private byte _StartTimeM = 0;
        private byte _EndTimeH = 0;
        private byte _EndTimeM = 0;
        private byte _MinPWM = 0;
        private byte _MaxPWM = 0;
        private byte _PIDEnable = 0;
        private byte _TempAndModeSysEnable = 0;


        public FHFunctionBasic() { }

        public FHFunctionBasic(Guid guid, Guid project)
            : base(guid, project) { }

        public string FHFunctionBasicJsonMask
        {
            get
            {
                return _FHFunctionBasicJsonMask;
            }
        }

        public byte WorkSpeed
        {
            get { return _WorkSpeed; }
            set
            {
                _WorkSpeed = value;
                // "FHConfig" is raised before the specific name, so a listener for both sees the
                // group change first.
                NotifyPropertyChanged(_WorkSpeed, "FHConfig");
                NotifyPropertyChanged(_WorkSpeed, "WorkSpeed");
            }
        }

        public byte WorkCycle
        {
            get { return _WorkCycle; }
            set
            {
                _WorkCycle = value;
                NotifyPropertyChanged(_WorkCycle, "FHConfig");
                NotifyPropertyChanged(_WorkCycle, "WorkCycle");
            }
        }

        public byte StartTimeH
        {
            get { return _StartTimeH; }
            set
            {
                _StartTimeH = value;
                NotifyPropertyChanged(_StartTimeH, "FHConfig");
                NotifyPropertyChanged(_StartTimeH, "RunningTime");
            }
        }

        public byte StartTimeM
        {
            get { return _StartTimeM; }
            set
            {
                _StartTimeM = value;
                NotifyPropertyChanged(_StartTimeM, "FHConfig");
                NotifyPropertyChanged(_StartTimeM, "RunningTime");
            }
        }

        public byte EndTimeH
        {
            get { return _EndTimeH; }
            set
            {
                _EndTimeH = value;
                NotifyPropertyChanged(_EndTimeH, "FHConfig");
                NotifyPropertyChanged(_EndTimeH, "RunningTime");
            }
        }

        public byte EndTimeM
        {
            get { return _EndTimeM; }
            set
            {
                _EndTimeM = value;
                NotifyPropertyChanged(_EndTimeM, "FHConfig");
                NotifyPropertyChanged(_EndTimeM, "RunningTime");
            }
        }

        public byte MinPWM
        {
            get { return _MinPWM; }
            set
            {
                _MinPWM = value;
                NotifyPropertyChanged(_MinPWM, "FHConfig");
                NotifyPropertyChanged(_MinPWM, "PMW");
            }
        }

        public byte MaxPWM
        {
            get { return _MaxPWM; }
            set
            {
                _MaxPWM = value;
                NotifyPropertyChanged(_MaxPWM, "FHConfig");
                NotifyPropertyChanged(_MaxPWM, "PMW");
            }
        }

        /// <summary>
        /// Only the group name "FHConfig" is raised here, so a listener for a narrower name never
        /// hears about this value.
        /// </summary>
        public byte PIDEnable
        {
            get { return _PIDEnable; }
            set
            {
                _PIDEnable = value;
                NotifyPropertyChanged(_PIDEnable, "FHConfig");
            }
        }

        public byte TempAndModeSysEnable
        {
            get { return _TempAndModeSysEnable; }
            set
            {
                _TempAndModeSysEnable = value;
                NotifyPropertyChanged(_TempAndModeSysEnable, "FHConfig");
            }
        }
    }
}
