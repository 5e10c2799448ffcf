using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using DeviceCommon;
using Newtonsoft.Json.Linq;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// The rules the gateway, RS232 and music pages rest on, through the device model: the gateway
    /// firmware that allows group control, the floor and room a gateway function belongs to, the
    /// device the catalogue makes for a SH5106BG, the progress event a Zigbee upgrade listens to,
    /// the two-byte names of a music play list, and the function page's read of a link gateway
    /// (a local TCP listener plays the gateway).
    /// </summary>
    public class GatewayPagesTests
    {
        [Fact]
        public void GroupControlNeedsGatewayFirmwareFrom3_7_17()
        {
            GateWayCommon gateway = new GateWayCommon();
            gateway.FirmwareVersion = "GW_V3.7.17_20240101";
            Assert.True(gateway.CheckGroupControlVersion(3, 7, 17));
            Assert.False(gateway.CheckGroupControlVersion(3, 8, 0));
            gateway.FirmwareVersion = "GW_V3.7.9";
            Assert.False(gateway.CheckGroupControlVersion(3, 7, 17));
            gateway.FirmwareVersion = "";
            Assert.False(gateway.CheckGroupControlVersion(3, 7, 17));
        }

        [Fact]
        public void GatewayFunctionShowsTheFloorAndRoomOfItsRoomUid()
        {
            ProjectStruct project = new ProjectStruct();
            BuildingStruct floor = new BuildingStruct { Room = "1F", roomType = RoomType.Floor };
            BuildingStruct room = new BuildingStruct { Room = "Hall", ParentGuid = floor.BuildingGuid, roomType = RoomType.Zone };
            project.myBuildingList.Add(floor);
            project.myBuildingList.Add(room);
            GateWayCommon gateway = new GateWayCommon();
            GateWayCommon.sidObject sid = new GateWayCommon.sidObject { uids = new List<string> { room.BuildingGuid.ToString() } };

            Assert.Equal("1F/Hall", sid.StrZone(gateway, project));
            Assert.Equal("1F", sid.StrFloorName(gateway, project));
            Assert.Equal("Hall", sid.StrRoomName(gateway, project));
            Assert.Equal("", new GateWayCommon.sidObject().StrZone(gateway, project));
        }

        [Fact]
        public void CatalogueMakesAnSH5106BGWithItsPortsForItsDeviceType()
        {
            DeviceBasic device = DeviceBasic.SetDeviceCatalog(SH5106BGDeviceType.SH5106BGDeviceType4541[0]);
            Assert.IsType<SH5106BG>(device);
            Assert.IsAssignableFrom<RS232>(device);
            Assert.Equal(3, (int)SH5106BGRSPort.Port3);
        }

        [Fact]
        public void ProgressIsReportedToTheUpgradeListener()
        {
            ZigbeeMiniGateway gateway = new ZigbeeMiniGateway();
            List<int> seen = new List<int>();
            gateway.DownloadOrUploadProcessEvent += p => seen.Add(p);
            gateway.OnProcess(40);
            gateway.OnProcess(255);
            Assert.Equal(new[] { 40, 255 }, seen);
        }

        [Fact]
        public void PlayListNamesAreTwoBytesPerCharacter()
        {
            Assert.Equal("Song", CommonFunction.Byte22String(Encoding.BigEndianUnicode.GetBytes("Song"), true));
            Assert.Equal("Song", CommonFunction.Byte22String(Encoding.Unicode.GetBytes("Song\0"), false));
        }

        [Fact]
        public void FunctionPageReadTakesTheGatewayDevicesFunctionsAndScenes()
        {
            const string mac = "A1B2C3D4E5F6";
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            TcpClient client = new TcpClient();
            client.Connect(IPAddress.Loopback, ((IPEndPoint)listener.LocalEndpoint).Port);
            GateWayCommon gateway = new GateWayCommon();
            gateway.objects.device_mac = mac;
            gateway.tcpClient = client.Client;
            TcpClient gatewaySide = listener.AcceptTcpClient();

            Dictionary<string, string> replies = new Dictionary<string, string>
            {
                { "device/list/get", "[{\"oid\":\"0101\",\"device_name\":\"Dimmer\"}]" },
                { "function/list/get", "[{\"sid\":\"S1\",\"name\":\"Hall\",\"spk\":\"light.switch\"},{\"sid\":\"S2\",\"name\":\"Bed\",\"spk\":\"light.dimming\"}]" },
                { "scene/list/get", "[{\"sid\":\"SC1\",\"name\":\"Evening\"}]" },
            };
            List<string> topics = new List<string>();
            Task gatewayTask = Task.Run(() =>
            {
                byte[] buf = new byte[8192];
                for (int i = 0; i < replies.Count; i++)
                {
                    int n = gatewaySide.GetStream().Read(buf, 0, buf.Length);
                    string frame = Encoding.UTF8.GetString(buf, 0, n);
                    string topic = frame.Substring("Topic:".Length, frame.IndexOf("\r\n") - "Topic:".Length);
                    topics.Add(topic);
                    string id = JObject.Parse(frame.Substring(frame.IndexOf("\r\n\r\n") + 4))["id"].ToString();
                    string objects = replies.First(p => topic.EndsWith(p.Key)).Value;
                    byte[] bytes = HDLUDP.CreatFinalSendContent(topic + "_reply", "{\"id\":\"" + id + "\",\"objects\":" + objects + "}", false, "");
                    gateway.ReceiveMessageDel(bytes.Length, bytes);
                }
            });

            Assert.True(gateway.ReadDeviceConfig(DeviceBasic.DeviceReadPageDefine.GatewayFunction));
            gatewayTask.Wait();

            Assert.Equal(new[] { "/user/" + mac + "/custom/device/list/get", "/user/" + mac + "/custom/function/list/get", "/user/" + mac + "/custom/scene/list/get" }, topics);
            Assert.Equal("Dimmer", gateway.OidLists.objects.Single().device_name);
            Assert.Equal(new[] { "Hall", "Bed" }, gateway.SidLists.objects.Select(p => p.name));
            Assert.Equal("Evening", gateway.SceneLists.objects.Single().name);
            gatewaySide.Close();
            client.Close();
            listener.Stop();
        }

        [Fact]
        public void AutomationSaveSendsEditedLogicsThenDeletesTheDeletedOnes()
        {
            const string mac = "A1B2C3D4E5F6";
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            TcpClient client = new TcpClient();
            client.Connect(IPAddress.Loopback, ((IPEndPoint)listener.LocalEndpoint).Port);
            GateWayCommon gateway = new GateWayCommon();
            gateway.objects.device_mac = mac;
            gateway.tcpClient = client.Client;
            TcpClient gatewaySide = listener.AcceptTcpClient();
            GateWayCommon.LogicObject kept = new GateWayCommon.LogicObject { sid = "L1", name = "Morning", isSaveInfo = true };
            GateWayCommon.LogicObject gone = new GateWayCommon.LogicObject { sid = "L2", name = "Old", isDeleteLogic = true };
            gateway.LogicResponse.objects.Add(kept);
            gateway.LogicResponse.objects.Add(gone);

            List<string> bodies = new List<string>();
            Task gatewayTask = Task.Run(() =>
            {
                byte[] buf = new byte[8192];
                for (int i = 0; i < 2; i++)
                {
                    int n = gatewaySide.GetStream().Read(buf, 0, buf.Length);
                    string frame = Encoding.UTF8.GetString(buf, 0, n);
                    string topic = frame.Substring("Topic:".Length, frame.IndexOf("\r\n") - "Topic:".Length);
                    string body = frame.Substring(frame.IndexOf("\r\n\r\n") + 4);
                    bodies.Add(topic + " " + body);
                    string id = JObject.Parse(body)["id"].ToString();
                    byte[] bytes = HDLUDP.CreatFinalSendContent(topic + "_reply", "{\"id\":\"" + id + "\",\"code\":\"0\"}", false, "");
                    gateway.ReceiveMessageDel(bytes.Length, bytes);
                }
            });

            Assert.True(gateway.SaveGatewayLogics(false));
            gatewayTask.Wait();

            Assert.StartsWith("/user/" + mac + "/custom/logic/edit ", bodies[0]);
            Assert.Contains("\"Morning\"", bodies[0]);
            Assert.DoesNotContain("\"Old\"", bodies[0]);
            Assert.StartsWith("/user/" + mac + "/custom/logic/delete ", bodies[1]);
            Assert.Contains("\"L2\"", bodies[1]);
            Assert.False(kept.isSaveInfo);
            Assert.Equal(new[] { kept }, gateway.LogicResponse.objects);
            gatewaySide.Close();
            client.Close();
            listener.Stop();
        }

        [Fact]
        public void GatewayStandInKeepsWrittenFunctionsAndScenesForTheNextRead()
        {
            const string mac = "0A0B0C0D0E0F";
            TcpListener topics = BusDevice.GatewayTopics.Start(IPAddress.Loopback, HDLUDP.GatewayPort, mac);

            GateWayCommon writer = new GateWayCommon();
            writer.IPAddressForConnectTmp = "127.0.0.1";
            writer.objects.device_mac = mac;
            Assert.True(writer.ConnectGateway());
            Assert.True(writer.AddSidFunctionList(new List<GateWayCommon.sidObject> { new GateWayCommon.sidObject { sid = "S1", name = "Hall", spk = "light.switch" } }));
            Assert.True(writer.CreatScene(new List<GateWayCommon.sceneObj> { new GateWayCommon.sceneObj { sid = "SC1", name = "Evening" } }));
            writer.closeClient();

            GateWayCommon reader = new GateWayCommon();
            reader.IPAddressForConnectTmp = "127.0.0.1";
            Assert.True(reader.ReadDeviceConfig(DeviceBasic.DeviceReadPageDefine.GatewayBasic));
            Assert.Equal(mac, reader.objects.device_mac);
            Assert.True(reader.ReadDeviceConfig(DeviceBasic.DeviceReadPageDefine.GatewayFunction));
            // the stand-in's store is shared by the tests of this run: look for this test's objects
            Assert.Equal("Hall", reader.SidLists.objects.Single(p => p.sid == "S1").name);
            Assert.Equal("Evening", reader.SceneLists.objects.Single(p => p.sid == "SC1").name);
            reader.closeClient();
            topics.Stop(); // the port is the SSL route's too
        }
    }
}
