/*
 * Stand-in for the relay server of Config. IP's server routes (the server list and the fixed
 * server): not a copy of any server, written from the requests the program sends and the reply
 * bytes it reads. It listens on UDP 127.0.0.1:9999 and holds the projects of one group, given at
 * its start (name, editor, IP, port, password); its projects count as online since its start.
 *   - 12305 (group at payload 9..28) -> 12306 with the group's project count at payload 2..3;
 *   - 12307 (group at 1..20, line 21..22 from 1) -> 12308: the request, then the project's name
 *     (20 bytes), editor (8), IP (4), port (2), status 1 and the start time (year - 2000, month,
 *     day, hour, minute, second);
 *   - 12319 [IP, port (2), 1] switches the sender to that project (no reply for an unknown one),
 *     [.., 0] releases the switch; the reply 12320 carries the request;
 *   - 0x3027 (name 0..19, editor 20..27, password 28..35 coded with the session key 36..43)
 *     -> 0x3028 [0xF8] when name, editor and password are the switched project's, else [0xF5];
 *   - once the password is right every other frame of the sender goes on to the project's IP and
 *     port as it is, and every frame from there back to the sender.
 * Its own replies come from address 0:0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace BusDevice
{
    public static class Relay
    {
        public const int Port = 9999;

        class Project
        {
            public string Name, Editor, Password;
            public IPEndPoint Address;
        }

        class Session
        {
            public Project Project;
            public bool Open;
        }

        static readonly List<Project> Projects = new List<Project>();
        static readonly Dictionary<string, Session> Sessions = new Dictionary<string, Session>();
        static readonly Program.Device Server = new Program.Device { Remark = "" };
        static readonly DateTime Started = DateTime.Now;
        static string Group;

        /// <summary>
        /// Adds a project given as NAME:EDITOR:IP:PORT:PASSWORD.
        /// </summary>
        public static void AddProject(string value)
        {
            string[] p = value.Split(new[] { ':' }, 5);
            Projects.Add(new Project { Name = p[0], Editor = p[1], Address = new IPEndPoint(IPAddress.Parse(p[2]), int.Parse(p[3])), Password = p[4] });
        }

        public static void Start(IPAddress ip, string group)
        {
            Group = group;
            Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            socket.Bind(new IPEndPoint(ip, Port));
            Thread t = new Thread(() => Program.Serve(socket, (frame, from) =>
            {
                lock (Sessions) return Handle(frame, (IPEndPoint)from).ToList();
            }));
            t.IsBackground = true;
            t.Start();
        }

        static IEnumerable<KeyValuePair<EndPoint, byte[]>> Handle(byte[] frame, IPEndPoint from)
        {
            // a frame from a project goes back to the senders switched to it
            foreach (KeyValuePair<string, Session> s in Sessions)
                if (s.Value.Open && s.Value.Project.Address.Equals(from))
                    yield return new KeyValuePair<EndPoint, byte[]>(ParseEndPoint(s.Key), frame);
            byte[] payload;
            if (!Program.ReadFrame(frame, out payload)) yield break;
            int opcode = frame[21] * 256 + frame[22];
            Session session;
            Sessions.TryGetValue(from.ToString(), out session);
            byte[] reply = null;
            switch (opcode)
            {
                case 12305:
                    if (payload.Length < 29) yield break;
                    reply = new byte[4];
                    Array.Copy(payload, reply, 2);
                    int count = Text(payload, 9, 20) == Group ? Projects.Count : 0;
                    reply[2] = (byte)(count >> 8);
                    reply[3] = (byte)count;
                    break;
                case 12307:
                    if (payload.Length < 23) yield break;
                    int line = payload[21] * 256 + payload[22];
                    if (Text(payload, 1, 20) != Group || line < 1 || line > Projects.Count) yield break;
                    reply = ProjectLine(payload, Projects[line - 1]);
                    break;
                case 12319:
                    if (payload.Length < 7) yield break;
                    IPEndPoint target = new IPEndPoint(new IPAddress(new[] { payload[0], payload[1], payload[2], payload[3] }), payload[4] * 256 + payload[5]);
                    Project project = Projects.Find(p => p.Address.Equals(target));
                    if (payload[6] == 0)
                        Sessions.Remove(from.ToString());
                    else if (project == null)
                        yield break;
                    else
                        Sessions[from.ToString()] = new Session { Project = project };
                    reply = payload;
                    break;
                case 0x3027:
                    if (session == null || payload.Length < 44) yield break;
                    session.Open = Text(payload, 0, 20) == session.Project.Name && Text(payload, 20, 8) == session.Project.Editor
                                   && Program.Same(payload, 28, Coded(session.Project.Password, payload));
                    reply = new byte[] { session.Open ? (byte)0xF8 : (byte)0xF5 };
                    break;
                default:
                    if (session != null && session.Open)
                        yield return new KeyValuePair<EndPoint, byte[]>(session.Project.Address, frame);
                    yield break;
            }
            yield return new KeyValuePair<EndPoint, byte[]>(from,
                Program.Frame(Server, (opcode + 1) & 0xFFFF, frame[17], frame[18], reply, false, IPAddress.Loopback));
        }

        static IPEndPoint ParseEndPoint(string text)
        {
            int colon = text.LastIndexOf(':');
            return new IPEndPoint(IPAddress.Parse(text.Substring(0, colon)), int.Parse(text.Substring(colon + 1)));
        }

        static string Text(byte[] data, int start, int length)
        {
            return Encoding.UTF8.GetString(data, start, length).TrimEnd('\0').TrimStart('\0');
        }

        static byte[] ProjectLine(byte[] request, Project p)
        {
            byte[] line = new byte[23 + 41];
            Array.Copy(request, line, 23);
            Array.Copy(Program.Field(p.Name, 20), 0, line, 23, 20);
            Array.Copy(Program.Field(p.Editor, 8), 0, line, 43, 8);
            Array.Copy(p.Address.Address.GetAddressBytes(), 0, line, 51, 4);
            line[55] = (byte)(p.Address.Port >> 8);
            line[56] = (byte)p.Address.Port;
            line[57] = 1;
            line[58] = (byte)(Started.Year - 2000);
            line[59] = (byte)Started.Month;
            line[60] = (byte)Started.Day;
            line[61] = (byte)Started.Hour;
            line[62] = (byte)Started.Minute;
            line[63] = (byte)Started.Second;
            return line;
        }

        /// <summary>
        /// The project's password (its first 8 bytes) coded with the request's session key, as
        /// the program codes what was typed: the server compares the two codings.
        /// </summary>
        static byte[] Coded(string password, byte[] request)
        {
            byte[] key = new byte[8];
            Array.Copy(request, 36, key, 0, 8);
            return TlsGateway.Scramble(key, Program.Field(password, 8));
        }
    }
}
