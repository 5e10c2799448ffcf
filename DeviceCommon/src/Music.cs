/*
 * Declares the music device, a NetworkDeviceBasic that keeps its zones in myMusicModule and
 * carries a JSON-serialized marker fixed to "Music", exposed read-only.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace DeviceCommon
{
    /// <summary>
    /// 音乐模块：各音乐区见 myMusicModule
    /// </summary>
    [Serializable]
    public partial class Music : NetworkDeviceBasic
    {
        [JsonProperty]
        private string _MusicJsonMark = "Music";

        public List<MusicModule> myMusicModule = new List<MusicModule>();

        public Music()
        {
        }

        public string MusicJsonMark
        {
            get { return _MusicJsonMark; }
        }
    }
}
