/*
 * Two plain byte settings of a button, held as auto-properties with no checks or change
 * notification.
 */
namespace DeviceCommon
{
    /// <summary>
    /// 旧版工程转换（OldDataConvert）写入的按键设置，保存标记见 PanelBasic.isSaveButtonLEDStatus、isSaveButtonLink
    /// </summary>
    public partial class ButtonBasic
    {
        public byte LEDDispalyEnable { get; set; }

        public byte Link { get; set; }
    }
}
