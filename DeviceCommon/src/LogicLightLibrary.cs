/*
 * Holds one library entry of a logic light as six plain bytes, an ID and Param1 to Param5, with no
 * checks of its own.
 */
using System;

namespace DeviceCommon
{
    /// <summary>
    /// 逻辑灯的一条灯库参数
    /// </summary>
    [Serializable]
    public class LogicLightLibrary
    {
        public byte ID { get; set; }

        public byte Param1 { get; set; }

        public byte Param2 { get; set; }

        public byte Param3 { get; set; }

        public byte Param4 { get; set; }

        public byte Param5 { get; set; }
    }
}
