/*
 * One RS232-to-bus rule: the incoming serial bytes in RSCMD, with their valid length EndCount,
 * trigger the control targets in Targets.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DeviceCommon
{
    /// <summary>
    /// RS232 转总线：收到 RSCMD 这串数据时发出 Targets 中的总线目标
    /// </summary>
    [Serializable]
    public class RS232ToBus : FunctionBasic
    {
        [JsonProperty]
        private string _RS232ToBusJsonMark = "RS232ToBus";

        public ObservableCollection<ControlTargets> Targets = new ObservableCollection<ControlTargets>();

        /// <summary>
        /// 数据格式
        /// </summary>
        public byte FormatType;

        /// <summary>
        /// RSCMD 的有效长度
        /// </summary>
        public byte EndCount;

        /// <summary>
        /// May hold more bytes than EndCount. Only the first EndCount bytes are written, and a read
        /// fills at most EndCount bytes.
        /// </summary>
        public List<byte> RSCMD = new List<byte>();

        public RS232ToBus()
        {
        }

        public RS232ToBus(Guid guid, Guid project)
            : base(guid, project)
        {
        }

        public string RS232ToBusJsonMark
        {
            get { return _RS232ToBusJsonMark; }
        }
    }
}
