/*
 * Runs the BusDevice process for every test class in the "Bus" collection and checks HDLUDP and
 * UDPReceive against it. Requests go out with HDLUDP.AddBufToSndList, and replies either fill the
 * caller's buffer or, for searches, land in the static UDPReceive.SearchQueue. The tests also
 * build frames with BuildFrame and feed them to Dispatch, redirect the destination port to a
 * socket of their own, and send gateway text messages to the program's socket. The queue, the
 * destination port and the CRC switch are shared statics, so the tests clear or restore them.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// Starts the bus device stand-in (stubs/BusDevice) on 127.0.0.1 with two devices and points
    /// the program's bus address at it; its reply to the BACnet port read 0x180D carries a byte
    /// ahead of the written fields (--lead), as the page's read offsets imply.
    /// </summary>
    public sealed class BusDeviceFixture : IDisposable
    {
        public const int Port = 16300;
        public const byte Subnet = 1;
        public const byte DimmerID = 10;
        public const byte RelayID = 20;
        private readonly Process standIn;

        public BusDeviceFixture()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BusDevice.exe");
            // Each --device gives subnet:ID:type:remark, which the search test reads back; --lead
            // and --gap shape particular replies for the pages' read offsets.
            string args = "--port " + Port + " --lead 0x180D --lead 0xDA40 --lead 0xE498 --gap 0xDA14 --gap 0xDA18 --gap 0xDA38 --device \"1:10:0x0258:Hall dimmer\" --device \"1:20:0x01AC:Stair relay\"";
            // Under Mono an .exe has to be launched through the mono host, with the path passed as
            // its first argument.
            bool mono = Type.GetType("Mono.Runtime") != null;
            ProcessStartInfo start = new ProcessStartInfo(mono ? "mono" : exe, mono ? "\"" + exe + "\" " + args : args)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            standIn = Process.Start(start);
            // Blocks until the process prints its first line, so no request is sent before it is
            // listening.
            standIn.StandardOutput.ReadLine();
            CsConst.myDestIP = "127.0.0.1";
            CsConst.myDesPort = Port;
            CsConst.myLocalPort = 0;
            CsConst.myRemoteConnecType = CsConst.RemoteConnecType.None;
        }

        public void Dispose()
        {
            // The process is first asked to stop by closing its standard input, and is killed only
            // if it hasn't exited within two seconds.
            standIn.StandardInput.Close();
            if (!standIn.WaitForExit(2000)) standIn.Kill();
        }
    }

    /// <summary>
    /// Every class marked [Collection("Bus")] shares one fixture, and xUnit runs tests in one
    /// collection serially, which keeps the shared static state from being touched by two tests at
    /// once.
    /// </summary>
    [CollectionDefinition("Bus")]
    public class BusCollection : ICollectionFixture<BusDeviceFixture> { }

    [Collection("Bus")]
    public class BusTransportTests
    {
        [Fact]
        public void SearchFindsTheStandInDevices()
        {
            // The queue is static and fed by the receiver, so stale replies from earlier tests are
            // removed first.
            UDPReceive.SearchQueue.Clear();
            HDLUDP.AddBufToSndList(0x000E, 0xFF, 0xFF);
            // Replies arrive asynchronously; the half-second pause lets them reach the queue.
            Thread.Sleep(500);

            AppSession[] replies = UDPReceive.SearchQueue.ToArray();
            // Read as FrmMain's search handler reads them: address 17/18, type 19/20, remark 25..44.
            var found = replies.Where(r => r.BytesData[21] == 0x00 && r.BytesData[22] == 0x0F && r.BytesData.Length >= 45)
                               .Select(r => new
                               {
                                   Subnet = r.BytesData[17],
                                   Device = r.BytesData[18],
                                   Type = r.BytesData[19] * 256 + r.BytesData[20],
                                   Remark = Encoding.UTF8.GetString(r.BytesData, 25, 20).TrimEnd('\0'),
                                   r.IPAddress,
                               })
                               .OrderBy(d => d.Device).ToList();
            Assert.Equal(2, found.Count);
            // Anonymous types compare by value when property names, types and order match, hence
            // the byte casts.
            Assert.Equal(new { Subnet = (byte)1, Device = (byte)10, Type = 0x0258, Remark = "Hall dimmer", IPAddress = "127.0.0.1" }, found[0]);
            Assert.Equal(new { Subnet = (byte)1, Device = (byte)20, Type = 0x01AC, Remark = "Stair relay", IPAddress = "127.0.0.1" }, found[1]);
        }

        [Fact]
        public void MacSearchReplyCarriesTheMacAndIsAddressedToTheProgram()
        {
            UDPReceive.SearchQueue.Clear();
            HDLUDP.AddBufToSndList(0xF003, 0xFF, 0xFF, false, false, false, "", null);
            Thread.Sleep(500);

            // Picked by the device ID at byte 18, since both devices answer the broadcast.
            AppSession reply = UDPReceive.SearchQueue.ToArray().First(r => r.BytesData[18] == BusDeviceFixture.RelayID);
            Assert.Equal(new byte[] { 0xF0, 0x04 }, reply.BytesData.Skip(21).Take(2));
            // Bytes 23 and 24 address the reply to the program's own subnet and device ID.
            Assert.Equal(new[] { CsConst.mbytLocalSubNetID, CsConst.mbytLocalDeviceID }, reply.BytesData.Skip(23).Take(2));
            Assert.True(reply.BytesData.Length >= 33);
        }

        [Fact]
        public void ChannelRemarkWrittenByTheDeviceClassReadsBack()
        {
            LightDeviceBasic dimmer = new LightDeviceBasic { SubnetID = BusDeviceFixture.Subnet, DeviceID = BusDeviceFixture.DimmerID, DeviceIP = "127.0.0.1" };
            LightBasic kitchen = new LightBasic { LoopID = 3, Name = "Kitchen" };
            LightBasic hall = new LightBasic { LoopID = 4, Name = "Hall" };
            Assert.True(dimmer.SaveChannelReamrk(kitchen));
            Assert.True(dimmer.SaveChannelReamrk(hall));

            kitchen.Name = "";
            Assert.True(dimmer.ReadChannelRemark(kitchen));
            Assert.Equal("Kitchen", kitchen.Name);
        }

        [Fact]
        public void BigFrameCarriesItsPayloadFromByte27()
        {
            // Gateway id and home id as NetworkDeviceBasic writes them (0x3022) and reads them (0x3020).
            byte[] write = new byte[36 + 1 + 36];
            Encoding.ASCII.GetBytes("4711").CopyTo(write, 0);
            Encoding.ASCII.GetBytes("815").CopyTo(write, 37);
            Assert.True(HDLUDP.AddBufToSndList(ref write, 0x3022, BusDeviceFixture.Subnet, BusDeviceFixture.RelayID, true, true, false, "127.0.0.1", null));

            byte[] read = null;
            Assert.True(HDLUDP.AddBufToSndList(ref read, 0x3020, BusDeviceFixture.Subnet, BusDeviceFixture.RelayID, true, true, false, "127.0.0.1", null));
            // A big frame sets its length byte to 0xFF, and its payload starts at byte 27 instead
            // of 25, so the home id reads at 27 + 37 = 64.
            Assert.Equal(0xFF, read[16]);
            Assert.Equal("4711", Encoding.ASCII.GetString(read, 27, 36).TrimEnd('\0'));
            Assert.Equal("815", Encoding.ASCII.GetString(read, 64, 36).TrimEnd('\0'));
        }

        [Fact]
        public void ReadOfAnAbsentDeviceTimesOutAndLeavesTheBuffer()
        {
            byte[] buf = new byte[] { 3 };
            Stopwatch watch = Stopwatch.StartNew();
            // Device 99 never answers; the call returns false after all retries.
            Assert.False(HDLUDP.AddBufToSndList(ref buf, 0x302A, BusDeviceFixture.Subnet, 99, false, true, false, "127.0.0.1", null));
            // Every retry waits the full reply timeout; the 100 ms subtracted allows for timer
            // granularity.
            Assert.True(watch.ElapsedMilliseconds >= HDLUDP.ReplyTimeout * HDLUDP.RetryCount - 100);
            // A failed read leaves the caller's buffer exactly as it was.
            Assert.Equal(new byte[] { 3 }, buf);
        }

        [Fact]
        public void OnlyTheReplyWithTheRequestedHeadIsTaken()
        {
            // A device that answers block 1 first and block 2 after it; the caller asked for block 2.
            using (Socket device = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                device.Bind(new IPEndPoint(IPAddress.Loopback, 0));
                int oldPort = CsConst.myDesPort;
                // Requests now go to this socket, and the finally block restores the shared port
                // for the tests that follow.
                CsConst.myDesPort = ((IPEndPoint)device.LocalEndPoint).Port;
                try
                {
                    Thread answer = new Thread(() =>
                    {
                        byte[] data = new byte[2048];
                        EndPoint from = new IPEndPoint(IPAddress.Any, 0);
                        // Waits for the program's request and replies to its source endpoint,
                        // first with block 1 and then with block 2.
                        device.ReceiveFrom(data, ref from);
                        foreach (byte block in new byte[] { 1, 2 })
                            device.SendTo(HDLUDP.BuildFrame(new byte[] { block, (byte)(block * 10) }, 0xDA01, 0xFE, 0xFE, 0x1234,
                                          CsConst.mbytLocalSubNetID, CsConst.mbytLocalDeviceID, false, IPAddress.Loopback), from);
                    });
                    answer.Start();
                    byte[] buf = new byte[] { 2 };
                    // The last argument asks for a reply whose first payload byte equals buf[0],
                    // which is 2, so the earlier block-1 reply is skipped.
                    Assert.True(HDLUDP.AddBufToSndList(ref buf, 0xDA00, 0xFE, 0xFE, false, true, false, "127.0.0.1", null, true, buf[0]));
                    // The normal payload starts at byte 25: block number 2 followed by 2 × 10 =
                    // 20.
                    Assert.Equal(new byte[] { 2, 20 }, buf.Skip(25).Take(2));
                    answer.Join();
                }
                finally
                {
                    CsConst.myDesPort = oldPort;
                }
            }
        }

        [Fact]
        public void FrameWithWrongCrcIsDroppedUnlessCrcCheckIsOff()
        {
            byte[] frame = HDLUDP.BuildFrame(new byte[20], 0x000F, 7, 7, 0x0258, 0xFF, 0xFF, false, IPAddress.Loopback);
            // Byte 16 counts the frame from itself to the end.
            Assert.Equal(frame.Length - 16, frame[16]);
            // Altering the last byte breaks the checksum while leaving the source subnet 7 at byte
            // 17 intact, which is how the filter below finds this frame.
            frame[frame.Length - 1] ^= 0x55;
            UDPReceive.SearchQueue.Clear();
            try
            {
                UDPReceive.Dispatch(frame, frame.Length, "127.0.0.1", "6000");
                Assert.Empty(UDPReceive.SearchQueue.Where(r => r.BytesData[17] == 7));

                // With the check off, the same altered frame is queued.
                CsConst.isCheckCRCWhenReceive = false;
                UDPReceive.Dispatch(frame, frame.Length, "127.0.0.1", "6000");
                Assert.Single(UDPReceive.SearchQueue.Where(r => r.BytesData[17] == 7));
            }
            finally
            {
                // Restored even on failure, since the switch is shared by every later receive.
                CsConst.isCheckCRCWhenReceive = true;
            }
        }
            [Fact]
        public void GatewaySearchReplyReachesTheSearchQueueWithItsText()
        {
            UDPReceive.SearchQueue.Clear();
            // The local port of the program's socket is where gateways' replies arrive.
            int programPort = ((IPEndPoint)HDLUDP.OpenSocket().LocalEndPoint).Port;
            string json = "{\"objects\":{\"device_mac\":\"AABBCCDDEEFF0011\"}}";
            byte[] message = HDLUDP.CreatFinalSendContent("/user/all/custom/gateway/search_reply", json, false, "");
            using (Socket gateway = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
                gateway.SendTo(message, new IPEndPoint(IPAddress.Loopback, programPort));
            Thread.Sleep(300);

            AppSession reply = UDPReceive.SearchQueue.ToArray().Single();
            // A gateway text message has no binary frame; its content goes to strContext instead.
            Assert.Null(reply.BytesData);
            Assert.Equal(json, reply.strContext);
            Assert.Equal("127.0.0.1", reply.IPAddress);
        }

        [Fact]
        public void EncryptedGatewayContentDecryptsOnlyWithItsKey()
        {
            byte[] message = HDLUDP.CreatFinalSendContent("/user/1/custom/x", "{\"id\":\"7\"}", true, "home-secret");
            string text = Encoding.UTF8.GetString(message);
            int start = text.IndexOf("\r\n\r\n") + 4;
            // The second header line is "Length:N", where N is the size of the content after the
            // blank line.
            int length = int.Parse(text.Split(new[] { "\r\n" }, StringSplitOptions.None)[1].Replace("Length:", ""));
            byte[] content = message.Skip(start).ToArray();
            Assert.Equal(length, content.Length);

            Assert.Equal("{\"id\":\"7\"}", Encoding.UTF8.GetString(HDLUDP.AesDecryptByte(content, "home-secret")));
            // A different key returns null rather than garbled bytes.
            Assert.Null(HDLUDP.AesDecryptByte(content, "other-secret"));
        }
    }
}
