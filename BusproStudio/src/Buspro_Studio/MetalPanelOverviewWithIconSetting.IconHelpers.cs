/*
 * The overview's helpers its other halves call: showing or hiding a whole icon panel, finding the
 * picture (1) or the name label (2) of an icon by its "type-channel" tag, the see-through copy of
 * an icon used as the drag cursor, and Load, which makes the page slots drop targets.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public partial class MetalPanelOverviewWithIconSetting : CommonUserControl.CustomUserControl
    {
        /// <summary>
        /// 设置面板内所有控件的显示
        /// </summary>
        private void SetControlsVisible(Control parent, bool visible)
        {
            foreach (Control c in parent.Controls)
                c.Visible = visible;
        }

        /// <summary>
        /// 按Tag查找图标：1为图片，2为名称
        /// </summary>
        private Control FindControlWithTag(Control parent, string tag, int index)
        {
            foreach (Control c in parent.Controls)
            {
                if (c.Tag != null && c.Tag.ToString() == tag && (c is PictureBox) == (index == 1))
                    return c;
                Control found = FindControlWithTag(c, tag, index);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>
        /// 生成指定透明度和大小的图片
        /// </summary>
        private Image ImgDeal(Image img, int alpha, int width, int height)
        {
            Bitmap bmp = new Bitmap(width, height);
            if (img == null) return bmp;
            using (Graphics g = Graphics.FromImage(bmp))
            using (ImageAttributes attributes = new ImageAttributes())
            {
                ColorMatrix matrix = new ColorMatrix();
                matrix.Matrix33 = alpha / 255f;
                attributes.SetColorMatrix(matrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
                g.DrawImage(img, new Rectangle(0, 0, width, height), 0, 0, img.Width, img.Height, GraphicsUnit.Pixel, attributes);
            }
            return bmp;
        }

        /// <summary>
        /// 页面中的图标位置（Tag为页面和位置两位数）接收拖放，右键可删除
        /// </summary>
        private void EnviroOverview_Load(object sender, EventArgs e)
        {
            foreach (Control page in new Control[] { PPanel1, PPanel2 })
            {
                foreach (Control c in page.Controls)
                {
                    if (!(c is PictureBox) || c.Tag == null || c.Tag.ToString().Length != 2) continue;
                    c.AllowDrop = true;
                    c.DragEnter += SetPictureBox_DragEnter;
                    c.DragOver += SetPictureBox_DragOver;
                    c.DragDrop += SetPictureBox_DragDrop;
                    c.ContextMenuStrip = csm;
                }
            }
        }
    }
}
