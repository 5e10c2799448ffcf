using System.Windows.Forms;
using DeviceCommon.Setup;
using DeviceCommon.Setup.Group;
using RENVETOBuspro.Device;
using DeviceCommon.Setup.Model;
using DeviceCommon.Common;
using static RENVETOBuspro.Setup.clsProfile;


namespace Buspro_Studio
{
	public partial class UserSecurityControl : CommonUserControl.CustomUserControl
	{
		private enum ExtendPanelHeight
		{
			none,
			picArimingAndDisarming1,
			picArimingAndDisarming2
		};
		
	}
}
