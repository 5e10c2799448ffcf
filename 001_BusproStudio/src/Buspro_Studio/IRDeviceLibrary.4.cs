/*
 * The constructor of the IR device library page and what it is given: the IR emitter whose codes
 * it sends and tests, and the project it belongs to.
 */
using DeviceCommon;

namespace Buspro_Studio
{
    public partial class IRDeviceLibrary : CommonUserControl.CustomUserControl
    {
        private IRSenderBasic IRSenderBasicTmp;
        private ProjectStruct ProjectStructTmp;

        public IRDeviceLibrary(IRSenderBasic temp, ProjectStruct project)
        {
            IRSenderBasicTmp = temp;
            ProjectStructTmp = project;
            InitializeComponent();
        }
    }
}
