using System.Collections.Generic;

namespace RENVETO_Buspro_Setup_Tool
{
    /// <summary>
    /// Floor-heating module data of the older setup tool.
    /// </summary>
    public class FH
    {
        public byte[] arayDateTime;
        public byte[] araySummer;
        public byte[] arayOutdoor;
        public byte[] araySynChannel;
        public byte[] arayHost;
        public byte FHTargetEnable;
        public byte RelayTargetEnable;
        public byte PumpsEnable;
        public List<Heating> myHeating;
        public List<ChannelTargets> myTargets1;
        public List<ChannelTargets> myTargets2;
        public List<Pump> myPumps;

        /// <summary>
        /// One heating channel.
        /// </summary>
        public class Heating
        {
            public byte ID;
            public string strRemark;
            public byte[] arayWorkControl;
            public byte[] arayWorkSetting;
            public byte bNightMinPwm;
            public byte[] araySensorSetting;
            public byte[] WorkingOutsideTemperatureSensors;
            public byte[] arayFlush;
        }

        /// <summary>
        /// Targets of one heating channel for one status.
        /// </summary>
        public class ChannelTargets
        {
            public byte ID;
            public byte StatusIndex;
            public List<UVCMD.ControlTargets> Targets;
        }

        /// <summary>
        /// One pump and its on and off targets.
        /// </summary>
        public class Pump
        {
            public byte ID;
            public byte Enable;
            public byte ChooseChns;
            public byte TrueDelay;
            public byte FalseDelay;
            public List<UVCMD.ControlTargets> TrueTargets;
            public List<UVCMD.ControlTargets> FalseTargets;
        }
    }
}
