namespace DeviceCommon
{
    /// <summary>
    /// 窗帘通道的控制方式：与通道的 Type（CommonEnum.FunctionList）比较
    /// </summary>
    public static class CurtainControlMode
    {
        /// <summary>按角度步进（页面显示角度与角度测试）</summary>
        public const CommonEnum.FunctionList AngleStep = CommonEnum.FunctionList.CurtainAngle;
        /// <summary>按运行时间、无位置（页面只显示点动）</summary>
        public const CommonEnum.FunctionList ByOperationTime_NoPosition = CommonEnum.FunctionList.CurtainByOperationTimeNoPosition;
    }
}
