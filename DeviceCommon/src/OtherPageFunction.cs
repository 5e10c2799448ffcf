/*
 * One key of a metal panel's "other" page: a function of another device bound to the key (its
 * device, subnet, device ID and channel, from FunctionBasic), with the type of target it controls.
 * The wall-panel page fills a free key when a function is added to the other page.
 */
using System;

namespace DeviceCommon
{
    public class OtherPageFunction : FunctionBasic
    {
        public OtherPageFunction()
        {
        }

        public OtherPageFunction(Guid guid, Guid project)
            : base(guid, project)
        {
        }

        /// <summary>
        /// 目标类型
        /// </summary>
        public byte TargetType { get; set; }
    }
}
