using System;

namespace DeviceCommon
{
    /// <summary>
    /// 金属面板“其他”页上的一个按键：绑定的设备通道与目标类型
    /// </summary>
    [Serializable]
    public class OtherPageFunction : FunctionBasic
    {
        public OtherPageFunction() : base()
        {
        }

        public OtherPageFunction(Guid guid, Guid project) : base(guid, project)
        {
        }

        /// <summary>
        /// 目标类型
        /// </summary>
        public byte TargetType { get; set; }
    }
}
