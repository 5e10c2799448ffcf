/*
 * One entry of a driver message, with three settable properties; status holds statusObj items in
 * an ObservableCollection and stays null until assigned.
 */
using System;
using System.Collections.ObjectModel;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// 与驱动通信的一条内容：消息类型、驱动内的设备id及属性状态
        /// </summary>
        [Serializable]
        public class CommonicationWithDriverObj
        {
            public string type { get; set; }

            public string device_id { get; set; }

            public ObservableCollection<statusObj> status { get; set; }
        }
    }
}
