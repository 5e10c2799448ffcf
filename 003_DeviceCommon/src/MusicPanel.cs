using System;

namespace DeviceCommon
{
    /// <summary>
    /// 面板上的音乐页：音乐设备地址与音源设置
    /// </summary>
    [Serializable]
    public class MusicPanel : FunctionBasic
    {
        [Newtonsoft.Json.JsonProperty]
        private string _MusicPanelJsonMark = "MusicPanel";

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
