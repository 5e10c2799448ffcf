/*
 * Reports a function's loop number as its block id, or 0 when no function is given.
 */
namespace DeviceCommon
{
    public partial class CommonFunction
    {
        /// <summary>
        /// 功能块ID（网关 sid 与情景模板中显示的回路号）：功能的回路号
        /// </summary>
        public static int GetFunctionLoopID(FunctionBasic function, DeviceBasic device)
        {
            if (function == null)
                return 0;
            return function.LoopID;
        }
    }
}
