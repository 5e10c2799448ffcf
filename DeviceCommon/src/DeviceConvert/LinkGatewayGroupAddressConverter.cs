/*
 * Takes reference types nested directly in a class named GateWayCommon. Value types are left to
 * Json.NET's default reading, and because the Guid passed is Guid.Empty, SetProject never assigns
 * a ProjectGuid.
 */
using System;

namespace DeviceCommon.DeviceConvert
{
    /// <summary>
    /// 读取工程文件中的网关（GateWayCommon）内部对象，按 JsonMark 建立对应的类；这些对象不属于某个项目
    /// </summary>
    public class LinkGatewayGroupAddressConverter : MarkedTypeConverter
    {
        public LinkGatewayGroupAddressConverter()
            : base(Guid.Empty)
        {
        }

        public override bool CanConvert(Type objectType)
        {
            return objectType.DeclaringType != null && objectType.DeclaringType.Name == "GateWayCommon" && !objectType.IsValueType;
        }
    }
}
