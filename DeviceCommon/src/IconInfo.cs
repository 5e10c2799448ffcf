/*
 * One picture of a panel (PanelBasic.myIconInfo) as the panel image editor keeps it: where it
 * lives in the panel's memory (LoopID, the start address), which page and button it belongs to
 * and of which kind it is (IconType for the colour panels; largeType, smallType, ImgType,
 * channelNo and AttributeID for the others), the bytes sent to the panel (ImageData), the source
 * image file's bytes (arayImageSource) and whether it waits to be sent (isSaveIcon).
 */
using System;
using System.Collections.ObjectModel;

namespace DeviceCommon
{
    [Serializable]
    public class IconInfo
    {
        /// <summary>
        /// 图片在面板存储中的起始地址
        /// </summary>
        public long LoopID { get; set; }

        /// <summary>
        /// 页号
        /// </summary>
        public byte PageID { get; set; }

        /// <summary>
        /// 彩屏图标种类：0 背景，1 按键图标，2 字体
        /// </summary>
        public byte IconType { get; set; }

        /// <summary>
        /// 图标在页面中的序号
        /// </summary>
        public int IconIndex { get; set; }

        /// <summary>
        /// 是否电视页面的图标
        /// </summary>
        public bool isTVPage { get; set; }

        /// <summary>
        /// 大类
        /// </summary>
        public byte largeType { get; set; }

        /// <summary>
        /// 小类
        /// </summary>
        public byte smallType { get; set; }

        /// <summary>
        /// 图片类型（同一地址下的第几张）
        /// </summary>
        public byte ImgType { get; set; }

        /// <summary>
        /// 通道号
        /// </summary>
        public byte channelNo { get; set; }

        /// <summary>
        /// 属性
        /// </summary>
        public byte AttributeID { get; set; }

        /// <summary>
        /// 发往面板的图片数据
        /// </summary>
        public ObservableCollection<byte> ImageData = new ObservableCollection<byte>();

        /// <summary>
        /// 原图文件的字节
        /// </summary>
        public ObservableCollection<byte> arayImageSource = new ObservableCollection<byte>();

        /// <summary>
        /// 是否待写入面板
        /// </summary>
        public bool isSaveIcon { get; set; }
    }
}
