/*
 * Holds two panel bytes whose save flags, isSaveMainPage and isSaveTimerLight, are in EnviroPanel.
 */
namespace DeviceCommon
{
    /// <summary>
    /// 旧版工程转换（OldDataConvert）写入的设置，保存标记见 isSaveMainPage、isSaveTimerLight
    /// </summary>
    public partial class EnviroPanel
    {
        public byte MainPage { get; set; }

        public byte TimerLight { get; set; }
    }
}
