namespace DeviceCommon
{
    public partial class ZigbeeToBusproConverter : DeviceBasic
    {
        /// <summary>
        /// 门锁页面当前选中的用户
        /// </summary>
        public AlteVoZigbeeDoorLock.UserInfo CurrenSelectedUserInfo { get; set; }
    }
}
