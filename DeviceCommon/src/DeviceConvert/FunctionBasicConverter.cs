/*
 * Lets Json.NET read FunctionBasic, or any class deriving from it, through the mark lookup of
 * MarkedTypeConverter, giving each read object this project's Guid.
 */
using System;

namespace DeviceCommon.DeviceConvert
{
    /// <summary>
    /// 读取工程文件中的回路（FunctionBasic 及其子类），按 JsonMark 建立对应的类
    /// </summary>
    public class FunctionBasicConverter : MarkedTypeConverter
    {
        public FunctionBasicConverter(Guid projectGuid)
            : base(projectGuid)
        {
        }

        public override bool CanConvert(Type objectType)
        {
            return typeof(FunctionBasic).IsAssignableFrom(objectType);
        }
    }
}
