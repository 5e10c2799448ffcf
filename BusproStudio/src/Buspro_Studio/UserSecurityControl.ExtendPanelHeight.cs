/*
 * Declares the states for which arming-and-disarming picture, if either, has its panel extended;
 * the picture click handlers toggle between them.
 */
using System.Windows.Forms;
using RENVETOBuspro.Device;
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
