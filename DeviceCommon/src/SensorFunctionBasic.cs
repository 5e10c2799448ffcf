/*
 * Serializable FunctionBasic subclass that holds a fixed JSON marker string, a ThirdPartConfig
 * byte list and a current-value string that Newtonsoft.Json skips. Both constructors only pass
 * through to the base.
 */
using System;
using System.Collections.Generic;

namespace DeviceCommon
{
    /// <summary>
    /// 第三方传感器回路（RS232 模块接入）
    /// </summary>
    [Serializable]
    public class SensorFunctionBasic : FunctionBasic
    {
        /// <summary>
        /// Private, but JsonProperty keeps it in serialized JSON. The read-only
        /// SensorFunctionBasicJsonMark returns the same fixed string.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        private string _SensorFunctionBasicJsonMark = "SensorFunctionBasic";

        public SensorFunctionBasic()
        {
        }

        public SensorFunctionBasic(Guid guid, Guid project)
            : base(guid, project)
        {
        }

        public string SensorFunctionBasicJsonMark
        {
            get { return _SensorFunctionBasicJsonMark; }
        }

        /// <summary>
        /// 第三方配置：[0] 启用，[3] 传感器类别（35-40 可读取当前值）
        /// </summary>
        public List<byte> ThirdPartConfig = new List<byte>();

        /// <summary>
        /// 读取到的当前值（显示用，不保存）
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public string strCurrentValue { get; set; } = "";
    }
}
