/*
 * Sets isHasE548Resopne when a received frame is long enough to reach bytes 21 and 22 and those
 * bytes hold 0xE5 and 0x49.
 */
namespace DeviceCommon
{
    public partial class PanelBasic
    {
        /// <summary>
        /// 搜索时面板对 0xE548 的应答(0xE549)：备注已由调用者取走，这里记下面板已应答
        /// </summary>
        public void CheckPanelBaseInfo(byte[] bytesData)
        {
            if (bytesData != null && bytesData.Length > 22 && bytesData[21] == 0xE5 && bytesData[22] == 0x49)
                isHasE548Resopne = true;
        }
    }
}
