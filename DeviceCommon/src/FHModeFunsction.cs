namespace DeviceCommon
{
    /// <summary>
    /// 地暖的工作模式（PanelFH.FHStatusMode）：从 1 起，与各温度 FHStatusNormal/Day/Night/AwayTemperature 对应
    /// </summary>
    public enum FHModeFunsction : byte
    {
        Normal = 1,
        Day,
        Night,
        Away,
    }
}
