/*
 * The bus stand-in's side of an MQTT route (not a gateway's firmware): it connects to a broker on
 * this machine as the remote gateway GATEWAYID, takes the frames the program publishes on
 * /ClientToBusGateWay/GATEWAYID/Common, answers them as if they had come over UDP and publishes
 * the replies on /BusGateWayToClient/GATEWAYID/Common, the topic the program's MQTT client
 * subscribes to.
 */
using System;
using System.Collections.Generic;
using System.Net;
using MQTTnet;
using MQTTnet.Client;
using MQTTnet.Protocol;

namespace BusDevice
{
    public static class MqttRoute
    {
        public static IMqttClient Start(string host, int port, string gatewayId)
        {
            IMqttClient client = new MqttFactory().CreateMqttClient();
            string request = "/ClientToBusGateWay/" + gatewayId + "/Common";
            string reply = "/BusGateWayToClient/" + gatewayId + "/Common";
            client.ApplicationMessageReceived += (sender, e) =>
            {
                if (e.ApplicationMessage.Topic != request || e.ApplicationMessage.Payload == null) return;
                foreach (byte[] frame in Program.Replies(e.ApplicationMessage.Payload, IPAddress.Loopback))
                    client.PublishAsync(new MqttApplicationMessage { Topic = reply, Payload = frame });
            };
            client.ConnectAsync(new MqttClientOptionsBuilder()
                .WithClientId("BusDevice-" + gatewayId + "-" + Guid.NewGuid().ToString("N").Substring(0, 8))
                .WithTcpServer(host, port)
                .Build()).Wait();
            client.SubscribeAsync(new List<TopicFilter> { new TopicFilter(request, MqttQualityOfServiceLevel.AtMostOnce) }).Wait();
            return client;
        }
    }
}
