/*
 * The light page of a metal panel: its lights (MatalMultiFunction.myCommonLight) in MetalLightDataGridViewTmp.
 */
using System.ComponentModel;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// 金属面板灯光页
    /// </summary>
    [ToolboxItem(false)]
    public class UserMetalLightControl : CustomUserControl
    {
        private MatalMultiFunction MatalMultiFunctionTmp;
        private ProjectStruct ProjectStructTmp;
        private UserPanelControl UserPanelControlTmp;

        public MetalLightDataGridView MetalLightDataGridViewTmp;

        public UserMetalLightControl(MatalMultiFunction temp, ProjectStruct project, UserPanelControl parent)
        {
            MatalMultiFunctionTmp = temp;
            ProjectStructTmp = project;
            UserPanelControlTmp = parent;
            MetalLightDataGridViewTmp = new MetalLightDataGridView(temp, project);
            MetalLightDataGridViewTmp.Dock = DockStyle.Fill;
            Controls.Add(MetalLightDataGridViewTmp);
            Name = "UserMetalLightControl";
            Size = new System.Drawing.Size(900, 500);
        }

        public void ShowInfo()
        {
            MetalLightDataGridViewTmp.ShowChannelInfo();
        }
    }
}
