/*
 * Zones form a tree through ParentGuid, with Guid.Empty marking a top zone, and they are kept in a
 * ProjectStruct's myBuildingList. Renaming a zone stamps LastModifyTime on the owning project, but
 * only when ProjectStructTmp is set. The static helpers search that list: GetZoneAllName and
 * SetAllParentZoneSelected climb the parent links, GetChildList gathers descendants breadth-first,
 * and CheckChildZoneContainFunctionGuid builds on GetChildList. Each upward walk stops after 65
 * steps, so a parent cycle cannot loop forever.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace DeviceCommon
{
    /// <summary>
    /// 区域（楼栋、楼层、房间）：以 ParentGuid 组成的树，Level 为所在层数
    /// </summary>
    [Serializable]
    public partial class BuildingStruct
    {
        private string _Room = "";

        public Guid BuildingGuid { get; set; } = Guid.NewGuid();

        /// <summary>
        /// 上一级区域；Guid.Empty 为最顶层
        /// </summary>
        public Guid ParentGuid { get; set; }

        /// <summary>
        /// 区域名称
        /// </summary>
        public string Room
        {
            get { return _Room; }
            set
            {
                if (_Room != value)
                {
                    _Room = value;
                    // Only a real change stamps the time, so setting the same name leaves
                    // LastModifyTime alone. With no owning project the rename still applies.
                    if (ProjectStructTmp != null) ProjectStructTmp.LastModifyTime = DateTime.Now;
                }
            }
        }

        public RoomType roomType { get; set; }

        public int Level { get; set; }

        /// <summary>
        /// 设备所在的本地区域
        /// </summary>
        public bool isLocalZoneForDevice { get; set; }

        [JsonIgnore]
        public Rectangle CurrentRectangle { get; set; }

        [JsonIgnore]
        public bool isSelected { get; set; }

        /// <summary>
        /// 已删除（GVP 工程中删除的楼层与房间仍留在列表里）
        /// </summary>
        public bool isDelet { get; set; }

        [JsonIgnore]
        public bool isExtended { get; set; }

        [JsonIgnore]
        public bool isDragOver { get; set; }

        /// <summary>
        /// 区域所属的房屋
        /// </summary>
        [JsonIgnore]
        public ProjectStruct ProjectStructTmp { get; set; }

        /// <summary>
        /// 复制：保留名称、Guid 与层次，不带界面状态
        /// </summary>
        public BuildingStruct Clone()
        {
            BuildingStruct ret = new BuildingStruct();
            ret.BuildingGuid = BuildingGuid;
            ret.ParentGuid = ParentGuid;
            // The field is copied directly, not through the Room property, so no project's
            // LastModifyTime changes. ProjectStructTmp and isDelet are not copied. The clone keeps
            // the same BuildingGuid.
            ret._Room = _Room;
            ret.roomType = roomType;
            ret.Level = Level;
            ret.isLocalZoneForDevice = isLocalZoneForDevice;
            return ret;
        }

        /// <summary>
        /// 区域全名：从最顶层到本区域的名称，以 "/" 相连
        /// </summary>
        public static string GetZoneAllName(BuildingStruct zone, ProjectCommon project)
        {
            if (zone == null) return "";
            ProjectStruct projectStruct = project as ProjectStruct;
            List<string> names = new List<string>();
            BuildingStruct current = zone;
            // The cap of 65 names turns a ParentGuid cycle into a long path instead of an endless
            // loop.
            while (current != null && names.Count <= 64)
            {
                // Inserting at the front builds the path from the top down. For example, room "R"
                // under floor "F" under building "B" gives "B/F/R".
                names.Insert(0, current.Room);
                // When project is null or is not a ProjectStruct, only the zone's own name is
                // returned.
                if (current.ParentGuid == Guid.Empty || projectStruct == null) break;
                Guid parent = current.ParentGuid;
                // A parent Guid missing from the list makes current null and ends the walk. The
                // path then starts at the highest zone that was found.
                current = projectStruct.myBuildingList.Where(p => p.BuildingGuid == parent).FirstOrDefault();
            }
            return string.Join("/", names);
        }

        /// <summary>
        /// 全部下级区域（不含 zone 本身）
        /// </summary>
        public static List<BuildingStruct> GetChildList(BuildingStruct zone, ProjectStruct project)
        {
            List<BuildingStruct> ret = new List<BuildingStruct>();
            if (zone == null || project == null) return ret;
            Queue<Guid> parents = new Queue<Guid>();
            parents.Enqueue(zone.BuildingGuid);
            // The search is breadth-first: the direct children of zone come first, then the
            // grandchildren, and so on.
            while (parents.Count > 0)
            {
                Guid parent = parents.Dequeue();
                // The check p.BuildingGuid != parent skips a zone listed as its own parent.
                foreach (BuildingStruct child in project.myBuildingList.Where(p => p.ParentGuid == parent && p.BuildingGuid != parent))
                {
                    // This check keeps zone itself, or a child reached twice through a cycle, from
                    // being added or queued again.
                    if (ret.Contains(child) || child == zone) continue;
                    ret.Add(child);
                    parents.Enqueue(child.BuildingGuid);
                }
            }
            return ret;
        }

        /// <summary>
        /// roomGuid 是 zone 本身或其下级区域
        /// </summary>
        public static bool CheckChildZoneContainFunctionGuid(BuildingStruct zone, Guid roomGuid, ProjectStruct project)
        {
            if (zone == null) return false;
            if (zone.BuildingGuid == roomGuid) return true;
            // Deleted zones are not filtered out, so a child marked isDelet still counts as
            // contained.
            return GetChildList(zone, project).Any(p => p.BuildingGuid == roomGuid);
        }

        /// <summary>
        /// 选中 zone 及其全部上级区域
        /// </summary>
        public static void SetAllParentZoneSelected(BuildingStruct zone, ProjectStruct project)
        {
            BuildingStruct current = zone;
            int guard = 0;
            // This uses the same 65-step guard as GetZoneAllName. When project is null, only zone
            // itself is selected.
            while (current != null && guard++ <= 64)
            {
                current.isSelected = true;
                if (current.ParentGuid == Guid.Empty || project == null) break;
                Guid parent = current.ParentGuid;
                // A missing parent ends the walk, and the zones above it stay unselected.
                current = project.myBuildingList.Where(p => p.BuildingGuid == parent).FirstOrDefault();
            }
        }
    }
}
