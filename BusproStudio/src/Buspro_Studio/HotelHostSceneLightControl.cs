/*
 * Shows the light settings of one hotel scene. The constructor wraps an IOUChannelDataGirdView
 * built from the host, project and main control and docks it to fill the page. ShowInfo hands each
 * selected scene to the grid's ShowHotelSceneInfo.
 */
using CommonUserControl;
using DeviceCommon;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    /// <summary>
    /// 酒店场景：灯光一页（各回路是否参与、亮度与运行时间）
    /// </summary>
    [ToolboxItem(false)]
    public class HotelHostSceneLightControl : CustomUserControl
    {
        private HotelHost HotelHostTmp;
        private ProjectStruct ProjectStructTmp;

        public IOUChannelDataGirdView IOUChannelDataGirdViewTmp;

        public HotelHostSceneLightControl()
        {
        }

        /// <summary>
        /// The UserMainControl goes straight to the grid and is not kept here, while the host and
        /// project are both kept in fields and given to the grid.
        /// </summary>
        public HotelHostSceneLightControl(HotelHost temp, ProjectStruct project, UserMainControl main)
        {
            HotelHostTmp = temp;
            ProjectStructTmp = project;
            IOUChannelDataGirdViewTmp = new IOUChannelDataGirdView(temp, project, main);
            IOUChannelDataGirdViewTmp.Dock = DockStyle.Fill;
            Controls.Add(IOUChannelDataGirdViewTmp);
            Load += (s, e) => LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        /// <summary>
        /// 显示该场景的设置
        /// </summary>
        public void ShowInfo(HotelHost.HotelSceneInfo scene)
        {
            IOUChannelDataGirdViewTmp.ShowHotelSceneInfo(scene);
        }
    }
}
