using System;

namespace DeviceCommon
{
    /// <summary>
    /// WIFI三相电智能电表测量模块
    /// </summary>
    [Serializable()]
    public static class SH5106BGDeviceType
    {
        /// <summary>
        /// WIFI三相电智能电表测量模块(用戶可見的設備類型)
        /// </summary>
        public static readonly int[] AllSH5106BGDeviceType = new int[] { 4541, 4538, 4542 };

        /// <summary>
        /// SH5106-BG-D1 : 4521
        /// </summary>
        public static readonly int[] SH5106BGDeviceType4521 = new int[] { 4521 };

        /// <summary>
        /// SH5106-BG-D3 : 4541
        /// </summary>
        public static readonly int[] SH5106BGDeviceType4541 = new int[] { 4541 };

        /// <summary>
        ///  SH5106-BG-D3 subdevice : 4513
        /// </summary>
        public static readonly int[] SH5106BGDeviceType4513 = new int[] { 4513 };

        /// <summary>
        /// SH5106-BG-D3 : 4538
        /// </summary>
        public static readonly int[] SH5106BGDeviceType4538 = new int[] { 4538 };

        /// <summary>
        ///  SH5106-BG-D3 subdevice : 4542
        /// </summary>
        public static readonly int[] SH5106BGDeviceType4542 = new int[] { 4542 };
    }
}
