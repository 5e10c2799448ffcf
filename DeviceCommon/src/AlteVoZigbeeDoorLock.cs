/*
 * The main part of the partial door-lock class. It holds a fixed JSON mark. The project
 * constructor sets Type to ZigbeeDoorLock; the parameterless one leaves Type as FunctionBasic sets
 * it.
 */
using Newtonsoft.Json;
using System;

namespace DeviceCommon
{
    /// <summary>
    /// Zigbee 智能门锁（经 Zigbee 转换器接入）；地暖也以此类接入，Type 为 FoolHeat
    /// </summary>
    [Serializable]
    public partial class AlteVoZigbeeDoorLock : FunctionBasic
    {
        [JsonProperty]
        private string _AlteVoZigbeeDoorLockJsonMark = "AlteVoZigbeeDoorLock";

        public AlteVoZigbeeDoorLock()
        {
        }

        public AlteVoZigbeeDoorLock(Guid guid, Guid project)
            : base(guid, project)
        {
            // Code that reuses this class for floor heating has to overwrite Type after this
            // constructor runs.
            Type = CommonEnum.FunctionList.ZigbeeDoorLock;
        }

        public string AlteVoZigbeeDoorLockJsonMark
        {
            get { return _AlteVoZigbeeDoorLockJsonMark; }
        }
    }
}
