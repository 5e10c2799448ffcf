/*
 * Gives circuit-type names to CommonEnum.FunctionList members as compile-time constants, so they
 * can be compared or used as case labels. Several names share a value: the two colour-temperature
 * dimmer names both map to LightCCT, so code testing one of them also matches the other.
 */
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// 情景模式按回路类型显示参数时用的回路类型（CommonEnum.FunctionList 中的对应项）
    /// </summary>
    public static class FunctionType
    {
        public const CommonEnum.FunctionList FunctionTypeLightSwitch = CommonEnum.FunctionList.LightSwitch;
        public const CommonEnum.FunctionList FunctionTypeLightDimmer = CommonEnum.FunctionList.LightDimming;
        public const CommonEnum.FunctionList FunctionTypeLightDimmerWithColorTemperature = CommonEnum.FunctionList.LightCCT;
        /// <summary>
        /// Same value as FunctionTypeLightDimmerWithColorTemperature, so one switch cannot use both
        /// as case labels.
        /// </summary>
        public const CommonEnum.FunctionList DimmerWithCCT33Type = CommonEnum.FunctionList.LightCCT;
        /// <summary>FunctionList 中没有带色温的开关，取 Other</summary>
        public const CommonEnum.FunctionList FunctionTypeLightSwitchWithColorTemperture = CommonEnum.FunctionList.Other;
        /// <summary>无极调速窗帘：按百分比</summary>
        public const CommonEnum.FunctionList FunctionTypeCurtainPosition = CommonEnum.FunctionList.CurtainTrietex;
        /// <summary>窗帘模块：按百分比</summary>
        public const CommonEnum.FunctionList FunctionTypeCurtainActuator = CommonEnum.FunctionList.CurtainModule;
        /// <summary>行程开关窗帘：开 1、关 2、停</summary>
        public const CommonEnum.FunctionList FunctionTypeCurtainControl = CommonEnum.FunctionList.CurtainRoller;
        /// <summary>电机回报角度的窗帘通道（窗帘页面读取角度）</summary>
        public const CommonEnum.FunctionList MotorValue = CommonEnum.FunctionList.CurtainAngle;
    }
}
