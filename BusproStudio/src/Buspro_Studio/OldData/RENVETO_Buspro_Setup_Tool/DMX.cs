using System.Collections.Generic;

namespace RENVETO_Buspro_Setup_Tool
{
    /// <summary>
    /// DMX module data of the older setup tool.
    /// </summary>
    public class DMX
    {
        public List<Channel> Chans;
        public byte[] arayZoneChnInfo;
        public byte[] arayChangeAttridu;
        public byte[] arrayPathDMX;
        public byte[] DimProFile1;
        public byte[] DimProFile2;
        public byte[] DimProFile3;
        public byte[] DimProFile4;
        public List<Area> Areas;
        public List<int> LogicType;
        public List<LogicLight> LogicLights;

        /// <summary>
        /// One DMX channel.
        /// </summary>
        public class Channel
        {
            public byte ID;
            public string Remark;
            public int MinValue;
            public int MaxValue;
            public int MaxLevel;
        }

        /// <summary>
        /// One zone with its scenes and sequences.
        /// </summary>
        public class Area
        {
            public byte ID;
            public string Remark;
            public byte PowerOnRestoreFlag;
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
        /// One logic light and its library entries.
        /// </summary>
        public class LogicLight
        {
            public string Remark;
            public List<LogicLightInfo> logicLightInfo;
        }

        /// <summary>
        /// One library entry of a logic light.
        /// </summary>
        public class LogicLightInfo
        {
            public byte ID;
            public byte Param1;
            public byte Param2;
            public byte Param3;
            public byte Param4;
            public byte Param5;
        }
    }
}
