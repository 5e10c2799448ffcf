// A small replacement of a third-party library for this build, written from its callers:
// the MQTT delivery levels that a subscription or a message asks for.
namespace MQTTnet.Protocol
{
    public enum MqttQualityOfServiceLevel
    {
        AtMostOnce = 0,
        AtLeastOnce = 1,
        ExactlyOnce = 2
    }
}
