/*
 * Stand-in for a link gateway's topic messages (part of the bus stand-in, not a gateway and not
 * a copy of any gateway's firmware). With --gateway MAC it also listens on TCP (127.0.0.1, the
 * gateways' port 8585 unless given as MAC:PORT) and answers the program's topic frames
 * ("Topic:<topic>\r\nLength:<n>\r\n\r\n<json>"), each with "<topic>_reply" carrying the request's
 * id, code 0 and, for a read, the objects last written to that topic family:
 *   - a family is the part of the topic after "/custom/" without its verb (get, list, add, edit,
 *     read, delete, cover/add) and without "attribute": function/attribute/add and function/list/get
 *     are both "function", scene/add and scene/list/get both "scene", device/group/control/edit and
 *     device/group/control/list both "device/group/control", driverconfig/edit and driverconfig/read
 *     both "driverconfig", kept apart by the request's "driver_name";
 *   - add and edit keep the request's objects: a list is merged into the stored list by "sid" (or
 *     "oid"), an object into the stored object; delete removes the listed sids; cover/add replaces;
 *   - a read answers with the stored objects: an empty list before any write, and for the
 *     "gateway" family a record holding the MAC the stand-in was started with.
 * Each gateway of the topics ("/user/<mac>") has its own store. So a write then a read
 * round-trips. It computes nothing gateway-specific beyond that. Start returns the listener;
 * stopping it frees the port for the next Start (the store stays).
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace BusDevice
{
    public static class GatewayTopics
    {
        static readonly Dictionary<string, JToken> Stored = new Dictionary<string, JToken>();
        static readonly object Lock = new object();
        static readonly string[] Verbs = { "cover/add", "list/get", "get", "list", "read", "add", "edit", "delete" };
        static string Mac = "";

        public static TcpListener Start(IPAddress ip, int port, string mac)
        {
            Mac = mac;
            return Listen(ip, port, Serve);
        }

        /// <summary>
        /// Listens on ip:port and serves each connection on a thread of its own until the
        /// listener is stopped.
        /// </summary>
        internal static TcpListener Listen(IPAddress ip, int port, Action<TcpClient> serve)
        {
            TcpListener listener = new TcpListener(ip, port);
            listener.Start();
            Thread t = new Thread(() =>
            {
                while (true)
                {
                    TcpClient client;
                    try { client = listener.AcceptTcpClient(); }
                    catch (SocketException) { return; }
                    Thread c = new Thread(() => serve(client));
                    c.IsBackground = true;
                    c.Start();
                }
            });
            t.IsBackground = true;
            t.Start();
            return listener;
        }

        static void Serve(TcpClient client)
        {
            NetworkStream stream = client.GetStream();
            List<byte> pending = new List<byte>();
            byte[] buf = new byte[65536];
            try
            {
                while (true)
                {
                    int n = stream.Read(buf, 0, buf.Length);
                    if (n <= 0) break;
                    pending.AddRange(buf.Take(n));
                    string topic, body;
                    while (TakeFrame(pending, out topic, out body))
                    {
                        byte[] reply = Answer(topic, body);
                        if (reply != null) stream.Write(reply, 0, reply.Length);
                    }
                }
            }
            catch (IOException) { }
            client.Close();
        }

        /// <summary>
        /// Cuts one complete frame off the front of the received bytes.
        /// </summary>
        static bool TakeFrame(List<byte> pending, out string topic, out string body)
        {
            topic = body = null;
            byte[] bytes = pending.ToArray();
            string text = Encoding.UTF8.GetString(bytes);
            int headEnd = text.IndexOf("\r\n\r\n");
            if (!text.StartsWith("Topic:") || headEnd < 0) return false;
            string[] head = text.Substring(0, headEnd).Split(new[] { "\r\n" }, StringSplitOptions.None);
            topic = head[0].Substring("Topic:".Length);
            int length = int.Parse(head[1].Substring("Length:".Length));
            int headBytes = Encoding.UTF8.GetByteCount(text.Substring(0, headEnd + 4));
            if (bytes.Length < headBytes + length) return false;
            body = Encoding.UTF8.GetString(bytes, headBytes, length);
            pending.RemoveRange(0, headBytes + length);
            return true;
        }

        public static byte[] Answer(string topic, string body)
        {
            JObject request;
            try { request = JObject.Parse(body); }
            catch (Exception) { return null; }
            int at = topic.IndexOf("/custom/");
            if (at < 0) return null;
            string path = topic.Substring(at + "/custom/".Length);
            string verb = Verbs.FirstOrDefault(v => path == v || path.EndsWith("/" + v)) ?? "";
            string family = verb == "" ? path : path.Substring(0, Math.Max(0, path.Length - verb.Length - 1));
            if (family.EndsWith("/attribute")) family = family.Substring(0, family.Length - "/attribute".Length);

            JObject reply = new JObject();
            reply["id"] = request["id"];
            reply["code"] = 0;
            lock (Lock)
            {
                JToken objects = request["objects"];
                JToken stored;
                string key = topic.Substring(0, at) + "/" + family + "/" + (string)request["driver_name"];
                Stored.TryGetValue(key, out stored);
                if (verb == "get" || verb == "list/get" || verb == "list" || verb == "read")
                {
                    reply["objects"] = stored != null ? stored.DeepClone() : Empty(family);
                }
                else if (verb == "cover/add" && objects != null)
                {
                    Stored[key] = objects.DeepClone();
                }
                else if ((verb == "add" || verb == "edit") && objects != null)
                {
                    Stored[key] = Merge(stored, objects);
                }
                else if (verb == "delete" && objects is JArray && stored is JArray)
                {
                    HashSet<string> sids = new HashSet<string>(objects.Select(o => (string)o["sid"]));
                    foreach (JToken item in ((JArray)stored).ToList())
                        if (sids.Contains((string)item["sid"])) item.Remove();
                }
            }
            byte[] content = Encoding.UTF8.GetBytes(reply.ToString(Newtonsoft.Json.Formatting.None));
            byte[] head = Encoding.UTF8.GetBytes("Topic:" + topic + "_reply\r\nLength:" + content.Length + "\r\n\r\n");
            return head.Concat(content).ToArray();
        }

        static JToken Empty(string family)
        {
            if (family == "gateway") return new JObject { ["device_mac"] = Mac };
            if (family.StartsWith("gateway/")) return new JObject();
            return new JArray();
        }

        static JToken Merge(JToken stored, JToken objects)
        {
            if (objects is JObject)
            {
                JObject result = stored as JObject ?? (JObject)Empty("gateway/any");
                result.Merge(objects);
                return result;
            }
            JArray list = stored as JArray ?? new JArray();
            foreach (JToken item in objects)
            {
                string key = (string)item["sid"] ?? (string)item["oid"];
                JToken old = key == null ? null : list.FirstOrDefault(p => ((string)p["sid"] ?? (string)p["oid"]) == key);
                if (old is JObject) ((JObject)old).Merge(item);
                else list.Add(item.DeepClone());
            }
            return list;
        }
    }
}
