/*
 * Holds one gateway network block that is read and written whole over HDL UDP. Reading sends the
 * block number and stores the reply bytes after it straight into the backing field, which raises
 * no change event, then clears the save flag. Writing sends the block number followed by the data
 * and clears the flag on success. Assigning BlockData from outside sets the flag and raises a
 * change event; BlockID raises one only when its value changes.
 */
using System;
using System.ComponentModel;
using Newtonsoft.Json;

namespace DeviceCommon
{
    /// <summary>
    /// 网关的网络块（块号 0-15），整块读取、整块写回
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class NetworkBlock : INotifyPropertyChanged
    {
        /// <summary>
        /// NonSerialized keeps subscribers out of binary serialization, and under OptIn the event
        /// is left out of JSON as well.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        #region 操作码
        // 无调用方给出块的操作码：取该模块无线配置（7476/7478）与子网过滤（7494/7496）之间的一对，
        // 负载（块号），回复（块号，块数据）；写入为（块号，块数据）
        public const int ReadBlockCommand = 7490;
        public const int WriteBlockCommand = 7492;
        #endregion

        private byte _BlockID;
        /// <summary>
        /// 块号
        /// </summary>
        [JsonProperty]
        public byte BlockID
        {
            get { return _BlockID; }
            set { if (_BlockID != value) { _BlockID = value; Changed("BlockID"); } }
        }

        private byte[] _BlockData = new byte[0];
        /// <summary>
        /// 块数据（回复中块号之后的字节）
        /// </summary>
        [JsonProperty]
        public byte[] BlockData
        {
            get { return _BlockData; }
            // Null becomes an empty array, and any assignment, even of the same array, marks the
            // block for saving.
            set { _BlockData = value ?? new byte[0]; isNeedSaveNetworkBlock = true; Changed("BlockData"); }
        }

        /// <summary>
        /// 块数据已修改，需要保存
        /// </summary>
        [JsonProperty]
        public bool isNeedSaveNetworkBlock { get; set; }

        /// <summary>
        /// 读取块设置信息
        /// </summary>
        public bool ReadRfBlockSetupInformation(DeviceBasic gateway)
        {
            byte[] buf = new byte[] { BlockID };
            if (!HDLUDP.AddBufToSndList(ref buf, ReadBlockCommand, gateway.SubnetID, gateway.DeviceID, false, true,
                false, gateway.DeviceIP, gateway, true, BlockID))
                return false;
            // One byte after the payload offset (the block number) and two trailing bytes are left
            // out, and the Max clamps short replies to 0. A reply of PayloadOffset + 10 bytes
            // yields 7 data bytes copied from PayloadOffset + 1.
            int len = Math.Max(0, buf.Length - HDLUDP.PayloadOffset - 3);
            byte[] data = new byte[len];
            Array.Copy(buf, HDLUDP.PayloadOffset + 1, data, 0, len);
            // Writing the field instead of the property avoids the setter, which would fire
            // PropertyChanged and set the save flag.
            _BlockData = data;
            isNeedSaveNetworkBlock = false;
            CommonFunction.TimeBetwnNext(10, gateway);
            return true;
        }

        /// <summary>
        /// 写回块设置信息
        /// </summary>
        public bool ModifyfBlockSetupInformation(DeviceBasic gateway)
        {
            // The payload is the block number followed by the data: block 3 with 4 data bytes
            // sends 5 bytes.
            byte[] buf = new byte[1 + BlockData.Length];
            buf[0] = BlockID;
            Array.Copy(BlockData, 0, buf, 1, BlockData.Length);
            if (!HDLUDP.AddBufToSndList(ref buf, WriteBlockCommand, gateway.SubnetID, gateway.DeviceID, false, true,
                false, gateway.DeviceIP, gateway, true, BlockID))
                return false;
            isNeedSaveNetworkBlock = false;
            CommonFunction.TimeBetwnNext(20, gateway);
            return true;
        }

        /// <summary>
        /// The null check skips raising the event when no handler is attached.
        /// </summary>
        private void Changed(string name)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
