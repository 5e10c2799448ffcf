using System.Collections.Generic;

namespace RENVETO_Buspro_Setup_Tool
{
    /// <summary>
    /// First-generation dry-contact module with temperature sensors.
    /// </summary>
    public class MS04GenerationOneT : MS04
    {
        public List<TemperatureSensor> temperatureSensors;

        /// <summary>
        /// One temperature sensor and its broadcast and alarm.
        /// </summary>
        public class TemperatureSensor
        {
            public byte channelID;
            public bool enableBroadcast;
            public byte broadcastToSubnetID;
            public byte broadcastToDeviceID;
            public byte adjustTemperature;
            public byte bAlarmEnable;
            public byte bLowLimit;
            public byte bHighLimit;
        }
    }
}
