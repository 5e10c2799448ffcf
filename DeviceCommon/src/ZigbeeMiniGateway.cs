/*
 * Connects to the gateway's MQTT broker at DeviceIP and sends topic messages to it. Incoming
 * upgrade-response messages are turned into progress values passed to OnProcess. IniMqtt creates
 * the client and attaches the handlers, and the Connected and Disconnected handlers keep
 * isMqttConnected current. mqttSendData uses that client, so IniMqtt has to run first. Reading and
 * saving configuration do no device I/O here; they only report progress.
 */
using System;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using System.Windows.Forms;
using SplashForm;
using static DeviceCommon.GateWayCommon;
using Newtonsoft.Json.Linq;
using System.Data;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Diagnostics;
using MQTTnet.Client;
using MQTTnet;

namespace DeviceCommon
{
    [Serializable]
    public class ZigbeeMiniGateway : DeviceBasic
    {
        /// <summary>
        /// Assigned only in IniMqtt and null until then.
        /// </summary>
        IMqttClient mqttClient;
        public string ZigbeeMiniGatewayJsonMark
        {
            get => _ZigbeeMiniGatewayJsonMark;
        }

        /// <summary>
        /// JsonProperty makes Newtonsoft serialize this private field even though only a getter is
        /// public. Deserialization can therefore overwrite the initial value.
        /// </summary>
        [JsonProperty]
        private string _ZigbeeMiniGatewayJsonMark = "ZigbeeMiniGatewayJsonMark";

        public string HomeId { get; set; }
        public byte Command_Id { get; set; }

        public byte IsDomain { get; set; }

        public long Time { get; set; }

        public byte GwNameLength { get; set; }
        public byte GwIdLength { get; set; }
        public string GwId { get; set; }

        public int PubKeyLength { get; set; }
        public string PubKey { get; set; }

        public byte VersionInfoLength { get; set; }

        public int ImageType { get; set; }
        public int HWVersion { get; set; }

        /// <summary>
        /// 读取配置
        /// </summary>
        public override bool ReadDeviceConfig(DeviceReadPageDefine PageIndex)
        {
            // Reads nothing for any PageIndex: it reports 1 and then 100 and always returns true.
            OnProcess(1);
            Downloading = false;
            OnProcess(100);
            return true;
        }


        /// <summary>
        /// 保存配置
        /// </summary>
        /// <returns></returns>
        public override bool SaveDeviceConfig(DeviceReadPageDefine PageIndex)
        {
            // Writes nothing to the device: it clears the changed flag, reports 100 and returns
            // true.
            isDeviceInfoChanged = false;
            OnProcess(100);
            return true;
        }


        /// <summary>
        /// Connection state is excluded from serialized JSON.
        /// </summary>
        [JsonIgnore]
        public bool isMqttConnected { get; private set; }
        /// <summary>
        /// IP连接初始化
        /// </summary>
        public async void IniMqtt()
        {
            // Skipped while connected; otherwise a new client replaces the field.
            if (!isMqttConnected)
            {
                // Port 1883 with empty credentials. The client ID is the first 5 characters of a
                // new GUID string, e.g. "3f2a9".
                var options = new MqttClientOptionsBuilder()
                    .WithClientId(Guid.NewGuid().ToString().Substring(0, 5))
                    .WithTcpServer(this.DeviceIP, 1883)
                    .WithCredentials("", "")
                    .WithCommunicationTimeout(TimeSpan.FromSeconds(15))
                    .WithKeepAlivePeriod(TimeSpan.FromSeconds(15)) //Keep Alive时间设置
                    .Build();
                var factory = new MqttFactory();
                mqttClient = factory.CreateMqttClient();
                // Handlers are attached before connecting so that the Connected event can set
                // isMqttConnected.
                mqttClient.Connected += MqttClient_Connected;

                mqttClient.Disconnected += MqttClient_Disconnected;
                mqttClient.ApplicationMessageReceived += MqttClient_ApplicationMessageReceived;
                try
                {
                    // Because the method is async void, the caller resumes at this await, and
                    // isMqttConnected may still be false right after IniMqtt returns. A failed
                    // connect is only written to Debug.
                    await mqttClient.ConnectAsync(options);
                }
                catch (Exception err)
                {
                    Debug.WriteLine(err.ToString());
                }
            }
        }


        private void MqttClient_Disconnected(object sender, EventArgs e)
        {
            isMqttConnected = false;
        }

        private void MqttClient_Connected(object sender, EventArgs e)
        {
            isMqttConnected = true;
        }

        private void MqttClient_ApplicationMessageReceived(object sender, MqttApplicationMessageReceivedEventArgs e)
        {
            try
            {
                // "LinuxUpgrade_Respon" contains "Upgrade_Respon", so it is excluded here to reach
                // the next branch.
                if (e.ApplicationMessage.Topic.Contains("Upgrade_Respon") && !e.ApplicationMessage.Topic.Contains("LinuxUpgrade_Respon"))
                {
                    string str_input = System.Text.Encoding.UTF8.GetString(e.ApplicationMessage.Payload);

                    // Text before the first '{' is dropped. With no '{', IndexOf gives -1 and
                    // Substring throws, which the outer catch only writes to Debug.
                    int index = str_input.IndexOf('{');
                    ZigbeeDeviceUpgradProcess mm = JsonConvert.DeserializeObject<ZigbeeDeviceUpgradProcess>(str_input.Substring(index, str_input.Length - index));
                    if (mm != null && mm.data != null)
                    {
                        // Flag 2 passes Percent through. Result 3 with Size "binistoobig" reports
                        // 255, a value outside 0 to 100.
                        if (mm.data.Flag == 2)
                            OnProcess(mm.data.Percent);
                        else if (mm.data.Result == 3 && mm.data.Size == "binistoobig")
                        {
                            OnProcess(255);
                        }
                    }
                }
                else if (e.ApplicationMessage.Topic.Contains("LinuxUpgrade_Respon"))
                {
                    string str_input = System.Text.Encoding.UTF8.GetString(e.ApplicationMessage.Payload);

                    int index = str_input.IndexOf('{');
                    ZigbeeDeviceUpgradProcess mm = JsonConvert.DeserializeObject<ZigbeeDeviceUpgradProcess>(str_input.Substring(index, str_input.Length - index));
                    if (mm != null && mm.data != null)
                    {
                        // A null Remark throws and lands in the catch.
                        if (mm.data.Remark.Contains("start upgrading main_CheckMemFree"))
                            OnProcess(50);

                    }
                }
                else if (e.ApplicationMessage.Topic.Contains("DebugRsp"))
                {
                    string str_input = System.Text.Encoding.UTF8.GetString(e.ApplicationMessage.Payload);

                    int index = str_input.IndexOf('{');
                    ZigbeeLinkUpgradProcess mm = JsonConvert.DeserializeObject<ZigbeeLinkUpgradProcess>(str_input.Substring(index, str_input.Length - index));
                    if (mm != null && mm.objects != null)
                    {
                        // percentage is compared as a string, so only the exact text "100" reports
                        // completion.
                        if (mm.objects.percentage == "100")
                            OnProcess(100);
                    }
                }
            }
            catch (Exception err)
            {
                Debug.WriteLine(err.ToString());
            }
        }
        public void mqttSendData(string inputString, string comMQTTTopic)
        {
            var message = new MqttApplicationMessageBuilder()
               .WithTopic(comMQTTTopic)
               .WithPayload(inputString)//topic从服务端接收到消息时，发送的消息内容（payload).
               .WithExactlyOnceQoS()
               .WithRetainFlag(false)
               .Build();
            // The task is not awaited, so the method returns before the QoS 2 publish finishes.
            mqttClient.PublishAsync(message);
        }
    }
}
