/*
 * A FunctionBasic that adds nothing but its mark. The parameterless constructor lets
 * MarkedTypeConverter create it, and the other constructor passes the Guid and project on to
 * FunctionBasic.
 */
using Newtonsoft.Json;
using System;

namespace DeviceCommon
{
    /// <summary>
    /// 门锁继电器
    /// </summary>
    [Serializable]
    public class DoorLockFunctionBasic : FunctionBasic
    {
        [JsonProperty]
        private string _DoorLockFunctionBasicJsonMark = "DoorLockFunctionBasic";

        public DoorLockFunctionBasic()
        {
        }

        public DoorLockFunctionBasic(Guid guid, Guid project)
            : base(guid, project)
        {
        }

        public string DoorLockFunctionBasicJsonMark
        {
            get { return _DoorLockFunctionBasicJsonMark; }
        }
    }
}
