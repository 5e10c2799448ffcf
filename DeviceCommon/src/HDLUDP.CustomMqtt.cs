namespace DeviceCommon
{
    public static partial class HDLUDP
    {
        /// <summary>
        /// Connects the MQTT client of CsConst.CurrentRemoteGateway as the custom MQTT route: once
        /// the client is connected the state is CustomMqttConnect (CustomMqttLogined).
        /// </summary>
        public static void SignCustomMqttServer()
        {
            ConnectRemoteGateway(true);
        }
    }
}
