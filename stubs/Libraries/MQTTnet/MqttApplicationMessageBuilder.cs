// A small replacement of a third-party library for this build, written from its callers:
// builds the message that the program publishes.
using System.Text;
using MQTTnet.Protocol;

namespace MQTTnet
{
    public class MqttApplicationMessageBuilder
    {
        private readonly MqttApplicationMessage message = new MqttApplicationMessage { Payload = new byte[0] };

        public MqttApplicationMessageBuilder WithTopic(string topic)
        {
            message.Topic = topic;
            return this;
        }

        /// <summary>
        /// The payload is the UTF-8 bytes of the text; null gives an empty payload.
        /// </summary>
        public MqttApplicationMessageBuilder WithPayload(string payload)
        {
            message.Payload = payload == null ? new byte[0] : Encoding.UTF8.GetBytes(payload);
            return this;
        }

        public MqttApplicationMessageBuilder WithExactlyOnceQoS()
        {
            message.QualityOfServiceLevel = MqttQualityOfServiceLevel.ExactlyOnce;
            return this;
        }

        public MqttApplicationMessageBuilder WithRetainFlag(bool retain)
        {
            message.Retain = retain;
            return this;
        }

        public MqttApplicationMessage Build()
        {
            return message;
        }
    }
}
