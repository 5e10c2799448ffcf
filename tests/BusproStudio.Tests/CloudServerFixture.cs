/*
 * Starts the cloud server program on a background thread, listening on a loopback port found free,
 * with one account, a software catalogue, a firmware catalogue and one online gateway MAC. It then
 * points the client's cloud URLs at that server. The constructor writes the catalogues, and the
 * files they name, into a fresh temp folder and passes their paths as command-line arguments. It
 * waits until the port accepts a connection before returning. Tests reuse the constants to sign in
 * and to check what is served.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using DeviceCommon;

namespace BusproStudio.Tests
{
    /// <summary>
    /// Runs the cloud server stand-in on a free port of 127.0.0.1 with one account, a software
    /// catalogue (whose newest version's package it serves) and a firmware catalogue (one firmware
    /// of model 3500 with one version, whose file is Firmware), a gateway MAC it lists online once
    /// bound, and points the program's cloud settings at it.
    /// </summary>
    public class CloudServerFixture
    {
        public const string Account = "13800000001";
        public const string Password = "pw-13800000001";
        public readonly string Url;
        public const string OnlineGatewayMac = "0A1B2C3D4E5F";
        public const string FirmwareFile = "host-2.0.bin";
        /// <summary>
        /// Byte i of the 300 holds i*3+1 cut to a byte, so the values wrap: i=0 gives 1, i=84 gives
        /// 253, and i=85 gives 256, which is stored as 0.
        /// </summary>
        public static readonly byte[] Firmware = Enumerable.Range(0, 300).Select(i => (byte)(i * 3 + 1)).ToArray();

        public CloudServerFixture()
        {
            // Port 0 lets the system pick a free port; the probe is stopped at once so the server
            // can bind the same number.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port;

            string folder = Path.Combine(Path.GetTempPath(), "CloudServer" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string software = Path.Combine(folder, "apps.json");
            // The catalogue holds two versions, 9.2.0 and 9.10.0; only the second names a package
            // file, and that file is written beside the catalogue.
            File.WriteAllText(software, "{\"apps\":[{\"appId\":1,\"appCode\":\"studio\",\"appName\":\"RENVETO Studio\"}]," +
                "\"versions\":[{\"appCode\":\"studio\",\"version\":\"9.2.0\",\"isEnforce\":false},{\"appCode\":\"studio\",\"version\":\"9.10.0\",\"isEnforce\":true,\"remark\":\"fixes\",\"fileName\":\"Setup_9.10.0.exe\"}]}");
            File.WriteAllText(Path.Combine(folder, "Setup_9.10.0.exe"), "package 9.10.0");
            File.WriteAllBytes(Path.Combine(folder, FirmwareFile), Firmware);
            string md5;
            // Lowercase hex of the firmware's MD5, written into the firmware catalogue so the
            // listed hash matches the served file.
            using (MD5 hash = MD5.Create()) md5 = string.Concat(hash.ComputeHash(Firmware).Select(b => b.ToString("x2")));
            string firmware = Path.Combine(folder, "firmware.json");
            File.WriteAllText(firmware, "{\"firmware\":[{\"firmwareId\":7,\"firmwareNameEn\":\"Room host\",\"hardwareModel\":\"3500\",\"protocolType\":\"BUSPRO\"}]," +
                "\"versions\":[{\"firmwareId\":7,\"firmwareVersion\":\"2.0\",\"firmwareVersionDesc\":\"fixes\",\"md5\":\"" + md5 + "\",\"fileName\":\"" + FirmwareFile + "\"}]}");
            string[] args = { "--account", Account, "--password", Password, "--port", port.ToString(), "--data", Path.Combine(folder, "data"), "--software", software, "--firmware", firmware, "--online", OnlineGatewayMac };
            Thread server = new Thread(() => CloudServer.Program.Main(args));
            server.IsBackground = true;
            server.Start();
            // Polls up to 100 times, 100 ms apart, until a connection succeeds; if the port never
            // opens, the loop just ends and the constructor goes on.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (TcpClient client = new TcpClient("127.0.0.1", port)) break;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            PointAt(Url);
        }

        public static void PointAt(string url)
        {
            // All three server URL settings are static, so this redirects every later cloud call
            // of the process; the test classes call it again in their constructors.
            CommonHttpHlper.strCentreServerURL = url;
            CommonHttpHlper.ChinaRegionServerURL = url;
            CommonHttpHlper.sTestRegionServerURL = url;
        }
    }
}
