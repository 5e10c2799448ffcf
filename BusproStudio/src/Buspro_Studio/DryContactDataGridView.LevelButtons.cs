/*
 * Two fixed 20-by-20 rectangles, 88 pixels apart horizontally, locate a cell's count buttons.
 */
using System.Drawing;

namespace Buspro_Studio
{
    public partial class DryContactDataGridView
    {
        // 输出/输入电平列中减一、加一按钮在单元格内的位置（与 CustomComboBoxDatagridvieCell 画出的计数按钮相同）
        private readonly Rectangle CountLeftRect = new Rectangle(4, 10, 20, 20);
        private readonly Rectangle CountRightRect = new Rectangle(92, 10, 20, 20);
    }
}
