/*
 * Data holder with no logic of its own for one message awaiting a gateway answer. Other code fills
 * and reads every property.
 */
namespace DeviceCommon
{
    /// <summary>
    /// 一条等待网关应答的消息：消息id、主题、所发往的网关(id、MAC)或设备(oid)，应答到达后
    /// 放入应答内容并清除等待标志
    /// </summary>
    public class WaitSession
    {
        public string MessageID { get; set; }

        public string strTopic { get; set; }

        public string gw_id { get; set; }

        public string gw_idTmp { get; set; }

        public string gw_mac { get; set; }

        public string gw_macTmp { get; set; }

        public string strOid { get; set; }

        /// <summary>
        /// zigbee设备的地址(等待某个设备的状态上报时)
        /// </summary>
        public string DeviceAddr { get; set; }

        public bool watiforResponse { get; set; }

        /// <summary>
        /// This is the answer text. It stays null until set, since it has no default.
        /// </summary>
        public string strContext { get; set; }
    }
}
