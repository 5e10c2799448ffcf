/*
 * Keeps the dimmer's DALI ballast list and moves it between the program and the device.
 * ReadDALIBallasts replaces myDALIBallasts with the pairs found in the device's reply.
 * SaveDALIBallasts sends either all entries or only the marked ones back with the write command.
 * SaveDeviceConfig calls the save only while isUploadBallastInfo is set, and a successful save
 * clears that flag.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace DeviceCommon
{
    /// <summary>
    /// DALI 镇流器：模块线路上的镇流器（短地址与所接的回路），读取与上传
    /// </summary>
    public partial class Dimmer
    {
        /// <summary>
        /// 一个镇流器：短地址（0-63）、所接的回路（0 为未接）、上传时是否选中
        /// </summary>
        public partial class DALIChannelInfo
        {
            public byte Address { get; set; }

            public byte ChannelID { get; set; }

            public bool isUpload { get; set; }
        }

        // 镇流器：读取无负载，回复（个数，每个镇流器：短地址，回路）；写入为读取 + 2，负载同回复
        public const int ReadDALIBallastsCommand = 0xF0C4;

        public ObservableCollection<DALIChannelInfo> myDALIBallasts = new ObservableCollection<DALIChannelInfo>();

        public bool ReadDALIBallasts()
        {
            byte[] buf = null;
            if (!HDLUDP.AddBufToSndList(ref buf, ReadDALIBallastsCommand, SubnetID, DeviceID, false, true,
                CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                return false;
            // The reply lands in buf. Its payload starts with the ballast count, followed by
            // address and channel pairs, and the last two bytes of the frame are never taken as
            // payload.
            int p = HDLUDP.PayloadOffset;
            int end = buf.Length - 2;
            myDALIBallasts.Clear();
            // The loop stops at the count, or earlier when a pair would run into those last two
            // bytes; for example, a count of 2 reads p+1,p+2 and then p+3,p+4.
            for (int i = 0; p < end && i < buf[p] && p + 2 + i * 2 < end; i++)
                myDALIBallasts.Add(new DALIChannelInfo { Address = buf[p + 1 + i * 2], ChannelID = buf[p + 2 + i * 2] });
            CommonFunction.TimeBetwnNext(10, this);
            return true;
        }

        /// <summary>
        /// 上传镇流器：bytUploadBallastType 为 255 时全部，否则为选中的（isUpload）
        /// </summary>
        public bool SaveDALIBallasts()
        {
            List<DALIChannelInfo> list = myDALIBallasts.Where(b => bytUploadBallastType == 255 || b.isUpload).ToList();
            List<byte> data = new List<byte> { (byte)list.Count };
            foreach (DALIChannelInfo b in list)
                data.AddRange(new byte[] { b.Address, b.ChannelID });
            byte[] buf = data.ToArray();
            if (!HDLUDP.AddBufToSndList(ref buf, ReadDALIBallastsCommand + 2, SubnetID, DeviceID, false, true,
                CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                return false;
            isUploadBallastInfo = false;
            CommonFunction.TimeBetwnNext(20, this);
            return true;
        }
    }
}
