/*
 * Pairs a light device with one of its scenes and the per-circuit brightness bytes to output for
 * that scene.
 */
using DeviceCommon;
using System.Collections.Generic;

namespace Buspro_Studio
{
    /// <summary>
    /// 目标编辑：要按编辑后的亮度输出的一个灯光场景
    /// </summary>
    public class LightSenceOutputDefine
    {
        public LightDeviceBasic LightDeviceBasicTmp { get; set; }

        public LightSceneClass LightSceneClassTmp { get; set; }

        /// <summary>
        /// 各回路亮度，按回路号减一存放
        /// </summary>
        public List<byte> SceneBrightnessList = new List<byte>();
    }
}
