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
                for (int zkp = 0; zkp < HVACDataGridViewTmp.ColumnCount; zkp++)
                {
                    if (zkp == HVACDataGridViewTmp.clLow.Index
                        || zkp == HVACDataGridViewTmp.clMidium.Index
                        || zkp == HVACDataGridViewTmp.clHigh.Index
                        || zkp == HVACDataGridViewTmp.clCool.Index
                        || zkp == HVACDataGridViewTmp.clHeat.Index
                        || zkp == HVACDataGridViewTmp.clEnable.Index
                        || zkp == HVACDataGridViewTmp.clChn.Index
                        || zkp == HVACDataGridViewTmp.clName.Index
                        )
                        HVACDataGridViewTmp.Columns[zkp].Visible = true;
                    else
                        HVACDataGridViewTmp.Columns[zkp].Visible = false;
                }
                HVACDataGridViewTmp.Dock = DockStyle.Fill;
                Controls.Add(HVACDataGridViewTmp);
            }
            Load += (s, e) => LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        public void ShowInfo()
        {
            if (HVACDataGridViewTmp == null) return;
            HotelHostTmp.SetHVACSubnetIDAndDeviceID();
            HVACDataGridViewTmp.ShowChannelInfo(HVACTmp.myHVACFunction.ToList());
        }
    }
}
