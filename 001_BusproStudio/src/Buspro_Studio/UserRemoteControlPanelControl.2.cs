using Buspro_Studio.Class;
using Buspro_Studio.Dialog;
using Buspro_Studio.Messages;
using Buspro_Studio.SettingsNS;
using Buspro_Studio.Studio_Controls.Dialog;
using Buspro_Studio.Studio_Controls.UserControls;
using Buspro_Studio.Studio_Controls.UserControls.Designer;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public partial class UserRemoteControlPanelControl : CommonUserControl.CustomUserControl
    {
        public enum ButtonTypeEnum
        { Click = 0, Rotating = 1 }
    }
}
