/*
 * What the metal panel's floor-heating page edits on a floor-heating channel beyond its read/write
 * blocks: where its temperature comes from (0 internal, 1 external, 2 average), the temperature
 * compensation (0x80 marks a negative value, TemperatureCompensationDecimal 5 adds a half degree),
 * the display accuracy (1 whole degrees, 0 half degrees) and the on/off state the test sends, with
 * the save flags the page raises; and the page of the panel it sits on, as PanelAC.PageID.
 */
namespace DeviceCommon
{
    public partial class PanelFH : FunctionBasic
    {
        /// <summary>
        /// 温度来源类型：0内部，1外部，2平均
        /// </summary>
        public byte TemperatureSourceType { get; set; }

        /// <summary>
        /// 温度补偿（0x80为负）
        /// </summary>
        public byte Compensation { get; set; }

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

        /// <summary>
        /// 所在页面
        /// </summary>
        public int PageID { get; set; }

        /// <summary>
        /// 地热开关状态
        /// </summary>
        public byte FHStatusSwitch { get; set; }
    }
}
