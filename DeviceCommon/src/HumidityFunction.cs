/*
 * Function type for a humidifier loop that adds only a fixed marker string to FunctionBasic;
 * JsonProperty makes Newtonsoft serialize that private field.
 */
using System;

namespace DeviceCommon
{
    /// <summary>
    /// 第三方加湿器回路（RS232 模块接入）
    /// </summary>
    [Serializable]
    public class HumidityFunction : FunctionBasic
    {
        [Newtonsoft.Json.JsonProperty]
        private string _HumidityFunctionJsonMark = "HumidityFunction";

        public HumidityFunction()
        {
        }

        public HumidityFunction(Guid guid, Guid project)
            : base(guid, project)
        {
        }

        public string HumidityFunctionJsonMark
        {
            get { return _HumidityFunctionJsonMark; }
        }
    }
}
