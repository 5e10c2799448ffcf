/*
 * Wraps an HVACDataGridView for the hotel host's air-conditioning channels. The grid is built only
 * when an HVAC is given, is marked for hotel channel display, shows just the eight listed columns
 * and is docked to fill. ShowInfo refreshes the host's IDs and then lists the HVAC's functions;
 * without an HVAC the control stays empty.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// 酒店主机的空调高级页：主机空调回路的使能、名称、所绑定的回路与延时
    /// </summary>
    [ToolboxItem(false)]
    public class UserHotelHostHVAC : CustomUserControl
    {
        private HotelHost HotelHostTmp;
        private HVAC HVACTmp;
        private ProjectStruct ProjectStructTmp;
        private HVACDataGridView HVACDataGridViewTmp;

        /// <summary>
        /// Leaves every field null, so ShowInfo returns at once.
        /// </summary>
        public UserHotelHostHVAC()
        {
        }

        public UserHotelHostHVAC(HotelHost host, HVAC hvac, ProjectStruct project)
        {
            HotelHostTmp = host;
            HVACTmp = hvac;
            ProjectStructTmp = project;
            if (HVACTmp != null)
            {
                HVACDataGridViewTmp = new HVACDataGridView(HVACTmp, ProjectStructTmp, false);
                HVACDataGridViewTmp.HotelHostTmp = HotelHostTmp;
                HVACDataGridViewTmp.isHotelHVACChannelDisplay = true;
                //如主机的空调列表：只显示使能、回路号、名称及各档与冷热所绑定的通道
                DataGridViewColumn[] shown = { HVACDataGridViewTmp.clLow, HVACDataGridViewTmp.clMidium, HVACDataGridViewTmp.clHigh, HVACDataGridViewTmp.clCool,
                    HVACDataGridViewTmp.clHeat, HVACDataGridViewTmp.clEnable, HVACDataGridViewTmp.clChn, HVACDataGridViewTmp.clName };
                // Each column's visibility comes from membership in the list, so any other grid
                // column is hidden.
                foreach (DataGridViewColumn column in HVACDataGridViewTmp.Columns)
                    column.Visible = shown.Contains(column);
                HVACDataGridViewTmp.Dock = DockStyle.Fill;
                Controls.Add(HVACDataGridViewTmp);
            }
            Load += (s, e) => LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        public void ShowInfo()
        {
            if (HVACDataGridViewTmp == null) return;
            // The subnet and device IDs are set before the function list is drawn from them.
            HotelHostTmp.SetHVACSubnetIDAndDeviceID();
            HVACDataGridViewTmp.ShowChannelInfo(HVACTmp.myHVACFunction.ToList());
        }
    }
}
