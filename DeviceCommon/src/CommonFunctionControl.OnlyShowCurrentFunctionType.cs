
namespace DeviceCommon
{
    public partial class CommonFunctionControl
    {
        /// <summary>
        /// 功能列表只显示的功能类别（调用者以列表传入，列表为空时全部显示）
        /// </summary>
        public enum OnlyShowCurrentFunctionType
        {
        }
    }
}
