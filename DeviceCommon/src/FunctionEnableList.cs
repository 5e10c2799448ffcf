namespace DeviceCommon
{
    /// <summary>
    /// 功能的启用值（FunctionBasic.FunctionEnable：1 启用，0 不启用）
    /// </summary>
    public static class FunctionEnableList
    {
        public const int Unable = 0;
        public const int Enable = 1;
    }
}
