/*
 * A menu item that carries a BuildingStruct, so code handling the item can read the node straight
 * from it.
 */
using System.ComponentModel;
using CommonUserControl;

namespace DeviceCommon
{
    /// <summary>
    /// 菜单项：带着它代表的楼栋/楼层/房间节点
    /// </summary>
    [ToolboxItem(false)]
    public class DeviceCommonCustomMenuStripMenuItem : CustomMenuStripMenuItem
    {
        /// <summary>
        /// Hidden from the designer's property grid.
        /// </summary>
        [Browsable(false)]
        public BuildingStruct BuildingStructTmp { get; set; }

        public DeviceCommonCustomMenuStripMenuItem()
        {
        }

        public DeviceCommonCustomMenuStripMenuItem(string text) : base(text)
        {
        }
    }
}
