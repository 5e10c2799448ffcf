/*
 * Keeps the RCU's serial part in step with the RCU itself. It creates myRS232 on the first call
 * and then copies the RCU's identity and address onto it.
 */
namespace DeviceCommon
{
    public partial class BusRCU
    {
        /// <summary>
        /// 带 485 转总线的 RCU 上的串口部分（总线转 485 见 myRS232.myBusToRS485）
        /// </summary>
        public RS232 myRS232;

        /// <summary>
        /// 串口部分与本设备同一地址
        /// </summary>
        public void SetmyRS232()
        {
            if (myRS232 == null)
                myRS232 = new RS232();
            // The copy runs on every call, so a changed address also reaches a serial part that
            // already exists.
            myRS232.DeviceGuid = DeviceGuid;
            myRS232.ProjectGuid = ProjectGuid;
            myRS232.DeviceType = DeviceType;
            myRS232.SubnetID = SubnetID;
            myRS232.DeviceID = DeviceID;
            myRS232.DeviceIP = DeviceIP;
        }
    }
}
