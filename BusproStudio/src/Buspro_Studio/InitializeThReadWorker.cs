/*
 * Initialises one device (back to its factory settings) as a background task: it sends the
 * initialise command to the device's address and waits for the device's answer. It reports with
 * the device's Guid. The command's opcode is not in the first commit; it is a named constant
 * (request, reply = request + 1) that the bus stand-in follows.
 */
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    public class InitializeThReadWorker : CustomTask
    {
        /// <summary>
        /// 设备初始化
        /// </summary>
        public const int InitializeCommand = 0xEF44;

        private readonly DeviceBasic DeviceBasicTmp;
        private readonly byte SubnetID;
        private readonly byte DeviceID;
        private readonly string strDeviceGuid;
        private readonly string strDeviceIP;

        public InitializeThReadWorker(DeviceBasic device, byte subnetID, byte deviceID, string strGuid, string strIP)
            : base(device)
        {
            DeviceBasicTmp = device;
            SubnetID = subnetID;
            DeviceID = deviceID;
            strDeviceGuid = strGuid;
            strDeviceIP = strIP;
        }

        protected override void PerformTask(object obj)
        {
            OnProgress(0, strDeviceGuid);
            byte[] buf = new byte[] { 1 };
            if (HDLUDP.AddBufToSndList(ref buf, InitializeCommand, SubnetID, DeviceID, false, true, false, strDeviceIP, DeviceBasicTmp))
                OnFinished(strDeviceGuid);
            else
                onFailed("", strDeviceGuid);
        }
    }
}
