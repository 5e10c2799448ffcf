/*
 * The fresh-air page of a metal panel: the DLP fresh-air page on the metal panel's fresh-air systems.
 */
using System.ComponentModel;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// 金属面板新风页
    /// </summary>
    [ToolboxItem(false)]
    public class MetalPanelFreshAirControl : UserDLPFreshAirControl
    {
        public MetalPanelFreshAirControl(MatalMultiFunction temp, ProjectStruct project, UserPanelControl parent) : base(temp, parent, project)
        {
            Name = "MetalPanelFreshAirControl";
        }

        public void ShowInfo()
        {
            ShowFreshAirInfo();
        }
    }
}
