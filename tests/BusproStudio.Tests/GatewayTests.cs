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
    /// The link gateway's topic messages through GateWayCommon's own code: a request goes out on
    /// the gateway's TCP connection, the reply is parsed from the received bytes, matched to the
    /// request by its id and taken into the gateway's lists, also after a message whose length
    /// cannot be read. A local TCP listener plays the gateway.
    /// </summary>
    public class GatewayTests
    {
        private const string Mac = "A1B2C3D4E5F6";

        [Fact]
        public void GroupControlListIsReadFromTheGatewayReply()
        {
            Assert.StartsWith("Topic:/user/" + Mac + "/custom/device/group/control/list\r\nLength:", ReadGroupControlList(null));
        }

        [Fact]
        public void AReplyAfterAMessageWithAnUnreadableLengthIsStillRead()
        {
            ReadGroupControlList(Encoding.UTF8.GetBytes("Topic:/user/" + Mac + "/custom/device/state\r\nLength:1O\r\n\r\n{\"state\":1}"));
        }

        /// <summary>
        /// Reads the group control list from a gateway that sends the bytes before (if any) ahead
        /// of its reply; returns the request it got.
        /// </summary>
        private static string ReadGroupControlList(byte[] before)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            TcpClient client = new TcpClient();
            client.Connect(IPAddress.Loopback, ((IPEndPoint)listener.LocalEndpoint).Port);
            GateWayCommon gateway = new GateWayCommon();
            gateway.objects.device_mac = Mac;
            gateway.tcpClient = client.Client;
            TcpClient gatewaySide = listener.AcceptTcpClient();

            Task<string> answer = Task.Run(() =>
            {
                byte[] buf = new byte[4096];
                int n = gatewaySide.GetStream().Read(buf, 0, buf.Length);
                string frame = Encoding.UTF8.GetString(buf, 0, n);
                string id = JObject.Parse(frame.Substring(frame.IndexOf("\r\n\r\n") + 4))["id"].ToString();
                string reply = "{\"id\":\"" + id + "\",\"objects\":[{\"sid\":\"0201036500000000000A0A0001\",\"name\":\"Hall lights\"}]}";
                if (before != null)
                    gateway.ReceiveMessageDel(before.Length, before);
                byte[] bytes = HDLUDP.CreatFinalSendContent("/user/" + Mac + "/custom/device/group/control/list_reply", reply, false, "");
                gateway.ReceiveMessageDel(bytes.Length, bytes);
                return frame;
            });

            Assert.True(gateway.ReadGatewGroupControlList());
            Assert.Equal("Hall lights", gateway.myGroupControl.objects.Single().name);
            gatewaySide.Close();
            client.Close();
            listener.Stop();
            return answer.Result;
        }
    }
}
