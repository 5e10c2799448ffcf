using System.Collections.Generic;

namespace DeviceCommon
{
    public static partial class CsConst
    {
        /// <summary>
        /// 本地的 Modbus 通用驱动模板（程序目录 ModbusCommon 下每个模板一个文件）
        /// </summary>
        public static List<GateWayCommon.ModbusCommonDriver> ModbusCommonDriverList = new List<GateWayCommon.ModbusCommonDriver>();
    }
}
