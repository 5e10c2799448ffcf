/*
 * Lets Json.NET read DeviceBasic, or any class deriving from it, through the mark lookup of
 * MarkedTypeConverter, giving each object this project's Guid.
 */
using System;

namespace DeviceCommon.DeviceConvert
{
    /// <summary>
    /// 读取工程文件中的设备（DeviceBasic 及其子类），按 JsonMark 建立对应的类
    /// </summary>
    public class DeviceBasicConverter : MarkedTypeConverter
    {
        public DeviceBasicConverter(Guid projectGuid)
            : base(projectGuid)
        {
        }

        public override bool CanConvert(Type objectType)
        {
            return typeof(DeviceBasic).IsAssignableFrom(objectType);
        }
    }
}
