/*
 * Reads the present open/closed state of every dry contact in a single request and stores it in
 * contact order in KeyStatus, which is not saved with the project.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DeviceCommon
{
    /// <summary>
    /// 干接点的当前状态（断开/闭合）
    /// </summary>
    public partial class DryContact
    {
        // 干接点状态：读取无负载，回复（干接点数，每个干接点的状态：0 断开，1 闭合）
        public const int ReadKeyStatusCommand = 0xF0CC;

        /// <summary>
        /// 读到的各干接点状态，按干接点号顺序
        /// </summary>
        [JsonIgnore]
        public List<byte> KeyStatus = new List<byte>();

        public bool ReadKeyStatus()
        {
            byte[] buf = null;
            if (!HDLUDP.AddBufToSndList(ref buf, ReadKeyStatusCommand, SubnetID, DeviceID, false, true,
                CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                return false;
            int p = HDLUDP.PayloadOffset;
            int end = buf.Length - 2;
            KeyStatus.Clear();
            // The first payload byte is the contact count and the states follow it; reading stops
            // at that count or at the last two frame bytes. Example: count 3 followed by 1,0,1
            // gives [1,0,1].
            for (int i = 0; p < end && i < buf[p] && p + 1 + i < end; i++)
                KeyStatus.Add(buf[p + 1 + i]);
            CommonFunction.TimeBetwnNext(10, this);
            return true;
        }
    }
}
