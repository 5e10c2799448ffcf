/*
 * Curtain module that adds a list of roller-curtain channels and a serialized type-mark string to
 * CurtainBasic, with no reads or writes of its own.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace DeviceCommon
{
    /// <summary>
    /// 行程开关窗帘模块：窗帘回路见 myRollerCurtain
    /// </summary>
    [Serializable]
    public class RollerCurtainModule : CurtainBasic
    {
        [JsonProperty]
        private string _RollerCurtainModuleJsonMark = "RollerCurtainModule";

        public List<RollerCurtain> myRollerCurtain = new List<RollerCurtain>();

        public RollerCurtainModule()
        {
        }

        public string RollerCurtainModuleJsonMark
        {
            get { return _RollerCurtainModuleJsonMark; }
        }
    }
}
