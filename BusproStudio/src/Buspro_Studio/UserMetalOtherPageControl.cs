/*
 * The "other" page of a metal panel: its keys (MatalMultiFunction.myCommonOther, with the device channel each is bound to) in MetalOtherPageDataGridViewTmp.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// 金属面板其他页
    /// </summary>
    [ToolboxItem(false)]
    public class UserMetalOtherPageControl : CustomUserControl
    {
        private MatalMultiFunction MatalMultiFunctionTmp;
        private ProjectStruct ProjectStructTmp;
        private UserPanelControl UserPanelControlTmp;

        /// <summary>
        /// Public, like the curtain page's grid, so the parent page can reach it directly.
        /// </summary>
        public MetalChannelGridView MetalOtherPageDataGridViewTmp;

        public UserMetalOtherPageControl(MatalMultiFunction temp, ProjectStruct project, UserPanelControl parent)
        {
            MatalMultiFunctionTmp = temp;
            ProjectStructTmp = project;
            UserPanelControlTmp = parent;
            // The grid is the same type the curtain page uses, but is built with true. The lambda
            // reads myCommonOther only when the grid invokes it and builds a fresh FunctionBasic
            // list each time. So if the panel's list is replaced, the grid still sees the new one.
            MetalOtherPageDataGridViewTmp = new MetalChannelGridView(() => MatalMultiFunctionTmp.myCommonOther.Cast<FunctionBasic>().ToList(), true);
            MetalOtherPageDataGridViewTmp.Dock = DockStyle.Fill;
            Controls.Add(MetalOtherPageDataGridViewTmp);
            Name = "UserMetalOtherPageControl";
            Size = new System.Drawing.Size(900, 400);
        }

        /// <summary>
        /// Refreshes the grid from the panel's keys. Call it after those keys have changed.
        /// </summary>
        public void ShowInfo()
        {
            MetalOtherPageDataGridViewTmp.ShowChannelInfo();
        }
    }
}
