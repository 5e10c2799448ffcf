/*
 * Holds one read or write parameter of a KNX function, the parameter name and its group address
 * string.
 */
using System;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// KNX功能的一个读或写参数：参数名及其组地址
        /// </summary>
        [Serializable]
        public class knxAddressParam
        {
            public string name { get; set; }

            public string strKNXFomatGroupAddr { get; set; }
        }
    }
}
