/*
 * Declares the music zone function, a MusicBasicFunction whose guid-and-project constructor sets
 * the type to MusicModel through the base, plus a JSON marker fixed to "MusicModule".
 */
using Newtonsoft.Json;
using System;

namespace DeviceCommon
{
    /// <summary>
    /// 音乐模块（音源）的功能：网关上为 av.music
    /// </summary>
    [Serializable]
    public partial class MusicModule : MusicBasicFunction
    {
        [JsonProperty]
        private string _MusicModuleJsonMark = "MusicModule";

        public MusicModule()
        {
        }

        public MusicModule(Guid guid, Guid project)
            : base(guid, project)
        {
        }

        public string MusicModuleJsonMark
        {
            get { return _MusicModuleJsonMark; }
        }
    }
}
