/*
 * The constructor of the metal panel's floor-heating page and what it is given: the panel, the
 * project (for the device chooser) and the UserPanelControl that hosts it.
 */
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    public partial class MetalPanelFHControl : CustomUserControl
    {
        private MatalMultiFunction MatalMultiFunctionTmp;
        private ProjectStruct ProjectStructTmp;
        private UserPanelControl UserPanelControlTmp;

        public MetalPanelFHControl(MatalMultiFunction temp, ProjectStruct project, UserPanelControl panel)
        {
            MatalMultiFunctionTmp = temp;
            ProjectStructTmp = project;
            UserPanelControlTmp = panel;
            InitializeComponent();
        }
    }
}
