// A small replacement of a third-party library for this build, written from its callers:
// an MQTT 3.1.1 client over plain TCP (connect, subscribe, publish at every delivery level,
// receive, keep-alive, disconnect). Any MQTT 3.1.1 broker serves it, such as mosquitto on
// 127.0.0.1 in runs and tests.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using MQTTnet.Protocol;

namespace MQTTnet.Client
{
    /// <summary>
    /// Speaks MQTT 3.1.1 only, as protocol level 4, over plain TCP, where MQTTnet also offers TLS
    /// and other transports. ConnectAsync hands the socket to a background reader thread, and that
    /// thread passes each broker reply to the waiting call, found by reply type and packet id. A
    /// timer sends PINGREQ once every keep-alive period. Failures come out as TimeoutException or
    /// IOException, where MQTTnet throws its own communication and connecting exception types.
    /// </summary>
    public class MqttClient : IMqttClient
    {
        private const byte CONNECT = 0x10, CONNACK = 0x20, PUBLISH = 0x30, PUBACK = 0x40, PUBREC = 0x50, PUBREL = 0x62,
            PUBCOMP = 0x70, SUBSCRIBE = 0x82, SUBACK = 0x90, PINGREQ = 0xC0, DISCONNECT = 0xE0;

        private readonly object writeLock = new object();
        private readonly Dictionary<int, TaskCompletionSource<byte[]>> pending = new Dictionary<int, TaskCompletionSource<byte[]>>();
        private TcpClient tcp;
        private NetworkStream stream;
        private Timer keepAliveTimer;
        private TimeSpan timeout;
        private int lastPacketId;
        private int connected;

        public bool IsConnected => connected == 1;

        public event EventHandler Connected;

        public event EventHandler Disconnected;

        public event EventHandler<MqttApplicationMessageReceivedEventArgs> ApplicationMessageReceived;

        /// <summary>
        /// Opens the TCP connection, sends CONNECT and waits for CONNACK; a refused connection
        /// throws with the broker's return code. Connected is raised once the broker accepts.
        /// </summary>
        public Task ConnectAsync(MqttClientOptions options)
        {
            return Task.Run(() =>
            {
                timeout = options.CommunicationTimeout;
                TcpClient client = new TcpClient();
                try
                {
                    if (!client.ConnectAsync(options.Server, options.Port).Wait(timeout))
                        throw new TimeoutException("MQTT connect to " + options.Server + ":" + options.Port + " timed out.");
                }
                catch (Exception err)
                {
                    client.Close();
                    throw err is AggregateException ? err.InnerException : err;
                }
                NetworkStream netStream = client.GetStream();

                bool hasUser = !string.IsNullOrEmpty(options.UserName);
                bool hasPassword = hasUser && options.Password != null;
                MemoryStream body = new MemoryStream();
                WriteString(body, "MQTT");
                body.WriteByte(4);
                // These connect flags always ask for a clean session and never carry a will
                // message. MQTTnet's client options let the caller set both.
                body.WriteByte((byte)((hasUser ? 0x80 : 0) | (hasPassword ? 0x40 : 0) | 0x02));
                int keepAlive = (int)options.KeepAlivePeriod.TotalSeconds;
                body.WriteByte((byte)(keepAlive >> 8));
                body.WriteByte((byte)keepAlive);
                WriteString(body, options.ClientId);
                if (hasUser)
                    WriteString(body, options.UserName);
                if (hasPassword)
                    WriteString(body, options.Password);

                netStream.ReadTimeout = (int)timeout.TotalMilliseconds;
                byte[] packet = Frame(CONNECT, body.ToArray());
                netStream.Write(packet, 0, packet.Length);
                byte header;
                byte[] ack;
                try
                {
                    ack = ReadPacket(netStream, out header);
                }
                catch (Exception)
                {
                    client.Close();
                    throw;
                }
                if ((header & 0xF0) != CONNACK || ack.Length < 2 || ack[1] != 0)
                {
                    client.Close();
                    throw new IOException("MQTT connection refused, return code " + (ack.Length < 2 ? -1 : ack[1]) + ".");
                }
                netStream.ReadTimeout = Timeout.Infinite;

                tcp = client;
                stream = netStream;
                connected = 1;
                Thread reader = new Thread(() => ReceiveLoop(client, netStream)) { IsBackground = true, Name = "MQTT receive" };
                reader.Start();
                if (keepAlive > 0)
                    keepAliveTimer = new Timer(_ => SendQuietly(new byte[] { PINGREQ, 0 }), null, keepAlive * 1000, keepAlive * 1000);
                Connected?.Invoke(this, EventArgs.Empty);
            });
        }

        /// <summary>
        /// Sends DISCONNECT and closes the connection; Disconnected follows from the receive
        /// loop ending.
        /// </summary>
        public Task DisconnectAsync()
        {
            return Task.Run(() =>
            {
                if (!IsConnected)
                    return;
                SendQuietly(new byte[] { DISCONNECT, 0 });
                tcp.Close();
            });
        }

        /// <summary>
        /// Sends one SUBSCRIBE with every filter and waits for SUBACK; a filter the broker
        /// refuses (0x80) throws.
        /// </summary>
        public Task SubscribeAsync(IEnumerable<TopicFilter> topicFilters)
        {
            return Task.Run(() =>
            {
                int id = NextPacketId();
                MemoryStream body = new MemoryStream();
                body.WriteByte((byte)(id >> 8));
                body.WriteByte((byte)id);
                foreach (TopicFilter filter in topicFilters)
                {
                    WriteString(body, filter.Topic);
                    body.WriteByte((byte)filter.QualityOfServiceLevel);
                }
                byte[] ack = SendAndWait(Frame(SUBSCRIBE, body.ToArray()), SUBACK, id);
                for (int i = 2; i < ack.Length; i++)
                {
                    if (ack[i] == 0x80)
                        throw new IOException("MQTT subscription refused by the broker.");
                }
            });
        }

        /// <summary>
        /// Publishes the message and, above at-most-once, waits for the broker's PUBACK or the
        /// PUBREC / PUBREL / PUBCOMP exchange.
        /// </summary>
        public Task PublishAsync(MqttApplicationMessage applicationMessage)
        {
            return Task.Run(() =>
            {
                int qos = (int)applicationMessage.QualityOfServiceLevel;
                int id = qos > 0 ? NextPacketId() : 0;
                MemoryStream body = new MemoryStream();
                WriteString(body, applicationMessage.Topic);
                if (qos > 0)
                {
                    body.WriteByte((byte)(id >> 8));
                    body.WriteByte((byte)id);
                }
                byte[] payload = applicationMessage.Payload ?? new byte[0];
                body.Write(payload, 0, payload.Length);
                byte[] packet = Frame((byte)(PUBLISH | (qos << 1) | (applicationMessage.Retain ? 1 : 0)), body.ToArray());

                if (qos == 0)
                    Send(packet);
                else if (qos == 1)
                    SendAndWait(packet, PUBACK, id);
                else
                {
                    SendAndWait(packet, PUBREC, id);
                    SendAndWait(new byte[] { PUBREL, 2, (byte)(id >> 8), (byte)id }, PUBCOMP, id);
                }
            });
        }

        private void ReceiveLoop(TcpClient client, NetworkStream netStream)
        {
            try
            {
                while (true)
                {
                    byte header;
                    byte[] body = ReadPacket(netStream, out header);
                    int type = header & 0xF0;
                    if (type == PUBLISH)
                        OnPublish(header, body);
                    else if (type == (PUBREL & 0xF0))
                        Send(new byte[] { PUBCOMP, 2, body[0], body[1] });
                    else if (type == PUBACK || type == PUBREC || type == PUBCOMP || type == SUBACK)
                        Complete(type, (body[0] << 8) | body[1], body);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                client.Close();
                if (Interlocked.CompareExchange(ref connected, 0, 1) == 1)
                {
                    keepAliveTimer?.Dispose();
                    lock (pending)
                    {
                        foreach (TaskCompletionSource<byte[]> waiter in pending.Values)
                            waiter.TrySetException(new IOException("MQTT connection closed."));
                        pending.Clear();
                    }
                    Disconnected?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        private void OnPublish(byte header, byte[] body)
        {
            int qos = (header >> 1) & 3;
            int topicLength = (body[0] << 8) | body[1];
            string topic = Encoding.UTF8.GetString(body, 2, topicLength);
            int offset = 2 + topicLength;
            if (qos > 0)
            {
                byte[] reply = new byte[] { qos == 1 ? PUBACK : PUBREC, 2, body[offset], body[offset + 1] };
                offset += 2;
                Send(reply);
            }
            byte[] payload = new byte[body.Length - offset];
            Array.Copy(body, offset, payload, 0, payload.Length);
            MqttApplicationMessage message = new MqttApplicationMessage
            {
                Topic = topic,
                Payload = payload,
                QualityOfServiceLevel = (MqttQualityOfServiceLevel)qos,
                Retain = (header & 1) == 1
            };
            ApplicationMessageReceived?.Invoke(this, new MqttApplicationMessageReceivedEventArgs(message));
        }

        private byte[] SendAndWait(byte[] packet, byte replyType, int id)
        {
            TaskCompletionSource<byte[]> waiter = new TaskCompletionSource<byte[]>();
            int key = (replyType << 16) | id;
            lock (pending)
                pending[key] = waiter;
            try
            {
                Send(packet);
                if (!waiter.Task.Wait(timeout))
                    throw new TimeoutException("MQTT broker did not answer in time.");
                return waiter.Task.Result;
            }
            catch (AggregateException err)
            {
                throw err.InnerException;
            }
            finally
            {
                lock (pending)
                    pending.Remove(key);
            }
        }

        private void Complete(int type, int id, byte[] body)
        {
            TaskCompletionSource<byte[]> waiter;
            lock (pending)
                pending.TryGetValue((type << 16) | id, out waiter);
            waiter?.TrySetResult(body);
        }

        private void Send(byte[] packet)
        {
            if (!IsConnected)
                throw new IOException("MQTT client is not connected.");
            lock (writeLock)
                stream.Write(packet, 0, packet.Length);
        }

        private void SendQuietly(byte[] packet)
        {
            try
            {
                Send(packet);
            }
            catch (Exception)
            {
            }
        }

        private int NextPacketId()
        {
            int id = Interlocked.Increment(ref lastPacketId) & 0xFFFF;
            return id == 0 ? NextPacketId() : id;
        }

        private static byte[] Frame(byte header, byte[] body)
        {
            MemoryStream packet = new MemoryStream();
            packet.WriteByte(header);
            int length = body.Length;
            do
            {
                byte digit = (byte)(length % 128);
                length /= 128;
                packet.WriteByte(length > 0 ? (byte)(digit | 0x80) : digit);
            }
            while (length > 0);
            packet.Write(body, 0, body.Length);
            return packet.ToArray();
        }

        private static byte[] ReadPacket(Stream input, out byte header)
        {
            header = ReadBytes(input, 1)[0];
            int length = 0;
            int multiplier = 1;
            byte digit;
            do
            {
                digit = ReadBytes(input, 1)[0];
                length += (digit & 0x7F) * multiplier;
                multiplier *= 128;
            }
            while ((digit & 0x80) != 0);
            return ReadBytes(input, length);
        }

        private static byte[] ReadBytes(Stream input, int count)
        {
            byte[] buffer = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = input.Read(buffer, read, count - read);
                if (n <= 0)
                    throw new IOException("MQTT connection closed.");
                read += n;
            }
            return buffer;
        }

        private static void WriteString(Stream output, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text ?? "");
            output.WriteByte((byte)(bytes.Length >> 8));
            output.WriteByte((byte)bytes.Length);
            output.Write(bytes, 0, bytes.Length);
        }
    }
}
