/*
 * Forwards to the seven-argument GetTargetBindInfo and drops SourceDevice and ButtonTmp without
 * reading them, so whatever is passed in those two places has no effect on the returned list.
 */
using System.Collections.Generic;

namespace DeviceCommon
{
    public partial class CommonFunction
    {
        /// <summary>
        /// 与七个参数的 GetTargetBindInfo 相同；页面按“设备、来源设备、功能、按键”的次序调用，
        /// 来源设备与按键在各调用处都为空
        /// </summary>
        public static List<TargetBindInfo> GetTargetBindInfo(ProjectStruct ProjectStructTmp, DeviceBasic DeviceTmp, DeviceBasic SourceDevice, FunctionBasic FunctionTmp, ButtonBasic ButtonTmp,
            ControlTargets.TargetValueEnum TargetValueEnumTmp, int Param1, CommonEnum.InvalidFunctionAndTargetAddDefine panlecontrol = CommonEnum.InvalidFunctionAndTargetAddDefine.Invalid, bool isSinglMode = false)
        {
            return GetTargetBindInfo(ProjectStructTmp, DeviceTmp, FunctionTmp, TargetValueEnumTmp, Param1, panlecontrol, isSinglMode);
        }
    }
}
