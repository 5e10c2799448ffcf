/*
 * Draws a LinkLabel entirely in OnPaint. It fills the background (SelectedColor while hovered if
 * isShowMouseEnter is on), draws Image centered vertically at an offset, and draws the text to its
 * right in LinkColor, or in the disabled color when the control is disabled. Mouse enter and leave
 * set isMouseDown, which OnPaint reads; the image layout setters repaint at once. TextAlign is
 * hidden from the designer because the painting places the text itself.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace CommonUserControl
{
	public class UserLableLink : LinkLabel
    {
        
        private Color _SelectedColor = ControlCommonCscont.MouseEnterLightBlueColor;
        private Color DisableColor = ControlCommonCscont.DisableColor;
        /// <summary>
        /// True from MouseEnter until MouseLeave, so it tracks hover rather than a pressed button.
        /// </summary>
        private bool isMouseDown = false;
        private bool _isShowMouseEnter = true;
        private int _ImageMargeeLeft = 0;
        private int _ImageMargeeTop = 0;
        private int _ImageAndTextDistance = 5;   

        /// <summary>
        /// The setter does not repaint; a new color shows on the next paint, for example the next
        /// hover.
        /// </summary>
        public Color SelectedColor
        {
            get
            {
                return _SelectedColor;
            }
            set
            {
                _SelectedColor = value;
            }
        }

        public bool isShowMouseEnter
        {
            get
            {
                return _isShowMouseEnter;
            }
            set
            {
                _isShowMouseEnter = value;
            }
        }

        /// <summary>
        /// Without UserPaint the base LinkLabel would draw itself; with it, only OnPaint draws.
        /// </summary>
        public UserLableLink()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            Invalidate();
        } 

        [System.ComponentModel.Browsable(false)]
        public override ContentAlignment TextAlign
        {
            get
            {
                return base.TextAlign;
            }
            set
            {
                base.TextAlign = value;
            }
        }  
        public int ImageMargeeLeft
        {
            get
            {
                return _ImageMargeeLeft;
            }
            set
            {
                _ImageMargeeLeft = value;
                Invalidate();
            }
        }
        public int ImageMargeeTop
        {
            get
            {
                return _ImageMargeeTop;
            }
            set
            {
                _ImageMargeeTop = value;
                Invalidate();
            }
        }  
        public int ImageAndTextDistance
        {
            get
            {
                return _ImageAndTextDistance;
            }
            set
            {
                _ImageAndTextDistance = value;
                Invalidate();
            }
        }

        #region 繪製區
        protected override void OnMouseEnter(System.EventArgs e)
        {
            base.OnMouseEnter(e);
            isMouseDown = true;
            Invalidate();
        }
        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);
            isMouseDown = false;
            Invalidate();
        }        
        protected override void OnPaint(PaintEventArgs e)
        {
           
            int imageWidth = 0;   
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // The rectangle reaches 1 px past every edge so the anti-aliased fill fully covers the
            // border pixels.
            Rectangle rect = new Rectangle(-1, -1, this.Width + 1, this.Height + 1);

            Brush brForecolor = new SolidBrush(LinkColor);
            Brush brback = new SolidBrush(BackColor);
            // A disabled control never shows the hover color, and its text switches to
            // DisableForceColor.
            if (this.Enabled)
            {
                
                if (isShowMouseEnter && isMouseDown)
                {
                    brback.Dispose();
                    brback = new SolidBrush(_SelectedColor);
                }
            }
            else
            {
                brForecolor.Dispose();
                brForecolor = new SolidBrush(ControlCommonCscont.DisableForceColor);
            }
            e.Graphics.FillRectangle(brback, rect);            
            // Height 30, an image 16 high and ImageMargeeTop 2 give Y = (30 − 16) / 2 + 2 = 9; X
            // is just ImageMargeeLeft.
            if (this.Image != null)
            {
                imageWidth += this.Image.Width;
                int imageHeight = this.Image.Height;
                //跟Text的Size無關，與LinkLabel的Size有關，他會重幾何中心點割定！
                e.Graphics.DrawImage(this.Image, ImageMargeeLeft,
                    (this.Bounds.Height - imageHeight) / 2 + ImageMargeeTop);
            }

            // Whitespace-only text draws nothing.
            if (this.Text.Trim() != "")
            {
                float fLeft = 0;
                float fTop = 0;

                SizeF sizefText = e.Graphics.MeasureString(this.Text, this.Font);
                imageWidth += (int)sizefText.Width + 1;  
                // The text starts after the image and the gap: an image 16 wide, ImageMargeeLeft 4
                // and ImageAndTextDistance 5 give 25. With no image it starts at Margin.Left, and
                // it is centered vertically on its measured height.
                if (this.Image != null)
                {
                    fLeft = this.Image.Width + ImageMargeeLeft + ImageAndTextDistance;    
                }
                else
                {
                    fLeft = this.Margin.Left;
                }
                fTop = (this.Bounds.Height - sizefText.Height) / 2;
                e.Graphics.DrawString(this.Text, this.Font, brForecolor, new PointF(fLeft, fTop));
            }
            // Both brushes are created in this call, so they are disposed here.
            brForecolor.Dispose();
            brback.Dispose();   
        }
        #endregion
	}
}
