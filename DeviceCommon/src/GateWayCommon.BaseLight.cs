using System;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// 网关上的一个基础灯光功能
        /// </summary>
        [Serializable]
        public class BaseLight : FunctionBasic
        {
        }
    }
}
