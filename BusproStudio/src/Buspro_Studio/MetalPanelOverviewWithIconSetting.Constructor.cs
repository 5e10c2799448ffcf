/*
 * The constructor of the metal-panel overview and the panel it shows; UserPanelControl creates it
 * with the panel it edits.
 */
using DeviceCommon;

namespace Buspro_Studio
{
    public partial class MetalPanelOverviewWithIconSetting : CommonUserControl.CustomUserControl
    {
        private MatalMultiFunction MatalMultiFunctionTmp;

        public MetalPanelOverviewWithIconSetting(MatalMultiFunction temp)
        {
            MatalMultiFunctionTmp = temp;
            InitializeComponent();
        }
    }
}
