/*
 * Lets Json.NET read PanelAC.ACSlaveInfo, or any class deriving from it, through the mark lookup
 * of MarkedTypeConverter, giving each read object this project's Guid.
 */
using System;

namespace DeviceCommon.DeviceConvert
{
    /// <summary>
    /// 读取工程文件中的空调从机（PanelAC.ACSlaveInfo），按 JsonMark 建立对应的类
    /// </summary>
    public class ACSlaveInfoConverter : MarkedTypeConverter
    {
        public ACSlaveInfoConverter(Guid projectGuid)
            : base(projectGuid)
        {
        }

        public override bool CanConvert(Type objectType)
        {
            return typeof(PanelAC.ACSlaveInfo).IsAssignableFrom(objectType);
        }
    }
}
