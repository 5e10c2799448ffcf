/*
 * Keeps the panel's layout, grids and device model in step with what the installer does. Tab
 * changes resize the whole control, and a chain of SizeChanged and LocationChanged handlers lays
 * out the toolbar and panels from right to left, so moving one control moves the ones anchored to
 * it. Edits in the colour, backlight and sleep-group controls are written straight into
 * PanelBasicTmp or into the ButtonColorInfo objects held in grid cells. The isLoad flag stops
 * those writes while the controls are being filled. Reading targets works in two steps:
 * btnRead_Click sets CurrentSelectedButtonBasic and Range1..Range3, and only then does the loading
 * dialog run the task that reads them.
 */
using CommonUserControl;
using DeviceCommon;
using myCustonForm;
using Newtonsoft.Json;
using NPOI.SS.UserModel;
using SplashForm;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public partial class UserPanelControl : CustomUserControl
    {
        /// <summary>
        /// Resizes the control for the newly selected tab. It starts from NormalHeigt each time, so
        /// a height grown for one tab never carries over to another.
        /// </summary>
        private void tabConfig_SelectedIndexChanged(object sender, NeoTabControlLibrary.SelectedIndexChangedEventArgs e)
        {
            Height = NormalHeigt;
            if (tabConfig.SelectedTab == tabButton)
            {
                // For these two device-type families, the button tab hides its own toolbar and
                // button panel and loads its configuration through UserConfigControlTmp.
                if (DeviceCommon.HotelACPanelDeviceTypeList.mintHotelACDeviceType.Contains(PanelBasicTmp.DeviceType) ||
                       DeviceCommon.DLPPanelDeviceTypeList.minTileOlePanelDeviceType.Contains(PanelBasicTmp.DeviceType))
                {
                    myTs.Visible = false;
                    pnlButton1.Visible = false;
                    int pageIndex = (int)GetDownloadOrUploadPageIndex();

                    // The device is read only when it was added as a device in use, when the page
                    // index from GetDownloadOrUploadPageIndex is not yet in ReadedPages, and when
                    // no download is running. Returning to the tab therefore does not read the
                    // device again.
                    if (PanelBasicTmp.DeviceAddType == DeviceCommon.CommonEnum.DeviceAddType.UsingDevice && !PanelBasicTmp.ReadedPages.Contains(pageIndex) && !PanelBasicTmp.Downloading)
                    {
                        UserConfigControlTmp.ReadDeviceConfig(null, UserConfigControl.DownLoadOrUploadEnum.ConfigRead);
                    }
                }
                else if (DeviceCommon.SpeechControlPanelDeviceTypeList.HDLSpeechControlPanelDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                {
                    // For speech panels, the height is the bottom edge of whichever hosted control
                    // is visible (the gateway function control is checked first), plus the tab
                    // title height, plus a 12-pixel margin. For example, Top 40, Height 500 and a
                    // title of 30 give 582.
                    int iMaxHeigt = 0;
                    if (UserGateWayBusProFunctionControlTmp != null && UserGateWayBusProFunctionControlTmp.Visible)
                    {
                        iMaxHeigt = UserGateWayBusProFunctionControlTmp.Height + tabConfig.TitleHeight + UserGateWayBusProFunctionControlTmp.Top + 12;
                    }
                    else if(UserSceneControlTmp != null && UserSceneControlTmp.Visible)
                    {
                        iMaxHeigt = UserSceneControlTmp.Height + tabConfig.TitleHeight + UserSceneControlTmp.Top + 12;
                    }

                    // The height never drops below NormalHeigt. If neither control is visible,
                    // iMaxHeigt stays 0 and NormalHeigt is kept.
                    if (iMaxHeigt > NormalHeigt)
                        Height = iMaxHeigt;
                    else
                        Height = NormalHeigt;
                }
            }
            else if (tabConfig.SelectedTab == tabBase)
            {
                if (UserPanleBaseTypeTmp != null)
                {
                    // The base tab is sized to the base-type control plus the tab title. When that
                    // control is null, the NormalHeigt set at the top stays in place.
                    Height = UserPanleBaseTypeTmp.Height + tabConfig.TitleHeight;
                }
            }
            else if (tabConfig.SelectedTab == tabBasic)
            {
            }
        }
        private void pnlButton1_SizeChanged(object sender, EventArgs e)
        {
            SetpnlTargetHeight();
        }
        /// <summary>
        /// Keeps pnlTarget filling pnlButton1 from its own top down, with a 12-pixel bottom margin.
        /// It runs on every size change of pnlButton1.
        /// </summary>
        private void SetpnlTargetHeight()
        {
            pnlTarget.Height = pnlButton1.Height - pnlTarget.Top - 12;
        }
        /// <summary>
        /// Each new colour row gets a white selection background on the editable columns, so a
        /// selected row shows white instead of the grid's default highlight colour.
        /// </summary>
        private void dgvColor_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            dgvColor[this.clColor2.Index, e.RowIndex].Style.SelectionBackColor = Color.White;
            dgvColor[this.clColor3.Index, e.RowIndex].Style.SelectionBackColor = Color.White;
            dgvColor[this.clSensitivity.Index, e.RowIndex].Style.SelectionBackColor = Color.White;
            dgvColor[this.clRGB.Index, e.RowIndex].Style.SelectionBackColor = Color.White;
            dgvColor[this.clLightType.Index, e.RowIndex].Style.SelectionBackColor = Color.White;

            // A sensitivity cell that already holds the text "N/A" is made read-only, so that
            // marker cannot be overwritten by typing.
            if (dgvColor[this.clSensitivity.Index, e.RowIndex].Value != null && dgvColor[this.clSensitivity.Index, e.RowIndex].Value.ToString() == "N/A")
            {
                dgvColor[this.clSensitivity.Index, e.RowIndex].ReadOnly = true;
            }
        }
        /// <summary>
        /// Writes an edited colour-grid cell back to the model. Sensitivity goes into
        /// PanelBasicTmp.SensitivityList by row index. Colour mode and light type go into the
        /// ButtonColorInfo held in the same row's clColorID cell. Any exception is only written to
        /// the debug output.
        /// </summary>
        private void dgvColor_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex < 0 || e.RowIndex < 0)
                    return;

                if (dgvColor[e.ColumnIndex, e.RowIndex].Value == null)
                    return;

                string cellText = dgvColor[e.ColumnIndex, e.RowIndex].Value.ToString(); ;



                // The row's ButtonColorInfo object is stored as the value of its clColorID cell.
                ButtonColorInfo rowColorInfo = (ButtonColorInfo)dgvColor[this.clColorID.Index, e.RowIndex].Value;

                if (e.ColumnIndex == this.clSensitivity.Index)
                {
                    string sensitivityText = dgvColor[e.ColumnIndex, e.RowIndex].Value.ToString();
                    // The row index is also the position in SensitivityList, and rows beyond its
                    // end are not written. The cell text passes through IsNumStringMode with the
                    // bounds 0 and 100 before it becomes a byte.
                    if (PanelBasicTmp.SensitivityList.Count > e.RowIndex)
                        PanelBasicTmp.SensitivityList[e.RowIndex] = Convert.ToByte(ControlCommonFunction.IsNumStringMode(sensitivityText, 0, 100, dgvColor[e.ColumnIndex, e.RowIndex]));

                }
                else if (e.ColumnIndex == this.clRGB.Index)
                {
                    if (rowColorInfo != null)
                    {
                        // ColorMode is the position of the chosen text in clRGB's item list. For
                        // example, picking the third item stores 2.
                        rowColorInfo.ColorMode = Convert.ToByte(clRGB.Items.IndexOf(cellText));

                        if (DeviceCommon.NormalPanelDeviceTypeList.PanelFangYue21VersionDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                        {
                            // On these device types, modes 0 and 1 set both the ON and OFF colours
                            // to black. This happens in the ButtonColorInfo and in grid columns 1
                            // and 2, which are the ON and OFF colour cells (see
                            // lbSyncColor_LinkClicked).
                            if (rowColorInfo.ColorMode == 0 || rowColorInfo.ColorMode == 1)
                            {
                                dgvColor[1, e.RowIndex].Style.BackColor = Color.Black;
                                dgvColor[2, e.RowIndex].Style.BackColor = Color.Black;

                                dgvColor[1, e.RowIndex].Style.SelectionBackColor = Color.Black;
                                dgvColor[2, e.RowIndex].Style.SelectionBackColor = Color.Black;
                                rowColorInfo.ONColor = Color.Black;
                                rowColorInfo.OFFColor = Color.Black;
                            }
                        }
                    }
                }
                else if (e.ColumnIndex == this.clLightType.Index)
                {
                    // ColorType is likewise the item index of the chosen text in clLightType.
                    rowColorInfo.ColorType = Convert.ToByte(clLightType.Items.IndexOf(cellText));
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }
        }
        /// <summary>
        /// The colour picker opens only when the click lands inside a square at the cell's top-left
        /// corner (x 0, y 4, side f5), not anywhere in the cell. Header rows and column 0 are
        /// ignored.
        /// </summary>
        private void dgvBackChannel_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex <= 0)
                return;

            Rectangle rectControl = new Rectangle(0, 4, f5, f5);

            if (rectControl.Contains(e.X, e.Y))
            {
                // Column 1 is the colour cell. The picked colour is used as both the normal and
                // the selection background, so it stays visible while the row is selected.
                if (e.ColumnIndex == 1)
                {
                    if (colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        dgvBackChannel[e.ColumnIndex, e.RowIndex].Style.BackColor = colorDialog1.Color;
                        dgvBackChannel[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = colorDialog1.Color;
                        // The colour is stored in the row's ButtonColorInfo only for device types
                        // in minBacklightHasColorDeviceType. For other types, only the cell's
                        // appearance changes.
                        if (NormalPanelDeviceTypeList.minBacklightHasColorDeviceType.Contains(PanelBasicTmp.DeviceType))
                        {
                            ButtonColorInfo MyButtonColorInfoTmp = (ButtonColorInfo)dgvBackChannel[clChannelBackColorObject.Index, e.RowIndex].Value;
                            MyButtonColorInfoTmp.BackChannelColor = colorDialog1.Color;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Treats mouse presses on CountLeftRect and CountRightRect inside a sensitivity cell as
        /// minus and plus steps of 1. A press that would go below 0 or above 100 is ignored.
        /// Setting the cell value raises dgvColor_CellValueChanged, which stores the new value in
        /// SensitivityList.
        /// </summary>
        private void DgvColor_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            if (e.ColumnIndex == this.clSensitivity.Index)
            {
                if (Convert.ToString(dgvColor[this.clSensitivity.Index, e.RowIndex].Value) == "N/A")
                    return;
                if (CountLeftRect.Contains(e.X, e.Y))
                {
                    int iCurrentValue = Convert.ToInt32(dgvColor[this.clSensitivity.Index, e.RowIndex].Value);
                    if (iCurrentValue > 0)
                    {
                        dgvColor[this.clSensitivity.Index, e.RowIndex].Value = (iCurrentValue - 1);
                        // RefreshEdit makes a cell that is in edit mode show the new value instead
                        // of the text being typed.
                        dgvColor.RefreshEdit();
                    }
                }
                else if (CountRightRect.Contains(e.X, e.Y))
                {
                    int iCurrentValue = Convert.ToInt32(dgvColor[this.clSensitivity.Index, e.RowIndex].Value);
                    if (iCurrentValue < 100)
                    {
                        dgvColor[this.clSensitivity.Index, e.RowIndex].Value = (iCurrentValue + 1);
                        dgvColor.RefreshEdit();
                    }
                }
            }
        }

        private void picDel_SizeChanged(object sender, EventArgs e)
        {
            SetpicDelLocation();
        }

        private void picDel_LocationChanged(object sender, EventArgs e)
        {
            SetbtnAddLocation();
        }

        /// <summary>
        /// Part of the right-to-left toolbar chain: btnAdd sits 16 pixels left of picDel. Moving
        /// btnAdd then places cbType, then btnRead, num2, picHint and num1, each through its own
        /// LocationChanged handler.
        /// </summary>
        private void SetbtnAddLocation()
        {
            btnAdd.Left = picDel.Left - btnAdd.Width - 16;
        }
        /// <summary>
        /// Uses the same pattern for the LED additional-target buttons: the add button sits 16
        /// pixels left of the delete button.
        /// </summary>
        private void SetbtnAddLedAdditionTargetLocation()
        {
            btnAddLedAdditionTarget.Left =   btnDelLedAdditionTarget.Left - btnAddLedAdditionTarget.Width - 16;
        }
        private void btnAdd_SizeChanged(object sender, EventArgs e)
        {
            SetbtnAddLocation();
        }

        /// <summary>
        /// Opens the local colour dialog for PanelBasicTmp, modal to the parent form.
        /// </summary>
        private void lbLocalColor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmFyLocalColor dlg = new frmFyLocalColor(PanelBasicTmp);
            dlg.ShowDialog(ParentForm);
        }
        /// <summary>
        /// Acts only while the doorbell LED tab is present. It stretches pnlLedTargets to the
        /// control's right edge and to the bottom of the tab page, with 12-pixel margins.
        /// </summary>
        private void SetpnlLedTargetsSize()
        {
            if (tabConfig.TabPages.Contains(tabDoorBellLed))
            {
                pnlLedTargets.Width = this.Width - pnlLedTargets.Left - 12;
                pnlLedTargets.Height = tabDoorBellLed.Height - pnlLedTargets.Top - 12;
            }
        }
        private void pnlLedTargets_LocationChanged(object sender, EventArgs e)
        {
            SetpnlLedTargetsSize();
        }

        /// <summary>
        /// Resizing the panel resizes the LED target grid and repositions the delete button. The
        /// delete button's LocationChanged handler then moves the add button beside it.
        /// </summary>
        private void pnlLedTargets_SizeChanged(object sender, EventArgs e)
        {
            SetDryContactLEDTargetsSize();
            SetbtnDelLedAdditionTargetLocation();
        }

        private void btnAddLedAdditionTarget_Click(object sender, EventArgs e)
        {
            // No more targets are added once the grid holds 10 rows; hint 1135 from the language
            // list is shown instead. Otherwise the target picker opens in Automatically mode.
            if (DryContactLEDTargets != null && DryContactLEDTargets.RowCount >= 10)
            {
                FrmHint dlg = new FrmHint(string.Format(ControlCommonCscont.myLanguageList[1135].CurrentDisplay, "10"), System.Windows.Forms.DialogResult.OK);
                dlg.ShowDialog(ParentForm);
                dlg.Dispose();
            }
            else
                ShowUserFunctionControl(CommonFunctionControl.AddTargetType.Automatically);
        }

        private void btnDelLedAdditionTarget_Click(object sender, EventArgs e)
        {
            DryContactLEDTargets.RemoveSelectedRow();
        }

        private void btnDelLedAdditionTarget_SizeChanged(object sender, EventArgs e)
        {
            SetbtnDelLedAdditionTargetLocation();
        }

        private void btnAddLedAdditionTarget_SizeChanged(object sender, EventArgs e)
        {
            SetbtnAddLedAdditionTargetLocation();
        }

        private void btnDelLedAdditionTarget_LocationChanged(object sender, EventArgs e)
        {
            SetbtnAddLedAdditionTargetLocation();
        }

        /// <summary>
        /// cbType goes 16 pixels left of btnAdd. btnRead is placed right after, because its anchor
        /// depends on whether cbType is visible.
        /// </summary>
        private void btnAdd_LocationChanged(object sender, EventArgs e)
        {
            cbType.Left = btnAdd.Left - cbType.Width - 16;
            SetbtnReadLeft();
        }

        private void SetbtnAutoLeft()
        {
            btnAuto.Left = lbStatus.Left - btnAuto.Width - 16;
        }

        private void btnAuto_SizeChanged(object sender, EventArgs e)
        {
            SetbtnAutoLeft();
        }

        /// <summary>
        /// Binds buttons to scene templates by name. While CsConst.isHintAutoMatchScenarioMode is
        /// set, a confirmation hint is shown first, and its checkbox writes back to that flag
        /// through Frm_CheckChangeEvent. Whatever the outcome, the button grid's selection handler
        /// is then run again for the current selection, with null event args.
        /// </summary>
        private void btnAuto_Click(object sender, EventArgs e)
        {
            if (CsConst.isHintAutoMatchScenarioMode)
            {
                FrmHint frm = new FrmHint(ControlCommonCscont.myLanguageList[1498].CurrentDisplay, true);
                frm.CheckChangeEvent += new FrmHint.CheckChangedDelegate(Frm_CheckChangeEvent);
                if (frm.ShowDialog(ParentForm) == System.Windows.Forms.DialogResult.OK)
                {
                    CheckButtonAndScenariomode();
                }
            }
            else
            {
                CheckButtonAndScenariomode();
            }
            ButtonDataGridViewTmp_SelectionChanged(ButtonDataGridViewTmp, null);
        }
        private void Frm_CheckChangeEvent(bool Check)
        {
            CsConst.isHintAutoMatchScenarioMode = Check;
        }
        /// <summary>
        /// Each button with a non-blank name is bound to the first template whose trimmed name
        /// equals its own trimmed name. For example, a button named " Lobby " matches a template
        /// named "Lobby". The break means a button is bound to at most one template per run. Blank
        /// names never match.
        /// </summary>
        private void CheckButtonAndScenariomode()
        {

            for (int a = 0; a < PanelBasicTmp.myButtonList.Count; a++)
            {
                ButtonBasic ButtonBasicTmp = PanelBasicTmp.myButtonList[a];
                for (int i = 0; i < ProjectStructTmp.myTargetTemplate.Count; i++)
                {
                    TargetTemplate TargetTemplateTmp = ProjectStructTmp.myTargetTemplate[i];
                    if (ButtonBasicTmp.Name.Trim() != "" && ButtonBasicTmp.Name.Trim() == TargetTemplateTmp.Name.Trim())
                    {
                        TemplateBindKey TemplateBindKeyTmp = new TemplateBindKey();
                        TemplateBindKeyTmp.DeviceGuid = PanelBasicTmp.DeviceGuid;
                        TemplateBindKeyTmp.FunctionGuid = ButtonBasicTmp.FunctionGuid;
                        // The target mode is cbType's selected index only when cbType is visible
                        // and has a selection; otherwise it is 0.
                        TemplateBindKeyTmp.TargetModeType = (cbType.Visible && cbType.SelectedIndex >= 0) ? Convert.ToByte(cbType.SelectedIndex) : (byte)0;
                        // A key with the same device guid, function guid and target mode is reused
                        // rather than added again, so running the auto-match repeatedly does not
                        // create duplicate bindings.
                        int count = TargetTemplateTmp.TemplateBindKeyList.Where(p => p.DeviceGuid == TemplateBindKeyTmp.DeviceGuid && p.FunctionGuid == TemplateBindKeyTmp.FunctionGuid && p.TargetModeType == TemplateBindKeyTmp.TargetModeType).Count();
                        if (count <= 0)
                            TargetTemplateTmp.TemplateBindKeyList.Add(TemplateBindKeyTmp);
                        else
                            TemplateBindKeyTmp = TargetTemplateTmp.TemplateBindKeyList.Where(p => p.DeviceGuid == TemplateBindKeyTmp.DeviceGuid && p.FunctionGuid == TemplateBindKeyTmp.FunctionGuid && p.TargetModeType == TemplateBindKeyTmp.TargetModeType).FirstOrDefault();

                        // SysPanelKeyWithScenario is always given the key that actually sits in
                        // the template's list, whether newly added or found.
                        TargetTemplate.SysPanelKeyWithScenario(ProjectStructTmp, ButtonBasicTmp, PanelBasicTmp, TargetTemplateTmp, TemplateBindKeyTmp, 0);
                        break;
                    }
                }
            }
        }

        private void lbStatus_LocationChanged(object sender, EventArgs e)
        {
            SetbtnAutoLeft();
        }

        private void dgvBackChannel_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isLoad)
                return;
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            if (dgvBackChannel[e.ColumnIndex, e.RowIndex].Value == null)
                return;
        }

        /// <summary>
        /// Resizes the relay and dimmer grids hosted in pnlBaseChn whenever the panel's size
        /// changes.
        /// </summary>
        private void pnlBaseChn_SizeChanged(object sender, EventArgs e)
        {
            SetRelayDataGridViewTmpSize();
            SetDimmerDataGirdViewTmpSize();
        }
        private void pnlBaseChn_LocationChanged(object sender, EventArgs e)
        {
            SetpnlBaseChnSize();
        }

        private void chbOFF_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chbON_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void lbWhiteBalance_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrmWhiteBalance frm = new FrmWhiteBalance(PanelBasicTmp);
            frm.ShowDialog(ParentForm);
        }

        /// <summary>
        /// Reads the selected button's targets from the device. Range1 is the first target ID for
        /// the device type and mode, Range2 is the last (Range1 plus num2's value minus 1), and
        /// Range3 comes from GetTargetIDRange2. For example, Range1 1 with num2 at 8 reads targets
        /// 1 through 8. These fields and CurrentSelectedButtonBasic must be set before the loading
        /// dialog starts its task, which reads them. The targets are shown after the dialog closes.
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {

            if (ButtonDataGridViewTmp.CurrentRow == null)
                return;

            if (ButtonDataGridViewTmp.CurrentRow.Index < 0)
                return;

            // Nothing happens unless the current row's clObject cell holds a ButtonBasic.
            if (ButtonDataGridViewTmp[ButtonDataGridViewTmp.clObject.Index, ButtonDataGridViewTmp.CurrentRow.Index].Value != null)
            {



                if (ButtonDataGridViewTmp[ButtonDataGridViewTmp.clObject.Index, ButtonDataGridViewTmp.CurrentRow.Index].Value is DeviceCommon.ButtonBasic)
                {
                    CurrentSelectedButtonBasic = (DeviceCommon.ButtonBasic)ButtonDataGridViewTmp[ButtonDataGridViewTmp.clObject.Index, ButtonDataGridViewTmp.CurrentRow.Index].Value;
                    Range1 = CurrentSelectedButtonBasic.GetTargetIDRange1(PanelBasicTmp.DeviceType, cbType.Visible ? cbType.SelectedIndex : 0);
                    Range2 = Range1 + Convert.ToByte(num2.Value) - 1;
                    Range3 = CurrentSelectedButtonBasic.GetTargetIDRange2(PanelBasicTmp.DeviceType, cbType.Visible ? cbType.SelectedIndex : 0);
                    FrmLoading frm = new FrmLoading();
                    frm.TaskEventWithoutParam += Frm_TaskEventWithoutParam;
                    frm.ShowDialog(ParentForm);
                    TargetDataGridViewTmp.ShowTargets(PanelBasicTmp.DeviceType, cbType.Visible ? cbType.SelectedIndex : 0); //显示目标到界面
                }

            }
        }

        /// <summary>
        /// Runs inside FrmLoading and reads targets using the fields set by btnRead_Click.
        /// Downloading stays true for the whole read; the tab handler checks it to skip its own
        /// device read. Exceptions are swallowed, and the flag is cleared afterwards in every case.
        /// </summary>
        private void Frm_TaskEventWithoutParam(CustomTask CustomTaskTmp)
        {
            try
            {
                PanelBasicTmp.Downloading = true;
                CurrentSelectedButtonBasic.ReadTargets(PanelBasicTmp, 0,true, Range1, Range2, Range3);
            }
            catch
            {

            }
            PanelBasicTmp.Downloading = false;
        }

        private void cbType_LocationChanged(object sender, EventArgs e)
        {
            SetbtnReadLeft();
        }

        /// <summary>
        /// btnRead goes 16 pixels left of cbType when cbType is visible. When cbType is hidden,
        /// btnRead is placed relative to btnAdd's left edge instead.
        /// </summary>
        private void SetbtnReadLeft()
        {
            if (cbType.Visible)
            {
                btnRead.Left = cbType.Left - btnRead.Width - 16;
            }
            else
            {
                btnRead.Left = btnAdd.Left - btnRead.Width - 16;
            }
        }

        /// <summary>
        /// Showing or hiding cbType changes which control btnRead is anchored to, so its position
        /// is recalculated.
        /// </summary>
        private void cbType_VisibleChanged(object sender, EventArgs e)
        {
            SetbtnReadLeft();
        }

        private void btnRead_LocationChanged(object sender, EventArgs e)
        {
            // num2 goes 16 pixels left of btnRead. Moving num2 places picHint 2 pixels further
            // left, and moving picHint places num1 the same way.
            num2.Left = btnRead.Left - num2.Width - 16;
        }

        private void num2_LocationChanged(object sender, EventArgs e)
        {
            picHint.Left = num2.Left - picHint.Width - 2;
        }

        private void picHint_LocationChanged(object sender, EventArgs e)
        {
            num1.Left = picHint.Left - num1.Width - 2;
        }
        private void pnlSleep_LocationChanged(object sender, EventArgs e)
        {
            SetpnlSleepSize();
        }


        /// <summary>
        /// chbList is shown only while chbAll is checked, even during loading. Outside loading,
        /// byte 0 of SleepGroupList is set to 1 or 0 to match chbAll, and isSaveSleepGroup is set.
        /// </summary>
        private void chbAll_CheckedChanged(object sender, EventArgs e)
        {
            chbList.Visible = chbAll.Checked;
            if (isLoad)
                return;
            if (chbAll.Checked)
            {
                PanelBasicTmp.SleepGroupList[0] = 1;
            }
            else
            {
                PanelBasicTmp.SleepGroupList[0] = 0;
            }
            PanelBasicTmp.isSaveSleepGroup = true;
        }

        /// <summary>
        /// Each list item is one bit in the SleepGroupList bytes after byte 0. The byte is 1 +
        /// index / 8 and the bit is index % 8, so item 10 is bit 2 of byte 2. ItemCheck fires
        /// before the item's state changes, which is why e.NewValue is used.
        /// </summary>
        private void chbList_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (isLoad)
                return;
            if (PanelBasicTmp != null)
            {
                if (e.NewValue == CheckState.Checked)
                {
                    PanelBasicTmp.SleepGroupList[1 + e.Index / 8] = CommonFunction.SetBit(PanelBasicTmp.SleepGroupList[1 + e.Index / 8], e.Index % 8);
                }
                else
                {
                    PanelBasicTmp.SleepGroupList[1 + e.Index / 8] = CommonFunction.ClearBit(PanelBasicTmp.SleepGroupList[1 + e.Index / 8], e.Index % 8);

                }
                PanelBasicTmp.isSaveSleepGroup = true;
            }
        }

        private void P8_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// After confirmation, copies row 0's ON and OFF colours into every other row's
        /// ButtonColorInfo and into grid columns 1 and 2. Rows without a ButtonColorInfo are
        /// skipped. Nothing happens if the grid is empty or row 0 holds no object.
        /// </summary>
        private void lbSyncColor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (dgvColor.Rows.Count > 0)
            {
                if (dgvColor[clColorID.Index, 0].Value != null)
                {
                    ButtonColorInfo firstRowColorInfo = (ButtonColorInfo)dgvColor[clColorID.Index, 0].Value;

                    FrmHint dlg = new FrmHint(ControlCommonCscont.myLanguageList[2936].CurrentDisplay);
                    if (dlg.ShowDialog(ParentForm) == System.Windows.Forms.DialogResult.OK)
                    {
                        for (int i = 1; i < dgvColor.RowCount; i++)
                        {
                            if (dgvColor[clColorID.Index, i].Value != null)
                            {
                                if (dgvColor[clColorID.Index, i].Value is ButtonColorInfo)
                                {
                                    ButtonColorInfo currentColorInfo = (ButtonColorInfo)dgvColor[clColorID.Index, i].Value;
                                    currentColorInfo.ONColor = firstRowColorInfo.ONColor;
                                    currentColorInfo.OFFColor = firstRowColorInfo.OFFColor;
                                    dgvColor[1, i].Style.BackColor = firstRowColorInfo.ONColor;
                                    dgvColor[1, i].Style.SelectionBackColor = firstRowColorInfo.ONColor;

                                    dgvColor[2, i].Style.BackColor = firstRowColorInfo.OFFColor;
                                    dgvColor[2, i].Style.SelectionBackColor = firstRowColorInfo.OFFColor; ;
                                }
                            }
                        }



                    }

                }
            }
        }

        /// <summary>
        /// Disposes the components container first, and only on an explicit dispose, then hands
        /// over to the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing && PanelBasicTmp != null)
                PanelBasicTmp.PropertyChanged -= new DeviceCommon.DeviceBasic.PropertyChangeDelegate(PanelBasicTmp_PropertyChanged);
            base.Dispose(disposing);
        }
    }
}
