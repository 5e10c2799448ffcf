/*
 * A segmented selector: it draws a rounded, bordered strip split into equal-width segments, one
 * for each string in TextList, highlights the selected segment and lets a mouse click pick one.
 * OnPaint and OnMouseDown both work out each segment's rectangle from Width / TextList.Count, so
 * what is clicked matches what is drawn. Changing TextList, the colours, the corner radius or the
 * selected index causes a repaint. Setting a non-negative index also raises SelectChangeEvent.
 */
using CommonUserControl;
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public class SwitchAndBackControl : UserPaintPanel
    {
        /// <summary>
        /// Raised each time CurrentSelectedIndex is set to zero or more, even when the value has
        /// not changed. It is not raised for negative values.
        /// </summary>
        public event EventHandler SelectChangeEvent;
        private Color _BorderColor = ControlCommonCscont.BorderColor;
        int roundCorner = 4;
        private Color _PathColor = Color.White;
        
        /// <summary>
        /// The constructor attaches the change handler to this first instance only. If another
        /// collection is assigned to this field, changes to it will not repaint the control.
        /// </summary>
        public ObservableCollection<string> TextList = new ObservableCollection<string>();

        [Browsable(false)]
        int _CurrentSelectedIndex = -1;
        public SwitchAndBackControl()
        {
            TextList.CollectionChanged += TextList_CollectionChanged;
        }

        private void TextList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // BeginInvoke needs a window handle. Skipping the repaint before the handle exists
            // loses nothing, because the first paint reads the list anyway.
            if (!IsHandleCreated) return;
            // BeginInvoke queues the repaint on the control's UI thread rather than invalidating
            // directly from the thread that changed the list.
            BeginInvoke(new Action(() =>
            {
                Invalidate();
            }));
        }
        [
        Category("RENVETO Buspro Library"),
        DefaultValue(4),
        Description("Corner Radius"),
        ]
        public int CornerRadius { get { return roundCorner; } set { roundCorner = value; Invalidate(); } }

        public Color BorderColor
        {
            get
            {
                return _BorderColor;
            }
            set
            {
                _BorderColor = value;
                Invalidate();
            }
        }

        public Color PathColor
        {
            get
            {
                return _PathColor;
            }
            set
            {
                _PathColor = value;
                Invalidate();
            }
        }
        public int CurrentSelectedIndex
        {
            get { return _CurrentSelectedIndex; }
            set
            {
                // The value is stored without checking it against TextList.Count.
                _CurrentSelectedIndex = value;
                if (_CurrentSelectedIndex >= 0) SelectChangeEvent?.Invoke(this, new EventArgs());
                Invalidate();

            }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            // Fills the background first; base.OnPaint is not called.
            base.OnPaintBackground(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            Rectangle ClientRectangle = new Rectangle(0, 0, Width, Height);
            GraphicsPath GraphPath = new GraphicsPath();
            // Draws the outer border as four quarter-arcs of diameter CornerRadius*2. The -1 keeps
            // the right and bottom edges on the last pixel column and row. For example, with Width
            // 100 and radius 4, the top-right arc starts at x=91 and ends at x=99.
            GraphPath.AddArc(0, 0, CornerRadius * 2, CornerRadius * 2, 180, 90);
            GraphPath.AddArc(ClientRectangle.Width - CornerRadius * 2 -1, 0, CornerRadius * 2, CornerRadius * 2, 270, 90);
            GraphPath.AddArc(ClientRectangle.Width - CornerRadius * 2 - 1, ClientRectangle.Height - CornerRadius * 2 - 1, CornerRadius * 2, CornerRadius * 2, 0, 90);
            GraphPath.AddArc(0, ClientRectangle.Height - CornerRadius * 2 - 1, CornerRadius * 2, CornerRadius * 2, 90, 90);
            GraphPath.CloseFigure();
            Pen _pen = new Pen(BorderColor); 
            e.Graphics.DrawPath(_pen, GraphPath);
            GraphPath.Dispose();
            // A second path, inset one pixel, is filled so that the fill stays inside the border
            // line drawn above.
            GraphPath = new GraphicsPath();
            GraphPath.AddArc(1, 1, CornerRadius * 2, CornerRadius * 2, 180, 90);
            GraphPath.AddArc(ClientRectangle.Width - CornerRadius * 2 - 2, 1, CornerRadius * 2, CornerRadius * 2, 270, 90);
            GraphPath.AddArc(ClientRectangle.Width - CornerRadius * 2 - 2, ClientRectangle.Height - CornerRadius * 2 - 2, CornerRadius * 2, CornerRadius * 2, 0, 90);
            GraphPath.AddArc(1, ClientRectangle.Height - CornerRadius * 2 - 2, CornerRadius * 2, CornerRadius * 2, 90, 90);
            GraphPath.CloseFigure();
            Brush _brush = new SolidBrush(PathColor);
            if(!Enabled) { _brush.Dispose(); _brush = new SolidBrush(ControlCommonCscont.SelectedColorGray); }
            e.Graphics.FillPath(_brush, GraphPath);
            
            if (TextList!=null&&TextList.Count>0)
            {
                if (CurrentSelectedIndex >= 0)
                {
                    // Segment width is Width / Count - 1 in integer division, starting at 1 +
                    // Width / Count * index. With Width 100 and 3 items, the segments start at
                    // x=1, 34 and 67 and are 32 wide each.
                    ClientRectangle = new Rectangle(1+Width / TextList.Count * CurrentSelectedIndex, 0,  Width / TextList.Count-1, Height);
                    GraphPath.Dispose();
                    GraphPath = new GraphicsPath();
                    // The first segment rounds only its left corners and the last only its right.
                    // Middle segments use 1-pixel arcs, so they are effectively square. With a
                    // single item, index 0 takes this first branch, so its right corners stay
                    // square.
                    if (CurrentSelectedIndex == 0)
                    {
                        GraphPath.AddArc(ClientRectangle.X+1, ClientRectangle.Y+1, CornerRadius * 2, CornerRadius * 2, 180, 90);
                        GraphPath.AddArc(ClientRectangle.X+ ClientRectangle.Width - 2, ClientRectangle.Y + 1, 1, 1, 270, 90);
                        GraphPath.AddArc(ClientRectangle.X+ClientRectangle.Width - 2, ClientRectangle.Y + ClientRectangle.Height-2, 1, 1, 0, 90);
                        GraphPath.AddArc(ClientRectangle.X+1, ClientRectangle.Y + ClientRectangle.Height - CornerRadius * 2 - 2, CornerRadius * 2, CornerRadius * 2, 90, 90);
                        GraphPath.CloseFigure();
                    }
                    else if (CurrentSelectedIndex == TextList.Count-1)
                    {
                        GraphPath.AddArc(ClientRectangle.X + 1, ClientRectangle.Y + 1, 1, 1, 180, 90);
                        GraphPath.AddArc(ClientRectangle.X + ClientRectangle.Width - CornerRadius * 2 - 2, ClientRectangle.Y + 1, CornerRadius * 2, CornerRadius * 2, 270, 90);
                        GraphPath.AddArc(ClientRectangle.X + ClientRectangle.Width - CornerRadius * 2 - 2, ClientRectangle.Y + ClientRectangle.Height - CornerRadius * 2 - 2, CornerRadius * 2, CornerRadius * 2, 0, 90);
                        GraphPath.AddArc(ClientRectangle.X + 1, ClientRectangle.Y + ClientRectangle.Height - 2, 1, 1, 90, 90);
                        GraphPath.CloseFigure();
                    }
                    else {
                        GraphPath.AddArc(ClientRectangle.X + 1, ClientRectangle.Y + 1, 1, 1, 180, 90);
                        GraphPath.AddArc(ClientRectangle.X + ClientRectangle.Width - 2, ClientRectangle.Y + 1, 1, 1, 270, 90);
                        GraphPath.AddArc(ClientRectangle.X + ClientRectangle.Width - 2, ClientRectangle.Y + ClientRectangle.Height - 2, 1, 1, 0, 90);
                        GraphPath.AddArc(ClientRectangle.X + 1, ClientRectangle.Y + ClientRectangle.Height - 2, 1, 1, 90, 90);
                        GraphPath.CloseFigure();
                    }
                   // The highlight is filled before the labels are drawn, so the text lies on top
                   // of it.
                   using (Brush _brush1 = new SolidBrush(ControlCommonCscont.SelectedColorBlue))
                    {
                        e.Graphics.FillPath(_brush1, GraphPath);
                    }
                }
                for (int i =0;i<TextList.Count;i++)
                {
                    string item = TextList[i];
                    ClientRectangle= new Rectangle(1+Width / TextList.Count * i, 0, Width / TextList.Count-1, Height);
                    // Draws a divider with the border pen at the left edge of every segment except
                    // the first.
                    if(i!=0)e.Graphics.DrawLine(_pen,new Point(ClientRectangle.X,ClientRectangle.Y ), new Point(ClientRectangle.X, ClientRectangle.Height));
                    using (StringFormat sf = new StringFormat())
                    {
                        sf.LineAlignment = StringAlignment.Center;
                        sf.Alignment = StringAlignment.Center;
                        using (Brush brush = new SolidBrush(ForeColor))
                        {
                            e.Graphics.DrawString(item, Font, brush, ClientRectangle, sf);
                        }
                    }
                }
            }
            // _pen is disposed only here, because the loop above still uses it for the dividers.
            _pen.Dispose();
            _brush.Dispose();
            GraphPath.Dispose();
            // Restores the smoothing mode that was changed at the start of OnPaint.
            e.Graphics.SmoothingMode = SmoothingMode.None;
        }

        /// <summary>
        /// Hit-testing uses the same rectangles as OnPaint. Pixels outside every rectangle, such as
        /// x=0, 33, 66 and 99 in the 100-wide, 3-item example, match no segment and leave the
        /// selection unchanged. Clicking the segment that is already selected sets the same index
        /// again, so SelectChangeEvent fires again.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (TextList != null && TextList.Count > 0)
            {
                for (int i = 0; i < TextList.Count; i++)
                {
                    string item = TextList[i];
                    Rectangle ClientRectangle = new Rectangle(1 + Width / TextList.Count * i, 0, Width / TextList.Count - 1, Height);
                    if(ClientRectangle.Contains(e.X,e.Y))
                    {
                        CurrentSelectedIndex = i;
                        break;
                    }
                }
            }
        }
    }
}
