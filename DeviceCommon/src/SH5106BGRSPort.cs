namespace DeviceCommon
{
    /// <summary>
    /// SH5106BG 的串口编号（与 RS232PortParam.ID 相同）
    /// </summary>
    public enum SH5106BGRSPort
    {
        Port1 = 1,
        Port2 = 2,
        Port3 = 3,
        Port4 = 4,
        Port5 = 5,
    }
}
