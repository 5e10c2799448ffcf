/*
 * An image button: a Panel that shows Image laid out by BackgroundImageLayout. While the mouse
 * is over it, a close button (isCloseButton) turns the close red and any other button with
 * isShowMouseEnter the mouse-over grey; leaving restores its colour.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;

namespace myCustonForm
{
    /// <summary>
    /// 图片按钮
    /// </summary>
    public class CusImagePanel : Panel
    {
        private Color NormalBackColor;
        private bool isMouseIn = false;

        public CusImagePanel()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
                ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer, true);
            this.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// 图片
        /// </summary>
        public Image Image
        {
            get { return this.BackgroundImage; }
            set { this.BackgroundImage = value; }
        }

        /// <summary>
        /// 是否是关闭按钮
        /// </summary>
        public bool isCloseButton { get; set; }

        /// <summary>
        /// 是否显示鼠标进入颜色
        /// </summary>
        public bool isShowMouseEnter { get; set; }

        protected override void OnMouseEnter(EventArgs e)
        {
            if (!isMouseIn && (isCloseButton || isShowMouseEnter))
            {
                isMouseIn = true;
                NormalBackColor = this.BackColor;
                this.BackColor = isCloseButton ? ControlCommonCscont.CloseReadColor : ControlCommonCscont.MouseEnterColor;
            }
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            if (isMouseIn)
            {
                isMouseIn = false;
                this.BackColor = NormalBackColor;
            }
            base.OnMouseLeave(e);
        }
    }
}
