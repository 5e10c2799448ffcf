/*
 * Names the control items a scene can target for each kind of device: air conditioner, floor
 * heating, panel or RCU, and gateway sensor. Most members take the value of the matching entry in
 * CommonEnum.InvalidFunctionAndTargetAddDefine or CommonEnum.AdvanceGatewaySensorEnum, so a stored
 * number means the same item in either place. The rest carry literal numbers that run from 69 to
 * 77 across the air-conditioner, floor-heating and panel/RCU enums. The four enums are separate
 * nested types, so one member name can appear in two of them with different values, as
 * VocCalibrate does.
 */
namespace DeviceCommon
{
    /// <summary>
    /// 情景模式中按类型区分的控制项：取值与 CommonEnum.InvalidFunctionAndTargetAddDefine（面板控制类型表）
    /// 或 CommonEnum.AdvanceGatewaySensorEnum 中同义的一项相同
    /// </summary>
    public partial class PanelControlType
    {
        /// <summary>
        /// 空调的控制项（CsConst.ArayACPanelControlTargetType 中的值）
        /// </summary>
        public enum ACTargetType
        {
            ACOnOff = CommonEnum.InvalidFunctionAndTargetAddDefine.AC_power,
            ACCoolingSetTemperature = CommonEnum.InvalidFunctionAndTargetAddDefine.Cooling_temp,
            ACFanSpeed = CommonEnum.InvalidFunctionAndTargetAddDefine.FAN_speed,
            ACMode = CommonEnum.InvalidFunctionAndTargetAddDefine.AC_mode,
            ACHeatingSetTemperature = CommonEnum.InvalidFunctionAndTargetAddDefine.AC_heating_temp,
            ACAutoSetTemperature = CommonEnum.InvalidFunctionAndTargetAddDefine.AC_auto_temp,
            ACDewpointTemperature = CommonEnum.InvalidFunctionAndTargetAddDefine.AC_dry_temp,
            /// <summary>
            /// From here the values are literal numbers rather than table entries. They continue as
            /// 72–73 in FHTargetType and 74–77 in PanelRCUTargetType, so each number from 69 to 77
            /// names exactly one item across those three enums.
            /// </summary>
            ACCurrentTemperature = 69,
            ACCurrentHumidity = 70,
            ACTemperatureUnit = 71,
        }

        /// <summary>
        /// 地暖的控制项（CsConst.ArayFHPanelControlTargetType 中的值）
        /// </summary>
        public enum FHTargetType
        {
            FOnOff = CommonEnum.InvalidFunctionAndTargetAddDefine.FH_power,
            FMode = CommonEnum.InvalidFunctionAndTargetAddDefine.FH_mode,
            FNormalSetTemperature = CommonEnum.InvalidFunctionAndTargetAddDefine.FH_normal_temp,
            FDaySetTemperature = CommonEnum.InvalidFunctionAndTargetAddDefine.FH_day_temp,
            FNightSetTemperature = CommonEnum.InvalidFunctionAndTargetAddDefine.FH_night_temp,
            FAwaySetTemperature = CommonEnum.InvalidFunctionAndTargetAddDefine.FH_away_temp,
            /// <summary>
            /// These continue the literal run that ends at 71 in ACTargetType and picks up again at
            /// 74 in PanelRCUTargetType.
            /// </summary>
            FAutoSetTemperature = 72,
            FCurrentTemperature = 73,
        }

        /// <summary>
        /// 面板与 RCU 的控制项（BindFunctionInTargetTemplate.PanelControEnumTmp 的值）
        /// </summary>
        public enum PanelRCUTargetType
        {
            VocCalibrate = 74,
            CO2Calibrate = 75,
            ChooseNode = 76,
            HotelRoomControl = 77,
        }

        /// <summary>
        /// 网关传感器的控制项（BindFunctionInTargetTemplate.AdvanceGatewaySensorEnumTmp 的值）
        /// </summary>
        public enum AdvanceGatewaySensorType
        {
            /// <summary>
            /// These values come from AdvanceGatewaySensorEnum, not the panel control table. This
            /// VocCalibrate therefore need not equal PanelRCUTargetType.VocCalibrate, so compare
            /// values only within one enum.
            /// </summary>
            VocCalibrate = CommonEnum.AdvanceGatewaySensorEnum.Sensor_TVOC,
            PM25Calibrate = CommonEnum.AdvanceGatewaySensorEnum.Sensor_PM25,
            PM10Calibrate = CommonEnum.AdvanceGatewaySensorEnum.Sensor_PM10,
            Dry_Node = CommonEnum.AdvanceGatewaySensorEnum.Sensor_Drycontact,
        }
    }
}
