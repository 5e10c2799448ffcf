using System.Collections.ObjectModel;

namespace DeviceCommon
{
    /// <summary>
    /// 音乐页按键的目标
    /// </summary>
    public partial class MusicPanel
    {
        public ObservableCollection<ControlTargets> KeyTargets = new ObservableCollection<ControlTargets>();
    }
}
