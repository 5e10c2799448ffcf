/*
 * The bus stand-in's side of the SSL route of Config. IP (not a gateway and not a copy of any
 * gateway's firmware). With --tls CERT.pfx[:PORT] it listens on TCP (127.0.0.1, port 8585 unless
 * given), takes TLS with the certificate CERT.pfx (no password; made e.g. by openssl at test
 * time) and reads bus frames from the stream:
 *   - a login 0x300F (or 0x3027) to all devices, payload as the program sends it: project name
 *     (20 bytes), designer (8), the password scrambled with the session key (8), the session key
 *     (8), ... -> the reply opcode (request + 1) from the first device with [0xF8] when name,
 *     designer and password are those given with --login PROJECT:DESIGNER:PASSWORD, else [0xF5];
 *   - after a login, every other frame is answered by the stand-in's devices as if it had come
 *     over UDP, and their reply frames are written back on the stream; before one, it is dropped.
 * With --login the same login is also answered over UDP (the hotel SSL route's 0x3027 to the
 * gateway's address and port).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;

namespace BusDevice
{
    public static class TlsGateway
    {
        /// <summary>
        /// Project, designer and password of --login; null without it.
        /// </summary>
        internal static string[] Login;

        public static void Start(IPAddress ip, int port, string certificateFile)
        {
            X509Certificate2 certificate = new X509Certificate2(certificateFile, "");
            GatewayTopics.Listen(ip, port, client => Serve(client, certificate));
        }

        static void Serve(TcpClient client, X509Certificate2 certificate)
        {
            try
            {
                using (client)
                using (SslStream stream = new SslStream(client.GetStream()))
                {
                    stream.AuthenticateAsServer(certificate);
                    bool loggedIn = false;
                    List<byte> pending = new List<byte>();
                    byte[] data = new byte[65536];
                    int count;
                    while ((count = stream.Read(data, 0, data.Length)) > 0)
                    {
                        pending.AddRange(data.Take(count));
                        byte[] frame;
                        while ((frame = NextFrame(pending)) != null)
                        {
                            List<byte[]> replies;
                            if (IsLogin(frame))
                                replies = new List<byte[]> { LoginReply(frame, out loggedIn) };
                            else if (loggedIn)
                                replies = Program.Replies(frame, IPAddress.Loopback);
                            else
                                continue;
                            foreach (byte[] reply in replies)
                            {
                                stream.Write(reply, 0, reply.Length);
                                stream.Flush();
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("TLS gateway: " + e.Message);
            }
        }

        internal static bool IsLogin(byte[] frame)
        {
            int opcode = frame[21] * 256 + frame[22];
            return (opcode == 0x300F || opcode == 0x3027) && frame[23] == 0xFF && frame[24] == 0xFF;
        }

        /// <summary>
        /// The login's reply from the first device: [0xF8] when it matches --login, else [0xF5].
        /// </summary>
        internal static byte[] LoginReply(byte[] frame, out bool accepted)
        {
            accepted = frame.Length >= 25 + 44 + 2 && Matches(frame, Login);
            return Program.FirstDeviceFrame((frame[21] * 256 + frame[22] + 1) & 0xFFFF, frame[17], frame[18],
                                            new[] { accepted ? (byte)0xF8 : (byte)0xF5 }, IPAddress.Loopback);
        }

        /// <summary>
        /// Takes the first whole frame (as long as its byte 16, or its big-frame length, says) out
        /// of the bytes read so far; null while it is not whole.
        /// </summary>
        static byte[] NextFrame(List<byte> pending)
        {
            if (pending.Count < 27) return null;
            int length = pending[16] == 0xFF ? 27 + pending[25] * 256 + pending[26] + 2 : 16 + pending[16];
            if (pending.Count < length) return null;
            byte[] frame = pending.Take(length).ToArray();
            pending.RemoveRange(0, length);
            return frame;
        }

        static bool Matches(byte[] frame, string[] login)
        {
            if (login == null || login.Length < 3) return false;
            byte[] key = new byte[8];
            Array.Copy(frame, 25 + 36, key, 0, 8);
            return Program.Same(frame, 25, Program.Field(login[0], 20)) && Program.Same(frame, 25 + 20, Program.Field(login[1], 8))
                && Program.Same(frame, 25 + 28, Scramble(key, Program.Field(login[2], 8)));
        }

        /// <summary>
        /// The login's password scrambling with the session key, as the program does it.
        /// </summary>
        internal static byte[] Scramble(byte[] key, byte[] password)
        {
            byte verify = 0;
            for (int i = 0; i < key.Length; i++)
                verify = (byte)(i % 2 == 0 ? verify - key[i] : verify + key[i]);
            int variant = verify % 15;
            byte[] result = new byte[password.Length];
            for (int i = 0, left = password.Length; left != 0; i++, left--)
            {
                byte b = (byte)(password[i] + verify % left);
                b = (byte)(255 - b + 1);
                int high = b & 0xF0, low = b & 0x0F;
                int r;
                switch (variant)
                {
                    case 1: r = high + left * 2 | low + left % 4; break;
                    case 2: r = high + left % 5 | low + 1; break;
                    case 3: r = high >> 2 | low << 2; break;
                    case 4: r = high - 5 | low + 4; break;
                    case 5: r = high % 7 | low + 4; break;
                    case 6: r = high + left | low; break;
                    case 7: r = high - left | low + left % 2; break;
                    case 8: r = 255 - high | low + left % 6; break;
                    case 9: r = high + left % 3 | low + left; break;
                    case 10: r = high | low + 1; break;
                    case 11: r = high | low; break;
                    case 12: r = high - left | low + 4; break;
                    case 13: r = high | low + left; break;
                    case 14: r = high - 2 | low - 4; break;
                    default: r = high >> 4 | low << 4; break;
                }
                result[i] = (byte)r;
            }
            return result;
        }
    }
}
