/*
 * The music page of a metal panel: the DLP music page on the metal panel's music zones.
 */
using System.ComponentModel;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// 金属面板音乐页
    /// </summary>
    [ToolboxItem(false)]
    public class MetalPanelMusicControl : UserDLPMusicControl
    {
        public MetalPanelMusicControl(ProjectStruct project, MatalMultiFunction temp, UserPanelControl parent) : base(project, temp, parent)
        {
            Name = "MetalPanelMusicControl";
        }

        public void ShowInfo()
        {
            ShowMusicInfo();
        }
    }
}
