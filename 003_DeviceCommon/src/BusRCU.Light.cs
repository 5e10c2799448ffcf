namespace DeviceCommon
{
    public partial class BusRCU
    {
        /// <summary>
        /// 带 485 转总线的 RCU 上的串口部分（总线转 485 见 myRS232.myBusToRS485）
        /// </summary>
        public RS232 myRS232;
    }
}
