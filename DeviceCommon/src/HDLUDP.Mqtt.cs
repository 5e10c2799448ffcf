/*
 * Remote access over an MQTT broker (the cloud's, or a custom one): signing in with the chosen
 * remote gateway (CsConst.CurrentRemoteGateway, whose client reports the connection in
 * myRemoteConnecType) and closing it again. While a route is connected the bus frames go to the
 * gateway as messages of ClientToBusGateWay + gateway id + "/Common", and the frames the gateway
 * publishes on WsTopicData.BusGateWayToClient + gateway id + "/Common" are received as from the
 * bus.
 */
using MQTTnet;

namespace DeviceCommon
{
    public static partial class HDLUDP
    {
        /// <summary>
        /// Topic prefix of the frames the program sends to the remote gateway.
        /// </summary>
        public const string ClientToBusGateWay = "/ClientToBusGateWay/";

        /// <summary>
        /// The connection asked for is the custom MQTT route (else the cloud's).
        /// </summary>
        public static bool isCustomMqttRoute;

        /// <summary>
        /// Connects the MQTT client of CsConst.CurrentRemoteGateway.
        /// </summary>
        public static void SignMqttServer()
        {
            ConnectRemoteGateway(false);
        }

        private static void ConnectRemoteGateway(bool isCustom)
        {
            if (CsConst.CurrentRemoteGateway == null) return;
            isCustomMqttRoute = isCustom;
            CsConst.CurrentRemoteGateway.isManualDisConnect = false;
            CsConst.CurrentRemoteGateway.ConnectMqttClient();
        }

        /// <summary>
        /// Disconnects it; the client does not connect again on its own.
        /// </summary>
        public static void CloaseMqtt()
        {
            if (CsConst.CurrentRemoteGateway == null) return;
            CsConst.CurrentRemoteGateway.isManualDisConnect = true;
            CsConst.CurrentRemoteGateway.CloseMqttClient();
        }

        /// <summary>
        /// Sends a frame through the connected MQTT route; false when no route is connected.
        /// </summary>
        private static bool PublishToRemoteGateway(byte[] frame)
        {
            UploadProjectInfoToClound.GetGatewayListRespone gateway = CsConst.CurrentRemoteGateway;
            if ((CsConst.myRemoteConnecType != CsConst.RemoteConnecType.MQTT && CsConst.myRemoteConnecType != CsConst.RemoteConnecType.CustomMqttConnect)
                || gateway == null || !gateway.MqttClientConnectionStatus)
                return false;
            gateway.mqttClient.PublishAsync(new MqttApplicationMessage { Topic = ClientToBusGateWay + gateway.gatewayId + "/Common", Payload = frame });
            return true;
        }

        /// <summary>
        /// A message of the remote gateway: the bus frames of its Common topic are handled as
        /// received from the sender IP they carry.
        /// </summary>
        public static void ReceiveFromRemoteGateway(MqttApplicationMessage message)
        {
            UploadProjectInfoToClound.GetGatewayListRespone gateway = CsConst.CurrentRemoteGateway;
            if (gateway == null || message.Payload == null || message.Payload.Length < 4
                || message.Topic != CsConst.WsTopicData.BusGateWayToClient + gateway.gatewayId + "/Common")
                return;
            byte[] data = message.Payload;
            UDPReceive.Dispatch(data, data.Length, data[0] + "." + data[1] + "." + data[2] + "." + data[3], CsConst.myDesPort.ToString());
        }
    }
}
