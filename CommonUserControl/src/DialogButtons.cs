/*
 * One-byte enum naming which prompt-box button Enter presses.
 */
namespace CommonUserControl
{
    /// <summary>
    /// 提示框中按回车时按下的按钮
    /// </summary>
    public enum DialogButtons : byte
    {
        /// <summary>
        /// Zero, so an unset DialogButtons value means OK.
        /// </summary>
        OK = 0,
        Cancel = 1,
    }
}
