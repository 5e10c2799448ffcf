/*
 * Lets Json.NET read TemperatureSensor, or any class deriving from it, through the mark lookup of
 * MarkedTypeConverter, giving each read object this project's Guid.
 */
using System;

namespace DeviceCommon.DeviceConvert
{
    /// <summary>
    /// 读取工程文件中的温度探头（TemperatureSensor），按 JsonMark 建立对应的类
    /// </summary>
    public class TemperatureSensorConverter : MarkedTypeConverter
    {
        public TemperatureSensorConverter(Guid projectGuid)
            : base(projectGuid)
        {
        }

        public override bool CanConvert(Type objectType)
        {
            return typeof(TemperatureSensor).IsAssignableFrom(objectType);
        }
    }
}
