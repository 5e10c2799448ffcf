using System.Collections.ObjectModel;

namespace DeviceCommon
{
    /// <summary>
    /// 金属面板“其他”页的按键
    /// </summary>
    public partial class MatalMultiFunction
    {
        public ObservableCollection<OtherPageFunction> myCommonOther = new ObservableCollection<OtherPageFunction>();

        /// <summary>
        /// 界面支持“其他”按键总数
        /// </summary>
        public byte OtherButtonCount { get; set; }

        /// <summary>
        /// 光环显示模式
        /// </summary>
        public byte LightRingDisplayMode { get; set; }

        public bool isSaveLightRingDisplayMode { get; set; }
    }
}
