/*
 * Groups gateway and IP-module device type codes into static arrays by feature. GatewayStruct
 * tests its DeviceType against these arrays with Contains to decide which settings to read and
 * save. The arrays overlap: every RF IP-module code also appears in the first, larger array. The
 * network-settings-only codes 1120 and 1161 appear in no other feature array.
 */
using System;

namespace DeviceCommon
{
    /// <summary>
    /// 网关设备类型列表
    /// </summary>
    [Serializable]
    public static class GatewayDeviceTypeList
    {
        //RENVETO-IPMODULE设备集合
        public static readonly int[] HDLIPModuleDeviceTypeLists = new int[] { 228, 229, 231, 232, 233, 234, 235, 236, 237, 238,
        740, 741,742, 743, 744, 745, 746, 750, 752, 754, 755, 756, 757, 758, 759, 760, 761, 762, 763, 1120, 1161, 4602, 4604
        , 4605, 4606, 4607, 4609, 4611, 4612, 4615, 4617, 4619, 4621, 36865, 9600, 19600 };
        //RF-IPMODULE设备集合
        public static readonly int[] RFIpModuleDeviceType = { 740, 741, 742, 743, 744, 745, 746, 750, 752, 754, 755, 756, 757, 758, 759, 760, 761, 762, 763 };
        //IPModuleBlock设备类型集合
        public static readonly int[] IPModuleHasBlockDeviceType = { 228, 740, 741, 742, 743, 744, 745, 746, 761, 763, 4602, 4604, 4605, 4611, 4612
        , 4615, 4617, 4619, 4621, 9600,19600 };
        //带有按键设置的无线网关设备类型集合
        public static readonly int[] WirelessGatewayWithButtonSetting = new int[] { 742, 743, 745, 746, 755, 763};
        //新设置服务器网关型号：服务器分为主备，域名兼容IP地址
        public static readonly int[] IPModuleWithNewMqttServerSet = new int[] { 754, 755, 756, 757, 758, 759, 760, 761, 762, 4611, 4612, 4615, 4617, 4619, 4621 };
        //带密钥的网关
        public static readonly int[] IPModuleWithSecretKey = new int[] { 4615, 757, 758, 759, 760, 761, 762, 4617, 4619, 4621 };
        //仅有网络设置界面的IPModule
        public static readonly int[] IPModuleOnlyHadNetworkSetting = new int[] { 1120, 1161 };
        /// <summary>
        /// This array is empty, so a Contains check against it never matches any device type.
        /// </summary>
        public static readonly int[] IPModuleWithHotelP2P = { };
    }
}
