/*
 * Scene page for curtains. It hosts a HotelHostCurtainDataGirdView over the hotel host, in channel
 * display mode, filling the control. ShowInfo passes the chosen scene to the grid's
 * ShowChannelInfo, so the grid shows the curtain channels for that scene.
 */
using CommonUserControl;
using DeviceCommon;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    /// <summary>
    /// 酒店场景：窗帘一页
    /// </summary>
    [ToolboxItem(false)]
    public class HotelHostSceneCurtainControl : CustomUserControl
    {
        private HotelHost HotelHostTmp;
        private ProjectStruct ProjectStructTmp;

        public HotelHostCurtainDataGirdView HotelHostCurtainDataGirdViewTmp;

        public HotelHostSceneCurtainControl()
        {
        }

        public HotelHostSceneCurtainControl(HotelHost temp, ProjectStruct project)
        {
            HotelHostTmp = temp;
            ProjectStructTmp = project;
            // isHotelCurtainChannelDisplay is set here, when the grid is built, before any scene
            // is shown.
            HotelHostCurtainDataGirdViewTmp = new HotelHostCurtainDataGirdView(temp, project) { isHotelCurtainChannelDisplay = true };
            HotelHostCurtainDataGirdViewTmp.Dock = DockStyle.Fill;
            Controls.Add(HotelHostCurtainDataGirdViewTmp);
            Load += (s, e) => LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        /// <summary>
        /// 显示该场景的设置
        /// </summary>
        public void ShowInfo(HotelHost.HotelSceneInfo scene)
        {
            // The grid is created only by the two-argument constructor, so ShowInfo depends on
            // that constructor having been used.
            HotelHostCurtainDataGirdViewTmp.ShowChannelInfo(scene);
        }
    }
}
