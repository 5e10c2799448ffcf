/*
 * The program's own choices: what the left side of a project page shows (the device box or the
 * zones, and whether the device box is open), which way a floor or room moves in the building
 * list, and the dimmer and panel catalogues that the device list filters by name.
 */
namespace Buspro_Studio
{
    public class PublicEnum
    {
        public enum DeviceBoxAndZone
        {
            DeviceBox,
            Zone,
            ShowDeviceBox,
            HideDeviceBox,
        }

        /// <summary>
        /// The step in the list: the mover adds it to the item's index
        /// </summary>
        public enum MoveUpOrDown
        {
            Up = -1,
            Down = 1,
        }

        public enum DimmereviceCatalog
        {
            MOSFET,
            SCR,
            LED,
            ZeroToTen,
            DALI,
            DMX,
            Wireless,
        }

        public enum PanleCatalog
        {
            Simple,
            DLP8,
            DLP14,
            EnviroPanel,
            TILE,
            Prism,
            Granite,
        }
    }
}
