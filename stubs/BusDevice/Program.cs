/*
 * Stand-in for devices on the UDP bus (not a device, and not a copy of any device's firmware).
 * It listens on 127.0.0.1 only and plays the devices given on its command line, so that the
 * program's search, read and write jobs have something to talk to on this machine:
 *   - search 0x000E -> 0x000F (remark), 0xF003 -> 0xF004 (MAC), 0xE548 -> 0xE549 (remark),
 *     network search 0xE54A -> 0xE54B (MAC, remark, and 127.0.0.1 as its IP and route), one
 *     reply per device, with the device type, subnet id and device id it was started with (the
 *     program keeps the network-search replies of its network device types only);
 *   - a device given with --pressed (its program button held) answers the broadcast 0xE5F5 with
 *     0xE5F6 carrying its subnet and device id, and takes the address of a broadcast 0xE5F7
 *     (new subnet, new device id), acknowledged by 0xE5F8 from the new address; then it leaves
 *     the button mode (a 0xE5F7 addressed to a device is answered as any other request);
 *   - every other request addressed to one of its devices -> the reply opcode (request + 1).
 *     Every request is kept as "last written" under its opcode. The reply payload is the last
 *     payload written with the paired write opcode (the read opcode + 2, or as given by --pair)
 *     that starts with the request's payload, else the request's own payload; either way padded
 *     with zeros to --reply-length bytes. So a write then a read round-trips, and a read before
 *     any write gets its key bytes and zeros. A read given with --lead READ gets one zero byte
 *     before that payload in its reply (as a device whose reply carries a byte ahead of the
 *     fields it was written); one given with --gap READ gets one zero byte between the echoed
 *     request and the rest of the written fields.
 *   - a device given with --caps answers 0xE548 with its capability triples [kind, subkind,
 *     count] after the remark (from payload byte 22 on), as a panel lists its channel counts
 *     (e.g. 1/12 lights, 2/3 curtains, 9/1 music, 19/0 fresh air); else that part is zeros.
 * It computes nothing device-specific beyond that.
 *
 * Usage:
 *   BusDevice [--ip 127.0.0.1] [--port 6000]... [--reply-length 200] [--pair READ=WRITE]...
 *             [--lead READ]... [--gap READ]...
 *             [--gateway MAC[:PORT]] [--pressed SUBNET:DEVICE]
 *             [--mqtt HOST:PORT:GATEWAYID] [--ir-slot SUBNET:DEVICE:SLOT:NAME]...
 *             [--relay GROUP --project NAME:EDITOR:IP:PORT:PASSWORD...]
 *             [--tls CERT.pfx[:PORT]] [--login PROJECT:DESIGNER:PASSWORD]
 *             [--caps SUBNET:DEVICE:KIND/SUB/COUNT,...]...
 *             --device SUBNET:DEVICE:TYPE:REMARK ...
 * With --ir-slot the device holds a learned IR code in that slot (see IRSlots.cs).
 * With --gateway it also plays a link gateway's topic messages on TCP (see GatewayTopics.cs).
 * With --mqtt HOST:PORT:GATEWAYID it also takes the frames of an MQTT route through a broker on
 * this machine (see MqttRoute.cs).
 * With --relay GROUP it also plays the relay server of the server routes on 127.0.0.1:9999,
 * listing the projects given with --project as the group GROUP (see Relay.cs).
 * With --tls it also plays the TLS gateway of the SSL route, with that login (see TlsGateway.cs);
 * --login alone answers the hotel SSL route's login over UDP.
 * Numbers are decimal, or hex with 0x; the remark is at most 20 characters. Stop it with Ctrl+C
 * or by closing its standard input.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace BusDevice
{
    public class Program
    {
        /// <summary>
        /// Bytes 4..15 of every bus frame.
        /// </summary>
        static readonly byte[] FrameMark = Encoding.ASCII.GetBytes("BUSPRO-FRAME");

        internal class Device
        {
            public byte SubnetID;
            public byte DeviceID;
            public int DeviceType;
            public string Remark;
            public byte[] MAC;
            public bool Pressed;
            public SortedDictionary<byte, byte[]> IRSlots;
            public byte[] Caps = new byte[0];
        }

        static readonly List<Device> Devices = new List<Device>();
        static readonly Dictionary<int, int> WriteOpcodeOfRead = new Dictionary<int, int>();
        // read opcodes whose reply has one byte ahead of the echoed payload
        static readonly HashSet<int> LeadByteReads = new HashSet<int>();
        // read opcodes whose reply has one byte between the echoed request and the written fields
        static readonly HashSet<int> GapByteReads = new HashSet<int>();
        // (subnet, device, opcode) -> payloads sent with that opcode, latest last
        static readonly Dictionary<string, List<byte[]>> Written = new Dictionary<string, List<byte[]>>();
        static int ReplyLength = 200;

        public static int Main(string[] args)
        {
            IPAddress ip = IPAddress.Loopback;
            List<int> ports = new List<int>();
            string gatewayMac = null;
            List<string> pressed = new List<string>();
            List<string> irSlots = new List<string>();
            List<string> caps = new List<string>();
            string mqtt = null;
            string relayGroup = null;
            int gatewayPort = 8585;
            string tls = null;
            for (int i = 0; i < args.Length; i++)
            {
                string value = i + 1 < args.Length ? args[i + 1] : "";
                switch (args[i])
                {
                    case "--ip": ip = IPAddress.Parse(value); i++; break;
                    case "--port": ports.Add(ParseNumber(value)); i++; break;
                    case "--reply-length": ReplyLength = ParseNumber(value); i++; break;
                    case "--pair":
                        string[] pair = value.Split('=');
                        WriteOpcodeOfRead[ParseNumber(pair[0])] = ParseNumber(pair[1]);
                        i++;
                        break;
                    case "--lead": LeadByteReads.Add(ParseNumber(value)); i++; break;
                    case "--gap": GapByteReads.Add(ParseNumber(value)); i++; break;
                    case "--gateway":
                        string[] gw = value.Split(':');
                        gatewayMac = gw[0];
                        gatewayPort = gw.Length > 1 ? ParseNumber(gw[1]) : 8585;
                        i++;
                        break;
                    case "--pressed": pressed.Add(value); i++; break;
                    case "--ir-slot": irSlots.Add(value); i++; break;
                    case "--caps": caps.Add(value); i++; break;
                    case "--mqtt": mqtt = value; i++; break;
                    case "--relay": relayGroup = value; i++; break;
                    case "--project": Relay.AddProject(value); i++; break;
                    case "--tls": tls = value; i++; break;
                    case "--login": TlsGateway.Login = value.Split(new[] { ':' }, 3); i++; break;
                    case "--device":
                        string[] parts = value.Split(new[] { ':' }, 4);
                        Device d = new Device();
                        d.SubnetID = (byte)ParseNumber(parts[0]);
                        d.DeviceID = (byte)ParseNumber(parts[1]);
                        d.DeviceType = ParseNumber(parts[2]);
                        d.Remark = parts.Length > 3 ? parts[3] : "";
                        d.MAC = new byte[] { 0x42, 0x44, 0x00, 0x00, (byte)(d.DeviceType >> 8), (byte)d.DeviceType, d.SubnetID, d.DeviceID };
                        Devices.Add(d);
                        i++;
                        break;
                    default:
                        Console.Error.WriteLine("unknown argument " + args[i]);
                        return 2;
                }
            }
            if (!IPAddress.IsLoopback(ip))
            {
                Console.Error.WriteLine("the stand-in listens on a loopback address only");
                return 2;
            }
            if (ports.Count == 0) ports.Add(6000);
            foreach (string address in pressed)
                foreach (Device d in DevicesAt(address.Split(':')))
                    d.Pressed = true;
            foreach (string slot in irSlots)
            {
                string[] parts = slot.Split(new[] { ':' }, 4);
                foreach (Device d in DevicesAt(parts))
                {
                    if (d.IRSlots == null) d.IRSlots = new SortedDictionary<byte, byte[]>();
                    d.IRSlots[(byte)(ParseNumber(parts[2]) - 1)] = Field(parts.Length > 3 ? parts[3] : "", 20);
                }
            }
            foreach (string cap in caps)
            {
                string[] parts = cap.Split(new[] { ':' }, 3);
                foreach (Device d in DevicesAt(parts))
                    d.Caps = parts[2].Split(',', '/').Select(n => (byte)ParseNumber(n)).ToArray();
            }

            List<Socket> sockets = new List<Socket>();
            foreach (int port in ports)
            {
                Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                s.Bind(new IPEndPoint(ip, port));
                sockets.Add(s);
                Thread t = new Thread(() => Serve(s, (frame, from) => Replies(frame, ip).Select(reply => new KeyValuePair<EndPoint, byte[]>(from, reply))));
                t.IsBackground = true;
                t.Start();
            }
            if (gatewayMac != null)
                GatewayTopics.Start(ip, gatewayPort, gatewayMac);
            if (relayGroup != null)
                Relay.Start(ip, relayGroup);
            if (mqtt != null)
            {
                string[] m = mqtt.Split(':');
                if (!IPAddress.IsLoopback(IPAddress.Parse(m[0])))
                {
                    Console.Error.WriteLine("the stand-in takes a broker on a loopback address only");
                    return 2;
                }
                MqttRoute.Start(m[0], ParseNumber(m[1]), m[2]);
            }
            if (tls != null)
            {
                int colon = tls.LastIndexOf(':');
                bool hasPort = colon > 1 && int.TryParse(tls.Substring(colon + 1), out _);
                TlsGateway.Start(ip, hasPort ? ParseNumber(tls.Substring(colon + 1)) : 8585, hasPort ? tls.Substring(0, colon) : tls);
            }
            try
            {
                Console.WriteLine("BusDevice: " + Devices.Count + " device(s) on " + ip + " port(s) " + string.Join(",", ports));
                Console.Out.Flush();
            }
            catch (IOException)
            {
                // the ready line is only a courtesy: the sockets are bound already
            }
            // Runs until standard input closes (or the process is stopped).
            while (Console.In.ReadLine() != null) { }
            foreach (Socket s in sockets) s.Close();
            return 0;
        }

        /// <summary>
        /// The devices at the SUBNET:DEVICE that the first two parts give.
        /// </summary>
        static IEnumerable<Device> DevicesAt(string[] parts)
        {
            return Devices.Where(d => d.SubnetID == ParseNumber(parts[0]) && d.DeviceID == ParseNumber(parts[1]));
        }

        static int ParseNumber(string s)
        {
            s = s.Trim();
            if (s.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                return int.Parse(s.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            return int.Parse(s, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Receives the socket's datagrams until it is closed, and sends each of what handle makes of
        /// one (from its sender) to its address.
        /// </summary>
        internal static void Serve(Socket socket, Func<byte[], EndPoint, IEnumerable<KeyValuePair<EndPoint, byte[]>>> handle)
        {
            byte[] data = new byte[65536];
            while (true)
            {
                EndPoint from = new IPEndPoint(IPAddress.Any, 0);
                int count;
                try
                {
                    count = socket.ReceiveFrom(data, ref from);
                }
                catch (ObjectDisposedException) { return; }
                catch (SocketException) { continue; }
                byte[] frame = new byte[count];
                Array.Copy(data, frame, count);
                foreach (KeyValuePair<EndPoint, byte[]> send in handle(frame, from))
                {
                    try { socket.SendTo(send.Value, send.Key); }
                    catch (SocketException) { }
                }
            }
        }

        /// <summary>
        /// The text in a field of size bytes: UTF-8, zero-padded, cut at size.
        /// </summary>
        internal static byte[] Field(string text, int size)
        {
            byte[] field = new byte[size];
            byte[] bytes = Encoding.UTF8.GetBytes(text ?? "");
            Array.Copy(bytes, field, Math.Min(size, bytes.Length));
            return field;
        }

        /// <summary>
        /// Whether data holds expected from offset on.
        /// </summary>
        internal static bool Same(byte[] data, int offset, byte[] expected)
        {
            for (int i = 0; i < expected.Length; i++)
                if (data[offset + i] != expected[i]) return false;
            return true;
        }

        /// <summary>
        /// The reply frames to a received frame (none when it is not a valid frame).
        /// </summary>
        internal static List<byte[]> Replies(byte[] frame, IPAddress ip)
        {
            byte[] payload;
            List<byte[]> replies = new List<byte[]>();
            if (!ReadFrame(frame, out payload)) return replies;
            if (TlsGateway.Login != null && TlsGateway.IsLogin(frame))
            {
                replies.Add(TlsGateway.LoginReply(frame, out _));
                return replies;
            }
            lock (Devices) replies.AddRange(Answer(frame, payload, ip));
            return replies;
        }

        /// <summary>
        /// Checks mark, length and CRC, and takes the payload out.
        /// </summary>
        internal static bool ReadFrame(byte[] frame, out byte[] payload)
        {
            payload = null;
            if (frame.Length < 27) return false;
            for (int i = 0; i < FrameMark.Length; i++)
                if (frame[4 + i] != FrameMark[i]) return false;
            int start, length;
            if (frame[16] == 0xFF)
            {
                if (frame.Length < 29) return false;
                start = 27;
                length = frame[25] * 256 + frame[26];
            }
            else
            {
                start = 25;
                length = frame[16] - 11;
            }
            if (length < 0 || start + length + 2 != frame.Length) return false;
            ushort crc = CRC(frame, 16, frame.Length - 18);
            if (frame[frame.Length - 2] != (byte)(crc >> 8) || frame[frame.Length - 1] != (byte)crc) return false;
            payload = new byte[length];
            Array.Copy(frame, start, payload, 0, length);
            return true;
        }

        static ushort CRC(byte[] data, int offset, int count)
        {
            ushort crc = 0;
            for (int i = offset; i < offset + count; i++)
            {
                crc ^= (ushort)(data[i] << 8);
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
            }
            return crc;
        }

        internal static byte[] Frame(Device from, int opcode, byte toSubnet, byte toDevice, byte[] payload, bool big, IPAddress ip)
        {
            big = big || payload.Length > 0xFE - 11;
            int start = big ? 27 : 25;
            byte[] frame = new byte[start + payload.Length + 2];
            Array.Copy(ip.GetAddressBytes(), 0, frame, 0, 4);
            Array.Copy(FrameMark, 0, frame, 4, FrameMark.Length);
            frame[16] = big ? (byte)0xFF : (byte)(11 + payload.Length);
            frame[17] = from.SubnetID;
            frame[18] = from.DeviceID;
            frame[19] = (byte)(from.DeviceType >> 8);
            frame[20] = (byte)from.DeviceType;
            frame[21] = (byte)(opcode >> 8);
            frame[22] = (byte)opcode;
            frame[23] = toSubnet;
            frame[24] = toDevice;
            if (big)
            {
                frame[25] = (byte)(payload.Length >> 8);
                frame[26] = (byte)payload.Length;
            }
            Array.Copy(payload, 0, frame, start, payload.Length);
            ushort crc = CRC(frame, 16, frame.Length - 18);
            frame[frame.Length - 2] = (byte)(crc >> 8);
            frame[frame.Length - 1] = (byte)crc;
            return frame;
        }

        /// <summary>
        /// A frame from the first device given (the TLS gateway's own answers).
        /// </summary>
        internal static byte[] FirstDeviceFrame(int opcode, byte toSubnet, byte toDevice, byte[] payload, IPAddress ip)
        {
            lock (Devices) return Frame(Devices[0], opcode, toSubnet, toDevice, payload, false, ip);
        }

        static IEnumerable<byte[]> Answer(byte[] frame, byte[] payload, IPAddress ip)
        {
            int opcode = frame[21] * 256 + frame[22];
            byte fromSubnet = frame[17], fromDevice = frame[18];
            byte toSubnet = frame[23], toDevice = frame[24];
            bool big = frame[16] == 0xFF;
            foreach (Device d in Devices)
            {
                bool all = toSubnet == 0xFF && toDevice == 0xFF;
                if (!all && (d.SubnetID != toSubnet || d.DeviceID != toDevice)) continue;
                switch (opcode)
                {
                    case 0x000E:
                        yield return Frame(d, 0x000F, fromSubnet, fromDevice, Field(d.Remark, 20), false, ip);
                        continue;
                    case 0xF003:
                        yield return Frame(d, 0xF004, fromSubnet, fromDevice, d.MAC, false, ip);
                        continue;
                    case 0xE548:
                        byte[] reply = new byte[2 + 20 + ReplyLength];
                        Array.Copy(payload, reply, Math.Min(2, payload.Length));
                        Array.Copy(Field(d.Remark, 20), 0, reply, 2, 20);
                        Array.Copy(d.Caps, 0, reply, 22, Math.Min(d.Caps.Length, ReplyLength));
                        yield return Frame(d, 0xE549, fromSubnet, fromDevice, reply, false, ip);
                        continue;
                    case 0xE54A:
                        yield return Frame(d, 0xE54B, fromSubnet, fromDevice, NetworkSearchReply(d, payload, ip), false, ip);
                        continue;
                    case 0xE5F5:
                        if (d.Pressed) yield return Frame(d, 0xE5F6, fromSubnet, fromDevice, new[] { d.SubnetID, d.DeviceID }, false, ip);
                        continue;
                    case 0xE5F7:
                        if (!all) break;
                        if (!d.Pressed || payload.Length < 2) continue;
                        d.SubnetID = payload[0];
                        d.DeviceID = payload[1];
                        d.Pressed = false;
                        yield return Frame(d, 0xE5F8, fromSubnet, fromDevice, new[] { d.SubnetID, d.DeviceID }, false, ip);
                        continue;
                }
                if (all) continue;
                byte[] irReply = d.IRSlots == null ? null : BusDevice.IRSlots.Answer(d.IRSlots, opcode, payload);
                if (irReply != null)
                {
                    yield return Frame(d, (opcode + 1) & 0xFFFF, fromSubnet, fromDevice, irReply, big, ip);
                    continue;
                }
                yield return Frame(d, (opcode + 1) & 0xFFFF, fromSubnet, fromDevice, ReplyPayload(d, opcode, payload), big, ip);
            }
        }

        /// <summary>
        /// The network search reply's payload: the request's two bytes, two class bytes (zero),
        /// one spare byte, MAC (8), remark (20), IP, route IP, the MAC's last six bytes as the
        /// IP MAC, subnet mask, and DHCP off.
        /// </summary>
        static byte[] NetworkSearchReply(Device d, byte[] request, IPAddress ip)
        {
            byte[] reply = new byte[52];
            Array.Copy(request, reply, Math.Min(2, request.Length));
            Array.Copy(d.MAC, 0, reply, 5, 8);
            Array.Copy(Field(d.Remark, 20), 0, reply, 13, 20);
            Array.Copy(ip.GetAddressBytes(), 0, reply, 33, 4);
            Array.Copy(ip.GetAddressBytes(), 0, reply, 37, 4);
            Array.Copy(d.MAC, 2, reply, 41, 6);
            Array.Copy(new byte[] { 255, 0, 0, 0 }, 0, reply, 47, 4);
            return reply;
        }

        static string Key(Device d, int opcode)
        {
            return d.SubnetID + ":" + d.DeviceID + ":" + opcode;
        }

        /// <summary>
        /// The last payload written for the item the request names (its payload as prefix), or
        /// the request's own payload; zero-padded. The request itself is kept as written.
        /// </summary>
        static byte[] ReplyPayload(Device d, int opcode, byte[] request)
        {
            int writeOpcode;
            if (!WriteOpcodeOfRead.TryGetValue(opcode, out writeOpcode)) writeOpcode = (opcode + 2) & 0xFFFF;
            byte[] found = request;
            List<byte[]> writes;
            if (Written.TryGetValue(Key(d, writeOpcode), out writes))
            {
                for (int i = writes.Count - 1; i >= 0; i--)
                {
                    if (writes[i].Length > request.Length && StartsWith(writes[i], request))
                    {
                        found = writes[i];
                        break;
                    }
                }
            }
            List<byte[]> mine;
            if (!Written.TryGetValue(Key(d, opcode), out mine)) Written[Key(d, opcode)] = mine = new List<byte[]>();
            mine.RemoveAll(p => p.Length == request.Length && StartsWith(p, request));
            mine.Add(request);

            int lead = LeadByteReads.Contains(opcode) ? 1 : 0;
            int gap = GapByteReads.Contains(opcode) ? 1 : 0;
            byte[] reply = new byte[Math.Max(lead + gap + found.Length, ReplyLength)];
            Array.Copy(found, 0, reply, lead, request.Length);
            Array.Copy(found, request.Length, reply, lead + gap + request.Length, found.Length - request.Length);
            return reply;
        }

        static bool StartsWith(byte[] data, byte[] head)
        {
            if (data.Length < head.Length) return false;
            for (int i = 0; i < head.Length; i++)
                if (data[i] != head[i]) return false;
            return true;
        }
    }
}
