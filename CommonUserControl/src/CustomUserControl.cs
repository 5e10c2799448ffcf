/*
 * Base of the program's user controls. LoadControlsText recognises fields of this type by their
 * base type name and translates the controls inside them. Double buffering keeps the many
 * owner-drawn children from flickering.
 */
using System.Windows.Forms;

namespace CommonUserControl
{
    /// <summary>
    /// 自定义用户控件基类
    /// </summary>
    public class CustomUserControl : UserControl
    {
        public CustomUserControl()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }
    }
}
