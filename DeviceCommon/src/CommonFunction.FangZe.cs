/*
 * Converts between a Bitmap and a monochrome panel's packed 1-bit icon data. Both directions use
 * the same bit layout, so an icon read back from a panel shows the pixels that were lit when it
 * was written.
 */
using System;
using System.Drawing;

namespace DeviceCommon
{
    /// <summary>
    /// 单色面板的图标：每个像素 1 位（行优先，每字节高位在前，1 为点亮），图标在面板存储中占 宽×高/8 字节
    /// </summary>
    public partial class CommonFunction
    {
        /// <summary>
        /// 图片转为面板数据：较暗的像素为点亮
        /// </summary>
        public static byte[] FangZePanelConvertoByte(Bitmap pic)
        {
            if (pic == null)
                return null;
            // One bit per pixel, rounded up to whole bytes: a 10×10 icon needs (100 + 7) / 8 = 13
            // bytes.
            byte[] data = new byte[(pic.Width * pic.Height + 7) / 8];
            for (int y = 0; y < pic.Height; y++)
            {
                for (int x = 0; x < pic.Width; x++)
                {
                    Color c = pic.GetPixel(x, y);
                    // A pixel lights only when it is at least half opaque and its weighted
                    // luminance is below 128, so transparent pixels stay off.
                    if (c.A >= 128 && c.R * 0.299 + c.G * 0.587 + c.B * 0.114 < 128)
                    {
                        int bit = y * pic.Width + x;
                        // Pixel (3, 1) of a 10-wide icon is bit 13, which is byte 1 with mask 0x80
                        // >> 5 = 0x04.
                        data[bit / 8] |= (byte)(0x80 >> (bit % 8));
                    }
                }
            }
            return data;
        }

        /// <summary>
        /// 面板数据转回图片（点亮为黑、其余为白）；数据不够一张图时返回 defaultImage
        /// </summary>
        public static Image FangZePanelByteToImage(byte[] data, int width, int height, Image defaultImage)
        {
            if (data == null || width <= 0 || height <= 0 || data.Length < (width * height + 7) / 8)
                return defaultImage;
            Bitmap bmp = new Bitmap(width, height);
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    int bit = y * width + x;
                    bool isOn = (data[bit / 8] & (0x80 >> (bit % 8))) != 0;
                    bmp.SetPixel(x, y, isOn ? Color.Black : Color.White);
                }
            }
            return bmp;
        }
    }
}
