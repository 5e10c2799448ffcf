using System;

namespace DeviceCommon
{
    /// <summary>
    /// CoolMaster 空调网关；带网络的 CL 模块型号不在本程序中，列表为空直到得知
    /// </summary>
    [Serializable]
    public static class CoolMasterDeviceTypeList
    {
        public static readonly int[] CLModuleWithNet = new int[0];
    }
}
