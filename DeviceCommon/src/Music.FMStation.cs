/*
 * Declares the FM station list kept on the music device: each FMStation pairs a name, empty rather
 * than null by default, with a decimal frequency, and its index in myFMList identifies it.
 */
using System;
using System.Collections.Generic;

namespace DeviceCommon
{
    /// <summary>
    /// 音乐页面 FM 列表编辑的电台
    /// </summary>
    public partial class Music : NetworkDeviceBasic
    {
        /// <summary>
        /// FM 电台（序号即列表位置）：名称和频率（MHz）
        /// </summary>
        [Serializable]
        public class FMStation
        {
            public string Name { get; set; } = "";
            public decimal Frequency { get; set; }
        }

        public List<FMStation> myFMList = new List<FMStation>();
    }
}
