/*
 * The bus transport. Builds bus frames, sends them over UDP to the bus address in CsConst (or
 * through the open SSL connection to a gateway) and, for the waiting forms of AddBufToSndList,
 * blocks until the device's reply (request opcode + 1) arrives or the retries run out, handing
 * the whole reply frame back in the caller's buffer. Replies nobody waits for go to the queues
 * in UDPReceive.
 *
 * A bus frame, as the callers read it back:
 *   0..3   IP address of the sender
 *   4..15  frame mark (FrameMark)
 *   16     length from this byte to the end of the CRC; 0xFF for a big frame
 *   17,18  subnet id and device id of the sender
 *   19,20  device type of the sender (high byte first)
 *   21,22  opcode (high byte first)
 *   23,24  subnet id and device id of the target (0xFF,0xFF: all)
 *   25..   payload; a big frame has the payload length (high byte first) in 25,26 and the
 *          payload from 27
 *   last 2 CRC-16 (polynomial 0x1021, start 0) over byte 16 to the end of the payload, high
 *          byte first
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using CommonUserControl;

namespace DeviceCommon
{
    public static partial class HDLUDP
    {
        /// <summary>
        /// Bytes 4..15 of every bus frame.
        /// </summary>
        public static readonly byte[] FrameMark = Encoding.ASCII.GetBytes("BUSPRO-FRAME");

        /// <summary>
        /// Offset of the payload in a normal frame.
        /// </summary>
        public const int PayloadOffset = 25;

        /// <summary>
        /// Device type this program gives as sender.
        /// </summary>
        public const int LocalDeviceType = 0xFFFE;

        /// <summary>
        /// Largest payload a normal frame carries; longer ones go as big frames.
        /// </summary>
        public const int MaxNormalPayload = 0xFE - 11;

        /// <summary>
        /// Port of the devices behind a hotel host.
        /// </summary>
        public const int HotelPort = 6006;

        /// <summary>
        /// Wait for one reply, in ms, before the request is sent again.
        /// </summary>
        public static int ReplyTimeout = 600;
        public static int WirelessReplyTimeout = 2000;
        public static int RetryCount = 3;

        private static Socket mySocket;
        private static readonly object SocketLock = new object();
        private static readonly List<ReplyWaiter> Waiters = new List<ReplyWaiter>();

        private class ReplyWaiter
        {
            public int ReplyCommand;
            public byte SubnetID;
            public byte DeviceID;
            public byte[] Head;
            public byte[] Reply;
            public readonly ManualResetEvent Received = new ManualResetEvent(false);
        }

        #region 组帧
        /// <summary>
        /// CRC-16 of the frame (polynomial 0x1021, start value 0).
        /// </summary>
        public static ushort FrameCRC(byte[] data, int offset, int count)
        {
            ushort crc = 0;
            for (int i = offset; i < offset + count; i++)
            {
                crc ^= (ushort)(data[i] << 8);
                for (int bit = 0; bit < 8; bit++)
                {
                    if ((crc & 0x8000) != 0) crc = (ushort)((crc << 1) ^ 0x1021);
                    else crc = (ushort)(crc << 1);
                }
            }
            return crc;
        }

        /// <summary>
        /// Builds a bus frame from this program (CsConst.mbytLocalSubNetID/mbytLocalDeviceID) to
        /// the target.
        /// </summary>
        public static byte[] BuildFrame(byte[] payload, int Command, byte SubnetID, byte DeviceID, bool isBigPacket, IPAddress senderIP)
        {
            return BuildFrame(payload, Command, CsConst.mbytLocalSubNetID, CsConst.mbytLocalDeviceID, LocalDeviceType, SubnetID, DeviceID, isBigPacket, senderIP);
        }

        public static byte[] BuildFrame(byte[] payload, int Command, byte FromSubnetID, byte FromDeviceID, int FromDeviceType,
                                        byte SubnetID, byte DeviceID, bool isBigPacket, IPAddress senderIP)
        {
            if (payload == null) payload = new byte[0];
            bool isBig = isBigPacket || payload.Length > MaxNormalPayload;
            int start = isBig ? PayloadOffset + 2 : PayloadOffset;
            byte[] frame = new byte[start + payload.Length + 2];
            byte[] ip = (senderIP ?? IPAddress.Loopback).GetAddressBytes();
            Array.Copy(ip, 0, frame, 0, 4);
            Array.Copy(FrameMark, 0, frame, 4, FrameMark.Length);
            frame[16] = isBig ? (byte)0xFF : (byte)(11 + payload.Length);
            frame[17] = FromSubnetID;
            frame[18] = FromDeviceID;
            frame[19] = (byte)(FromDeviceType >> 8);
            frame[20] = (byte)FromDeviceType;
            frame[21] = (byte)(Command >> 8);
            frame[22] = (byte)Command;
            frame[23] = SubnetID;
            frame[24] = DeviceID;
            if (isBig)
            {
                frame[25] = (byte)(payload.Length >> 8);
                frame[26] = (byte)payload.Length;
            }
            Array.Copy(payload, 0, frame, start, payload.Length);
            ushort crc = FrameCRC(frame, 16, frame.Length - 18);
            frame[frame.Length - 2] = (byte)(crc >> 8);
            frame[frame.Length - 1] = (byte)crc;
            return frame;
        }

        /// <summary>
        /// Length of the bus frame at the start of data, or 0 when data does not start with one.
        /// </summary>
        public static int FrameLength(byte[] data, int count)
        {
            if (data == null || count < PayloadOffset + 2) return 0;
            for (int i = 0; i < FrameMark.Length; i++)
                if (data[4 + i] != FrameMark[i]) return 0;
            int length;
            if (data[16] == 0xFF)
            {
                if (count < PayloadOffset + 4) return 0;
                length = PayloadOffset + 2 + data[25] * 256 + data[26] + 2;
            }
            else
            {
                length = 16 + data[16];
                if (length < PayloadOffset + 2) return 0;
            }
            return length <= count ? length : 0;
        }

        /// <summary>
        /// True when the frame is whole and, unless CsConst.isCheckCRCWhenReceive is off, its CRC
        /// is right.
        /// </summary>
        public static bool CheckFrame(byte[] frame)
        {
            if (frame == null || FrameLength(frame, frame.Length) != frame.Length) return false;
            if (!CsConst.isCheckCRCWhenReceive) return true;
            ushort crc = FrameCRC(frame, 16, frame.Length - 18);
            return frame[frame.Length - 2] == (byte)(crc >> 8) && frame[frame.Length - 1] == (byte)crc;
        }

        /// <summary>
        /// Offset of the payload in the frame (25, or 27 for a big frame).
        /// </summary>
        public static int PayloadStart(byte[] frame)
        {
            return frame[16] == 0xFF ? PayloadOffset + 2 : PayloadOffset;
        }
        #endregion

        #region 发送
        /// <summary>
        /// Sends a request without payload to all devices (search).
        /// </summary>
        public static void AddBufToSndList(int Command, byte SubnetID, byte DeviceID)
        {
            SendFrame(null, Command, SubnetID, DeviceID, false, "", false, null);
        }

        /// <summary>
        /// Sends a request without payload; with isNeedReply it waits for the reply.
        /// </summary>
        public static bool AddBufToSndList(int Command, byte SubnetID, byte DeviceID, bool isBigPacket, bool isNeedReply, bool isWireless,
                                           string strIP, DeviceBasic _DeviceBasic, bool isHotel = false)
        {
            byte[] buf = null;
            return SendAndWait(ref buf, Command, SubnetID, DeviceID, isBigPacket, isNeedReply, isWireless, strIP, isHotel || IsHotelSend(_DeviceBasic), null, null);
        }

        /// <summary>
        /// Sends buf once, without waiting; isHotel sends to the hotel port.
        /// </summary>
        public static void AddBufToSndList(byte[] buf, int Command, byte SubnetID, byte DeviceID, bool isBigPacket, string strIP, bool isHotel)
        {
            SendFrame(buf, Command, SubnetID, DeviceID, isBigPacket, strIP, isHotel, null);
        }

        /// <summary>
        /// Sends buf; with isNeedReply it waits for the reply, which the caller's buf does not
        /// receive.
        /// </summary>
        public static bool AddBufToSndList(byte[] buf, int Command, byte SubnetID, byte DeviceID, bool isBigPacket, bool isNeedReply, bool isWireless,
                                           string strIP, DeviceBasic _DeviceBasic)
        {
            return SendAndWait(ref buf, Command, SubnetID, DeviceID, isBigPacket, isNeedReply, isWireless, strIP, IsHotelSend(_DeviceBasic), null, null);
        }

        /// <summary>
        /// Sends buf to the bus address in CsConst; with isNeedReply it waits and replaces buf by
        /// the reply frame.
        /// </summary>
        public static bool AddBufToSndList(ref byte[] buf, int Command, byte SubnetID, byte DeviceID, bool isBigPacket, bool isNeedReply, bool isWireless)
        {
            return SendAndWait(ref buf, Command, SubnetID, DeviceID, isBigPacket, isNeedReply, isWireless, "", false, null, null);
        }

        /// <summary>
        /// The main form: sends buf to the device; with isNeedReply it waits for the reply
        /// (Command + 1 from that device) and replaces buf by the whole reply frame. With
        /// isCheckHead only a reply whose payload starts with HeadBytes counts.
        /// </summary>
        public static bool AddBufToSndList(ref byte[] buf, int Command, byte SubnetID, byte DeviceID, bool isBigPacket, bool isNeedReply, bool isWireless,
                                           string strIP, DeviceBasic _DeviceBasic, bool isCheckHead = false, params byte[] HeadBytes)
        {
            return SendAndWait(ref buf, Command, SubnetID, DeviceID, isBigPacket, isNeedReply, isWireless, strIP, IsHotelSend(_DeviceBasic), null,
                               isCheckHead ? HeadBytes : null);
        }

        /// <summary>
        /// As the main form; for a read (isRead) only the reply for the page Page counts.
        /// </summary>
        public static bool AddBufToSndList(ref byte[] buf, int Command, byte SubnetID, byte DeviceID, bool isBigPacket, bool isNeedReply, bool isWireless,
                                           string strIP, DeviceBasic _DeviceBasic, bool isRead, byte Page)
        {
            return SendAndWait(ref buf, Command, SubnetID, DeviceID, isBigPacket, isNeedReply, isWireless, strIP, IsHotelSend(_DeviceBasic), null,
                               isRead ? new byte[] { Page } : null);
        }

        /// <summary>
        /// As the main form, with the hotel port (isHotel) or the given SSL connection
        /// (isSSLSend); isCheckHead matches the reply to the first payload byte of the request.
        /// </summary>
        public static bool AddBufToSndList(ref byte[] buf, int Command, byte SubnetID, byte DeviceID, bool isBigPacket, bool isNeedReply, bool isWireless,
                                           bool isCheckHead, string strIP, DeviceBasic _DeviceBasic, bool isHotel = false, bool isSSLSend = false,
                                           CsConst.SSLConnectObj SSLConnectObjTmp = null)
        {
            byte[] head = (isCheckHead && buf != null && buf.Length > 0) ? new byte[] { buf[0] } : null;
            return SendAndWait(ref buf, Command, SubnetID, DeviceID, isBigPacket, isNeedReply, isWireless, strIP, isHotel || IsHotelSend(_DeviceBasic),
                               isSSLSend ? SSLConnectObjTmp : null, head);
        }

        /// <summary>
        /// Sends buf once to the given address and port, or through the given SSL connection;
        /// replies go to the UDPReceive queues.
        /// </summary>
        public static void AddBufToSndListWithIPAndPot(byte[] buf, int Command, byte SubnetID, byte DeviceID, bool isBigPacket, string strIP, int Port,
                                                       bool isBroadcast, bool isSSLSend, CsConst.SSLConnectObj SSLConnectObjTmp)
        {
            byte[] frame = BuildFrame(buf, Command, SubnetID, DeviceID, isBigPacket, LocalAddressFor(strIP));
            if (isSSLSend && SSLConnectObjTmp != null && SSLConnectObjTmp.sslStream != null)
                WriteToSSL(SSLConnectObjTmp, frame);
            else
                SendBytes(frame, TargetAddress(strIP), Port);
        }

        /// <summary>
        /// A device found behind a hotel host (it answered from the hotel port) is sent to on that
        /// port.
        /// </summary>
        private static bool IsHotelSend(DeviceBasic _DeviceBasic)
        {
            return _DeviceBasic != null && _DeviceBasic.isHotelSend;
        }

        private static bool SendAndWait(ref byte[] buf, int Command, byte SubnetID, byte DeviceID, bool isBigPacket, bool isNeedReply, bool isWireless,
                                        string strIP, bool isHotel, CsConst.SSLConnectObj ssl, byte[] head)
        {
            if (!isNeedReply)
            {
                return SendFrame(buf, Command, SubnetID, DeviceID, isBigPacket, strIP, isHotel, ssl);
            }
            ReplyWaiter waiter = new ReplyWaiter();
            waiter.ReplyCommand = (Command + 1) & 0xFFFF;
            waiter.SubnetID = SubnetID;
            waiter.DeviceID = DeviceID;
            waiter.Head = head;
            lock (Waiters) Waiters.Add(waiter);
            try
            {
                int timeout = (isWireless || isBigPacket) ? WirelessReplyTimeout : ReplyTimeout;
                for (int i = 0; i < RetryCount; i++)
                {
                    if (!SendFrame(buf, Command, SubnetID, DeviceID, isBigPacket, strIP, isHotel, ssl)) return false;
                    if (waiter.Received.WaitOne(timeout))
                    {
                        buf = waiter.Reply;
                        return true;
                    }
                }
                return false;
            }
            finally
            {
                lock (Waiters) Waiters.Remove(waiter);
                waiter.Received.Close();
            }
        }

        private static bool SendFrame(byte[] buf, int Command, byte SubnetID, byte DeviceID, bool isBigPacket, string strIP, bool isHotel, CsConst.SSLConnectObj ssl)
        {
            CsConst.SSLConnectObj open = CsConst.CurrentSSLConnectObjs;
            if (ssl == null && open != null && open.sslStream != null && !open.isCloseConnect
                && open.client != null && open.client.Connected)
                ssl = open;
            IPAddress target = TargetAddress(strIP);
            byte[] frame = BuildFrame(buf, Command, SubnetID, DeviceID, isBigPacket, LocalAddressFor(strIP));
            if (ssl != null && ssl.sslStream != null) return WriteToSSL(ssl, frame);
            if (PublishToRemoteGateway(frame)) return true;
            return SendBytes(frame, target, isHotel ? HotelPort : CsConst.myDesPort);
        }

        /// <summary>
        /// Where a frame for strIP goes: the device's own address on the local bus, else the bus
        /// address in CsConst. A broadcast or multicast address never goes out as such: the bus
        /// address of the settings (Default.ini [Bus] DestIP) stands for all devices.
        /// </summary>
        public static IPAddress TargetAddress(string strIP)
        {
            IPAddress ip;
            if (CsConst.myRemoteConnecType == CsConst.RemoteConnecType.None && strIP != null && IPAddress.TryParse(strIP.Trim(), out ip)
                && !IsBroadcastOrMulticast(ip))
                return ip;
            if (CsConst.myDestIP != null && IPAddress.TryParse(CsConst.myDestIP.Trim(), out ip) && !IsBroadcastOrMulticast(ip))
                return ip;
            if (IPAddress.TryParse(ControlCommonCscont.DefaultIni.IniReadValue("Bus", "DestIP", "127.0.0.1"), out ip) && !IsBroadcastOrMulticast(ip))
                return ip;
            return IPAddress.Loopback;
        }

        private static bool IsBroadcastOrMulticast(IPAddress ip)
        {
            if (ip.AddressFamily != AddressFamily.InterNetwork) return true;
            byte[] b = ip.GetAddressBytes();
            return b[3] == 255 || b[0] >= 224 || ip.Equals(IPAddress.Any);
        }

        private static IPAddress LocalAddressFor(string strIP)
        {
            IPAddress target = TargetAddress(strIP);
            if (IPAddress.IsLoopback(target)) return IPAddress.Loopback;
            try
            {
                using (Socket probe = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
                {
                    probe.Connect(target, CsConst.myDesPort);
                    return ((IPEndPoint)probe.LocalEndPoint).Address;
                }
            }
            catch
            {
                return IPAddress.Loopback;
            }
        }

        private static bool SendBytes(byte[] frame, IPAddress target, int port)
        {
            try
            {
                Socket s = OpenSocket();
                s.SendTo(frame, new IPEndPoint(target, port));
                return true;
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.WriteLine(e.ToString());
                return false;
            }
        }

        private static bool WriteToSSL(CsConst.SSLConnectObj ssl, byte[] frame)
        {
            try
            {
                lock (ssl)
                {
                    ssl.sslStream.Write(frame, 0, frame.Length);
                    ssl.sslStream.Flush();
                }
                return true;
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.WriteLine(e.ToString());
                return false;
            }
        }

        /// <summary>
        /// The program's bus socket, bound to CsConst.myLocalPort; opening it starts the receive
        /// thread.
        /// </summary>
        public static Socket OpenSocket()
        {
            lock (SocketLock)
            {
                if (mySocket == null)
                {
                    Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                    s.Bind(new IPEndPoint(IPAddress.Any, CsConst.myLocalPort));
                    mySocket = s;
                    UDPReceive.StartReceive(s);
                }
                return mySocket;
            }
        }

        /// <summary>
        /// Closes the bus socket; the next send opens it again (with the port then set).
        /// </summary>
        public static void CloseSocket()
        {
            lock (SocketLock)
            {
                if (mySocket != null)
                {
                    try { mySocket.Close(); }
                    catch { }
                    mySocket = null;
                }
            }
        }
        #endregion

        #region 网关
        /// <summary>
        /// A gateway message as the gateways read it: "Topic:" + topic, "Length:" + length of the
        /// content in bytes, an empty line, then the content (AES-encrypted with strKey when
        /// isEncrypt is set).
        /// </summary>
        public static byte[] CreatFinalSendContent(string strTopic, string strContext, bool isEncrypt, string strKey)
        {
            byte[] content = Encoding.UTF8.GetBytes(strContext ?? "");
            if (isEncrypt && !string.IsNullOrEmpty(strKey)) content = AesEncryptByte(content, strKey);
            byte[] head = Encoding.UTF8.GetBytes("Topic:" + strTopic + "\r\nLength:" + content.Length + "\r\n\r\n");
            byte[] message = new byte[head.Length + content.Length];
            head.CopyTo(message, 0);
            content.CopyTo(message, head.Length);
            return message;
        }

        /// <summary>
        /// Sends a gateway message made by CreatFinalSendContent to the gateways' port: through
        /// the open SSL connection when isSSLSend is set and one is open, else over UDP.
        /// </summary>
        public static void SendBufToRemote(byte[] buf, string strIP, int Port, bool isSSLSend, bool isUDPSend, string strTopic)
        {
            CsConst.SSLConnectObj ssl = CsConst.CurrentSSLConnectObjs;
            if (isSSLSend && ssl != null && ssl.sslStream != null)
                WriteToSSL(ssl, buf);
            else if (isUDPSend)
                SendBytes(buf, TargetAddress(strIP), Port);
        }

        /// <summary>
        /// Sends a ready-made request of the mini gateways to the bus port.
        /// </summary>
        public static void SendBufToHWminiGateway(byte[] buf, string strIP)
        {
            SendBytes(buf, TargetAddress(strIP), CsConst.myDesPort);
        }

        /// <summary>
        /// AES key from the home's secret: its UTF-8 bytes, zero-padded or cut to 16, 24 or 32
        /// bytes.
        /// </summary>
        private static byte[] AesKey(string strKey)
        {
            byte[] text = Encoding.UTF8.GetBytes(strKey);
            int size = text.Length <= 16 ? 16 : text.Length <= 24 ? 24 : 32;
            byte[] key = new byte[size];
            Array.Copy(text, key, Math.Min(size, text.Length));
            return key;
        }

        private static Aes CreateAes(string strKey)
        {
            Aes aes = Aes.Create();
            aes.Key = AesKey(strKey);
            aes.Mode = CipherMode.ECB;
            aes.Padding = PaddingMode.PKCS7;
            return aes;
        }

        public static byte[] AesEncryptByte(byte[] data, string strKey)
        {
            using (Aes aes = CreateAes(strKey))
            using (ICryptoTransform t = aes.CreateEncryptor())
                return t.TransformFinalBlock(data, 0, data.Length);
        }

        /// <summary>
        /// Decrypts a gateway message's content; null when it does not decrypt with this key.
        /// </summary>
        public static byte[] AesDecryptByte(byte[] data, string strKey)
        {
            if (data == null || strKey == null) return null;
            try
            {
                using (Aes aes = CreateAes(strKey))
                using (ICryptoTransform t = aes.CreateDecryptor())
                    return t.TransformFinalBlock(data, 0, data.Length);
            }
            catch (CryptographicException)
            {
                return null;
            }
        }
        #endregion

        #region SSL
        /// <summary>
        /// Port of the gateways' messages, also taken for their TLS connection.
        /// </summary>
        public const int GatewayPort = 8585;

        /// <summary>
        /// Opens, in the background, a TLS connection to the gateway at strIP into
        /// CsConst.CurrentSSLConnectObjs (the caller waits for client.Connected); bus frames then
        /// go through it and the frames it brings go to UDPReceive. The gateways' certificates
        /// are their own, so no certificate authority is asked.
        /// </summary>
        public static void ConnectToTCPSSLForGloable(string strIP)
        {
            CsConst.SSLConnectObj ssl = CsConst.CurrentSSLConnectObjs;
            Thread t = new Thread(() =>
            {
                try
                {
                    TcpClient client = new TcpClient();
                    client.Connect(strIP, GatewayPort);
                    SslStream stream = new SslStream(client.GetStream(), false, (sender, certificate, chain, errors) => true);
                    stream.AuthenticateAsClient(strIP);
                    ssl.isCloseConnect = false;
                    ssl.strCurrentSSLGatewayIpAddress = strIP;
                    ssl.sslStream = stream;
                    ssl.client = client;
                    byte[] data = new byte[65536];
                    while (!ssl.isCloseConnect)
                    {
                        int count = stream.Read(data, 0, data.Length);
                        if (count <= 0) break;
                        UDPReceive.Dispatch(data, count, strIP, GatewayPort.ToString());
                    }
                }
                catch (Exception e)
                {
                    System.Diagnostics.Debug.WriteLine(e.ToString());
                }
            });
            t.IsBackground = true;
            t.Start();
        }
        #endregion

        #region 接收
        /// <summary>
        /// Hands a received frame to the request waiting for it; false when none does.
        /// </summary>
        public static bool OfferReply(byte[] frame)
        {
            int command = frame[21] * 256 + frame[22];
            int start = PayloadStart(frame);
            lock (Waiters)
            {
                foreach (ReplyWaiter w in Waiters)
                {
                    if (w.Reply != null || w.ReplyCommand != command) continue;
                    if (w.SubnetID != 0xFF && w.SubnetID != frame[17]) continue;
                    if (w.DeviceID != 0xFF && w.DeviceID != frame[18]) continue;
                    if (w.Head != null)
                    {
                        if (frame.Length - 2 - start < w.Head.Length) continue;
                        bool same = true;
                        for (int i = 0; i < w.Head.Length; i++)
                            if (frame[start + i] != w.Head[i]) { same = false; break; }
                        if (!same) continue;
                    }
                    w.Reply = frame;
                    w.Received.Set();
                    return true;
                }
            }
            return false;
        }
        #endregion
    }
}
