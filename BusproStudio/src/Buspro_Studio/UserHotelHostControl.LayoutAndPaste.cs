/*
 * Keeps this host control's child grids, panels and setting controls sized to their containers,
 * and pastes copied control targets from the clipboard into key targets. Most location, visibility
 * and size handlers call a matching Set helper that recomputes one child's width or height from
 * pnChn, pnlLedTargets, P2, tabScenes or this control's own Width, usually leaving a fixed 10 or
 * 12 pixel margin. Several handlers also call SetThisHeight after resizing the child. The two
 * paste handlers read a UTF-8 JSON list of ControlTargets from the clipboard's audio stream, add
 * each entry to a ButtonBasic, and then redraw the target grid. Any exception in a paste is caught
 * and written to debug output.
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public partial class UserHotelHostControl : CustomUserControl
    {
        #region SizeChanged

        /// <summary>
        /// The fan overview grid's width depends on its Left, so any move has to recompute it.
        /// </summary>
        private void HotelHostFanDataGirdViewOverViewTmp_LocationChanged(object sender, EventArgs e)
        {
            SetHotelHostFanDataGirdViewOverViewTmpWidth();
        }
        private void HotelHostCurtainDataGirdViewOverViewTmp_LocationChanged(object sender, EventArgs e)
        {
            SetHotelHostCurtainDataGirdViewOverViewTmpWidth();
        }
        private void HotelHostFHDataGirdViewTmp_LocationChanged(object sender, EventArgs e)
        {
            SetHotelHostFHDataGirdViewTmpWidth();
        }
        private void SetHotelHostFanDataGirdViewOverViewTmpWidth()
        {
            if (HotelHostFanDataGirdViewOverViewTmp != null)
            {
                // Stretches to the right edge of pnChn less a 12-pixel margin: with pnChn 800 wide
                // and Left 20 the grid becomes 768 wide. The null check skips the resize while the
                // grid field is unset.
                HotelHostFanDataGirdViewOverViewTmp.Width = pnChn.Width - HotelHostFanDataGirdViewOverViewTmp.Left - 12;
            }
        }
        private void SetHotelHostCurtainDataGirdViewOverViewTmpWidth()
        {
            if (HotelHostCurtainDataGirdViewOverViewTmp != null)
            {
                HotelHostCurtainDataGirdViewOverViewTmp.Width = pnChn.Width - HotelHostCurtainDataGirdViewOverViewTmp.Left - 12;
            }
        }
        private void SetHotelHostFHDataGirdViewTmpWidth()
        {
            if (HotelHostFHDataGirdViewTmp != null)
            {
                // This grid is fitted in both directions: with pnChn 800x600 and the grid at (20,
                // 50) it becomes 768 wide and 540 high, using 12 pixels of margin on the right and
                // 10 at the bottom.
                HotelHostFHDataGirdViewTmp.Width = pnChn.Width - HotelHostFHDataGirdViewTmp.Left - 12;
                HotelHostFHDataGirdViewTmp.Height = pnChn.Height - HotelHostFHDataGirdViewTmp.Top - 10;
            }
        }
        private void SetHVACDataGridViewTmpWidth()
        {
            if (HVACDataGridViewTmp != null)
            {
                HVACDataGridViewTmp.Width = pnChn.Width - HVACDataGridViewTmp.Left - 12;
            }
        }
        private void HVACDataGridViewTmp_LocationChanged(object sender, EventArgs e)
        {
            SetHVACDataGridViewTmpWidth();
        }
        private void UserDryContactLEDControlTmp_TargetShowEvent(object sender, EventArgs e)
        {
            // Bringing the panel to the front before showing it makes it draw above sibling
            // controls that share its area.
            pnlLedTargets.BringToFront();
            pnlLedTargets.Visible = true;
            // Runs the LED selection-changed handler with the same arguments, so the newly shown
            // panel is refreshed as it would be on a selection change.
            UserDryContactLEDControlTmp_LedSelectIndexChanged(sender, e);//2018-08-01
        }
        private void BindChannelInfoTmp_LocationChanged(object sender, EventArgs e)
        {
            SetBindChannelInfoTmpWidth();
        }
        private void SetBindChannelInfoTmpWidth()
        {
            if (BindChannelInfoTmp != null)
            {
                // Only the height is fitted here, leaving 12 pixels below the control inside
                // pnChn; its width is left unchanged.
                BindChannelInfoTmp.Height = pnChn.Height - BindChannelInfoTmp.Top - 12;
            }
        }
        private void HotelHostAdvanceOtherSettingControlTmp_SizeChanged(object sender, EventArgs e)
        {
            SetThisHeight();
        }
        private void HotelHostHotelOwnerLogicTmp_VisibleChanged(object sender, EventArgs e)
        {
            SetHotelHostHotelOwnerLogicTmpWidth();
            SetThisHeightWhenShowHotelHostHotelOwnerLogicTmp();
        }
        private void SetHotelHostHotelOwnerLogicTmpWidth()
        {
            // Uses this control's full Width with no margin, unlike the grids that are fitted to
            // pnChn.
            if (HotelHostHotelOwnerLogicTmp != null)
                HotelHostHotelOwnerLogicTmp.Width = Width;
        }
        private void HotelHostHotelOwnerLogicTmp_SizeChanged(object sender, EventArgs e)
        {
            SetThisHeightWhenShowHotelHostHotelOwnerLogicTmp();
        }
        private void SetThisHeightWhenShowHotelHostHotelOwnerLogicTmp()
        {
            // The local Height hides the control's Height property, which is why the final
            // assignment goes through base.Height.
            int Height = NormalHeight;
            // The host grows only when the advanced tab is selected, the page is hotel owner
            // logic, and the control is visible; in every other case the height is reset to
            // NormalHeight.
            if (HotelHostHotelOwnerLogicTmp != null && tabConfig.SelectedTab == tabAdv && myPanelPageDefine == ControlCommonCscont.PanelPageDefine.PageHotelOwnerLogic && HotelHostHotelOwnerLogicTmp.Visible)
            {
                // Example: Top 100 + Height 700 + TitleHeight 25 = 825, which exceeds a
                // NormalHeight of 600, so the host becomes 825. If the sum were 500, it would stay
                // at 600, so the result is never below NormalHeight.
                if (HotelHostHotelOwnerLogicTmp.Top + HotelHostHotelOwnerLogicTmp.Height + tabConfig.TitleHeight > NormalHeight)
                    Height = HotelHostHotelOwnerLogicTmp.Top + HotelHostHotelOwnerLogicTmp.Height + tabConfig.TitleHeight;
            }
            base.Height = Height;
        }
        private void HotelHostGenerationTwoElmentBindTmp_LocationChanged(object sender, EventArgs e)
        {
            SetHotelHostGenerationTwoElmentBindTmpWidth();
        }

        private void UserGatewayBasicInfoTmp_SizeChanged(object sender, EventArgs e)
        {
            // The host's height follows the gateway info control plus the tab title strip, e.g.
            // 400 + 25 = 425.
            this.Height = UserGatewayBasicInfoTmp.Height + tabConfig.TitleHeight;
        }
        #endregion
        #region Paste Event

        /// <summary>
        /// The sender is cast to TargetDataGridView; if it is any other type, the cast throws and
        /// the catch ends the paste.
        /// </summary>
        private void DryContactLEDTargets_Paste_Event(object sender, EventArgs e)
        {
            try
            {
                TargetDataGridView targetDataGridView = (TargetDataGridView)sender;
                if (targetDataGridView.ButtonBasicTmp != null)
                {
                    // The copied targets arrive as the clipboard's audio stream; if that stream is
                    // absent or not a MemoryStream, the as-cast yields null and nothing is pasted.
                    MemoryStream injectedStream = Clipboard.GetAudioStream() as MemoryStream;
                    if (injectedStream != null)
                    {
                        StreamReader sr = new StreamReader(injectedStream, Encoding.UTF8);
                        string strJson = sr.ReadToEnd();
                        sr.Dispose();
                        injectedStream.Dispose();
                        // The text must be non-empty and contain the TargetDeviceGuid key before
                        // deserializing, so other audio data on the clipboard is not parsed as
                        // targets.
                        if (strJson != null && strJson != "" && strJson.Contains("TargetDeviceGuid"))//2018-11-09,控制掉线目标没有地方复制粘贴过去
                        {
                            List<ControlTargets> controlTargets = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ControlTargets>>(strJson);

                            if (controlTargets != null && controlTargets.Count > 0)
                            {
                                // b is 1 when rbOFF is checked and 0 otherwise. It is used only by
                                // the redraw after the loop, not by the additions themselves.
                                byte b = 0;
                                if (userDryContactLEDControlTmp.rbOFF.Checked) b = 1;
                                foreach (ControlTargets controlTargetsTmp in controlTargets)
                                {
                                    // Null entries are skipped. Each other entry is added to the
                                    // grid's button as a key-value target of lighting control
                                    // type.
                                    if (controlTargetsTmp != null)
                                        SetDoorBellLEDAdditionTarget(ControlTargets.TargetValueEnum.KeyValue, targetDataGridView.ButtonBasicTmp, null, null, CommonEnum.InvalidFunctionAndTargetAddDefine.INativeFunctionAddToCTWithKey, false, 0, 0, CommonEnum.TargetControlType.Lighting, true, controlTargetsTmp);//只有灯
                                }
                                // The redraw runs once after every entry has been added, rather
                                // than once per entry.
                                targetDataGridView.ShowDoorbellLedAddtionTarget(b);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            { System.Diagnostics.Debug.WriteLine(ex.ToString()); }
        }

        private void TargetDataGridViewTmp_Paste_Event(object sender, EventArgs e)
        {
            try
            {
                // Takes the button from MainGrid's current row; if there is no current row, the
                // indexer throws and the catch ends the paste.
                ButtonBasic bb = (ButtonBasic)MainGrid[MainGrid.clObject.Index, MainGrid.CurrentRow.Index].Value; ;
                if (bb != null)
                {
                    MemoryStream injectedStream = Clipboard.GetAudioStream() as MemoryStream;
                    if (injectedStream != null)
                    {
                        StreamReader sr = new StreamReader(injectedStream, Encoding.UTF8);
                        string strJson = sr.ReadToEnd();
                        sr.Dispose();
                        injectedStream.Dispose();
                        if (strJson != null && strJson != "" && strJson.Contains("TargetDeviceGuid"))//2018-11-09,控制掉线目标没有地方复制粘贴过去
                        {
                            List<ControlTargets> controlTargets = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ControlTargets>>(strJson);
                            // The dry contact target type is worked out once from the host, the
                            // button and cbType's selection, then passed to every AddFunctionToKey
                            // call.
                            byte DryContachtBtn = UserDryContactControl.GetDryContactTargetType(HotelHostTmp, bb, cbType.SelectedIndex);
                            if (controlTargets != null && controlTargets.Count > 0)
                            {
                                foreach (ControlTargets controlTargetsTmp in controlTargets)
                                {
                                    if (controlTargetsTmp != null)
                                    {
                                        // A false return stops the loop, so entries after the
                                        // first failure are not added, while those added earlier
                                        // remain.
                                        if (!CommonFunction.AddFunctionToKey(ProjectStructTmp, HotelHostTmp, ControlTargets.TargetValueEnum.KeyValue, bb, null, null, CommonEnum.InvalidFunctionAndTargetAddDefine.INativeFunctionAddToCTWithKey, DryContachtBtn, 0, true, controlTargetsTmp, false))
                                        {
                                            break;
                                        }
                                    }
                                }
                                // The redraw calls GetDryContactTargetType again with the same
                                // arguments and also runs when the loop ended early.
                                TargetDataGridViewTmp.ShowTargets(HotelHostTmp.DeviceType, UserDryContactControl.GetDryContactTargetType(HotelHostTmp, bb, cbType.SelectedIndex));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            { System.Diagnostics.Debug.WriteLine(ex.ToString()); }
        }

        #endregion
        /// <summary>
        /// Moving the advanced other-settings control refits its width to this control and then
        /// calls SetThisHeight.
        /// </summary>
        private void HotelHostAdvanceOtherSettingControlTmp_LocationChanged(object sender, EventArgs e)
        {
            SetHotelHostAdvanceOtherSettingControlTmpWidth();
            SetThisHeight();
        }
        private void HotelHostAdvanceOtherSettingControlTmp_VisibleChanged(object sender, EventArgs e)
        {
            SetHotelHostAdvanceOtherSettingControlTmpWidth();
            SetThisHeight();
        }
        private void HotelHostPanelFilterSettingControlTmp_LocationChanged(object sender, EventArgs e)
        {
            // The panel filter control's width does not depend on its position, yet it is still
            // reset to this control's Width on every move.
            SetHotelHostPanelFilterSettingControlTmpWidth();
        }
        private void HotelHostPanelFilterSettingControlTmp_VisibleChanged(object sender, EventArgs e)
        {
            SetHotelHostPanelFilterSettingControlTmpWidth();
        }
        private void SetHotelHostAdvanceOtherSettingControlTmpWidth()
        {
            if (HotelHostAdvanceOtherSettingControlTmp != null)
            {
                HotelHostAdvanceOtherSettingControlTmp.Width = Width;
            }
        }
        private void SetHotelHostPanelFilterSettingControlTmpWidth()
        {
            if (HotelHostPanelFilterSettingControlTmp != null)
            {
                HotelHostPanelFilterSettingControlTmp.Width = Width;
            }
        }


        #region HotelHostSpecialRoomStatusControlTmp

        private void HotelHostSpecialRoomStatusControlTmp_LocationChanged(object sender, EventArgs e)
        {
            SetHotelHostSpecialRoomStatusControlTmpWidth();
        }
        private void HotelHostSpecialRoomStatusControlTmp_VisibleChanged(object sender, EventArgs e)
        {
            SetHotelHostSpecialRoomStatusControlTmpWidth();
        }
        private void SetHotelHostSpecialRoomStatusControlTmpWidth()
        {
            if (HotelHostSpecialRoomStatusControlTmp != null)
            {
                HotelHostSpecialRoomStatusControlTmp.Width = Width;
                // Fills the rest of tabScenes below its Top with no margin, e.g. tabScenes 600
                // high and Top 40 give a height of 560.
                HotelHostSpecialRoomStatusControlTmp.Height = tabScenes.Height - HotelHostSpecialRoomStatusControlTmp.Top;//2021-02-02
            }
        }
        #endregion
        #region 
        private void HotelHostSceneControlTmp_VisibleChanged(object sender, EventArgs e)
        {
            SetHotelHostSceneControlTmpWidth();
            // Becoming visible refits the scene control's size first and only then calls
            // SetThisHeight.
            SetThisHeight();
        }

        private void HotelHostSceneControlTmp_LocationChanged(object sender, EventArgs e)
        {
            SetHotelHostSceneControlTmpWidth();//2018-04-27
        }

        private void SetHotelHostSceneControlTmpWidth()
        {
            if (HotelHostSceneControlTmp != null)
            {
                HotelHostSceneControlTmp.Width = Width;
                // As with the special room status control, the height takes up all of tabScenes
                // below the control's Top.
                HotelHostSceneControlTmp.Height = tabScenes.Height - HotelHostSceneControlTmp.Top;//2021-02-22
            }
        }

        private void HotelHostSceneControlTmp_SizeChanged(object sender, EventArgs e)
        {
            SetThisHeight();
        }
        #endregion
        #region SwitchAndDimmer

        #region userDryContactLEDControlTmp
        private void UserDryContactLEDControlTmp_VisibleChanged(object sender, EventArgs e)
        {
            // Only showing triggers layout; hiding the LED control leaves the sizes and positions
            // as they are.
            if (userDryContactLEDControlTmp.Visible)
            {
                // The height is set before the control's top, matching the order used each time it
                // is shown.
                SetThisHeightWhenUserDryContactLEDControlTmpShow();
                SetuserDryContactLEDControlTmpTop();
            }
        }

        #endregion
        #region UserIOUDoorbellControlTmp
        private void UserIOUDoorbellControlTmp_VisibleChanged(object sender, EventArgs e)
        {
            // Only showing repositions the doorbell control; hiding it does nothing.
            if (userIOUDoorbellControlTmp.Visible)
                SetuserIOUDoorbellControlTmpTop();
        }
        #endregion

        #region Curtain

        private void HotelHostFanDataGirdViewTmp_LocationChanged(object sender, EventArgs e)
        {
            SetHotelHostFanDataGirdViewTmpWidth();
        }
        private void HotelHostCurtainDataGirdViewTmp_LocationChanged(object sender, EventArgs e)
        {
            SetHotelHostCurtainDataGirdViewTmpWidth();
        }

        #endregion
        #endregion
        #region DryContactLED
        private void DryContactLEDTargets_LocationChanged(object sender, EventArgs e)
        {
            SetDryContactLEDTargetsSize();
        }
        private void SetDryContactLEDTargetsSize()
        {
            if (DryContactLEDTargets != null)
            {
                // Fits inside pnlLedTargets with 12-pixel margins on the right and bottom, e.g. a
                // 600x400 panel with the grid at (10, 30) gives 578x358.
                DryContactLEDTargets.Width = pnlLedTargets.Width - DryContactLEDTargets.Left - 12;
                DryContactLEDTargets.Height = pnlLedTargets.Height - DryContactLEDTargets.Top - 12;
            }
        }
        private void SetpnlLedTargetsWitdh()
        {
            // The panel's width is taken from this control's Width, not from pnChn.
            pnlLedTargets.Width = Width - pnlLedTargets.Left - 12;
        }
        private void SetpnlLedTargetsTop()
        {
            // Places the panel directly under the LED control's P1, e.g. a control Top of 30 and a
            // P1 Height of 120 put it at 150.
            pnlLedTargets.Top = userDryContactLEDControlTmp.Top + userDryContactLEDControlTmp.P1.Height;
            // SetThisHeight is called only while the panel is shown, so moving a hidden panel does
            // not change the host's height.
            if (pnlLedTargets.Visible) SetThisHeight();
        }
        #endregion
        #region DryContact
        private void MainGrid_LocationChanged(object sender, EventArgs e)
        {
            SetMainGridHeight();
        }
        private void SetMainGridHeight()
        {
            if (MainGrid != null)
            {
                // Leaves 10 pixels at the bottom of P2; since the value reads P2.Height, it is
                // stale if P2 is resized afterwards without calling this again.
                MainGrid.Height = P2.Height - MainGrid.Top - 10;
            }
        }
        private void SetP2Height()
        {
            // P2 fills tabDryContact below its Top with a 12-pixel margin; MainGrid's height is
            // derived from P2's height, so it should be refitted after this.
            P2.Height = tabDryContact.Height - P2.Top - 12;
        }
        #endregion
    }
}
