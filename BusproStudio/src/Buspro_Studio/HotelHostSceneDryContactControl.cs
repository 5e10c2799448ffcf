/*
 * Shows the dry-contact settings of one hotel scene. The constructor builds a
 * DryContactDataGridView for the given host and project and docks it to fill the page. ShowInfo
 * then hands each selected scene to that grid's ShowHotelHostSceneDryContactInfo.
 */
using CommonUserControl;
using DeviceCommon;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    /// <summary>
    /// 酒店场景：干接点一页
    /// </summary>
    [ToolboxItem(false)]
    public class HotelHostSceneDryContactControl : CustomUserControl
    {
        private HotelHost HotelHostTmp;
        private ProjectStruct ProjectStructTmp;

        public DryContactDataGridView DryContactDataGridViewTmp;

        public HotelHostSceneDryContactControl()
        {
        }

        /// <summary>
        /// The grid exists only after this constructor runs, so pages that call ShowInfo are built
        /// through it rather than through the parameterless one.
        /// </summary>
        public HotelHostSceneDryContactControl(HotelHost temp, ProjectStruct project)
        {
            HotelHostTmp = temp;
            ProjectStructTmp = project;
            DryContactDataGridViewTmp = new DryContactDataGridView(temp, project, false);
            DryContactDataGridViewTmp.Dock = DockStyle.Fill;
            Controls.Add(DryContactDataGridViewTmp);
            Load += (s, e) => LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        /// <summary>
        /// 显示该场景的设置
        /// </summary>
        public void ShowInfo(HotelHost.HotelSceneInfo scene)
        {
            DryContactDataGridViewTmp.ShowHotelHostSceneDryContactInfo(scene);
        }
    }
}
