/*
 * Base music function: its guid-and-project constructor sets Type to FunctionList.MusicModel, the
 * parameterless one leaves Type unset, and a private marker fixed to "MusicBasicFunction" is
 * serialized through JsonProperty.
 */
using Newtonsoft.Json;
using System;

namespace DeviceCommon
{
    /// <summary>
    /// 音乐功能
    /// </summary>
    [Serializable]
    public class MusicBasicFunction : FunctionBasic
    {
        [JsonProperty]
        private string _MusicBasicFunctionJsonMark = "MusicBasicFunction";

        public MusicBasicFunction()
        {
        }

        public MusicBasicFunction(Guid guid, Guid project)
            : base(guid, project)
        {
            Type = CommonEnum.FunctionList.MusicModel;
        }

        public string MusicBasicFunctionJsonMark
        {
            get { return _MusicBasicFunctionJsonMark; }
        }
    }
}
