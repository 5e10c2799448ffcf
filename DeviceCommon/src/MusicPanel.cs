/*
 * Declares the panel music page as a FunctionBasic. Its guid-and-project constructor sets Type to
 * FunctionList.MusicPanel, and it holds the bound music zones, the selectable-source bytes, and
 * the player, pause/stop and save flags for the page.
 */
using System;

namespace DeviceCommon
{
    /// <summary>
    /// 面板上的音乐页：音乐设备地址与音源设置
    /// </summary>
    [Serializable]
    public partial class MusicPanel : FunctionBasic
    {
        /// <summary>
        /// JsonProperty lets Newtonsoft.Json write this private marker, so serialized output
        /// carries "MusicPanel" even though only a getter is public.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        private string _MusicPanelJsonMark = "MusicPanel";

        /// <summary>
        /// 音乐页绑定的音乐区域（只用第一项）
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<PanelAC.SensorInfo> myMusicZoneInfo = new System.Collections.ObjectModel.ObservableCollection<PanelAC.SensorInfo>();
        /// <summary>
        /// 可选音源（按位），末尾为值类型
        /// </summary>
        public System.Collections.Generic.List<byte> PlaySourceChoose = new System.Collections.Generic.List<byte>();

        /// <summary>
        /// The parameterless constructor skips the base setup and leaves Type at its default,
        /// unlike the guid-and-project one.
        /// </summary>
        public MusicPanel()
        {
        }

        public MusicPanel(Guid guid, Guid project)
            : base(guid, project)
        {
            Type = CommonEnum.FunctionList.MusicPanel;
        }

        public string MusicPanelJsonMark
        {
            get { return _MusicPanelJsonMark; }
        }

        public byte IconID { get; set; }

        public bool isSaveChoosePlayer { get; set; }

        public bool isSavePauseStop { get; set; }

        public bool isSavePlaySourceChoose { get; set; }

        public byte ChoosePlayer { get; set; }

        public int CurrentZoneID { get; set; }

        public int Enable { get; set; }

        public byte PlayPauseStop { get; set; }

        public bool isSaveMusicZoneInfo2 { get; set; }

        public bool isSaveMusicZoneInfo1 { get; set; }

        public bool isSaveMusicBasicInfo { get; set; }
    }
}
