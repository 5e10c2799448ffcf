/*
 * The curtain page of a metal panel: its curtains (MatalMultiFunction.myCommonCurtain) in MetalCurtainDataGridViewTmp.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// 金属面板窗帘页
    /// </summary>
    [ToolboxItem(false)]
    public class UserMetalCurtainControl : CustomUserControl
    {
        private MatalMultiFunction MatalMultiFunctionTmp;
        private ProjectStruct ProjectStructTmp;
        private UserPanelControl UserPanelControlTmp;

        /// <summary>
        /// Public, so code outside this page can use the grid directly. Docked to fill, the grid
        /// takes the whole page.
        /// </summary>
        public MetalChannelGridView MetalCurtainDataGridViewTmp;

        public UserMetalCurtainControl(MatalMultiFunction temp, ProjectStruct project, UserPanelControl parent)
        {
            MatalMultiFunctionTmp = temp;
            ProjectStructTmp = project;
            UserPanelControlTmp = parent;
            // The lambda does not run here. It reads myCommonCurtain when the grid invokes it, so
            // the grid gets whatever list the panel holds at that moment, copied into a new list
            // of FunctionBasic. If an element is not a FunctionBasic, Cast throws at that point.
            // The other page builds the same grid with true where this passes false.
            MetalCurtainDataGridViewTmp = new MetalChannelGridView(() => MatalMultiFunctionTmp.myCommonCurtain.Cast<FunctionBasic>().ToList(), false);
            MetalCurtainDataGridViewTmp.Dock = DockStyle.Fill;
            Controls.Add(MetalCurtainDataGridViewTmp);
            Name = "UserMetalCurtainControl";
            Size = new System.Drawing.Size(900, 400);
        }

        /// <summary>
        /// Redraws the grid from the panel's curtains. Call it after the curtain data has changed.
        /// </summary>
        public void ShowInfo()
        {
            MetalCurtainDataGridViewTmp.ShowChannelInfo();
        }
    }
}
