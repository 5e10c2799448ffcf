/*
 * Holds the gateway settings that the page reads and saves back: restart, location, door station
 * and time. Each is a topic object whose objects token keeps the gateway's reply and whose save
 * flag starts false. The class also holds the serial pass-through driver and the time of the last
 * function-table read. CheckGroupControlVersion compares the firmware version against a required
 * version.
 */
namespace DeviceCommon
{
    /// <summary>
    /// 网关页面修改后需要保存的设置项：重启、位置、门口机、时间，串口透传驱动，功能表的读取时间，以及群组控制所需的固件版本
    /// </summary>
    public partial class GateWayCommon
    {
        /// <summary>
        /// 网关的一项设置（按其 get/edit 话题读写）：objects 为网关应答的内容，保存时原样下发
        /// </summary>
        public class GatewaySettingStruct : UploadProjectInfoToClound.TopicObj
        {
            /// <summary>
            /// As a JToken it accepts any JSON shape, and it stays null until something assigns it.
            /// </summary>
            public Newtonsoft.Json.Linq.JToken objects { get; set; }
        }

        /// <summary>
        /// 定时重启设置
        /// </summary>
        public class RestartStruct : GatewaySettingStruct
        {
            public bool isSaveRestartInfo { get; set; } = false;
        }

        /// <summary>
        /// 网关的位置
        /// </summary>
        public class DeviceLocationStruct : GatewaySettingStruct
        {
            public bool isSaveDeviceLocation { get; set; } = false;
        }

        /// <summary>
        /// 门口机配置
        /// </summary>
        public class DoorStationConfigStruct : GatewaySettingStruct
        {
            public bool isSaveInfo { get; set; } = false;
        }

        /// <summary>
        /// 网关的时间与时区
        /// </summary>
        public class DeviceTimeStruct : GatewaySettingStruct
        {
            public bool isSaveDeviceTime { get; set; } = false;
        }

        /// <summary>
        /// All four setting objects exist from construction, so their flags can be read without
        /// null checks.
        /// </summary>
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

        /// <summary>
        /// 网关固件版本（FirmwareVersion 中的第一个 主.次.修订 数字）不低于给定版本时支持群组控制
        /// </summary>
        public bool CheckGroupControlVersion(int major, int minor, int build)
        {
            // Only the first run of three dot-separated numbers found in the string counts, and a
            // null version is treated as empty. Example: "V2.1.15_beta" gives 2, 1, 15.
            System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(FirmwareVersion ?? "", @"(\d+)\.(\d+)\.(\d+)");
            if (!m.Success) return false;
            int[] version = { int.Parse(m.Groups[1].Value), int.Parse(m.Groups[2].Value), int.Parse(m.Groups[3].Value) };
            int[] need = { major, minor, build };
            // Parts are compared from major to build, and the first differing part decides. Equal
            // versions pass. Example: 2.1.15 against 2.2.0 stops at minor, where 1 < 2 gives
            // false.
            for (int i = 0; i < 3; i++)
                if (version[i] != need[i]) return version[i] > need[i];
            return true;
        }
    }
}
