/*
 * Static lists of mixed-module device type codes. MixMoudle uses MixMoudleDeviceType628 and
 * MixMoudleDeviceType624 to decide which new channels become dimmers.
 */
namespace DeviceCommon
{
    public class MixMoudleDeviceType
    {
        public MixMoudleDeviceType()
        {}

        public static readonly int[] AllMixMoudleDeviceType = new int[]
        {
            624,//RENVETO_UK6M15C
            628,//RENVETO-UK6U12
            629,//RENVETO-UK6SW4
            10624//RENVETO-BMC1306-ZIGBEE
        };
        public static readonly int[] MixMoudleDeviceType628 = new int[] { 628 };//RENVETO-UK6U12

        public static readonly int[] MixMoudleDeviceType629 = new int[] { 629 };//RENVETO-UK6SW4

        public static readonly int[] MixMoudleDeviceType624 = new int[] { 624, 10624 };//RENVETO_UK6M15C/RENVETO-BMC1306-ZIGBEE

        /// <summary>
        /// Neither code appears in AllMixMoudleDeviceType.
        /// </summary>
        public static readonly int[] MixMoudleDeviceType599 = new int[] { 599, 650 };//UC-BMC1306RD

        /// <summary>
        /// Holds the same four codes as AllMixMoudleDeviceType.
        /// </summary>
        public static readonly int[] MixMoudleWithoutSceneInfo = new int[] { 624, 628, 629, 10624 };

    }
}
