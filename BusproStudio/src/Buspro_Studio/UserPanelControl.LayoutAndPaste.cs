/*
 * Wires the wall-panel page's event handlers and keeps its layout in step with its size. A paste
 * handler reads a JSON list of control targets from the clipboard and writes them, row by row,
 * into the music sub-page's target grid. When a sub-page is added to pnlButton1,
 * pnlButton1_ControlAdded sizes it by its type and, for the DLP and enviro pages, hooks
 * Control_SizeChanged so the page height follows it. UserPanelControl_SizeChanged re-runs every
 * width and height setter, and location and size events on the inner panels re-run their own
 * setters. The shared state is PanelBasicTmp, NormalHeigt and the isLoad flags.
 */
using CommonUserControl;
using DeviceCommon;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public partial class UserPanelControl : CommonUserControl.CustomUserControl
    {
        //DLP粘贴触发
        public void UserDLPMusicControl_TargetDataGridViewTmp_Paste_Event(object sender, EventArgs e)
        {
            // Any failure while reading the clipboard or deserializing is caught here. It is
            // written to debug output and shown in a message box, so it does not escape the event.
            try
            {
                // The copied targets travel in the clipboard's audio slot. The `as MemoryStream`
                // cast gives null when nothing is there or the stream is of another type, and then
                // nothing is pasted.
                MemoryStream myStream = Clipboard.GetAudioStream() as MemoryStream;

                if (myStream != null)
                {
                    // The bytes are read as UTF-8 text, and both the reader and the stream are
                    // disposed before parsing.
                    StreamReader reader = new StreamReader(myStream, UnicodeEncoding.UTF8);
                    string jsonStr = reader.ReadToEnd();
                    reader.Dispose();
                    myStream.Dispose();

                    // Text that does not contain "TargetDeviceGuid" is taken not to be a
                    // serialized target list and is skipped before deserialization is tried.
                    if (jsonStr != null && jsonStr != "" && jsonStr.Contains("TargetDeviceGuid"))
                    {
                        List<ControlTargets> controlTargets = JsonConvert.DeserializeObject<List<ControlTargets>>(jsonStr);

                        // Pasting starts at the current row of the music control's target grid, so
                        // it needs a non-empty list, at least one row and a current row.
                        if (controlTargets != null && controlTargets.Count > 0 && UserDLPMusicControlTmp.TargetDataGridViewTmp.RowCount > 0 && UserDLPMusicControlTmp.TargetDataGridViewTmp.CurrentRow != null)
                        {
                            // Each clipboard entry fills the current row and then moves down one
                            // row. With 3 copied entries, the current row at 5 and 7 rows, row 5
                            // gets the first entry and row 6 the second. The loop then breaks
                            // because row 6 is last, so the third entry is dropped.
                            foreach (ControlTargets controlTargetsTmp in controlTargets) //遍历剪切板
                            {
                                if (controlTargetsTmp != null)//判断剪切板指定配置不能为空
                                {
                                    // The cell in the control-target column holds the row's
                                    // ControlTargets object. The copied values are written into
                                    // that existing object by SetPasteTargetToDevice rather than
                                    // by replacing the cell value.
                                    ControlTargets controlTargets1 = (ControlTargets)UserDLPMusicControlTmp.TargetDataGridViewTmp[UserDLPMusicControlTmp.TargetDataGridViewTmp.clControlTarget.Index, UserDLPMusicControlTmp.TargetDataGridViewTmp.CurrentRow.Index].Value;
                                    ControlTargets.SetPasteTargetToDevice(controlTargets1, controlTargetsTmp);
                                    // Setting CurrentCell to the index column of the next row is
                                    // what advances CurrentRow for the next entry.
                                    if (UserDLPMusicControlTmp.TargetDataGridViewTmp.CurrentRow.Index < UserDLPMusicControlTmp.TargetDataGridViewTmp.RowCount - 1)
                                        UserDLPMusicControlTmp.TargetDataGridViewTmp.CurrentCell = UserDLPMusicControlTmp.TargetDataGridViewTmp[UserDLPMusicControlTmp.TargetDataGridViewTmp.clIndex.Index, UserDLPMusicControlTmp.TargetDataGridViewTmp.CurrentRow.Index + 1];
                                    else
                                    {
                                        //粘贴到最后一条触发就退出循环
                                        break;
                                    }
                                }
                            }
                            // ShowInfo is called once, after all entries have been applied, not
                            // once per row.
                            ShowInfo();
                        }
                    }
                }
            }
            catch (Exception er)
            {
                System.Diagnostics.Debug.WriteLine(er.ToString());
                MessageBox.Show(er.Message);
            }
        }

        /// <summary>
        /// Clips the toolbar's painting to its own width and to pnlPage's height minus 2, so it
        /// draws nothing below that band.
        /// </summary>
        private void toolStrip1_Paint(object sender, PaintEventArgs e)
        {
            Rectangle rect = new Rectangle(0, 0, myTs.Width, pnlPage.Height - 2);
            e.Graphics.SetClip(rect);
        }

        /// <summary>
        /// Opens the combination dialog that matches the panel's class. Panels that are neither DLP
        /// nor enviro do nothing.
        /// </summary>
        private void lbCombinationWays_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (PanelBasicTmp is DLPPanel)
            {
                // The DLP dialog is held in a field while it is modal so
                // FrmDLPCombinationWaysTmp_Deactivate can reach it. The field is set back to null
                // after disposal so that handler's null check skips a closed dialog.
                FrmDLPCombinationWaysTmp = new FrmDLPCombinationWays((DLPPanel)PanelBasicTmp);
                FrmDLPCombinationWaysTmp.ShowDialog(ParentForm);
                FrmDLPCombinationWaysTmp.Dispose();
                FrmDLPCombinationWaysTmp = null;
            }
            else if (PanelBasicTmp is EnviroPanel)
            {
                // The enviro dialog lives only in a local and is disposed after ShowDialog
                // returns, because a form shown modally is not disposed when it closes.
                FrrmEnviroCombination frrmEnviroCombination = new FrrmEnviroCombination((EnviroPanel)PanelBasicTmp);
                frrmEnviroCombination.ShowDialog(ParentForm);
                frrmEnviroCombination.Dispose();
            }
        }

        /// <summary>
        /// Closes the DLP dialog when it loses activation. The null check covers the time after it
        /// has been disposed and cleared.
        /// </summary>
        private void FrmDLPCombinationWaysTmp_Deactivate(object sender, EventArgs e)
        {
            if (FrmDLPCombinationWaysTmp != null)
                FrmDLPCombinationWaysTmp.Close();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The add button always opens the function control in the custom-control mode.
            ShowUserFunctionControl(CommonFunctionControl.AddTargetType.自定义控制);
        }

        public void ShowUserFunctionControl(CommonFunctionControl.AddTargetType AddTargetTypeTmp = CommonFunctionControl.AddTargetType.自定义控制)
        {
            // Forwards only the add type to the main control and passes null, null and 0 for its
            // remaining arguments.
            UserMainControlTmp.ShowUserFunctionControl(AddTargetTypeTmp, null, null, 0);
        }

        private void pnlButton1_ControlAdded(object sender, ControlEventArgs e)
        {
            // While isLoadControl is set, added controls get no styling or layout.
            if (isLoadControl) return;
            // Lets a custom parent form apply its own settings to the new control first.
            if (ParentForm is myCustonForm.CustomForm)
            {
                (ParentForm as myCustonForm.CustomForm).SetControls(e.Control);
            }

            // The height is reset to NormalHeigt before the type switch, so a taller earlier page
            // does not keep the control tall. The DLP and enviro branches then grow it again as
            // needed.
            this.Height = NormalHeigt;
            if (e.Control is UserPanelPageControl)
                SetUserPanelPageControl();
            else if (e.Control is userDLPACControl)
            {
                SetuserDLPACControl();
                SetUserPanelControlHeight(e.Control);
                // SizeChanged and VisibleChanged both go to Control_SizeChanged, so resizing,
                // showing or hiding the page recomputes this control's height.
                e.Control.SizeChanged += new EventHandler(Control_SizeChanged);
                e.Control.VisibleChanged += new EventHandler(Control_SizeChanged);
            }
            else if (e.Control is userDLPFHControl)
            {
                SetuserDLPFHControl();
                SetUserPanelControlHeight(e.Control);
                e.Control.SizeChanged += new EventHandler(Control_SizeChanged);
                e.Control.VisibleChanged += new EventHandler(Control_SizeChanged);
            }
            else if (e.Control is UserDLPMusicControl)
            {
                SetUserDLPMusicControl();
                SetUserPanelControlHeight(e.Control);
                e.Control.SizeChanged += new EventHandler(Control_SizeChanged);
                e.Control.VisibleChanged += new EventHandler(Control_SizeChanged);
            }
            else if (e.Control is UserDLPFreshAirControl)
            {
                SetUserDLPFreshAirControl();
                SetUserPanelControlHeight(e.Control);
                e.Control.SizeChanged += new EventHandler(Control_SizeChanged);
                e.Control.VisibleChanged += new EventHandler(Control_SizeChanged);
            }
            else if (e.Control is UserEnviroLinkPage)
            {
                // Enviro link pages get no width setter, only the height hookup.
                SetUserPanelControlHeight(e.Control);
                e.Control.SizeChanged += new EventHandler(Control_SizeChanged);
                e.Control.VisibleChanged += new EventHandler(Control_SizeChanged);
            }
            else if (e.Control is UserMetalSceneControl)
            {
                // The metal and gateway pages only get their width set here, and this control's
                // height stays at NormalHeigt.
                SetUserMetalSceneControlTmp();
            }
            else if (e.Control is UserMetalLightControl)
            {
                SetUserMetalLightControlTmp();
            }
            else if (e.Control is UserMetalOtherPageControl)
            {
                SetUserMetalOtherPageControlTmp();
            }
            else if (e.Control is UserMetalCurtainControl)
            {
                SetUserMetalCurtainControlTmp();
            }
            else if (e.Control is MetalPanelACControl)
            {
                SetMetalPanelACControlTmp();
            }
            else if (e.Control is MetalPanelFHControl)
            {
                SetMetalPanelFHControlTmp();
            }
            else if (e.Control is MetalPanelFreshAirControl)
            {
                SetMetalPanelFreshAirControlTmp();
            }
            else if (e.Control is MetalPanelMusicControl)
            {
                SetMetalPanelMusicControlTmp();
            }
            else if (e.Control is UserGateWayBusProFunctionControl)
            {
                SetUserGateWayBusProFunctionControlTmp();
            }
            else if (e.Control is LinkGateWay.UserSceneControl)
            {
                SetUserSceneControlTmp();
            }

        }

        /// <summary>
        /// Only the four DLP pages and the enviro link page change the height here. The needed
        /// height is the page's bottom plus the tab title height; for example Top 40, Height 600
        /// and TitleHeight 30 give 670, which is applied if above NormalHeigt.
        /// </summary>
        void SetUserPanelControlHeight(object sender)
        {
            if ((sender is userDLPACControl || sender is userDLPFHControl || sender is UserDLPMusicControl || sender is UserDLPFreshAirControl) || sender is UserEnviroLinkPage)
            {
                int h = (sender as Control).Top + (sender as Control).Height + tabConfig.TitleHeight;
                // For enviro panels with the toolbar shown, pnlPage's height is added. This is
                // because pnlPage_SizeChanged does not move sub-pages below the page strip for
                // enviro panels.
                if (PanelBasicTmp is EnviroPanel && myTs.Visible)
                    h += pnlPage.Height;
                if (h > NormalHeigt)
                {
                    this.Height = h;
                }
                else if (sender is UserDLPMusicControl)//此控件要全高显示以防遮挡等其他控件
                {
                    this.Height = h;
                }
            }
        }

        void Control_SizeChanged(object sender, EventArgs e)
        {
            // A hidden sub-page is ignored, so hiding one leaves the height as it was. A visible
            // one first resets the height to NormalHeigt, which lets the height shrink when the
            // page gets smaller.
            if ((sender as Control).Visible)
            {
                this.Height = NormalHeigt;
                SetUserPanelControlHeight(sender);
            }
        }

        private void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing happens with no selection, or while targets are being loaded and the combo
            // is being filled by code.
            if (cbType.SelectedIndex < 0) return;
            if (isLoadTarget) return;
            TargetDataGridViewTmp.ButtonBasicTmp.GetMaxCount(PanelBasicTmp.DeviceType, 0);
            // When cbType is hidden, type index 0 is used whatever the combo holds.
            TargetDataGridViewTmp.ShowTargets(PanelBasicTmp.DeviceType, cbType.Visible ? cbType.SelectedIndex : 0);
        }

        private void lbCombinationWays_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the link right-aligned in pnlPanelView with a margin of f7 when its text width
            // changes.
            lbCombinationWays.Left = pnlPanelView.Width - lbCombinationWays.Width - f7;
        }

        private void pnlPanelView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        private void pnlPage_SizeChanged(object sender, EventArgs e)
        {
            // With the toolbar shown on non-enviro panels, each visible sub-page is placed
            // directly below pnlPage. This means a taller page strip pushes the pages down.
            if (myTs.Visible)
            {
                if (!(PanelBasicTmp is EnviroPanel))
                {
                    if (userDLPACControlTmp != null && userDLPACControlTmp.Visible) userDLPACControlTmp.Top = pnlPage.Height;
                    if (userDLPFHControlTmp != null && userDLPFHControlTmp.Visible) userDLPFHControlTmp.Top = pnlPage.Height;
                    if (UserDLPMusicControlTmp != null && UserDLPMusicControlTmp.Visible) UserDLPMusicControlTmp.Top = pnlPage.Height;
                    if (UserDLPFreshAirControlTmp != null && UserDLPFreshAirControlTmp.Visible) UserDLPFreshAirControlTmp.Top = pnlPage.Height;
                    if (UserMetalSceneControlTmp != null && UserMetalSceneControlTmp.Visible) UserMetalSceneControlTmp.Top = pnlPage.Height;
                    if (UserMetalLightControlTmp != null && UserMetalLightControlTmp.Visible) UserMetalLightControlTmp.Top = pnlPage.Height;
                    if (UserMetalOtherPageControlTmp != null && UserMetalOtherPageControlTmp.Visible) UserMetalOtherPageControlTmp.Top = pnlPage.Height;
                    if (UserMetalCurtainControlTmp != null && UserMetalCurtainControlTmp.Visible) UserMetalCurtainControlTmp.Top = pnlPage.Height;
                    if (MetalPanelACControlTmp != null && MetalPanelACControlTmp.Visible) MetalPanelACControlTmp.Top = pnlPage.Height;
                    if (MetalPanelFHControlTmp != null && MetalPanelFHControlTmp.Visible) MetalPanelFHControlTmp.Top = pnlPage.Height;
                    if (MetalPanelFreshAirControlTmp != null && MetalPanelFreshAirControlTmp.Visible) MetalPanelFreshAirControlTmp.Top = pnlPage.Height;
                    if (MetalPanelMusicControlTmp != null && MetalPanelMusicControlTmp.Visible) MetalPanelMusicControlTmp.Top = pnlPage.Height;
                }
            }
        }

        private void lbDIY_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Hands the panel object to the main form's image form.
            BusproConst.FrmMainTmp.OpenImageForm(PanelBasicTmp);
        }

        private void cbColorPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While isLoad is set, the colour display is not refreshed, so filling the page combo
            // by code does not redraw.
            if (isLoad) return;
            ShowColorInfo();
        }

        private void pnlShort1_Click(object sender, EventArgs e)
        {
            // A cancelled colour dialog changes nothing.
            if (this.colorDialog1.ShowDialog() == DialogResult.OK)
            {
                this.pnlShort1.PathColor = this.colorDialog1.Color;
                // The combo index is 0-based and PageID is 1-based, so page index 0 matches PageID
                // 1. Only the first entry for that page with LoopID 0 gets the ON colour. If none
                // matches, the swatch still changes but no stored colour does.
                for (int i = 0; i < PanelBasicTmp.ButtonColorInfoList.Count; i++)
                {
                    if (PanelBasicTmp.ButtonColorInfoList[i].PageID == this.cbColorPage.SelectedIndex + 1 && PanelBasicTmp.ButtonColorInfoList[i].LoopID == 0)
                    {
                        PanelBasicTmp.ButtonColorInfoList[i].ONColor = pnlShort1.PathColor;
                        break;
                    }
                }
            }
        }

        private void pnlShort2_Click(object sender, EventArgs e)
        {
            if (this.colorDialog1.ShowDialog() == DialogResult.OK)
            {
                this.pnlShort2.PathColor = this.colorDialog1.Color;
                // Same lookup as the first swatch, but the chosen colour is stored as the entry's
                // OFF colour.
                for (int i = 0; i < PanelBasicTmp.ButtonColorInfoList.Count; i++)
                {
                    if (PanelBasicTmp.ButtonColorInfoList[i].PageID == this.cbColorPage.SelectedIndex + 1 && PanelBasicTmp.ButtonColorInfoList[i].LoopID == 0)
                    {
                        PanelBasicTmp.ButtonColorInfoList[i].OFFColor = pnlShort2.PathColor;
                        break;
                    }
                }
            }
        }

        private void UserPanelControl_SizeChanged(object sender, EventArgs e)
        {
            // P3 and P1 are sized first, then the button and target panels and each sub-page, then
            // the remaining panels.
            SetP3Width();
            SetP1Width();

            SetUserPanelPageControl();
            SetpnlButtonWidth();
            SetpnlTargetWidth();
            SetuserDLPACControl();
            SetuserDLPFHControl();
            SetUserDLPMusicControl();
            SetUserDLPFreshAirControl();
            SetUserMetalSceneControlTmp();
            SetUserMetalLightControlTmp();
            SetUserMetalOtherPageControlTmp();
            SetUserMetalCurtainControlTmp();
            SetMetalPanelACControlTmp();
            SetMetalPanelFHControlTmp();
            SetMetalPanelFreshAirControlTmp();
            SetMetalPanelMusicControlTmp();
            SetUserGateWayBusProFunctionControlTmp();
            SetUserSceneControlTmp();

            SetUserPanleBaseTypeTmpWidth();
            SetuserDryContactLEDControlTmpWith();
            SetpnlLedTargetsSize();
            SetpnlBaseChnSize();
            SetpnlSleepSize();

            // Only these two device-type lists get the extra setting controls laid out. Widths are
            // set before tops.
            if (NormalPanelDeviceTypeList.PanelFangYue21VersionDeviceTypeList.Contains(PanelBasicTmp.DeviceType) || MatalMultiFunctionDeviceTypeList.MatalMutiFunctionXSDDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
            {
                SetOtherControlsWidth();
                SetOtherControlsTop();
            }
        }

        void SetOtherControlsTop()
        {
            // Stacks standby display, sensor setting and wake-up below P3 with 12 px gaps. Each
            // step is taken only when the control above it exists.
            if (UserPanelStandbyDisplayTmp != null && UserPanelStandbyDisplayTmp.Visible)
            {
                UserPanelStandbyDisplayTmp.Top = P3.Top + P3.Height + 12;
            }
            if (UserDLPSensorSettingTmp != null && UserDLPSensorSettingTmp.Visible && UserPanelStandbyDisplayTmp != null)
            {
                UserDLPSensorSettingTmp.Top = UserPanelStandbyDisplayTmp.Top + UserPanelStandbyDisplayTmp.Height + 12;
            }

            if (UserDLPWakeUpTmp != null && UserDLPWakeUpTmp.Visible && UserDLPSensorSettingTmp != null)
            {
                UserDLPWakeUpTmp.Top = UserDLPSensorSettingTmp.Top + UserDLPSensorSettingTmp.Height + 12;

                // Grows this control when the wake-up block sticks out. For example Top 800 and
                // Height 200 give 1012 > Height, and the height becomes 12 + 800 + 200 + 12 =
                // 1024.
                if (UserDLPWakeUpTmp.Top + UserDLPWakeUpTmp.Height + 12 > this.Height)
                {
                    this.Height = 12 /* 顶部间距*/ + UserDLPWakeUpTmp.Top + UserDLPWakeUpTmp.Height + 12;
                }
            }

            if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionXSDDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
            {
                if (UserMetalPanelLockTmp != null && UserMetalPanelLockTmp.Visible)
                {
                    // The lock panel adds a further 12 px bottom margin. For example Top 900 and
                    // Height 100 give 12 + 900 + 100 + 12 + 12 = 1036.
                    if (UserMetalPanelLockTmp.Top + UserMetalPanelLockTmp.Height + 12 > this.Height)
                    {
                        this.Height = 12 /* 顶部间距*/ + UserMetalPanelLockTmp.Top + UserMetalPanelLockTmp.Height + 12 + 12 /* 底部间距*/;
                    }
                }
            }
        }

        void SetOtherControlsWidth()
        {
            // Each existing settings control stretches to this control's width, keeping a 12 px
            // right margin from its own Left.
            if (UserPanelBroadcastTmp != null) UserPanelBroadcastTmp.Width = Width - UserPanelBroadcastTmp.Left - 12;
            if (UserMetalPanelHumidityTmp != null) UserMetalPanelHumidityTmp.Width = Width - UserMetalPanelHumidityTmp.Left - 12;
            if (UserPanelAnalogTmp != null) UserPanelAnalogTmp.Width = Width - UserPanelAnalogTmp.Left - 12;
            if (UserTemperatureControlTypeTmp != null) UserTemperatureControlTypeTmp.Width = Width - UserTemperatureControlTypeTmp.Left - 12;
            if (UserPanelTimeControlTmp != null) UserPanelTimeControlTmp.Width = Width - UserPanelTimeControlTmp.Left - 12;
            if (UserPanelMinDimmingTmp != null) UserPanelMinDimmingTmp.Width = Width - UserPanelMinDimmingTmp.Left - 12;
            if (UserPanelOtherTmp != null) UserPanelOtherTmp.Width = Width - UserPanelOtherTmp.Left - 12;
            if (UserMetalPanelLockTmp != null) UserMetalPanelLockTmp.Width = Width - UserMetalPanelLockTmp.Left - 12;


            // These three follow P3's width instead of the control's, so they line up with P3
            // above them.
            if (UserDLPSensorSettingTmp != null) UserDLPSensorSettingTmp.Width = P3.Width;
            if (UserPanelStandbyDisplayTmp != null) UserPanelStandbyDisplayTmp.Width = P3.Width;
            if (UserDLPWakeUpTmp != null) UserDLPWakeUpTmp.Width = P3.Width;

            if (UserMetalPanelKnobSettingTmp != null) UserMetalPanelKnobSettingTmp.Width = Width - UserMetalPanelKnobSettingTmp.Left - 12;
            if (userMetalPanelOtherSettingTmp != null) userMetalPanelOtherSettingTmp.Width = Width - userMetalPanelOtherSettingTmp.Left - 12;

        }
        private void SetpnlSleepSize()
        {
            // pnlSleep fills tabSleepGroup from its own position, leaving 12 px on the right and
            // bottom.
            pnlSleep.Width = Width - pnlSleep.Left - 12;
            pnlSleep.Height = tabSleepGroup.Height - pnlSleep.Top - 12;
        }

        void SetP3Width()
        {
            // For these device types P3's width is left unchanged. The only step is to pin
            // lbSyncColor to the top-right corner of a visible dgvColor, 4 px inside it.
            if (NormalPanelDeviceTypeList.PanelFangYue21VersionDeviceTypeList.Contains(PanelBasicTmp.DeviceType) || MatalMultiFunctionDeviceTypeList.MatalMutiFunctionXSDDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
            {
                if (dgvColor != null && dgvColor.Visible)
                {
                    lbSyncColor.Location = new Point(dgvColor.Location.X + dgvColor.Width - lbSyncColor.Width - 4, dgvColor.Top + 4);
                }
            }
            else
                this.P3.Width = this.Width - P3.Left - 12;
        }

        void SetP1Width()
        {
            // P1 fills tabBasic from its position, leaving 12 px on the right and bottom.
            this.P1.Width = this.Width - P1.Left - 12;
            P1.Height = tabBasic.Height - P1.Top - 12;
        }

        void SetUserPanelPageControl()
        {
            if (UserPanelPageControlTmp != null)
                UserPanelPageControlTmp.Width = this.Width - UserPanelPageControlTmp.Left - 12;
        }

        void SetuserDLPACControl()
        {
            if (userDLPACControlTmp != null)
                userDLPACControlTmp.Width = this.Width;
        }

        void SetuserDLPFHControl()
        {
            if (userDLPFHControlTmp != null)
                userDLPFHControlTmp.Width = this.Width;
        }

        void SetUserDLPMusicControl()
        {
            if (UserDLPMusicControlTmp != null)
                UserDLPMusicControlTmp.Width = this.Width;
        }

        void SetUserDLPFreshAirControl()
        {
            if (UserDLPFreshAirControlTmp != null)
                UserDLPFreshAirControlTmp.Width = this.Width;
        }

        void SetUserMetalSceneControlTmp()
        {
            if (UserMetalSceneControlTmp != null)
                UserMetalSceneControlTmp.Width = this.Width;
        }

        void SetUserMetalLightControlTmp()
        {
            if (UserMetalLightControlTmp != null)
                UserMetalLightControlTmp.Width = this.Width;
        }

        void SetUserMetalOtherPageControlTmp()
        {
            if (UserMetalOtherPageControlTmp != null)
                UserMetalOtherPageControlTmp.Width = this.Width;
        }

        void SetUserMetalCurtainControlTmp()
        {
            if (UserMetalCurtainControlTmp != null)
                UserMetalCurtainControlTmp.Width = this.Width;
        }

        void SetMetalPanelACControlTmp()
        {
            if (MetalPanelACControlTmp != null)
                MetalPanelACControlTmp.Width = this.Width;
        }

        void SetMetalPanelFreshAirControlTmp()
        {
            if (MetalPanelFreshAirControlTmp != null)
                MetalPanelFreshAirControlTmp.Width = this.Width;
        }

        void SetMetalPanelMusicControlTmp()
        {
            if (MetalPanelMusicControlTmp != null)
                MetalPanelMusicControlTmp.Width = this.Width;
        }
        void SetUserGateWayBusProFunctionControlTmp()
        {
            if (UserGateWayBusProFunctionControlTmp != null)
            {
                UserGateWayBusProFunctionControlTmp.Width = this.Width;
                // Gateway and scene pages take the full width and the height left below their Top,
                // minus the tab title height.
                UserGateWayBusProFunctionControlTmp.Height = this.Height - tabConfig.TitleHeight - UserGateWayBusProFunctionControlTmp.Top;
            }
        }
        void SetUserSceneControlTmp()
        {
            if (UserSceneControlTmp != null)
            {
                UserSceneControlTmp.Width = this.Width;
                UserSceneControlTmp.Height = this.Height - tabConfig.TitleHeight - UserSceneControlTmp.Top;
            }
        }
        void SetMetalPanelFHControlTmp()
        {
            if (MetalPanelFHControlTmp != null)
                MetalPanelFHControlTmp.Width = this.Width;

            // For XSD metal panels whose current read page is the floor-heating parameter area,
            // the height is set to a fixed 2000.
            if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionXSDDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
            {
                DeviceBasic.DeviceReadPageDefine drpd = GetDownloadOrUploadPageIndex();
                if (drpd == DeviceBasic.DeviceReadPageDefine.Request_DeviceTamperatureFHParaArea)
                {
                    this.Height = 2000;
                }
            }
        }

        void SetpnlButtonWidth()
        {
            pnlButton.Width = this.Width - pnlButton.Left - 12;
        }

        void SetpnlTargetWidth()
        {
            // The margin is symmetric: width minus twice Left. For example Left 12 and Width 800
            // give 776.
            pnlTarget.Width = this.Width - 2 * pnlTarget.Left;
        }

        void SetButtonDataGridViewTmpWidth()
        {
            // The button grid fills pnlButton from its Left, leaving a 12 px right margin.
            if (ButtonDataGridViewTmp != null)
                ButtonDataGridViewTmp.Width = pnlButton.Width - ButtonDataGridViewTmp.Left - 12;
        }

        /// <summary>
        /// The location handlers below re-run the matching width setter, because each width is
        /// computed from the control's own Left.
        /// </summary>
        private void P3_LocationChanged(object sender, EventArgs e)
        {
            SetP3Width();
        }

        private void P1_LocationChanged(object sender, EventArgs e)
        {
            SetP1Width();
        }

        private void UserPanelPageControlTmp_LocationChanged(object sender, EventArgs e)
        {
            SetUserPanelPageControl();
        }

        private void pnlButton_LocationChanged(object sender, EventArgs e)
        {
            SetpnlButtonWidth();
        }

        private void pnlTarget_LocationChanged(object sender, EventArgs e)
        {
            // pnlTarget's height is recomputed along with its width whenever it moves.
            SetpnlTargetWidth();
            SetpnlTargetHeight();
        }

        private void pnlButton_SizeChanged(object sender, EventArgs e)
        {
            SetButtonDataGridViewTmpWidth();
        }

        private void pnlTarget_SizeChanged(object sender, EventArgs e)
        {
            // When pnlTarget is resized, the target grid's height and the delete icon's position
            // follow it.
            SetTargetDataGridViewTmpHeight();
            SetpicDelLocation();
        }

        void SetpicDelLocation()
        {
            // The delete icon stays 12 px from pnlTarget's right edge.
            picDel.Left = pnlTarget.Width - picDel.Width - 12;
        }

        void SetbtnDelLedAdditionTargetLocation()
        {
            // The LED-target delete button stays 12 px from pnlLedTargets' right edge.
            btnDelLedAdditionTarget.Left = pnlLedTargets.Width - btnDelLedAdditionTarget.Width - 12;
        }

    }
}
