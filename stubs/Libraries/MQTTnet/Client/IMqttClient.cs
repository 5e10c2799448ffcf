// A small replacement of a third-party library for this build, written from its callers:
// the MQTT client as the program holds it.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MQTTnet.Client
{
    public interface IMqttClient
    {
        bool IsConnected { get; }

        event EventHandler Connected;

        event EventHandler Disconnected;

        event EventHandler<MqttApplicationMessageReceivedEventArgs> ApplicationMessageReceived;

        Task ConnectAsync(MqttClientOptions options);

        Task DisconnectAsync();

        Task SubscribeAsync(IEnumerable<TopicFilter> topicFilters);

        Task PublishAsync(MqttApplicationMessage applicationMessage);
    }
}
