/*
 * Drives page switching and layout for a partial user control. Menu-item click handlers record the
 * chosen page in myPanelPageDefine, toggle which child views are visible, and ask each visible
 * view to load its data through ShowInfo or ShowChannelInfo. A page switch always starts the
 * control at NormalHeight, and SetThisHeight then grows it to fit whichever visible child reaches
 * furthest down the selected tab. Location and size events from panels and buttons chain into
 * positioning helpers, so moving or resizing one element repositions those that depend on it. The
 * LED target panel is hidden on every tab change and toolbar click, and both settings dialogs
 * refresh MainGrid when they close.
 */
using CommonUserControl;
using static CommonUserControl.ControlCommonCscont;
using DeviceCommon;
using LinkGateWay;
using NeoTabControlLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public partial class UserHotelHostControl : CustomUserControl
    {
        /// <summary>
        /// Handles clicks on advanced-tab menu items and shows the one view that matches the item's
        /// page, provided that view has been created.
        /// </summary>
        private void AdvancePage_Click(object sender, EventArgs e)
        {
            this.Height = NormalHeight;
            // Runs for every sender, before the matching advanced view is shown, so it happens
            // even when the sender is not a menu item.
            SetAdvancePageAllControlFalse();
            if (sender is CustomLabelToolStripMenuItem)
            {
                CustomLabelToolStripMenuItem CustomLabelToolStripMenuItemTmp = (CustomLabelToolStripMenuItem)sender;
                // Selection is only ever set here, never cleared, so clicking an item that is
                // already selected leaves it unchanged.
                if (!CustomLabelToolStripMenuItemTmp.isSelected)
                    CustomLabelToolStripMenuItemTmp.isSelected = true;
                // Stores the page in the shared myPanelPageDefine field, which PageItem_Click also
                // writes and then compares against for every child view.
                myPanelPageDefine = CustomLabelToolStripMenuItemTmp.PanelPageDefine;
                if (CustomLabelToolStripMenuItemTmp.PanelPageDefine == PanelPageDefine.AdvanceSceneControl)
                {
                    if (UserLogicSettingControlTmp != null)
                    {
                        // SceneItems is rebuilt each time this page opens: it is created if null,
                        // cleared, and then filled with one "LoopID-Name" string per entry of
                        // myHotelSceneInfo, so loop 3 named Lobby gives "3-Lobby". The list is
                        // filled before ShowInfo runs, so the logic view sees the current scenes.
                        if (HotelHostTmp.myLogic.SceneItems == null)
                            HotelHostTmp.myLogic.SceneItems = new List<string>();
                        HotelHostTmp.myLogic.SceneItems.Clear();
                        foreach (HotelHost.HotelSceneInfo item in HotelHostTmp.myHotelSceneInfo)
                            HotelHostTmp.myLogic.SceneItems.Add(item.LoopID + "-" + item.Name);
                        UserLogicSettingControlTmp.Visible = true;
                        UserLogicSettingControlTmp.ShowInfo();
                    }
                }
                else if (CustomLabelToolStripMenuItemTmp.PanelPageDefine == PanelPageDefine.AdvanceFilterSetting)
                {
                    if (HotelHostPanelFilterSettingControlTmp != null)
                    {
                        HotelHostPanelFilterSettingControlTmp.Visible = (sender as CustomLabelToolStripMenuItem).PanelPageDefine == PanelPageDefine.AdvanceFilterSetting;
                        HotelHostPanelFilterSettingControlTmp.ShowInfo();
                    }
                }
                else if (CustomLabelToolStripMenuItemTmp.PanelPageDefine == PanelPageDefine.AdvanceOtherSetting)
                {
                    if (HotelHostAdvanceOtherSettingControlTmp != null)
                    {
                        HotelHostAdvanceOtherSettingControlTmp.Visible = (sender as CustomLabelToolStripMenuItem).PanelPageDefine == PanelPageDefine.AdvanceOtherSetting;
                        HotelHostAdvanceOtherSettingControlTmp.ShowInfo();
                    }
                }
                else if (CustomLabelToolStripMenuItemTmp.PanelPageDefine == PanelPageDefine.AdvanceIRDevice)
                {
                    if (IRDeviceLibraryTmp != null)
                    {
                        IRDeviceLibraryTmp.Visible = true;
                        IRDeviceLibraryTmp.ShowInfo();
                    }
                }
                else if (CustomLabelToolStripMenuItemTmp.PanelPageDefine == PanelPageDefine.AdvanceLearnedIRCode)
                {
                    if (LearnerIRControlTmp != null)
                    {
                        LearnerIRControlTmp.Visible = true;
                        LearnerIRControlTmp.ShowIRCodesInfo();
                    }
                }
                else if (CustomLabelToolStripMenuItemTmp.PanelPageDefine == PanelPageDefine.HotelOwnerLogic)
                {
                    if (HotelHostHotelOwnerLogicTmp != null)
                    {
                        HotelHostHotelOwnerLogicTmp.Visible = true;
                        HotelHostHotelOwnerLogicTmp.ShowInfo();
                    }
                }
            }
        }
        /// <summary>
        /// Switches between the scene view and the special room status view. Each view's visibility
        /// comes from comparing the clicked page, so choosing one hides the other, and ShowInfo
        /// runs only on the view that is now visible.
        /// </summary>
        private void ScenesAndRoomPage_Click(object sender, EventArgs e)
        {
            // Unlike PageItem_Click, this handler does not recompute the height afterwards, so the
            // control stays at NormalHeight until another event calls SetThisHeight.
            this.Height = NormalHeight;
            if (sender is CustomLabelToolStripMenuItem)
            {
                if (!(sender as CustomLabelToolStripMenuItem).isSelected)
                    (sender as CustomLabelToolStripMenuItem).isSelected = true;
                myPanelPageDefine = (sender as CustomLabelToolStripMenuItem).PanelPageDefine;
                if (HotelHostSceneControlTmp != null)
                {
                    HotelHostSceneControlTmp.Visible = (sender as CustomLabelToolStripMenuItem).PanelPageDefine == PanelPageDefine.ScenesControl;
                    if (HotelHostSceneControlTmp.Visible)
                        HotelHostSceneControlTmp.ShowInfo();
                }
                if (HotelHostSpecialRoomStatusControlTmp != null)
                {
                    HotelHostSpecialRoomStatusControlTmp.Visible = (sender as CustomLabelToolStripMenuItem).PanelPageDefine == PanelPageDefine.SpecialRoomStatus;
                    if (HotelHostSpecialRoomStatusControlTmp.Visible)
                        HotelHostSpecialRoomStatusControlTmp.ShowInfo();
                }
            }
        }
        /// <summary>
        /// Handles channel-tab page items. Every child view's visibility is set by comparing it
        /// with the chosen page, so only the views for that page stay visible, and each visible
        /// view then loads its data. Views without a null check here must already exist whenever
        /// this handler runs.
        /// </summary>
        private void PageItem_Click(object sender, EventArgs e)
        {
            this.Height = NormalHeight;
            if (sender is CustomLabelToolStripMenuItem)
            {
                if (!(sender as CustomLabelToolStripMenuItem).isSelected)
                    (sender as CustomLabelToolStripMenuItem).isSelected = true;
                myPanelPageDefine = (sender as CustomLabelToolStripMenuItem).PanelPageDefine;

                HotelHostGenerationTwoElmentBindTmp.Visible = myPanelPageDefine == PanelPageDefine.Advanced2ElementBind;
                IOUDataGridViewTmp.Visible = myPanelPageDefine == PanelPageDefine.AdvancedFeedback;
                // The trigger page shows several views at once: the binding grid, the HVAC,
                // curtain and fan overviews, and their three labels.
                BindChannelInfoTmp.Visible = myPanelPageDefine == PanelPageDefine.AdvancedTrigger;
                if (HVACDataGridViewTmp != null)
                    HVACDataGridViewTmp.Visible = myPanelPageDefine == PanelPageDefine.AdvancedTrigger;
                if (HotelHostCurtainDataGirdViewOverViewTmp != null)
                    HotelHostCurtainDataGirdViewOverViewTmp.Visible = myPanelPageDefine == PanelPageDefine.AdvancedTrigger;
                if (HotelHostFanDataGirdViewOverViewTmp != null)
                    HotelHostFanDataGirdViewOverViewTmp.Visible = myPanelPageDefine == PanelPageDefine.AdvancedTrigger;
                lbAC.Visible = myPanelPageDefine == PanelPageDefine.AdvancedTrigger;
                lbCurtain.Visible = myPanelPageDefine == PanelPageDefine.AdvancedTrigger;
                lbFan.Visible = myPanelPageDefine == PanelPageDefine.AdvancedTrigger;
                HotelHostCurtainDataGirdViewTmp.Visible = myPanelPageDefine == PanelPageDefine.AdvancedCurtain;
                if (HotelHostFHDataGirdViewTmp != null)
                    HotelHostFHDataGirdViewTmp.Visible = myPanelPageDefine == PanelPageDefine.AdvancedFloorHeating;
                HotelHostFanDataGirdViewTmp.Visible = myPanelPageDefine == PanelPageDefine.AdvancedFan;
                UserHotelHostHVACTmp.Visible = myPanelPageDefine == PanelPageDefine.AdvancedAirConditioner;
                // The doorbell page shows both the doorbell control and the LED control and hides
                // pnChn, while every other page shows pnChn.
                userIOUDoorbellControlTmp.Visible = myPanelPageDefine == PanelPageDefine.AdvancedDoorbell;
                userDryContactLEDControlTmp.Visible = myPanelPageDefine == PanelPageDefine.AdvancedDoorbell;
                this.pnChn.Visible = myPanelPageDefine != PanelPageDefine.AdvancedDoorbell;
                if (HotelHostGenerationTwoElmentBindTmp.Visible)
                    HotelHostGenerationTwoElmentBindTmp.ShowChannelInfo();
                if (BindChannelInfoTmp.Visible)
                    BindChannelInfoTmp.ShowChannelInfo(myPanelPageDefine);
                // The HVAC grid receives a new list built from myHVACFunction by ToList, not the
                // collection itself.
                if (HVACDataGridViewTmp != null && HVACDataGridViewTmp.Visible)
                    HVACDataGridViewTmp.ShowChannelInfo(HotelHostTmp.myHVAC.myHVACFunction.ToList());
                if (HotelHostCurtainDataGirdViewOverViewTmp != null && HotelHostCurtainDataGirdViewOverViewTmp.Visible)
                    HotelHostCurtainDataGirdViewOverViewTmp.ShowChannelInfo(null);
                if (HotelHostFHDataGirdViewTmp != null && HotelHostFHDataGirdViewTmp.Visible)
                    HotelHostFHDataGirdViewTmp.ShowChannelInfo(null);
                if (HotelHostFanDataGirdViewOverViewTmp != null && HotelHostFanDataGirdViewOverViewTmp.Visible)
                    HotelHostFanDataGirdViewOverViewTmp.ShowChannelInfo(null);
                if (IOUDataGridViewTmp.Visible)
                    IOUDataGridViewTmp.ShowChannelInfo(myPanelPageDefine);
                if (HotelHostCurtainDataGirdViewTmp.Visible)
                    HotelHostCurtainDataGirdViewTmp.ShowChannelInfo(null);
                if (HotelHostFanDataGirdViewTmp.Visible)
                    HotelHostFanDataGirdViewTmp.ShowChannelInfo(null);
                if (UserHotelHostHVACTmp.Visible)
                    UserHotelHostHVACTmp.ShowInfo();
                if (userIOUDoorbellControlTmp != null && userIOUDoorbellControlTmp.Visible)
                    userIOUDoorbellControlTmp.ShowInfo();
                if (userDryContactLEDControlTmp != null && userDryContactLEDControlTmp.Visible)
                    userDryContactLEDControlTmp.ShowInfo();
                // pnlLedTargets is not made visible here; this block runs only when the panel is
                // already shown, and it refreshes the targets for the currently selected
                // indicator.
                if (pnlLedTargets.Visible)
                {
                    // cbIndicator is zero-based while LoopID starts at 1, so index 0 matches
                    // LoopID 1. FirstOrDefault yields null when no target has that loop, and that
                    // null is still handed to the grid.
                    var tbl = HotelHostTmp.myHotelLEDIndicatorStatus.myLEDIndicatorTargets.Where(
                        p => p.LoopID == userDryContactLEDControlTmp.cbIndicator.SelectedIndex + 1).FirstOrDefault();
                    // The flag passed to ShowDoorbellLedAddtionTarget is 1 when rbOFF is checked
                    // and 0 otherwise.
                    byte setBackGroundColor1 = 0;
                    if (userDryContactLEDControlTmp.rbOFF.Checked)
                        setBackGroundColor1 = 1;
                    DryContactLEDTargets.ButtonBasicTmp = tbl;
                    DryContactLEDTargets.ShowDoorbellLedAddtionTarget(setBackGroundColor1);
                }
            }
            // Runs after every visibility has been set, including for non-menu senders, so the
            // height is measured against the newly visible content.
            SetThisHeight();
        }
        /// <summary>
        /// Stretches the scene control to the control's full width and to the height left below its
        /// own top, minus the tab title strip. For example, Height 600, TitleHeight 30 and Top 20
        /// give 550.
        /// </summary>
        private void SetUserSceneControlTmp()
        {
            if (UserSceneControlTmp != null)
            {
                UserSceneControlTmp.Width = this.Width;
                UserSceneControlTmp.Height = this.Height - tabConfig.TitleHeight - UserSceneControlTmp.Top;
            }
        }

        /// <summary>
        /// Repeats the lookup in PageItem_Click: it reads the selected indicator and the OFF state
        /// again and passes the matching target, possibly null, to DryContactLEDTargets.
        /// </summary>
        private void UserDryContactLEDControlTmp_LedSelectIndexChanged(object sender, EventArgs e)
        {
            var tbl = HotelHostTmp.myHotelLEDIndicatorStatus.myLEDIndicatorTargets.Where(
                            p => p.LoopID == userDryContactLEDControlTmp.cbIndicator.SelectedIndex + 1).FirstOrDefault();
            byte setBackGroundColor = 0;
            if (userDryContactLEDControlTmp.rbOFF.Checked)
                setBackGroundColor = 1;
            DryContactLEDTargets.ButtonBasicTmp = tbl;
            DryContactLEDTargets.ShowDoorbellLedAddtionTarget(setBackGroundColor);
        }

        private void toolStrip1_Paint(object sender, PaintEventArgs e)
        {
            // Limits the Graphics clip to the strip's area minus its bottom two pixel rows.
            Rectangle clip = new Rectangle(0, 0, (sender as Control).Width, (sender as Control).Height - 2);
            e.Graphics.SetClip(clip);
        }
        /// <summary>
        /// Hides the LED targets panel first. Only the channel tab is then sized to its content;
        /// every other tab returns to NormalHeight.
        /// </summary>
        private void tabConfig_SelectedIndexChanged(object sender, SelectedIndexChangedEventArgs e)
        {
            SetpnlLedTargetsUnVisible();
            if (tabConfig.SelectedTab == tabBasic)
                this.Height = NormalHeight;
            else if (tabConfig.SelectedTab == tabChn)
                SetThisHeight();
            else
                this.Height = NormalHeight;
        }
        private void SetpnIOUTop()
        {
            // Keeps pnChn four pixels below the bottom of pnlChnTop2. For example, Top 10 and
            // Height 40 place pnChn at 54.
            pnChn.Top = pnlChnTop2.Top + pnlChnTop2.Height + 4;
        }

        private void pnlChnTop2_LocationChanged(object sender, EventArgs e)
        {
            SetpnIOUTop();
            SetuserIOUDoorbellControlTmpTop();
        }

        private void P2_SizeChanged(object sender, EventArgs e)
        {
            SetMainGridHeight();
        }
        /// <summary>
        /// The order matters: the grid is sized to the panel first, then the control height is
        /// refitted, and then the delete button is placed.
        /// </summary>
        private void pnlLedTargets_SizeChanged(object sender, EventArgs e)
        {
            SetDryContactLEDTargetsSize();
            SetThisHeight();
            SetbtnDelLedAdditionTargetLocation();
        }

        /// <summary>
        /// Computes the control height for the selected tab, starting from NormalHeight. On the
        /// channel tab the first matching case wins: a visible LED panel, then the visible fan
        /// overview, then the LED control. The LED panel and LED control cases only ever grow the
        /// height, adding a 12-pixel margin plus the title height. For example, panel Top 400,
        /// Height 200 and TitleHeight 30 give 642 when NormalHeight is smaller.
        /// </summary>
        private void SetThisHeight()
        {
            int hh = NormalHeight;
            if (tabConfig.SelectedTab == tabChn)
            {
                if (pnlLedTargets.Visible == true)
                {
                    if ((pnlLedTargets.Top + pnlLedTargets.Height + 12 + tabConfig.TitleHeight) > NormalHeight)
                        hh = pnlLedTargets.Top + pnlLedTargets.Height + 12 + tabConfig.TitleHeight;
                }
                else if (HotelHostFanDataGirdViewOverViewTmp != null && HotelHostFanDataGirdViewOverViewTmp.Visible)
                    hh = pnChn.Top + HotelHostFanDataGirdViewOverViewTmp.Top + HotelHostFanDataGirdViewOverViewTmp.Height + 36 + tabConfig.TitleHeight;
                else if (userDryContactLEDControlTmp != null && userDryContactLEDControlTmp.Visible)
                {
                    if (userDryContactLEDControlTmp.Top + userDryContactLEDControlTmp.Height + 12 + tabConfig.TitleHeight > NormalHeight)
                        hh = userDryContactLEDControlTmp.Top + userDryContactLEDControlTmp.Height + 12 + tabConfig.TitleHeight;
                }
            }
            else if (tabConfig.SelectedTab == tabScenes)
            {
                if (HotelHostSceneControlTmp != null && HotelHostSceneControlTmp.Visible)
                {
                    // The scene control sizes itself first, so its Height is current when it is
                    // read on the next line.
                    HotelHostSceneControlTmp.SetThisHeight();
                    if (HotelHostSceneControlTmp.Top + HotelHostSceneControlTmp.Height + tabConfig.TitleHeight> NormalHeight)
                        hh = HotelHostSceneControlTmp.Top + HotelHostSceneControlTmp.Height + tabConfig.TitleHeight;
                }
            }
            else if (tabConfig.SelectedTab == tabAdv)
            {
                if (HotelHostAdvanceOtherSettingControlTmp != null && HotelHostAdvanceOtherSettingControlTmp.Visible)
                    hh = HotelHostAdvanceOtherSettingControlTmp.Top + HotelHostAdvanceOtherSettingControlTmp.Height + tabConfig.TitleHeight;
                else if (HotelHostHotelOwnerLogicTmp != null && HotelHostHotelOwnerLogicTmp.Visible)
                {
                    // The owner-logic view is sized entirely by the helper, and the return skips
                    // the final Height assignment.
                    SetThisHeightWhenShowHotelHostHotelOwnerLogicTmp();
                    return;
                }
            }
            else if (tabConfig.SelectedTab == tabFunctions)
            {
                // The functions tab never changes hh. It only refreshes the function control with
                // the gateway sid objects sorted by spk, so the height ends at NormalHeight.
                List<GateWayCommon.sidObject> gwco = ProjectStructTmp.GateWayCommonForMQTTGateway.SidLists.objects.OrderBy(p => p.spk).ToList();
                if (UserGateWayBusProFunctionControlTmp != null)
                    UserGateWayBusProFunctionControlTmp.ShowInfo(gwco);
            }
            this.Height = hh;
        }
        private void pnlLedTargets_LocationChanged(object sender, EventArgs e)
        {
            SetpnlLedTargetsWitdh();
        }
        private void btnDelLedAdditionTarget_LocationChanged(object sender, EventArgs e)
        {
            SetbtnAddLedAdditionTargetLocation();
        }
        private void btnAddLedAdditionTarget_SizeChanged(object sender, EventArgs e)
        {
            SetbtnAddLedAdditionTargetLocation();
        }
        private void pnlLedTargets_VisibleChanged(object sender, EventArgs e)
        {
            // When the panel is shown or hidden, the doorbell control and the LED panel are
            // repositioned before the height is measured, because SetThisHeight reads the panel's
            // position and visibility.
            SetuserIOUDoorbellControlTmpTop();
            SetpnlLedTargetsTop();
            SetThisHeight();
        }
        private void btnAddLedAdditionTarget_Click(object sender, EventArgs e)
        {
            // At 10 or more rows, a hint built from language entry 1135 is shown modally and no row
            // editor opens. When DryContactLEDTargets is null, the editor opens without any check.
            if (DryContactLEDTargets != null && DryContactLEDTargets.RowCount >= 10)
            {
                FrmHint Frm = new FrmHint(string.Format(ControlCommonCscont.myLanguageList[1135].CurrentDisplay, "10"), DialogResult.OK);
                Frm.ShowDialog(this.ParentForm);
                Frm.Dispose();
                return;
            }
            ShowUserFunctionControl();
        }
        private void btnDelLedAdditionTarget_Click(object sender, EventArgs e)
        {
            DryContactLEDTargets.RemoveSelectedRow();
        }
        private void btnThirdPartPanel_Click(object sender, EventArgs e)
        {
            // The dialog is modal over the parent form. Its FormClosed handler runs once it
            // closes.
            FrmHotelHostThirdPartPanel Frm = new FrmHotelHostThirdPartPanel(HotelHostTmp);
            Frm.FormClosed += Frm_FormClosed;
            Frm.ShowDialog(this.ParentForm);
            Frm.Dispose();
        }
        private void Frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Shared by both dialogs: after either one closes, MainGrid.ShowDryContactlInfo is
            // called with false, 0 and 0.
            MainGrid.ShowDryContactlInfo(false, 0, 0);
        }

        private void pnlClose_LocationChanged(object sender, EventArgs e)
        {
            SetbtnDelLedAdditionTargetLocation();
        }
        /// <summary>
        /// Called on tab changes, toolbar clicks and the lbMore link, so any of these hides the LED
        /// targets.
        /// </summary>
        private void SetpnlLedTargetsUnVisible()
        {
            pnlLedTargets.Visible = false;
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            SetpnlLedTargetsUnVisible();
        }

        private void toolStrip1_Click(object sender, EventArgs e)
        {
            SetpnlLedTargetsUnVisible();
        }

        private void lbMore_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Refreshes the LED target grid for the current indicator before the panel is hidden.
            UserDryContactLEDControlTmp_LedSelectIndexChanged(sender, e);
            SetpnlLedTargetsUnVisible();
        }

        private void P2_LocationChanged(object sender, EventArgs e)
        {
            SetP2Height();
        }
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Never ends: each pass holds SimpleHybirdLockTmp through two 5000 ms sleeps, about
            // ten seconds, then releases it and enters it again at once. Any other code that
            // enters the same lock waits while it is held.
            while (true)
            {
                SimpleHybirdLockTmp.Enter();
                System.Threading.Thread.Sleep(5000);
                System.Threading.Thread.Sleep(5000);
                SimpleHybirdLockTmp.Leave();
            }
        }
        private void btnButtonMutex_Click(object sender, EventArgs e)
        {
            FrmHotelHostButtonMutex Frm = new FrmHotelHostButtonMutex(HotelHostTmp);
            Frm.FormClosed += Frm_FormClosed;
            Frm.ShowDialog(this.ParentForm);
            Frm.Dispose();
        }
        protected override void Dispose(bool disposing)
        {
            // The designer components are disposed only on an explicit Dispose call, not from a
            // finalizer, and the base control is always disposed afterwards.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing && HotelHostTmp != null)
                HotelHostTmp.PropertyChanged -= DryContactTmp_PropertyChanged;
            base.Dispose(disposing);
        }
    }
}
