namespace Buspro_Studio
{
    /// <summary>
    /// 目标编辑工具读取的两种目标类型（ControlTargets.Type）
    /// </summary>
    public static class ControlTypeTargetDefine
    {
        /// <summary>
        /// 单路调节（CommonEnum.TargetControlType.SingleChannelControl）
        /// </summary>
        public const byte Channel = 0x59;

        /// <summary>
        /// 场景（CommonEnum.TargetControlType.Scene）
        /// </summary>
        public const byte RunScene = 0x55;
    }
}
