/*
 * Extends TopicObj with a driver name, an objects list of ModbusCommonObjectsInfo entries (each a
 * sid) and template fields. These include the cloud template id, name, description, file URL,
 * brand, model, audit status and text, download count, user id, and the isCloundExit and
 * isSaveInfo flags.
 */
using System;
using System.Collections.Generic;
using static DeviceCommon.UploadProjectInfoToClound;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// Modbus通用驱动：网关上的驱动配置(objects)，也作为驱动模板保存到本地文件及云端
        /// </summary>
        [Serializable]
        public class ModbusCommonDriver : TopicObj
        {
            public string driver_name { get; set; }

            public List<ModbusCommonObjectsInfo> objects = new List<ModbusCommonObjectsInfo>();

            /// <summary>
            /// Every new instance draws a fresh Guid, so separately constructed drivers get
            /// distinct ids unless the property is assigned afterwards, for example by a
            /// deserializer.
            /// </summary>
            public Guid TemplateGuid { get; set; } = Guid.NewGuid();

            public long acDriveTemplateId { get; set; }

            public string acDriveTemplateName { get; set; }

            public string acDriveTemplateDesc { get; set; }

            public string acDriveTemplateFileUrl { get; set; }

            public string applicableBrand { get; set; }

            public string applicableModel { get; set; }

            public int auditStatus { get; set; }

            public string auditDesc { get; set; }

            public long downloadCount { get; set; }

            public long userId { get; set; }

            /// <summary>
            /// 云端已有此模板
            /// </summary>
            public bool isCloundExit { get; set; }

            public bool isSaveInfo { get; set; }
        }
    }
}
