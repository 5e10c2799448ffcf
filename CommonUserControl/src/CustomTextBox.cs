/*
 * The program's text box, declared in System.Windows.Forms because the code names it there.
 * isNumInput lets only digits and Backspace be typed. isAddControCV gives the box a right-click
 * menu with cut, copy, paste and select all; ShowMouseEvent opens that menu for a right click
 * that another control received over the box. ItemIndex is a free number that callers use to
 * tell several boxes apart in one handler.
 */
using System.Drawing;
using CommonUserControl;

namespace System.Windows.Forms
{
    /// <summary>
    /// 自定义文本框
    /// </summary>
    public class CustomTextBox : TextBox
    {
        private ContextMenuStrip CopyPasteMenu;

        /// <summary>
        /// 是否添加复制粘贴菜单
        /// </summary>
        public bool isAddControCV { get; set; }

        /// <summary>
        /// 是否只能输入数字
        /// </summary>
        public bool isNumInput { get; set; }

        /// <summary>
        /// 控件序号
        /// </summary>
        public int ItemIndex { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (isNumInput)
            {
                ControlCommonFunction.txt_KeyPress(this, e);
                if (e.Handled) return;
            }
            base.OnKeyPress(e);
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);
            if (mevent.Button == MouseButtons.Right) ShowCopyPasteMenu(mevent.Location);
        }

        /// <summary>
        /// 显示鼠标事件 (a right click at a point of this box opens its menu)
        /// </summary>
        public void ShowMouseEvent(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) ShowCopyPasteMenu(e.Location);
        }

        private void ShowCopyPasteMenu(Point location)
        {
            if (!isAddControCV) return;
            if (CopyPasteMenu == null)
            {
                CopyPasteMenu = new ContextMenuStrip();
                CopyPasteMenu.Items.Add("Cut", null, (s, e) => this.Cut());
                CopyPasteMenu.Items.Add("Copy", null, (s, e) => this.Copy());
                CopyPasteMenu.Items.Add("Paste", null, (s, e) => this.Paste());
                CopyPasteMenu.Items.Add("Select All", null, (s, e) => this.SelectAll());
            }
            CopyPasteMenu.Items[0].Enabled = !this.ReadOnly && this.SelectionLength > 0;
            CopyPasteMenu.Items[1].Enabled = this.SelectionLength > 0;
            CopyPasteMenu.Items[2].Enabled = !this.ReadOnly && Clipboard.ContainsText();
            CopyPasteMenu.Show(this, location);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && CopyPasteMenu != null) CopyPasteMenu.Dispose();
            base.Dispose(disposing);
        }
    }
}
