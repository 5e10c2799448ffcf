// A small replacement of a third-party library for this build, written from its callers:
// hands out the MQTT client.
using MQTTnet.Client;

namespace MQTTnet
{
    public class MqttFactory
    {
        public IMqttClient CreateMqttClient()
        {
            return new MqttClient();
        }
    }
}
