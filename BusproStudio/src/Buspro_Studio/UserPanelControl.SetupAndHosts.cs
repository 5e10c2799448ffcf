/*
 * The wall-panel page's constructor and the collaborators the other parts of this class read:
 * the project the panel belongs to, the main control and the UserConfigControl host whose Read
 * and Write buttons the page uses. They are stored before InitializeComponent, since Load reads
 * them. The button and target grids are created right after InitializeComponent.
 */
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    public partial class UserPanelControl : CustomUserControl
    {
        private CompanyProject CompanyProjectTmp;
        private ProjectStruct ProjectStructTmp;
        private UserMainControl UserMainControlTmp;
        private UserConfigControl UserConfigControlTmp;

        public UserPanelControl(CompanyProject company, PanelBasic temp, ProjectStruct project, UserMainControl main, UserConfigControl config)
        {
            CompanyProjectTmp = company;
            PanelBasicTmp = temp;
            ProjectStructTmp = project;
            UserMainControlTmp = main;
            UserConfigControlTmp = config;
            InitializeComponent();
            CreateButtonAndTargetGrids();
        }
    }
}
