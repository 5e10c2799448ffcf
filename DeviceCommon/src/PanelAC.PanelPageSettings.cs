/*
 * What the metal panel's air-conditioner page edits on an air conditioner beyond its read/write
 * blocks: the extra choices of the cooling and heating modes (one bit each: forced cooling, fresh
 * air, currency; auxiliary heat, fresh air, currency), whether it is a central air conditioner,
 * the half-degree part of the temperature compensation (5 for .5) and the display accuracy of
 * the temperature (1 whole degrees, 0 half degrees), with the save flags the page raises.
 */
namespace DeviceCommon
{
    public partial class PanelAC : FunctionBasic
    {
        /// <summary>
        /// 制冷模式的更多选择（按位）
        /// </summary>
        public byte CoolModeMoreChoose { get; set; }

        /// <summary>
        /// 制热模式的更多选择（按位）
        /// </summary>
        public byte HeatModeMoreChoose { get; set; }

        /// <summary>
        /// 中央空调
        /// </summary>
        public byte CentralACEnable { get; set; }

        /// <summary>
        /// 温度补偿的小数部分
        /// </summary>
        public byte TemperatureCompensationDecimal { get; set; }

        public bool isSaveTemperatureCompensation { get; set; }

        /// <summary>
        /// 温度显示精度：1为整数，0为0.5
        /// </summary>
        public byte TemperatureDisplayUnitType { get; set; }

        public bool isSaveTemperatureDisplayUnitType { get; set; }
    }
}
