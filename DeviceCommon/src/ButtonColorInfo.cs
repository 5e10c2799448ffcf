/*
 * Serializable record of a button's or backlight loop's colours, located by loop and page number.
 * It only holds values and has no logic of its own.
 */
using System;
using System.Drawing;

namespace DeviceCommon
{
    /// <summary>
    /// 按键（或背光回路）的颜色：开、关时的颜色及颜色模式
    /// </summary>
    [Serializable]
    public class ButtonColorInfo
    {
        public byte LoopID { get; set; }

        public byte PageID { get; set; }

        public Color ONColor { get; set; }

        public Color OFFColor { get; set; }

        /// <summary>
        /// 背光回路的颜色
        /// </summary>
        public Color BackChannelColor { get; set; }

        public int ColorMode { get; set; }

        public byte ColorType { get; set; }

        public bool isSaveColor { get; set; }
    }
}
