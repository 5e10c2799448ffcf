/*
 * Device-type list. The device-type numbers of this family are not in the first commit;
 * a list whose name carries its number holds that number, the others are filled as the device
 * types become known.
 */
namespace DeviceCommon
{
    /// <summary>
    /// 遥控面板
    /// </summary>
    public static class RemoteControlPanelDeviceTypeList
    {
        public static readonly int[] RENVETORemoteControlPanelDeviceTypeList = new int[] { };
        public static readonly int[] HDLRemoteControlPanelUIChangeDeviceTypeList = { };
        public static readonly int[] HDLRemoteControlPanelWithColorTempRangeSetting = { };
        public static readonly int[] HDLRemoteControlPanelWithColorTempRangeSettingAndSpecialTarget = { };
    }
}
