/*
 * Shows the fan settings of one hotel scene by wrapping a HotelHostFanDataGirdView. The
 * constructor creates the grid for the host and project, turns on isHotelFanChannelDisplay and
 * docks it. ShowInfo passes each selected scene to the grid's ShowChannelInfo.
 */
using CommonUserControl;
using DeviceCommon;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    /// <summary>
    /// 酒店场景：风机一页
    /// </summary>
    [ToolboxItem(false)]
    public class HotelHostSceneFanControl : CustomUserControl
    {
        private HotelHost HotelHostTmp;
        private ProjectStruct ProjectStructTmp;

        public HotelHostFanDataGirdView HotelHostFanDataGirdViewTmp;

        public HotelHostSceneFanControl()
        {
        }

        public HotelHostSceneFanControl(HotelHost temp, ProjectStruct project)
        {
            HotelHostTmp = temp;
            ProjectStructTmp = project;
            // isHotelFanChannelDisplay is set in the initializer, before the grid is docked and
            // added, so the grid has it before it is first shown.
            HotelHostFanDataGirdViewTmp = new HotelHostFanDataGirdView(temp, project, "") { isHotelFanChannelDisplay = true };
            HotelHostFanDataGirdViewTmp.Dock = DockStyle.Fill;
            Controls.Add(HotelHostFanDataGirdViewTmp);
            Load += (s, e) => LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        /// <summary>
        /// 显示该场景的设置
        /// </summary>
        public void ShowInfo(HotelHost.HotelSceneInfo scene)
        {
            HotelHostFanDataGirdViewTmp.ShowChannelInfo(scene);
        }
    }
}
