namespace DeviceCommon
{
    /// <summary>
    /// 音乐页面的测试命令使用的音源
    /// </summary>
    public partial class Music : NetworkDeviceBasic
    {
        /// <summary>
        /// 测试播放、上下曲、上下列表的音源号（"*S" + 音源号 + 命令）
        /// </summary>
        public byte SourceTest { get; set; } = 1;
    }
}
