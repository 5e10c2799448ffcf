/*
 * Holds the converter's state: the functions connected below it, the door lock and flag used by
 * the pages, and a fixed JSON mark serialized with each converter.
 */
using System;
using System.Collections.ObjectModel;

using Newtonsoft.Json;

namespace DeviceCommon
{
    /// <summary>
    /// Zigbee 转 Buspro 转换器：其下接入的 Zigbee 门锁、地暖等功能在 myFunctionList 中
    /// </summary>
    [Serializable()]
    public partial class ZigbeeToBusproConverter : DeviceBasic
    {
        public ObservableCollection<FunctionBasic> myFunctionList = new ObservableCollection<FunctionBasic>();

        /// <summary>
        /// 界面当前选中的门锁
        /// </summary>
        public AlteVoZigbeeDoorLock CurrenSelectedAlteVoZigbeeDoorLock;

        /// <summary>
        /// 是否在读取选中用户的目标列表
        /// </summary>
        public bool isReadTargetList;

        /// <summary>
        /// The field is private, so [JsonProperty] is what makes Json.NET write it.
        /// </summary>
        [JsonProperty]
        private string _ZigbeeToBusproConverterJsonMark = "ZigbeeToBusproConverter";

        public string ZigbeeToBusproConverterJsonMark
        {
            get { return _ZigbeeToBusproConverterJsonMark; }
        }
    }
}
