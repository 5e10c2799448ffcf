/*
 * One packet or message received from the bus or a gateway: the raw bytes, where they came from
 * and, for text messages from a gateway, the decoded text.
 */
using System;

namespace DeviceCommon
{
    [Serializable]
    public class AppSession
    {
        /// <summary>
        /// The whole received frame (for a bus frame the sender IP, header, addresses, opcode,
        /// payload and CRC).
        /// </summary>
        public byte[] BytesData { get; set; }

        /// <summary>
        /// Sender IP address, empty when the message did not come over UDP.
        /// </summary>
        public string IPAddress { get; set; } = "";

        /// <summary>
        /// Sender UDP port.
        /// </summary>
        public string Port { get; set; }

        public int ReceiveLength { get; set; }

        /// <summary>
        /// Text content of a gateway (JSON) message.
        /// </summary>
        public string strContext { get; set; }

        /// <summary>
        /// Set when the reply came from a gateway that answered for a slave.
        /// </summary>
        public bool isSearchedSlave { get; set; }
    }
}
