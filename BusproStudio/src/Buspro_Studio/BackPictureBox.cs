/*
 * The white panel that the upload and search dialogs lay behind their captions and controls,
 * inside the dialog's frame. The dialogs set its color, place and size in their designer code;
 * it draws nothing of its own beyond a picture box.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public class BackPictureBox : PictureBox
    {
    }
}
