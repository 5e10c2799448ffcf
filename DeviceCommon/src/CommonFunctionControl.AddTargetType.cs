namespace DeviceCommon
{
    public partial class CommonFunctionControl
    {
        /// <summary>
        /// What the function list is adding targets for; the callers pick the list's mode with it.
        /// </summary>
        public enum AddTargetType
        {
            Normal,
            All,
            None,
            Null,
            Bus,
            Button,
            Scene,
            Universal,
            Gateway,
            HotelHost,
            Automatically,
            AnyTargetTmp,
            AddSceneBuspro,
            PortLogicConnect,
            TriggerTarget,
            table,
            LinkGateway,
            LinkGatewayScene,
            LinkGatewayLogic,
            GVP,
            MainFunction,
            WallAppFunction,
            DLPMusicTarget,
            自定义控制, //面板自定义控制
            Button按键添加, //无线遥控按键添加目标
        }
    }
}
