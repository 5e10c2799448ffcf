using System.Windows.Forms;
using CommonSource;
using DeviceCommon.Setup;
using DeviceCommon.Setup.Group;
using RENVETOBuspro;
using RENVETOBuspro.Device;
using RENVETOBuspro.ControlCenter;
using DeviceCommon.Setup.Model;
using DeviceCommon.Common;
using RENVETOBuspro.ActionUnit;
using static RENVETOBuspro.Setup.clsProfile;
using RENVETOBuspro.Setup.Model;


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
