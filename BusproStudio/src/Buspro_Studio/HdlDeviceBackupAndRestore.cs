/*
 * One device in a backup file (.dat, a BinaryFormatter list of these): its address, type and
 * remark, and its whole model as the project file writes it (JSON), so that the backup can be
 * written back to the device or imported into a house as a new device. A backup file is read
 * with HdlDeviceBackupBinder, which makes only the types such a file holds.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using DeviceCommon;
using DeviceCommon.DeviceConvert;
using Newtonsoft.Json;

namespace Buspro_Studio
{
    /// <summary>
    /// 设备备份记录
    /// </summary>
    [Serializable]
    public class HdlDeviceBackupAndRestore
    {
        public int DeviceType { get; set; }

        public byte SubnetID { get; set; }

        public byte DeviceID { get; set; }

        public string Remark { get; set; }

        /// <summary>
        /// 设备模型（与工程文件相同的 JSON）
        /// </summary>
        public string DeviceJson { get; set; }

        public HdlDeviceBackupAndRestore()
        {
        }

        public HdlDeviceBackupAndRestore(DeviceBasic device)
        {
            DeviceType = device.DeviceType;
            SubnetID = device.SubnetID;
            DeviceID = device.DeviceID;
            Remark = device.Remark;
            DeviceJson = JsonConvert.SerializeObject(device);
        }

        /// <summary>
        /// 由记录还原设备模型
        /// </summary>
        public DeviceBasic ToDevice(Guid projectGuid)
        {
            return JsonConvert.DeserializeObject<DeviceBasic>(DeviceJson,
                new DeviceBasicConverter(projectGuid),
                new FunctionBasicConverter(projectGuid),
                new ControlTargetsConverter(projectGuid),
                new SensorInfoConverter(projectGuid),
                new ACSlaveInfoConverter(projectGuid),
                new TemperatureSensorConverter(projectGuid),
                new LinkGatewayGroupAddressConverter());
        }
    }

    /// <summary>
    /// 备份文件的类型：只还原备份记录的列表，其他类型不还原
    /// </summary>
    public class HdlDeviceBackupBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            foreach (Type type in new[] { typeof(List<HdlDeviceBackupAndRestore>), typeof(HdlDeviceBackupAndRestore), typeof(HdlDeviceBackupAndRestore[]) })
            {
                // the list names its item's assembly with the version of the build that wrote it
                if (typeName.Split(',')[0] == type.FullName.Split(',')[0]) return type;
            }
            // any other object of the file is read as a NotABackup, which takes nothing from it, so
            // the file reads as no backup, as a file of another kind did before
            return typeof(NotABackup);
        }

        [Serializable]
        private class NotABackup : ISerializable
        {
            private NotABackup(SerializationInfo info, StreamingContext context) { }

            public void GetObjectData(SerializationInfo info, StreamingContext context) { }
        }
    }
}
