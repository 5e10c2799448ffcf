/*
 * The main part of the RS232 module: per-function collections for bus-to-RS232, curtains, HVAC,
 * floor heating, fresh air and the other relays attached to the module. It is serialized with
 * Json.NET, which writes a fixed "RS232" marker. RelayChannels is derived state: it is marked
 * JsonIgnore and rebuilt from myOtherRelayList by ReSetRelayChannels, so it must be regenerated
 * after that list changes.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DeviceCommon
{
    /// <summary>
    /// RS232/RS485 转换模块：总线转 RS232、第三方空调/地暖/新风/窗帘，以及挂接的其他继电器
    /// </summary>
    [Serializable]
    public partial class RS232 : DeviceBasic
    {
        /// <summary>
        /// The private field is serialized because of JsonProperty. It is exposed read-only through
        /// RS232JsonMark and always holds "RS232".
        /// </summary>
        [JsonProperty]
        private string _RS232JsonMark = "RS232";

        /// <summary>
        /// 挂接在本模块上的其他继电器（按序号，子网/设备 ID1/ID2，回路数）
        /// </summary>
        [Serializable]
        public class OtherRelayInfo
        {
            public byte Index { get; set; }

            public bool Enable { get; set; }

            public byte ID1 { get; set; }

            public byte ID2 { get; set; }

            public string Remark { get; set; }

            public byte ChannelCount { get; set; }

            /// <summary>
            /// 数量减少后被删除（保存前仍保留在列表中）
            /// </summary>
            public bool isDelete { get; set; }

            public bool isSaveInfo { get; set; }
        }

        public List<BusToRS232> myBusToRS232 = new List<BusToRS232>();

        public List<BusToRS232> myBusToRS485 = new List<BusToRS232>();

        public ObservableCollection<CurtainChannelBasic> myCurtainList = new ObservableCollection<CurtainChannelBasic>();

        public ObservableCollection<HVACFunction> myHVACFunction = new ObservableCollection<HVACFunction>();

        public List<FHModuleChannel> myFHChannel = new List<FHModuleChannel>();

        public ObservableCollection<FreshAirBasic> myFreshAirList = new ObservableCollection<FreshAirBasic>();

        public ObservableCollection<OtherRelayInfo> myOtherRelayList = new ObservableCollection<OtherRelayInfo>();

        /// <summary>
        /// 其他继电器的回路（由 ReSetRelayChannels 按 myOtherRelayList 生成，不保存）
        /// </summary>
        [JsonIgnore]
        public List<LightBasic> RelayChannels = new List<LightBasic>();

        public RS232()
        {
        }

        public string RS232JsonMark
        {
            get { return _RS232JsonMark; }
        }

        /// <summary>
        /// 按其他继电器列表重新生成 RelayChannels：每个启用且未删除的继电器，依其回路数逐一生成回路，回路号依次递增
        /// </summary>
        public void ReSetRelayChannels()
        {
            // The list is cleared first, so repeated calls rebuild it instead of adding more
            // channels.
            RelayChannels.Clear();
            // Loop numbers continue across relays. Example: relay A with 3 channels and relay B
            // with 2 give loops 1–3 named A-1 to A-3 and loops 4–5 named B-1 and B-2.
            int loopID = 1;
            foreach (OtherRelayInfo relay in myOtherRelayList)
            {
                // Disabled or deleted relays are skipped and use up no loop numbers.
                if (!relay.Enable || relay.isDelete) continue;
                for (int i = 1; i <= relay.ChannelCount; i++)
                {
                    LightBasic channel = new LightBasic(DeviceGuid, ProjectGuid);
                    channel.LoopID = loopID++;
                    // A null remark concatenates as empty, giving names like "-1".
                    channel.Name = relay.Remark + "-" + i;
                    RelayChannels.Add(channel);
                }
            }
        }
    }
}
