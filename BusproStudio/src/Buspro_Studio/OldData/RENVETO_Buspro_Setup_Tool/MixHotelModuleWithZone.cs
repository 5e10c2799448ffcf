using System.Collections.Generic;

namespace RENVETO_Buspro_Setup_Tool
{
    /// <summary>
    /// Hotel mix module with zones and scenes.
    /// </summary>
    public class MixHotelModuleWithZone : MS04
    {
        public byte[] arayZoneChnInfo;
        public List<Area> Areas;

        /// <summary>
        /// One zone with its scenes.
        /// </summary>
        public class Area
        {
            public byte ID;
            public string Remark;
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
    }
}
