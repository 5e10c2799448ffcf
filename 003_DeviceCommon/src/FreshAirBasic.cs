using System;

namespace DeviceCommon
{
    /// <summary>
    /// 新风回路（HVAC 模块、RS232 模块下的新风）
    /// </summary>
    [Serializable]
    public class FreshAirBasic : FunctionBasic
    {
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
