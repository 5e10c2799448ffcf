/*
 * Writes and reads panel icon data in blocks of IconBlockSize bytes, each addressed from the
 * icon's LoopID plus the block offset. SavePanelIcons sends only icons flagged isSaveIcon that
 * hold data. ReadPanelIcons re-reads every icon that already holds data, and uses its current
 * length as the amount to fetch. Both report progress through OnProcess as a share of the total
 * bytes. Both return false at the first frame the send list rejects, and the blocks sent before it
 * stay sent. SetAddress writes the 4-byte address that opens every request.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DeviceCommon
{
    /// <summary>
    /// 面板基类：面板图片编辑的图片（myIconInfo），以及按地址写入、读回图片数据的帧。
    /// 帧的操作码不在代码中，取命名常量（请求、回复为请求 + 1；读取的操作码为写入的减 2）：写入的数据为 4 字节地址（高位在前）加最多 IconBlockSize 字节；
    /// 读取的请求为 4 字节地址，回复第 25 字节起为地址、第 29 字节起为该地址的数据。
    /// </summary>
    public partial class PanelBasic
    {
        /// <summary>
        /// 写入图片数据
        /// </summary>
        public const int WriteIconCommand = 0xEF36;

        /// <summary>
        /// 读取图片数据：请求为 4 字节地址
        /// </summary>
        public const int ReadIconCommand = 0xEF34;

        /// <summary>
        /// 每帧图片数据的字节数
        /// </summary>
        public const int IconBlockSize = 64;

        /// <summary>
        /// 面板的图片
        /// </summary>
        public List<IconInfo> myIconInfo = new List<IconInfo>();

        /// <summary>
        /// 把待写入的图片（isSaveIcon）按地址写入面板，并报告进度
        /// </summary>
        public bool SavePanelIcons()
        {
            List<IconInfo> icons = myIconInfo.Where(p => p.isSaveIcon && p.ImageData.Count > 0).ToList();
            // Math.Max(1, …) keeps the percentage division below from dividing by zero when no
            // icon qualifies; in that case progress simply goes from 0 to 100.
            int total = Math.Max(1, icons.Sum(p => p.ImageData.Count));
            int sent = 0;
            OnProcess(0);
            foreach (IconInfo icon in icons)
            {
                byte[] data = icon.ImageData.ToArray();
                for (int offset = 0; offset < data.Length; offset += IconBlockSize)
                {
                    // The last block carries only the remainder: a 150-byte icon is sent as 64, 64
                    // and 22 bytes.
                    int length = Math.Min(IconBlockSize, data.Length - offset);
                    byte[] buf = new byte[4 + length];
                    // The address moves with the offset: LoopID 0x1000 with the third block
                    // (offset 128) gives 0x1080, sent as 00 00 10 80.
                    SetAddress(buf, icon.LoopID + offset);
                    Array.Copy(data, offset, buf, 4, length);
                    if (!HDLUDP.AddBufToSndList(ref buf, WriteIconCommand, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this))
                        return false;
                    sent += length;
                    OnProcess(sent * 100 / total);
                }
                // The flag is cleared only after every block of this icon was accepted, so an icon
                // that fails part-way is sent again in full on the next save.
                icon.isSaveIcon = false;
            }
            OnProcess(100);
            return true;
        }

        /// <summary>
        /// 从面板读回已知图片（已有数据长度的图片）的数据，并报告进度
        /// </summary>
        public bool ReadPanelIcons()
        {
            List<IconInfo> icons = myIconInfo.Where(p => p.ImageData.Count > 0).ToList();
            int total = Math.Max(1, icons.Sum(p => p.ImageData.Count));
            int read = 0;
            OnProcess(0);
            foreach (IconInfo icon in icons)
            {
                byte[] data = new byte[icon.ImageData.Count];
                for (int offset = 0; offset < data.Length; offset += IconBlockSize)
                {
                    int length = Math.Min(IconBlockSize, data.Length - offset);
                    byte[] buf = new byte[4];
                    SetAddress(buf, icon.LoopID + offset);
                    if (!HDLUDP.AddBufToSndList(ref buf, ReadIconCommand, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this))
                        return false;
                    // After the call buf holds the reply frame, so the data is taken from byte 29
                    // on; a short reply copies what it has and leaves the rest of this block zero.
                    Array.Copy(buf, 29, data, offset, Math.Max(0, Math.Min(length, buf.Length - 29)));
                    read += length;
                    OnProcess(read * 100 / total);
                }
                // The icon's bytes are replaced only after all of its blocks were read, so a
                // failure part-way leaves its old data untouched; the byte count stays the same.
                icon.ImageData.Clear();
                foreach (byte b in data)
                    icon.ImageData.Add(b);
            }
            OnProcess(100);
            return true;
        }

        /// <summary>
        /// Big-endian: the high byte goes first and only the low 32 bits of the address are kept.
        /// </summary>
        private static void SetAddress(byte[] buf, long address)
        {
            buf[0] = (byte)(address >> 24);
            buf[1] = (byte)(address >> 16);
            buf[2] = (byte)(address >> 8);
            buf[3] = (byte)address;
        }
    }
}
