/*
 * Lists a hotel host's owner logics on the left and, for the selected one, shows on the right the
 * setting editors it uses. The constructor creates ten editor controls once, adds them to a
 * top-down scrolling panel and hides them all. Selecting a logic then sets each editor's
 * visibility from the logic's ID and refreshes only the visible ones with that logic. ShowInfo
 * rebuilds the list and reselects the last chosen logic, with isLoad keeping the list's selection
 * event quiet while it refills.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// 酒店主机的主人逻辑页：左边列出各条主人逻辑，右边按所选逻辑放它用到的设置控件
    /// （入住时间、有人时段、门磁、无人延时、输出方式与场景、屏蔽或绑定的干接点、灯光选择、睡眠时段）
    /// </summary>
    [ToolboxItem(false)]
    public class HotelHostHotelOwnerLogic : CustomUserControl
    {
        private HotelHost HotelHostTmp;
        private ProjectStruct ProjectStructTmp;
        /// <summary>
        /// Last selected logic, kept so ShowInfo can select it again after refilling the list.
        /// </summary>
        private HotelHost.HotelHostOwnerLogic HotelHostOwnerLogicTmp;
        /// <summary>
        /// Set while the list is refilled so lstLogic_SelectedIndexChanged ignores the changes that
        /// clearing and adding items cause.
        /// </summary>
        private bool isLoad = false;

        private ListBox lstLogic;
        private FlowLayoutPanel pnlSetting;

        private HotelHostOwnerLogicCheckInTimeOutTime CheckInTimeOutTimeTmp;
        private HotelHostOwnerLogicRoomOccupiedDate RoomOccupiedDateTmp;
        private HotelHostOwnerLogicDoorMagneticInfo DoorMagneticInfoTmp;
        private HotelHostOwnerLogicNoHumanDelay NoHumanDelayTmp;
        private HotelHostOwnerLogicRoomOccupiedOutputType RoomOccupiedOutputTypeTmp;
        private HotelHostOwnerLogicOuputScene OuputSceneTmp;
        /// <summary>
        /// Same editor type as ShildDryContactTmp, built with false for binding, while the shield
        /// one gets true.
        /// </summary>
        private HotelHostOwnerLogicBindOrShildDryContact BindDryContactTmp;
        private HotelHostOwnerLogicBindOrShildDryContact ShildDryContactTmp;
        private HotelHostOwnerLogicLightSelectControl NightLightSelectTmp;
        private HotelHostOwnerLogicSleepTimeRange SleepTimeRangeTmp;

        /// <summary>
        /// Leaves HotelHostTmp null and creates no editors, so ShowInfo returns at once.
        /// </summary>
        public HotelHostHotelOwnerLogic()
        {
            InitializeComponent();
        }

        public HotelHostHotelOwnerLogic(HotelHost temp, ProjectStruct project)
        {
            HotelHostTmp = temp;
            ProjectStructTmp = project;
            InitializeComponent();
            CheckInTimeOutTimeTmp = new HotelHostOwnerLogicCheckInTimeOutTime(temp);
            RoomOccupiedDateTmp = new HotelHostOwnerLogicRoomOccupiedDate(temp);
            DoorMagneticInfoTmp = new HotelHostOwnerLogicDoorMagneticInfo(temp);
            NoHumanDelayTmp = new HotelHostOwnerLogicNoHumanDelay(temp);
            RoomOccupiedOutputTypeTmp = new HotelHostOwnerLogicRoomOccupiedOutputType(temp);
            OuputSceneTmp = new HotelHostOwnerLogicOuputScene(temp);
            BindDryContactTmp = new HotelHostOwnerLogicBindOrShildDryContact(temp, false);
            ShildDryContactTmp = new HotelHostOwnerLogicBindOrShildDryContact(temp, true);
            NightLightSelectTmp = new HotelHostOwnerLogicLightSelectControl(temp, true);
            SleepTimeRangeTmp = new HotelHostOwnerLogicSleepTimeRange(temp);
            // The order here is the top-down order of the editors in the panel.
            pnlSetting.Controls.AddRange(new Control[] { CheckInTimeOutTimeTmp, RoomOccupiedDateTmp, DoorMagneticInfoTmp, NoHumanDelayTmp,
                RoomOccupiedOutputTypeTmp, OuputSceneTmp, BindDryContactTmp, ShildDryContactTmp, NightLightSelectTmp, SleepTimeRangeTmp });
            foreach (Control c in pnlSetting.Controls) c.Visible = false;
        }

        private void InitializeComponent()
        {
            lstLogic = new ListBox();
            pnlSetting = new FlowLayoutPanel();
            // The list and the settings stand under the Advance tab's item strip, at its pages' block top 78
            lstLogic.Location = new Point(12, 78);
            lstLogic.Size = new Size(220, 400);
            lstLogic.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Bottom;
            lstLogic.IntegralHeight = false;
            lstLogic.SelectedIndexChanged += lstLogic_SelectedIndexChanged;
            pnlSetting.Location = new Point(244, 78);
            pnlSetting.Size = new Size(520, 400);
            pnlSetting.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom;
            pnlSetting.FlowDirection = FlowDirection.TopDown;
            pnlSetting.WrapContents = false;
            pnlSetting.AutoScroll = true;
            Size = new Size(776, 490);
            Controls.Add(lstLogic);
            Controls.Add(pnlSetting);
            Name = "HotelHostHotelOwnerLogic";
            Load += (s, e) => LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        /// <summary>
        /// 显示主机的主人逻辑
        /// </summary>
        public void ShowInfo()
        {
            if (HotelHostTmp == null) return;
            isLoad = true;
            lstLogic.Items.Clear();
            foreach (HotelHost.HotelHostOwnerLogic logic in HotelHostTmp.myHotelHostOwnerLogic)
                lstLogic.Items.Add(logic.ID.ToString());
            isLoad = false;
            // IndexOf gives -1 when the kept logic is no longer in the host's list, and Math.Max
            // turns that into 0: a kept logic at index 3 is reselected at 3, while a removed one
            // falls back to the first. Clear leaves no selection, so setting the index raises the
            // selection event, which shows the editors.
            int index = HotelHostOwnerLogicTmp == null ? 0 : HotelHostTmp.myHotelHostOwnerLogic.IndexOf(HotelHostOwnerLogicTmp);
            if (lstLogic.Items.Count > 0) lstLogic.SelectedIndex = Math.Max(0, index);
        }

        private void lstLogic_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is checked against the model list, so a list entry with no matching logic
            // is ignored.
            if (isLoad || lstLogic.SelectedIndex < 0 || lstLogic.SelectedIndex >= HotelHostTmp.myHotelHostOwnerLogic.Count) return;
            HotelHostOwnerLogicTmp = HotelHostTmp.myHotelHostOwnerLogic[lstLogic.SelectedIndex];
            HotelHost.HotelHostOwnerLogic.HotelHostOwnerLogicDefine id = HotelHostOwnerLogicTmp.ID;
            bool occupied = id == HotelHost.HotelHostOwnerLogic.HotelHostOwnerLogicDefine.RoomOccupiedModeLogic;
            bool unmanned = id == HotelHost.HotelHostOwnerLogic.HotelHostOwnerLogicDefine.UnmanaegModeLogics;
            // Shield logics are the two named IDs plus every ID numerically at or above
            // RoomOccupiedModeNightShildLogic2049; the same threshold also shows the sleep time
            // range below.
            bool shild = id == HotelHost.HotelHostOwnerLogic.HotelHostOwnerLogicDefine.UnmanaegModeShildLogic
                || id == HotelHost.HotelHostOwnerLogic.HotelHostOwnerLogicDefine.EnterShildLogic
                || (int)id >= (int)HotelHost.HotelHostOwnerLogic.HotelHostOwnerLogicDefine.RoomOccupiedModeNightShildLogic2049;
            // 各逻辑用到哪些设置，按主页面为各逻辑置的保存标志（UserHotelHostControl 的属性通知）来分
            Show(CheckInTimeOutTimeTmp, id == HotelHost.HotelHostOwnerLogic.HotelHostOwnerLogicDefine.Logic02, c => c.ShowInfo(HotelHostOwnerLogicTmp));
            // A room-occupied logic shows five editors (dates, output type, scene, night light and
            // bound dry contacts); an unmanned one shows the scene, door magnetic, no-human delay
            // and bound dry contacts editors.
            Show(RoomOccupiedDateTmp, occupied, c => c.ShowInfo(HotelHostOwnerLogicTmp));
            Show(RoomOccupiedOutputTypeTmp, occupied, c => c.ShowInfo(HotelHostOwnerLogicTmp));
            Show(OuputSceneTmp, occupied || unmanned, c => c.ShowInfo(HotelHostOwnerLogicTmp));
            Show(NightLightSelectTmp, occupied, c => c.ShowInfo(HotelHostOwnerLogicTmp));
            Show(DoorMagneticInfoTmp, unmanned, c => c.ShowInfo(HotelHostOwnerLogicTmp));
            Show(NoHumanDelayTmp, unmanned, c => c.ShowInfo(HotelHostOwnerLogicTmp));
            Show(BindDryContactTmp, occupied || unmanned, c => c.ShowInfo(HotelHostOwnerLogicTmp));
            Show(ShildDryContactTmp, shild, c => c.ShowInfo(HotelHostOwnerLogicTmp));
            Show(SleepTimeRangeTmp, (int)id >= (int)HotelHost.HotelHostOwnerLogic.HotelHostOwnerLogicDefine.RoomOccupiedModeNightShildLogic2049, c => c.ShowInfo(HotelHostOwnerLogicTmp));
        }

        /// <summary>
        /// Sets the editor's visibility and calls its ShowInfo only when it is visible, so hidden
        /// editors keep whatever logic they last showed; the type parameter lets each lambda call
        /// that editor's own ShowInfo.
        /// </summary>
        private static void Show<T>(T control, bool visible, Action<T> showInfo) where T : Control
        {
            control.Visible = visible;
            if (visible) showInfo(control);
        }
    }
}
