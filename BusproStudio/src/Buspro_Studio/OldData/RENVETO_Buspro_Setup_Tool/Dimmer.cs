/*
 * Models a dimmer module's stored configuration as nested plain holders: channel settings in
 * Chans, zones in Areas (each zone owning its scenes and sequences) and DALI custom steps in
 * myCustomStep. There is no constructor or method, so every list, array and nested object is null
 * until assigned. Nothing here checks counts, ranges or unique IDs.
 */
using System.Collections.Generic;

namespace RENVETO_Buspro_Setup_Tool
{
    /// <summary>
    /// Dimmer module data of the older setup tool.
    /// </summary>
    public class Dimmer
    {
        public List<Channel> Chans;
        public byte[] arayZoneChnInfo;
        public byte[] bytAryExclusion;
        public byte[] DimProFile1;
        /// <summary>
        /// These two fields are stored separately and nothing links them, so code that sets one
        /// must keep the other in step itself.
        /// </summary>
        public bool isHaveBroadcastChannelStatus;
        public byte BroadcastChannelStatus;
        public byte LoadType;
        public byte DimmingMode;
        public byte bytCurveForDALI;
        public byte[] araySleep;
        public byte dimmerLow;
        public byte Backlight;
        public byte Ledlight;
        public List<MS04Key> MSKeys;
        public HDL_Buspro_Setup_Tool.Panel.OtherInfo otherInfo;
        public List<Area> Areas;
        public List<CustomStep> myCustomStep;

        /// <summary>
        /// One dimmer channel.
        /// </summary>
        public class Channel
        {
            public byte ID;
            public string Remark;
            /// <summary>
            /// The three limits are ints, unlike the byte fields below, so they can hold values
            /// outside 0–255. The class enforces no order or range between them.
            /// </summary>
            public int MinValue;
            public int MaxValue;
            public int MaxLevel;
            public byte levelIfNoPower;
            public byte levelWhenPowerOn;
            public byte bytFireIntensity;
            public byte MinValueWhenCombination;
            public byte Overcurrent;
            public byte OvercurrentProtactAlarm;
            public byte OvercurrentAlram;
            public byte ShortCircuitAlarm;
            public byte OpencircuitaAlarm;
            public byte bytOnStair;
            public int intONTime;
            public byte DimmingMode;
            public byte dimmingProfile;
            public byte bytChannelLink;
        }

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
        /// One zone scene: brightness and colour temperature per channel, run times.
        /// </summary>
        public class Scene
        {
            public byte ID;
            public string Remark;
            public int DaLiTime;
            /// <summary>
            /// ColorTemperature and light hold no channel IDs, so entries match channels only by
            /// position. Nothing keeps their counts equal to each other or to Chans.
            /// </summary>
            public List<byte> ColorTemperature;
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
            /// <summary>
            /// The three lists carry no step number, so a scene ID pairs with its run-time bytes
            /// only through a shared index. Steps is a separate byte that the class never
            /// reconciles with their counts.
            /// </summary>
            public List<byte> SceneIDs;
            public List<byte> RunTimeH;
            public List<byte> RunTimeL;
        }

        /// <summary>
        /// One DALI custom sequence.
        /// </summary>
        public class CustomStep
        {
            public byte ID;
            public string Remark;
            public byte bytEnable;
            public byte ChannelCount;
            public byte stepDleay;
            public byte DaLiTime;
            public List<byte> ChannelBrightness;
            public List<byte> ColorTemperature;
        }
    }
}
