/*
 * Draws a check box entirely by hand. The constructor turns on user painting and double buffering,
 * and OnPaint paints the background, picks one 16×16 image from the check state, the radio flag
 * and the enabled state, then draws the text beside it. The enabled checked and unchecked square
 * images come from two PictureBoxes filled from resources in InitializeComponent, which both
 * constructors run before anything else. Text and font changes re-run the padding rule, and
 * DeviceGuid and ItemIndex only carry values for callers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace CommonUserControl
{
	public class UserCheckBox : CheckBox
	{
        /// <summary>
        /// pic1 holds the enabled checked image and pic2 the enabled unchecked one; neither is
        /// added to Controls, so they serve only as image holders for OnPaint.
        /// </summary>
        private PictureBox pic1;
        private PictureBox pic2;

        private Color DisableColor = ControlCommonCscont.DisableColor;

        public Color CheckBackColor
        {
            get
            {
                return _CheckBackColor;
            }
            set
            {
                _CheckBackColor = value;
                Invalidate();
            }
        }

        public Color CheckLineColor
        {
            get
            {
                return _CheckLineColor;
            }
            set
            {
                _CheckLineColor = value;
                Invalidate();
            }
        }

        public Color UnCheckBackColor
        {
            get
            {
                return _UnCheckBackColor;
            }
            set
            {
                _UnCheckBackColor = value;
                Invalidate();
            }
        }

        public Color CheckRectangleColor
        {
            get
            {
                return _CheckRectangleColor;
            }
            set
            {
                _CheckRectangleColor = value;
            }
        }
        
        /// <summary>
        /// When true, OnPaint draws the radio images instead of the square ones; only the drawing
        /// changes, and the setter repaints at once.
        /// </summary>
        public bool isUseRadioImage
        {
            get
            {
                return _isUseRadioImage;
            }
            set
            {
                _isUseRadioImage = value;
                Invalidate();
            }
        }

        [System.ComponentModel.Browsable(false)]
        public Guid DeviceGuid { get; set; }//設定用 登錄 UI Control 元件用來對應 該UI所代表的設備卡片 ID
        [System.ComponentModel.Browsable(false)]
        public int ItemIndex { get; set; }//設定用 登錄 UI Control 元件用來對應 該UI所代表的設備卡片 Index    

        private Color _CheckBackColor = Color.FromArgb(35, 158, 255);
        private Color _CheckLineColor = Color.White;
        private Color _UnCheckBackColor = Color.White;
        private Color _CheckRectangleColor = Color.FromArgb(102, 102, 102);
        private bool _isUseRadioImage = false;


        /// <summary>
        /// InitializeComponent runs first so pic1 and pic2 have images before the first paint.
        /// UserPaint makes OnPaint do all drawing, and AllPaintingInWmPaint with
        /// OptimizedDoubleBuffer drops the separate erase step, which cuts flicker; ResizeRedraw
        /// repaints the whole control on every resize.
        /// </summary>
        public UserCheckBox()
        {
             InitializeComponent();

            this.BackColor = Color.White; //設定Control背景色
            SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            Invalidate();//強制Control更新   
        }

        /// <summary>
        /// Text is set before the styles; this raises OnTextChanged and so applies the padding rule
        /// at once.
        /// </summary>
        public UserCheckBox(string strText)
        {
            InitializeComponent();

            this.Text = strText;  //設定Control Text
            this.BackColor = Color.White; //設定Control背景色
            SetStyle(ControlStyles.UserPaint, true);//如果存在，使控件自己繪製自身控件
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            Invalidate();//強制Control更新  
        }

        protected override void OnTextChanged(EventArgs e)
        {//覆蓋事件     
            base.OnTextChanged(e);
            SetMinimumSize();
        }

        protected override void OnFontChanged(EventArgs e)
        {//覆蓋事件     
            base.OnFontChanged(e);
            SetMinimumSize();
        }
        /// <summary>
        /// With AutoSize on, 5 px of right padding goes into the width the base layout measures, so
        /// the text is not clipped at the right edge. This runs only on text or font changes, so
        /// switching AutoSize alone keeps the old padding until one of them changes.
        /// </summary>
        private void SetMinimumSize()
        {
            if (AutoSize)
            {
                Padding = new Padding(0, 0, 5, 0);
            }
            else
            {
                Padding = new Padding(0, 0, 0, 0);
            }
        } 

        protected override void OnPaint(PaintEventArgs pevent)
        {
            Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);//控件區域
             
            // With UserPaint and AllPaintingInWmPaint nothing else clears the area, so the
            // background must be painted here before the image and text.
            base.OnPaintBackground(pevent);

            Rectangle lineRectangle = new Rectangle(0, 0, this.Width, this.Height+1);
            pevent.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            Brush textColor =new SolidBrush(this.ForeColor);
            pevent.Graphics.SmoothingMode = SmoothingMode.AntiAlias;//高質量
            
            // 取得Check 區的區域
            Rectangle CheckRectangle = new Rectangle(0, (this.Height - 16) / 2, 16, 16);
            // For right-aligned text without AutoSize, the box moves to sit 1 px left of the
            // measured text: Width 120 and text 60 wide give X = 120 − 60 − 17 = 43, and Height 24
            // gives Y = (24 − 16) / 2 = 4.
            if (!AutoSize && (TextAlign == ContentAlignment.MiddleRight
                || TextAlign == ContentAlignment.BottomRight
                || TextAlign == ContentAlignment.TopRight))
            {//修正Check 區
                SizeF sizef = pevent.Graphics.MeasureString(this.Text, this.Font);
                CheckRectangle = new Rectangle(Convert.ToInt32(this.Width - sizef.Width) - 17, (this.Height - 16) / 2, 16, 16);
            }
            // Text 區
            StringFormat formatstring = new StringFormat();
            // LineLimit shows only lines that fit whole inside the text rectangle.
            formatstring.FormatFlags = StringFormatFlags.LineLimit;
            if (AutoSize)
            {
                formatstring.Alignment = StringAlignment.Near;
                formatstring.LineAlignment = StringAlignment.Center;
            }
            else
            {
                // Without AutoSize, formatstring is filled by reference from TextAlign; with
                // AutoSize, text is always left-aligned and centered vertically.
                ControlCommonFunction.GetStringFormat(TextAlign, ref formatstring);
            }
            // Images are drawn at their own size from the box corner. CheckState.Indeterminate
            // matches neither branch, so in that state only the text is drawn.
            if (CheckState == CheckState.Unchecked)
            {
                if (isUseRadioImage)
                {
                    if (this.Enabled)
                        using (Image img = CommonUserControl.Properties.Resources.RadioUnCheck) pevent.Graphics.DrawImage(img, CheckRectangle.X, CheckRectangle.Y);
                    else
                        using (Image img = CommonUserControl.Properties.Resources.DisableRaido2) pevent.Graphics.DrawImage(img, CheckRectangle.X, CheckRectangle.Y);
                }
                else
                {
                    if (this.Enabled)
                        pevent.Graphics.DrawImage(pic2.Image, CheckRectangle.X, CheckRectangle.Y);
                    else
                        using (Image img = CommonUserControl.Properties.Resources.DisableUserUncheck) pevent.Graphics.DrawImage(img, CheckRectangle.X, CheckRectangle.Y);
                }
                
            }
            else if (CheckState == CheckState.Checked)
            {
                if (isUseRadioImage)
                {
                    if (this.Enabled)
                        using (Image img = CommonUserControl.Properties.Resources.RadioCheck) pevent.Graphics.DrawImage(img, CheckRectangle.X, CheckRectangle.Y);
                    else
                        using (Image img = CommonUserControl.Properties.Resources.DisableRadio) pevent.Graphics.DrawImage(img, CheckRectangle.X, CheckRectangle.Y);
                }
                else
                {
                    if (this.Enabled)
                        pevent.Graphics.DrawImage(pic1.Image, CheckRectangle.X, CheckRectangle.Y);
                    else
                        using (Image img = CommonUserControl.Properties.Resources.DiableUserChekc) pevent.Graphics.DrawImage(img, CheckRectangle.X, CheckRectangle.Y);
                }
               
            }
            // The text rectangle always starts 18 px from the left (16 box + 2 gap) and spans the
            // full height. With right alignment the text ends at the right edge, which leaves room
            // for the box moved left of it above.
            pevent.Graphics.DrawString(this.Text, this.Font, textColor, new RectangleF(CheckRectangle.Width + 2, 0, this.Width - CheckRectangle.Width - 2, this.Height), formatstring);
            textColor.Dispose();
            formatstring.Dispose();
        }

        /// <summary>
        /// The two images are read from the class's resources under the keys "pic1.Image" and
        /// "pic2.Image". BeginInit/EndInit and SuspendLayout/ResumeLayout hold back updates while
        /// the holders are set up.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserCheckBox));
            this.pic1 = new System.Windows.Forms.PictureBox();
            this.pic2 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic2)).BeginInit();
            this.SuspendLayout();
            // 
            // pic1
            // 
            this.pic1.Image = ((System.Drawing.Image)(resources.GetObject("pic1.Image")));
            this.pic1.Location = new System.Drawing.Point(0, 0);
            this.pic1.Name = "pic1";
            this.pic1.Size = new System.Drawing.Size(100, 50);
            this.pic1.TabIndex = 0;
            this.pic1.TabStop = false;
            // 
            // pic2
            // 
            this.pic2.Image = ((System.Drawing.Image)(resources.GetObject("pic2.Image")));
            this.pic2.Location = new System.Drawing.Point(0, 0);
            this.pic2.Name = "pic2";
            this.pic2.Size = new System.Drawing.Size(100, 50);
            this.pic2.TabIndex = 0;
            this.pic2.TabStop = false;
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic2)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
