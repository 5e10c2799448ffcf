/*
 * Base of the program's dialogs: a borderless form drawn over a companion window, m_layeredWnd,
 * that shows the dialog's BlendedBackground (its frame and shadow). The dialog paints its
 * TransparencyKey colour where the frame should show through. When the dialog loads, the
 * companion is placed where the dialog opens (centred on its owner, or on the screen) and shown,
 * and once the dialog is shown it is raised over the companion (a dialog shown modeless is not
 * raised by its showing, and the companion shown during its Load would lie on top of it),
 * and from then on the companion follows the dialog: it moves, hides and closes with it. A subclass's
 * m_layeredWnd Load handler moves the dialog onto the companion.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SplashForm
{
    /// <summary>
    /// 带背景层的对话框
    /// </summary>
    public class AlphaForm : Form
    {
        /// <summary>
        /// 背景层窗口
        /// </summary>
        protected LayeredWindow m_layeredWnd;

        private Bitmap _BlendedBackground;

        public AlphaForm()
        {
            m_layeredWnd = new LayeredWindow();
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.Manual;
        }

        /// <summary>
        /// 背景图片
        /// </summary>
        public Bitmap BlendedBackground
        {
            get { return _BlendedBackground; }
            set
            {
                _BlendedBackground = value;
                m_layeredWnd.BackgroundImage = value;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            Rectangle area = this.Owner != null ? this.Owner.Bounds : Screen.FromPoint(Cursor.Position).WorkingArea;
            m_layeredWnd.Size = this.Size;
            m_layeredWnd.Location = new Point(area.Left + (area.Width - this.Width) / 2, area.Top + (area.Height - this.Height) / 2);
            this.Location = m_layeredWnd.Location;
            base.OnLoad(e);
            if (this.Owner != null) m_layeredWnd.Owner = this.Owner;
            m_layeredWnd.Show();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            this.BringToFront();
        }

        protected override void OnMove(EventArgs e)
        {
            base.OnMove(e);
            if (m_layeredWnd != null && m_layeredWnd.Visible && m_layeredWnd.Location != this.Location)
                m_layeredWnd.Location = this.Location;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (m_layeredWnd != null && m_layeredWnd.Visible) m_layeredWnd.Size = this.Size;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (m_layeredWnd != null && m_layeredWnd.IsHandleCreated && !m_layeredWnd.IsDisposed)
                m_layeredWnd.Visible = this.Visible;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (m_layeredWnd != null && !m_layeredWnd.IsDisposed) m_layeredWnd.Close();
            base.OnFormClosed(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && m_layeredWnd != null) m_layeredWnd.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// 背景层: a borderless window that shows the background picture and never takes focus
        /// </summary>
        public class LayeredWindow : Form
        {
            public LayeredWindow()
            {
                this.FormBorderStyle = FormBorderStyle.None;
                this.ShowInTaskbar = false;
                this.StartPosition = FormStartPosition.Manual;
                this.BackgroundImageLayout = ImageLayout.None;
            }

            protected override bool ShowWithoutActivation
            {
                get { return true; }
            }
        }
    }
}
