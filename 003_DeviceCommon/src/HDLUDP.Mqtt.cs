/*
 * Remote access over the cloud's MQTT broker: signing in with the chosen remote gateway
 * (CsConst.CurrentRemoteGateway, whose client reports the connection in myRemoteConnecType) and
 * closing it again.
 */
namespace DeviceCommon
{
    public static partial class HDLUDP
    {
        /// <summary>
        /// Connects the MQTT client of CsConst.CurrentRemoteGateway.
        /// </summary>
        public static void SignMqttServer()
        {
            if (CsConst.CurrentRemoteGateway == null) return;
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
    }
}
