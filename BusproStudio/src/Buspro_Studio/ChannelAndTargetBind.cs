/*
 * Links one lighting channel, given by subnet, device and loop number, to the targets and scenes
 * that use it. BindChannel looks the channel up afresh on each read from the project's device
 * list, so it follows later changes to the project. Name depends on BindChannel and is empty when
 * the project, the device or the channel is not found.
 */
using DeviceCommon;
using System.Collections.Generic;
using System.Linq;

namespace Buspro_Studio
{
    /// <summary>
    /// 目标编辑：一个灯光回路（子网号、设备号、回路号）与控制它的目标、它所在的场景
    /// </summary>
    public class ChannelAndTargetBind
    {
        public ProjectStruct ProjectStructTmp { get; set; }

        public byte SubnetID { get; set; }

        public byte DeviceID { get; set; }

        public int Channel { get; set; }

        /// <summary>
        /// 控制这个回路的目标
        /// </summary>
        public List<ControlTargets> TargetList = new List<ControlTargets>();

        /// <summary>
        /// 这个回路所在的场景，与 LightDeviceBasicList 一一对应
        /// </summary>
        public List<LightSceneClass> LightSceneList = new List<LightSceneClass>();

        /// <summary>
        /// Filled in step with LightSceneList: each scene's device sits at the same index.
        /// </summary>
        public List<LightDeviceBasic> LightDeviceBasicList = new List<LightDeviceBasic>();

        /// <summary>
        /// 项目中这个地址的灯光设备上的这个回路；找不到时为空
        /// </summary>
        public LightBasic BindChannel
        {
            get
            {
                if (ProjectStructTmp == null)
                    return null;
                // Takes the first light device at this subnet and device ID. Devices of other
                // types at the same address are skipped.
                LightDeviceBasic device = ProjectStructTmp.myDeviceList.OfType<LightDeviceBasic>()
                    .Where(p => p.SubnetID == SubnetID && p.DeviceID == DeviceID).FirstOrDefault();
                if (device == null)
                    return null;
                // Matches the loop by LoopID, not by position in the list. A missing loop gives
                // null.
                return device.myLightDimmerList.Where(p => p.LoopID == Channel).FirstOrDefault();
            }
        }

        /// <summary>
        /// 回路名称；没有对应回路时为空
        /// </summary>
        public string Name
        {
            get
            {
                LightBasic channel = BindChannel;
                return channel == null ? "" : channel.Name;
            }
        }
    }
}
