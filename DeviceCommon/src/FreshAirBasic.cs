/*
 * Defines the fresh-air function, whose saved JSON carries its class name so the marked-type
 * reader rebuilds it as this class.
 */
using System;

namespace DeviceCommon
{
    /// <summary>
    /// 新风回路
    /// </summary>
    [Serializable]
    public class FreshAirBasic : FunctionBasic
    {
        /// <summary>
        /// Written to JSON as a mark the reader looks up by name; a changed value would read back
        /// as the declared type.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        private string _FreshAirBasicJsonMark = "FreshAirBasic";

        public FreshAirBasic()
        {
        }

        public FreshAirBasic(Guid guid, Guid project)
            : base(guid, project)
        {
            Type = CommonEnum.FunctionList.FreshAir;
        }

        public string FreshAirBasicJsonMark
        {
            get { return _FreshAirBasicJsonMark; }
        }
    }
}
