/*
 * Works out the display name of a universal switch on a four-channel IR sender. Name wins when it
 * is not blank. Otherwise the byte at index 4 (DeviceID) of FourChannelIRUVConfig is read as a
 * 1-based index into the sender's NewIRCodes. The result is LoopID, "-", and that code's name.
 */
namespace DeviceCommon
{
    /// <summary>
    /// 四通道红外发射器通用开关配置（FourChannelIRUVConfig）中各字节的位置
    /// </summary>
    public enum FourChannelIRUVConfig
    {
        MessageType = 3,
        DeviceID = 4,
    }

    /// <summary>
    /// 通用开关配置中的命令类型（1 控制空调，2 发送红外设备的按键）
    /// </summary>
    public enum FourChannelIRMessage
    {
        Control = 1,
        Answer = 2,
    }

    public partial class UniversalFunction
    {
        /// <summary>
        /// 四通道红外发射器上通用开关的显示名：有备注用备注，否则为序号加所控红外设备的名称
        /// </summary>
        public string GetFourChannelIRSenderUVRemark(FourChannelIRSender sender)
        {
            if (!string.IsNullOrWhiteSpace(Name))
                return Name;
            if (FourChannelIRUVConfig.Count > (int)DeviceCommon.FourChannelIRUVConfig.DeviceID)
            {
                int device = FourChannelIRUVConfig[(int)DeviceCommon.FourChannelIRUVConfig.DeviceID];
                // With three codes and a byte of 2, the result is LoopID, "-", and
                // NewIRCodes[1].Name. A byte of 0 or 4 falls through to LoopID alone, as does a
                // config shorter than five bytes.
                if (device >= 1 && device <= sender.NewIRCodes.Count)
                    return LoopID + "-" + sender.NewIRCodes[device - 1].Name;
            }
            return LoopID.ToString();
        }
    }
}
