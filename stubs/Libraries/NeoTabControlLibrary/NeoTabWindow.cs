// A small replacement of a third-party library for this build, written from its callers:
// a tab window on the standard TabControl, with the title height, title padding and the
// typed selection events that the program uses. The designers call its BeginInit/EndInit.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NeoTabControlLibrary
{
    public class NeoTabWindow : TabControl, ISupportInitialize
    {
        private int titleHeight = 26;
        private bool addTitleLeftPadding;

        public NeoTabWindow()
        {
            ItemSize = new Size(ItemSize.Width, titleHeight);
        }

        public void BeginInit()
        {
            SuspendLayout();
        }

        public void EndInit()
        {
            ResumeLayout();
        }

        /// <summary>
        /// Height of the title strip; the callers add it to a page's content height to size the
        /// window.
        /// </summary>
        public int TitleHeight
        {
            get { return titleHeight; }
            set
            {
                titleHeight = value;
                ItemSize = new Size(ItemSize.Width, value);
            }
        }

        /// <summary>
        /// Widens the space left and right of each title.
        /// </summary>
        public bool isAddTitleLeftPadding
        {
            get { return addTitleLeftPadding; }
            set
            {
                addTitleLeftPadding = value;
                Padding = new Point(value ? 12 : 6, Padding.Y);
            }
        }

        /// <summary>
        /// Kept as set; this replacement draws no close button (every caller sets false).
        /// </summary>
        public bool isDrawCloseButton { get; set; }

        /// <summary>
        /// Kept as set; this replacement draws no page drop-down button (every caller sets false).
        /// </summary>
        public bool isDrawDropButton { get; set; }

        /// <summary>
        /// Name of the title renderer; kept as set, the standard tab strip draws the titles.
        /// </summary>
        public string RendererName { get; set; }

        public new event EventHandler<SelectedIndexChangedEventArgs> SelectedIndexChanged;

        public event EventHandler<SelectedIndexChangingEventArgs> SelectedIndexChanging;

        public void Remove(NeoTabPage page)
        {
            TabPages.Remove(page);
        }

        /// <summary>
        /// A removed selected page leaves its place to the next page, which Mono's TabControl
        /// keeps hidden; it is shown, as the selected page is.
        /// </summary>
        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            if (e.Control.Visible && SelectedIndex >= 0 && SelectedIndex < TabCount) SelectedTab.Show();
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            SelectedIndexChanging?.Invoke(this, new SelectedIndexChangingEventArgs());
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedIndexChanged?.Invoke(this, new SelectedIndexChangedEventArgs());
        }
    }
}
