/*
 * Holds one device, one of its functions and a brightness byte for the target editor.
 */
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// 目标编辑：DALI2 调光器上要直接输出亮度的一个回路
    /// </summary>
    public class DALI2LightChannel
    {
        public LightDeviceBasic LightDeviceBasicTmp { get; set; }

        public FunctionBasic FunctionBasicTmp { get; set; }

        public byte Brightness { get; set; }
    }
}
