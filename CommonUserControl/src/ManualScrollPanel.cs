/*
 * A scrolling Panel whose scroll bars are set by hand: each bar's range, position, whether it
 * scrolls and whether it is shown are properties, so a bar can scroll the content while hidden
 * (with the mouse wheel), as the logic table does.
 */
using System.Windows.Forms;

namespace CommonUserControl
{
    /// <summary>
    /// 手动滚动面板
    /// </summary>
    public class ManualScrollPanel : Panel
    {
        public ManualScrollPanel()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }

        public int AutoScrollHorizontalMaximum
        {
            get { return this.HorizontalScroll.Maximum; }
            set { this.HorizontalScroll.Maximum = value; }
        }

        public int AutoScrollHorizontalMinimum
        {
            get { return this.HorizontalScroll.Minimum; }
            set { this.HorizontalScroll.Minimum = value; }
        }

        public int AutoScrollHPos
        {
            get { return this.HorizontalScroll.Value; }
            set { this.HorizontalScroll.Value = value; }
        }

        public int AutoScrollVerticalMaximum
        {
            get { return this.VerticalScroll.Maximum; }
            set { this.VerticalScroll.Maximum = value; }
        }

        public int AutoScrollVerticalMinimum
        {
            get { return this.VerticalScroll.Minimum; }
            set { this.VerticalScroll.Minimum = value; }
        }

        public int AutoScrollVPos
        {
            get { return this.VerticalScroll.Value; }
            set { this.VerticalScroll.Value = value; }
        }

        public bool EnableAutoScrollHorizontal
        {
            get { return this.HorizontalScroll.Enabled; }
            set { this.HorizontalScroll.Enabled = value; }
        }

        public bool EnableAutoScrollVertical
        {
            get { return this.VerticalScroll.Enabled; }
            set { this.VerticalScroll.Enabled = value; }
        }

        public bool VisibleAutoScrollHorizontal
        {
            get { return this.HorizontalScroll.Visible; }
            set { this.HorizontalScroll.Visible = value; }
        }

        public bool VisibleAutoScrollVertical
        {
            get { return this.VerticalScroll.Visible; }
            set { this.VerticalScroll.Visible = value; }
        }
    }
}
