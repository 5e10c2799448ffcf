/*
 * Serializable name-and-version pair for one driver. Both values are plain strings and are not
 * parsed here.
 */
using System;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// 网关上一个驱动的名称及版本
        /// </summary>
        [Serializable]
        public class DriverNameAndCode
        {
            public string DriverName { get; set; }

            public string DriverVersion { get; set; }
        }
    }
}
