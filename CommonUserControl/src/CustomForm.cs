/*
 * Base of the program's main and editor windows: a borderless form with its own title bar,
 * pnlTitle (drag it to move the window, double-click it to maximise or restore), holding the
 * window icon picMain and, from the right, the buttons picClose (closes), CustomClose (a second
 * close button whose Click the window handles itself), picMax (maximise/restore) and picMin
 * (minimise); the window's content goes in pnlContent below it.
 * UserWidth and UserHeight are the window's normal size, to which it returns from maximised.
 * Controls whose Tag is a number list "width:height:left:top:font..." are placed by it: each
 * non-zero one of the first four is the control's width, height, left or top (a 0 leaves that value
 * to the designer and the page's own size handlers). The numbers are pixels of the pages as they are
 * laid out at their least width (CsConst.MainConfigWidth, 1304), at any size of the window; a page
 * narrower than that scrolls, and a wider one grows the controls its size handlers size.
 * SetControls places a control and its children that way; the window's own controls are placed
 * when it loads, and a control added later is placed by the code that adds it.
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
        /// 注册的控件: each is placed by its Tag once
        /// </summary>
        private readonly HashSet<Control> myControls = new HashSet<Control>();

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

        /// <summary>
        /// 注册控件: the control and its children whose Tag is a number list are placed by it
        /// </summary>
        public void SetControls(Control c)
        {
            if (c == null) return;
            if (c != this && !myControls.Contains(c))
            {
                int[] v = GetTagValues(c.Tag);
                if (v != null)
                {
                    myControls.Add(c);
                    c.Disposed += (s, e) => myControls.Remove(c);
                    // The place first, then the size: under Mono a size that a LocationChanged
                    // handler sets is lost when the place and the size change at once.
                    Point p = c.Location;
                    if (v[2] != 0 && c.Dock == DockStyle.None) p.X = v[2];
                    if (v[3] != 0 && c.Dock == DockStyle.None) p.Y = v[3];
                    if (p != c.Location) c.Location = p;
                    Size z = c.Size;
                    if (v[0] != 0) z.Width = v[0];
                    if (v[1] != 0) z.Height = v[1];
                    if (z != c.Size) c.Size = z;
                }
            }
            foreach (Control child in c.Controls)
            {
                SetControls(child);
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
