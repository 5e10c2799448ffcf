/*
 * Reads and writes a music device's per-zone settings over HDL UDP: source switches and party
 * mode, PA settings, the KNX physical address and the group addresses of each KNX object.
 * ReadDeviceConfig runs the common and network reads, makes sure at least one zone exists, then
 * sends four kinds of read request per zone and copies reply bytes from index 26 onward into the
 * MusicModule. SaveDeviceConfig sends the same data back with the matching write commands. Both
 * stop at the first failed exchange, so zones handled before it stay read or written. ReadMusic
 * and WriteMusic wrap each send and call CommonFunction.TimeBetwnNext after it succeeds.
 */
using System;
using System.Linq;

namespace DeviceCommon
{
    /// <summary>
    /// 音乐模块的读取与保存：备注及其页面显示的网络参数，音乐区（页面显示第一个）的音源开关与派对模式、
    /// 广播（PA）、KNX 物理地址和各 KNX 对象的组地址
    /// </summary>
    public partial class Music
    {
        /// <summary>
        /// 读取音源：[区号]，回复 [区号, 音频输入, FTP, FM, SD 卡, 蓝牙, 派对模式]；写入为读取 + 2，数据同回复
        /// </summary>
        public const int ReadSourceCommand = 0x1370;

        /// <summary>
        /// 读取广播（PA）：[区号]，回复 [区号, 类型, 组 1..4, 音量跟随]；写入为读取 + 2
        /// </summary>
        public const int ReadPACommand = 0x1374;

        /// <summary>
        /// 读取 KNX 物理地址：[区号]，回复 [区号, 区, 线, 设备]；写入为读取 + 2
        /// </summary>
        public const int ReadPhysicalAddressCommand = 0x1378;

        /// <summary>
        /// 读取 KNX 对象的组地址：[区号, 对象号]，回复 [区号, 对象号, 个数, 每个组地址 主/中/子 三字节]；写入为读取 + 2
        /// </summary>
        public const int ReadKNXGroupCommand = 0x137C;

        /// <summary>
        /// PageIndex reaches only the common read and the closing remark read; the zone reads run
        /// whatever page is asked for.
        /// </summary>
        public override bool ReadDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            if (!ReadDeviceBasciCommonConfig(PageIndex) || !ReadNetworkInfo())
                return false;
            // 页面编辑第一个音乐区，设备还没有时建立
            if (myMusicModule.Count == 0)
                myMusicModule.Add(new MusicModule(DeviceGuid, ProjectGuid));
            // Zones are numbered from 1 on the wire: the zone at i = 1 is requested with payload
            // [2].
            for (int i = 0; i < myMusicModule.Count; i++)
            {
                MusicModule zone = myMusicModule[i];
                // Index 26 holds the first value after the zone number, following the reply layout
                // [zone, audio input, FTP, ...] given on the command.
                byte[] buf = ReadMusic(ReadSourceCommand, i + 1);
                if (buf == null) return false;
                zone.AudioInEnable = buf[26];
                zone.FTPEnable = buf[27];
                zone.FMEnable = buf[28];
                zone.SDCardEnable = buf[29];
                zone.BlueToothEnable = buf[30];
                zone.PartyEnable = buf[31];
                buf = ReadMusic(ReadPACommand, i + 1);
                if (buf == null) return false;
                zone.myPAInfo.PAType = buf[26];
                zone.myPAInfo.Group1 = buf[27];
                zone.myPAInfo.Group2 = buf[28];
                zone.myPAInfo.Group3 = buf[29];
                zone.myPAInfo.Group4 = buf[30];
                zone.myPAInfo.VolumeFollowEnable = buf[31];
                buf = ReadMusic(ReadPhysicalAddressCommand, i + 1);
                if (buf == null) return false;
                // Reply bytes 1, 1, 5 become "1.1.5".
                zone.PhysicalAddress = buf[26] + "." + buf[27] + "." + buf[28];
                // Only KNX objects already in the zone's list are read, as object j + 1; with an
                // empty list no group request is sent.
                for (int j = 0; j < zone.myKNXInfoList.Count; j++)
                {
                    buf = ReadMusic(ReadKNXGroupCommand, i + 1, j + 1);
                    if (buf == null) return false;
                    // The list is cleared first so that a repeated read replaces the groups
                    // instead of appending them again.
                    zone.myKNXInfoList[j].GroupList.Clear();
                    // buf[27] is the group count and each group takes three bytes from 28. The
                    // length check stops early when the count claims more than the reply holds:
                    // with a 32-byte reply only the group at 28..30 is read.
                    for (int k = 0; k < buf[27] && 28 + k * 3 + 2 < buf.Length; k++)
                        zone.myKNXInfoList[j].GroupList.Add(buf[28 + k * 3] + "/" + buf[29 + k * 3] + "/" + buf[30 + k * 3]);
                }
            }
            // The remark and page read runs last, and its result is the method's result.
            return ReadDeviceRemarkAddSetReadPages(PageIndex);
        }

        public override bool SaveDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            if (!SaveDeviceBasciCommonConfig(PageIndex) || !SaveNetworkInfo(PageIndex))
                return false;
            for (int i = 0; i < myMusicModule.Count; i++)
            {
                MusicModule zone = myMusicModule[i];
                MusicModule.PAInfo pa = zone.myPAInfo;
                // WriteMusic adds 2 to the command, so 0x1370 goes out as 0x1372; the || chain
                // stops at the first write that fails.
                if (!WriteMusic(ReadSourceCommand, (byte)(i + 1), zone.AudioInEnable, zone.FTPEnable, zone.FMEnable, zone.SDCardEnable, zone.BlueToothEnable, zone.PartyEnable)
                    || !WriteMusic(ReadPACommand, (byte)(i + 1), pa.PAType, pa.Group1, pa.Group2, pa.Group3, pa.Group4, pa.VolumeFollowEnable)
                    || !WriteMusic(ReadPhysicalAddressCommand, new byte[] { (byte)(i + 1) }.Concat(AddressBytes(zone.PhysicalAddress, '.')).ToArray()))
                    return false;
                for (int j = 0; j < zone.myKNXInfoList.Count; j++)
                {
                    // Every group string adds exactly three bytes, so ["1/2/3", "4/5/6"] flattens
                    // to 6 bytes and a count of 2.
                    byte[] groups = zone.myKNXInfoList[j].GroupList.SelectMany(p => AddressBytes(p, '/')).ToArray();
                    if (!WriteMusic(ReadKNXGroupCommand, new byte[] { (byte)(i + 1), (byte)(j + 1), (byte)(groups.Length / 3) }.Concat(groups).ToArray()))
                        return false;
                }
            }
            // Progress 100 is reported only when every write succeeded; an early return skips it.
            OnProcess(100);
            return true;
        }

        /// <summary>
        /// 地址的三段（"区.线.设备" 或 "主/中/子"）
        /// </summary>
        private static byte[] AddressBytes(string strAddress, char separator)
        {
            // A null address is treated as empty. A missing, non-numeric or above-255 part stays
            // 0, and parts after the third are ignored: "1.x.300.9" gives [1, 0, 0].
            string[] parts = (strAddress ?? "").Split(separator);
            byte[] result = new byte[3];
            for (int i = 0; i < 3 && i < parts.Length; i++)
                byte.TryParse(parts[i], out result[i]);
            return result;
        }

        /// <summary>
        /// Each index is cut to a byte to form the request payload, so (2, 3) sends [2, 3].
        /// AddBufToSndList puts the reply into buf through ref, and that reply is returned, or null
        /// if the exchange fails.
        /// </summary>
        private byte[] ReadMusic(int command, params int[] index)
        {
            byte[] buf = index.Select(p => (byte)p).ToArray();
            if (!HDLUDP.AddBufToSndList(ref buf, command, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this))
                return null;
            CommonFunction.TimeBetwnNext(10, this);
            return buf;
        }

        /// <summary>
        /// The caller passes the read opcode, and the write opcode is that value + 2; only the
        /// success flag is returned.
        /// </summary>
        private bool WriteMusic(int readCommand, params byte[] data)
        {
            if (!HDLUDP.AddBufToSndList(ref data, readCommand + 2, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this))
                return false;
            CommonFunction.TimeBetwnNext(20, this);
            return true;
        }
    }
}
