/*
 * Holds the saved settings of a 7-in-1 sensor as public fields with no logic. Its fields match
 * MultiSensor's one for one, nested Logic class included. No field is initialized, so every array
 * and list is null until assigned.
 */
using System.Collections.Generic;

namespace RENVETO_Buspro_Setup_Tool
{
    /// <summary>
    /// 7-in-1 sensor data of the older setup tool.
    /// </summary>
    public class Sensor_7in1
    {
        public byte[] ONLEDs;
        public byte[] EnableSensors;
        public byte[] ParamSensors;
        public byte[] EnableBroads;
        public byte[] SimulateEnable;
        public byte[] ParamSimulate;
        public List<UVCMD.SecurityInfo> fireset;
        public List<Logic> logic;
        public byte bytDelay;

        /// <summary>
        /// One sensor logic.
        /// </summary>
        public class Logic
        {
            public byte ID;
            public byte Recovery;
            public string Remarklogic;
            public byte Enabled;
            public byte bytRelation;
            public byte[] EnableSensors;
            public byte[] Paramters;
            public byte DelayTimeT;
            public byte DelayTimeF;
            public UVSet UV1;
            public UVSet UV2;
            /// <summary>
            /// SetUp and NoSetUp are two separate target lists, each paired in the class with one
            /// of UV1 and UV2.
            /// </summary>
            public List<UVCMD.ControlTargets> SetUp;
            public List<UVCMD.ControlTargets> NoSetUp;
        }
    }
}
