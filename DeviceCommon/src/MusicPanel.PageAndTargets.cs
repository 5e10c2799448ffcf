/*
 * What the wall-panel page sets on a panel's music entry when it adds one to a page: the page it
 * sits on (as PanelAC.PageID) and its advanced targets, one per music source, which the panel's
 * music read fills.
 */
using System.Collections.ObjectModel;

namespace DeviceCommon
{
    public partial class MusicPanel : FunctionBasic
    {
        /// <summary>
        /// 所在页面
        /// </summary>
        public int PageID { get; set; }

        /// <summary>
        /// 高级目标（每个音源一个）
        /// </summary>
        public ObservableCollection<ControlTargets> AdvTargets = new ObservableCollection<ControlTargets>();
    }
}
