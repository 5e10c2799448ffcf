/*
 * The channel grid of a DALI2 dimmer. It is the dimmer page's channel grid (DimmerDataGirdView,
 * which already switches its DALI columns by device type); the dimmer page creates it under this
 * name for DALI2 devices and hides its zone column, since DALI2 zone membership is edited on the
 * group panel.
 */
using System.ComponentModel;
using DeviceCommon;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public class DALI2DimmerChannelDataGirdView : DimmerDataGirdView
    {
        public DALI2DimmerChannelDataGirdView(LightDeviceBasic temp, ProjectStruct project, UserDimmerControl dimmercontrol)
            : base(temp, project, dimmercontrol)
        {
        }
    }
}
