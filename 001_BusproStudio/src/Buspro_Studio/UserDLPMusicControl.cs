/*
 * The music page of a DLP panel: one of the panel's music zones (PanelBasic.myPanelMusic, MusicPanelTmp)
 * with its enable and player (isSaveChoosePlayer), play/pause/stop key (isSavePauseStop) and the
 * targets its keys send (MusicPanel.KeyTargets, edited in TargetDataGridViewTmp).
 */
using System.ComponentModel;
using System.Linq;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// DLP 音乐页
    /// </summary>
    [ToolboxItem(false)]
    public class UserDLPMusicControl : PanelFunctionFieldsControl
    {
        protected PanelBasic PanelBasicTmp;
        protected ProjectStruct ProjectStructTmp;
        protected UserPanelControl UserPanelControlTmp;

        /// <summary>
        /// 当前选中的音乐
        /// </summary>
        public MusicPanel MusicPanelTmp { get; set; }

        /// <summary>
        /// 音乐按键的目标
        /// </summary>
        public TargetDataGridView TargetDataGridViewTmp;

        public UserDLPMusicControl(ProjectStruct project, PanelBasic temp, UserPanelControl parent)
        {
            PanelBasicTmp = temp;
            ProjectStructTmp = project;
            UserPanelControlTmp = parent;
            Name = "UserDLPMusicControl";
            AddCheck("Enable", () => MusicPanelTmp.Enable == 1, v => { MusicPanelTmp.Enable = v ? 1 : 0; MusicPanelTmp.isSaveMusicBasicInfo = true; });
            AddNumber("Player", 0, 255, () => MusicPanelTmp.ChoosePlayer, v => { MusicPanelTmp.ChoosePlayer = B(v); MusicPanelTmp.isSaveChoosePlayer = true; });
            AddChoice("Play key", new[] { "Play/Pause", "Play/Stop" }, () => MusicPanelTmp.PlayPauseStop, v => { MusicPanelTmp.PlayPauseStop = B(v); MusicPanelTmp.isSavePauseStop = true; });
            TargetDataGridViewTmp = new TargetDataGridView(temp == null ? 0 : temp.DeviceType);
            AddBelow(TargetDataGridViewTmp, 300);
        }

        public void ShowMusicInfo()
        {
            if (PanelBasicTmp == null)
                return;
            if (MusicPanelTmp == null && PanelBasicTmp.myPanelMusic.Count > 0)
                MusicPanelTmp = PanelBasicTmp.myPanelMusic[0];
            SetSelectItems("Music", PanelBasicTmp.myPanelMusic.Select(p => p.LoopID + " " + p.Name), PanelBasicTmp.myPanelMusic.IndexOf(MusicPanelTmp));
            ShowSelected();
        }

        private void ShowSelected()
        {
            RefreshFields(MusicPanelTmp != null);
            TargetDataGridViewTmp.ShowTargets(MusicPanelTmp == null ? null : MusicPanelTmp.KeyTargets.ToList());
        }

        protected override void OnSelectChanged(int index)
        {
            MusicPanelTmp = PanelBasicTmp.myPanelMusic[index];
            ShowSelected();
        }
    }
}
