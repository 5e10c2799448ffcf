/*
 * Lets Json.NET read PanelAC.SensorInfo, or any class deriving from it, through the mark lookup of
 * MarkedTypeConverter, giving each read object this project's Guid.
 */
using System;

namespace DeviceCommon.DeviceConvert
{
    /// <summary>
    /// 读取工程文件中的外接传感器（PanelAC.SensorInfo），按 JsonMark 建立对应的类
    /// </summary>
    public class SensorInfoConverter : MarkedTypeConverter
    {
        public SensorInfoConverter(Guid projectGuid)
            : base(projectGuid)
        {
        }

        public override bool CanConvert(Type objectType)
        {
            return typeof(PanelAC.SensorInfo).IsAssignableFrom(objectType);
        }
    }
}
