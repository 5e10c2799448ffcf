/*
 * Handles the floor panel's context menu, mouse, rename, reorder, initialize and drag-drop events
 * for the current project's zone view and device-box view. Each handler finds its target through
 * the isSelected or isDragOver flags on the project's building list, device child node list and
 * device list. It changes those lists, calls GetZoneFunctionSize or GetFunctionDeviceCatalogSize
 * to recompute the layout, and invalidates pnlFloor so the panel repaints from the changed data.
 * Renaming goes through the double-click handler, which lays TxtZone over the selected item, and
 * TxtZone_TextChanged writes each edit back to the model and to the grid's combo items. Device
 * initialization runs on a worker whose callbacks post a repaint back to pnlFloor's thread.
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static DeviceCommon.CommonEnum;

namespace Buspro_Studio
{
    public partial class UserMainControl : CustomUserControl
    {
        #region Left icon  Tree and Right Panel , Right is Devicebox and Function panel

        // Add floor  
        private void tsmChild_Click(object sender, EventArgs e)
        {
            // In the zone view this adds a child zone under the selected entry. In the device-box
            // view it hands the click to btnFloor_Click.
            if (SelectedType == PublicEnum.DeviceBoxAndZone.Zone)
            {
                if (CurrentSelectedProject != null)
                {
                    // When the project-level node itself is selected, the floor button handler
                    // does the adding instead of this loop.
                    if (CurrentSelectedProject.isProjectDevcieSelected)
                    {
                        btnFloor_Click(btnFloor, e);
                    }
                    else
                    {
                        // Only the first selected entry is considered. The break below ends the
                        // loop whether or not a child was added.
                        foreach (BuildingStruct tmpStruct in CurrentSelectedProject.myBuildingList)
                        {
                            if (tmpStruct.isSelected)
                            {
                                // Only a level 0 entry gets a child, so selecting an existing
                                // level 1 zone adds nothing. The new zone is level 1, and its
                                // ParentGuid is the parent's BuildingGuid, which links the two.
                                if (tmpStruct.Level == 0)
                                {
                                    BuildingStruct tmp = new BuildingStruct();
                                    // The default name is the display text of language entry 78.
                                    tmp.Room = ControlCommonCscont.myLanguageList[78].CurrentDisplay;
                                    tmp.Level = tmpStruct.Level + 1;
                                    tmp.roomType = RoomType.Zone;
                                    tmp.ParentGuid = tmpStruct.BuildingGuid;
                                    tmp.BuildingGuid = Guid.NewGuid();
                                    // The child copies the parent's local-zone flag, so it starts
                                    // with the same upload status as its parent.
                                    tmp.isLocalZoneForDevice = tmpStruct.isLocalZoneForDevice;
                                    // The list is changed while it is being enumerated. The break
                                    // straight after this block keeps the loop from reading on
                                    // after the change.
                                    CurrentSelectedProject.myBuildingList.Add(tmp);
                                    // Marks the parent as expanded so the new child can be seen
                                    // under it.
                                    tmpStruct.isExtended = true;
                                }
                                break;
                            }
                        }
                    }
                }
                // The layout is recomputed and the panel repainted even when nothing was added.
                GetZoneFunctionSize();
                pnlFloor.Invalidate();

                // Reports the action through the main form, using the Chinese text of entries 78
                // and 2007.
                FrmMainTmp.BuriedPointFormOperation(ControlCommonCscont.myLanguageList[78].Chinese, tsmChild, true, ControlCommonCscont.myLanguageList[2007].Chinese);
            }
            else if (SelectedType == PublicEnum.DeviceBoxAndZone.DeviceBox)
            {
                btnFloor_Click(btnFloor, e);
            }
        }

        // Context menu strip opening
        private void cmsFloor_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Every item is first reset to a baseline and then switched on per view and selection.
            // Exceptions are written to Debug so the menu still opens.
            try
            {
                // In the baseline only Delete is visible. tsmChild, tsmUp and tsmDown are not
                // reset here, so they keep whatever an earlier opening set unless a branch below
                // changes them.
                tsmSearch.Visible = false;
                tsmReName.Visible = false;
                tsmPointingDevice.Visible = false;
                tsmDelete.Visible = true;
                tsmIni.Visible = false;
                tsmExportHouse.Visible = false;
                tsmImportHouse.Visible = false;
                tsmAddFloor.Visible = false;
                tsmAdddistributionbox.Visible = false;
                tsmClipboard.Visible = false;
                tsmChangedUploadStatus.Visible = false;

                // With no project open, the menu shows only the baseline.
                if (CurrentSelectedProject != null)
                {
                    if (SelectedType == PublicEnum.DeviceBoxAndZone.Zone)
                    {
                        tsmAddFloor.Visible = true;
                        tsmClipboard.Visible = true;

                        // When the project-level node is selected, rename and reorder are hidden.
                        if (CurrentSelectedProject.isProjectDevcieSelected)
                        {
                            tsmReName.Visible = false;
                            tsmDown.Visible = false;
                            tsmUp.Visible = false;
                        }
                        else if (CurrentSelectedProject.isZoneUnallocateSelected)
                        {
                            tsmReName.Visible = false;
                            tsmDown.Visible = false;
                            tsmUp.Visible = false;
                            tsmChild.Visible = false;
                            tsmDelete.Visible = false;
                        }
                        else
                        {
                            // The first selected building entry decides which items show.
                            if (CurrentSelectedProject.myBuildingList.Where(p => p.isSelected).Count() > 0)
                            {
                                BuildingStruct tmp = CurrentSelectedProject.myBuildingList.Where(p => p.isSelected).FirstOrDefault();
                                // Add-child is offered only for entries of RoomType.Building.
                                tsmChild.Visible = tmp.roomType == RoomType.Building;

                                tsmChangedUploadStatus.Visible = true;
                                // The toggle's caption follows the current state: entry 2047 when
                                // the zone is local for devices, entry 2046 otherwise.
                                if (tmp.isLocalZoneForDevice)
                                    tsmChangedUploadStatus.Text = ControlCommonCscont.myLanguageList[2047].CurrentDisplay;
                                else
                                    tsmChangedUploadStatus.Text = ControlCommonCscont.myLanguageList[2046].CurrentDisplay;
                            }
                        }
                    }
                    else
                    {
                        // Device-box view: the distribution box and house import/export items
                        // show, and child and reorder items are hidden.
                        tsmAdddistributionbox.Visible = true;
                        tsmExportHouse.Visible = true;
                        tsmImportHouse.Visible = true;
                        tsmChild.Visible = false;

                        tsmUp.Visible = false;
                        tsmDown.Visible = false;
                        if (CurrentSelectedProject.isProjectDevcieSelected)
                        {
                            tsmReName.Visible = false;
                        }
                        else
                        {
                            // The unallocated device node cannot be renamed.
                            if (CurrentSelectedProject.UnallocatedDeviceChildNode.isSelected)
                            {
                                tsmReName.Visible = false;
                            }
                            else if (CurrentSelectedProject.myDeviceList.Where(p => p.isSelected).Count() > 0)
                            {
                                DeviceBasic tmp = CurrentSelectedProject.myDeviceList.Where(p => p.isSelected).FirstOrDefault();
                                // Initialize is offered only for plain devices added as
                                // DeviceAddType.Device. Gateways and enviro panel types listed as
                                // without initial are left out. HotelHost devices also get the
                                // search item.
                                if (tmp.DeviceAddType == DeviceAddType.Device 
                                    && !(tmp is GateWayCommon) 
                                    && !EnviroPanelDeviceTypeList.EnviroPanelWithoutInitial.Contains(tmp.DeviceType))
                                {
                                    if (tmp is HotelHost)
                                        tsmSearch.Visible = true;

                                    tsmIni.Visible = true;
                                }
                            }
                        }
                    }

                    // Delete is already visible from the baseline, so in practice this step only
                    // adds the pointing-device item when a device is selected.
                    if (SelectedType == PublicEnum.DeviceBoxAndZone.DeviceBox)
                    {
                        if (CurrentSelectedProject.myDeviceList.Where(p => p.isSelected).Count() > 0)
                        {
                            tsmDelete.Visible = true;
                            tsmPointingDevice.Visible = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// A double-click starts inline editing or the remark dialog, but only while the device box
        /// is shown.
        /// </summary>
        private void pnlFloor_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double click Main panel 
            if (CurrentSelectedProject != null)
            {
                if (HideOrShowDeviceBox == PublicEnum.DeviceBoxAndZone.ShowDeviceBox)
                {
                    if (SelectedType == PublicEnum.DeviceBoxAndZone.Zone)
                    {
                        foreach (BuildingStruct tmpStruct in CurrentSelectedProject.myBuildingList)
                        {
                            // A zone is edited only if it is selected and the click falls inside
                            // its drawn rectangle.
                            if (tmpStruct.isSelected && tmpStruct.CurrentRectangle.Contains(e.X, e.Y))
                            {
                                TxtZone.Visible = true;
                                TxtZone.Text = tmpStruct.Room;
                                // The textbox sits 1 px inside the left edge and is centred
                                // vertically. For example, a rectangle at Y=100 with Height=40 and
                                // a 20 px textbox gives Y=100+(40-20)/2=110. Its width is the
                                // rectangle's width minus 2.
                                TxtZone.Location = new Point(tmpStruct.CurrentRectangle.X + 1, tmpStruct.CurrentRectangle.Y + (tmpStruct.CurrentRectangle.Height - TxtZone.Height) / 2);
                                TxtZone.Width = tmpStruct.CurrentRectangle.Width - 2;
                                break;
                            }
                        }
                    }
                    else if (SelectedType == PublicEnum.DeviceBoxAndZone.DeviceBox)
                    {
                        // Set when a child node editor opens, so the device remark dialog below is
                        // skipped.
                        bool haveeventimeout = false;
                        // Child nodes are checked before devices. Unlike the zone branch, no hit
                        // test is done on the click point.
                        foreach (DeviceChildNode tmpStruct in CurrentSelectedProject.DeviceChildNodeList)
                        {
                            if (tmpStruct.isSelected)
                            {
                                TxtZone.Visible = true;
                                TxtZone.Text = tmpStruct.Name;
                                TxtZone.Location = new Point(tmpStruct.CurrentRectangele.X + 1, tmpStruct.CurrentRectangele.Y + (tmpStruct.CurrentRectangele.Height - TxtZone.Height) / 2);
                                TxtZone.Width = tmpStruct.CurrentRectangele.Width - 2;
                                // Puts the caret after the last character and gives the textbox
                                // focus, ready for typing.
                                TxtZone.SelectionStart = TxtZone.TextLength;
                                TxtZone.Focus();
                                haveeventimeout = true;
                                break;
                            }
                        }
                        if (!haveeventimeout)
                        {
                            foreach (DeviceBasic tmpDevice in CurrentSelectedProject.myDeviceList)
                            {
                                if (tmpDevice.isSelected)
                                {
                                    // For Zigbee mini gateways, and for gateways whose
                                    // device_model is "MSMWP-LK.30", the handler returns without
                                    // showing a dialog.
                                    if (tmpDevice is ZigbeeMiniGateway
                                        || (tmpDevice is GateWayCommon && (tmpDevice as GateWayCommon).objects != null && (tmpDevice as GateWayCommon).objects.device_model == "MSMWP-LK.30"))
                                        return;
                                    // The function control is minimised before the modal remark
                                    // dialog opens.
                                    if (UserFunctionControlTmp != null)
                                        UserFunctionControlTmp.btnMin_Click(UserFunctionControlTmp.btnMin, e);
                                    // The using block disposes the dialog after it closes. The
                                    // loop does not break, so each selected device gets its own
                                    // dialog in turn.
                                    using (FrmSetDeviceRemark frm = new FrmSetDeviceRemark(CurrentSelectedProject, tmpDevice))
                                        frm.ShowDialog(this.ParentForm);
                                    haveeventimeout = true;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This runs on each edit and also when the double-click handler assigns Text, so the model
        /// follows the textbox as the user types.
        /// </summary>
        private void TxtZone_TextChanged(object sender, EventArgs e)
        {
            if (SelectedType == PublicEnum.DeviceBoxAndZone.Zone)
            {
                if (CurrentSelectedProject != null)
                {
                    foreach (BuildingStruct tmpStruct in CurrentSelectedProject.myBuildingList)
                    {
                        if (tmpStruct.isSelected)
                        {
                            // Only the first selected building entry is renamed.
                            tmpStruct.Room = TxtZone.Text;
                            break;
                        }
                    }
                }
            }
            else if (SelectedType == PublicEnum.DeviceBoxAndZone.DeviceBox)
            {
                if (CurrentSelectedProject != null)
                {
                    foreach (DeviceChildNode tmpStruct1 in CurrentSelectedProject.DeviceChildNodeList)
                    {
                        if (tmpStruct1.isSelected)
                        {
                            tmpStruct1.Name = TxtZone.Text;
                            // The node's list index maps to combo positions: cb2 item index+2 and
                            // device-box column item index+1. For example, node 0 maps to cb2[2]
                            // and column item [1]. The Count guards skip either update when that
                            // combo is shorter.
                            int indexNumber = CurrentSelectedProject.DeviceChildNodeList.IndexOf(tmpStruct1);
                            // The cb2 edit is bracketed by setting
                            // DeviceListGrid.isSetDeviceChildNode to true and back to false.
                            DeviceListGrid.isSetDeviceChildNode = true;
                            if (DeviceListGrid.cb2.Items.Count > indexNumber + 2)
                                DeviceListGrid.cb2.Items[indexNumber + 2] = TxtZone.Text;
                            DeviceListGrid.isSetDeviceChildNode = false;
                            if ((this.DeviceListGrid.MainGrid.Columns[DeviceListGrid.MainGrid.clDeviceBox.Index] as CustomComboBoxDatagridvieColumn).Items.Count > indexNumber + 1)
                                (this.DeviceListGrid.MainGrid.Columns[DeviceListGrid.MainGrid.clDeviceBox.Index] as CustomComboBoxDatagridvieColumn).Items[indexNumber + 1] = TxtZone.Text;
                            break;
                        }
                    }
                }
            }
            // Repaints in both views so the new name shows at once.
            pnlFloor.Invalidate();
        }

        /// <summary>
        /// Swaps the selected item with its neighbour by adding (int)UpOrDown to its index, so the
        /// enum values act as signed steps. A target outside the list fails the bounds check and
        /// nothing moves.
        /// </summary>
        private void MoveUpOrDown(PublicEnum.MoveUpOrDown UpOrDown)
        {
            if (CurrentSelectedProject != null)
            {
                if (SelectedType == PublicEnum.DeviceBoxAndZone.DeviceBox)
                {
                    // Selected catalog entries in the unallocated node take priority over the
                    // other child nodes.
                    if (CurrentSelectedProject.UnallocatedDeviceChildNode.DeviceCatalogList.Count > 0
                        && CurrentSelectedProject.UnallocatedDeviceChildNode.DeviceCatalogList.Where(p => p.isSelected).Count() > 0)
                    {
                        for (int i = 0; i < CurrentSelectedProject.UnallocatedDeviceChildNode.DeviceCatalogList.Count; i++)
                        {
                            if (CurrentSelectedProject.UnallocatedDeviceChildNode.DeviceCatalogList[i].isSelected)
                            {
                                int MoveUpbeforeNumber = i;
                                int MoveUpAfterNumber = MoveUpbeforeNumber + (int)UpOrDown;
                                // For example, a target index of -1 or of Count fails this check
                                // and the list stays as it is.
                                if (MoveUpAfterNumber >= 0 && MoveUpAfterNumber < CurrentSelectedProject.UnallocatedDeviceChildNode.DeviceCatalogList.Count)
                                {
                                    DeviceCatalog tmp = CurrentSelectedProject.UnallocatedDeviceChildNode.DeviceCatalogList[MoveUpbeforeNumber];
                                    CurrentSelectedProject.UnallocatedDeviceChildNode.DeviceCatalogList[MoveUpbeforeNumber] = CurrentSelectedProject.UnallocatedDeviceChildNode.DeviceCatalogList[MoveUpAfterNumber];
                                    CurrentSelectedProject.UnallocatedDeviceChildNode.DeviceCatalogList[MoveUpAfterNumber] = tmp;
                                    GetFunctionDeviceCatalogSize();
                                }
                                break;
                            }
                        }
                    }
                    else
                    {
                        // Otherwise the child nodes are scanned. A selected node moves itself. If
                        // it is not selected, its own selected catalog entries are searched.
                        foreach (DeviceChildNode tmp in CurrentSelectedProject.DeviceChildNodeList)
                        {
                            if (tmp.isSelected)
                            {
                                int MoveUpbeforeNumber = CurrentSelectedProject.DeviceChildNodeList.IndexOf(tmp);
                                int MoveUpAfterNumber = MoveUpbeforeNumber + (int)UpOrDown;
                                if (MoveUpAfterNumber >= 0 && MoveUpAfterNumber < CurrentSelectedProject.DeviceChildNodeList.Count)
                                {
                                    // For a one-step move, Move and a swap give the same order.
                                    // The same two positions are then swapped in cb2 (offset 2)
                                    // and in clDeviceBox (offset 1), so the combos keep the same
                                    // order as the nodes.
                                    CurrentSelectedProject.DeviceChildNodeList.Move(MoveUpbeforeNumber, MoveUpAfterNumber);
                                    var movedCatalogItem = DeviceListGrid.cb2.Items[MoveUpbeforeNumber + 2];
                                    DeviceListGrid.cb2.Items[MoveUpbeforeNumber + 2] = DeviceListGrid.cb2.Items[MoveUpAfterNumber + 2];
                                    DeviceListGrid.cb2.Items[MoveUpAfterNumber + 2] = movedCatalogItem;

                                    string movedDeviceBoxItem = DeviceListGrid.MainGrid.clDeviceBox.Items[MoveUpbeforeNumber + 1];
                                    DeviceListGrid.MainGrid.clDeviceBox.Items[MoveUpbeforeNumber + 1] = DeviceListGrid.MainGrid.clDeviceBox.Items[MoveUpAfterNumber + 1];
                                    DeviceListGrid.MainGrid.clDeviceBox.Items[MoveUpAfterNumber + 1] = movedDeviceBoxItem;
                                    GetFunctionDeviceCatalogSize();
                                }
                                // Ends the scan after the first selected node, whether or not it
                                // could move.
                                break;
                            }
                            // isbreak becomes true only when a catalog entry was actually swapped.
                            // A selected entry at the edge ends only the inner loop, and the scan
                            // goes on to later nodes.
                            bool isbreak = false;
                            for (int catalogIndex = 0; catalogIndex < tmp.DeviceCatalogList.Count; catalogIndex++)
                            {
                                if (isbreak)
                                {
                                    break;
                                }
                                if (tmp.DeviceCatalogList[catalogIndex].isSelected)
                                {
                                    int MoveUpbeforeNumber = catalogIndex;
                                    int MoveUpAfterNumber = MoveUpbeforeNumber + (int)UpOrDown;
                                    if (MoveUpAfterNumber >= 0
                                        && MoveUpAfterNumber < tmp.DeviceCatalogList.Count)
                                    {
                                        DeviceCatalog tmp2 = tmp.DeviceCatalogList[MoveUpbeforeNumber];
                                        tmp.DeviceCatalogList[MoveUpbeforeNumber] = tmp.DeviceCatalogList[MoveUpAfterNumber];
                                        tmp.DeviceCatalogList[MoveUpAfterNumber] = tmp2;
                                        isbreak = true;
                                        GetFunctionDeviceCatalogSize();
                                    }
                                    break;
                                }
                            }
                            if (isbreak)
                            {
                                break;
                            }
                        }
                    }
                    // Reports the move with the Chinese text of entry 508 for the device-box view.
                    // The zone view uses entry 923.
                    if (UpOrDown == PublicEnum.MoveUpOrDown.Up)
                        FrmMainTmp.BuriedPointFormOperation(ControlCommonCscont.myLanguageList[508].Chinese, tsmUp, false, "");
                    else
                        FrmMainTmp.BuriedPointFormOperation(ControlCommonCscont.myLanguageList[508].Chinese, tsmDown, false, "");
                }
                else if (SelectedType == PublicEnum.DeviceBoxAndZone.Zone)
                {
                    foreach (BuildingStruct tmp in CurrentSelectedProject.myBuildingList)
                    {
                        if (tmp.isSelected)
                        {
                            // Zone view: the selected building entry is moved one step with the
                            // collection's Move, and the zone layout is recomputed.
                            int MoveUpbeforeNumber = CurrentSelectedProject.myBuildingList.IndexOf(tmp);
                            int MoveUpAfterNumber = MoveUpbeforeNumber + (int)UpOrDown;
                            if (MoveUpAfterNumber >= 0 && MoveUpAfterNumber < CurrentSelectedProject.myBuildingList.Count)
                            {
                                CurrentSelectedProject.myBuildingList.Move(MoveUpbeforeNumber, MoveUpAfterNumber);
                                GetZoneFunctionSize();
                            }
                            break;
                        }
                    }
                    if (UpOrDown == PublicEnum.MoveUpOrDown.Up)
                        FrmMainTmp.BuriedPointFormOperation(ControlCommonCscont.myLanguageList[923].Chinese, tsmUp, false, "");
                    else
                        FrmMainTmp.BuriedPointFormOperation(ControlCommonCscont.myLanguageList[923].Chinese, tsmDown, false, "");
                }
            }
            // Repaints even when no project is open.
            pnlFloor.Invalidate();
        }

        private void tsmUp_Click(object sender, EventArgs e)
        {
            MoveUpOrDown(PublicEnum.MoveUpOrDown.Up);
        }

        private void tsmDown_Click(object sender, EventArgs e)
        {
            MoveUpOrDown(PublicEnum.MoveUpOrDown.Down);
        }

        /// <summary>
        /// Rename reuses the double-click handler with a synthetic left double-click 1 px inside
        /// the item's rectangle, so the zone branch's Contains test passes.
        /// </summary>
        private void tsmReName_Click(object sender, EventArgs e)
        {
            if (CurrentSelectedProject != null)
            {
                if (SelectedType == PublicEnum.DeviceBoxAndZone.DeviceBox)
                {
                    bool isBack = false;
                    foreach (DeviceChildNode tmpStrct in CurrentSelectedProject.DeviceChildNodeList)
                    {
                        if (tmpStrct.isSelected)
                        {
                            isBack = true;
                            pnlFloor_MouseDoubleClick(pnlFloor, new MouseEventArgs(MouseButtons.Left, 2, tmpStrct.CurrentRectangele.X + 1, tmpStrct.CurrentRectangele.Y + 1, 0));
                            break;
                        }
                    }
                    // Devices are tried only when no child node is selected.
                    if (!isBack)
                    {
                        foreach (DeviceBasic tmpStrct in CurrentSelectedProject.myDeviceList)
                        {
                            if (tmpStrct.isSelected)
                            {
                                isBack = true;
                                // For devices, the double-click handler ignores the point and
                                // opens the remark dialog, so this path edits the remark.
                                pnlFloor_MouseDoubleClick(pnlFloor, new MouseEventArgs(MouseButtons.Left, 2, tmpStrct.StringRectangle.X + 1, tmpStrct.StringRectangle.Y + 1, 0));
                                break;
                            }
                        }
                    }
                }
                else if (SelectedType == PublicEnum.DeviceBoxAndZone.Zone)
                {
                    foreach (BuildingStruct tmpStrct in CurrentSelectedProject.myBuildingList)
                    {
                        if (tmpStrct.isSelected)
                        {
                            // The point lies just inside CurrentRectangle, so the zone hit test in
                            // the double-click handler succeeds.
                            pnlFloor_MouseDoubleClick(pnlFloor, new MouseEventArgs(MouseButtons.Left, 2, tmpStrct.CurrentRectangle.X + 1, tmpStrct.CurrentRectangle.Y + 1, 0));
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Initializes the first selected device. While IniDeviceHint is true, the user is asked to
        /// confirm first.
        /// </summary>
        private void tsmIni_Click(object sender, EventArgs e)
        {
            if (CurrentSelectedProject != null)
            {
                foreach (DeviceBasic tmp in CurrentSelectedProject.myDeviceList)
                {
                    if (tmp.isSelected)
                    {
                        if (IniDeviceHint)
                        {
                            // ShowDiableForm runs first, and the hint is then shown modally with
                            // FrmDisableParantTmp as its owner.
                            ShowDiableForm();
                            FrmHint frm = new FrmHint(ControlCommonCscont.myLanguageList[921].CurrentDisplay, true);
                            frm.FormClosed += FrmHintTmp_FormClosed;
                            // The hint's check-change event writes IniDeviceHint, so its check
                            // state decides whether the next initialization asks again.
                            frm.CheckChangeEvent += FrmHintTmp_CheckChangeEvent;
                            // Only an OK result starts the initialization.
                            if (frm.ShowDialog(FrmDisableParantTmp) == DialogResult.OK)
                            {
                                IniDevice(tmp);
                            }
                        }
                        else
                        {
                            IniDevice(tmp);
                        }
                        break;
                    }
                }
                // The action is reported even when no device was selected.
                FrmMainTmp.BuriedPointFormOperation(ControlCommonCscont.myLanguageList[46].Chinese, tsmIni, false, "");
            }
        }

        /// <summary>
        /// Builds a worker from the device's subnet ID, device ID, GUID text and IP. Its three
        /// events are wired before Start(false), so no callback is missed.
        /// </summary>
        private void IniDevice(DeviceBasic temp)
        {
            InitializeThReadWorker tmpThread = new InitializeThReadWorker(temp, temp.SubnetID, temp.DeviceID, temp.DeviceGuid.ToString(), temp.DeviceIP);
            tmpThread.Progress += TaskTmp_Progress;
            tmpThread.Finished += TaskTmp_Finished;
            tmpThread.Failed += TaskTmp_Failed;
            tmpThread.Start(false);
        }

        /// <summary>
        /// Worker callbacks post the repaint to pnlFloor's thread with BeginInvoke, which does not
        /// block the caller. Errors such as a missing or disposed handle are only written to Debug.
        /// </summary>
        private void TaskTmp_Failed(string strHint, string strParam)
        {
            try
            {
                pnlFloor.BeginInvoke(new Action(() =>
                {
                    this.pnlFloor.Invalidate();
                }));
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Finishing only triggers a repaint. The percentage and parameter are not used.
        /// </summary>
        private void TaskTmp_Finished(int percentFinished, string strParam)
        {
            try
            {
                pnlFloor.BeginInvoke(new Action(() =>
                {
                    this.pnlFloor.Invalidate();
                }));
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Each progress report only triggers a repaint, posted to the panel's thread.
        /// </summary>
        private void TaskTmp_Progress(int percentFinished, string strParam)
        {
            try
            {
                pnlFloor.BeginInvoke(new Action(() =>
                {
                    this.pnlFloor.Invalidate();
                }));
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Stores the hint's check state, which tsmIni_Click reads on the next initialization.
        /// </summary>
        private void FrmHintTmp_CheckChangeEvent(bool Check)
        {
            IniDeviceHint = Check;
        }
        #endregion

        /// <summary>
        /// A click on txtFloor hides both inline editors, TxtZone and txtRemark.
        /// </summary>
        private void txtFloor_Click(object sender, EventArgs e)
        {
            TxtZone.Visible = false;
            txtRemark.Visible = false;
        }

        /// <summary>
        /// Copy is allowed only when the dragged data fits the view: a DeviceDoDrag holding a
        /// device in the device-box view, or a FunctionDataGridView in the zone view. Otherwise the
        /// effect is None. In any other view the effect is left unchanged.
        /// </summary>
        private void pnlFloor_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                if (SelectedType == PublicEnum.DeviceBoxAndZone.DeviceBox)
                {
                    if (e.Data.GetDataPresent(typeof(DeviceCommon.DeviceDoDrag)))
                    {
                        DeviceCommon.DeviceDoDrag tmpDeviceDoDrag = (DeviceCommon.DeviceDoDrag)e.Data.GetData(typeof(DeviceCommon.DeviceDoDrag));
                        if (tmpDeviceDoDrag.DeviceBasicTmp != null)
                        {
                            isDoDrag = true;
                            e.Effect = DragDropEffects.Copy;
                        }
                        else
                        {
                            isDoDrag = false;
                            e.Effect = DragDropEffects.None;
                        }
                    }
                    else
                    {
                        isDoDrag = false;
                        e.Effect = DragDropEffects.None;
                    }
                }
                else if (SelectedType == PublicEnum.DeviceBoxAndZone.Zone)
                {
                    if (e.Data.GetDataPresent(typeof(FunctionDataGridView)))
                    {
                        FunctionDataGridView tmpDeviceDoDrag = (FunctionDataGridView)e.Data.GetData(typeof(FunctionDataGridView));
                        if (tmpDeviceDoDrag != null)
                        {
                            isDoDragFunction = true;
                            e.Effect = DragDropEffects.Copy;
                        }
                        else
                        {
                            isDoDragFunction = false;
                            e.Effect = DragDropEffects.None;
                        }
                    }
                    else
                    {
                        isDoDragFunction = false;
                        e.Effect = DragDropEffects.None;
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// The data type is checked first and the view second. The matching drag flag is cleared
        /// even when the view does not match.
        /// </summary>
        private void pnlFloor_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                if (e.Data.GetDataPresent(typeof(DeviceCommon.DeviceDoDrag)))
                {
                    if (SelectedType == PublicEnum.DeviceBoxAndZone.DeviceBox)
                    {
                        DeviceCommon.DeviceDoDrag tmpDeviceDoDrag = (DeviceCommon.DeviceDoDrag)e.Data.GetData(typeof(DeviceCommon.DeviceDoDrag));
                        if (tmpDeviceDoDrag.DeviceBasicTmp != null)
                        {
                            // The dropped device is checked and placed first, then the floor is
                            // refreshed. The search view opens only when the drag came from a
                            // search.
                            CheckDropDragDevice(tmpDeviceDoDrag.DeviceBasicTmp);
                            SetClickFloor();
                            if (tmpDeviceDoDrag.isSearch)
                            {
                                ShowSearchDevice();
                            }
                        }
                    }
                    isDoDrag = false;
                }
                else if (e.Data.GetDataPresent(typeof(FunctionDataGridView)))
                {
                    if (SelectedType == PublicEnum.DeviceBoxAndZone.Zone)
                    {
                        if (CurrentSelectedProject != null)
                        {
                            FunctionDataGridView tmpDeviceDoDrag = (FunctionDataGridView)e.Data.GetData(typeof(FunctionDataGridView));
                            // Every selected row of the dragged grid is assigned. The device and
                            // function objects are read from their column cells.
                            for (int i = 0; i < tmpDeviceDoDrag.RowCount; i++)
                            {
                                if (tmpDeviceDoDrag.Rows[i].Selected)
                                {
                                    DeviceBasic tmpDevice = (DeviceBasic)tmpDeviceDoDrag[DeviceListGrid.FunctionMainGrid.clFunctionDeviceObjec.Index, i].Value;
                                    FunctionBasic tmpFunction = (FunctionBasic)tmpDeviceDoDrag[DeviceListGrid.FunctionMainGrid.clFunctionObj.Index, i].Value;
                                    // A drop on the unallocated node clears the function's
                                    // RoomGuid to Guid.Empty and selects the unallocated zone.
                                    if (CurrentSelectedProject.isUnallocatedNodeDragOver)
                                    {
                                        CurrentSelectedProject.isZoneUnallocateSelected = true;
                                        tmpFunction.RoomGuid = Guid.Empty;
                                    }
                                    else
                                    {
                                        foreach (BuildingStruct tmp in CurrentSelectedProject.myBuildingList)
                                        {
                                            // Otherwise the first Zone-type entry under the drag
                                            // gets the function, and building entries are ignored.
                                            // If no zone is dragged over, RoomGuid keeps its old
                                            // value.
                                            if (tmp.isDragOver && tmp.roomType == RoomType.Zone)
                                            {
                                                tmpFunction.RoomGuid = tmp.BuildingGuid;

                                                // All entries are deselected first, so the target
                                                // zone becomes the only selected entry.
                                                CurrentSelectedProject.myBuildingList.ToList().ForEach(t => t.isSelected = false);
                                                tmp.isSelected = true;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                            // SetClickFloor runs once, after all rows are assigned.
                            SetClickFloor();
                        }
                    }
                    isDoDragFunction = false;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }
    }
}
