/*
 * Finds a function's room by parsing the first uids entry as a Guid and looking it up in the
 * project's building list. It then derives names from that room: the full zone name through
 * BuildingStruct.GetZoneAllName, the room's own name, or the floor found by walking parent links.
 */
using System;
using System.Linq;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        public partial class sidObject
        {
            /// <summary>
            /// 功能所在的房间（uids 的第一项为房间的 BuildingGuid），没有时为 null
            /// </summary>
            public BuildingStruct GetRoom(GateWayCommon gateway, ProjectStruct project)
            {
                // A null project, or null or empty uids, means no room, so the name methods fall
                // back to "".
                if (project == null || uids == null || uids.Count == 0) return null;
                Guid guid;
                // A first entry that is not a Guid also gives no room; later uids entries are
                // never read.
                if (!Guid.TryParse(uids[0], out guid)) return null;
                // If several buildings share the Guid, the first in list order wins.
                return project.myBuildingList.Where(p => p.BuildingGuid == guid).FirstOrDefault();
            }

            /// <summary>
            /// 区域全名（楼层/房间）
            /// </summary>
            public string StrZone(GateWayCommon gateway, ProjectStruct project)
            {
                return BuildingStruct.GetZoneAllName(GetRoom(gateway, project), project);
            }

            /// <summary>
            /// 房间名称
            /// </summary>
            public string StrRoomName(GateWayCommon gateway, ProjectStruct project)
            {
                BuildingStruct room = GetRoom(gateway, project);
                return room == null ? "" : room.Room;
            }

            /// <summary>
            /// 房间所在楼层的名称（房间本身是楼层时为它自己）
            /// </summary>
            public string StrFloorName(GateWayCommon gateway, ProjectStruct project)
            {
                BuildingStruct current = GetRoom(gateway, project);
                // At most 65 steps (i from 0 to 64) are taken, so a parent cycle ends with "".
                for (int i = 0; current != null && i <= 64; i++)
                {
                    // The walk stops at a floor, or at a top entry with no parent, whose name is
                    // then returned.
                    if (current.roomType == RoomType.Floor || current.ParentGuid == Guid.Empty)
                        return current.Room;
                    Guid parent = current.ParentGuid;
                    // A parent missing from the list makes current null and ends the loop.
                    current = project.myBuildingList.Where(p => p.BuildingGuid == parent).FirstOrDefault();
                }
                return "";
            }
        }
    }
}
