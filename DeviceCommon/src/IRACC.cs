/*
 * HVAC variant that adds a fixed JSON marker, kept in a private JsonProperty field, and
 * ValidCount, a count of connected air conditioners stored without range checks.
 */
using Newtonsoft.Json;
using System;

namespace DeviceCommon
{
    /// <summary>
    /// 第三方空调控制模块：空调回路之外，记着实际接上的空调数
    /// </summary>
    [Serializable]
    public class IRACC : HVAC
    {
        [JsonProperty]
        private string _IRACCJsonMark = "IRACC";

        public IRACC()
        {
        }

        public string IRACCJsonMark
        {
            get { return _IRACCJsonMark; }
        }

        /// <summary>
        /// 有效的空调数，回路号超过它的不显示
        /// </summary>
        public int ValidCount { get; set; }
    }
}
