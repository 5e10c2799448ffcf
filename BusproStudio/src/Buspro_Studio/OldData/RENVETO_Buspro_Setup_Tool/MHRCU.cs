/*
 * Holds a room control unit's stored configuration: outputs, curtains, zones with scenes, input
 * keys, serial conversion tables, doorbell keys, an HVAC block and logic, each in its own list or
 * object. No constructor exists, so every reference field is null until assigned. No count or ID
 * is checked.
 */
using System.Collections.Generic;

namespace RENVETO_Buspro_Setup_Tool
{
    /// <summary>
    /// Room control unit data of the older setup tool.
    /// </summary>
    public class MHRCU
    {
        public byte dimmerLow;
        public byte[] bytAryExclusion;
        public byte[] arayUVStaus;
        public byte WaitDelay;
        public byte bytMode;
        public byte Port485Param1;
        public byte Port485Param2;
        public byte[] arayZoneChnInfo;
        public byte AdjustV;
        public byte[] arayBroadcastChannel;
        /// <summary>
        /// Inside this class the nested Curtain hides the top-level Curtain class, so this list
        /// holds MHRCU.Curtain items.
        /// </summary>
        public List<Curtain> Curtains;
        public List<Channel> ChnList;
        public List<Area> Areas;
        public List<MS04Key> MSKeys;
        public List<UVCMD.SecurityInfo> myKeySeu;
        /// <summary>
        /// myRS2BUS and my4852BUS share one element type, as do myBUS2RS and myBUS2485, so the same
        /// code can fill either list of a pair.
        /// </summary>
        public List<Rs232ToBus> myRS2BUS;
        public List<BUS2RS> myBUS2RS;
        public List<Rs232ToBus> my4852BUS;
        public List<BUS2RS> myBUS2485;
        public List<byte[]> myFilter;
        public byte[] arayCombinationLimit;
        public List<Doorbell> PanelKey;
        public MYHVAC myHVAC;
        public byte[] arayFunctionEnable;
        public Logic myNewLogic;
        public byte[] arayTime;

        /// <summary>
        /// One curtain output.
        /// </summary>
        public class Curtain
        {
            public byte ID;
            /// <summary>
            /// Runtime, StartDelay and CloseDelay are ints, so values above 255 fit without
            /// overflow.
            /// </summary>
            public int Runtime;
            public int StartDelay;
            public int CloseDelay;
            public bool Enable;
        }

        /// <summary>
        /// One output channel.
        /// </summary>
        public class Channel
        {
            public byte ID;
            public string Remark;
            public int PowerOnDelay;
            public int ProtectDealy;
            public bool stairsEnable;
            public byte AutoClose;
            public int MinValue;
            public int MaxValue;
            public int MaxLevel;
        }

        /// <summary>
        /// One zone with its scenes.
        /// </summary>
        public class Area
        {
            public byte ID;
            public string Remark;
            /// <summary>
            /// bytDefaultSce is stored apart from Scen, and nothing checks that it matches any
            /// scene's ID.
            /// </summary>
            public byte bytDefaultSce;
            public List<Scene> Scen;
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
        /// One bus-to-serial conversion.
        /// </summary>
        public class BUS2RS
        {
            public byte ID;
            public string Remark;
            public byte bytType;
            public byte bytParam1;
            public byte bytParam2;
            public List<Rs232Param> RS232CMD;
        }
    }
}
