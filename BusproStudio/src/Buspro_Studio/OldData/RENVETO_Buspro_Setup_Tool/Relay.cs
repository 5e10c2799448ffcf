using System.Collections.Generic;

namespace RENVETO_Buspro_Setup_Tool
{
    /// <summary>
    /// Relay module data of the older setup tool.
    /// </summary>
    public class Relay
    {
        public List<RelayChannel> Chans;
        public byte[] arayZoneChnInfo;
        public byte[] bytAryExclusion;
        public bool isHaveBroadCast;
        public byte bytRepartS;
        public byte bBroadcastSeconds;
        public byte[] araySleep;
        public byte Backlight;
        public byte Ledlight;
        public byte dimmerLow;
        public List<MS04Key> MSKeys;
        public HDL_Buspro_Setup_Tool.Panel.OtherInfo otherInfo;
        public List<Area> Areas;
        public List<CurrentInfo> CurrentInfoList;
        public List<AlarmSetting> AlarmSettingList;

        /// <summary>
        /// One zone with its scenes and sequences.
        /// </summary>
        public class Area
        {
            public byte ID;
            public string Remark;
            public byte bytDefaultSce;
            public List<Scene> Scen;
            public List<Sequence> Seq;
        }

        /// <summary>
        /// One zone scene: brightness per channel and run time.
        /// </summary>
        public class Scene
        {
            public byte ID;
            public string Remark;
            public List<byte> light;
            public byte Time;
        }

        /// <summary>
        /// One zone sequence of scenes.
        /// </summary>
        public class Sequence
        {
            public byte ID;
            public string Remark;
            public byte Mode;
            public byte Steps;
            public byte Times;
            public List<byte> SceneIDs;
            public List<byte> RunTimeH;
            public List<byte> RunTimeL;
        }

        /// <summary>
        /// Load duration of one channel.
        /// </summary>
        public class CurrentInfo
        {
            public byte Channel;
            public byte Duration;
        }

        /// <summary>
        /// Current alarm of one channel.
        /// </summary>
        public class AlarmSetting
        {
            public byte Channel;
            public byte bytType;
            public bool isAlarm;
            public byte MaxCurrent;
            public byte MinCurrent;
        }
    }
}
