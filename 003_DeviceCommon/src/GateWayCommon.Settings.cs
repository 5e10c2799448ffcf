namespace DeviceCommon
{
    /// <summary>
    /// 网关页面修改后需要保存的设置项：重启、位置、门口机、时间，串口透传驱动，以及功能表的读取时间
    /// </summary>
    public partial class GateWayCommon
    {
        /// <summary>
        /// 定时重启设置
        /// </summary>
        public class RestartStruct
        {
            public bool isSaveRestartInfo { get; set; } = false;
        }

        /// <summary>
        /// 网关的位置
        /// </summary>
        public class DeviceLocationStruct
        {
            public bool isSaveDeviceLocation { get; set; } = false;
        }

        /// <summary>
        /// 门口机配置
        /// </summary>
        public class DoorStationConfigStruct
        {
            public bool isSaveInfo { get; set; } = false;
        }

        /// <summary>
        /// 网关的时间与时区
        /// </summary>
        public class DeviceTimeStruct
        {
            public bool isSaveDeviceTime { get; set; } = false;
        }

        public RestartStruct myRestartStruct = new RestartStruct();

        public DeviceLocationStruct myDeviceLocation = new DeviceLocationStruct();

        public DoorStationConfigStruct myDoorStationConfig = new DoorStationConfigStruct();

        public DeviceTimeStruct myDeviceTime = new DeviceTimeStruct();

        /// <summary>
        /// 串口透传驱动（与其他 Modbus 驱动同一结构）
        /// </summary>
        public ModbusCommonDriver mySerialPassThroughtObj = new ModbusCommonDriver();

        /// <summary>
        /// 最后一次读取功能表的时间
        /// </summary>
        public System.DateTime ReadFunctionTime { get; set; }
    }
}
