// A small replacement of a third-party library for this build, written from its callers:
// builds the connection options of the MQTT client.
using System;

namespace MQTTnet.Client
{
    public class MqttClientOptionsBuilder
    {
        private readonly MqttClientOptions options = new MqttClientOptions();

        public MqttClientOptionsBuilder WithClientId(string clientId)
        {
            options.ClientId = clientId ?? "";
            return this;
        }

        public MqttClientOptionsBuilder WithTcpServer(string server, int port)
        {
            options.Server = server;
            options.Port = port;
            return this;
        }

        /// <summary>
        /// An empty user name connects without credentials.
        /// </summary>
        public MqttClientOptionsBuilder WithCredentials(string userName, string password)
        {
            options.UserName = userName;
            options.Password = password;
            return this;
        }

        public MqttClientOptionsBuilder WithCommunicationTimeout(TimeSpan timeout)
        {
            options.CommunicationTimeout = timeout;
            return this;
        }

        public MqttClientOptionsBuilder WithKeepAlivePeriod(TimeSpan period)
        {
            options.KeepAlivePeriod = period;
            return this;
        }

        public MqttClientOptions Build()
        {
            return options;
        }
    }
}
