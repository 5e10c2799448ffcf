// A small replacement of a third-party library for this build, written from its callers:
// one topic filter of a subscription, with the delivery level asked for it.
using MQTTnet.Protocol;

namespace MQTTnet
{
    public class TopicFilter
    {
        public TopicFilter(string topic, MqttQualityOfServiceLevel qualityOfServiceLevel)
        {
            Topic = topic;
            QualityOfServiceLevel = qualityOfServiceLevel;
        }

        public string Topic { get; }

        public MqttQualityOfServiceLevel QualityOfServiceLevel { get; }
    }
}
