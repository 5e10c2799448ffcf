using System.Collections.ObjectModel;

namespace DeviceCommon
{
    public partial class PanelAC
    {
        /// <summary>
        /// 红外空调的控制目标（FunctionID 为空调的操作）
        /// </summary>
        public ObservableCollection<ControlTargets> myIRAClist = new ObservableCollection<ControlTargets>();
    }
}
