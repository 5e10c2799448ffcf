/*
 * Names FunctionList members for scene function types. ColorTemperatureLighting_2 and
 * BindAndLinkageGroup both equal Other, so no comparison can tell them apart.
 */
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// 情景模式添加功能时区分的回路类型（CommonEnum.FunctionList 中的对应项；没有对应项的取 Other）
    /// </summary>
    public static class FunctionTypeDefine
    {
        public const CommonEnum.FunctionList ColorTemperatureLighting = CommonEnum.FunctionList.LightCCT;
        public const CommonEnum.FunctionList ColorTemperatureLighting_2 = CommonEnum.FunctionList.Other;
        public const CommonEnum.FunctionList BindAndLinkageGroup = CommonEnum.FunctionList.Other;
    }
}
