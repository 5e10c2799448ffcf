/*
 * What the metal-panel pages edit on the panel beyond the read/write blocks: whether the other page
 * is on (bitOther, after the eight page bits of bitScenePage to bitThermostat) and the keys of
 * that page (myCommonOther, up to OtherButtonCount), the icons placed on
 * each page of the overview (DragInfo: one type/channel byte pair per position), and the
 * over-temperature and frost protection settings of the floor-heating page: on or off, the
 * temperature, and where the temperature comes from (a type, one device's address, or a list of
 * sensors). The pages raise the save flags; they stay null or empty
 * until something fills them.
 */
using System.Collections.Generic;

namespace DeviceCommon
{
    public partial class MatalMultiFunction : PanelBasic
    {
        /// <summary>
        /// 其他页面的按键
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<OtherPageFunction> myCommonOther = new System.Collections.ObjectModel.ObservableCollection<OtherPageFunction>();

        /// <summary>
        /// 其他页面的按键数
        /// </summary>
        public byte OtherButtonCount { get; set; }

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
        /// 其他页面启用（页面启用的第二个字节的第0位，接在前八个页面之后）
        /// </summary>
        public bool bitOther
        {
            get
            {
                return PageEnableList != null && PageEnableList.Count > 1 && CommonFunction.GetBit(PageEnableList[1], 0) == 1;
            }
            set
            {
                if (PageEnableList != null && PageEnableList.Count > 1)
                    PageEnableList[1] = value ? CommonFunction.SetBit(PageEnableList[1], 0) : CommonFunction.ClearBit(PageEnableList[1], 0);
            }
        }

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
            /// <summary>
            /// 保护启用
            /// </summary>
            public byte bytEnable;
            /// <summary>
            /// 保护温度
            /// </summary>
            public byte bytTemperature;
            /// <summary>
            /// 温度来源类型
            /// </summary>
            public byte bytTempSourceType;
            public byte bytTempSourceSub;
            public byte bytTempSourceDev;
            public byte bytTempSourceChn;
            public bool isSaveInfo;
            /// <summary>
            /// 温度来源的传感器
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<PanelAC.SensorInfo> mySensorInfo = new System.Collections.ObjectModel.ObservableCollection<PanelAC.SensorInfo>();
        }
    }
}
