/*
 * Resolves a scene's zone name by matching its first uid against the project's building guids,
 * falling back to localized text 155.
 */
using System;
using System.Linq;
using CommonUserControl;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        public partial class sceneObj
        {
            /// <summary>
            /// 场景所属空间（uids 的第一个为区域 Guid）的全名；不在项目的任何区域中时为“未分配”（文字 155）
            /// </summary>
            public string strZone(ProjectStruct project)
            {
                BuildingStruct zone = null;
                // Only uids[0] is matched; a null project, or null or empty uids, skips the lookup
                // and returns the fallback text.
                if (project != null && uids != null && uids.Count > 0)
                    zone = project.myBuildingList.Where(p => p.BuildingGuid.ToString() == uids[0]).FirstOrDefault();
                if (zone == null)
                    return ControlCommonCscont.myLanguageList[155].CurrentDisplay;
                return BuildingStruct.GetZoneAllName(zone, project);
            }
        }
    }
}
