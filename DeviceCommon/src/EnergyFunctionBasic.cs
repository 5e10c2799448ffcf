/*
 * Serializable base for energy functions over FunctionBasic that adds a constant JSON mark,
 * serialized from the private field and exposed read-only; the Guid constructor hands both IDs to
 * the base.
 */
using Newtonsoft.Json;
using System;

namespace DeviceCommon
{
    /// <summary>
    /// 能源功能的共同基类
    /// </summary>
    [Serializable]
    public class EnergyFunctionBasic : FunctionBasic
    {
        [JsonProperty]
        private string _EnergyFunctionBasicJsonMark = "EnergyFunctionBasic";

        public EnergyFunctionBasic()
        {
        }

        public EnergyFunctionBasic(Guid guid, Guid project)
            : base(guid, project)
        {
        }

        public string EnergyFunctionBasicJsonMark
        {
            get { return _EnergyFunctionBasicJsonMark; }
        }
    }
}
