/*
 * Receives bus frames on the program's bus socket (and from an SSL connection to a gateway),
 * checks them, hands replies to the request waiting in HDLUDP and puts the rest in the queues the
 * pages read: search replies in SearchQueue, the reports some pages watch in the CMD_xxxx
 * collections, file-list packets of the audio player in receiveQueueForAudio.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DeviceCommon
{
    public static class UDPReceive
    {
        /// <summary>
        /// Replies to the searches (0x000F, 0xF004, 0xE549, 0xE54B) and gateway search replies.
        /// </summary>
        public static CustomQueue<AppSession> SearchQueue = new CustomQueue<AppSession>();

        /// <summary>
        /// Packets of the audio player's file lists (0x1365, 0x136D): their payloads.
        /// </summary>
        public static Queue<AppSession> receiveQueueForAudio = new Queue<AppSession>();

        /// <summary>
        /// Progress reports of a gateway driver update.
        /// </summary>
        public static List<AppSession> OTAProcess = new List<AppSession>();

        /// <summary>
        /// Replies to the address-by-button broadcast (0xE5F6).
        /// </summary>
        public static Queue<AppSession> CMD_E5F6Queue = new Queue<AppSession>();

        /// <summary>
        /// The device found by the address-by-button search: the acknowledgement of its new
        /// address (0xE5F8) goes to its CMD_E5F8Queue.
        /// </summary>
        public static List<DeviceBasic> CMD_E5F8Device = new List<DeviceBasic>();

        public static ObservableCollection<AppSession> CMD_1604Queue = new ObservableCollection<AppSession>();
        public static ObservableCollection<AppSession> CMD_1617Queue = new ObservableCollection<AppSession>();
        public static ObservableCollection<AppSession> CMD_9984Queue = new ObservableCollection<AppSession>();
        public static ObservableCollection<AppSession> CMD_35B2Quene = new ObservableCollection<AppSession>();
        public static ObservableCollection<AppSession> CMD_D902Quene = new ObservableCollection<AppSession>();
        public static ObservableCollection<AppSession> CMD_D908Quene = new ObservableCollection<AppSession>();
        public static ObservableCollection<AppSession> CMD_D90AQuene = new ObservableCollection<AppSession>();
        public static ObservableCollection<AppSession> CMD_D91AQuene = new ObservableCollection<AppSession>();
        public static ObservableCollection<AppSession> CMD_DA3DQueue = new ObservableCollection<AppSession>();
        public static ObservableCollection<AppSession> CMD_E019Queue = new ObservableCollection<AppSession>();
        public static ObservableCollection<AppSession> CMD_E441Quene = new ObservableCollection<AppSession>();

        private static Thread ReceiveThread;

        /// <summary>
        /// Starts the thread that reads the bus socket; it ends when the socket is closed.
        /// </summary>
        public static void StartReceive(Socket socket)
        {
            Thread t = new Thread(() => ReceiveLoop(socket));
            t.IsBackground = true;
            t.Name = "UDPReceive";
            ReceiveThread = t;
            t.Start();
        }

        private static void ReceiveLoop(Socket socket)
        {
            byte[] data = new byte[65536];
            while (true)
            {
                EndPoint remote = new IPEndPoint(IPAddress.Any, 0);
                int count;
                try
                {
                    count = socket.ReceiveFrom(data, ref remote);
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                catch (SocketException e)
                {
                    if (e.SocketErrorCode == SocketError.ConnectionReset) continue;
                    return;
                }
                IPEndPoint from = (IPEndPoint)remote;
                Dispatch(data, count, from.Address.ToString(), from.Port.ToString());
            }
        }

        /// <summary>
        /// Takes the bus frames out of the received bytes and hands each on.
        /// </summary>
        public static void Dispatch(byte[] data, int count, string strIP, string strPort)
        {
            int offset = 0;
            while (offset < count)
            {
                byte[] rest = new byte[count - offset];
                Array.Copy(data, offset, rest, 0, rest.Length);
                int length = HDLUDP.FrameLength(rest, rest.Length);
                if (length == 0)
                {
                    if (offset == 0) DispatchGatewayMessage(rest, strIP, strPort);
                    return;
                }
                byte[] frame = new byte[length];
                Array.Copy(rest, 0, frame, 0, length);
                offset += length;
                if (!HDLUDP.CheckFrame(frame)) continue;
                HandleFrame(frame, strIP, strPort);
            }
        }

        /// <summary>
        /// A gateway's answer to the gateway search ("Topic:" message, see
        /// HDLUDP.CreatFinalSendContent) goes to SearchQueue with its text.
        /// </summary>
        private static void DispatchGatewayMessage(byte[] data, string strIP, string strPort)
        {
            string text = Encoding.UTF8.GetString(data);
            if (!text.StartsWith("Topic:/")) return;
            int end = text.IndexOf("\r\n\r\n");
            if (end < 0) return;
            string[] head = text.Substring(0, end).Split(new[] { "\r\n" }, StringSplitOptions.None);
            if (!head[0].Contains("custom/gateway/search_reply")) return;
            AppSession session = new AppSession();
            session.strContext = text.Substring(end + 4);
            session.IPAddress = strIP;
            session.Port = strPort;
            lock (SearchQueue) SearchQueue.Enqueue(session);
        }

        private static void HandleFrame(byte[] frame, string strIP, string strPort)
        {
            // The program's own frames, when they come back over a broadcast, are not replies.
            if (frame[17] == CsConst.mbytLocalSubNetID && frame[18] == CsConst.mbytLocalDeviceID
                && frame[19] * 256 + frame[20] == HDLUDP.LocalDeviceType)
                return;
            if (HDLUDP.OfferReply(frame)) return;

            AppSession session = new AppSession();
            session.BytesData = frame;
            session.ReceiveLength = frame.Length;
            session.IPAddress = strIP;
            session.Port = strPort;

            int command = frame[21] * 256 + frame[22];
            switch (command)
            {
                case 0x000F:
                case 0xF004:
                case 0xE549:
                case 0xE54B:
                    lock (SearchQueue) SearchQueue.Enqueue(session);
                    break;
                case 0x1365:
                case 0x136D:
                    // The player's list parser reads the text of the packets, so these carry
                    // the payload alone.
                    int start = HDLUDP.PayloadStart(frame);
                    byte[] payload = new byte[frame.Length - 2 - start];
                    Array.Copy(frame, start, payload, 0, payload.Length);
                    session.BytesData = payload;
                    lock (receiveQueueForAudio) receiveQueueForAudio.Enqueue(session);
                    break;
                case 0xE5F6:
                    lock (CMD_E5F6Queue) CMD_E5F6Queue.Enqueue(session);
                    break;
                case 0xE5F8:
                    foreach (DeviceBasic device in CMD_E5F8Device.ToArray()) device.CMD_E5F8Queue.Add(frame);
                    break;
                case 0x1604: CMD_1604Queue.Add(session); break;
                case 0x1617: CMD_1617Queue.Add(session); break;
                case 0x9984: CMD_9984Queue.Add(session); break;
                case 0x35B2: CMD_35B2Quene.Add(session); break;
                case 0xD903: CMD_D902Quene.Add(session); break;
                case 0xD909: CMD_D908Quene.Add(session); break;
                case 0xD90B: CMD_D90AQuene.Add(session); break;
                case 0xD91B: CMD_D91AQuene.Add(session); break;
                case 0xDA3D: CMD_DA3DQueue.Add(session); break;
                case 0xE019: CMD_E019Queue.Add(session); break;
                case 0xE441: CMD_E441Quene.Add(session); break;
            }
        }
    }
}
