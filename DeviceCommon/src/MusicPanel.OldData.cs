namespace DeviceCommon
{
    public partial class MusicPanel
    {
        /// <summary>
        /// 音乐类型（旧版工程转换写入）
        /// </summary>
        public byte MusicType { get; set; }
    }
}
