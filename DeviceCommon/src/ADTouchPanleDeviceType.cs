/*
 * Holds a fixed array of two device type codes for lookups.
 */
namespace DeviceCommon
{
    public static class ADTouchPanleDeviceType
    {
        public static int[] HDLADTouchPanleDeviceType = {
            58027,
            58034
        };
    }
}
