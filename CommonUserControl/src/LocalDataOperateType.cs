/*
 * What a LocalDataOperate works on.
 */
namespace CommonUserControl
{
    public static partial class DataModule
    {
        /// <summary>
        /// 本地数据库操作的数据类型
        /// </summary>
        public enum LocalDataOperateType
        {
            /// <summary>
            /// 工程、房间和设备列表
            /// </summary>
            DeviceList = 0,
        }
    }
}
