/*
 * Pastes copied control targets onto the selected key, sizes the target grid and LED target list
 * to fill their panels, builds page labels in the toolbar, hides every page editor, and gives the
 * AC, floor-heating, music and fresh-air editors a starting selection. A paste reads a JSON list
 * of ControlTargets from the clipboard and adds each one through CommonFunction.AddFunctionToKey.
 * It then re-runs either the scene combo handler or the button grid selection handler so the view
 * shows the new targets. When UserMetalSceneControlTmp exists, its type combo and button grid are
 * used in place of this control's own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DeviceCommon;
using Newtonsoft.Json;
using System.Drawing;
using CommonUserControl;
using static CommonUserControl.ControlCommonCscont;

namespace Buspro_Studio
{
    public partial class UserPanelControl : CustomUserControl
    {
        #region __Event__

        #region Target Paste_Event
        /// <summary>
        /// Pastes only when a key is selected; it does nothing if the clipboard holds no
        /// audio-format memory stream.
        /// </summary>
        public void TargetDataGridViewTmp_Paste_Event(object sender, EventArgs e)
        {
            try
            {
                if (CurrentSelectedButtonBasic != null)
                {
                    MemoryStream mStream = Clipboard.GetAudioStream() as MemoryStream;
                    if (mStream != null)
                    {
                        // The stream's bytes are read as UTF-8 JSON text, and both the reader and
                        // the stream are disposed before parsing.
                        StreamReader reader = new StreamReader(mStream, Encoding.UTF8);
                        string jsonString = reader.ReadToEnd();
                        reader.Dispose();
                        mStream.Dispose();
                        // Text without the "TargetDeviceGuid" marker is ignored, so an unrelated
                        // clipboard stream never reaches the deserializer.
                        if (jsonString != null && jsonString != "" && jsonString.Contains("TargetDeviceGuid"))
                        {
                            List<ControlTargets> TargetsTmp = JsonConvert.DeserializeObject<List<ControlTargets>>(jsonString);
                            if (TargetsTmp != null && TargetsTmp.Count > 0)
                            {
                                // -1 means no scene was chosen. It changes only when a visible
                                // scene combo has a selection, and it later picks which view to
                                // refresh.
                                int SceneNumber = -1;
                                foreach (ControlTargets MCKeyPressTimingTmp in TargetsTmp)
                                {
                                    if (MCKeyPressTimingTmp != null)
                                    {
                                        if (UserMetalSceneControlTmp != null)
                                        {
                                            if (UserMetalSceneControlTmp.cbType.Visible && UserMetalSceneControlTmp.cbType.SelectedIndex >= 0)
                                            {
                                                SceneNumber = UserMetalSceneControlTmp.cbType.SelectedIndex;
                                            }
                                            // The scene index passed is the combo's selection when
                                            // the combo is visible, else 0. When AddFunctionToKey
                                            // returns false, the loop breaks and the remaining
                                            // targets are not added.
                                            if (!CommonFunction.AddFunctionToKey(ProjectStructTmp, PanelBasicTmp, ControlTargets.TargetValueEnum.OFF, CurrentSelectedButtonBasic, null, null, CommonEnum.InvalidFunctionAndTargetAddDefine.DisableReplaceTargetSame, UserMetalSceneControlTmp.cbType.Visible ? UserMetalSceneControlTmp.cbType.SelectedIndex : 0, 0, true, MCKeyPressTimingTmp))
                                                break;
                                        }
                                        else
                                        {
                                            // The same steps as the branch above, using this
                                            // control's own type combo when there is no scene
                                            // editor.
                                            if (cbType.Visible && cbType.SelectedIndex >= 0)
                                            {
                                                SceneNumber = cbType.SelectedIndex;
                                            }
                                            if (!CommonFunction.AddFunctionToKey(ProjectStructTmp, PanelBasicTmp, ControlTargets.TargetValueEnum.OFF, CurrentSelectedButtonBasic, null, null, CommonEnum.InvalidFunctionAndTargetAddDefine.DisableReplaceTargetSame, cbType.Visible ? cbType.SelectedIndex : 0, 0, true, MCKeyPressTimingTmp))
                                                break;
                                        }
                                    }
                                }
                                // Refreshes the target display. With a scene chosen, the scene
                                // combo handler re-runs; otherwise the button grid selection
                                // handler re-runs for the current key.
                                if (SceneNumber >= 0)
                                {
                                    if (UserMetalSceneControlTmp != null)
                                        UserMetalSceneControlTmp.cbType_SelectedIndexChanged(UserMetalSceneControlTmp.cbType, e);
                                    else
                                        cbType_SelectedIndexChanged(cbType, null);
                                }
                                else
                                {
                                    if (UserMetalSceneControlTmp != null)
                                        UserMetalSceneControlTmp.ButtonDataGridViewTmp_SelectionChanged(UserMetalSceneControlTmp.ButtonDataGridViewTmp, e);
                                    else
                                        ButtonDataGridViewTmp_SelectionChanged(ButtonDataGridViewTmp, null);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // Any failure while reading, parsing or adding ends the whole paste. The full
                // trace goes to debug output and only the message is shown to the user.
                Debug.WriteLine(err.ToString());
                MessageBox.Show(err.Message);
            }
        }
        #endregion

        #region LocationChanged
        private void DryContactLEDTargets_LocationChanged(object sender, EventArgs e)
        {
            SetDryContactLEDTargetsSize();
        }

        /// <summary>
        /// Stretches the LED target list to the panel's lower-right corner, leaving a 12-pixel
        /// margin. For example, a panel 600 wide with the list at Left 20 gives a width of 600 - 32
        /// = 568.
        /// </summary>
        private void SetDryContactLEDTargetsSize()
        {
            if (DryContactLEDTargets != null)
            {
                DryContactLEDTargets.Width = pnlLedTargets.Width - (DryContactLEDTargets.Left + 12);
                DryContactLEDTargets.Height = pnlLedTargets.Height - (DryContactLEDTargets.Top + 12);
            }
        }
        #endregion

        #region ButtonDataGridViewTmp
        private void ButtonDataGridViewTmp_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row gives RowIndex -1, and that click leaves the stored index
            // unchanged.
            if (e.RowIndex >= 0)
            {
                ButtonDataGridViewTmpCurrentSelectIndex = e.RowIndex;

            }
        }
        #endregion

        #region TargetDataGridViewTmp_LocationChanged
        private void TargetDataGridViewTmp_LocationChanged(object sender, EventArgs e)
        {
            SetTargetDataGridViewTmpHeight();
        }

        /// <summary>
        /// Same 12-pixel margin rule as the LED target list. A panel 400 high with the grid at Top
        /// 40 gives a height of 348.
        /// </summary>
        private void SetTargetDataGridViewTmpHeight()
        {
            if (TargetDataGridViewTmp != null)
            {
                TargetDataGridViewTmp.Height = pnlTarget.Height - (TargetDataGridViewTmp.Top + 12);
                TargetDataGridViewTmp.Width = pnlTarget.Width - (TargetDataGridViewTmp.Left + 12);
            }
        }
        #endregion


        private void ButtonDataGridViewTmp_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells and null values are skipped, so cleared cells never trigger a refresh.
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (ButtonDataGridViewTmp[e.ColumnIndex, e.RowIndex].Value == null) return;
            // Only an edit in the mode column re-runs the selection handler, which redraws the
            // targets for the changed mode.
            if (e.ColumnIndex == ButtonDataGridViewTmp.clMode.Index)
            {
                ButtonDataGridViewTmp_SelectionChanged(ButtonDataGridViewTmp, new EventArgs());
            }
        }

        private void ButtonDataGridViewTmp_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the status label's right edge in line with the grid's right edge. A grid at
            // Left 10, Width 500 and a label 80 wide gives a label Left of 430.
            lbStatus.Left = ButtonDataGridViewTmp.Left + ButtonDataGridViewTmp.Width - lbStatus.Width;
        }

        private void PageEnableList_CollectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Changes made while loading are ignored, and the page display is rebuilt only
                // while the page toolbar is visible.
                if (isLoad) return;
                if (myTs.Visible)
                {
                    // Invoke runs DisplayPage on the control's UI thread. Errors here go to debug
                    // output only and are not shown to the user.
                    Invoke(new Action(() =>
                    {
                        DisplayPage();

                    }));
                }
            }
            catch (Exception err)
            {
                Debug.WriteLine(err.ToString());
            }
        }

        /// <summary>
        /// Adds a gray label to the page toolbar that carries its page, with a default left margin
        /// of 70 pixels; a click on it goes to PageItem_Click.
        /// </summary>
        private void AddPageToolstripLable(string str, PanelPageDefine page, int MageLeft = 70)
        {
            CustomLabelToolStripMenuItem ddl = new CustomLabelToolStripMenuItem();
            ddl.ForeColor = Color.FromArgb(102, 102, 102);
            ddl.Margin = new Padding(MageLeft, 0, 0, 0);
            ddl.PanelPageDefine = page;
            ddl.Text = str;
            ddl.Click += PageItem_Click;
            myTs.Items.Add(ddl);
        }

        /// <summary>
        /// Hides every page editor so the caller can show just one. Editors that may not have been
        /// created yet are null-checked, while pnlButton1 and pnlOverview2 are set directly.
        /// </summary>
        private void SetAllPageControlVisible()
        {
            if (UserPanelPageControlTmp != null) UserPanelPageControlTmp.Visible = false;
            if (EnviroOverviewTmp != null) EnviroOverviewTmp.Visible = false;
            if (MetalPanelOverviewTmp != null) MetalPanelOverviewTmp.Visible = false;
            if (MetalPanelOverviewWithIconSettingTmp != null) MetalPanelOverviewWithIconSettingTmp.Visible = false;
            pnlButton1.Visible = false;
            pnlOverview2.Visible = false;
            if (userDLPACControlTmp != null) userDLPACControlTmp.Visible = false;
            if (UserDLPMusicControlTmp != null) UserDLPMusicControlTmp.Visible = false;
            if (userDLPFHControlTmp != null) userDLPFHControlTmp.Visible = false;
            if (UserDLPFreshAirControlTmp != null) UserDLPFreshAirControlTmp.Visible = false;
            if (UserMetalSceneControlTmp != null) UserMetalSceneControlTmp.Visible = false;
            if (UserMetalLightControlTmp != null) UserMetalLightControlTmp.Visible = false;
            if (UserMetalOtherPageControlTmp != null) UserMetalOtherPageControlTmp.Visible = false;
            if (UserMetalCurtainControlTmp != null) UserMetalCurtainControlTmp.Visible = false;
            if (MetalPanelACControlTmp != null) MetalPanelACControlTmp.Visible = false;
            if (MetalPanelFreshAirControlTmp != null) MetalPanelFreshAirControlTmp.Visible = false;
            if (MetalPanelFHControlTmp != null) MetalPanelFHControlTmp.Visible = false;
            if (MetalPanelMusicControlTmp != null) MetalPanelMusicControlTmp.Visible = false;
        }


        private void ShowACInfo()
        {
            // For DLP and hotel AC panel types, the first AC in the panel's list is selected when
            // none is selected yet. The AC editor must already exist, because it is used without a
            // null check.
            if (DLPPanelDeviceTypeList.HDLDLPPanelDeviceTypeList.Contains(PanelBasicTmp.DeviceType) || HotelACPanelDeviceTypeList.mintHotelACDeviceType.Contains(PanelBasicTmp.DeviceType))
            {
                if (userDLPACControlTmp.CurrentSelectAC == null && PanelBasicTmp.myPanelACList.Count > 0)
                {
                    userDLPACControlTmp.CurrentSelectAC = PanelBasicTmp.myPanelACList[0];
                }
            }
            // The AC info is shown for every panel type; only the default selection depends on the
            // type.
            userDLPACControlTmp.ShowAcInfo();
        }
        private void ShowFHInfo()
        {
            // For DLP panels, the floor-heating editor gets both the first AC and the first
            // floor-heating entry as defaults when each of them is unset and its list is not
            // empty.
            if (DLPPanelDeviceTypeList.HDLDLPPanelDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
            {
                if (userDLPFHControlTmp.PanelACTmp == null && PanelBasicTmp.myPanelACList.Count > 0) userDLPFHControlTmp.PanelACTmp = PanelBasicTmp.myPanelACList[0];
                if (userDLPFHControlTmp.CurrentSelectFH == null && PanelBasicTmp.myPanleFHList.Count > 0) userDLPFHControlTmp.CurrentSelectFH = PanelBasicTmp.myPanleFHList[0];
            }
            userDLPFHControlTmp.ShowFHInfo();
        }
        private void ShowMusicInfo()
        {
            if (DLPPanelDeviceTypeList.HDLDLPPanelDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
            {
                // The first music entry is used only when none is set and the panel has at least
                // one.
                if (UserDLPMusicControlTmp.MusicPanelTmp == null && PanelBasicTmp.myPanelMusic.Count > 0) UserDLPMusicControlTmp.MusicPanelTmp = PanelBasicTmp.myPanelMusic[0];
            }
            UserDLPMusicControlTmp.ShowMusicInfo();
        }
        private void ShowFreshAirInfo()
        {
            if (DLPPanelDeviceTypeList.HDLDLPPanelDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
            {
                // The first fresh-air entry is used only when none is set and the panel has at
                // least one.
                if (UserDLPFreshAirControlTmp.PanelFreshAirTmp == null && PanelBasicTmp.myPanelFreshAir.Count > 0) UserDLPFreshAirControlTmp.PanelFreshAirTmp = PanelBasicTmp.myPanelFreshAir[0];
            }
            UserDLPFreshAirControlTmp.ShowFreshAirInfo();
        }

        private void SetUserFunctionControlAddTargetTypeTmp()
        {
            // The main control and its function control are both checked before asking the
            // function control to update its add-target type.
            if (UserMainControlTmp != null && UserMainControlTmp.UserFunctionControlTmp != null)
            {
                UserMainControlTmp.UserFunctionControlTmp.AutoCheckAddTargetTypeTmp();
            }
        }
        #endregion
    }
}
