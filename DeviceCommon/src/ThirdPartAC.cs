using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace DeviceCommon
{
    /// <summary>
    /// 第三方空调（经 CoolMaster 或 RS232/Modbus 接入）：组号与第三方地址配置
    /// </summary>
    [Serializable]
    public class ThirdPartAC : ACCommon
    {
        [JsonProperty]
        private string _ThirdPartACJsonMark = "ThirdPartAC";

        public ThirdPartAC()
        {
        }

        public ThirdPartAC(Guid guid, Guid project)
            : base(guid, project)
        {
            Type = CommonEnum.FunctionList.CoolMaster;
        }

        public string ThirdPartACJsonMark
        {
            get { return _ThirdPartACJsonMark; }
        }

        /// <summary>
        /// CoolMaster 的组号（0-15，网关 sid 中以字符表示）
        /// </summary>
        public byte CoolMasterGroupID { get; set; }

        /// <summary>
        /// Modbus 通用空调模块上的从机地址（1-254 为有效）
        /// </summary>
        public int ThirdPartACAddress { get; set; }

        /// <summary>
        /// 第三方空调的地址（字符的字节）
        /// </summary>
        public List<byte> ThirdPartConfig = new List<byte>();
    }
}
