/*
 * Device-type list. The device-type numbers of this family are not in the first commit;
 * a list whose name carries its number holds that number, the others are filled as the device
 * types become known.
 */
namespace DeviceCommon
{
    /// <summary>
    /// 语音控制面板
    /// </summary>
    public static class SpeechControlPanelDeviceTypeList
    {
        public static readonly int[] HDLSpeechControlPanelDeviceTypeList = new int[] { };
        public static readonly int[] RENVETOSpeechControlPanelDeviceTypeList = new int[] { };
    }
}
