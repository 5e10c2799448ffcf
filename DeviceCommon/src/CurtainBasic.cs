/*
 * Base type for curtain devices that only adds a fixed mark string. [JsonProperty] makes Json.NET
 * write that private field, and a read-only property exposes it.
 */
using Newtonsoft.Json;
using System;

namespace DeviceCommon
{
    /// <summary>
    /// 窗帘类设备基类（窗帘模块、行程开关窗帘、无极调速窗帘）
    /// </summary>
    [Serializable]
    public partial class CurtainBasic : DeviceBasic
    {
        [JsonProperty]
        private string _CurtainBasicJsonMark = "CurtainBasic";

        public CurtainBasic()
        {
        }

        public string CurtainBasicJsonMark
        {
            get { return _CurtainBasicJsonMark; }
        }
    }
}
