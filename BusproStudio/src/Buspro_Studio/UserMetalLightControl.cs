/*
 * The light page of a metal panel: the panel's light channels in a MetalLightDataGridView filling
 * the page. ShowInfo shows them again from the panel; the wall-panel page also refreshes the grid
 * itself after adding a light to it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// 金属面板（灯光页面）
    /// </summary>
    [ToolboxItem(false)]
    public class UserMetalLightControl : CustomUserControl
    {
        private MatalMultiFunction MatalMultiFunctionTmp;
        private ProjectStruct ProjectStructTmp;
        private UserPanelControl UserPanelControlTmp;

        /// <summary>
        /// 灯光列表
        /// </summary>
        public MetalLightDataGridView MetalLightDataGridViewTmp;

        public UserMetalLightControl(MatalMultiFunction temp, ProjectStruct project, UserPanelControl panel)
        {
            MatalMultiFunctionTmp = temp;
            ProjectStructTmp = project;
            UserPanelControlTmp = panel;
            InitializeComponent();
        }

        public void ShowInfo()
        {
            MetalLightDataGridViewTmp.ShowChannelInfo();
        }

        private void InitializeComponent()
        {
            this.MetalLightDataGridViewTmp = new MetalLightDataGridView(MatalMultiFunctionTmp, ProjectStructTmp);
            this.SuspendLayout();
            // 
            // MetalLightDataGridViewTmp
            // 
            this.MetalLightDataGridViewTmp.Dock = DockStyle.Fill;
            this.MetalLightDataGridViewTmp.Name = "MetalLightDataGridViewTmp";
            // 
            // UserMetalLightControl
            // 
            this.Controls.Add(this.MetalLightDataGridViewTmp);
            this.Name = "UserMetalLightControl";
            this.Padding = new Padding(12);
            this.Size = new Size(880, 500);
            this.ResumeLayout(false);
        }
    }
}
