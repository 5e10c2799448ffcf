/*
 * Declares a two-value button type nested in the panel control: Click 0, Rotating 1.
 */
using System.Windows.Forms;

namespace Buspro_Studio
{
    public partial class UserRemoteControlPanelControl : CommonUserControl.CustomUserControl
    {
        public enum ButtonTypeEnum
        { Click = 0, Rotating = 1 }
    }
}
