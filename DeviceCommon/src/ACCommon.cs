/*
 * The common base for air-conditioning functions. It adds to FunctionBasic only a fixed JSON mark
 * and the isSaveACStatus flag, and both constructors pass straight through.
 */
using Newtonsoft.Json;
using System;

namespace DeviceCommon
{
    /// <summary>
    /// 空调功能的共同基类：HVAC 回路等
    /// </summary>
    [Serializable]
    public class ACCommon : FunctionBasic
    {
        /// <summary>
        /// JsonProperty makes Json.NET write this private field, so every saved object carries the
        /// "ACCommon" text.
        /// </summary>
        [JsonProperty]
        private string _ACCommonJsonMark = "ACCommon";

        public ACCommon()
        {
        }

        public ACCommon(Guid guid, Guid project)
            : base(guid, project)
        {
        }

        public string ACCommonJsonMark
        {
            get { return _ACCommonJsonMark; }
        }

        /// <summary>
        /// 空调状态已改，待保存
        /// </summary>
        public bool isSaveACStatus { get; set; }
    }
}
