namespace DeviceCommon
{
    public static partial class HDLUDP
    {
        /// <summary>
        /// Connects the MQTT client of CsConst.CurrentRemoteGateway as the custom MQTT route:
        /// the state is CustomMqttConnect until the client reports CustomMqttLogined.
        /// </summary>
        public static void SignCustomMqttServer()
        {
            if (CsConst.CurrentRemoteGateway == null) return;
            CsConst.myRemoteConnecType = CsConst.RemoteConnecType.CustomMqttConnect;
            SignMqttServer();
        }
    }
}
