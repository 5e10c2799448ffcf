/*
 * Base of the program's main and editor windows: a borderless form with its own title bar,
 * pnlTitle (drag it to move the window, double-click it to maximise or restore), holding the
 * window icon picMain and, from the right, the buttons picClose (closes), CustomClose (a second
 * close button whose Click the window handles itself), picMax (maximise/restore) and picMin
 * (minimise); the window's content goes in pnlContent below it.
 * UserWidth and UserHeight are the window's normal size, to which it returns from maximised.
 * Controls whose Tag is a number list "width:height:left:top:font..." follow the window's size:
 * each non-zero one of the first four is the control's width, height, left or top at the window's
 * normal size (a 0 leaves that value to the page's own size handlers), and those values and, with a
 * non-zero fifth, the font size are scaled by the window's size over its normal size.
 * SetControls registers a control and its children that way; the window's own controls are
 * registered when it loads, and a control added later is registered by the code that adds it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;

namespace myCustonForm
{
    /// <summary>
    /// 自定义窗体
    /// </summary>
    public class CustomForm : Form
    {
        protected TitlePanle pnlTitle;
        protected Panel pnlContent;
        protected CusImagePanel picMain;
        protected CusImagePanel picClose;
        protected CusImagePanel CustomClose;
        protected CusImagePanel picMax;
        protected CusImagePanel picMin;

        private int _UserWidth;
        private int _UserHeight;
        private bool isMaximized = false;

        /// <summary>
        /// 注册的控件及其原始位置、大小和字号 (at the normal size)
        /// </summary>
        private readonly Dictionary<Control, ControlLayout> myControlLayouts = new Dictionary<Control, ControlLayout>();

        private class ControlLayout
        {
            public Rectangle Bounds;
            public float FontSize;
            public int[] TagValues;
        }

        public CustomForm()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.pnlTitle = new TitlePanle();
            this.pnlContent = new Panel();
            this.picMain = new CusImagePanel();
            this.picClose = new CusImagePanel();
            this.CustomClose = new CusImagePanel();
            this.picMax = new CusImagePanel();
            this.picMin = new CusImagePanel();
            this.SuspendLayout();

            this.pnlTitle.SetBounds(0, 0, this.ClientSize.Width, 32);
            this.pnlTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlTitle.Name = "pnlTitle";
            this.pnlContent.SetBounds(0, 32, this.ClientSize.Width, this.ClientSize.Height - 32);
            this.pnlContent.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlContent.Name = "pnlContent";

            this.picMain.Dock = DockStyle.Left;
            this.picMain.Name = "picMain";
            this.picMain.Cursor = Cursors.Default;
            this.picMain.BackgroundImageLayout = ImageLayout.Center;
            this.picMain.Size = new Size(32, 32);
            InitialTitleButton(this.picClose, "picClose", TitleGlyph.Close);
            this.picClose.isCloseButton = true;
            this.picClose.Click += new EventHandler(this.picClose_Click);
            InitialTitleButton(this.CustomClose, "CustomClose", TitleGlyph.Close);
            this.CustomClose.isCloseButton = true;
            InitialTitleButton(this.picMax, "picMax", TitleGlyph.Max);
            this.picMax.Click += new EventHandler(this.picMax_Click);
            InitialTitleButton(this.picMin, "picMin", TitleGlyph.Min);
            this.picMin.Click += new EventHandler(this.picMin_Click);
            // Docked from the right in reverse order of adding: picClose is the rightmost.
            this.pnlTitle.Controls.Add(this.picMain);
            this.pnlTitle.Controls.Add(this.picMin);
            this.pnlTitle.Controls.Add(this.picMax);
            this.pnlTitle.Controls.Add(this.CustomClose);
            this.pnlTitle.Controls.Add(this.picClose);
            this.pnlTitle.DoubleClick += new EventHandler(this.picMax_Click);

            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.pnlTitle);
            this.ResumeLayout(false);
        }

        private enum TitleGlyph { Close, Max, Min }

        private void InitialTitleButton(CusImagePanel pic, string strName, TitleGlyph glyph)
        {
            pic.Name = strName;
            pic.Dock = DockStyle.Right;
            pic.Size = new Size(38, 32);
            pic.BackgroundImageLayout = ImageLayout.Center;
            pic.isShowMouseEnter = true;
            // Without an image the button draws its sign itself.
            pic.Paint += (s, e) =>
            {
                if (pic.Image != null) return;
                int x = pic.Width / 2, y = pic.Height / 2;
                using (Pen p = new Pen(pic.ForeColor))
                {
                    if (glyph == TitleGlyph.Close) { e.Graphics.DrawLine(p, x - 5, y - 5, x + 5, y + 5); e.Graphics.DrawLine(p, x - 5, y + 5, x + 5, y - 5); }
                    else if (glyph == TitleGlyph.Max) e.Graphics.DrawRectangle(p, x - 5, y - 5, 10, 10);
                    else e.Graphics.DrawLine(p, x - 5, y, x + 5, y);
                }
            };
        }

        /// <summary>
        /// 正常宽度
        /// </summary>
        public int UserWidth
        {
            get { return _UserWidth; }
            set
            {
                _UserWidth = value;
                if (!isMaximized) this.Width = value;
            }
        }

        /// <summary>
        /// 正常高度
        /// </summary>
        public int UserHeight
        {
            get { return _UserHeight; }
            set
            {
                _UserHeight = value;
                if (!isMaximized) this.Height = value;
            }
        }

        private void picClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void picMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void picMax_Click(object sender, EventArgs e)
        {
            if (!picMax.Visible) return;
            if (isMaximized)
            {
                isMaximized = false;
                Rectangle area = Screen.FromControl(this).WorkingArea;
                this.Bounds = new Rectangle(area.Left + (area.Width - UserWidth) / 2, area.Top + (area.Height - UserHeight) / 2, UserWidth, UserHeight);
            }
            else
            {
                isMaximized = true;
                this.Bounds = Screen.FromControl(this).WorkingArea;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            if (_UserWidth <= 0) _UserWidth = this.Width;
            if (_UserHeight <= 0) _UserHeight = this.Height;
            base.OnLoad(e);
            SetControls(this);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (this.WindowState == FormWindowState.Minimized) return;
            foreach (KeyValuePair<Control, ControlLayout> item in new List<KeyValuePair<Control, ControlLayout>>(myControlLayouts))
            {
                if (item.Key.IsDisposed) myControlLayouts.Remove(item.Key);
                else ApplyLayout(item.Key, item.Value);
            }
        }

        /// <summary>
        /// 注册控件: the control and its children whose Tag is a number list follow the window's
        /// size from now on, starting at once with its current size
        /// </summary>
        public void SetControls(Control c)
        {
            if (c == null) return;
            if (c != this && !myControlLayouts.ContainsKey(c))
            {
                int[] values = GetTagValues(c.Tag);
                if (values != null)
                {
                    float rx = GetRatioX(), ry = GetRatioY();
                    ControlLayout layout = new ControlLayout();
                    layout.Bounds = new Rectangle(values[2] != 0 ? values[2] : (int)(c.Left / rx), values[3] != 0 ? values[3] : (int)(c.Top / ry),
                        values[0] != 0 ? values[0] : (int)(c.Width / rx), values[1] != 0 ? values[1] : (int)(c.Height / ry));
                    layout.FontSize = c.Font.Size / Math.Min(rx, ry);
                    layout.TagValues = values;
                    myControlLayouts.Add(c, layout);
                    c.Disposed += (s, e) => myControlLayouts.Remove(c);
                    ApplyLayout(c, layout);
                }
            }
            foreach (Control child in c.Controls)
            {
                SetControls(child);
            }
        }

        private float GetRatioX()
        {
            return _UserWidth > 0 && this.Width > 0 ? (float)this.Width / _UserWidth : 1f;
        }

        private float GetRatioY()
        {
            return _UserHeight > 0 && this.Height > 0 ? (float)this.Height / _UserHeight : 1f;
        }

        private void ApplyLayout(Control c, ControlLayout layout)
        {
            float rx = GetRatioX(), ry = GetRatioY();
            int[] v = layout.TagValues;
            Rectangle b = c.Bounds;
            if (v[0] != 0) b.Width = (int)Math.Round(layout.Bounds.Width * rx);
            if (v[1] != 0) b.Height = (int)Math.Round(layout.Bounds.Height * ry);
            if (v[2] != 0 && c.Dock == DockStyle.None) b.X = (int)Math.Round(layout.Bounds.Left * rx);
            if (v[3] != 0 && c.Dock == DockStyle.None) b.Y = (int)Math.Round(layout.Bounds.Top * ry);
            if (b != c.Bounds) c.Bounds = b;
            if (v[4] != 0 && layout.FontSize > 0)
            {
                float size = layout.FontSize * Math.Min(rx, ry);
                if (Math.Abs(size - c.Font.Size) > 0.01f) c.Font = new Font(c.Font.FontFamily, size, c.Font.Style, c.Font.Unit);
            }
        }

        /// <summary>
        /// Tag "width:height:left:top:font..." as numbers, or null for any other Tag
        /// </summary>
        private static int[] GetTagValues(object tag)
        {
            if (tag == null) return null;
            string[] strs = tag.ToString().Split(':');
            if (strs.Length < 5) return null;
            int[] values = new int[5];
            for (int i = 0; i < 5; i++)
            {
                if (!int.TryParse(strs[i], out values[i])) return null;
            }
            return values;
        }
    }
}
