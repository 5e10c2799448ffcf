/*
 * The cloud stand-in's answer to getMqttRemoteInfo: where the program's MQTT client reaches the
 * remote gateways of the signed-in account. The broker is the MQTT broker of the machine the
 * stand-in serves on (its own host, the standard MQTT port 1883); the client id is the one the
 * program attaches, the user name the account.
 */
using Newtonsoft.Json.Linq;

namespace CloudServer
{
    public static class MqttRemoteInfo
    {
        public const int BrokerPort = 1883;

        public static JObject Answer(JObject request, string account, string baseUrl)
        {
            string host = new System.Uri(baseUrl).Host;
            return new JObject
            {
                ["code"] = 0,
                ["message"] = "success",
                ["data"] = new JObject
                {
                    ["url"] = "tcp://" + host + ":" + BrokerPort,
                    ["clientId"] = (string)request["attachClientId"] ?? "",
                    ["userName"] = account,
                    ["passWord"] = "",
                },
            };
        }
    }
}
