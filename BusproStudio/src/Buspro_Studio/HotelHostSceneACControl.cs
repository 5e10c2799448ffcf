/*
 * Scene page for air conditioning. It hosts an HVACDataGridView built over the hotel host's myHVAC
 * and fills the control. ShowInfo hands the grid that HVAC's function list together with the
 * chosen scene, so the grid can show the scene's settings.
 */
using CommonUserControl;
using DeviceCommon;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    /// <summary>
    /// 酒店场景：空调一页（空调回路在场景中的开关与状态）
    /// </summary>
    [ToolboxItem(false)]
    public class HotelHostSceneACControl : CustomUserControl
    {
        private HotelHost HotelHostTmp;
        private ProjectStruct ProjectStructTmp;

        public HVACDataGridView HVACDataGridViewTmp;

        public HotelHostSceneACControl()
        {
        }

        public HotelHostSceneACControl(HotelHost temp, ProjectStruct project)
        {
            HotelHostTmp = temp;
            ProjectStructTmp = project;
            // The constructor reads temp.myHVAC, so this overload needs a non-null host.
            HVACDataGridViewTmp = new HVACDataGridView(temp.myHVAC, project, false) { HotelHostTmp = temp };
            HVACDataGridViewTmp.Dock = DockStyle.Fill;
            Controls.Add(HVACDataGridViewTmp);
            Load += (s, e) => LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        /// <summary>
        /// 显示该场景的设置
        /// </summary>
        public void ShowInfo(HotelHost.HotelSceneInfo scene)
        {
            // Nothing is shown when the host has no HVAC. ToList passes the grid a new list rather
            // than myHVACFunction itself.
            if (HotelHostTmp.myHVAC != null) HVACDataGridViewTmp.ShowHotelhostSceneInfo(HotelHostTmp.myHVAC.myHVACFunction.ToList(), scene);
        }
    }
}
