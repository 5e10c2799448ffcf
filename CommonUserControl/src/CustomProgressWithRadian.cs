/*
 * Draws progress as a horizontal or vertical bar with rounded ends or as a circular arc, with an
 * optional centred percentage. Value is clamped to 0..MaxValue, while OnPaint draws ActualValue.
 * Without animation the setter copies the clamped value into ActualValue. With UseAnimation it
 * queues a thread-pool worker that moves ActualValue toward Value in ValueChangeSpeed steps and
 * repaints through Invoke, and CurrentVersion, shared by the setter and the workers, stops older
 * workers. In marquee mode timer1 raises Value by one every 20 ms and wraps it to zero, and the
 * percentage text is hidden.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace CommonUserControl
{
    /// <summary>
    /// 进度条的自定义控件 从左往右递增
    /// </summary>
    public class CustomProgressWithRadian : CustomUserControl
    {
        /// <summary>
        /// 更新进度的委托
        /// </summary>
        private Action m_UpdateAction;

        /// <summary>
        /// Starts or stops timer1, whose Tick handler cycles Value to produce the marquee; for the
        /// horizontal style MarqueeWidth is recomputed as a quarter of the width, for example 286 /
        /// 4 = 71.
        /// </summary>
        public bool isMarqueeType
        {
            get
            {
                return _isMarqueeType;
            }
            set
            {
                _isMarqueeType = value;
                if (ProgressStyle == CustomProgressStyle.Horizontal)
                    MarqueeWidth = this.Width / 4;
                if (_isMarqueeType)
                {
                    timer1.Enabled = true;
                }
                else
                {
                    timer1.Enabled = false;
                }
            }
        }
        #region ==属性==
        /// <summary>  
        /// 前景色  
        /// </summary>  
        [Browsable(true),
            Category("RENVETO Buspro Studio Control Library"),
        DefaultValue(typeof(Color), "Green"),
        Description("获取或设置进度条的前景色")]
        public Color ProgressColor
        {
            get { return _ProgressColor; }
            set
            {
                _ProgressColor = value;
                this.Invalidate();
            }
        }
        /// <summary>  
        /// 最大值  
        /// </summary>  
        [Description("获取或设置进度条的最大值，默认为100"), Category("RENVETO Buspro Studio Control Library"), Browsable(true), DefaultValue(100)]
        public int MaxValue
        {
            get { return _MaxValue; }
            set
            {
                // MaxValue divides every drawn length, angle and percentage, so a zero makes
                // OnPaint throw inside its try and skip the rest of the drawing. This setter does
                // not re-clamp Value or ActualValue to the new maximum.
                _MaxValue = value;
                this.Invalidate();
            }
        }
        /// <summary>  
        /// 进度条的值 范围在0到MaxValue中间  
        /// </summary>  
        [Browsable(true), Category("RENVETO Buspro Studio Control Library"), DefaultValue(50),
        Description("获取或设置当前进度条的值")]
        public int Value
        {
            get { return _Value; }
            set
            {
                //控制Value的值只能在0和MaxValue之间  
                _Value = value;
                // !(v < MaxValue) maps anything at or above the maximum to MaxValue, then
                // negatives become 0: with MaxValue 100, 150 becomes 100 and -5 becomes 0.
                if (!(_Value < MaxValue)) _Value = MaxValue;
                if (_Value < 0) _Value = 0;

                if (UseAnimation)
                {
                    // Interlocked.Increment gives this worker a new version number. A worker still
                    // running from an earlier assignment sees CurrentVersion change and stops, so
                    // rapid assignments leave just the newest animation moving ActualValue.
                    int curVersion = Interlocked.Increment(ref CurrentVersion);
                    ThreadPool.QueueUserWorkItem(new WaitCallback(ThReadPoolUpdateProgress), curVersion);
                }
                else
                {
                    // Without animation the drawn value jumps straight to the clamped target.
                    ActualValue = _Value;
                    Invalidate();
                }
            }
        }

        private int _MarqueeReduceValue;
        public int MarqueeReduceValue
        {
            get { return _MarqueeReduceValue; }
            set
            {
                _MarqueeReduceValue = value;
                this.Invalidate();
            }
        }
        /// <summary>  
        /// 进度条的样式  
        /// </summary>  
        [Browsable(true), Category("RENVETO Buspro Studio Control Library"),
        DefaultValue(typeof(CustomProgressStyle), "Horizontal"),
        Description("获取或设置进度条的样式")]
        public CustomProgressStyle ProgressStyle
        {
            get { return m_progressStyle; }
            set
            {
                m_progressStyle = value;
                this.Invalidate();
            }
        }
        /// <summary>  
        /// 背景色  
        /// </summary>  
        private Color _ProgressBackColor = Color.FromArgb(240, 242, 248);
        /// <summary>  
        /// 绘制2d图形使用的格式信息  
        /// </summary>  
        private StringFormat sf = null;
        /// <summary>  
        /// 表示前景色  
        /// </summary>  
        private Color _ProgressColor = Color.Green;
        /// <summary>  
        /// 最大值   
        /// </summary>  
        private int _MaxValue = 100;
        /// <summary>  
        /// 当前显示的值  
        /// </summary>  
        private int _Value = 50;
        /// <summary>
        /// The value OnPaint actually draws; the animation worker steps it toward _Value.
        /// </summary>
        int ActualValue = 50;
        int _ValueChangeSpeed = 1;
        [Browsable(true), Category("ValueChangeSpeed"), DefaultValue(1),
        Description("获取或设置进度条的变化进度")]
        public int ValueChangeSpeed
        {
            get { return _ValueChangeSpeed; }
            set
            {
                _ValueChangeSpeed = value;
                // Kept within 1..MaxValue, using MaxValue as it is at the moment of setting, so
                // every animation step moves at least one unit: 0 or -3 become 1, and 500 with
                // MaxValue 100 becomes 100.
                if (!(_ValueChangeSpeed > 0)) _ValueChangeSpeed = 1;
                if (_ValueChangeSpeed > MaxValue) _ValueChangeSpeed = MaxValue;
            }
        }
        /// <summary>  
        /// 是否使用动画 值改变的时候  
        /// </summary>  
        bool useAnimation = false;
        [Browsable(true), Category("RENVETO Buspro Studio Control Library"), DefaultValue(false),
        Description("获取或设置进度条变化的时候是否采用动画效果")]
        public bool UseAnimation
        {
            get { return useAnimation; }
            set
            {
                useAnimation = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// Incremented by each animated Value assignment; each worker compares it with the number
        /// it was started with.
        /// </summary>
        int CurrentVersion = 0;
        /// <summary>  
        /// 进度条的样式  
        /// </summary>  
        private CustomProgressStyle m_progressStyle = CustomProgressStyle.Horizontal;
        /// <summary>  
        /// 是否在控件的中间位置显示进度文字  
        /// </summary>  
        private bool _isShowProcessValue = true;
        [Browsable(true), Category("RENVETO Buspro Studio Control Library"), DefaultValue(true),
        Description("获取或设置是否显示进度文本")]
        public bool isShowProcessValue
        {
            get { return _isShowProcessValue; }
            set
            {
                _isShowProcessValue = value;
                this.Invalidate();
            }
        }
        private bool _isMarqueeType = false;
        #endregion
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Timer timer1;
        private int MarqueeWidth = 30;
        public bool isReduce = false;
        /// <summary>
        /// Takes MarqueeWidth from the 286x45 size set in InitializeComponent, giving 71. It
        /// prepares a StringFormat that centres the percentage on both axes and enables
        /// double-buffered user painting. It also caches the UpdateRender delegate so the animation
        /// worker reuses one instance for every Invoke.
        /// </summary>
        public CustomProgressWithRadian()
        {
            InitializeComponent();
            MarqueeWidth = this.Width / 4;
            //添加并设置相关的格式信息  
            sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            m_UpdateAction = new Action(UpdateRender);
        }




        protected override void OnPaint(PaintEventArgs e)
        {
            // Controls of 3x2 or smaller draw nothing, and base.OnPaint is skipped too in that
            // case. m_LeastNumber, the smaller side, sizes the circular style.
            if (this.Width > 3 && this.Height > 2)
            {
                //计算能取得的最小的相应值，可用于绘制圆形的相关操作  
                int m_LeastNumber = Math.Min(this.Width, this.Height);
                try
                {
                    Graphics g = e.Graphics;
                    Rectangle r = new Rectangle(0, 0, Width - 1, Height - 1);
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    g.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
                    //根据进度条的样式  
                    switch (m_progressStyle)
                    {
                        case CustomProgressStyle.Horizontal://横向  
                            // Both horizontal bars are lines of width Height - 2 with round caps,
                            // and each cap extends half that width past its endpoint. The line
                            // therefore runs from x = Height / 2 to Width - 1 - Height / 2, which
                            // keeps the rounded ends inside the control.
                            if (isMarqueeType)
                            {
                                //背景  
                                using (Pen p = new Pen(this.BackColor, this.Height - 2))
                                {
                                    //圆角  
                                    p.StartCap = LineCap.Round;
                                    p.EndCap = LineCap.Round;
                                    //画底  
                                    g.DrawLine(p, this.Height / 2, this.Height / 2, this.Width - 1 - this.Height / 2, this.Height / 2);
                                }
                                //前景  
                                using (Pen p = new Pen(ProgressColor, this.Height - 2))
                                {
                                    //圆角  
                                    p.StartCap = LineCap.Round;
                                    p.EndCap = LineCap.Round;


                                    // rightPos is the marquee head, spanning 0..Width - 2 -
                                    // Height, and the product is taken in long to avoid int
                                    // overflow. With Height 45 the segment runs from rightPos - 23
                                    // to rightPos + 23, so at rightPos 0 it spans -23..23 and
                                    // slides in from the left edge as Value rises.
                                    int rightPos = (int)((long)ActualValue * (this.Width - 2 - this.Height) / MaxValue);
                                    g.DrawLine(p, this.Height / 2 + rightPos - this.Height, this.Height / 2,
                                        rightPos + 1 + this.Height / 2, this.Height / 2);
                                }
                            }
                            else
                            {
                                //背景  
                                using (Pen p = new Pen(this.BackColor, this.Height - 2))
                                {
                                    //圆角  
                                    p.StartCap = LineCap.Round;
                                    p.EndCap = LineCap.Round;
                                    //画底  
                                    g.DrawLine(p, this.Height / 2, this.Height / 2, this.Width - 1 - this.Height / 2, this.Height / 2);
                                }
                                //前景  
                                using (Pen p = new Pen(ProgressColor, this.Height - 2))
                                {
                                    //圆角  
                                    p.StartCap = LineCap.Round;
                                    // The filled length scales ActualValue onto the track length
                                    // Width - 2 - Height. Width 286, Height 45, ActualValue 50 and
                                    // MaxValue 100 give 50 * 239 / 100 = 119, so the bar runs from
                                    // x = 22 to 142 on a track that ends at 263.
                                    p.EndCap = LineCap.Round;
                                    //当前值  
                                    int v = (int)((long)ActualValue * (this.Width - 2 - this.Height) / MaxValue);
                                    //画出当前值  
                                    g.DrawLine(p, this.Height / 2, this.Height / 2, v + 1 + this.Height / 2, this.Height / 2);
                                }
                            }

                            break;
                        case CustomProgressStyle.Vertical://竖状  
                            // The vertical bar mirrors the horizontal one, with Width as the
                            // thickness, and fills upward from the bottom cap; the marquee branch
                            // draws the same growing bar as the plain one.
                            if (isMarqueeType)
                            {
                                using (Pen p = new Pen(this.BackColor, this.Width - 2))
                                {
                                    p.StartCap = LineCap.Round;
                                    p.EndCap = LineCap.Round;
                                    g.DrawLine(p, this.Width / 2, this.Height - 1 - this.Width / 2, this.Width / 2, this.Width / 2);
                                }
                                using (Pen p = new Pen(ProgressColor, this.Width - 2))
                                {
                                    p.StartCap = LineCap.Round;
                                    p.EndCap = LineCap.Round;
                                    int ActualValueY = (int)((long)ActualValue * (this.Height - 2 - this.Width) / MaxValue);

                                    g.DrawLine(p, this.Width / 2, this.Height - 1 - this.Width / 2, this.Width / 2,
                                        this.Height - 1 - ActualValueY - this.Width / 2);
                                }
                            }
                            else
                            {
                                //背景  
                                using (Pen p = new Pen(this.BackColor, this.Width - 2))
                                {
                                    //圆角  
                                    p.StartCap = LineCap.Round;
                                    p.EndCap = LineCap.Round;
                                    //画底  
                                    g.DrawLine(p, this.Width / 2, this.Height - 1 - this.Width / 2, this.Width / 2, this.Width / 2);
                                }
                                //前景  
                                using (Pen p = new Pen(ProgressColor, this.Width - 2))
                                {
                                    //圆角  
                                    p.StartCap = LineCap.Round;
                                    p.EndCap = LineCap.Round;
                                    // Height 200, Width 20, ActualValue 25 and MaxValue 100 give
                                    // ActualValueY = 25 * 178 / 100 = 44, so the bar runs from y =
                                    // 189 up to 145.
                                    int ActualValueY = (int)((long)ActualValue * (this.Height - 2 - this.Width) / MaxValue);
                                    g.DrawLine(p, this.Width / 2, this.Height - 1 - this.Width / 2, this.Width / 2,
                                        this.Height - 1 - ActualValueY - this.Width / 2);
                                }
                            }

                            break;
                        // The ring uses one tenth of the smaller side as both pen width and inset,
                        // so a 45-high control gets a 4-pixel pen and a 36-pixel circle at (4, 4).
                        // The background arc is the full 360 degrees, starting at the top.
                        case CustomProgressStyle.Circular://圆形  
                            //空心圆的直径  
                            int m_HollowNum = m_LeastNumber / 10;
                            //背景  
                            using (Pen p = new Pen(this.BackColor, m_HollowNum))
                            {
                                //圆角  
                                p.StartCap = LineCap.Round;
                                p.EndCap = LineCap.Round;
                                //画底  
                                g.DrawArc(p, m_HollowNum, m_HollowNum, m_LeastNumber - 1 - 2 * m_HollowNum, m_LeastNumber - 1 - 2 * m_HollowNum, -90, 360);
                            }
                            //前景  
                            using (Pen p = new Pen(ProgressColor, m_HollowNum))
                            {
                                //圆角  
                                p.StartCap = LineCap.Round;
                                // The sweep runs clockwise from -90 degrees, the top, for
                                // ActualValue * 360 / MaxValue whole degrees, computed in long; 25
                                // of 100 gives 90.
                                p.EndCap = LineCap.Round;
                                //计算当前角度  
                                int v = (int)(ActualValue * 360L / MaxValue);
                                //画出当前值  
                                g.DrawArc(p, m_HollowNum, m_HollowNum, m_LeastNumber - 1 - 2 * m_HollowNum, m_LeastNumber - 1 - 2 * m_HollowNum, -90, v);
                            }
                            break;
                    }
                    //绘制显示进度值  
                    r = new Rectangle(0, 0, Width - 1, Height - 1);
                    // The percentage uses integer division, so ActualValue 1 of MaxValue 200 shows
                    // 0%. It is hidden in marquee mode. For the circular style it is centred in
                    // the square that holds the ring instead of in the whole control.
                    if (isShowProcessValue)
                    {
                        if (!isMarqueeType)
                        {
                            String Format = (ActualValue * 100L / MaxValue) + "%";
                            using (Brush b = new SolidBrush(this.ForeColor))
                            {
                                if (m_progressStyle == CustomProgressStyle.Circular)
                                {
                                    r = new Rectangle(0, 0, m_LeastNumber - 1, m_LeastNumber - 1);
                                }
                                g.DrawString(Format, this.Font, b, r, sf);
                            }
                        }
                    }
                }
                catch (Exception exception)
                {
                    // Any drawing exception, such as from a zero MaxValue, goes to debug output,
                    // and base.OnPaint still runs afterwards, raising the Paint event over the
                    // custom drawing.
                    Debug.WriteLine(exception.ToString());
                }

                base.OnPaint(e);
            }      
        }

        /// <summary>
        /// Runs on a thread-pool thread. Each pass waits 10 ms and stops if a newer version has
        /// started. Otherwise it moves ActualValue at most ValueChangeSpeed toward Value and
        /// repaints on the control's thread. Going from 50 to 80 at speed 1 takes 30 passes, about
        /// 300 ms; at speed 10 it takes 3.
        /// </summary>
        private void ThReadPoolUpdateProgress(object obj)
        {
            try
            {
                int CurrentVersionLocal = (int)obj;
                //触发控件重绘
                while (ActualValue != Value)
                {
                    Thread.Sleep(10);
                    if (CurrentVersionLocal != CurrentVersion)
                        break;
                    if (ActualValue > Value)
                    {
                        int ChangeStep = ActualValue - Value;
                        if (ChangeStep > ValueChangeSpeed) ChangeStep = ValueChangeSpeed;
                        ActualValue -= ChangeStep;
                    }
                    else
                    {
                        int ChangeStep = Value - ActualValue;
                        if (ChangeStep > ValueChangeSpeed) ChangeStep = ValueChangeSpeed;
                        ActualValue += ChangeStep;
                    }
                    // Invoke needs a window handle; before one exists the value still advances,
                    // but no repaint is requested.
                    if (IsHandleCreated)
                        Invoke(m_UpdateAction);
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }
        /// <summary>
        /// Target of the cached m_UpdateAction, which Invoke runs on the control's thread.
        /// </summary>
        private void UpdateRender()
        {
            Invalidate();
        }
        /// <summary>
        /// components owns timer1, so disposing it releases the marquee timer as well.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
        }
        /// <summary>
        /// Designer setup: once isMarqueeType enables timer1, it ticks every 20 ms, and the control
        /// starts at 286x45.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 20;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // CustomProgressWithRadian
            // 
            this.Name = "CustomProgressWithRadian";
            this.Size = new System.Drawing.Size(286, 45);
            this.Load += new System.EventHandler(this.CustomProgressWithRadian_Load);
            this.ResumeLayout(false);

        }

        private void CustomProgressWithRadian_Load(object sender, EventArgs e)
        {

        }

        #region 自定义的枚举  
        /// <summary>  
        /// 进度条的样式  
        /// </summary>  
        public enum CustomProgressStyle
        {
            /// <summary>  
            /// 横向样式  
            /// </summary>  
            Horizontal = 1,
            /// <summary>  
            /// 竖状样式  
            /// </summary>  
            Vertical = 2,
            /// <summary>  
            /// 圆状样式  
            /// </summary>  
            Circular = 3
        }
        #endregion

        /// <summary>
        /// Marquee driver: each tick raises Value by one and wraps to 0 once it reaches MaxValue.
        /// It goes through the Value setter, so clamping and animation apply. With MaxValue 100 one
        /// cycle takes 101 ticks, about 2 s at 20 ms.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (Value < MaxValue) Value += 1;
            else Value = 0;
        }
    }
}
