/*
 * Copies a house by serializing it to JSON and reading it back with the two converters. Only
 * serialized members survive, so JsonIgnore state starts fresh. The copy keeps ProjectGuid, so
 * Equals treats it as equal to the original.
 */
using DeviceCommon.DeviceConvert;
using Newtonsoft.Json;
using System;

namespace DeviceCommon
{
    public partial class ProjectStruct
    {
        /// <summary>
        /// 房屋的完整副本（与保存到文件时相同的 JSON 往返），改动副本不影响本房屋
        /// </summary>
        public ProjectStruct Clone()
        {
            return JsonConvert.DeserializeObject<ProjectStruct>(JsonConvert.SerializeObject(this),
                                                                new FunctionBasicConverter(Guid.Empty),
                                                                new LinkGatewayGroupAddressConverter());
        }
    }
}
