// A small replacement of a third-party library for this build, written from its callers:
// where and as whom the MQTT client connects.
using System;

namespace MQTTnet.Client
{
    public class MqttClientOptions
    {
        public string ClientId { get; set; } = "";

        public string Server { get; set; }

        public int Port { get; set; } = 1883;

        public string UserName { get; set; }

        public string Password { get; set; }

        public TimeSpan CommunicationTimeout { get; set; } = TimeSpan.FromSeconds(10);

        public TimeSpan KeepAlivePeriod { get; set; } = TimeSpan.FromSeconds(15);
    }
}
