/*
 * Lets Json.NET read ControlTargets, or any class deriving from it, through the mark lookup of
 * MarkedTypeConverter, giving each read object this project's Guid.
 */
using System;

namespace DeviceCommon.DeviceConvert
{
    /// <summary>
    /// 读取工程文件中的目标（ControlTargets 及其子类），按 JsonMark 建立对应的类
    /// </summary>
    public class ControlTargetsConverter : MarkedTypeConverter
    {
        public ControlTargetsConverter(Guid projectGuid)
            : base(projectGuid)
        {
        }

        public override bool CanConvert(Type objectType)
        {
            return typeof(ControlTargets).IsAssignableFrom(objectType);
        }
    }
}
