/*
 * What the metal-panel pages edit on the panel beyond the read/write blocks: the icons placed on
 * each page of the overview (DragInfo: one type/channel byte pair per position), and the
 * over-temperature and frost protection settings of the floor-heating page, each naming the
 * device whose temperature it reads. The pages raise the save flags; they stay null or empty
 * until something fills them.
 */
using System.Collections.Generic;

namespace DeviceCommon
{
    public partial class MatalMultiFunction : PanelBasic
    {
        /// <summary>
        /// 页面拖放图标信息
        /// </summary>
        public List<DragInfo> myPageDragIconInfoList = new List<DragInfo>();

        /// <summary>
        /// 过温保护设置
        /// </summary>
        public ProtectSetting OTPSetting;

        /// <summary>
        /// 防冻保护设置
        /// </summary>
        public ProtectSetting FPSetting;

        /// <summary>
        /// 一个页面的图标：每个位置两个字节，设备类型和通道，0为空
        /// </summary>
        public class DragInfo
        {
            public byte PageID;
            public byte PageEnable;
            public string Name = "";
            public List<byte> DragIconInfo = new List<byte>();
            public bool isSavePageDragInfo;
        }

        /// <summary>
        /// 保护设置的温度来源
        /// </summary>
        public class ProtectSetting
        {
            public byte bytTempSourceSub;
            public byte bytTempSourceDev;
            public byte bytTempSourceChn;
            public bool isSaveInfo;
        }
    }
}
