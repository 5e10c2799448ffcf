/*
 * Holds one light device that must be read before target editing, with flags for reading its
 * channels and scenes, and the zone numbers used when reading scenes by zone.
 */
using DeviceCommon;
using System.Collections.Generic;

namespace Buspro_Studio
{
    /// <summary>
    /// 目标编辑：需要先从设备读取的灯光设备，以及要读的内容（回路、场景）与场景的区域
    /// </summary>
    public class TargetNeedReadInfo
    {
        public LightDeviceBasic DeviceTmp { get; set; }

        public bool isReadChannelInfo { get; set; }

        public bool isReadSceneInfo { get; set; }

        /// <summary>
        /// 按区域读取场景时要读的区域号
        /// </summary>
        public List<byte> ReadZoneList = new List<byte>();
    }
}
