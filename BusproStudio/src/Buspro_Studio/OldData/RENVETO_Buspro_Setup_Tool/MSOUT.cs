using System.Collections.Generic;

namespace RENVETO_Buspro_Setup_Tool
{
    /// <summary>
    /// Outdoor sensor data of the older setup tool.
    /// </summary>
    public class MSOUT
    {
        public byte[] ONLEDs;
        public byte[] EnableSensors;
        public byte[] ParamSensors;
        public byte[] SimulateEnable;
        public byte[] ParamSimulate;
        public List<UVCMD.SecurityInfo> fireset;
        public List<Logic> logic;
        public byte bytDelay;
        public List<DryTamper> alramSetting;

        /// <summary>
        /// One sensor logic.
        /// </summary>
        public class Logic
        {
            public byte ID;
            public byte bPowerOnFlag;
            public string Remarklogic;
            public byte Enabled;
            public byte bytRelation;
            public byte[] EnableSensors;
            public byte[] Paramters;
            public byte DelayTimeT;
            public byte DelayTimeF;
            public UV UV1;
            public UV UV2;
            public List<UVCMD.ControlTargets> SetUp;
            public List<UVCMD.ControlTargets> NoSetUp;
        }

        /// <summary>
        /// Universal switch a sensor logic sets, with its remark and auto-off.
        /// </summary>
        public class UV
        {
            public byte id;
            public string remark;
            public bool isAutoOff;
            public byte autoOffDelay;
            public byte condition;
        }
    }
}
