/*
 * The rounded frame that a text box sits in: a CustomRoundPathPanel whose fill matches the text
 * box, so the box looks like a rounded input field. A click on the frame focuses the first text
 * box inside it; its text boxes keep their margins when a Tag widens the frame.
 */
using System;
using System.Windows.Forms;

namespace CommonUserControl
{
    /// <summary>
    /// 文本框容器
    /// </summary>
    public class TextBoxContainerPanel : CustomRoundPathPanel
    {
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            foreach (Control control in this.Controls)
            {
                if (control is TextBox && control.Visible && control.Enabled)
                {
                    control.Focus();
                    break;
                }
            }
        }

        /// <summary>
        /// 文本框随容器（按 Tag 改宽时）一起变宽
        /// </summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is TextBox) e.Control.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
        }
    }
}
