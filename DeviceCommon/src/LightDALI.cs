/*
 * A DALI light channel: LightBasic with its own JSON class marker; only the constructor taking ids
 * sets Type to LightDALI, the parameterless one leaves Type untouched.
 */
using Newtonsoft.Json;
using System;

namespace DeviceCommon
{
    /// <summary>
    /// DALI 灯光回路
    /// </summary>
    [Serializable]
    public class LightDALI : LightBasic
    {
        [JsonProperty]
        private string _LightDALIJsonMark = "LightDALI";

        public LightDALI()
        {
        }

        public LightDALI(Guid guid, Guid project)
            : base(guid, project)
        {
            Type = CommonEnum.FunctionList.LightDALI;
        }

        public string LightDALIJsonMark
        {
            get { return _LightDALIJsonMark; }
        }
    }
}
