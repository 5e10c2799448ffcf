namespace DeviceCommon
{
    public partial class DeviceBasic
    {
        /// <summary>
        /// 读写（升级）进度变化：process 为百分比
        /// </summary>
        public delegate void DownloadOrUploadProcessDelegate(int process);

        /// <summary>
        /// 读写（升级）进度变化，OnProcess 时通知
        /// </summary>
        public event DownloadOrUploadProcessDelegate DownloadOrUploadProcessEvent;
    }
}
