/*
 * Two enums whose numbers are the raw stored values: an enable flag of 0 or 1, and a hotel light
 * loop's load type of 1 or 2.
 */
namespace DeviceCommon
{
    public partial class CommonEnum
    {
        /// <summary>
        /// 使能（FunctionEnable 的取值）
        /// </summary>
        public enum CheckEnable
        {
            Disable = 0,
            Enable = 1,
        }

        /// <summary>
        /// 酒店主机灯光回路的负载类型（LoadType 的取值，可再绑定其他功能的是直接负载与色温）
        /// </summary>
        public enum LoadType1
        {
            DirectLoad = 1,
            CCT = 2,
        }
    }
}
