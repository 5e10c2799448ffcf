/*
 * Adds the meter's JSON mark, two save flags and constructors; only the Guid constructor sets Type
 * to the energy-meter function. EnergyModule clears both flags after reading or writing a meter.
 */
using Newtonsoft.Json;
using System;

namespace DeviceCommon
{
    /// <summary>
    /// 电表回路
    /// </summary>
    [Serializable]
    public partial class EnergyMeter : EnergyFunctionBasic
    {
        [JsonProperty]
        private string _EnergyMeterJsonMark = "EnergyMeter";

        public EnergyMeter()
        {
        }

        public EnergyMeter(Guid guid, Guid project)
            : base(guid, project)
        {
            Type = CommonEnum.FunctionList.EnergyMeter;
        }

        public string EnergyMeterJsonMark
        {
            get { return _EnergyMeterJsonMark; }
        }

        public bool isSaveTurnsRatio { get; set; }

        public bool isSaveTriggleAlarmValue { get; set; }
    }
}
