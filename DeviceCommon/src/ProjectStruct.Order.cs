using System;
using System.Collections.Generic;

namespace DeviceCommon
{
    /// <summary>
    /// The houses of a project sort by building, unit, floor and house number, the order the house list shows them in
    /// (UserMainControl.SetSelectedProject sorts them to open the first).
    /// </summary>
    public partial class ProjectStruct : IComparable<ProjectStruct>
    {
        public int CompareTo(ProjectStruct other)
        {
            if (other == null) return 1;
            Comparer<string> comparer = Comparer<string>.Default;
            int ret = comparer.Compare(buildNo, other.buildNo);
            if (ret == 0) ret = comparer.Compare(unitNo, other.unitNo);
            if (ret == 0) ret = comparer.Compare(floorNo, other.floorNo);
            if (ret == 0) ret = comparer.Compare(houseNo, other.houseNo);
            return ret;
        }
    }
}
