/*
 * Extends the shared label menu item with values that calling code can set on each item and read
 * back later: channel bounds, a brand ID, a page ID, a list of function targets and three
 * temporary structures. The class itself never reads or changes any of them.
 */
using DeviceCommon;
using static DeviceCommon.UploadProjectInfoToClound;
using System.ComponentModel;
using System.Collections.Generic;
using CommonUserControl;

namespace Buspro_Studio
{
    public class CustomLabelToolStripMenuItem : CustomLabelToolStripMenuItemBase
    {
        /// <summary>
        /// Browsable(false) keeps this property out of the designer property grid.
        /// </summary>
        [Browsable(false)]
        public int StartCH { get; set; }

        [Browsable(false)]
        public int EndCH { get; set; }

        [Browsable(false)]
        public long DriverBrandID { get; set; }

        /// <summary>
        /// 菜单上的临时存储区
        /// </summary>
        [Browsable(false)]
        public AlteVoCityStruct AlteVoCityStructTmp { get; set; }

        /// <summary>
        /// 菜单上的临时存储区
        /// </summary>
        [Browsable(false)]
        public AlteVoLandParcelsStruct AlteVoLandParcelsStructTmp { get; set; }

        /// <summary>
        /// 菜单上的临时存储区
        /// </summary>
        [Browsable(false)]
        public AlteVoProjectStruct AlteVoProjectStructTmp { get; set; }

        public int PageID { get; set; }

        /// <summary>
        /// Starts as an empty list rather than null.
        /// </summary>
        public List<FunctionTargetInfo> FunctionBasicList = new List<FunctionTargetInfo>();

        public CustomLabelToolStripMenuItem()
        {
        }
    }
}
