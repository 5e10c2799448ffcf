/*
 * The zone test of the wall app's scene page: whether a room is the given zone or lies under it,
 * looked up in the wall app's own building list rather than the project's.
 */
using System;
using System.Linq;

namespace DeviceCommon
{
    public partial class BuildingStruct
    {
        /// <summary>
        /// roomGuid 是 zoneGuid 本身或其下级区域（在墙面应用的区域列表中查找）
        /// </summary>
        public static bool CheckChildZoneContainFunctionGuid(Guid zoneGuid, Guid roomGuid, BusWallapp wallapp)
        {
            if (zoneGuid == roomGuid) return true;
            if (wallapp == null) return false;
            Guid current = roomGuid;
            int guard = 0;
            while (current != Guid.Empty && guard++ <= 64)
            {
                BuildingStruct room = wallapp.myBuildingList.Where(p => p.BuildingGuid == current).FirstOrDefault();
                if (room == null) return false;
                if (room.ParentGuid == zoneGuid) return true;
                current = room.ParentGuid;
            }
            return false;
        }
    }
}
