namespace DeviceCommon
{
    public static class HotelACPanelDeviceTypeList
    {
        /// <summary>
        /// 酒店空调面板
        /// </summary>
        public static readonly int[] mintHotelACDeviceType = new int[] { 83,85,/*CS-4DHSPH16P-J (NFZ) 和 CS-5DHSPH16P-CF (NFZ)*/161/*Hotel air panel (NCP) 65 thermostat button*/,166/*CS-N5DHSPH16P02-J  CS-4DHSPH16P02-J*/,169,178/*210like*/,183/*ncp hotel ac panel*/,184/*NCP-AC 4 AC Panel Standard with RF - CN Light*/,189/*NCP-AC SERIES 4 AC Panel RF PIR*/,197/*AC Panel 4G With Sensor And RF*/,10197/*Hotel New Air Panel 88M NCP1A-4AP-CN-1G*/ };
        /// <summary>
        /// 用到新的面板的设备设备，窗帘开关123，HVAC开关和空调
        /// </summary>
        public static readonly int[] mintHotelNewACDeviceType = new int[] { 189/*NCP-AC SERIES 4 AC Panel RF PIR*/,197/*AC Panel 4G With Sensor And RF<*/,10197/*Hotel New Air Panel 88M NCP1A-4AP-CN-1G*/ };
        /// <summary>
        /// 酒店空调按键音
        /// </summary>
        public static readonly int[] mintHotelNewACDeviceTypeWithButtonSound = new int[] { 197/*AC Panel 4G With Sensor And RF<*/,10197/*Hotel New Air Panel 88M NCP1A-4AP-CN-1G*/ };
        public static readonly int[] mintHotelACDeviceTypeWithColor = new int[] { 169,178,184,189,197,10197 };
        public static readonly int[] mintHotelACDeviceTypeWithSensitivity = new int[] { 169,178,184};//桥接FZP100-2GS最后只有这个支持，最后检查加的备注

        public static readonly int[] mintHotelNewACDeviceType2 = new int[] {197,10197 };
        public static readonly int[] mintHotelNewACDeviceType3 = new int[] { 169};//4通道升级款
    }
}
