/*
 * Adds only its own fixed JSON mark to DryContact; reading and saving are inherited unchanged.
 */
using Newtonsoft.Json;
using System;

namespace DeviceCommon
{
    /// <summary>
    /// 窗帘干接点模块：干接点之外，输出回路组成窗帘（见 myCurtainChannel）
    /// </summary>
    [Serializable]
    public class DryContactCurtain : DryContact
    {
        [JsonProperty]
        private string _DryContactCurtainJsonMark = "DryContactCurtain";

        public DryContactCurtain()
        {
        }

        public string DryContactCurtainJsonMark
        {
            get { return _DryContactCurtainJsonMark; }
        }
    }
}
